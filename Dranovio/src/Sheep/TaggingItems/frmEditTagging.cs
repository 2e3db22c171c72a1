/*
 * Dialog for viewing and editing one Tagging record. The constructor copies the record's holding,
 * date, quantity, identifications, breed, birth year and genotype into the controls. Validation
 * runs three checks (holding selected, quantity non-zero, identifications present) and reports the
 * combined result. Save copies the same seven values back into the Tagging and calls Update inside
 * a database connection that is then committed. The Validating handlers re-run single checks as
 * the user leaves a control.
 */
namespace Dranovio.Sheep.TaggingItems
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using ValraLin.Controls.DropDowns;
    using ValraLin.Controls.NumberEditors;
    using ValraLin.Controls.Editors;
    using ValraLin.Data;
    using ValraLin.Forms;
    using ValraLin.Panels;
    using ValraLin.Validation;
    using Dranovio.Contacts.HoldingItems;
    using Dranovio.Data.Sheep;

    /// <summary>Add/edit tagging.</summary>
    public partial class frmEditTagging : EditForm
    {
        /// <summary>The tagging.</summary>
        public Tagging Tagging;

        #region Constructor

        /// <summary>Constructs a <see cref="frmEditTagging"/>
        /// for a recording.</summary>
        /// <param name="tagging">The tagging wrapper.</param>
        public frmEditTagging(Tagging tagging)
        {
            // Must run first: it creates the controls that the following assignments write to.
            this.InitializeComponent();
            this.Tagging = tagging;

            this.SetHeader("View/Edit Tagging");

            // Each value loaded here is read back from the same control in Save.
            this.ddHolding.HoldingId = this.Tagging.Holding;
            this.dtpTagging.Value = this.Tagging.EventDate;

            this.numQty.Value = this.Tagging.Qty;
            this.pnlTags.Notes = this.Tagging.Identification;

            this.ddBreed.Text = this.Tagging.Breed;
            this.numBirthYear.Value = this.Tagging.BirthYear;
            this.ddGenotype.Text = this.Tagging.Genotype;

            // Start focus on the holding drop-down, which has TabIndex 1 within its panel.
            this.ActiveControl = this.ddHolding;
        }
        #endregion

        #region Methods

        protected override bool Validation()
        {
            // Read-only users get false at once, before any errors are cleared or checks run.
            if (Dranovio.Common.Restrictions.Authorisation.IsReadOnly())
                return false;
            this.ClearAllErrors();

            this.Holding_Validation();
            this.Qty_Validation();
            this.Tags_Validation();

            // The three checks return nothing and only record errors, so the result comes from
            // CheckAllValidation.
            return this.CheckAllValidation();
        }

        /// <summary>Save validated edits.</summary>
        protected override void Save()
        {
            this.Status = "Preparing Save";

            this.Tagging.Holding = this.ddHolding.HoldingId;
            this.Tagging.EventDate = this.dtpTagging.Value;

            // Quantity and birth year are read back through AsInteger rather than Value.
            this.Tagging.Qty = this.numQty.AsInteger;
            this.Tagging.Identification = this.pnlTags.Notes;

            this.Tagging.Breed = this.ddBreed.Text;
            this.Tagging.BirthYear = this.numBirthYear.AsInteger;
            this.Tagging.Genotype = this.ddGenotype.Text;

            // Update runs inside the opened connection, and Commit is reached only if Update
            // returns without throwing; the using block disposes the connection either way.
            using (CyvirenConnection dbConnection = Dranovio.Data.Db.Farm.Connection.DbConnection)
            {
                dbConnection.Open(true);
                this.Status = "Updating Tagging";
                this.Tagging.Update();

                dbConnection.Commit();
            }
        }
        #endregion

        #region Control Predicates

        private void ddHolding_Validating(object sender, 
                                          CancelEventArgs e)
        {
            // Runs the same check as Validation, so the error shows as soon as focus leaves the
            // holding.
            this.Holding_Validation();
        }

        private void OnNavigateControl(object sender, 
                                       KeyEventArgs e)
        {
            // Every editor's KeyUp is wired here and forwarded to NavigateControl.
            this.NavigateControl(sender, e);
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            this.Qty_Validation();
        }

        private void pnlTags_Validating(object sender, CancelEventArgs e)
        {
            this.Tags_Validation();
        }
        #endregion

        #region Validation

        /// <summary>Validate the holding.</summary>
        private void Holding_Validation()
        {
            // Clearing first lets a corrected selection remove an earlier message, while a
            // still-empty one gets it added again.
            this.ClearError(Page.None, this.ddHolding);
            if (this.ddHolding.Empty)
            {
                this.AddError(Page.None, 
                              ValidationMessage.MissingSelect("Holding"), 
                              this.ddHolding, 
                              this.lblHolding);
            }
        }

        /// <summary>Validate the tagging quantity.</summary>
        private void Qty_Validation()
        {
            this.ClearError(Page.None, this.numQty);
            // A quantity of 0 is reported the same way as a quantity never entered.
            if (this.numQty.AsInteger == 0)
            {
                this.AddError(Page.None, 
                              ValidationMessage.MissingEnter("Quantity tagged"), 
                              this.numQty, 
                              this.lblQty);
            }
        }

        /// <summary>Validate the tagging identifications.</summary>
        private void Tags_Validation()
        {
            this.ClearError(Page.None, this.pnlTags);
            if (this.pnlTags.Notes.Empty())
            {
                // No label is passed because the identifications panel has only its own title, not
                // a separate label.
                this.AddError(Page.None, 
                              ValidationMessage.MissingEnter("Identification"), 
                              this.pnlTags, 
                              null);
            }
        }
        #endregion
    }
}
