// Replacement of Infragistics WinForms (not served by any registry): Appearance and FontData, sharable style objects that notify their owners.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public class Appearance : IDisposable
	{
		Color backColor, foreColor, backColor2, borderColor;
		object image;
		HAlign imageHAlign, textHAlign;
		VAlign imageVAlign, textVAlign;
		GradientStyle gradient;
		Cursor cursor;

		/// <summary>Raised when any property changes, so owners repaint.</summary>
		internal event EventHandler Changed;

		public Appearance() { FontData = new FontData(this); }
		public Appearance(int id) : this() { }

		internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
		void Set<T>(ref T field, T value) { field = value; OnChanged(); }

		public string Key { get; set; }
		public FontData FontData { get; }
		public Color BackColor { get => backColor; set => Set(ref backColor, value); }
		public Color BackColor2 { get => backColor2; set => Set(ref backColor2, value); }
		public GradientStyle BackGradientStyle { get => gradient; set => Set(ref gradient, value); }
		public Color BorderColor { get => borderColor; set => Set(ref borderColor, value); }
		public Color ForeColor { get => foreColor; set => Set(ref foreColor, value); }
		public Cursor Cursor { get => cursor; set => Set(ref cursor, value); }
		public object Image { get => image; set => Set(ref image, value); }
		public HAlign ImageHAlign { get => imageHAlign; set => Set(ref imageHAlign, value); }
		public VAlign ImageVAlign { get => imageVAlign; set => Set(ref imageVAlign, value); }
		public HAlign TextHAlign { get => textHAlign; set => Set(ref textHAlign, value); }
		/// <summary>
		/// TextVAlign is internal here, so code outside this assembly can set vertical text
		/// alignment only through TextVAlignAsString, whereas Infragistics exposes TextVAlign as a
		/// public property.
		/// </summary>
		internal VAlign TextVAlign { get => textVAlign; set => Set(ref textVAlign, value); }
		public string TextHAlignAsString { set => TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
		public string TextVAlignAsString { set => TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }

		public void Dispose() { }

		internal ContentAlignment Align(ContentAlignment fallback)
		{
			int h = textHAlign == HAlign.Default ? ((int)fallback & 0x111) != 0 ? 0 : ((int)fallback & 0x222) != 0 ? 1 : 2 : (int)textHAlign - 1;
			int v = textVAlign == VAlign.Default ? ((int)fallback & 0x7) != 0 ? 0 : ((int)fallback & 0x70) != 0 ? 1 : 2 : (int)textVAlign - 1;
			return (ContentAlignment)(1 << (v * 4 + h));
		}
	}

	public class FontData
	{
		readonly Appearance owner;
		string name;
		float size;
		DefaultableBoolean bold, italic, strikeout, underline;

		internal FontData(Appearance owner) { this.owner = owner; }
		void Changed() { owner?.OnChanged(); }
		static DefaultableBoolean Parse(string s) => string.IsNullOrEmpty(s) ? DefaultableBoolean.Default : (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), s, true);

		public string Name { get => name; set { name = value; Changed(); } }
		public float SizeInPoints { get => size; set { size = value; Changed(); } }
		public DefaultableBoolean Bold { get => bold; set { bold = value; Changed(); } }
		public DefaultableBoolean Italic { get => italic; set { italic = value; Changed(); } }
		public string BoldAsString { set => Bold = Parse(value); }
		public string ItalicAsString { set => Italic = Parse(value); }
		/// <summary>
		/// Strikeout and underline can only be set here, through these string setters, and cannot
		/// be read back, unlike Infragistics FontData, which also has readable and settable
		/// Strikeout and Underline properties.
		/// </summary>
		public string StrikeoutAsString { set { strikeout = Parse(value); Changed(); } }
		public string UnderlineAsString { set { underline = Parse(value); Changed(); } }

		/// <summary>The given font with this data's overrides applied.</summary>
		internal Font Apply(Font font)
		{
			if (font == null) return null;
			FontStyle st = font.Style;
			st = Flag(st, FontStyle.Bold, bold); st = Flag(st, FontStyle.Italic, italic);
			st = Flag(st, FontStyle.Strikeout, strikeout); st = Flag(st, FontStyle.Underline, underline);
			string n = string.IsNullOrEmpty(name) ? font.FontFamily.Name : name;
			float sz = size > 0 ? size : font.SizeInPoints;
			if (st == font.Style && n == font.FontFamily.Name && sz == font.SizeInPoints) return font;
			try { return new Font(n, sz, st, GraphicsUnit.Point); } catch { return font; }
		}
		static FontStyle Flag(FontStyle st, FontStyle f, DefaultableBoolean b) =>
			b == DefaultableBoolean.True ? st | f : b == DefaultableBoolean.False ? st & ~f : st;
	}
}
