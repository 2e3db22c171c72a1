// Stand-in of the GrapeCity ActiveReports section exports (plain, not the product): PDF (page images with a hidden text layer), XLS (NPOI) and RTF/TXT from the laid-out pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace GrapeCity.ActiveReports.Export
{
	internal static class PageText
	{
		/// <summary>The text items of a page grouped into lines (same top), each line ordered left to right.</summary>
		internal static List<List<PageItem>> Lines(Page page) =>
			page.Items.Where(i => !i.IsLine && i.Image == null && !string.IsNullOrWhiteSpace(i.Text))
				.GroupBy(i => (int)Math.Round(i.Bounds.Y * 50)).OrderBy(g => g.Key)
				.Select(g => g.OrderBy(i => i.Bounds.X).ToList()).ToList();
	}
}

namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
	/// <summary>Writes a PDF 1.4: each page is a JPEG image of the drawn page, with the page's text as an invisible (selectable, searchable) Helvetica layer.</summary>
	public class PdfExport : IDisposable
	{
		public void Export(SectionDocument document, string filePath)
		{
			var body = new MemoryStream();
			var offsets = new List<long>();
			void Write(string s) { byte[] b = Latin(s); body.Write(b, 0, b.Length); }
			void Obj(string s) { offsets.Add(body.Position); Write(offsets.Count + " 0 obj\n" + s + "\nendobj\n"); }
			void StreamObj(string dict, byte[] data)
			{
				offsets.Add(body.Position);
				Write(offsets.Count + " 0 obj\n<< " + dict + " /Length " + data.Length + " >>\nstream\n");
				body.Write(data, 0, data.Length);
				Write("\nendstream\nendobj\n");
			}
			Write("%PDF-1.4\n%\xE2\xE3\xCF\xD3\n");
			int n = document.Pages.Count;
			var kids = string.Join(" ", Enumerable.Range(0, n).Select(i => (4 + i * 3) + " 0 R"));
			Obj("<< /Type /Catalog /Pages 2 0 R >>");
			Obj("<< /Type /Pages /Kids [" + kids + "] /Count " + n + " >>");
			Obj("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
			foreach (Page page in document.Pages)
			{
				float w = page.Width * 72F, h = page.Height * 72F;
				int id = offsets.Count + 1;
				Obj(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 3 0 R >> /XObject << /Im0 {2} 0 R >> >> /Contents {3} 0 R >>", w, h, id + 1, id + 2));
				byte[] jpeg;
				int pw, ph;
				// In this stub every PDF page is a 150 dpi JPEG with invisible Helvetica text laid
				// over it, whereas the library's PDF export writes text, lines and pictures as
				// vector content with their own fonts.
				using (Bitmap image = page.ToImage(150))
				using (var ms = new MemoryStream())
				{
					image.Save(ms, ImageFormat.Jpeg);
					jpeg = ms.ToArray(); pw = image.Width; ph = image.Height;
				}
				StreamObj("/Type /XObject /Subtype /Image /Width " + pw + " /Height " + ph + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode", jpeg);
				var content = new StringBuilder();
				content.AppendFormat(CultureInfo.InvariantCulture, "q {0:0.##} 0 0 {1:0.##} 0 0 cm /Im0 Do Q\nBT 3 Tr\n", w, h);
				foreach (PageItem item in page.Items.Where(i => !i.IsLine && i.Image == null && !string.IsNullOrEmpty(i.Text)))
				{
					string[] lines = item.Text.Replace("\r", "").Split('\n');
					for (int l = 0; l < lines.Length; l++)
						content.AppendFormat(CultureInfo.InvariantCulture, "/F1 {0:0.##} Tf 1 0 0 1 {1:0.##} {2:0.##} Tm ({3}) Tj\n",
							item.FontSize, item.Bounds.X * 72F, h - item.Bounds.Y * 72F - item.FontSize * (l + 1) * 1.15F, Escape(lines[l]));
				}
				content.Append("ET\n");
				StreamObj("", Latin(content.ToString()));
			}
			long xref = body.Position;
			var tail = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
			foreach (long offset in offsets) tail.Append(offset.ToString("0000000000") + " 00000 n \n");
			tail.Append("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
			Write(tail.ToString());
			File.WriteAllBytes(filePath, body.ToArray());
		}

		static string Escape(string s) => s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");

		/// <summary>WinAnsi bytes (Latin-1, with the euro sign); other characters become '?'.</summary>
		static byte[] Latin(string s) => s.Select(c => c == '\u20AC' ? (byte)0x80 : c < 256 ? (byte)c : (byte)'?').ToArray();

		public void Dispose() { }
	}
}

namespace GrapeCity.ActiveReports.Export.Excel.Section
{
	/// <summary>Writes a BIFF8 .xls (NPOI): one row per text line of each page, one column per distinct left edge across the document.</summary>
	public class XlsExport : IDisposable
	{
		public void Export(SectionDocument document, string filePath)
		{
			// This stub writes only text into cells, one row per text line, with no fonts,
			// colours, lines or pictures, whereas the library's Excel export carries the page
			// layout and formatting into the sheet.
			var lines = document.Pages.SelectMany(global::GrapeCity.ActiveReports.Export.PageText.Lines).ToList();
			var columns = lines.SelectMany(l => l).Select(i => (int)Math.Round(i.Bounds.X * 20)).Distinct().OrderBy(x => x).ToList();
			var workbook = new HSSFWorkbook();
			ISheet sheet = workbook.CreateSheet("Report");
			for (int r = 0; r < lines.Count; r++)
			{
				IRow row = sheet.CreateRow(r);
				foreach (PageItem item in lines[r])
				{
					int c = columns.IndexOf((int)Math.Round(item.Bounds.X * 20));
					ICell cell = row.GetCell(c) ?? row.CreateCell(c);
					cell.SetCellValue(cell.StringCellValue == "" ? item.Text : cell.StringCellValue + " " + item.Text);
				}
			}
			for (int c = 0; c < columns.Count; c++)
			{
				float inches = c + 1 < columns.Count ? (columns[c + 1] - columns[c]) / 20F : 1.5F;
				sheet.SetColumnWidth(c, Math.Min(255 * 256, Math.Max(2 * 256, (int)(inches * 12 * 256))));
			}
			using (var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
				workbook.Write(stream);
		}

		public void Dispose() { }
	}
}

namespace GrapeCity.ActiveReports.Export.Word.Section
{
	/// <summary>Writes RTF (plain text when the file ends in .txt): each page's text lines, items separated by tabs, a page break between pages.</summary>
	public class RtfExport : IDisposable
	{
		public void Export(SectionDocument document, string filePath)
		{
			// A .txt path switches this stub to plain text, whereas the library's RtfExport writes
			// RTF whatever the extension.
			bool text = string.Equals(Path.GetExtension(filePath), ".txt", StringComparison.OrdinalIgnoreCase);
			var sb = new StringBuilder(text ? "" : "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\fs20\n");
			for (int p = 0; p < document.Pages.Count; p++)
			{
				if (p > 0) sb.Append(text ? "\f\r\n" : "\\page\n");
				foreach (var line in global::GrapeCity.ActiveReports.Export.PageText.Lines(document.Pages[p]))
				{
					string joined = string.Join("\t", line.Select(i => i.Text.Replace("\r", "")));
					sb.Append(text ? joined.Replace("\n", "\r\n") + "\r\n" : Rtf(joined) + "\\par\n");
				}
			}
			if (!text) sb.Append("}");
			File.WriteAllText(filePath, sb.ToString(), text ? new UTF8Encoding(false) : Encoding.ASCII);
		}

		static string Rtf(string s)
		{
			var sb = new StringBuilder();
			foreach (char c in s)
			{
				if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
				else if (c == '\t') sb.Append("\\tab ");
				else if (c == '\n') sb.Append("\\line ");
				else if (c > 127) sb.Append("\\u" + (short)c + "?");
				else sb.Append(c);
			}
			return sb.ToString();
		}

		public void Dispose() { }
	}
}
