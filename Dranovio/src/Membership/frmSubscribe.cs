/*
 * Runs a four-page subscription wizard: customer type, activation code, business details, then
 * summary with terms. The constructor refills the business fields from Settings.Trial and
 * registers each panel under a Page index, and OnFormClosing writes the same fields back, so
 * entries survive closing the form. OnWizardValidation sends each page to its own check, and the
 * same per-field checks also run from the controls' Validating events. An existing customer is
 * sent to a login dialog instead of moving on. Save registers the business with the remote
 * service, stores the returned credentials, builds the local database with a holding record, and
 * records that the terms were agreed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using Dranovio.Common.DataSecurity;
using Dranovio.Common.Images;
using Dranovio.Common.Licence;
using Dranovio.Data;
using Dranovio.Data.Db;
using Dranovio.Data.Contacts;
using Dranovio.Data.Membership;
using Dranovio.Data.Subscription;
using Infragistics.Win.FormattedLinkLabel;


namespace Dranovio.Membership
{
    public partial class frmSubscribe : ValraLin.Forms.WizardForm
    {
        #region Constructor
        public frmSubscribe()
        {
            InitializeComponent();

            SetHeader("Welcome");
            Icon = Software.Product.FormIcon;

            // One logo image is shared by the three pages that show a picture box.
            picLogo.Image = picLogo2.Image = picLogo3.Image = Dranovio.Common.Images.Logos.Normal.Dranovio373x69;

            chkTerms.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();

            // Default  values
            txtBusinessName.Text = Settings.Trial.BusinessName;
            // The holding number is loaded through Clean, the same property OnFormClosing saves
            // from, so the stored value round-trips unchanged.
            txtHoldingNumber.Clean = Settings.Trial.HoldingNumber;
            txtForename.Text = Settings.Trial.Forename;
            txtSurname.Text = Settings.Trial.Surname;
            txtAddress1.Text = Settings.Trial.Address1;
            txtAddress2.Text = Settings.Trial.Address2;
            txtAddress3.Text = Settings.Trial.Address3;
            txtAddress4.Text = Settings.Trial.Address4;
            txtAddress5.Text = Settings.Trial.Address5;
            txtPostcode.Text = Settings.Trial.Postcode;
            txtTelephone.Text = Settings.Trial.Telephone;
            txtEmail.Text = Settings.Trial.Email;

            // Each panel is registered under its Page constant. These ids are the values
            // OnWizardValidation and OnWizardBeforeNavigation compare against e.Index.
            wizard.AddPanel(Page.Customer, pnlCustomerType);
            wizard.AddPanel(Page.Activation, pnlActivation);
            wizard.AddPanel(Page.Business, pnlBusiness);
            wizard.AddPanel(Page.Summary, pnlSummary);
        }

        /// <summary>
        /// Page ids shared by AddPanel and the wizard event handlers. Changing a value here changes
        /// which validation runs for which panel. An index outside 0 to 3 matches no switch case,
        /// so e.Passed keeps whatever the base set.
        /// </summary>
        private struct Page
        {
            public const int Customer = 0;
            public const int Activation = 1;
            public const int Business = 2;
            public const int Summary = 3;
        }
        #endregion

        #region Validation
        /// <summary>
        /// Each page check clears the page's errors, reruns every field check for that page, and
        /// then lets CheckValidation decide whether the page passes.
        /// </summary>
        private bool ValidationCustomer()
        {
            ClearErrors(Page.Customer);
            Existing_Validation();
            return CheckValidation(Page.Customer);
        }

        private bool ValidationActivation()
        {
            ClearErrors(Page.Activation);
            // CheckActivationCode returns false on any exception. A server or network failure
            // therefore reports the same error as a wrong code.
            if (!CheckActivationCode(txtActivationCode.Text))
                AddError(Page.Activation, new ValidationItem("Activation code cannot be verified", ValidationState.Error));
            return CheckValidation(Page.Activation);
        }

        private bool ValidationBusiness()
        {
            ClearErrors(Page.Business);
            BusinessName_Validation();
            HoldingNumber_Validation();
            Address1_Validation();
            Postcode_Validation();
            Telephone_Validation();
            Email_Validation();
            return CheckValidation(Page.Business);
        }

        private bool ValidationSummary()
        {
            ClearErrors(Page.Summary);
            Terms_Validation();
            return CheckValidation(Page.Summary);
        }
        #endregion


        #region Save
        protected override void Save()
        {
            FmCustomer customer;
            string response;

            Status = "Contacting Server";
            customer = new FmCustomer();
            // The service gets the Formatted holding number, while the local Holding record
            // further down stores the Clean form.
            customer.HoldingNumber = txtHoldingNumber.Formatted;
            customer.TradingTitle = txtBusinessName.Text;
            customer.Surname = txtSurname.Text;
            customer.ContactName = txtForename.Text;
            customer.Address1 = txtAddress1.Text;
            customer.Address2 = txtAddress2.Text;
            customer.Address3 = txtAddress3.Text;
            customer.Address4 = (txtAddress4.Text + " " + txtAddress5.Text).Trim();
            customer.Postcode = txtPostcode.Text;
            customer.Telephone = txtTelephone.Text;
            customer.Email = txtEmail.Text;

            response = null;
            // Tries the service up to five times and stops at the first non-null customer. Each
            // null result is followed by a 100 ms pause, so five failures add 500 ms of sleep.
            for (int count = 0; count < 5; count++)
            {
                FmCustomer result = null;
                using (RalveLiaClient client = new RalveLiaClient())
                    result = client.AddSubscriptionProduct(ref response, customer, Settings.Software.Product.Index, false);
                if (result != null)
                {
                    customer = result;
                    break;
                }
                System.Threading.Thread.Sleep(100);
            }
            // response is passed by ref and is not reset between attempts. Whatever text the calls
            // leave in it is thrown here, which skips the credentials and database steps.
            if (response != null) throw new Exception(response);

            Status = "Creating Credentials";
            // Credentials are saved before the database is built, so they stay stored even if the
            // steps inside the try below fail.
            using (Credentials credentials = Credentials.Load())
            {
                credentials.Active = true;
                credentials.Username = customer.Username;
                credentials.Password = customer.Password;
                credentials.Save();
            }

            try
            {
                Status = "Creating Database";

                // Create
                if (!System.IO.File.Exists(Settings.Application.DbPath))
                    ValraLin.Data.IO.CreateMdb(Settings.Application.DbPath);
                // The database file is created only when missing, and Build is called either way.
                Database.Build();

                // Create business
                var holding = new Holding
                {
                    HoldingName = txtBusinessName.Text,
                    HoldingNumber = txtHoldingNumber.Clean,
                    Address = String.Join(Environment.NewLine, new string[] { txtAddress1.Text, txtAddress2.Text, txtAddress3.Text, txtAddress4.Text, txtAddress5.Text }.Where(item => !item.Empty())),
                    Postcode = txtPostcode.Text
                };
                // The holding is written between Open and Commit on the same connection. Address
                // joins the non-empty lines with Environment.NewLine; for example, "1 High St",
                // "", "Town" becomes two lines.
                using (var connection = Farm.Connection.DbConnection)
                {
                    connection.Open(true);
                    holding.Update();
                    connection.Commit();
                }
            }
            catch (Exception ex)
            {
                // Errors from creating the database or the holding are reported here rather than
                // thrown by this block. If NotifyError returns, execution continues to Agreed
                // below.
                NotifyError("The subscription has <span style=\"font-weight:bold; text-decoration:underline;\">not</span> been registered." +
                    "<br/><br/>Please contact our friendly help staff on " + Settings.Software.Support.Telephone + ".", ex);
            }

            // Customer accepts terms and conditions
            Dranovio.Common.Licence.Version.Agreed();
        }
        #endregion

        #region Form
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The window title comes from the product name rather than the designer's fixed text.
            Text = Settings.Software.Product.Name;
            // The resource texts contain the placeholder "RalveLia", which is replaced with the
            // product name. The cast assumes each Value holds a string.
            lblGreen.Value = ((string) (lblGreen.Value)).Replace("RalveLia", Settings.Software.Product.Name);
            lblThankyou.Value = ((string) (lblThankyou.Value)).Replace("RalveLia", Settings.Software.Product.Name);
            lblPleaseTick.Value = ((string) (lblPleaseTick.Value)).Replace("RalveLia", Settings.Software.Product.Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The trial fields are saved without checking e.Cancel, so they are written even when
            // closing is cancelled.
            base.OnFormClosing(e);

            Settings.Trial.BusinessName = txtBusinessName.Text;
            Settings.Trial.HoldingNumber = txtHoldingNumber.Clean;
            Settings.Trial.Forename = txtForename.Text;
            Settings.Trial.Surname = txtSurname.Text;
            Settings.Trial.Address1 = txtAddress1.Text;
            Settings.Trial.Address2 = txtAddress2.Text;
            Settings.Trial.Address3 = txtAddress3.Text;
            Settings.Trial.Address4 = txtAddress4.Text;
            Settings.Trial.Address5 = txtAddress5.Text;
            Settings.Trial.Postcode = txtPostcode.Text;
            Settings.Trial.Telephone = txtTelephone.Text;
            Settings.Trial.Email = txtEmail.Text;
            Settings.Trial.Save();
        }
        #endregion

        #region Wizard
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            // The base handler runs first, then the page's own check sets e.Passed for the four
            // known indexes.
            base.OnWizardValidation(e);
            switch (e.Index)
            {
                case Page.Customer:
                    e.Passed = ValidationCustomer();
                    break;
                case Page.Activation:
                    e.Passed = ValidationActivation();
                    break;
                case Page.Business:
                    e.Passed = ValidationBusiness();
                    break;
                case Page.Summary:
                    e.Passed = ValidationSummary();
                    break;
            }
        }

        protected override void OnWizardBeforeNavigation(WizardBeforeNavigationEventArgs e)
        {
            base.OnWizardBeforeNavigation(e);
            // Only moving away from the customer-type page is intercepted.
            if (e.Index == Page.Customer)
            {
                // If existing
                if (optExisting.Value)
                {
                    using (frmLogin login = new frmLogin())
                        if (login.ShowDialog() == DialogResult.OK)
                        {
                            // After a successful login, data is restored and DialogResult is set
                            // to OK, which closes a modally shown form.
                            Dranovio.Common.DataSecurity.Controller.Restore();
                            DialogResult = DialogResult.OK;
                        }
                    // Navigation is cancelled whenever the existing-customer option is set,
                    // whether the login succeeded or was dismissed. The wizard therefore never
                    // moves on to Activation from here.
                    e.Cancel = true;
                }
            }
        }

        private bool CheckActivationCode(string code)
        {
            try
            {
                using (RalveLiaClient client = new RalveLiaClient())
                    return client.DranovioActivation(code);
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Links
        /// <summary>
        /// Wired to both lblNext and lblThankyou, so clicking either advances the wizard one page.
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e)
        {
            wizard.Next();
        }

        private void lblTerms_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Stops the label from following its "terms" href and shows the licence dialog
            // instead.
            e.OpenLink = false;
            using (frmLicence licence = new frmLicence(true))
                licence.ShowDialog();
        }
        #endregion

        #region Events
        /// <summary>
        /// The Validating handlers never set e.Cancel. They only refresh one control's error, so
        /// focus can always leave the field.
        /// </summary>
        private void optExisting_Validating(object sender, CancelEventArgs e)
        {
            Existing_Validation();
        }

        private void txtBusinessName_Validating(object sender, CancelEventArgs e)
        {
            BusinessName_Validation();
        }

        private void txtHoldingNumber_Validating(object sender, CancelEventArgs e)
        {
            HoldingNumber_Validation();
        }

        private void txtAddress1_Validating(object sender, CancelEventArgs e)
        {
            Address1_Validation();
        }

        private void txtPostcode_Validating(object sender, CancelEventArgs e)
        {
            Postcode_Validation();
        }

        private void txtTelephone_Validating(object sender, CancelEventArgs e)
        {
            Telephone_Validation();
        }

        private void txtEmail_Validating(object sender, CancelEventArgs e)
        {
            Email_Validation();
        }

        private void chkTerms_Validating(object sender, CancelEventArgs e)
        {
            Terms_Validation();
        }
        #endregion

        #region Functions
        /// <summary>
        /// Each field check clears its own control's error before re-testing. This lets the same
        /// check run from a Validating event and again from the page check without leaving an
        /// earlier result behind.
        /// </summary>
        private void Existing_Validation()
        {
            ClearError(Page.Customer, optExisting);
            if (optExisting.IsEmpty)
                AddError(Page.Customer, ValidationMessage.MissingSelect("Whether you are an existing customer", ValidationState.Error), optExisting, null);
        }

        private void BusinessName_Validation()
        {
            ClearError(Page.Business, txtBusinessName);
            if (txtBusinessName.Empty())
                AddError(Page.Business, ValidationMessage.MissingEnter("Business name", ValidationState.Error), txtBusinessName, lblBusinessName);
        }

        private void HoldingNumber_Validation()
        {
            ClearError(Page.Business, txtHoldingNumber);
            if (txtHoldingNumber.Empty())
                AddError(Page.Business, ValidationMessage.MissingEnter("Holding number", ValidationState.Error), txtHoldingNumber, lblHoldingNumber);
        }

        private void Address1_Validation()
        {
            ClearError(Page.Business, txtAddress1);
            if (txtAddress1.Empty())
                AddError(Page.Business, ValidationMessage.MissingEnter("Address", ValidationState.Error), txtAddress1, lblAddress1);
        }

        private void Postcode_Validation()
        {
            ClearError(Page.Business, txtPostcode);
            if (txtPostcode.Empty())
                AddError(Page.Business, ValidationMessage.MissingEnter("Post code", ValidationState.Error), txtPostcode, lblPostcode);
        }

        private void Telephone_Validation()
        {
            ClearError(Page.Business, txtTelephone);
            if (txtTelephone.Empty())
                AddError(Page.Business, ValidationMessage.MissingEnter("Telephone", ValidationState.Error), txtTelephone, lblTelephone);
        }

        private void Email_Validation()
        {
            ClearError(Page.Business, txtEmail);
            if (txtEmail.Empty())
                AddError(Page.Business, ValidationMessage.MissingEnter("Email", ValidationState.Error), txtEmail, lblEmail);
        }

        private void Terms_Validation()
        {
            ClearError(Page.Summary, chkTerms);
            // Unlike the field checks, this error is added without a control or label.
            if (!chkTerms.Checked)
                AddError(Page.Summary, new ValidationItem("You must agree to the Terms and Conditions", ValidationState.Error));
        }
        #endregion

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Every business-page text box forwards its KeyUp here, so they all use the base
            // NavigateControl handling.
            NavigateControl(sender, e);
        }
    }
}
