using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace ValraLin.Print.Reports
{
	/// <summary>
	/// Prints a title over a block of text (e.g. a tile's notes); the text grows over as many pages as it needs.
	/// </summary>
	public class rptPrintText : SectionReport
	{
		public rptPrintText(string title, string text)
		{
			PageSettings.Margins.Top = PageSettings.Margins.Bottom = 0.6F;
			PageSettings.Margins.Left = PageSettings.Margins.Right = 0.6F;
			PrintWidth = 7F;
			PageHeader header = new PageHeader { Name = "pageHeader", Height = 0.5F };
			header.Controls.Add(new Label { Name = "lblTitle", Text = title, Left = 0F, Top = 0F, Width = PrintWidth, Height = 0.4F, Font = new Font("Arial", 16F, FontStyle.Bold) });
			Detail detail = new Detail { Name = "detail", Height = 0.3F, CanGrow = true };
			detail.Controls.Add(new TextBox { Name = "txtText", Text = text ?? string.Empty, Left = 0F, Top = 0F, Width = PrintWidth, Height = 0.3F, CanGrow = true, Font = new Font("Arial", 10F) });
			Sections.Add(header);
			Sections.Add(detail);
			Sections.Add(new PageFooter { Name = "pageFooter", Height = 0.25F });
		}
	}
}
