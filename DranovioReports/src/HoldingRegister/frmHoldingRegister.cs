/*
 * Collects the options for a holding register report: a holding, a date range and which of seven
 * sections to include. The constructor fills the checkboxes from stored settings. Validation
 * requires a holding. Save writes the dates and section flags back to those settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dranovio.Reports.HoldingRegister
{
	public partial class frmHoldingRegister : ValraLin.Forms.EditForm
	{
		public frmHoldingRegister()
		{
			InitializeComponent();
			SetHeader("Holding Register");

			// The dates start from today on every open, even though Save also stores DateFrom and
			// DateTo.
			dtpFrom.Value = ValraLin.Data.Extensions.PreviousYears(DateTime.Today, 1);
			dtpTo.Value = DateTime.Today;

			chkSection1.Checked = Dranovio.Data.Settings.Reports.HoldingRegister.IncludeSection1;
			chkSection2.Checked = Dranovio.Data.Settings.Reports.HoldingRegister.IncludeSection2;
			chkSection3.Checked = Dranovio.Data.Settings.Reports.HoldingRegister.IncludeSection3;
			chkSection4.Checked = Dranovio.Data.Settings.Reports.HoldingRegister.IncludeSection4;
			chkSection5.Checked = Dranovio.Data.Settings.Reports.HoldingRegister.IncludeSection5;
			chkSection6.Checked = Dranovio.Data.Settings.Reports.HoldingRegister.IncludeSection6;
			chkSection7.Checked = Dranovio.Data.Settings.Reports.HoldingRegister.IncludeSection7;

			// A holding is picked automatically only when exactly one exists; otherwise the user
			// must choose one.
			if (ddHolding.Count == 1)
			{
				ddHolding.SelectFirst();
			}

			ActiveControl = ddHolding;
		}

		public Dranovio.Data.Contacts.Holding Holding
		{
			// Reads the drop-down on each access, so callers get the current selection.
			get { return ddHolding.SelectedHolding(); }
		}

		protected override bool Validation()
		{
			// Old errors are cleared first so that stale messages do not make CheckValidation
			// fail.
			ClearErrors(Page.None);
			Holding_Validation();
			return CheckValidation(Page.None);
		}

		protected override void Save()
		{
			Status = "Saving Settings";

			Dranovio.Data.Settings.Reports.HoldingRegister.DateFrom = dtpFrom.Value;
			Dranovio.Data.Settings.Reports.HoldingRegister.DateTo = dtpTo.Value;
			Dranovio.Data.Settings.Reports.HoldingRegister.IncludeSection1 = chkSection1.Checked;
			Dranovio.Data.Settings.Reports.HoldingRegister.IncludeSection2 = chkSection2.Checked;
			Dranovio.Data.Settings.Reports.HoldingRegister.IncludeSection3 = chkSection3.Checked;
			Dranovio.Data.Settings.Reports.HoldingRegister.IncludeSection4 = chkSection4.Checked;
			Dranovio.Data.Settings.Reports.HoldingRegister.IncludeSection5 = chkSection5.Checked;
			Dranovio.Data.Settings.Reports.HoldingRegister.IncludeSection6 = chkSection6.Checked;
			Dranovio.Data.Settings.Reports.HoldingRegister.IncludeSection7 = chkSection7.Checked;
			// Persists the settings in one call, after every value has been assigned.
			Dranovio.Data.Settings.Reports.Save();
		}

		private void ddHolding_Validating(object sender, CancelEventArgs e)
		{
			Holding_Validation();
		}

		private void Holding_Validation()
		{
			// Clears only this control's error, so the Validating handler can rerun this check
			// without removing other errors.
			ClearError(Page.None, ddHolding);
			if (ddHolding.Empty)
			{
				AddError(Page.None, ValraLin.Validation.ValidationMessage.MissingSelect("Holding", 0), ddHolding, lblHolding);
			}
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}
	}
}
