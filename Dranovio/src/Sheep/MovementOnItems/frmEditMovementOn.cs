/*
 * Lets the user view and edit one MovementOn record. The constructor copies the record's holding,
 * date, quantity, identification, source contact and species into the controls. Validation checks
 * the required fields, and Save writes the control values back onto the same record and updates it
 * inside a database connection. Each required field has one private check that clears and then
 * re-adds its own error. That check runs both from the control's Validating event and from
 * Validation, so the message shown while editing matches the one shown on save.
 */
namespace Dranovio.Sheep.MovementOnItems {
    #region Using Directives

    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using ValraLin;
    using ValraLin.Data;
    using ValraLin.Forms;
    using ValraLin.Validation;
    using Dranovio.Data.Sheep;
    using Dranovio.Data.Sheep.Enums;
    using Dranovio.Data.Db;
    
    #endregion

    public partial class frmEditMovementOn : EditForm {

        #region Field Members

        /// <summary>
        /// The record being edited; Save assigns the control values onto this same instance.
        /// </summary>
        public MovementOn MovementOn;

        #endregion

        #region Constructor

        public frmEditMovementOn(MovementOn movementOn) {
            this.InitializeComponent();
            this.MovementOn = movementOn;
            SetHeader("View/Edit Movement On");
            this.ddSpecies.Populate(Species.ValuePairs(false));
            ddHolding.HoldingId = MovementOn.Holding;
            this.dtpTagging.Value = MovementOn.EventDate;
            numQty.Value = MovementOn.Qty;
            this.pnlTags.Notes = MovementOn.Identification;
            ddMovedFrom.ContactId = MovementOn.MovedFrom;
            ddSpecies.Value = MovementOn.Species;
            // Focus starts on the holding drop-down, which has TabIndex 1, the first input in the
            // panel.
            this.ActiveControl = ddHolding;
        }

        #endregion

        #region Method Member

        protected override bool Validation() {
            // In read-only authorisation mode this returns false before any field check runs.
            if (Dranovio.Common.Restrictions.Authorisation.IsReadOnly())
                return false;
            // Clearing first means CheckAllValidation judges only the errors that the four checks
            // below add again.
            this.ClearAllErrors();
            this.Holding_Validation();
            this.Qty_Validation();
            this.MovedFrom_Validation();
            this.Tags_Validation();

            return CheckAllValidation();
        }

        protected override void Save() {
            this.Status = "Preparing Save";

            MovementOn.Holding = ddHolding.HoldingId;
            MovementOn.EventDate = dtpTagging.Value;
            MovementOn.Qty = numQty.AsInteger;
            MovementOn.Identification = pnlTags.Notes;
            MovementOn.MovedFrom = ddMovedFrom.ContactId;
            // An empty species selection is stored as 0, which matches the drop-down's
            // DefaultValue of 0.
            MovementOn.Species = ddSpecies.Empty ? 0 : (int)ddSpecies.Value;

            // Commit runs only after Update returns; if Update throws, Commit is skipped and the
            // using block disposes the connection.
            using (var conn = Farm.Connection.DbConnection) {
                conn.Open(true);
                this.Status = "Updating Movement On";
                MovementOn.Update();
                conn.Commit();
            }
        }

        #endregion

        #region Event handlers


        private void ddHolding_Validating(object sender, CancelEventArgs e) {
            Holding_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e) {
            Qty_Validation();
        }

        private void ddMovedFrom_Validating(object sender, CancelEventArgs e) {
            MovedFrom_Validation();
        }

        private void pnlTags_Validating(object sender, CancelEventArgs e) {
            Tags_Validation();
        }


        #endregion

        #region validation

        private void Holding_Validation() {
            this.ClearError(Page.None, ddHolding);
            if (ddHolding.Empty) {
                this.AddError(Page.None, ValidationMessage.MissingSelect("Holding"), ddHolding, lblHolding);
            }
        }

        private void Qty_Validation() {
            this.ClearError(Page.None, numQty);
            // Zero counts as not entered; any non-zero value, including a negative one, passes
            // this check.
            if (numQty.AsInteger == 0)
            {
                this.AddError(Page.None, ValidationMessage.MissingEnter("Quantity moved"), numQty, lblQty);
            }
        }

        private void MovedFrom_Validation() {
            this.ClearError(Page.None, ddMovedFrom);
            if (ddMovedFrom.Empty)
            {
                this.AddError(Page.None, ValidationMessage.MissingSelect("Moved from"), ddMovedFrom, lblMovedFrom);
            }
        }

        private void Tags_Validation() {
            this.ClearError(Page.None, pnlTags);
            if (pnlTags.Notes.Empty()) {
                // Unlike the other checks, no label is passed here, so the error is tied only to
                // the panel.
                this.AddError(Page.None, ValidationMessage.MissingEnter("Identification"), pnlTags);
            }
        }


        #endregion

        /// <summary>
        /// Shared KeyUp handler for every input control, passing the key to the base
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) {
            this.NavigateControl(sender, e);
        }

    }
}
