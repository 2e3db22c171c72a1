/*
 * Edits a Person in a dialog. The constructor copies the person's fields into the editors, and
 * validation requires a contact name. Save writes the editor values back onto the same Person
 * object and then calls its Update. The contact name check runs both when its editor raises
 * Validating and in the form-wide Validation pass.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using Dranovio.Data.Contacts;


namespace Dranovio.Contacts.PersonItems
{
    public partial class frmEditPerson : EditTabForm
    {
        #region Constructors and Initialisation

        /// <summary>
        /// The passed Person is kept and changed in place, so the caller's reference holds the
        /// edited values after Save.
        /// </summary>
        public frmEditPerson(Person person)
        {
            InitializeComponent();

            Person = person;

            // Set header
            SetHeader("View/Edit Contact", Person.ContactName);

            // Bind control
            txtContactName.Text = person.ContactName;
            // Loaded through Formatted here, but Save reads it back through Clean.
            txtHoldingNumber.Formatted = person.HoldingNumber;
            txtAddress.Text = person.Address;
            txtPostcode.Text = person.Postcode;
            txtTelephone.Text = person.Telephone;

            // Focus on first editable field
            ActiveControl = txtContactName;
        }

        #endregion


        #region Properties

        public Person Person { get; private set; }

        #endregion


        #region Validation Functions

        /// <summary>
        /// Earlier errors are cleared before re-checking, so the result from CheckValidation
        /// reflects only this pass.
        /// </summary>
        protected override bool Validation()
        {
            // Clear errors
            ClearErrors(Page.None);

            // Check individual items
            ContactName_Validation();

            return CheckValidation(Page.None);
        }

        #endregion


        #region Events

        private void txtContactName_Validating(object sender, CancelEventArgs e)
        {
            ContactName_Validation();
        }

        #endregion


        #region Save Functions

        protected override void Save()
        {
            // Update Status
            Status = "Saving Contact";

            // Update Contact
            Person.ContactName = txtContactName.Text;
            Person.HoldingNumber = txtHoldingNumber.Clean;
            Person.Address = txtAddress.Text;
            Person.Postcode = txtPostcode.Text;
            Person.Telephone = txtTelephone.Text;

            Person.Update();
        }

        #endregion


        #region Private Methods

        private void ContactName_Validation()
        {
            // Clearing first lets the error disappear once a name has been entered.
            ClearError(Page.None, txtContactName);
            if (txtContactName.Empty())
                AddError(Page.None, ValidationMessage.MissingEnter("Contact name"), txtContactName, lblContactName);
        }

        /// <summary>
        /// Handles KeyUp for the single-line editors only; the multiline address box accepts Return
        /// and is not wired to it.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion
    }
}
