// Replacement of Infragistics WinForms (not served by any registry): the grid's Excel exporter (through NPOI HSSF) and PDF document exporter.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Infragistics.Documents.Excel;
using NPOI.SS.UserModel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	public class UltraGridExcelExporter : Component
	{
		/// <summary>Writes the visible columns (header captions) and the filtered-in rows into the workbook's selected worksheet.</summary>
		public Workbook Export(UltraGrid grid, Workbook workbook)
		{
			var ws = workbook.WindowOptions.SelectedWorksheet ?? (workbook.Worksheets.Count > 0 ? workbook.Worksheets[0] : workbook.Worksheets.Add("Sheet1"));
			var sheet = ws.Sheet;
			// Only band 0 is read, and the only styles written are the bold header and the
			// short-date format; cell appearances such as colours and fonts are not carried over,
			// unlike UltraGridExcelExporter, which also exports child bands and the grid's
			// appearance.
			var cols = grid.DisplayLayout.Bands[0].Columns.Order.Where(c => !c.Hidden).ToList();
			var bold = workbook.Book.CreateCellStyle();
			var font = workbook.Book.CreateFont(); font.IsBold = true; bold.SetFont(font);
			var date = workbook.Book.CreateCellStyle();
			date.DataFormat = workbook.Book.CreateDataFormat().GetFormat(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.ToLowerInvariant());
			var header = sheet.CreateRow(0);
			for (int j = 0; j < cols.Count; j++) { var hc = header.CreateCell(j); hc.SetCellValue(cols[j].Header.Caption ?? cols[j].Key); hc.CellStyle = bold; }
			int i = 1;
			foreach (var row in grid.Rows.GetFilteredInNonGroupByRows())
			{
				var xr = sheet.CreateRow(i++);
				for (int j = 0; j < cols.Count; j++)
				{
					var c = cols[j];
					var cell = xr.CreateCell(j);
					object v = grid.GetValue(row, c);
					if (c.Filter != null || c.ValueList != null) v = grid.GetText(row, c);
					switch (v)
					{
						case null: break;
						case bool b: cell.SetCellValue(b); break;
						case DateTime d: cell.SetCellValue(d); cell.CellStyle = date; break;
						case string s: cell.SetCellValue(s); break;
						case Enum _: cell.SetCellValue(grid.GetText(row, c)); break;
						case IConvertible n when v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal: cell.SetCellValue(Convert.ToDouble(n)); break;
						default: cell.SetCellValue(grid.GetText(row, c)); break;
					}
				}
			}
			for (int j = 0; j < cols.Count; j++) sheet.SetColumnWidth(j, Math.Min(255 * 256, Math.Max(8, cols[j].Width / 7) * 256));
			return workbook;
		}
	}
}

namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
	public enum GridExportFileFormat { PDF }

	public class UltraGridDocumentExporter : Component
	{
		/// <summary>Writes the visible columns and filtered-in rows as a plain text-only PDF (A4 landscape, Helvetica).</summary>
		public void Export(UltraGrid grid, string fileName, GridExportFileFormat format)
		{
			var cols = grid.DisplayLayout.Bands[0].Columns.Order.Where(c => !c.Hidden).ToList();
			var lines = new[] { cols.Select(c => c.Header.Caption ?? c.Key).ToArray() }
				.Concat(grid.Rows.GetFilteredInNonGroupByRows().Select(r => cols.Select(c => grid.GetText(r, c)).ToArray())).ToList();
			float total = Math.Max(1, cols.Sum(c => c.Width)), scale = Math.Min(1f, 800f / total);
			var pages = Enumerable.Range(0, Math.Max(1, (lines.Count + 39) / 40)).Select(p => lines.Skip(p * 40).Take(40).ToList()).ToList();
			var objs = new System.Collections.Generic.List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
			var kids = new StringBuilder();
			foreach (var page in pages)
			{
				var s = new StringBuilder("BT /F1 8 Tf\n");
				for (int l = 0; l < page.Count; l++)
				{
					float x = 20;
					for (int j = 0; j < cols.Count; j++)
					{
						string t = (page[l][j] ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
						s.AppendFormat(CultureInfo.InvariantCulture, "1 0 0 1 {0:0.#} {1} Tm ({2}) Tj\n", x, 570 - l * 13, t);
						x += cols[j].Width * scale;
					}
				}
				s.Append("ET");
				objs.Add($"<< /Length {s.Length} >>\nstream\n{s}\nendstream");
				objs.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /Font << /F1 3 0 R >> >> /Contents {objs.Count} 0 R >>");
				kids.Append($"{objs.Count} 0 R ");
			}
			objs[1] = $"<< /Type /Pages /Kids [{kids}] /Count {pages.Count} >>";
			var pdf = new StringBuilder("%PDF-1.4\n");
			var offsets = new System.Collections.Generic.List<int>();
			for (int k = 0; k < objs.Count; k++) { offsets.Add(Encoding.GetEncoding(1252).GetByteCount(pdf.ToString())); pdf.Append($"{k + 1} 0 obj\n{objs[k]}\nendobj\n"); }
			int xref = Encoding.GetEncoding(1252).GetByteCount(pdf.ToString());
			pdf.Append($"xref\n0 {objs.Count + 1}\n0000000000 65535 f \n");
			foreach (var o in offsets) pdf.Append(o.ToString("D10") + " 00000 n \n");
			pdf.Append($"trailer\n<< /Size {objs.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
			File.WriteAllBytes(fileName, Encoding.GetEncoding(1252).GetBytes(pdf.ToString()));
		}
	}
}
