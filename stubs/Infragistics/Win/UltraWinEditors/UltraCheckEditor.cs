// Replacement of Infragistics WinForms (not served by any registry): a check box with style sets ("ArrowCheckBox" draws an expand/collapse arrow).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraCheckEditor : CheckBox, ISupportInitialize
	{
		readonly Styler styler;

		public UltraCheckEditor() { styler = new Styler(this); }

		public string StyleSetName { get => styler.StyleSetName; set => styler.StyleSetName = value; }
		/// <summary>
		/// DrawFilter is only stored in this stub. Infragistics calls a set draw filter while it
		/// draws the editor.
		/// </summary>
		public IUIElementDrawFilter DrawFilter { get; set; }
		protected override bool ShowFocusCues => false;
		public void BeginInit() { }
		public void EndInit() { }

		protected override void OnPaint(PaintEventArgs e)
		{
			if (StyleSetName != "ArrowCheckBox") { base.OnPaint(e); return; }
			e.Graphics.Clear(BackColor);
			int cx = Width / 2, cy = Height / 2, s = System.Math.Max(3, System.Math.Min(Width, Height) / 4);
			Point[] p = Checked ? new[] { new Point(cx - s, cy + s / 2), new Point(cx + s, cy + s / 2), new Point(cx, cy - s / 2) }
				: new[] { new Point(cx - s, cy - s / 2), new Point(cx + s, cy - s / 2), new Point(cx, cy + s / 2) };
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			using (var b = new SolidBrush(Enabled ? Color.DimGray : Color.Silver)) e.Graphics.FillPolygon(b, p);
		}
	}
}
