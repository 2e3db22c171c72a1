/*
 * Edits one tag replacement record. The constructor copies the record's fields into the holding,
 * date, quantity and three notes controls. Validation runs four field checks, and each check also
 * runs on its own when its control raises Validating. Save copies the control values back into the
 * same record, then calls its Update inside a connection that is opened and then committed.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using Dranovio.Data.Sheep;
using Dranovio.Sheep;

namespace Dranovio.Sheep.ReplacementItems
{
    public partial class frmEditReplacement : EditForm
    {

        /// <summary>
        /// Save writes the edited values into this same instance before calling Update on it.
        /// </summary>
        public TagReplacement Replacement;

        public frmEditReplacement(TagReplacement replacement)
        {
            InitializeComponent();

            Replacement = replacement;

            SetHeader("View/Edit Tag Replacement");

            ddHolding.HoldingId = replacement.Holding;
            dtpTagging.Value = replacement.EventDate;
            numQty.Value = replacement.Qty;
            pnlOriginal.Notes = replacement.OriginalTags;
            pnlReplacements.Notes = replacement.Identification;
            pnlComments.Notes = replacement.Comments;
            ActiveControl = ddHolding;
        }

        protected override bool Validation()
        {
            // In read-only mode this returns false at once, so no field checks run and no errors
            // are shown.
            if (Dranovio.Common.Restrictions.Authorisation.IsReadOnly())
                return false;

            // This drops errors left over from earlier attempts, so only the four checks below
            // decide the result.
            ClearAllErrors();

            Holding_Validation();
            Qty_Validation();
            Original_Validation();
            Replacements_Validation();

            // The result reflects whatever errors the four checks above added.
            return (CheckAllValidation());
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            Replacement.Holding = ddHolding.HoldingId;
            Replacement.EventDate = dtpTagging.Value;
            Replacement.Qty = numQty.AsInteger;
            Replacement.Identification = pnlReplacements.Notes;
            Replacement.OriginalTags = pnlOriginal.Notes;
            Replacement.Comments = pnlComments.Notes;

            // If Update throws, Commit is skipped and the using block still disposes the
            // connection.
            using (CyvirenConnection connection = Data.Db.Farm.Connection.DbConnection)
            {

                connection.Open(true);
                Status = "Updating Tag Replacement";

                Replacement.Update();

                connection.Commit();
            }
        }

        #region validation

        private void ddHolding_Validating(object sender, CancelEventArgs e)
        {
            Holding_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void pnlOriginal_Validating(object sender, CancelEventArgs e)
        {
            Original_Validation();
        }

        private void pnlReplacements_Validating(object sender, CancelEventArgs e)
        {
            Replacements_Validation();
        }

        private void Holding_Validation()
        {
            // Each check clears its own control's error first, so a corrected field loses its
            // message once focus leaves it.
            ClearError(Page.None, ddHolding);
            if ((ddHolding.Empty))
                AddError(Page.None, ValraLin.Validation.ValidationMessage.MissingSelect("Holding"), ddHolding, lblHolding);
        }

        private void Qty_Validation()
        {
            ClearError(Page.None, numQty);
            // The test is for zero only, so any other integer passes this check.
            if (numQty.AsInteger == 0)
                AddError(Page.None, ValraLin.Validation.ValidationMessage.MissingEnter("Quantity tagged"), numQty, lblQty);
        }

        private void Original_Validation()
        {
            ClearError(Page.None, pnlOriginal);
            // The notes panels have no separate label, so null is passed where other checks pass
            // their label.
            if (pnlOriginal.Notes.Empty())
                AddError(Page.None, ValraLin.Validation.ValidationMessage.MissingEnter("Original tags"), pnlOriginal, null);
        }

        private void Replacements_Validation()
        {
            ClearError(Page.None, pnlReplacements);
            if (pnlReplacements.Notes.Empty())
                AddError(Page.None, ValraLin.Validation.ValidationMessage.MissingEnter("Replacement tags"), pnlReplacements, null);
        }

        #endregion

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Date, quantity and holding controls forward their KeyUp here for the base form's key
            // navigation.
            NavigateControl(sender, e);
        }
    }
}
