// Replacement of Infragistics WinForms (not served by any registry): a panel whose children live in a ClientArea docked Fill.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraPanel : Control
	{
		readonly Styler styler;
		UIElementBorderStyle borderStyle;

		public UltraPanel()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
			ClientArea = new UltraPanelClientArea { Dock = DockStyle.Fill };
			Controls.Add(ClientArea);
			styler = new Styler(this);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public UltraPanelClientArea ClientArea { get; }
		public Appearance Appearance { get => styler.Appearance; set => styler.Appearance = value; }
		public string StyleSetName { get => styler.StyleSetName; set { styler.StyleSetName = value; UpdateBorder(); } }
		public bool UseAppStyling { get => styler.UseAppStyling; set => styler.UseAppStyling = value; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public bool AutoScroll { get => ClientArea.AutoScroll; set => ClientArea.AutoScroll = value; }
		public UIElementBorderStyle BorderStyle { get => borderStyle; set { borderStyle = value; UpdateBorder(); } }

		bool HasBorder => borderStyle == UIElementBorderStyle.Solid || borderStyle == UIElementBorderStyle.Dotted || borderStyle == UIElementBorderStyle.Raised || borderStyle == UIElementBorderStyle.InsetSoft || !styler.BorderColor.IsEmpty;
		void UpdateBorder() { if (styler == null) return; Padding = HasBorder ? new Padding(1) : Padding.Empty; Invalidate(); }

		// Mono skips the Fill layout of ClientArea when the designer resized the panel under SuspendLayout; lay it out once shown.
		protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }

		// The designer adds and anchors the children before it sizes the panel: size ClientArea with the panel at once, so that
		// the children's anchors keep the margins the designer gave them instead of those to ClientArea's first, default size.
		protected override void OnSizeChanged(System.EventArgs e) { ClientArea.Size = DisplayRectangle.Size; base.OnSizeChanged(e); }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (!HasBorder) return;
			Color c = styler.BorderColor.IsEmpty ? Color.Gray : styler.BorderColor;
			using (var pen = new Pen(c) { DashStyle = borderStyle == UIElementBorderStyle.Dotted ? System.Drawing.Drawing2D.DashStyle.Dot : System.Drawing.Drawing2D.DashStyle.Solid })
				e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
		}
	}

	/// <summary>The child container of an UltraPanel.</summary>
	public class UltraPanelClientArea : Panel
	{
		bool autoScroll;

		// Mono's scroll bars are left with a negative Maximum (ArgumentOutOfRangeException in ScrollableControl.Recalculate)
		// when a scrolling area is smaller than a scroll bar: scroll only while the area is larger.
		public override bool AutoScroll { get => autoScroll; set { autoScroll = value; Fit(); } }
		void Fit() { base.AutoScroll = autoScroll && Width > SystemInformation.VerticalScrollBarWidth && Height > SystemInformation.HorizontalScrollBarHeight; }
		protected override void OnSizeChanged(System.EventArgs e) { Fit(); base.OnSizeChanged(e); }
	}
}
