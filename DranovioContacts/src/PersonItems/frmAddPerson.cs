/*
 * Collects one contact's details in a two-page wizard, requires a contact name, shows a summary,
 * then builds and saves a Person. The constructor registers both panels with the wizard under the
 * Page indexes, and the overrides below switch on e.Index against those same values. Save reads
 * straight from the editors rather than from any stored copy.
 */
using System.Windows.Forms;
using ValraLin;

namespace Dranovio.Contacts.PersonItems
{
    public partial class frmAddPerson : ValraLin.Forms.WizardForm
    {
        /// <summary>
        /// Wizard panel indexes; each override's switch cases must match what the constructor
        /// registered.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Summary = 1;
        }

        public frmAddPerson()
        {
            InitializeComponent();
            SetHeader("Add Contact");
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Summary, pnlSummary);

            ActiveControl = txtContactName;
        }

        public Data.Contacts.Person Person { get; private set; }

        /// <summary>
        /// Clears every error first so stale errors from earlier edits cannot fail the check, then
        /// re-runs the name rule before CheckValidation reports the result.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            ClearErrors();
            ContactName_Validation();
            return CheckValidation();
        }

        protected override void Save()
        {
            Status = "Saving Contact";
            // HoldingNumber is stored from the editor's Clean value, while the summary page shows
            // its Formatted value.
            Person = new Data.Contacts.Person()
            {
                ContactName = txtContactName.Text,
                HoldingNumber = txtHoldingNumber.Clean,
                Address = txtAddress.Text,
                Postcode = txtPostcode.Text,
                Telephone = txtTelephone.Text
            };
            Person.Update();
        }

        protected override void OnWizardValidation(ValraLin.Forms.Wizard.WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);
            switch (e.Index)
            {
                case Page.BasicDetails:
                    // Only the basic-details page sets e.Passed here; the summary page keeps
                    // whatever the base set.
                    e.Passed = ValidationBasicDetails();
                    break;
            }
        }
        protected override void OnWizardAfterNavigation(ValraLin.Forms.Wizard.WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);
            switch (e.Index)
            {
                case Page.BasicDetails:
                    ActiveControl = txtContactName;
                    break;
                case Page.Summary:
                    // The quantity is 1 because the form adds a single contact.
                    summaryBox.Fill(1, "Name: " + txtContactName.Text, "Holding: " + txtHoldingNumber.Formatted, "Telephone: " + txtTelephone.Text);
                    break;
            }
        }

        private void txtContactName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ContactName_Validation();
        }
        /// <summary>
        /// Called both on field exit and by the page check, so it clears only this field's error
        /// before re-adding it when the name is empty.
        /// </summary>
        private void ContactName_Validation()
        {
            ClearError(txtContactName);
            if (txtContactName.Empty())
                AddError(ValraLin.Validation.ValidationMessage.MissingEnter("Contact name"), txtContactName, lblContactName);
        }

        private void OnNavigateControl(object sender, KeyEventArgs e) { base.NavigateControl(sender, e); }
    }
}
