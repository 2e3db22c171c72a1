using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Dranovio.Reports
{
	/// <summary>
	/// A plain table on A4: title and subtitle, then the column headings on every page, one detail
	/// row per entry of rows (values are shown as text; multi-line values grow the row) and
	/// "Page x of y" at the foot. No rows print one "None recorded." row.
	/// </summary>
	public class rptTable : SectionReport
	{
		private readonly List<object[]> rows;
		private int record, page;

		/// <summary>Where the pages join another document's: the pages before them and the pages in all (0: the footers count this report's own pages).</summary>
		public int PageOffset, PageTotal;

		public rptTable(string title, string subtitle, string[] captions, float[] widths, IEnumerable<object[]> rows, bool landscape)
		{
			this.rows = rows.ToList();
			if (this.rows.Count == 0)
				this.rows.Add(new object[] { "None recorded." });

			PageSettings.Orientation = landscape ? PageOrientation.Landscape : PageOrientation.Portrait;
			PageSettings.Margins.Top = PageSettings.Margins.Bottom = 0.5F;
			PageSettings.Margins.Left = PageSettings.Margins.Right = 0.6F;
			PrintWidth = (landscape ? 11.69F : 8.27F) - 1.2F;
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));

			var header = new PageHeader { Name = "pageHeader", Height = 0.95F, CanGrow = false };
			header.Controls.Add(new Label { Name = "lblTitle", Text = title, Width = PrintWidth, Height = 0.3F, Style = "font-size: 14pt; font-weight: bold" });
			header.Controls.Add(new Label { Name = "lblSubtitle", Text = subtitle, Top = 0.35F, Width = PrintWidth, Height = 0.22F });
			var detail = new Detail { Name = "detail", Height = 0.24F, KeepTogether = true };
			float left = 0F;
			for (int i = 0; i < captions.Length; i++)
			{
				header.Controls.Add(new Label { Name = "lblColumn" + (i + 1), Text = captions[i], Left = left, Top = 0.68F, Width = widths[i], Height = 0.24F, Style = "font-weight: bold; background-color: #E6E6E6" });
				detail.Controls.Add(new TextBox { Name = "txtColumn" + (i + 1), DataField = "Column" + i, Left = left, Top = 0.02F, Width = widths[i], Height = 0.2F, WrapMode = WrapMode.WordWrap });
				Fields.Add("Column" + i);
				left += widths[i];
			}
			detail.Controls.Add(new Line { Name = "lineRow", X1 = 0F, Y1 = 0.24F, X2 = left, Y2 = 0.24F, Top = 0.24F, Width = left, LineColor = Color.LightGray, AnchorBottom = true });
			var footer = new PageFooter { Name = "pageFooter", Height = 0.25F };
			var info = new ReportInfo { Name = "reportInfo1", FormatString = "Page {PageNumber} of {PageCount}", Top = 0.05F, Width = PrintWidth, Height = 0.2F, CanGrow = false, Style = "font-size: 8pt; text-align: right" };
			footer.Controls.Add(info);
			footer.Format += (sender, e) => { if (PageTotal > 0) info.FormatString = "Page " + (PageOffset + ++page) + " of " + PageTotal; };
			Sections.Add(header);
			Sections.Add(detail);
			Sections.Add(footer);

			ReportStart += (sender, e) => record = page = 0;
			FetchData += rptTable_FetchData;
		}

		private void rptTable_FetchData(object sender, FetchEventArgs eArgs)
		{
			if (eArgs.EOF = record >= rows.Count) return;
			object[] row = rows[record++];
			for (int i = 0; i < Fields.Count; i++)
				Fields[i].Value = i < row.Length ? row[i] : null;
		}
	}
}
