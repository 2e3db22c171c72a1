using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Data;
using Dranovio.Data.Sheep;
using Dranovio.Data.Subscription;
using Dranovio.Reports.HoldingRegister;
using Dranovio.Reports.HoldingRegister.Version2;
using Dranovio.Reports.Invoicing;
using Dranovio.Reports.MovementLicence;
using Dranovio.Reports.MovementLicence.Aml1115;
using GrapeCity.ActiveReports;
using ValraLin.Print;
using ValraLin.Print.Reports;

namespace Dranovio.Reports
{
	/// <summary>
	/// Opens the reports: the options dialog where there is one, then the preview. A read-only
	/// session previews in demo mode (no print or export).
	/// </summary>
	public static class Create
	{
		/// <summary>The register of the chosen holding: the ticked sections over the chosen dates.</summary>
		public static void HoldingRegister()
		{
			Data.Contacts.Holding holding;
			using (var f = new frmHoldingRegister())
			{
				if (f.ShowDialog() != DialogResult.OK) return;
				holding = f.Holding;
			}
			var s = Settings.Reports.HoldingRegister;
			bool[] include = { s.IncludeSection1, s.IncludeSection2, s.IncludeSection3, s.IncludeSection4, s.IncludeSection5, s.IncludeSection6, s.IncludeSection7 };
			DateTime from = s.DateFrom.Date, to = s.DateTo.Date;
			Preview.PreviewReport(() =>
			{
				var events = EventFactory.LoadAll().Where(e => e.Holding == holding.HoldingId && e.EventDate.Date >= from && e.EventDate.Date <= to).ToList();
				var main = new rptBlank();
				main.Run();
				if (include.Any(i => i)) main.Document.Pages.Clear();
				// The sections are run once to count the register's pages, then again numbered within it.
				var sections = Enumerable.Range(1, 7).Where(section => include[section - 1]).ToList();
				int total = sections.Sum(section => new rptSection(section, holding, from, to, events).RunReport().Document.Pages.Count);
				foreach (int section in sections)
					main.Document.Pages.AddRange(new rptSection(section, holding, from, to, events) { PageOffset = main.Document.Pages.Count, PageTotal = total }.RunReport().Document.Pages);
				return main;
			}, () => Data.Db.Farm.Connection.DbConnection, Globals.IsReadOnly);
		}

		/// <summary>The AML1 licence of a movement off, with the FCI &amp; notes and AML1A pages that the dialog ticks.</summary>
		public static void Aml1(MovementOff movement)
		{
			using (var f = new frmMovementLicence())
				if (f.ShowDialog() != DialogResult.OK) return;
			var s = Settings.Reports.MovementLicence;
			bool notes = s.PageNotes, tags = s.PageTags, departure = s.PopulateDeparture, transport = s.PopulateTransport;
			Preview.PreviewReport(() =>
			{
				SectionReport main = new rptAml1S(movement).RunReport();
				if (notes) main.Document.Pages.AddRange(new rptAml1Notes(movement, departure, transport).RunReport().Document.Pages);
				if (tags) main.Document.Pages.AddRange(new rptAml1A(movement).RunReport().Document.Pages);
				return main;
			}, () => Data.Db.Farm.Connection.DbConnection, Globals.IsReadOnly);
		}

		public static void Invoicing(FmInvoice invoice)
		{
			Preview.PreviewReport(() => new rptInvoice(invoice).RunReport(), Globals.IsReadOnly);
		}

		/// <summary>The handset session's ear tags.</summary>
		public static void Tags(List<string> eartags)
		{
			Preview.PreviewReport(() => new rptTags(eartags).RunReport(), Globals.IsReadOnly);
		}
	}
}
