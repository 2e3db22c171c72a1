// Replacement of Infragistics WinForms (not served by any registry): a button with Appearance images, hot-track image and style sets.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraButton : Button
	{
		readonly Styler styler;
		Appearance hot = new Appearance();
		Size imageSize = new Size(16, 16);
		bool over;

		public UltraButton()
		{
			styler = new Styler(this, Sync);
			hot.Changed += (s, e) => Sync();
		}

		public Appearance Appearance { get => styler.Appearance; set => styler.Appearance = value; }
		public Appearance HotTrackAppearance { get => hot; }
		public string StyleSetName { get => styler.StyleSetName; set { styler.StyleSetName = value; Sync(); } }
		public Size ImageSize { get => imageSize; set { imageSize = value; Sync(); } }
		/// <summary>
		/// ShowFocusRect, ShowOutline, UseHotTracking and DrawFilter are only stored in this stub
		/// and change no drawing. Infragistics uses them when it paints the button.
		/// </summary>
		public bool ShowFocusRect { get; set; }
		public bool ShowOutline { get; set; } = true;
		public DefaultableBoolean UseHotTracking { get; set; }
		public IUIElementDrawFilter DrawFilter { get; set; }
		protected override bool ShowFocusCues => false;

		void Sync()
		{
			if (styler == null) return;
			var a = styler.Appearance;
			var img = (over && hot.Image is Image h ? h : a.Image as Image);
			Image = img == null ? null : img.Size == imageSize || imageSize.IsEmpty ? img : new Bitmap(img, imageSize);
			ImageAlign = UltraLabel.ImageAlignOf(a);
			TextAlign = a.Align(ContentAlignment.MiddleCenter);
			if (Image != null && !string.IsNullOrEmpty(Text) && a.ImageHAlign != HAlign.Center) TextImageRelation = TextImageRelation.ImageBeforeText;
			string n = styler.StyleSetName ?? "";
			bool flat = n.IndexOf("Borderless", StringComparison.OrdinalIgnoreCase) >= 0 || n == "SubTab" || n == "SubTabSelected" || n.StartsWith("SettingsButton");
			FlatStyle = flat ? FlatStyle.Flat : FlatStyle.Standard;
			if (flat) { FlatAppearance.BorderSize = n.IndexOf("Borderless", StringComparison.OrdinalIgnoreCase) >= 0 ? 0 : 1; FlatAppearance.BorderColor = Color.Silver; }
		}

		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Sync(); }
		protected override void OnMouseEnter(EventArgs e) { over = true; if (hot.Image != null) Sync(); base.OnMouseEnter(e); }
		protected override void OnMouseLeave(EventArgs e) { over = false; if (hot.Image != null) Sync(); base.OnMouseLeave(e); }
	}
}
