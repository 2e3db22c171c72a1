/*
 * Edits one holding as the master for a merge of several holdings into it, and then performs that
 * merge. The constructor loads the master's values into the editors, and it sets each
 * production-type box if the master or any slave has that flag. Validation and the per-field
 * Validating handlers share the same check routines, and the Page constants send each error to its
 * tab. Save copies the editors back onto the master, and then, on one connection, it updates the
 * master, merges the slave ids into it, deletes each slave and commits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

using ValraLin;
using ValraLin.Controls;
using ValraLin.Data.Eartag.Sheep;
using ValraLin.Forms;
using ValraLin.Validation;

using Dranovio.Data.Contacts;
using Dranovio.Data.Db.Farm;
using Dranovio.Data.Sheep;
using Dranovio.Data.Sheep.Enums;

namespace Dranovio.Contacts.HoldingItems
{
	public class frmMergeHolding : EditTabForm
    {
        /// <summary>
        /// Holding that survives the merge; Save overwrites its fields with the editor values.
        /// </summary>
        readonly Holding master;
        /// <summary>
        /// Holdings folded into the master and deleted by Save; it must not be null, since the
        /// constructor reads Count straight away.
        /// </summary>
        readonly List<Holding> slaves;
        
        #region Constructor

        public frmMergeHolding(Holding master, List<Holding> slaves)
        {
            InitializeComponent();

            this.master = master;
            this.slaves = slaves;

            // The count includes the master, so two slaves give "3 Holdings".
            SetHeader("Merge Holdings", (slaves.Count + 1) + " Holdings");

            ddSpecies.Populate(Species.ValuePairs(true));
            
            // Capture the details which are to be merged.
            txtLocationName.Text = master.HoldingName;
            // The editor is loaded through Formatted, but Save reads it back through Clean.
            txtHoldingNumber.Formatted = master.HoldingNumber;
            txtAddress.Text = master.Address;
            txtPostcode.Text = master.Postcode;
            txtSheepRegisteredKeeper.Text = master.SheepRegisterKeeper;
            txtSheepFlockNumber.Text = master.SheepFlockNumber;
            txtSheepAdditionalIdentifiers.Text = master.SheepAdditionalIdentifiers;
            ddSpecies.Value = master.SheepSpecies;
            txtSheepKeeperAddress.Text = master.SheepKeeperAddress;
            chkSheepMeat.Checked = master.SheepMeat;
            chkSheepWool.Checked = master.SheepWool;
            chkSheepDairy.Checked = master.SheepDairy;
            chkSheepBreeding.Checked = master.SheepBreeding;
            chkSheepOther.Checked = master.SheepOtherUse;

            // Only the production flags are combined: a box ends up checked if the master or any
            // slave has it set. Slave text fields are not carried over, and the user can still
            // clear a box before saving.
            foreach(Holding item in slaves)
            {
                if (item.SheepMeat) chkSheepMeat.Checked = true;
                if (item.SheepWool) chkSheepWool.Checked = true;
                if (item.SheepDairy) chkSheepDairy.Checked = true;
                if (item.SheepBreeding) chkSheepBreeding.Checked = true;
                if (item.SheepOtherUse) chkSheepOther.Checked = true;
            }

            ActiveControl = txtLocationName;
        }
		#endregion

        #region Validation and Saving
       
        /// <summary>
        /// All errors are cleared and every check runs again, so an error that has since been fixed
        /// does not stay. CheckAllValidation then reports whether any error is left.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            LocationName_Validation();
            HoldingNumber_Validation();
            SheepFlockNumber_Validation();
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            master.HoldingName = txtLocationName.Text;
            master.HoldingNumber = txtHoldingNumber.Clean;
            master.Address = txtAddress.Text;
            master.Postcode = txtPostcode.Text;
            master.SheepRegisterKeeper = txtSheepRegisteredKeeper.Text;
            master.SheepFlockNumber = txtSheepFlockNumber.Text;
            master.SheepOtherUse = chkSheepOther.Checked;
            master.SheepAdditionalIdentifiers = txtSheepAdditionalIdentifiers.Text;
            master.SheepSpecies = ddSpecies.Value;
            master.SheepKeeperAddress = txtSheepKeeperAddress.Text;
            master.SheepMeat = chkSheepMeat.Checked;
            master.SheepWool = chkSheepWool.Checked;
            master.SheepDairy = chkSheepDairy.Checked;
            master.SheepBreeding = chkSheepBreeding.Checked;

            // Every change to the master has been made in memory before the connection opens.
            using(var conn = Connection.DbConnection)
            {
                // The work below is committed only by the Commit call at the end. If any step
                // throws, that call is not reached.
                conn.Open(true);
                Status = "Merging Holdings";

                // The master is written before Merge is called with its id.
                master.Update();
                // The slave ids are passed as a lazy Select over the slaves list.
                HoldingFactory.Merge(master.HoldingId, slaves.Select(item => item.HoldingId));
                foreach (Holding item in slaves)
                {
                    // Each slave has Delete called and then Update, and only after Merge has run
                    // for all of them.
                    item.Delete();
                    item.Update();
                }

                conn.Commit();
            }
         }

        #endregion

        #region Control Validation

        /// <summary>
        /// This and the two handlers below run the same checks as Validation when focus leaves the
        /// field. They never set e.Cancel, so focus is not held on a field with a bad value.
        /// </summary>
        private void txtLocationName_Validating(object sender, CancelEventArgs e)
        {
            LocationName_Validation();
        }

        private void txtHoldingNumber_Validating(object sender, CancelEventArgs e)
        {
            HoldingNumber_Validation();
        }

        private void txtSheepFlockNumber_Validating(object sender, CancelEventArgs e)
        {
            SheepFlockNumber_Validation();
        }
        #endregion

        #region Specific Validation Routines

        private void LocationName_Validation()
        {
            // The error is cleared first, so correcting the field removes the message the next
            // time this runs.
            ClearError(Page.BasicDetails, txtLocationName);
            if (txtLocationName.Empty()) AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Holding name", Page.BasicDetails), txtLocationName, lblContactName);
        }

        private void HoldingNumber_Validation()
        {
            ClearError(Page.BasicDetails, txtHoldingNumber);
            if (txtHoldingNumber.Empty()) AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Holding number", Page.BasicDetails), txtHoldingNumber, lblHoldingNumber);
        }

        private void SheepFlockNumber_Validation()
        {
            // The flock number is optional. It is checked against EartagParser.CheckFlockMark only
            // when something has been entered.
            ClearError(Page.Livestock, txtSheepFlockNumber);
            // Check the flock mark
            if (!txtSheepFlockNumber.Empty() && !EartagParser.CheckFlockMark(txtSheepFlockNumber.Text))
                AddError(Page.Livestock, new ValidationItem("Incorrect flock mark format, should be UK NNNNNN", Page.Livestock), txtSheepFlockNumber, lblSheepFlockNumber);
        }

        /// <summary>
        /// Attached to the KeyUp event of most editors and check boxes, and passes the key to the
        /// base NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion
        #region Page Assignment

        /// <summary>
        /// Tab indices used by AddError and ClearError. BasicDetails covers the holding name and
        /// number, and Livestock covers the flock number.
        /// </summary>
        static class Page
        {
            public const int BasicDetails = 0;
            public const int Livestock = 1;
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLocationName;
        private ValraLin.Controls.Editors.HoldingEditor txtHoldingNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostcode;
        private Infragistics.Win.Misc.UltraLabel lblContactName;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel lblSheepFlockNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepRegisteredKeeper;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepFlockNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepAdditionalIdentifiers;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.DropDowns.IntDropDown ddSpecies;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepKeeperAddress;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepMeat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepWool;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepDairy;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepBreeding;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepOther;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null check prevents a
            // NullReferenceException.
            if (disposing && (components != null))
            {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Adds the Livestock and Production Type tabs to the inherited tbcTabs and places the
        /// holding details on ultraTabPageControl1. Only the location name, holding number and
        /// flock number fields have a Validating handler attached.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab tabLivestock = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tabProductionType = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance keeperAddressAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance identifiersAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance addressAppearance = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ddSpecies = new ValraLin.Controls.DropDowns.IntDropDown();
            this.txtSheepKeeperAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSheepAdditionalIdentifiers = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSheepFlockNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtSheepRegisteredKeeper = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSheepFlockNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSheepMeat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSheepWool = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSheepDairy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSheepBreeding = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSheepOther = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.txtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtLocationName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblContactName = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSpecies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepKeeperAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepAdditionalIdentifiers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepRegisteredKeeper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepFlockNumber)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepMeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepWool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepDairy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepBreeding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepOther)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 332);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 332);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Size = new System.Drawing.Size(368, 359);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            tabLivestock.Key = "Livestock";
            tabLivestock.TabPage = this.ultraTabPageControl2;
            tabLivestock.Text = "Livestock";
            tabProductionType.Key = "ProductionType";
            tabProductionType.TabPage = this.ultraTabPageControl3;
            tabProductionType.Text = "Production Type";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tabLivestock,
            tabProductionType});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.Location = new System.Drawing.Point(178, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 407);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel4);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader4);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 332);
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel4.ClientArea.Controls.Add(this.ddSpecies);
            this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepKeeperAddress);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepAdditionalIdentifiers);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblSheepFlockNumber);
            this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepRegisteredKeeper);
            this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepFlockNumber);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(364, 248);
            this.ultraPanel4.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 120);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 17);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 660;
            this.ultraLabel3.Text = "Keeper Address:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(32, 136);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 661;
            this.ultraLabel6.Text = "(if different)";
            // 
            // ddSpecies
            // 
            this.ddSpecies.AutoSize = false;
            this.ddSpecies.DefaultValue = 0;
            this.ddSpecies.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddSpecies.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddSpecies.Location = new System.Drawing.Point(128, 96);
            this.ddSpecies.Name = "ddSpecies";
            this.ddSpecies.Size = new System.Drawing.Size(200, 23);
            this.ddSpecies.TabIndex = 4;
            this.ddSpecies.Value = 0;
            this.ddSpecies.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtSheepKeeperAddress
            // 
            this.txtSheepKeeperAddress.AcceptsReturn = true;
            keeperAddressAppearance.TextVAlignAsString = "Top";
            this.txtSheepKeeperAddress.Appearance = keeperAddressAppearance;
            this.txtSheepKeeperAddress.AutoSize = false;
            this.txtSheepKeeperAddress.Location = new System.Drawing.Point(128, 120);
            this.txtSheepKeeperAddress.MaxLength = 3000;
            this.txtSheepKeeperAddress.Multiline = true;
            this.txtSheepKeeperAddress.Name = "txtSheepKeeperAddress";
            this.txtSheepKeeperAddress.Size = new System.Drawing.Size(200, 119);
            this.txtSheepKeeperAddress.TabIndex = 5;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 96);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 659;
            this.ultraLabel4.Text = "Species:";
            // 
            // txtSheepAdditionalIdentifiers
            // 
            this.txtSheepAdditionalIdentifiers.AcceptsReturn = true;
            identifiersAppearance.TextVAlignAsString = "Top";
            this.txtSheepAdditionalIdentifiers.Appearance = identifiersAppearance;
            this.txtSheepAdditionalIdentifiers.AutoSize = false;
            this.txtSheepAdditionalIdentifiers.Location = new System.Drawing.Point(128, 56);
            this.txtSheepAdditionalIdentifiers.MaxLength = 3000;
            this.txtSheepAdditionalIdentifiers.Multiline = true;
            this.txtSheepAdditionalIdentifiers.Name = "txtSheepAdditionalIdentifiers";
            this.txtSheepAdditionalIdentifiers.Size = new System.Drawing.Size(200, 39);
            this.txtSheepAdditionalIdentifiers.TabIndex = 3;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 32);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 603;
            this.ultraLabel2.Text = "Additional Identifiers:";
            // 
            // lblSheepFlockNumber
            // 
            this.lblSheepFlockNumber.Location = new System.Drawing.Point(16, 32);
            this.lblSheepFlockNumber.Name = "lblSheepFlockNumber";
            this.lblSheepFlockNumber.Size = new System.Drawing.Size(104, 23);
            this.lblSheepFlockNumber.StyleSetName = "OptionalLabel";
            this.lblSheepFlockNumber.TabIndex = 590;
            this.lblSheepFlockNumber.Text = "Flock Number:";
            // 
            // txtSheepRegisteredKeeper
            // 
            this.txtSheepRegisteredKeeper.AutoSize = false;
            this.txtSheepRegisteredKeeper.Location = new System.Drawing.Point(128, 8);
            this.txtSheepRegisteredKeeper.MaxLength = 50;
            this.txtSheepRegisteredKeeper.Name = "txtSheepRegisteredKeeper";
            this.txtSheepRegisteredKeeper.Size = new System.Drawing.Size(200, 23);
            this.txtSheepRegisteredKeeper.TabIndex = 1;
            this.txtSheepRegisteredKeeper.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtSheepFlockNumber
            // 
            this.txtSheepFlockNumber.AutoSize = false;
            this.txtSheepFlockNumber.Location = new System.Drawing.Point(128, 32);
            this.txtSheepFlockNumber.MaxLength = 9;
            this.txtSheepFlockNumber.Name = "txtSheepFlockNumber";
            this.txtSheepFlockNumber.Size = new System.Drawing.Size(200, 23);
            this.txtSheepFlockNumber.TabIndex = 2;
            this.txtSheepFlockNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtSheepFlockNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtSheepFlockNumber_Validating);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(-8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 589;
            this.ultraLabel1.Text = "Registered Keeper:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader4.TabIndex = 657;
            this.dialogSectionHeader4.Title = "Sheep";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl3.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(364, 332);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel18);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkSheepMeat);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkSheepWool);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkSheepDairy);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel19);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel20);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel21);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkSheepBreeding);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel22);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkSheepOther);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(364, 128);
            this.ultraPanel1.TabIndex = 663;
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(24, 8);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.TabIndex = 594;
            this.ultraLabel18.Text = "Meat:";
            // 
            // chkSheepMeat
            // 
            this.chkSheepMeat.Location = new System.Drawing.Point(136, 8);
            this.chkSheepMeat.Name = "chkSheepMeat";
            this.chkSheepMeat.Size = new System.Drawing.Size(24, 23);
            this.chkSheepMeat.TabIndex = 1;
            this.chkSheepMeat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkSheepWool
            // 
            this.chkSheepWool.Location = new System.Drawing.Point(136, 32);
            this.chkSheepWool.Name = "chkSheepWool";
            this.chkSheepWool.Size = new System.Drawing.Size(24, 23);
            this.chkSheepWool.TabIndex = 2;
            this.chkSheepWool.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkSheepDairy
            // 
            this.chkSheepDairy.Location = new System.Drawing.Point(136, 56);
            this.chkSheepDairy.Name = "chkSheepDairy";
            this.chkSheepDairy.Size = new System.Drawing.Size(24, 23);
            this.chkSheepDairy.TabIndex = 3;
            this.chkSheepDairy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(24, 32);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel19.StyleSetName = "OptionalLabel";
            this.ultraLabel19.TabIndex = 595;
            this.ultraLabel19.Text = "Wool:";
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel20.StyleSetName = "OptionalLabel";
            this.ultraLabel20.TabIndex = 596;
            this.ultraLabel20.Text = "Dairy:";
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Location = new System.Drawing.Point(24, 104);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel21.StyleSetName = "OptionalLabel";
            this.ultraLabel21.TabIndex = 600;
            this.ultraLabel21.Text = "Other Use:";
            // 
            // chkSheepBreeding
            // 
            this.chkSheepBreeding.Location = new System.Drawing.Point(136, 80);
            this.chkSheepBreeding.Name = "chkSheepBreeding";
            this.chkSheepBreeding.Size = new System.Drawing.Size(24, 23);
            this.chkSheepBreeding.TabIndex = 4;
            this.chkSheepBreeding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(24, 80);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel22.StyleSetName = "OptionalLabel";
            this.ultraLabel22.TabIndex = 599;
            this.ultraLabel22.Text = "Breeding:";
            // 
            // chkSheepOther
            // 
            this.chkSheepOther.Location = new System.Drawing.Point(136, 104);
            this.chkSheepOther.Name = "chkSheepOther";
            this.chkSheepOther.Size = new System.Drawing.Size(24, 23);
            this.chkSheepOther.TabIndex = 5;
            this.chkSheepOther.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader1.TabIndex = 664;
            this.dialogSectionHeader1.Title = "Production Type";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtLocationName);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtHoldingNumber);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblHoldingNumber);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtPostcode);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblContactName);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(364, 256);
            this.ultraPanel2.TabIndex = 2;
            // 
            // txtAddress
            // 
            this.txtAddress.AcceptsReturn = true;
            addressAppearance.TextVAlignAsString = "Top";
            this.txtAddress.Appearance = addressAppearance;
            this.txtAddress.AutoSize = false;
            this.txtAddress.Location = new System.Drawing.Point(128, 56);
            this.txtAddress.MaxLength = 3000;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(200, 119);
            this.txtAddress.TabIndex = 3;
            // 
            // txtLocationName
            // 
            this.txtLocationName.AutoSize = false;
            this.txtLocationName.Location = new System.Drawing.Point(128, 8);
            this.txtLocationName.MaxLength = 40;
            this.txtLocationName.Name = "txtLocationName";
            this.txtLocationName.Size = new System.Drawing.Size(200, 23);
            this.txtLocationName.TabIndex = 1;
            this.txtLocationName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtLocationName.Validating += new System.ComponentModel.CancelEventHandler(this.txtLocationName_Validating);
            // 
            // txtHoldingNumber
            // 
            this.txtHoldingNumber.AllowEmptyString = true;
            this.txtHoldingNumber.AutoSize = false;
            this.txtHoldingNumber.Location = new System.Drawing.Point(128, 32);
            this.txtHoldingNumber.MaxLength = 11;
            this.txtHoldingNumber.Name = "txtHoldingNumber";
            this.txtHoldingNumber.Size = new System.Drawing.Size(200, 23);
            this.txtHoldingNumber.TabIndex = 2;
            this.txtHoldingNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtHoldingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtHoldingNumber_Validating);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(16, 176);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 590;
            this.ultraLabel13.Text = "Postcode:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 589;
            this.ultraLabel12.Text = "Address:";
            // 
            // lblHoldingNumber
            // 
            this.lblHoldingNumber.Location = new System.Drawing.Point(0, 32);
            this.lblHoldingNumber.Name = "lblHoldingNumber";
            this.lblHoldingNumber.Size = new System.Drawing.Size(120, 23);
            this.lblHoldingNumber.StyleSetName = "MandatoryLabel";
            this.lblHoldingNumber.TabIndex = 588;
            this.lblHoldingNumber.Text = "Holding Number:";
            // 
            // txtPostcode
            // 
            this.txtPostcode.AutoSize = false;
            this.txtPostcode.Location = new System.Drawing.Point(128, 176);
            this.txtPostcode.MaxLength = 10;
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Size = new System.Drawing.Size(200, 23);
            this.txtPostcode.TabIndex = 4;
            this.txtPostcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblContactName
            // 
            this.lblContactName.Location = new System.Drawing.Point(8, 8);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(112, 23);
            this.lblContactName.StyleSetName = "MandatoryLabel";
            this.lblContactName.TabIndex = 587;
            this.lblContactName.Text = "Holding Name:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(364, 24);
            this.hdrPedigree.TabIndex = 626;
            this.hdrPedigree.Title = "Holding details";
            this.hdrPedigree.TopLine = false;
            // 
            // frmMergeHolding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(368, 503);
            this.Name = "frmMergeHolding";
            this.Text = "Merge Holdings";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSpecies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepKeeperAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepAdditionalIdentifiers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepRegisteredKeeper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepFlockNumber)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepMeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepWool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepDairy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepBreeding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepOther)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
	}
}
