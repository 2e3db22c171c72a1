/*
 * Runs a four-page wizard that collects a holding's basic details, sheep details and
 * production-type flags, then shows a summary. Each validated field is checked when it loses focus
 * and again when the user leaves its page, through the same shared checks that record errors
 * against a page index. Save copies every control into a new Holding and writes it through a
 * database connection that is committed once the update returns.
 */
using System;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Eartag.Sheep;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using Dranovio.Data.Contacts;
using Species = Dranovio.Data.Sheep.Enums.Species;

namespace Dranovio.Contacts.HoldingItems
{
	public partial class frmAddHolding : WizardForm
	{
		
		//constructors
		public frmAddHolding()
		{
			// Must run before the lines below, because ddSpecies and the page panels are created
			// inside it.
			InitializeComponent();
			SetHeader("Add Holding");
			ddSpecies.Populate(Species.ValuePairs(true));
		
			// The index each panel is added under is the same Page constant that the validation
			// and navigation switches test, so the two must stay in step.
			wizard.AddPanel(Page.BasicDetails,pnlBasicDetails);
			wizard.AddPanel(Page.Livestock,pnlLivestock);
			wizard.AddPanel(Page.ProductionType,pnlSheepProductionType);
			wizard.AddPanel(Page.Summary,pnlSummary);
			ActiveControl = txtHoldingName;
		}
		/// <summary>
		/// Stays null until Save has built the holding, so callers should read it only after a
		/// successful save.
		/// </summary>
		public Holding Holding { get; private set; }

		/// <summary>
		/// Clears the page's earlier errors, reruns each field check so all problems are recorded
		/// at once, then lets CheckValidation decide whether the page passes.
		/// </summary>
		private bool ValidationBasicDetails()
		{
			ClearErrors(Page.BasicDetails);

			LocationName_Validation();
			HoldingNumber_Validation();

			return CheckValidation(Page.BasicDetails);
		}
		private bool ValidationLivestock()
		{
			ClearErrors(Page.Livestock);

			SheepFlockNumber_Validation();

			return CheckValidation(Page.Livestock);
		}
		
		protected override void Save()
		{
			Status = "Preparing Save";
			
			// The holding number is stored from Clean, while the summary page shows Formatted.
			Holding = new Holding
			{
				HoldingName = txtHoldingName.Text,
				HoldingNumber = txtHoldingNumber.Clean,
				Address = txtAddress.Text,
				Postcode = txtPostcode.Text,
				SheepRegisterKeeper = txtSheepRegisteredKeeper.Text,
				SheepFlockNumber = txtSheepFlockNumber.Text,
				SheepSpecies = ddSpecies.Value,
				SheepAdditionalIdentifiers = txtSheepAdditionalIdentifiers.Text,
				SheepKeeperAddress = txtSheepKeeperAddress.Text,
				SheepMeat = chkSheepMeat.Checked,
				SheepWool = chkSheepWool.Checked,
				SheepDairy = chkSheepDairy.Checked,
				SheepBreeding = chkSheepBreeding.Checked,
				SheepOtherUse = chkSheepOther.Checked
			};
			using (CyvirenConnection Connection = Dranovio.Data.Db.Farm.Connection.DbConnection)
			{
				// Commit is reached only if Update returns without throwing.
				Connection.Open(true);

				Status = "Saving Holding";

				Holding.Update();

				Connection.Commit();
			}
		}

		protected override void OnWizardValidation(WizardValidationEventArgs e)
		{
			base.OnWizardValidation(e);

			// ProductionType and Summary have no case, so e.Passed keeps whatever the base call
			// left it as.
			switch (e.Index)
			{
				case Page.BasicDetails:	e.Passed = ValidationBasicDetails(); break;
				case Page.Livestock: e.Passed = ValidationLivestock(); break;
			}
		}
		protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);
			switch (e.Index)
			{
				case Page.BasicDetails:
					ActiveControl = txtHoldingName;
					break;

				case Page.Livestock:
					ActiveControl = txtSheepRegisteredKeeper;
					break;

				case Page.ProductionType:
					ActiveControl = chkSheepMeat;
					break;

				case Page.Summary:
					// The quantity of 1 matches the single holding this form creates.
					summaryBox.Fill(1, "Name: " + txtHoldingName.Text, "Number: " + txtHoldingNumber.Formatted, "Keeper: " + txtSheepRegisteredKeeper.Text);
					break;
			}
		}

		private void txtLocationName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			LocationName_Validation();
		}
		private void txtHoldingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			HoldingNumber_Validation();
		}
		private void txtSheepFlockNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			SheepFlockNumber_Validation();
		}
		
		private void LocationName_Validation()
		{
			// Removing this control's old error first stops repeated Validating events from
			// stacking duplicate messages.
			ClearError(Page.BasicDetails,txtHoldingName);

			if(txtHoldingName.Empty())
			{
				AddError(Page.BasicDetails,ValidationMessage.MissingEnter("Holding name"),txtHoldingName,lblContactName);
			}
		}
		private void HoldingNumber_Validation()
		{
			ClearError(Page.BasicDetails, txtHoldingNumber);

			if(txtHoldingNumber.Empty())
			{
				AddError(Page.BasicDetails,ValidationMessage.MissingEnter("Holding number"),txtHoldingNumber,lblHoldingNumber);
			}
		}
		private void SheepFlockNumber_Validation()
		{
			ClearError(Page.Livestock,txtSheepFlockNumber);

			// The flock number is optional: empty text passes, and only non-empty text must
			// satisfy CheckFlockMark.
			if ( !txtSheepFlockNumber.Empty() && !EartagParser.CheckFlockMark(txtSheepFlockNumber.Text))
			{
				AddError(Page.Livestock, new ValidationItem("Incorrect flock mark format, should be UK NNNNNN"), txtSheepFlockNumber,lblSheepFlockNumber);
			}
		}

		private void OnNavigateControl( object sender, System.Windows.Forms.KeyEventArgs e )
		{
			NavigateControl( sender, e );
		}
		
		/// <summary>
		/// Indices 0 to 3 give the order in which the wizard's pages are registered.
		/// </summary>
		private static class Page
		{
			public const int BasicDetails = 0;
			public const int Livestock = 1;
			public const int ProductionType = 2;
			public const int Summary = 3;

		}
	}
}
