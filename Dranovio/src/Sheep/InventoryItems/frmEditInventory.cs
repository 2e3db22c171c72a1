/*
 * Shows one Inventory record's holding, year, entry date, sheep count and goat count for editing,
 * then writes the edited values back to that record. The constructor copies the record's fields
 * into the editors. Validation fails for read-only users and requires a holding to be chosen. Save
 * copies the editors back onto the same Inventory object and calls its Update inside an opened
 * connection that is then committed.
 */
namespace Dranovio.Sheep.InventoryItems
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using ValraLin;
	using ValraLin.Controls;
	using ValraLin.Data;
	using ValraLin.Forms;
	using ValraLin.Validation;
	using Dranovio.Contacts.HoldingItems;
	using Dranovio.Data;
	using Dranovio.Data.Db;
	using Dranovio.Data.Sheep;
	
	/// <summary>
	/// Edit an inventory event.
	/// </summary>
	public class frmEditInventory : EditForm
	{
		#region Form Elements

		public Dranovio.Data.Sheep.Inventory Inventory;
		private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.NumberEditors.NumberEditor numYear;
        private Infragistics.Win.Misc.UltraLabel lblBirthYear;
        private Panel panel1;
        private ValraLin.Controls.Editors.DateEditor dtpEntered;
        private Infragistics.Win.Misc.UltraLabel lblTaggingDate;
        private DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.NumberEditors.NumberEditor numSheep;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private Infragistics.Win.Misc.UltraLabel lblHolding;
        private Dranovio.Contacts.HoldingItems.HoldingDropDown ddHolding;
        private ValraLin.Controls.NumberEditors.NumberEditor numGoats;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

		#endregion

		#region Constructors / Destructors / Form Loader

		/// <summary>
		/// Create the form for the given inventory.
		/// </summary>
		public frmEditInventory(Inventory inventory)
		{
			InitializeComponent();
			Inventory = inventory;

			SetHeader("View/Edit Annual Inventory");

			// These defaults are replaced a few lines below by the record's own values.
			numYear.Value = DateTime.Today.Year;
			dtpEntered.Value = DateTime.Today;

			ddHolding.HoldingId = this.Inventory.Holding;
			// Only the year of EventDate is shown; its month and day are dropped here and rebuilt
			// as 1 December on save.
			this.numYear.Value = Inventory.EventDate.Year;
			this.dtpEntered.Value = Inventory.DateEntered;
			this.numSheep.Value = Inventory.Qty;
			this.numGoats.Value = Inventory.Goats;

			this.ActiveControl = ddHolding;
		}

		#endregion

		#region Validation

		/// <summary>
		/// Validate the form.
		/// </summary>
		protected override bool Validation()
		{
			// Read-only users get false straight away, before any errors are cleared or checked.
			if (Dranovio.Common.Restrictions.Authorisation.IsReadOnly())
				return false;
			// Errors from an earlier pass are cleared first so that only the checks run below
			// decide the result.
			ClearAllErrors();

			Holding_Validation();

			return CheckAllValidation();
		}

		/// <summary>
		/// Save the inventory.
		/// </summary>
		protected override void Save()
		{
			this.Status = "Preparing Save";
			Inventory.Holding = ddHolding.HoldingId;
			// For example, year 2023 becomes 1 December 2023, matching the "Inventory on 1st
			// December" header; numYear's 1000–3000 range keeps the date constructor in bounds.
			Inventory.EventDate = new DateTime(numYear.AsInteger, 12, 1);
			Inventory.DateEntered = this.dtpEntered.Value;
			Inventory.Qty = numSheep.AsInteger;
			Inventory.Goats = numGoats.AsInteger;

			using (CyvirenConnection cn = Farm.Connection.DbConnection)
			{
				cn.Open(true);
				this.Status = "Saving Inventory";
				// Update runs between Open(true) and Commit on this connection.
				Inventory.Update();
				cn.Commit();
			}
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Runs as focus leaves the drop-down, so a missing holding is flagged before the whole
		/// form is validated.
		/// </summary>
		private void ddHolding_Validating(object sender, CancelEventArgs e)
		{
			Holding_Validation();
		}

		#endregion

		#region Validation Helper Functions

		private void Holding_Validation()
		{
			// The old error is cleared first, so the shown error always reflects the current
			// selection.
			ClearError(Page.None, ddHolding);
			if(ddHolding.Empty)
				AddError(Page.None, ValidationMessage.MissingSelect("Holding", 0), ddHolding, lblHolding);
		}

		#endregion

		#region Helper Functions

		/// <summary>
		/// Handle enter key for navigation.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			// Wired to the KeyUp event of each editor; the shared NavigateControl decides where
			// focus moves.
			NavigateControl(sender, e);
		}

		#endregion

		#region Dispose / InitializeComponent
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.numGoats = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddHolding = new Dranovio.Contacts.HoldingItems.HoldingDropDown();
            this.dtpEntered = new ValraLin.Controls.Editors.DateEditor();
            this.numYear = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numSheep = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
            this.lblTaggingDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.lblBirthYear = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGoats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEntered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSheep)).BeginInit();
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
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.numGoats);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ddHolding);
            this.panel1.Controls.Add(this.dtpEntered);
            this.panel1.Controls.Add(this.numYear);
            this.panel1.Controls.Add(this.numSheep);
            this.panel1.Controls.Add(this.lblHolding);
            this.panel1.Controls.Add(this.lblTaggingDate);
            this.panel1.Controls.Add(this.lblQty);
            this.panel1.Controls.Add(this.lblBirthYear);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 160);
            this.panel1.TabIndex = 1;
            // 
            // numGoats
            // 
            appearance8.TextHAlignAsString = "Right";
            this.numGoats.Appearance = appearance8;
            this.numGoats.AutoSize = false;
            this.numGoats.Location = new System.Drawing.Point(128, 104);
            this.numGoats.MaxLength = 4;
            this.numGoats.Name = "numGoats";
            this.numGoats.NullText = "(tagging year)";
            appearance9.TextHAlignAsString = "Left";
            this.numGoats.NullTextAppearance = appearance9;
            this.numGoats.Size = new System.Drawing.Size(200, 23);
            this.numGoats.TabIndex = 661;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 662;
            this.ultraLabel1.Text = "Qty Goats:";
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
            // dtpEntered
            // 
            this.dtpEntered.AllowNull = false;
            this.dtpEntered.AutoSize = false;
            this.dtpEntered.DateButtons.Add(dateButton1);
            this.dtpEntered.Location = new System.Drawing.Point(128, 56);
            this.dtpEntered.Name = "dtpEntered";
            this.dtpEntered.NonAutoSizeHeight = 21;
            this.dtpEntered.Size = new System.Drawing.Size(200, 23);
            this.dtpEntered.TabIndex = 2;
            this.dtpEntered.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numYear
            // 
            appearance10.TextHAlignAsString = "Right";
            this.numYear.Appearance = appearance10;
            this.numYear.AsDecimal = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numYear.AutoSize = false;
            this.numYear.Location = new System.Drawing.Point(128, 32);
            this.numYear.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numYear.MaxLength = 4;
            this.numYear.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numYear.Name = "numYear";
            this.numYear.NullText = "(tagging year)";
            appearance11.TextHAlignAsString = "Left";
            this.numYear.NullTextAppearance = appearance11;
            this.numYear.Size = new System.Drawing.Size(200, 23);
            this.numYear.TabIndex = 4;
            this.numYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numSheep
            // 
            appearance12.TextHAlignAsString = "Right";
            this.numSheep.Appearance = appearance12;
            this.numSheep.AutoSize = false;
            this.numSheep.Location = new System.Drawing.Point(128, 80);
            this.numSheep.MaxLength = 4;
            this.numSheep.Name = "numSheep";
            this.numSheep.NullText = "(tagging year)";
            appearance13.TextHAlignAsString = "Left";
            this.numSheep.NullTextAppearance = appearance13;
            this.numSheep.Size = new System.Drawing.Size(200, 23);
            this.numSheep.TabIndex = 3;
            this.numSheep.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            this.lblTaggingDate.Location = new System.Drawing.Point(0, 56);
            this.lblTaggingDate.Name = "lblTaggingDate";
            this.lblTaggingDate.Size = new System.Drawing.Size(120, 23);
            this.lblTaggingDate.StyleSetName = "MandatoryLabel";
            this.lblTaggingDate.TabIndex = 587;
            this.lblTaggingDate.Text = "Date Entered:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 80);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 660;
            this.lblQty.Text = "Qty Sheep:";
            // 
            // lblBirthYear
            // 
            this.lblBirthYear.Location = new System.Drawing.Point(8, 32);
            this.lblBirthYear.Name = "lblBirthYear";
            this.lblBirthYear.Size = new System.Drawing.Size(112, 23);
            this.lblBirthYear.StyleSetName = "MandatoryLabel";
            this.lblBirthYear.TabIndex = 660;
            this.lblBirthYear.Text = "Inventory Year:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Inventory on 1st December";
            // 
            // frmEditInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditInventory";
            this.Text = "Add Annual Inventory";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numGoats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEntered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSheep)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
