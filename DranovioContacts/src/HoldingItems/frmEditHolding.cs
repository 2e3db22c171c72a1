/*
 * Edits one Holding. The constructor copies its fields into the basic-details, livestock and
 * production-type controls, and Save copies them back and writes the record through Holding.Update
 * inside an opened database connection that is then committed. Validation runs per-field checks
 * that clear and then add errors tied to a page index. The same checks run from each field's
 * Validating event, so errors appear when the user leaves a field and again all together in
 * Validation.
 */
#region Imports

using System.Windows.Forms;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Validation;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Dranovio.Data.Contacts;
using Dranovio.Data.Sheep.Enums;

#endregion

namespace Dranovio.Contacts.HoldingItems
{
    public partial class frmEditHolding : EditTabForm
    {
        #region Enums

        /// <summary>
        /// Page indexes passed to ClearError and AddError so each error is tied to the page holding
        /// its control.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Livestock = 1;
        }

        #endregion

        #region Constructor

        public frmEditHolding(Holding holding)
        {
            InitializeComponent();

            this.Holding = holding;

            // load defaults
            this.ddSpecies.Populate(Species.ValuePairs(true));

            SetHeader("View/Edit Holding", holding.HoldingName);

            this.txtLocationName.Text = holding.HoldingName;
            // The number is loaded through Formatted but saved from Clean, so these two properties
            // must stay consistent for a load and save to round-trip.
            this.txtHoldingNumber.Formatted = holding.HoldingNumber;
            this.txtAddress.Text = holding.Address;
            this.txtPostcode.Text = holding.Postcode;
            this.txtSheepRegisteredKeeper.Text = holding.SheepRegisterKeeper;
            this.txtSheepFlockNumber.Text = holding.SheepFlockNumber;
            this.txtSheepAdditionalIdentifiers.Text = holding.SheepAdditionalIdentifiers;
            // The species list was populated earlier in the constructor, so this value can match
            // one of its entries.
            this.ddSpecies.Value = holding.SheepSpecies;
            this.txtSheepKeeperAddress.Text = holding.SheepKeeperAddress;

            this.chkSheepMeat.Checked = holding.SheepMeat;
            this.chkSheepWool.Checked = holding.SheepWool;
            this.chkSheepDairy.Checked = holding.SheepDairy;
            this.chkSheepBreeding.Checked = holding.SheepBreeding;
            this.chkSheepOther.Checked = holding.SheepOtherUse;
            
            // Focus starts on the mandatory holding name field.
            ActiveControl = txtLocationName;
        }

        #endregion

        #region Privates

        public Holding Holding { get; }

        #endregion

        #region Overrides

        protected override bool Validation()
        {
            // Clears every error first so nothing from an earlier pass lingers before the three
            // checks below run again.
            ClearAllErrors();

            // basic details page
            LocationName_Validation();
            HoldingNumber_Validation();

            SheepFlockNumber_Validation();
            
            // return result from app validation
            return CheckAllValidation();
        }

        /// <summary>
        /// Control values are copied onto the Holding before the connection is opened, so the
        /// object is already changed even if the database write later fails.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Saving";

            Holding.HoldingName = this.txtLocationName.Text;
            Holding.HoldingNumber = this.txtHoldingNumber.Clean;
            Holding.Address = this.txtAddress.Text;
            Holding.Postcode = this.txtPostcode.Text;

            Holding.SheepRegisterKeeper = this.txtSheepRegisteredKeeper.Text;
            Holding.SheepFlockNumber = this.txtSheepFlockNumber.Text;
            Holding.SheepAdditionalIdentifiers = this.txtSheepAdditionalIdentifiers.Text;
            Holding.SheepSpecies = this.ddSpecies.Value;
            Holding.SheepKeeperAddress = this.txtSheepKeeperAddress.Text;
            
            Holding.SheepMeat = this.chkSheepMeat.Checked;
            Holding.SheepWool = this.chkSheepWool.Checked;
            Holding.SheepDairy = this.chkSheepDairy.Checked;
            Holding.SheepBreeding = this.chkSheepBreeding.Checked;
            Holding.SheepOtherUse = this.chkSheepOther.Checked;

            using (var db = Dranovio.Data.Db.Farm.Connection.DbConnection)
            {
                db.Open(true);

                Status = "Saving Holding";
                Holding.Update();

                // Commit runs only when Update returns; if Update throws, the commit is skipped
                // and the using block still disposes the connection.
                db.Commit();
            }
        }

        #endregion

        #region Event Handlers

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
        
        /// <summary>
        /// Clears this control's error before testing, so an error goes away as soon as the field
        /// is filled in.
        /// </summary>
        private void LocationName_Validation()
        {
            ClearError(Page.BasicDetails, txtLocationName);
            
            if (txtLocationName.Empty())
                AddError(Page.BasicDetails, 
                        ValidationMessage.MissingEnter("Holding name"), 
                        txtLocationName, lblContactName);
        }

        /// <summary>
        /// Same pattern as LocationName_Validation; the editor allows an empty string, so emptiness
        /// is only caught here.
        /// </summary>
        private void HoldingNumber_Validation()
        {
            ClearError(Page.BasicDetails, txtHoldingNumber);

            if (txtHoldingNumber.Empty())
                AddError(Page.BasicDetails,
                        ValidationMessage.MissingEnter("Holding number"), 
                        txtHoldingNumber, lblHoldingNumber);
        }

        private void SheepFlockNumber_Validation()
        {
            ClearError(Page.Livestock, txtSheepFlockNumber);

            // The flock number is optional: empty text passes, and only non-empty text is checked
            // by CheckFlockMark.
            if ((!txtSheepFlockNumber.Empty()) && (!ValraLin.Data.Eartag.Sheep.EartagParser.CheckFlockMark(this.txtSheepFlockNumber.Text)))
                AddError(Page.Livestock,
                         new ValidationItem("Incorrect flock mark format, should be UK NNNNNN"),
                         this.txtSheepFlockNumber, this.lblSheepFlockNumber);
        }

        /// <summary>
        /// Shared KeyUp handler for many of the editors and checkboxes, passing the key to the base
        /// form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

    }
}
