/*
 * A dialog that records one annual stock count for a holding: the user picks a holding, an
 * inventory year, an entry date, and sheep and goat counts. The constructor defaults the year and
 * entry date to today and preselects the holding when the dropdown offers exactly one. The only
 * check is that a holding is selected; it runs when the dropdown loses focus and inside the
 * Validation override. Save builds a new Inventory from the controls and writes it inside an
 * opened connection, then commits, leaving the record in the public Inventory field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using ValraLin.Data;
using ValraLin.Validation;

using Dranovio.Contacts.HoldingItems;
using Dranovio.Data;
using Dranovio.Data.Db;
using Dranovio.Data.Contacts;
using Dranovio.Data.Sheep;

namespace Dranovio.Sheep.InventoryItems
{
    /// <summary>
    /// Summary description for frmAddInventory.
    /// </summary>
    public class frmAddInventory : ValraLin.Forms.EditForm
    {
        private ValraLin.Controls.Editors.DateEditor dtpEntered;
        private ValraLin.Controls.NumberEditors.NumberEditor numYear;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel lblBirthYear;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel lblTaggingDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.NumberEditors.NumberEditor numSheep;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private Infragistics.Win.Misc.UltraLabel lblHolding;
        private HoldingDropDown ddHolding;
        private ValraLin.Controls.NumberEditors.NumberEditor numGoats;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Stays null until Save runs; afterwards it holds the record that was just written, so
        /// callers can read it once the dialog closes.
        /// </summary>
        public Inventory Inventory;
        
        private System.ComponentModel.IContainer components = null;

        public frmAddInventory()
        {
            InitializeComponent();
            this.SetHeader("Add Annual Inventory");
            numYear.Value = DateTime.Today.Year;
            this.dtpEntered.Value = DateTime.Today;
            // With several holdings nothing is preselected, so the user must choose and
            // Holding_Validation reports an empty selection.
            if (this.ddHolding.Count == 1)
            {
                this.ddHolding.SelectFirst();
            }
            this.ActiveControl = this.ddHolding;            
        }

        /// <summary>
        /// Clears every error first so messages from earlier attempts do not linger, then reruns
        /// the holding check and returns the combined result. The year, date and counts are not
        /// checked here.
        /// </summary>
        protected override bool Validation()
        {
            // clear current errors
            ClearAllErrors();

            // add errors to error collection
            Holding_Validation();
            return CheckAllValidation();
        }       

        protected override void Save()
        {
            this.Status = "Preparing Save";

            this.Inventory = new Inventory();
            this.Inventory.Holding = this.ddHolding.HoldingId;
            // The event date is always 1 December of the chosen year, matching the header title;
            // year 2023 gives 2023-12-01. numYear's 1000–3000 limits keep this constructor
            // argument inside DateTime's range.
            this.Inventory.EventDate = new DateTime(this.numYear.AsInteger, 12, 1);
            this.Inventory.DateEntered = this.dtpEntered.Value;
            this.Inventory.Qty = this.numSheep.AsInteger;
            this.Inventory.Goats = this.numGoats.AsInteger;
            
            using (CyvirenConnection cn = Farm.Connection.DbConnection)
            {
                // Update runs only after the connection is opened; if it throws, Commit is skipped
                // and the using block still disposes the connection.
                cn.Open(true);

                this.Status = "Saving Inventory";
                this.Inventory.Update();

                cn.Commit();
            }
        }
        #region Validating Events

        /// <summary>
        /// Validate Holding Selection
        /// </summary>
        private void ddHolding_Validating(object sender, CancelEventArgs e)
        {
            Holding_Validation();
        }
        #endregion

        #region Validation Functions

        #region Holding
        /// <summary>
        /// Perform validation on the Holding field
        /// </summary>
        private void Holding_Validation()
        {
            // clear errors
            ClearError(Page.None, this.ddHolding);

            // The error is cleared just before this check, so a corrected selection removes the
            // old message.
            if (this.ddHolding.Empty)
            {
                AddError(Page.None, ValidationMessage.MissingSelect("Holding", 0), this.ddHolding, this.lblHolding);
            }
        }
        #endregion

        #endregion

        #region Navigation

        /// <summary>
        /// Shared KeyUp handler for the dropdown and the editors, handing each key to the base
        /// form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion
        #region Designer Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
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
            // 
            // pnlButtons.ClientArea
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
            appearance1.TextHAlignAsString = "Right";
            this.numGoats.Appearance = appearance1;
            this.numGoats.AutoSize = false;
            this.numGoats.Location = new System.Drawing.Point(128, 104);
            this.numGoats.MaxLength = 4;
            this.numGoats.Name = "numGoats";
            this.numGoats.NullText = "(tagging year)";
            appearance2.TextHAlignAsString = "Left";
            this.numGoats.NullTextAppearance = appearance2;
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
            this.dtpEntered.DateButtons.Add(dateButton1);
            this.dtpEntered.AutoSize = false;
            this.dtpEntered.Location = new System.Drawing.Point(128, 56);
            this.dtpEntered.Name = "dtpEntered";
            this.dtpEntered.NonAutoSizeHeight = 21;
            this.dtpEntered.Size = new System.Drawing.Size(200, 23);
            this.dtpEntered.TabIndex = 2;
            this.dtpEntered.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numYear
            // 
            appearance3.TextHAlignAsString = "Right";
            this.numYear.Appearance = appearance3;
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
            appearance4.TextHAlignAsString = "Left";
            this.numYear.NullTextAppearance = appearance4;
            this.numYear.Size = new System.Drawing.Size(200, 23);
            this.numYear.TabIndex = 4;
            this.numYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numSheep
            // 
            appearance5.TextHAlignAsString = "Right";
            this.numSheep.Appearance = appearance5;
            this.numSheep.AutoSize = false;
            this.numSheep.Location = new System.Drawing.Point(128, 80);
            this.numSheep.MaxLength = 4;
            this.numSheep.Name = "numSheep";
            this.numSheep.NullText = "(tagging year)";
            appearance6.TextHAlignAsString = "Left";
            this.numSheep.NullTextAppearance = appearance6;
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
            // frmAddInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddInventory";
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
