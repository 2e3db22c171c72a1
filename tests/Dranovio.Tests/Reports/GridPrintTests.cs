/*
 * Tests that a grid's PrintGrid previews only its shown columns and rows under a title, splits a
 * long grid into pages with per-page, running and overall counts, and exports the preview to PDF,
 * Excel and Word. Each test starts a fresh TestData and builds a bound grid with GridForm.
 * Previewing then answers the print dialog with its save button, and the page texts are read back.
 * Pages and Open both use the last open Preview, so each must run while the preview built by
 * PrintGrid is still up.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Grid;
using Xunit;

namespace Dranovio.Tests.Reports
{
	public class GridPrintTests
	{
		/// <summary>
		/// Shows a form with a grid bound to a three-column table of two fixed rows plus `more`
		/// extra ones numbered from 3. With `more` at 98 the loop runs i from 3 to 100, giving 100
		/// rows in all. The column changes come after binding, since they look up the band's
		/// columns by the table's column names.
		/// </summary>
		static Form GridForm(out BriteBex grid, int more = 0)
		{
			var table = new DataTable();
			table.Columns.Add("Tag");
			table.Columns.Add("Weight", typeof(decimal));
			table.Columns.Add("Notes");
			table.Rows.Add("UK0123456 00001", 61.5M, "secret");
			table.Rows.Add("UK0123456 00002", 58M, "secret");
			for (int i = 3; i <= 2 + more; i++)
				table.Rows.Add("UK0123456 " + i.ToString("00000"), 60M, "");
			var form = new Form();
			grid = new BriteBex { Dock = DockStyle.Fill };
			form.Controls.Add(grid);
			form.Show();
			grid.DataSource = table;
			// Notes is hidden, so its "secret" values must reach no printed page. Weight gets a
			// caption that the printed header must use instead of the column name.
			grid.DisplayLayout.Bands[0].Columns["Notes"].Hidden = true;
			grid.DisplayLayout.Bands[0].Columns["Weight"].Header.Caption = "Weight (kg)";
			return form;
		}

		[Fact]
		public void PrintGridPreviewsTheVisibleColumnsAndRowsUnderTheTitle()
		{
			using (new TestData())
			using (GridForm(out BriteBex grid))
			{
				// The footer time is taken during printing, so the minute read before printing and
				// the one read after are both accepted in case printing crosses a minute.
				string before = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
				Previewing.Answer(() => grid.PrintGrid("Ewe Flock"), "btnSave");
				var page = Assert.Single(Previewing.Pages());
				// the footer's clock runs to 24 hours
				Assert.Contains(page, t => t.StartsWith("Report produced by") && (t.EndsWith(before) || t.EndsWith(DateTime.Now.ToString("dd/MM/yyyy HH:mm"))));
				// Expected order is the title, the two visible headers, then each row's cells,
				// with the decimals printed without trailing zeros as 61.5 and 58.
				Assert.Equal(new[] { "Ewe Flock", "Tag", "Weight (kg)", "UK0123456 00001", "61.5", "UK0123456 00002", "58" }, page.Take(7));
				Assert.DoesNotContain("secret", page);
				Assert.Contains("1 of 1", page);
				// The text right after the "Records on Page:" label is the number of rows on that
				// page.
				Assert.Equal("2", page[Array.IndexOf(page, "Records on Page:") + 1]);
				Assert.True(Array.IndexOf(page, "Total Records:") > 0);
			}
		}

		[Fact]
		public void LongGridBreaksPagesWithHeadingsAndCountsPerPageRunningAndInAll()
		{
			using (new TestData())
			using (GridForm(out BriteBex grid, 98))
			{
				Previewing.Answer(() => grid.PrintGrid("Ewe Flock"), "btnSave");
				var pages = Previewing.Pages();
				// done is the running total of tag rows, checked against each page's running
				// count.
				int n = pages.Count, done = 0;
				Assert.True(n >= 2);
				for (int p = 0; p < n; p++)
				{
					string[] page = pages[p];
					int rows = page.Count(t => t.StartsWith("UK0123456 "));
					done += rows;
					// Only the first page carries the title, so the Tag header comes second on
					// page one and first on every later page.
					Assert.Equal(p == 0, page.Contains("Ewe Flock"));
					Assert.Equal("Tag", page[p == 0 ? 1 : 0]);
					// The "p of n" page label sits just before "Records on Page:", and the row
					// count sits just after it.
					Assert.Equal(p + 1 + " of " + n, page[Array.IndexOf(page, "Records on Page:") - 1]);
					Assert.Equal(rows.ToString(), page[Array.IndexOf(page, "Records on Page:") + 1]);
					// After "Total Records:" come the grand total, 100, and the running total up
					// to this page. For example, at 40 rows a page the second page would show 100,
					// then 80.
					Assert.Equal(new[] { "100", done.ToString() }, page.Skip(Array.IndexOf(page, "Total Records:") + 1).Take(2));
				}
				// The per-page counts must add up to all 100 rows.
				Assert.Equal(100, done);
			}
		}

		[Fact]
		public void PreviewExportsPdfExcelAndWordFiles()
		{
			using (var data = new TestData())
			using (GridForm(out BriteBex grid))
			{
				Previewing.Answer(() => grid.PrintGrid("Ewe Flock"), "btnSave");
				// Open leaves the preview up, unlike Pages, so its toolbar can be clicked for each
				// export. Each save dialog is answered with a path in the test's own folder.
				var preview = Previewing.Open();
				string pdf = Path.Combine(data.Folder, "flock.pdf"), xls = Path.Combine(data.Folder, "flock.xls"), doc = Path.Combine(data.Folder, "flock.doc");
				Previewing.SaveAs(() => Previewing.Click(preview, "tsbPdfExport"), pdf);
				Previewing.SaveAs(() => Previewing.Click(preview, "tsbExcelExport"), xls);
				Previewing.SaveAs(() => Previewing.Click(preview, "tsbWordExport"), doc);
				preview.Close();

				// Code page 28591 is ISO-8859-1, which maps each byte to one char, so the PDF's
				// raw bytes can be searched as text.
				string text = File.ReadAllText(pdf, System.Text.Encoding.GetEncoding(28591));
				Assert.StartsWith("%PDF-1.4", text);
				// "/Count 1" in the page tree means the two-row grid exported as one page, and Tj
				// is the operator that draws the tag's text.
				Assert.Contains("/Count 1 ", text);
				Assert.Contains("(UK0123456 00002) Tj", text);
				using (var stream = File.OpenRead(xls))
				{
					// NPOI's HSSF reader opens the older .xls format. The title is in the first
					// row, the headers in the second and the first data row in the third.
					var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
					Assert.Equal("Ewe Flock", sheet.GetRow(0).GetCell(0).StringCellValue);
					Assert.Equal("Weight (kg)", sheet.GetRow(1).Cells[1].StringCellValue);
					Assert.Equal("61.5", sheet.GetRow(2).Cells[1].StringCellValue);
				}
				string rtf = File.ReadAllText(doc);
				// The Word export is RTF, with cells separated by \tab and each row ended by \par.
				Assert.StartsWith("{\\rtf1", rtf);
				Assert.Contains("UK0123456 00001\\tab 61.5\\par", rtf);
			}
		}
	}
}
