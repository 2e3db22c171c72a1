namespace Dranovio.Membership
{
    partial class frmSubscribe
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubscribe));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTelephone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtForename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSurname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
            this.txtBusinessName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlBusiness = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.lblEmail = new Infragistics.Win.Misc.UltraLabel();
            this.lblPostcode = new Infragistics.Win.Misc.UltraLabel();
            this.lblAddress1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblBusinessName = new Infragistics.Win.Misc.UltraLabel();
            this.lblTelephone = new Infragistics.Win.Misc.UltraLabel();
            this.lblGreen = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.lblTerms = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.chkTerms = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.picLogo2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblPleaseTick = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlCustomerType = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.optExisting = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.lblThankyou = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblNext = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.LinkToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlActivation = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.txtActivationCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picLogo3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessName)).BeginInit();
            this.pnlBusiness.ClientArea.SuspendLayout();
            this.pnlBusiness.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTerms)).BeginInit();
            this.pnlCustomerType.ClientArea.SuspendLayout();
            this.pnlCustomerType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optExisting)).BeginInit();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.pnlActivation.ClientArea.SuspendLayout();
            this.pnlActivation.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivationCode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 414);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // txtEmail
            // 
            this.txtEmail.AutoSize = false;
            this.txtEmail.Location = new System.Drawing.Point(128, 368);
            this.txtEmail.MaxLength = 150;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 23);
            this.txtEmail.TabIndex = 13;
            this.txtEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmail_Validating);
            // 
            // txtTelephone
            // 
            this.txtTelephone.AutoSize = false;
            this.txtTelephone.Location = new System.Drawing.Point(128, 344);
            this.txtTelephone.MaxLength = 150;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(200, 23);
            this.txtTelephone.TabIndex = 12;
            this.txtTelephone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtTelephone.Validating += new System.ComponentModel.CancelEventHandler(this.txtTelephone_Validating);
            // 
            // txtPostcode
            // 
            this.txtPostcode.AutoSize = false;
            this.txtPostcode.Location = new System.Drawing.Point(128, 312);
            this.txtPostcode.MaxLength = 150;
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Size = new System.Drawing.Size(200, 23);
            this.txtPostcode.TabIndex = 11;
            this.txtPostcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtPostcode.Validating += new System.ComponentModel.CancelEventHandler(this.txtPostcode_Validating);
            // 
            // txtAddress5
            // 
            this.txtAddress5.AutoSize = false;
            this.txtAddress5.Location = new System.Drawing.Point(128, 288);
            this.txtAddress5.MaxLength = 150;
            this.txtAddress5.Name = "txtAddress5";
            this.txtAddress5.Size = new System.Drawing.Size(200, 23);
            this.txtAddress5.TabIndex = 10;
            this.txtAddress5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress4
            // 
            this.txtAddress4.AutoSize = false;
            this.txtAddress4.Location = new System.Drawing.Point(128, 264);
            this.txtAddress4.MaxLength = 150;
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Size = new System.Drawing.Size(200, 23);
            this.txtAddress4.TabIndex = 9;
            this.txtAddress4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress3
            // 
            this.txtAddress3.AutoSize = false;
            this.txtAddress3.Location = new System.Drawing.Point(128, 240);
            this.txtAddress3.MaxLength = 150;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(200, 23);
            this.txtAddress3.TabIndex = 8;
            this.txtAddress3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress2
            // 
            this.txtAddress2.AutoSize = false;
            this.txtAddress2.Location = new System.Drawing.Point(128, 216);
            this.txtAddress2.MaxLength = 150;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(200, 23);
            this.txtAddress2.TabIndex = 7;
            this.txtAddress2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress1
            // 
            this.txtAddress1.AutoSize = false;
            this.txtAddress1.Location = new System.Drawing.Point(128, 192);
            this.txtAddress1.MaxLength = 150;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(200, 23);
            this.txtAddress1.TabIndex = 6;
            this.txtAddress1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtAddress1.Validating += new System.ComponentModel.CancelEventHandler(this.txtAddress1_Validating);
            // 
            // txtForename
            // 
            this.txtForename.AutoSize = false;
            this.txtForename.Location = new System.Drawing.Point(128, 144);
            this.txtForename.MaxLength = 150;
            this.txtForename.Name = "txtForename";
            this.txtForename.Size = new System.Drawing.Size(200, 23);
            this.txtForename.TabIndex = 4;
            this.txtForename.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtSurname
            // 
            this.txtSurname.AutoSize = false;
            this.txtSurname.Location = new System.Drawing.Point(128, 168);
            this.txtSurname.MaxLength = 150;
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(200, 23);
            this.txtSurname.TabIndex = 5;
            this.txtSurname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtHoldingNumber
            // 
            this.txtHoldingNumber.AllowEmptyString = true;
            this.txtHoldingNumber.AutoSize = false;
            this.txtHoldingNumber.Location = new System.Drawing.Point(128, 120);
            this.txtHoldingNumber.MaxLength = 11;
            this.txtHoldingNumber.Name = "txtHoldingNumber";
            this.txtHoldingNumber.Size = new System.Drawing.Size(200, 23);
            this.txtHoldingNumber.TabIndex = 2;
            this.txtHoldingNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtHoldingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtHoldingNumber_Validating);
            // 
            // txtBusinessName
            // 
            this.txtBusinessName.AutoSize = false;
            this.txtBusinessName.Location = new System.Drawing.Point(128, 96);
            this.txtBusinessName.MaxLength = 150;
            this.txtBusinessName.Name = "txtBusinessName";
            this.txtBusinessName.Size = new System.Drawing.Size(200, 23);
            this.txtBusinessName.TabIndex = 1;
            this.txtBusinessName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtBusinessName.Validating += new System.ComponentModel.CancelEventHandler(this.txtBusinessName_Validating);
            // 
            // pnlBusiness
            // 
            // 
            // pnlBusiness.ClientArea
            // 
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtEmail);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtTelephone);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtPostcode);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtAddress5);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtAddress4);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtAddress3);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtAddress2);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtAddress1);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtForename);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtSurname);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtHoldingNumber);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtBusinessName);
            this.pnlBusiness.ClientArea.Controls.Add(this.lblEmail);
            this.pnlBusiness.ClientArea.Controls.Add(this.lblPostcode);
            this.pnlBusiness.ClientArea.Controls.Add(this.lblAddress1);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraLabel30);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraLabel31);
            this.pnlBusiness.ClientArea.Controls.Add(this.lblHoldingNumber);
            this.pnlBusiness.ClientArea.Controls.Add(this.lblBusinessName);
            this.pnlBusiness.ClientArea.Controls.Add(this.lblTelephone);
            this.pnlBusiness.ClientArea.Controls.Add(this.lblGreen);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlBusiness.Location = new System.Drawing.Point(0, 48);
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(368, 416);
            this.pnlBusiness.StyleSetName = "DialogPanel";
            this.pnlBusiness.TabIndex = 677;
            this.pnlBusiness.TabStop = false;
            this.pnlBusiness.Tag = "1";
            this.pnlBusiness.Visible = false;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 663;
            this.dialogSectionHeader3.Title = "Create business";
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(32, 368);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(88, 23);
            this.lblEmail.StyleSetName = "MandatoryLabel";
            this.lblEmail.TabIndex = 662;
            this.lblEmail.Text = "Email:";
            // 
            // lblPostcode
            // 
            this.lblPostcode.Location = new System.Drawing.Point(32, 312);
            this.lblPostcode.Name = "lblPostcode";
            this.lblPostcode.Size = new System.Drawing.Size(88, 23);
            this.lblPostcode.StyleSetName = "MandatoryLabel";
            this.lblPostcode.TabIndex = 654;
            this.lblPostcode.Text = "Postcode:";
            // 
            // lblAddress1
            // 
            this.lblAddress1.Location = new System.Drawing.Point(24, 192);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(96, 23);
            this.lblAddress1.StyleSetName = "MandatoryLabel";
            this.lblAddress1.TabIndex = 649;
            this.lblAddress1.Text = "Address:";
            // 
            // ultraLabel30
            // 
            this.ultraLabel30.Location = new System.Drawing.Point(24, 168);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel30.StyleSetName = "OptionalLabel";
            this.ultraLabel30.TabIndex = 644;
            this.ultraLabel30.Text = "Surname:";
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Location = new System.Drawing.Point(0, 144);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel31.StyleSetName = "OptionalLabel";
            this.ultraLabel31.TabIndex = 642;
            this.ultraLabel31.Text = "Contact Name:";
            // 
            // lblHoldingNumber
            // 
            this.lblHoldingNumber.Location = new System.Drawing.Point(0, 120);
            this.lblHoldingNumber.Name = "lblHoldingNumber";
            this.lblHoldingNumber.Size = new System.Drawing.Size(120, 23);
            this.lblHoldingNumber.StyleSetName = "MandatoryLabel";
            this.lblHoldingNumber.TabIndex = 639;
            this.lblHoldingNumber.Text = "Holding Number:";
            // 
            // lblBusinessName
            // 
            this.lblBusinessName.Location = new System.Drawing.Point(8, 96);
            this.lblBusinessName.Name = "lblBusinessName";
            this.lblBusinessName.Size = new System.Drawing.Size(112, 23);
            this.lblBusinessName.StyleSetName = "MandatoryLabel";
            this.lblBusinessName.TabIndex = 637;
            this.lblBusinessName.Text = "Business Name:";
            // 
            // lblTelephone
            // 
            this.lblTelephone.Location = new System.Drawing.Point(0, 344);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(120, 23);
            this.lblTelephone.StyleSetName = "MandatoryLabel";
            this.lblTelephone.TabIndex = 656;
            this.lblTelephone.Text = "Contact Number:";
            // 
            // lblGreen
            // 
            appearance1.BackColor = System.Drawing.Color.PaleGreen;
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.lblGreen.Appearance = appearance1;
            this.lblGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGreen.Location = new System.Drawing.Point(0, 1);
            this.lblGreen.Name = "lblGreen";
            this.lblGreen.Size = new System.Drawing.Size(368, 63);
            this.lblGreen.StyleSetName = "ChoiceLabel";
            this.lblGreen.TabIndex = 664;
            this.lblGreen.TabStop = true;
            this.lblGreen.UseAppStyling = false;
            this.lblGreen.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblGreen.Value = resources.GetString("lblGreen.Value");
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 665;
            // 
            // pnlSummary
            // 
            // 
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 47);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 679;
            this.pnlSummary.TabStop = false;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.lblTerms);
            this.ultraPanel3.ClientArea.Controls.Add(this.chkTerms);
            this.ultraPanel3.ClientArea.Controls.Add(this.picLogo2);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblPleaseTick);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 256);
            this.ultraPanel3.TabIndex = 668;
            // 
            // lblTerms
            // 
            this.lblTerms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Middle";
            this.lblTerms.Appearance = appearance2;
            this.lblTerms.Location = new System.Drawing.Point(161, 216);
            this.lblTerms.Name = "lblTerms";
            this.lblTerms.Size = new System.Drawing.Size(136, 20);
            this.lblTerms.StyleSetName = "ChoiceLabel";
            this.lblTerms.TabIndex = 673;
            this.lblTerms.TabStop = true;
            this.lblTerms.UseAppStyling = false;
            this.lblTerms.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblTerms.Value = "<p><span style=\"font-weight:bold;\"><span style=\"font-family:Arial; font-style:normal; font-weight:normal; font-size:10pt;\"><a href=\"terms\">Terms and Conditions</a></span><br/></span></p>";
            this.lblTerms.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lblTerms_LinkClicked);
            // 
            // chkTerms
            // 
            this.chkTerms.Location = new System.Drawing.Point(60, 216);
            this.chkTerms.Name = "chkTerms";
            this.chkTerms.Size = new System.Drawing.Size(132, 20);
            this.chkTerms.TabIndex = 672;
            this.chkTerms.Text = "I agree to the";
            this.chkTerms.Validating += new System.ComponentModel.CancelEventHandler(this.chkTerms_Validating);
            // 
            // picLogo2
            // 
            this.picLogo2.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo2.Location = new System.Drawing.Point(104, 24);
            this.picLogo2.Name = "picLogo2";
            this.picLogo2.Size = new System.Drawing.Size(160, 88);
            this.picLogo2.StyleSetName = "Borderless";
            this.picLogo2.TabIndex = 671;
            // 
            // lblPleaseTick
            // 
            this.lblPleaseTick.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.ItalicAsString = "False";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9.75F;
            appearance3.FontData.StrikeoutAsString = "False";
            appearance3.FontData.UnderlineAsString = "False";
            appearance3.TextVAlignAsString = "Middle";
            this.lblPleaseTick.Appearance = appearance3;
            this.lblPleaseTick.Location = new System.Drawing.Point(8, 120);
            this.lblPleaseTick.Name = "lblPleaseTick";
            this.lblPleaseTick.Size = new System.Drawing.Size(352, 80);
            this.lblPleaseTick.StyleSetName = "ChoiceLabel";
            this.lblPleaseTick.TabIndex = 665;
            this.lblPleaseTick.TabStop = true;
            this.lblPleaseTick.UseAppStyling = false;
            this.lblPleaseTick.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblPleaseTick.Value = resources.GetString("lblPleaseTick.Value");
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 667;
            this.dialogSectionHeader2.Title = "Summary";
            // 
            // pnlCustomerType
            // 
            // 
            // pnlCustomerType.ClientArea
            // 
            this.pnlCustomerType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlCustomerType.ClientArea.Controls.Add(this.optExisting);
            this.pnlCustomerType.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlCustomerType.Location = new System.Drawing.Point(0, 48);
            this.pnlCustomerType.Name = "pnlCustomerType";
            this.pnlCustomerType.Size = new System.Drawing.Size(366, 416);
            this.pnlCustomerType.StyleSetName = "DialogPanel";
            this.pnlCustomerType.TabIndex = 680;
            this.pnlCustomerType.TabStop = false;
            this.pnlCustomerType.Tag = "1";
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance4.Cursor = System.Windows.Forms.Cursors.Default;
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "False";
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 9.75F;
            appearance4.FontData.StrikeoutAsString = "False";
            appearance4.FontData.UnderlineAsString = "False";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance4;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(8, 320);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(352, 32);
            this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel1.TabIndex = 671;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseAppStyling = false;
            this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // optExisting
            // 
            this.optExisting.Location = new System.Drawing.Point(139, 352);
            this.optExisting.Name = "optExisting";
            this.optExisting.Size = new System.Drawing.Size(96, 24);
            this.optExisting.TabIndex = 671;
            this.optExisting.Validating += new System.ComponentModel.CancelEventHandler(this.optExisting_Validating);
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.lblThankyou);
            this.ultraPanel4.ClientArea.Controls.Add(this.picLogo);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblNext);
            this.ultraPanel4.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(366, 304);
            this.ultraPanel4.TabIndex = 673;
            // 
            // lblThankyou
            // 
            appearance5.Cursor = System.Windows.Forms.Cursors.Default;
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.ItalicAsString = "False";
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 9.75F;
            appearance5.FontData.StrikeoutAsString = "False";
            appearance5.FontData.UnderlineAsString = "False";
            appearance5.TextVAlignAsString = "Middle";
            this.lblThankyou.Appearance = appearance5;
            this.lblThankyou.Location = new System.Drawing.Point(8, 128);
            this.lblThankyou.Name = "lblThankyou";
            this.lblThankyou.Size = new System.Drawing.Size(352, 144);
            this.lblThankyou.StyleSetName = "ChoiceLabel";
            this.lblThankyou.TabIndex = 666;
            this.lblThankyou.TabStop = true;
            this.lblThankyou.UseAppStyling = false;
            this.lblThankyou.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblThankyou.Value = resources.GetString("lblThankyou.Value");
            this.lblThankyou.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(104, 32);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(160, 88);
            this.picLogo.StyleSetName = "Borderless";
            this.picLogo.TabIndex = 670;
            // 
            // lblNext
            // 
            appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.ItalicAsString = "False";
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 9.75F;
            appearance6.FontData.StrikeoutAsString = "False";
            appearance6.FontData.UnderlineAsString = "False";
            appearance6.TextVAlignAsString = "Middle";
            this.lblNext.Appearance = appearance6;
            this.lblNext.Location = new System.Drawing.Point(88, 272);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(192, 18);
            this.lblNext.StyleSetName = "ChoiceLabel";
            this.lblNext.TabIndex = 669;
            this.lblNext.TabStop = true;
            this.lblNext.UseAppStyling = false;
            this.lblNext.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblNext.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:#3b5998; font-family:Arial; font-style:normal; font-weight:bold; font-size:12pt;\">01632 960 000</span><br/></span></p>";
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader5.TabIndex = 667;
            this.dialogSectionHeader5.Title = "Tag-ie Software";
            // 
            // LinkToolTipManager
            // 
            this.LinkToolTipManager.AutoPopDelay = 500000;
            this.LinkToolTipManager.ContainingControl = this;
            this.LinkToolTipManager.InitialDelay = 200;
            // 
            // pnlActivation
            // 
            // 
            // pnlActivation.ClientArea
            // 
            this.pnlActivation.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlActivation.Location = new System.Drawing.Point(0, 48);
            this.pnlActivation.Name = "pnlActivation";
            this.pnlActivation.Size = new System.Drawing.Size(366, 416);
            this.pnlActivation.StyleSetName = "DialogPanel";
            this.pnlActivation.TabIndex = 681;
            this.pnlActivation.TabStop = false;
            this.pnlActivation.Tag = "1";
            this.pnlActivation.Visible = false;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.txtActivationCode);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.picLogo3);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(366, 304);
            this.ultraPanel2.TabIndex = 673;
            // 
            // txtActivationCode
            // 
            appearance7.FontData.BoldAsString = "True";
            appearance7.FontData.SizeInPoints = 20F;
            appearance7.ForeColor = System.Drawing.Color.Navy;
            appearance7.TextHAlignAsString = "Center";
            this.txtActivationCode.Appearance = appearance7;
            this.txtActivationCode.AutoSize = false;
            this.txtActivationCode.Location = new System.Drawing.Point(78, 256);
            this.txtActivationCode.MaxLength = 150;
            this.txtActivationCode.Name = "txtActivationCode";
            this.txtActivationCode.NullText = "Enter activation code here";
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.SizeInPoints = 10F;
            appearance8.ForeColor = System.Drawing.Color.Gray;
            this.txtActivationCode.NullTextAppearance = appearance8;
            this.txtActivationCode.Size = new System.Drawing.Size(211, 48);
            this.txtActivationCode.StyleSetName = "Custom";
            this.txtActivationCode.TabIndex = 671;
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance9.Cursor = System.Windows.Forms.Cursors.Default;
            appearance9.FontData.BoldAsString = "False";
            appearance9.FontData.ItalicAsString = "False";
            appearance9.FontData.Name = "Arial";
            appearance9.FontData.SizeInPoints = 9.75F;
            appearance9.FontData.StrikeoutAsString = "False";
            appearance9.FontData.UnderlineAsString = "False";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel3.Appearance = appearance9;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(8, 128);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(352, 120);
            this.ultraFormattedLinkLabel3.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel3.TabIndex = 666;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.UseAppStyling = false;
            this.ultraFormattedLinkLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            // 
            // picLogo3
            // 
            this.picLogo3.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo3.Location = new System.Drawing.Point(103, 32);
            this.picLogo3.Name = "picLogo3";
            this.picLogo3.Size = new System.Drawing.Size(160, 88);
            this.picLogo3.StyleSetName = "Borderless";
            this.picLogo3.TabIndex = 670;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader1.TabIndex = 667;
            this.dialogSectionHeader1.Title = "Activation Code";
            // 
            // frmSubscribe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 510);
            this.Controls.Add(this.pnlBusiness);
            this.Controls.Add(this.pnlActivation);
            this.Controls.Add(this.pnlCustomerType);
            this.Controls.Add(this.pnlSummary);
            this.Name = "frmSubscribe";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tag-ie Software";
            this.Theme = ValraLin.Data.Enums.Theme.Green;
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlCustomerType, 0);
            this.Controls.SetChildIndex(this.pnlActivation, 0);
            this.Controls.SetChildIndex(this.pnlBusiness, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessName)).EndInit();
            this.pnlBusiness.ClientArea.ResumeLayout(false);
            this.pnlBusiness.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTerms)).EndInit();
            this.pnlCustomerType.ClientArea.ResumeLayout(false);
            this.pnlCustomerType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optExisting)).EndInit();
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.pnlActivation.ClientArea.ResumeLayout(false);
            this.pnlActivation.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtActivationCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelephone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostcode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtForename;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSurname;
        private ValraLin.Controls.Editors.HoldingEditor txtHoldingNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBusinessName;
        private Infragistics.Win.Misc.UltraPanel pnlBusiness;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblGreen;
        private Infragistics.Win.Misc.UltraLabel lblEmail;
        private Infragistics.Win.Misc.UltraLabel lblPostcode;
        private Infragistics.Win.Misc.UltraLabel lblAddress1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
        private Infragistics.Win.Misc.UltraLabel lblBusinessName;
        private Infragistics.Win.Misc.UltraLabel lblTelephone;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblPleaseTick;
        private Infragistics.Win.Misc.UltraPanel pnlCustomerType;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblThankyou;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager LinkToolTipManager;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblNext;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTerms;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblTerms;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.Editors.YesNoRadio optExisting;
        private Infragistics.Win.Misc.UltraPanel pnlActivation;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtActivationCode;
    }
}
