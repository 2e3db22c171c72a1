using System;
using System.Collections.Generic;
using System.Windows.Forms;


using ValraLin.Data;
using ValraLin.Validation;

namespace Dranovio.Sheep.ReplacementItems
{
    /// <summary>
    /// Shows a dialog box to create a tag replacement
    /// </summary>
    public partial class frmAddReplacement : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// The new replacement
        /// </summary>
        public Data.Sheep.TagReplacement Replacement;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddReplacement"/> class.
        /// </summary>
        /// <param name="tags">The replacement tags.</param>
        public frmAddReplacement(List<String> tags) : base()
        {
            InitializeComponent();

            SetHeader("Add Tag Replacement");

            dtpTagging.Value = DateTime.Today;

            // Quantity starts at the number of tags passed in. An empty list gives 0, which
            // Qty_Validation rejects, and a null list throws here.
            numQty.Value = tags.Count;

            // One tag per line. An empty list leaves the notes empty, which
            // Replacements_Validation rejects.
            pnlReplacements.Notes = String.Join(Environment.NewLine, tags);

            // Picks the holding only when there is exactly one choice; otherwise the user must
            // choose.
            if(ddHolding.Count == 1)
            {
                ddHolding.SelectFirst();
            }

            // Focus starts on the holding, the first mandatory field.
            ActiveControl = ddHolding;
        }

        /// <summary>
        /// Called when the form is validated
        /// </summary>
        protected override Boolean Validation()
        {
            // Drops errors from earlier attempts so only the current values decide the result.
            ClearAllErrors();

            Holding_Validation();

            Qty_Validation();

            Original_Validation();

            Replacements_Validation();

            return CheckAllValidation();
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            // Built before the connection opens, so Replacement is already set even if the save
            // below fails.
            Replacement = new Data.Sheep.TagReplacement
                              {
                                  Holding = ddHolding.HoldingId,
                                  EventDate = dtpTagging.Value,

                                  Qty = numQty.AsInteger,
                                  Identification = pnlReplacements.Notes,
                                  OriginalTags = pnlOriginal.Notes,
                                  Comments = pnlComments.Notes
                              };

            using(var conn = Data.Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);

                Status = "Saving Tag Replacement";

                Replacement.Update();

                // Reached only when Update returns; if it throws, the using block disposes the
                // connection without this commit.
                conn.Commit();
            }
        }

        #region Validation

        /// <summary>
        /// Handles the Validating event of the ddHolding control.
        /// </summary>
        private void ddHolding_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // These handlers only record errors and never set e.Cancel, so focus can still leave
            // the control.
            Holding_Validation();
        }

        /// <summary>
        /// Handles the Validating event of the numQty control.
        /// </summary>
        private void numQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Qty_Validation();
        }

        /// <summary>
        /// Handles the Validating event of the pnlOriginal control.
        /// </summary>
        private void pnlOriginal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Original_Validation();
        }

        /// <summary>
        /// Handles the Validating event of the pnlReplacements control.
        /// </summary>
        private void pnlReplacements_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Replacements_Validation();
        }

        /// <summary>
        /// Validate the Holding
        /// </summary>
        private void Holding_Validation()
        {
            // Always clear
            ClearError(Page.None, ddHolding);

            // check for a missing value
            if(ddHolding.Empty)
            {
                AddError(Page.None, ValidationMessage.MissingSelect("Holding"), ddHolding, lblHolding);
            }
        }

        /// <summary>
        /// Validate the Quantity
        /// </summary>
        private void Qty_Validation()
        {
            // Always clear
            ClearError(Page.None, numQty);

            // check for a missing value
            if(numQty.AsInteger == 0)
            {
                AddError(Page.None, ValidationMessage.MissingEnter("Quantity tagged"), numQty, lblQty);
            }
        }

        /// <summary>
        /// Validate the original tags
        /// </summary>
        private void Original_Validation()
        {
            // Clearing first keeps repeated checks on this panel from stacking the same error.
            ClearError(Page.None, pnlOriginal);

            if(pnlOriginal.Notes.Empty())
            {
                AddError(Page.None, ValidationMessage.MissingEnter("Original tags"), pnlOriginal);
            }
        }

        /// <summary>
        /// Validate the replacement tags
        /// </summary>
        private void Replacements_Validation()
        {
            ClearError(Page.None, pnlReplacements);

            if(pnlReplacements.Notes.Empty())
            {
                AddError(Page.None, ValidationMessage.MissingEnter("Replacement tags"), pnlReplacements);
            }
        }

        /// <summary>
        /// Navigates to the next control.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Pass the event along
            NavigateControl(sender, e);
        }
        #endregion

        #region Tidy
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
