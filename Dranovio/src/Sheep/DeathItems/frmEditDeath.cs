/*
 * Lets the user view and change one sheep death record in a dialog. The constructor copies the
 * Death object's fields into the controls, and Save copies them back and writes the record through
 * a database connection that it opens and commits. Holding, quantity and identification are
 * mandatory. Each has a check that runs when its control is validated, and all three run again
 * together from Validation. Validation returns false while the user is read-only, before any check
 * runs.
 */
using System.ComponentModel;

using ValraLin.Data;
using ValraLin.Validation;

using Dranovio.Data.Sheep;


namespace Dranovio.Sheep.DeathItems
{
	public class frmEditDeath : ValraLin.Forms.EditForm
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraLabel lblGenotype;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddDisposal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.Panel panel1;
        private ValraLin.Controls.Editors.DateEditor dtpTagging;
        private Infragistics.Win.Misc.UltraLabel lblTaggingDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.NumberEditors.NumberEditor numQty;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Panels.NotesSingle pnlTags;
		private Infragistics.Win.Misc.UltraLabel lblHolding;
		private Dranovio.Contacts.HoldingItems.HoldingDropDown ddHolding;

        
		/// <summary>
		/// Save writes the edited values into this field's object before calling Update on it.
		/// </summary>
		public Data.Sheep.Death Death;


		public frmEditDeath(Data.Sheep.Death death)
		{
			// This must run first, because the controls assigned below are created inside
			// InitializeComponent.
			InitializeComponent();

			this.Death = death;
			
        	this.SetHeader("View/Edit Death");

			this.ddHolding.HoldingId = this.Death.Holding;
			this.dtpTagging.Value = this.Death.EventDate;
            this.numQty.Value = this.Death.Qty;
			this.pnlTags.Notes = this.Death.Identification;
			this.ddBreed.Text = this.Death.Breed;
			this.ddDisposal.Text = this.Death.DisposalRoute;

			// Focus starts on the holding drop-down, the first mandatory field.
			this.ActiveControl = this.ddHolding;
		} //close constructor


        #region Validation

        /// <summary>
        /// All errors are cleared first so that only current problems remain. The three checks then
        /// cover fields the user never tabbed out of, and the result comes from the base class's
        /// CheckAllValidation.
        /// </summary>
        protected override bool Validation()
        {
            if (Dranovio.Common.Restrictions.Authorisation.IsReadOnly())
                return false;
        	this.ClearAllErrors();

			this.Holding_Validation();
			this.Qty_Validation();
			this.Tags_Validation();

			return base.CheckAllValidation();
        }//method

		private void ddHolding_Validating(object sender, CancelEventArgs e)
        {
			this.Holding_Validation();
        }//event

		private void numQty_Validating(object sender, CancelEventArgs e)
		{
			this.Qty_Validation();
		}

		private void pnlTags_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.Tags_Validation();
		}
        
		
		/// <summary>
		/// Each check clears its own control's error before testing, so a corrected field loses its
		/// stale message when its Validating event fires.
		/// </summary>
		private void Holding_Validation()
        {
        	this.ClearError(ddHolding);

			if (this.ddHolding.Empty)
			{
				this.AddError(ValidationMessage.MissingSelect("Holding"), ddHolding, lblHolding);
			}//if
        }//method


		private void Qty_Validation()
		{
			this.ClearError(numQty);

			// Only a value of exactly zero is flagged.
			if (this.numQty.AsInteger == 0)
			{
				this.AddError(ValidationMessage.MissingEnter("Quantity died"), numQty, lblQty);		
			}//if
		}


		private void Tags_Validation()
		{
			this.ClearError(pnlTags);

			// The error is attached to the panel alone, with no label passed.
			if (this.pnlTags.Notes.Empty())
			{
				this.AddError(ValidationMessage.MissingEnter("Identification"), pnlTags);
			}//if

		}//method


        #endregion


        #region Event handlers

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        	this.NavigateControl(sender, e);
        }//method

        #endregion


        #region Save

        protected override void Save()
        {
        	this.Status = "Preparing Save";

            // The values are copied into Death before the connection opens, so Death already holds
            // them even if the update below fails.
            this.Death.Holding = this.ddHolding.HoldingId;
            this.Death.EventDate = this.dtpTagging.Value;
            this.Death.Qty = this.numQty.AsInteger;
            this.Death.Identification = this.pnlTags.Notes;
            this.Death.Breed = this.ddBreed.Text;
            this.Death.DisposalRoute = this.ddDisposal.Text;

            using (var connection = Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                this.Status = "Updating Death";
                // If Update throws, Commit is skipped and the using block still disposes the
                // connection.
                this.Death.Update();

                connection.Commit();
            }
        }//method

        #endregion


        #region Designer stuff

        protected override void Dispose(bool disposing)
		{
			// Designer components are released only when disposing is true.
			if (disposing && components != null)
			{
				components.Dispose();
			}//if

			base.Dispose(disposing);
		}//method


		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTags = new ValraLin.Panels.NotesSingle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ddHolding = new Dranovio.Contacts.HoldingItems.HoldingDropDown();
            this.dtpTagging = new ValraLin.Controls.Editors.DateEditor();
            this.lblGenotype = new Infragistics.Win.Misc.UltraLabel();
            this.ddDisposal = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
            this.lblTaggingDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTagging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDisposal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 415);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlTags);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlTags
            // 
            this.pnlTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTags.Location = new System.Drawing.Point(0, 160);
            this.pnlTags.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTags.Name = "pnlTags";
            this.pnlTags.Size = new System.Drawing.Size(368, 256);
            this.pnlTags.TabIndex = 2;
            this.pnlTags.Title = "Identifications";
            this.pnlTags.Validating += new System.ComponentModel.CancelEventHandler(this.pnlTags_Validating);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ddHolding);
            this.panel1.Controls.Add(this.dtpTagging);
            this.panel1.Controls.Add(this.lblGenotype);
            this.panel1.Controls.Add(this.ddDisposal);
            this.panel1.Controls.Add(this.ddBreed);
            this.panel1.Controls.Add(this.numQty);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.lblHolding);
            this.panel1.Controls.Add(this.lblTaggingDate);
            this.panel1.Controls.Add(this.lblQty);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 136);
            this.panel1.TabIndex = 1;
            // 
            // ddHolding
            // 
            this.ddHolding.Location = new System.Drawing.Point(128, 8);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = null;
            this.ddHolding.Size = new System.Drawing.Size(232, 23);
            this.ddHolding.TabIndex = 1;
            this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler(this.ddHolding_Validating);
            // 
            // dtpTagging
            // 
            this.dtpTagging.AllowNull = false;
            this.dtpTagging.AutoSize = false;
            this.dtpTagging.DateButtons.Add(dateButton1);
            this.dtpTagging.Location = new System.Drawing.Point(128, 32);
            this.dtpTagging.Name = "dtpTagging";
            this.dtpTagging.NonAutoSizeHeight = 21;
            this.dtpTagging.Size = new System.Drawing.Size(200, 23);
            this.dtpTagging.TabIndex = 2;
            this.dtpTagging.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblGenotype
            // 
            this.lblGenotype.Location = new System.Drawing.Point(0, 104);
            this.lblGenotype.Name = "lblGenotype";
            this.lblGenotype.Size = new System.Drawing.Size(120, 23);
            this.lblGenotype.StyleSetName = "OptionalLabel";
            this.lblGenotype.TabIndex = 661;
            this.lblGenotype.Text = "Disposal Route:";
            // 
            // ddDisposal
            // 
            this.ddDisposal.AutoSize = false;
            this.ddDisposal.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddDisposal.Key = "Dranovio.Sheep.DisposalRoute";
            this.ddDisposal.Location = new System.Drawing.Point(128, 104);
            this.ddDisposal.MaxLength = 20;
            this.ddDisposal.Name = "ddDisposal";
            this.ddDisposal.Size = new System.Drawing.Size(200, 23);
            this.ddDisposal.TabIndex = 5;
            this.ddDisposal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.Key = "Dranovio.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 80);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.NullText = "(if known)";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 4;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numQty
            // 
            appearance19.TextHAlignAsString = "Right";
            this.numQty.Appearance = appearance19;
            this.numQty.AutoSize = false;
            this.numQty.Location = new System.Drawing.Point(128, 56);
            this.numQty.MaxLength = 4;
            this.numQty.Name = "numQty";
            this.numQty.NullText = "(tagging year)";
            appearance14.TextHAlignAsString = "Left";
            this.numQty.NullTextAppearance = appearance14;
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 3;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 646;
            this.ultraLabel7.Text = "Breed:";
            // 
            // lblHolding
            // 
            this.lblHolding.Location = new System.Drawing.Point(0, 8);
            this.lblHolding.Name = "lblHolding";
            this.lblHolding.Size = new System.Drawing.Size(120, 23);
            this.lblHolding.StyleSetName = "MandatoryLabel";
            this.lblHolding.TabIndex = 587;
            this.lblHolding.Text = "Holding:";
            // 
            // lblTaggingDate
            // 
            this.lblTaggingDate.Location = new System.Drawing.Point(0, 32);
            this.lblTaggingDate.Name = "lblTaggingDate";
            this.lblTaggingDate.Size = new System.Drawing.Size(120, 23);
            this.lblTaggingDate.StyleSetName = "MandatoryLabel";
            this.lblTaggingDate.TabIndex = 587;
            this.lblTaggingDate.Text = "Date of Death:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 56);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 660;
            this.lblQty.Text = "Qty Died:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Death details";
            // 
            // frmEditDeath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditDeath";
            this.Text = "View/Edit Death";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpTagging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDisposal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.ResumeLayout(false);

		}//method

		#endregion

	}//class
}//namespace
