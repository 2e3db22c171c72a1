/*
 * Builds a movement-off record from a list of tags given by the caller and splits its input across
 * three tabs: movement details, identification text and transport licence fields. Mandatory fields
 * are checked one at a time as each control is validated, and all together again when EditForm
 * calls Validation. Save copies every control into a new MovementOff and writes it through a
 * single opened connection that is then committed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Validation;
using ValraLin.Controls.DropDowns;
using Infragistics.Win.Misc;
using Dranovio.Data.Sheep;
using ValraLin.Data;

namespace Dranovio.Sheep.MovementOffItems
{
    public partial class frmAddMovementOff : EditForm
    {
        #region Properties

        /// <summary>
        /// This field is only assigned in Save, so it stays null until a save has run.
        /// </summary>
        public Dranovio.Data.Sheep.MovementOff MovementOff;

        #endregion

        #region Constructor

        /// <summary>
        /// The tags list sets two fields. Its count becomes the quantity, and its items joined by
        /// newlines become the identification text. An empty list leaves the quantity at zero,
        /// which Qty_Validation rejects, and a null list throws at tags.Count.
        /// </summary>
        public frmAddMovementOff(List<string> tags)
        {
            InitializeComponent();

            this.SetHeader("Add Movement Off");

            // The lists are filled here, after InitializeComponent, because only then do the
            // dropdown controls exist.
            this.ddSpecies.Populate(Data.Sheep.Enums.Species.ValuePairs(false));
            this.ddFci.Populate(Data.Sheep.Enums.FoodChainInformation.ValuePairs(false));
            this.ddHaulierType.Populate(Data.Sheep.Enums.HaulierType.ValuePairs(false));
            this.dtpMovement.Value = DateTime.Today;

            this.numQty.Value = tags.Count;
            this.pnlTags.Notes = string.Join(Environment.NewLine, tags);

            // Loading date starts empty so it shows its "(movement date)" null label. The designer
            // links this control to dtpMovement through EmptyUse.
            this.dtpLoading.Clear();
            
            // A holding is picked automatically only when exactly one is offered. Otherwise the
            // user must choose one, or Holding_Validation flags it.
            if (this.ddHolding.Count == 1)
            {
                this.ddHolding.SelectFirst();
            }    
            
            this.ActiveControl = this.ddHolding;

        }

        #endregion

        #region Validation

        /// <summary>
        /// All errors are cleared first so no message left over from a single-field check survives.
        /// Each check then re-adds its own error where a field is missing, and CheckAllValidation
        /// decides whether the form may save.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            this.Holding_Validation();
            this.Qty_Validation();
            this.MovedTo_Validation();
            this.Haulier_Validation();
            this.HaulierReg_Validation();
            this.Tags_Validation();

            return CheckAllValidation();

        }

        #endregion

        #region Save

        /// <summary>
        /// Empty dropdowns are stored as fixed values: species as 0, and food chain information and
        /// haulier type as -1.
        /// </summary>
        protected override void Save()
        {
            this.Status = "Preparing Save";

            this.MovementOff = new MovementOff();

            this.MovementOff.Holding = this.ddHolding.HoldingId;
            this.MovementOff.EventDate = this.dtpMovement.Value;
            this.MovementOff.Qty = this.numQty.AsInteger;
            this.MovementOff.Identification = this.pnlTags.Notes;
            this.MovementOff.MovedTo = this.ddMovedTo.ContactId;
            this.MovementOff.Haulier = this.ddHaulier.ContactId;
            this.MovementOff.HaulierReg = this.ddHaulierReg.Text;
            this.MovementOff.Species = this.ddSpecies.Empty ? 0 : this.ddSpecies.Value;
            this.MovementOff.Cprc = this.chkCprc.Checked;
            this.MovementOff.WithinBusiness = this.chkWithinBusiness.Checked;
            this.MovementOff.CommonLandRounding = this.chkCommonLand.Checked;
            this.MovementOff.IsolationUnit = this.chkIsolation.Checked;
            this.MovementOff.DestinationExhibition = this.chkExhibition.Checked;
            this.MovementOff.FoodChainInformation = this.ddFci.Empty ? -1 : this.ddFci.Value;
            this.MovementOff.LoadingDate = this.dtpLoading.Value;
            this.MovementOff.LoadingTime = this.timLoading.Value;
            this.MovementOff.DepartureTime = this.timDeparture.Value;
            // The stored duration is in minutes. For example, 2 hrs and 15 mins gives 2 * 60 + 15
            // = 135.
            this.MovementOff.JourneyDuration = (this.numJourneyHours.AsInteger * 60) + this.numJourneyMinutes.AsInteger;
            this.MovementOff.HaulierType = this.ddHaulierType.Empty ? -1 : this.ddHaulierType.Value;
            this.MovementOff.TransporterAuthorisation = this.ddHaulierAuthorisation.Text;

            // The connection is opened with true, then the record is updated and the connection
            // committed. If Update throws, Commit is never reached.
            using (CyvirenConnection x = Dranovio.Data.Db.Farm.Connection.DbConnection)
            {
                x.Open(true);

                this.Status = "Saving Movement";

                this.MovementOff.Update();

                x.Commit();
            }

        }

        #endregion

        #region Events

        /// <summary>
        /// Each focus-loss handler reruns one field check so its error shows while the user moves
        /// through the form. The handlers never set e.Cancel, so focus is not held on the field.
        /// </summary>
        private void ddHolding_Validating(object sender, CancelEventArgs e)
        {
            this.Holding_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            this.Qty_Validation();
        }

        private void ddMovedTo_Validating(object sender, CancelEventArgs e)
        {
            this.MovedTo_Validation();
        }

        private void ddHaulier_Validating(object sender, CancelEventArgs e)
        {
            this.Haulier_Validation();
        }

        private void ddHaulierReg_Validating(object sender, CancelEventArgs e)
        {
            this.HaulierReg_Validation();
        }

        private void pnlTags_Validating(object sender, CancelEventArgs e)
        {
            this.Tags_Validation();
        }

        #endregion

        #region Validation

        private void Holding_Validation()
        {
            // The error for this control is cleared before it is checked again, so a corrected
            // field loses its message.
            ClearError(Page.None, this.ddHolding);

            if (this.ddHolding.Empty)
            {

                this.AddError(
                    -1, 
                    ValidationMessage.MissingSelect("Holding", 0),
                    this.ddHolding,
                    this.lblHolding);

            }
        }

        private void Qty_Validation()
        {
            ClearError(Page.None, this.numQty);

            // A quantity of zero counts as missing. Any nonzero value passes this check.
            if (this.numQty.AsInteger == 0)
            {

                this.AddError(
                    -1, 
                    ValidationMessage.MissingEnter("Quantity moved", 0),
                    this.numQty,
                    this.lblQty);

            }
        }

        private void MovedTo_Validation()
        {
            ClearError(Page.None, this.ddMovedTo);

            if (this.ddMovedTo.Empty)
            {

                this.AddError(
                    -1, 
                    ValidationMessage.MissingSelect("Moved to", 0),
                    this.ddMovedTo,
                    this.lblMovedTo);

            }
        }

        private void Haulier_Validation()
        {
            ClearError(Page.None, this.ddHaulier);

            if (this.ddHaulier.Empty)
            {

                this.AddError(
                    -1,
                    ValidationMessage.MissingSelect("Haulier", 0),
                    this.ddHaulier,
                    this.lblHaulier);

            }
        }

        private void HaulierReg_Validation()
        {
            ClearError(Page.None, this.ddHaulierReg);

            if (this.ddHaulierReg.Empty())
            {

                this.AddError(
                    -1,
                    ValidationMessage.MissingSelect("Vehicle reg", 0),
                    this.ddHaulierReg,
                    this.lblHaulierReg);

            }
        }

        private void Tags_Validation()
        {
            ClearError(Page.None, this.pnlTags);

            if (this.pnlTags.Notes.Empty())
            {

                this.AddError(
                    -1,
                    ValidationMessage.MissingSelect("Identification", 0),
                    this.pnlTags);

            }
        }

        #endregion

        #region Navigation

        /// <summary>
        /// This one KeyUp handler is shared by every input control and passes the key to
        /// EditForm.NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion

    }
}
