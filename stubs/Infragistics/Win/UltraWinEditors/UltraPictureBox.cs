// Replacement of Infragistics WinForms (not served by any registry): a picture box that draws its image aligned (centred by default).
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraPictureBox : Control
	{
		readonly Styler styler;
		object image;

		public UltraPictureBox()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
			styler = new Styler(this);
		}

		public object Image { get => image; set { image = value; Invalidate(); } }
		public Appearance Appearance { get => styler.Appearance; set => styler.Appearance = value; }
		/// <summary>
		/// BorderShadowColor is only stored in this stub. Infragistics draws a border shadow in
		/// that colour.
		/// </summary>
		public Color BorderShadowColor { get; set; }
		public string StyleSetName { get => styler.StyleSetName; set => styler.StyleSetName = value; }
		public bool UseAppStyling { get => styler.UseAppStyling; set => styler.UseAppStyling = value; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (!(image is Image img)) return;
			var a = styler.Appearance;
			var r = ClientRectangle;
			Size s = img.Size;
			if (s.Width > r.Width || s.Height > r.Height)
			{
				float k = System.Math.Min((float)r.Width / s.Width, (float)r.Height / s.Height);
				s = new Size((int)(s.Width * k), (int)(s.Height * k));
			}
			if (a.ImageHAlign == HAlign.Default && a.ImageVAlign == VAlign.Default)
				e.Graphics.DrawImage(img, new Rectangle((r.Width - s.Width) / 2, (r.Height - s.Height) / 2, s.Width, s.Height));
			else
				e.Graphics.DrawImage(img, Misc.UltraLabel.Layout(s, Misc.UltraLabel.ImageAlignOf(a), r));
		}
	}
}
