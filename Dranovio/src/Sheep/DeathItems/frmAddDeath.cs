/*
 * Records a death event for a set of identification tags and saves it as a Death. The constructor
 * pre-fills the form from the tag list, Validation checks holding, quantity and identifications
 * together, and each field's Validating handler re-runs just its own check. Save runs after
 * validation, builds the Death from the controls and writes it inside a committed connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using ValraLin;
using ValraLin.Data;
using ValraLin.Validation;

using Dranovio;
using Dranovio.Data;
using Dranovio.Data.Db;
using Dranovio.Data.Sheep;
using Dranovio.Contacts.HoldingItems;

namespace Dranovio.Sheep.DeathItems {
    /// <summary>Form for populating Add Death </summary>
    public partial class frmAddDeath : ValraLin.Forms.EditForm {
        public Death Death;

        /// <summary>
        /// Three tags "A", "B", "C" give a quantity of 3 and the identification text "A", "B" and
        /// "C" on separate lines.
        /// </summary>
        public frmAddDeath(List<string> tags) {
            InitializeComponent();
            SetHeader("Add Death");

            dtpTagging.Value = DateTime.Today;
            numQty.Value = tags.Count;
            pnlTags.Notes = string.Join(Environment.NewLine, tags.ToArray());

            // A single holding is selected automatically so the user need not pick the only
            // choice.
            if (ddHolding.Count == 1) {
                ddHolding.SelectFirst();
            }
            ActiveControl = ddHolding;
        }

        protected override bool Validation() {
            // Clearing first drops stale errors before the three checks add fresh ones.
            ClearAllErrors();

            Holding_Validation();
            Qty_Validation();
            Tags_Validation();

            return CheckAllValidation();
        }

        protected override void Save() {
            Status = "Preparing Save";
            // Death is assigned before the write, so it is set even if the save fails.
            Death = new Death() {
                Holding = ddHolding.HoldingId,
                EventDate = dtpTagging.Value,
                Qty = numQty.AsInteger,
                Identification = pnlTags.Notes,
                Breed = ddBreed.Text,
                DisposalRoute = ddDisposal.Text
            };
            using (var connection = Farm.Connection.DbConnection) {
                connection.Open(true);
                Status = "Saving Death";
                Death.Update();

                // Commit is reached only if Update does not throw.
                connection.Commit();
            }
        }

        private void ddHolding_Validating(object sender, CancelEventArgs e) {
            Holding_Validation();
        }
        private void numQty_Validating(object sender, CancelEventArgs e) {
            Qty_Validation();
        }
        private void pnlTags_Validating(object sender, CancelEventArgs e) {
            Tags_Validation();
        }

        private void Holding_Validation() {
            // Each check clears only its own control's error, so field-level validation leaves
            // other errors in place.
            ClearError(Page.None, ddHolding);
            if (ddHolding.Empty) {
                AddError(Page.None, ValidationMessage.MissingSelect("Holding"), ddHolding, lblHolding);
            }
        }
        private void Qty_Validation() {
            ClearError(Page.None, numQty);
            // A quantity of zero counts as not entered.
            if (numQty.AsInteger == 0) {
                AddError(Page.None, ValidationMessage.MissingEnter("Quantity died"), numQty, lblQty);
            }
        }
        private void Tags_Validation() {
            ClearError(Page.None, pnlTags);
            if (pnlTags.Notes.Empty()) {
                AddError(Page.None, ValidationMessage.MissingEnter("Identification"), pnlTags, null);
            }
        }
        
        private void OnNavigateControl(object sender, KeyEventArgs e) {
            NavigateControl(sender, e);
        }
        
    }
}
