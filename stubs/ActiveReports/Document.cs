// Stand-in of the GrapeCity ActiveReports document (plain, not the product): laid-out pages as display lists drawn with System.Drawing, and printing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports.Document
{
	public class Printer
	{
		public string PrinterName { get; set; } = "";
	}

	public class SectionDocument : IDisposable
	{
		public Printer Printer { get; } = new Printer();
		public PagesCollection Pages { get; } = new PagesCollection();

		/// <summary>Prints every page through a PrintDocument (each page drawn as a 200 dpi image); false when cancelled or when no printer answers.</summary>
		public bool Print(bool showPrintDialog, bool showPrintProgressDialog, bool usePrintingThread)
		{
			// showPrintProgressDialog and usePrintingThread are ignored in this stub, whereas the
			// library's SectionDocument.Print acts on both flags.
			if (Pages.Count == 0) return false;
			try
			{
				using (var pd = new PrintDocument())
				{
					if (!string.IsNullOrEmpty(Printer.PrinterName)) pd.PrinterSettings.PrinterName = Printer.PrinterName;
					pd.DefaultPageSettings.Landscape = Pages[0].Width > Pages[0].Height;
					pd.PrinterSettings.MinimumPage = pd.PrinterSettings.FromPage = 1;
					pd.PrinterSettings.MaximumPage = pd.PrinterSettings.ToPage = Pages.Count;
					if (showPrintDialog)
						using (var dialog = new PrintDialog { Document = pd, AllowSomePages = true, UseEXDialog = true })
							if (dialog.ShowDialog() != DialogResult.OK) return false;
					bool some = pd.PrinterSettings.PrintRange == PrintRange.SomePages;
					int index = some ? Math.Max(pd.PrinterSettings.FromPage - 1, 0) : 0;
					int last = some ? Math.Min(pd.PrinterSettings.ToPage, Pages.Count) - 1 : Pages.Count - 1;
					pd.PrintPage += (s, e) =>
					{
						// In this stub each page goes to the printer as a 200 dpi bitmap, whereas
						// the library prints the page's own drawing, keeping text and lines as
						// vector output.
						using (Bitmap image = Pages[index].ToImage(200))
							e.Graphics.DrawImage(image, e.PageBounds);
						e.HasMorePages = ++index <= last;
					};
					pd.Print();
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Dispose releases nothing in this stub, not even the images held by page items, whereas
		/// the library's SectionDocument frees the resources of its pages.
		/// </summary>
		public void Dispose() { }
	}
}

namespace GrapeCity.ActiveReports.Document.Section
{
	public enum PageOrientation { Default, Portrait, Landscape }
	public enum TextAlignment { Left, Right, Center, Justify }
	public enum WrapMode { NoWrap, WordWrap, CharWrap }

	/// <summary>One laid-out item of a page, in inches from the page's top-left corner: a text box, a line or a picture.</summary>
	public class PageItem
	{
		public RectangleF Bounds { get; internal set; }
		/// <summary>The text shown (null for lines and pictures).</summary>
		public string Text { get; internal set; }
		internal string FontFamily = "Arial";
		internal float FontSize = 10F;
		internal FontStyle FontStyle;
		internal Color ForeColor = Color.Black, BackColor = Color.Empty;
		internal TextAlignment Alignment;
		internal StringAlignment VAlign = StringAlignment.Near;
		internal bool Wrap = true;
		internal bool IsLine;
		internal PointF P1, P2;
		internal float LineWeight = 1F;
		internal Image Image;
		internal SizeModes SizeMode;
		internal bool Info;

		internal PageItem Copy() => (PageItem)MemberwiseClone();

		internal StringFormat Format()
		{
			var format = new StringFormat(StringFormat.GenericTypographic) { Trimming = StringTrimming.None };
			format.FormatFlags = (format.FormatFlags | StringFormatFlags.MeasureTrailingSpaces) & ~StringFormatFlags.NoClip;
			if (!Wrap) format.FormatFlags |= StringFormatFlags.NoWrap;
			format.Alignment = Alignment == TextAlignment.Right ? StringAlignment.Far : Alignment == TextAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
			format.LineAlignment = VAlign;
			return format;
		}

		internal Font MakeFont(float pixelsPerInch)
		{
			string family = Fonts.Map(FontFamily, out float scale);
			return new Font(family, Math.Max(FontSize * scale / 72F * pixelsPerInch, 0.5F), FontStyle, GraphicsUnit.Pixel);
		}
	}

	/// <summary>Maps report font names onto the fonts installed here (Arial, Arial Narrow and Times New Roman may be missing); a wider DejaVu fallback is scaled down to about the width of the font asked for.</summary>
	internal static class Fonts
	{
		static HashSet<string> installed;
		static readonly Dictionary<string, string> map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		internal static string Map(string family, out float scale)
		{
			string found = Map(family);
			bool narrow = (family ?? "").IndexOf("Narrow", StringComparison.OrdinalIgnoreCase) >= 0;
			scale = found.StartsWith("DejaVu") && !string.Equals(found, family, StringComparison.OrdinalIgnoreCase) ? (narrow ? 0.8F : 0.9F) : 1F;
			return found;
		}
		static string Map(string family)
		{
			lock (map)
			{
				if (map.TryGetValue(family ?? "", out string found)) return found;
				if (installed == null)
					using (var fonts = new InstalledFontCollection())
						installed = new HashSet<string>(fonts.Families.Select(f => f.Name), StringComparer.OrdinalIgnoreCase);
				string f0 = family ?? "Arial";
				string[] choices = f0.IndexOf("Narrow", StringComparison.OrdinalIgnoreCase) >= 0
					? new[] { f0, "Liberation Sans Narrow", "Nimbus Sans Narrow", "DejaVu Sans Condensed" }
					: f0.IndexOf("Times", StringComparison.OrdinalIgnoreCase) >= 0 || f0.IndexOf("Serif", StringComparison.OrdinalIgnoreCase) >= 0
					? new[] { f0, "Liberation Serif", "Nimbus Roman", "DejaVu Serif Condensed", "DejaVu Serif" }
					: new[] { f0, "Liberation Sans", "Nimbus Sans", "DejaVu Sans Condensed", "DejaVu Sans" };
				found = choices.FirstOrDefault(installed.Contains) ?? installed.FirstOrDefault() ?? f0;
				map[family ?? ""] = found;
				return found;
			}
		}
	}

	/// <summary>A finished page: its size in inches and its display list, drawn alike by the viewer, the printer and the exports.</summary>
	public class Page
	{
		public Page(float width, float height) { Width = width; Height = height; }
		public float Width { get; }
		public float Height { get; }
		public List<PageItem> Items { get; } = new List<PageItem>();

		/// <summary>Draws the page into bounds (in pixels of a pixel-unit Graphics).</summary>
		public void Draw(Graphics g, RectangleF bounds)
		{
			float sx = bounds.Width / Width, sy = bounds.Height / Height;
			GraphicsState state = g.Save();
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.TextRenderingHint = TextRenderingHint.AntiAlias;
			RectangleF R(RectangleF r) => new RectangleF(bounds.X + r.X * sx, bounds.Y + r.Y * sy, r.Width * sx, r.Height * sy);
			foreach (PageItem item in Items)
			{
				if (item.IsLine)
				{
					using (var pen = new Pen(item.ForeColor, Math.Max(item.LineWeight / 72F * sx, 1F)))
						g.DrawLine(pen, bounds.X + item.P1.X * sx, bounds.Y + item.P1.Y * sy, bounds.X + item.P2.X * sx, bounds.Y + item.P2.Y * sy);
					continue;
				}
				RectangleF rect = R(item.Bounds);
				if (!item.BackColor.IsEmpty && item.BackColor.A > 0)
					using (var brush = new SolidBrush(item.BackColor)) g.FillRectangle(brush, rect);
				if (item.Image != null)
				{
					g.DrawImage(item.Image, Fit(item.Image, rect, item.SizeMode));
				}
				else if (!string.IsNullOrEmpty(item.Text))
				{
					using (Font font = item.MakeFont(sx))
					using (var brush = new SolidBrush(item.ForeColor))
					using (StringFormat format = item.Format())
					{
						// Line heights round differently at each resolution: text that needs more room here than at layout time keeps it.
						float needed = g.MeasureString(item.Text, font, new SizeF(rect.Width, 100000F), format).Height;
						if (needed > rect.Height) { rect.Height = needed; format.LineAlignment = StringAlignment.Near; }
						g.DrawString(item.Text, font, brush, rect, format);
					}
				}
			}
			g.Restore(state);
		}

		internal static RectangleF Fit(Image image, RectangleF rect, SizeModes mode)
		{
			if (mode == SizeModes.Stretch) return rect;
			float scale = Math.Min(rect.Width / image.Width, rect.Height / image.Height);
			return new RectangleF(rect.X, rect.Y, image.Width * scale, image.Height * scale);
		}

		/// <summary>The page drawn on a white bitmap at the given resolution.</summary>
		public Bitmap ToImage(float dpi)
		{
			var image = new Bitmap(Math.Max((int)Math.Round(Width * dpi), 1), Math.Max((int)Math.Round(Height * dpi), 1));
			image.SetResolution(dpi, dpi);
			using (Graphics g = Graphics.FromImage(image))
			{
				g.Clear(Color.White);
				Draw(g, new RectangleF(0, 0, image.Width, image.Height));
			}
			return image;
		}
	}

	public class PagesCollection : IEnumerable<Page>
	{
		readonly List<Page> list = new List<Page>();
		public int Count => list.Count;
		public Page this[int index] => list[index];
		public void Add(Page page) { list.Add(page); }
		public void AddRange(PagesCollection pages) { list.AddRange(pages.ToArray()); }
		public void AddRange(Page[] pages) { list.AddRange(pages); }
		public void Insert(int index, Page page) { list.Insert(index, page); }
		public void InsertRange(int index, PagesCollection pages) { list.InsertRange(index, pages.ToArray()); }
		public void RemoveAt(int index) { list.RemoveAt(index); }
		public void Clear() { list.Clear(); }
		public IEnumerator<Page> GetEnumerator() => list.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
	}
}
