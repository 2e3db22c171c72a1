namespace Dranovio.Contacts.HoldingItems
{
	partial class frmAddHolding
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.txtHoldingName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
			this.txtPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblContactName = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.summaryBox = new ValraLin.Controls.SummaryBox();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlLivestock = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ddSpecies = new ValraLin.Controls.DropDowns.IntDropDown();
			this.txtSheepKeeperAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtSheepAdditionalIdentifiers = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblSheepFlockNumber = new Infragistics.Win.Misc.UltraLabel();
			this.txtSheepRegisteredKeeper = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtSheepFlockNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlSheepProductionType = new Infragistics.Win.Misc.UltraPanel();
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
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtHoldingName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).BeginInit();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			this.pnlLivestock.ClientArea.SuspendLayout();
			this.pnlLivestock.SuspendLayout();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddSpecies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSheepKeeperAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSheepAdditionalIdentifiers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSheepRegisteredKeeper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSheepFlockNumber)).BeginInit();
			this.pnlSheepProductionType.ClientArea.SuspendLayout();
			this.pnlSheepProductionType.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSheepMeat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSheepWool)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSheepDairy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSheepBreeding)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSheepOther)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 414);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 415);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 151;
			this.pnlBasicDetails.Tag = "1";
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.txtHoldingName);
			this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress);
			this.ultraPanel2.ClientArea.Controls.Add(this.txtHoldingNumber);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel13);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel12);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblHoldingNumber);
			this.ultraPanel2.ClientArea.Controls.Add(this.txtPostcode);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblContactName);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 232);
			this.ultraPanel2.TabIndex = 2;
			// 
			// txtHoldingName
			// 
			this.txtHoldingName.AutoSize = false;
			this.txtHoldingName.Location = new System.Drawing.Point(128, 8);
			this.txtHoldingName.MaxLength = 40;
			this.txtHoldingName.Name = "txtHoldingName";
			this.txtHoldingName.Size = new System.Drawing.Size(200, 23);
			this.txtHoldingName.TabIndex = 1;
			this.txtHoldingName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.txtHoldingName.Validating += new System.ComponentModel.CancelEventHandler(this.txtLocationName_Validating);
			// 
			// txtAddress
			// 
			appearance1.TextVAlignAsString = "Top";
			this.txtAddress.Appearance = appearance1;
			this.txtAddress.AutoSize = false;
			this.txtAddress.Location = new System.Drawing.Point(128, 56);
			this.txtAddress.MaxLength = 40;
			this.txtAddress.Multiline = true;
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(200, 119);
			this.txtAddress.TabIndex = 3;
			this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
			this.txtPostcode.TabIndex = 8;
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
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 622;
			this.hdrPedigree.Title = "Enter holding details";
			// 
			// pnlSummary
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(368, 415);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 155;
			this.pnlSummary.TabStop = false;
			this.pnlSummary.Tag = "1";
			this.pnlSummary.Visible = false;
			// 
			// summaryBox
			// 
			this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.summaryBox.Location = new System.Drawing.Point(0, 24);
			this.summaryBox.Name = "summaryBox";
			this.summaryBox.Qty = "1";
			this.summaryBox.QtyFontSize = 20F;
			this.summaryBox.Size = new System.Drawing.Size(368, 87);
			this.summaryBox.TabIndex = 636;
			this.summaryBox.Unit = "holding";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 635;
			this.dialogSectionHeader2.Title = "Summary";
			// 
			// pnlLivestock
			// 
			this.pnlLivestock.ClientArea.Controls.Add(this.ultraPanel4);
			this.pnlLivestock.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.pnlLivestock.Location = new System.Drawing.Point(0, 48);
			this.pnlLivestock.Name = "pnlLivestock";
			this.pnlLivestock.Size = new System.Drawing.Size(368, 415);
			this.pnlLivestock.StyleSetName = "DialogPanel";
			this.pnlLivestock.TabIndex = 156;
			this.pnlLivestock.Tag = "1";
			this.pnlLivestock.Visible = false;
			// 
			// ultraPanel4
			// 
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel6);
			this.ultraPanel4.ClientArea.Controls.Add(this.ddSpecies);
			this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepKeeperAddress);
			this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepAdditionalIdentifiers);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel4.ClientArea.Controls.Add(this.lblSheepFlockNumber);
			this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepRegisteredKeeper);
			this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepFlockNumber);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel10);
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel4.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(368, 248);
			this.ultraPanel4.TabIndex = 1;
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(32, 136);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(80, 23);
			this.ultraLabel6.StyleSetName = "GrayNoteLabel";
			this.ultraLabel6.TabIndex = 651;
			this.ultraLabel6.Text = "(if different)";
			// 
			// ddSpecies
			// 
			this.ddSpecies.AutoSize = false;
			this.ddSpecies.DefaultValue = 0;
			this.ddSpecies.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
			this.ddSpecies.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ddSpecies.Location = new System.Drawing.Point(128, 96);
			this.ddSpecies.Name = "ddSpecies";
			this.ddSpecies.Size = new System.Drawing.Size(200, 23);
			this.ddSpecies.TabIndex = 4;
			this.ddSpecies.Value = 0;
			// 
			// txtSheepKeeperAddress
			// 
			this.txtSheepKeeperAddress.AcceptsReturn = true;
			appearance2.TextVAlignAsString = "Top";
			this.txtSheepKeeperAddress.Appearance = appearance2;
			this.txtSheepKeeperAddress.AutoSize = false;
			this.txtSheepKeeperAddress.Location = new System.Drawing.Point(128, 120);
			this.txtSheepKeeperAddress.MaxLength = 3000;
			this.txtSheepKeeperAddress.Multiline = true;
			this.txtSheepKeeperAddress.Name = "txtSheepKeeperAddress";
			this.txtSheepKeeperAddress.Size = new System.Drawing.Size(200, 119);
			this.txtSheepKeeperAddress.TabIndex = 5;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(0, 120);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(120, 17);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 601;
			this.ultraLabel3.Text = "Keeper Address:";
			// 
			// txtSheepAdditionalIdentifiers
			// 
			this.txtSheepAdditionalIdentifiers.AcceptsReturn = true;
			appearance3.TextVAlignAsString = "Top";
			this.txtSheepAdditionalIdentifiers.Appearance = appearance3;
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
			this.ultraLabel2.TabIndex = 601;
			this.ultraLabel2.Text = "Additional Identifiers:";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(16, 96);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 590;
			this.ultraLabel1.Text = "Species:";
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
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(-8, 8);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(128, 23);
			this.ultraLabel10.StyleSetName = "OptionalLabel";
			this.ultraLabel10.TabIndex = 589;
			this.ultraLabel10.Text = "Registered Keeper:";
			// 
			// dialogSectionHeader4
			// 
			this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader4.Name = "dialogSectionHeader4";
			this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader4.TabIndex = 653;
			this.dialogSectionHeader4.Title = "Sheep";
			// 
			// pnlSheepProductionType
			// 
			this.pnlSheepProductionType.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlSheepProductionType.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlSheepProductionType.Location = new System.Drawing.Point(0, 48);
			this.pnlSheepProductionType.Name = "pnlSheepProductionType";
			this.pnlSheepProductionType.Size = new System.Drawing.Size(368, 415);
			this.pnlSheepProductionType.StyleSetName = "DialogPanel";
			this.pnlSheepProductionType.TabIndex = 678;
			this.pnlSheepProductionType.TabStop = false;
			this.pnlSheepProductionType.Tag = "1";
			this.pnlSheepProductionType.Visible = false;
			// 
			// ultraPanel1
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
			this.ultraPanel1.Size = new System.Drawing.Size(368, 128);
			this.ultraPanel1.TabIndex = 656;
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
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 657;
			this.dialogSectionHeader1.Title = "Production Type";
			// 
			// frmAddHolding
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 510);
			this.Controls.Add(this.pnlLivestock);
			this.Controls.Add(this.pnlBasicDetails);
			this.Controls.Add(this.pnlSheepProductionType);
			this.Controls.Add(this.pnlSummary);
			this.Name = "frmAddHolding";
			this.Text = "Add Holding";
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlSheepProductionType, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.Controls.SetChildIndex(this.pnlLivestock, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtHoldingName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).EndInit();
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.pnlLivestock.ClientArea.ResumeLayout(false);
			this.pnlLivestock.ResumeLayout(false);
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddSpecies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSheepKeeperAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSheepAdditionalIdentifiers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSheepRegisteredKeeper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSheepFlockNumber)).EndInit();
			this.pnlSheepProductionType.ClientArea.ResumeLayout(false);
			this.pnlSheepProductionType.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSheepMeat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSheepWool)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSheepDairy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSheepBreeding)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSheepOther)).EndInit();
			this.ResumeLayout(false);

		}

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostcode;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtHoldingName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
		private Infragistics.Win.Misc.UltraLabel lblContactName;
		private ValraLin.Controls.Editors.HoldingEditor txtHoldingNumber;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraPanel pnlLivestock;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private Infragistics.Win.Misc.UltraLabel lblSheepFlockNumber;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepRegisteredKeeper;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepFlockNumber;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepAdditionalIdentifiers;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private ValraLin.Controls.DropDowns.IntDropDown ddSpecies;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepKeeperAddress;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraPanel pnlSheepProductionType;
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
		private ValraLin.Controls.SummaryBox summaryBox;
	}
}
