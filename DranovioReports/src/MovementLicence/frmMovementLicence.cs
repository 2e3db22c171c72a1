/*
 * Print-settings dialog for the movement licence report. The constructor loads the saved format,
 * page and pre-population choices from Settings.Reports.MovementLicence into the controls, and
 * Save writes the same values back and persists them. Validation requires a format to be selected,
 * and the format drop-down runs the same check when it validates.
 */
using Dranovio.Data;
using Dranovio.Data.Sheep;

using ValraLin;
using Infragistics.Win;
using ValraLin.Validation;
using Infragistics.Win.Layout;
using Infragistics.Win.UltraWinEditors;
using Dranovio.Data.Sheep.Enums;

namespace Dranovio.Reports.MovementLicence
{
    public partial class frmMovementLicence : ValraLin.Forms.EditForm
    {
        public frmMovementLicence()
        {
            // InitializeComponent must run first because every later line reads or sets the
            // controls it creates.
            InitializeComponent();

            SetHeader("Movement Licence");

            //Populate combos.
            this.ddFormat.Populate(MovementLicenceFormat.ValuePairs());

            //Set settings.
            this.ddFormat.Value = Settings.Reports.MovementLicence.Format;

            // These stored settings replace the checked state set in the designer, so the boxes
            // open as last saved.
            this.chkFci.Checked = Settings.Reports.MovementLicence.PageNotes;
            this.chkAml1a.Checked = Settings.Reports.MovementLicence.PageTags;

            this.chkDeparture.Checked = Settings.Reports.MovementLicence.PopulateDeparture;
            this.chkTransport.Checked = Settings.Reports.MovementLicence.PopulateTransport;

            //Set focus.
            ActiveControl = chkFci;
        }

        #region Validation

        protected override bool Validation()
        {
            // Clearing first means CheckValidation counts only the errors raised in this pass.
            ClearErrors();

            Format_Validation();

            return CheckValidation();
        }

        #endregion

        #region Save

        protected override void Save()
        {
            //Display saving.
            Status = "Saving Settings";

            //Store the changed settings.
            Settings.Reports.MovementLicence.Format = this.ddFormat.Value;

            // Each control is written back to the same setting the constructor loaded it from.
            Settings.Reports.MovementLicence.PageNotes = this.chkFci.Checked;
            Settings.Reports.MovementLicence.PageTags = this.chkAml1a.Checked;

            Settings.Reports.MovementLicence.PopulateDeparture = this.chkDeparture.Checked;
            Settings.Reports.MovementLicence.PopulateTransport = this.chkTransport.Checked;

            //Save.
            Settings.Reports.Save();
        }

        #endregion

        #region On Change

        private void ddFormat_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Format_Validation();
        }

        #endregion

        #region Validation Functions

        /// <summary>
        /// The field's old error is cleared first, so choosing a format removes it.
        /// </summary>
        private void Format_Validation()
        {
            //Rules to apply...
            ClearError(Page.None, this.ddFormat);

            //...missing format.
            if (this.ddFormat.Empty)
                AddError(Page.None, ValidationMessage.MissingSelect("Format"), this.ddFormat, this.lblFormat);
        }

        #endregion

        #region Keyboard Navigation

        /// <summary>
        /// Handles KeyUp for chkFci and ddFormat and passes the key to the base navigation.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion
    }
}
