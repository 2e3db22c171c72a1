// Replacement of Infragistics WinForms (not served by any registry): a label with Appearance and style sets.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraLabel : Label
	{
		readonly Styler styler;
		UIElementBorderStyle borderStyleOuter;
		bool wrapText = true;

		public UltraLabel()
		{
			styler = new Styler(this, Sync);
		}

		public Appearance Appearance { get => styler.Appearance; set => styler.Appearance = value; }
		public string StyleSetName { get => styler.StyleSetName; set => styler.StyleSetName = value; }
		public bool UseAppStyling { get => styler.UseAppStyling; set => styler.UseAppStyling = value; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public bool WrapText { get => wrapText; set { wrapText = value; AutoEllipsis = !value; Invalidate(); } }
		public UIElementBorderStyle BorderStyleOuter
		{
			get => borderStyleOuter;
			set
			{
				borderStyleOuter = value;
				// Only four border styles show a border in this stub, and Dotted is drawn as a
				// solid line. Infragistics draws each UIElementBorderStyle in its own way.
				BorderStyle = value == UIElementBorderStyle.InsetSoft || value == UIElementBorderStyle.Raised ? System.Windows.Forms.BorderStyle.Fixed3D
					: value == UIElementBorderStyle.Solid || value == UIElementBorderStyle.Dotted ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None;
			}
		}

		void Sync()
		{
			var a = styler?.Appearance;
			if (a == null) return;
			TextAlign = a.Align(ContentAlignment.TopLeft);
			Image = a.Image as Image;
			if (Image != null) ImageAlign = ImageAlignOf(a);
		}

		internal static ContentAlignment ImageAlignOf(Appearance a)
		{
			int h = a.ImageHAlign == HAlign.Left ? 0 : a.ImageHAlign == HAlign.Right ? 2 : 1;
			int v = a.ImageVAlign == VAlign.Top ? 0 : a.ImageVAlign == VAlign.Bottom ? 2 : 1;
			return (ContentAlignment)(1 << (v * 4 + h));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (!wrapText)
			{
				e.Graphics.Clear(BackColor);
				if (Image != null) e.Graphics.DrawImage(Image, Layout(Image.Size, ImageAlign, ClientRectangle));
				TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, Flags(TextAlign) | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
			}
			else base.OnPaint(e);
			var bc = styler.BorderColor;
			if (!bc.IsEmpty) using (var pen = new Pen(bc)) e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
		}

		internal static TextFormatFlags Flags(ContentAlignment a)
		{
			int v = (int)a;
			var f = (v & 0x444) != 0 ? TextFormatFlags.Right : (v & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
			return f | ((v & 0x700) != 0 ? TextFormatFlags.Bottom : (v & 0x70) != 0 ? TextFormatFlags.VerticalCenter : TextFormatFlags.Top);
		}

		internal static Rectangle Layout(Size s, ContentAlignment a, Rectangle r)
		{
			int v = (int)a;
			int x = (v & 0x444) != 0 ? r.Right - s.Width : (v & 0x222) != 0 ? r.X + (r.Width - s.Width) / 2 : r.X;
			int y = (v & 0x700) != 0 ? r.Bottom - s.Height : (v & 0x70) != 0 ? r.Y + (r.Height - s.Height) / 2 : r.Y;
			return new Rectangle(x, y, s.Width, s.Height);
		}
	}
}
