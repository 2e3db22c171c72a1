// Replacement of Infragistics WinForms (not served by any registry): a label that draws a small XHTML subset (span/p/br/a/b/i/u) with clickable links.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
	public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);

	public class LinkClickedEventArgs : EventArgs
	{
		public LinkClickedEventArgs(string linkRef) { LinkRef = linkRef; }
		public bool OpenLink { get; set; } = true;
		public string LinkRef { get; }
	}

	/// <summary>Already-parsed formatted text; ToString gives the text back.</summary>
	public class ParsedFormattedTextValue
	{
		readonly string text;
		public ParsedFormattedTextValue(string formattedText) { text = formattedText; }
		public override string ToString() => text ?? "";
	}

	public class UltraFormattedLinkLabel : Control
	{
		sealed class Run { public string Text; public Font Font; public Color Color; public string Href; public bool Break; public HAlign Align; public Rectangle Bounds; }
		sealed class Fmt { public string Family; public float Size; public bool Bold, Italic, Underline; public Color Color; public string Href; public HAlign Align; public Fmt Copy() => (Fmt)MemberwiseClone(); }

		static readonly Regex tagRx = new Regex(@"<(/?)([a-zA-Z]+)([^>]*?)(/?)>", RegexOptions.Compiled);
		static readonly Regex attrRx = new Regex(@"([a-zA-Z-]+)\s*=\s*""([^""]*)""", RegexOptions.Compiled);

		readonly Styler styler;
		readonly List<Run> runs = new List<Run>();
		object value;
		bool dirty = true;
		Size padding;

		public UltraFormattedLinkLabel()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
			styler = new Styler(this, () => dirty = true);
		}

		public event LinkClickedEventHandler LinkClicked;
		public Appearance Appearance { get => styler.Appearance; set => styler.Appearance = value; }
		public string StyleSetName { get => styler.StyleSetName; set => styler.StyleSetName = value; }
		public bool UseAppStyling { get => styler.UseAppStyling; set => styler.UseAppStyling = value; }
		/// <summary>
		/// UseOsThemes is only stored and nothing in this label reads it, so drawing is the same
		/// for any value. In Infragistics it decides whether the control is drawn with the
		/// operating system's themes.
		/// </summary>
		public DefaultableBoolean UseOsThemes { get; set; }
		public new Size Padding { get => padding; set { padding = value; dirty = true; Invalidate(); } }

		/// <summary>The markup (a string or ParsedFormattedTextValue), returned as it was set.</summary>
		public object Value { get => value; set { this.value = value; base.Text = value?.ToString() ?? ""; dirty = true; Invalidate(); } }

		/// <summary>Setting Text shows it as plain text.</summary>
		public override string Text
		{
			get => base.Text;
			set { value = value ?? ""; this.value = value; base.Text = value; dirty = true; plain = true; Invalidate(); }
		}
		bool plain;

		void Parse()
		{
			foreach (var r in runs) if (r.Font != null && !ReferenceEquals(r.Font, Font)) r.Font.Dispose();
			runs.Clear();
			string s = value?.ToString() ?? "";
			bool literal = plain || value is string && !s.Contains("<") && !s.Contains("&");
			plain = false;
			var baseFont = styler.Appearance.FontData.Apply(Font);
			var cur = new Fmt { Family = baseFont.FontFamily.Name, Size = baseFont.SizeInPoints, Bold = baseFont.Bold, Italic = baseFont.Italic, Color = ForeColor, Align = styler.Appearance.TextHAlign };
			if (literal) { AddText(s, cur); return; }
			var stack = new Stack<Fmt>();
			int pos = 0;
			try
			{
				foreach (Match m in tagRx.Matches(s))
				{
					AddText(WebUtility.HtmlDecode(s.Substring(pos, m.Index - pos)), cur);
					pos = m.Index + m.Length;
					string tag = m.Groups[2].Value.ToLowerInvariant();
					bool close = m.Groups[1].Length > 0, selfClose = m.Groups[4].Length > 0;
					if (tag == "br") { runs.Add(new Run { Break = true, Font = MakeFont(cur), Align = cur.Align }); continue; }
					if (close) { if (tag == "p") EndParagraph(cur); cur = stack.Pop(); continue; }
					if (selfClose) continue;
					stack.Push(cur);
					cur = cur.Copy();
					foreach (Match a in attrRx.Matches(m.Groups[3].Value))
					{
						string name = a.Groups[1].Value.ToLowerInvariant(), v = WebUtility.HtmlDecode(a.Groups[2].Value);
						if (name == "href") cur.Href = v;
						else if (name == "style") ApplyStyle(cur, v);
					}
					if (tag == "b" || tag == "strong") cur.Bold = true;
					else if (tag == "i" || tag == "em") cur.Italic = true;
					else if (tag == "u") cur.Underline = true;
					else if (tag == "a") { cur.Underline = true; if (cur.Color == ForeColor) cur.Color = Color.Blue; }
					else if (tag == "p") EndParagraph(cur);
				}
				AddText(WebUtility.HtmlDecode(s.Substring(pos)), cur);
			}
			catch (InvalidOperationException)
			{
				runs.Clear();
				AddText(s, new Fmt { Family = baseFont.FontFamily.Name, Size = baseFont.SizeInPoints, Color = ForeColor });
			}
		}

		void EndParagraph(Fmt f) { if (runs.Count > 0 && !runs[runs.Count - 1].Break) runs.Add(new Run { Break = true, Font = MakeFont(f), Align = f.Align }); }

		static void ApplyStyle(Fmt f, string css)
		{
			foreach (var decl in css.Split(';'))
			{
				int i = decl.IndexOf(':');
				if (i < 0) continue;
				string k = decl.Substring(0, i).Trim().ToLowerInvariant(), v = decl.Substring(i + 1).Trim();
				switch (k)
				{
					case "font-family": f.Family = v.Trim('\'', '"'); break;
					case "font-size": if (float.TryParse(v.Replace("pt", "").Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var sz)) f.Size = sz; break;
					case "font-weight": f.Bold = v.Equals("bold", StringComparison.OrdinalIgnoreCase); break;
					case "font-style": f.Italic = v.Equals("italic", StringComparison.OrdinalIgnoreCase); break;
					case "text-decoration": f.Underline = v.Equals("underline", StringComparison.OrdinalIgnoreCase); break;
					case "color": try { f.Color = ColorTranslator.FromHtml(v); } catch { } break;
					case "text-align": if (Enum.TryParse(v, true, out HAlign h)) f.Align = h; break;
				}
			}
		}

		Font MakeFont(Fmt f)
		{
			var st = (f.Bold ? FontStyle.Bold : 0) | (f.Italic ? FontStyle.Italic : 0) | (f.Underline ? FontStyle.Underline : 0);
			try { return new Font(f.Family, f.Size, st, GraphicsUnit.Point); } catch { return new Font(Font, st); }
		}

		void AddText(string text, Fmt f)
		{
			if (string.IsNullOrEmpty(text)) return;
			text = text.Replace("\r\n", "\n");
			var parts = text.Split('\n');
			for (int i = 0; i < parts.Length; i++)
			{
				if (i > 0) runs.Add(new Run { Break = true, Font = MakeFont(f), Align = f.Align });
				foreach (Match w in Regex.Matches(parts[i], @"\S+\s*|\s+"))
					runs.Add(new Run { Text = w.Value, Font = MakeFont(f), Color = f.Color, Href = f.Href, Align = f.Align });
			}
		}

		void LayoutRuns(Graphics g)
		{
			if (dirty) { Parse(); dirty = false; }
			int width = Math.Max(1, ClientSize.Width - 2 * padding.Width);
			var flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix;
			var lines = new List<List<Run>>();
			var line = new List<Run>();
			int x = 0;
			foreach (var r in runs)
			{
				if (r.Break) { line.Add(r); lines.Add(line); line = new List<Run>(); x = 0; continue; }
				string word = r.Text.TrimEnd();
				int space = (r.Text.Length - word.Length) * SpaceWidth(g, r.Font);
				var sz = word.Length == 0 ? new Size(0, r.Font.Height) : TextRenderer.MeasureText(g, word, r.Font, new Size(int.MaxValue, int.MaxValue), flags);
				if (x > 0 && x + sz.Width > width) { lines.Add(line); line = new List<Run>(); x = 0; }
				r.Bounds = new Rectangle(x, 0, sz.Width, sz.Height);
				line.Add(r); x += sz.Width + space;
			}
			if (line.Count > 0) lines.Add(line);
			int total = 0;
			var heights = new List<int>();
			foreach (var l in lines)
			{
				int h = 0;
				foreach (var r in l) h = Math.Max(h, r.Break && l.Count > 1 ? 0 : r.Break ? r.Font.Height : r.Bounds.Height);
				heights.Add(h); total += h;
			}
			var va = styler.Appearance.TextVAlign;
			int y = padding.Height + (va == VAlign.Middle ? (ClientSize.Height - 2 * padding.Height - total) / 2 : va == VAlign.Bottom ? ClientSize.Height - padding.Height - total : 0);
			for (int i = 0; i < lines.Count; i++)
			{
				var l = lines[i];
				int w = 0;
				foreach (var r in l) if (!r.Break) w = r.Bounds.Right;
				var align = l.Count > 0 ? l[0].Align : HAlign.Left;
				int off = padding.Width + (align == HAlign.Center ? (width - w) / 2 : align == HAlign.Right ? width - w : 0);
				foreach (var r in l) if (!r.Break) r.Bounds = new Rectangle(r.Bounds.X + off, y + heights[i] - r.Bounds.Height, r.Bounds.Width, r.Bounds.Height);
				y += heights[i];
			}
		}

		static int SpaceWidth(Graphics g, Font f) => Math.Max(1, TextRenderer.MeasureText(g, "a a", f, Size.Empty, TextFormatFlags.NoPadding).Width - TextRenderer.MeasureText(g, "aa", f, Size.Empty, TextFormatFlags.NoPadding).Width);

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			LayoutRuns(e.Graphics);
			foreach (var r in runs)
				if (!r.Break) TextRenderer.DrawText(e.Graphics, r.Text.TrimEnd(), r.Font, r.Bounds.Location, Enabled ? r.Color : SystemColors.GrayText, TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix);
		}

		Run LinkAt(Point p) { foreach (var r in runs) if (r.Href != null && r.Bounds.Contains(p)) return r; return null; }

		protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); Cursor = LinkAt(e.Location) != null ? Cursors.Hand : styler.Appearance.Cursor ?? Cursors.Default; }

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			var link = e.Button == MouseButtons.Left ? LinkAt(e.Location) : null;
			if (link == null) return;
			var args = new LinkClickedEventArgs(link.Href);
			LinkClicked?.Invoke(this, args);
			if (args.OpenLink) try { System.Diagnostics.Process.Start(link.Href); } catch { }
		}

		protected override void OnFontChanged(EventArgs e) { dirty = true; base.OnFontChanged(e); }
		protected override void OnForeColorChanged(EventArgs e) { dirty = true; base.OnForeColorChanged(e); }
	}
}
