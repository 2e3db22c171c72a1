namespace Dranovio.Membership
{
    partial class PaymentDue
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentDue));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.lblRight = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlFormHeader = new Infragistics.Win.Misc.UltraPanel();
            this.lblHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picMotif = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkInvoice = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel5 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblCountdown = new ValraLin.Controls.Labels.CountdownLabel();
            this.pnlMessage = new Infragistics.Win.Misc.UltraPanel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblLater = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlProcessing = new Infragistics.Win.Misc.UltraPanel();
            this.lblErrorClose = new System.Windows.Forms.Label();
            this.ultraPanel1001 = new Infragistics.Win.Misc.UltraPanel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblProcessingSpacer = new System.Windows.Forms.Label();
            this.LinkToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.workerGoCardless = new System.ComponentModel.BackgroundWorker();
            this.workerInvoice = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNavButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnPay = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlFormHeader.ClientArea.SuspendLayout();
            this.pnlFormHeader.SuspendLayout();
            this.pnlMessage.ClientArea.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.pnlProcessing.ClientArea.SuspendLayout();
            this.pnlProcessing.SuspendLayout();
            this.ultraPanel1001.ClientArea.SuspendLayout();
            this.ultraPanel1001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRight
            // 
            this.lblRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRight.Location = new System.Drawing.Point(364, 0);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(2, 361);
            this.lblRight.StyleSetName = "DialogHeader";
            this.lblRight.TabIndex = 678;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(2, 361);
            this.ultraLabel1.StyleSetName = "DialogHeader";
            this.ultraLabel1.TabIndex = 679;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(2, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(362, 2);
            this.ultraLabel2.StyleSetName = "DialogHeader";
            this.ultraLabel2.TabIndex = 680;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel3.Location = new System.Drawing.Point(2, 359);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(362, 2);
            this.ultraLabel3.StyleSetName = "DialogHeader";
            this.ultraLabel3.TabIndex = 681;
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel2.Appearance = appearance1;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(24, 140);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(312, 56);
            this.ultraFormattedLinkLabel2.TabIndex = 682;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel4.Location = new System.Drawing.Point(2, 50);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(362, 1);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 684;
            // 
            // pnlFormHeader
            // 
            // 
            // pnlFormHeader.ClientArea
            // 
            this.pnlFormHeader.ClientArea.Controls.Add(this.lblHeader);
            this.pnlFormHeader.ClientArea.Controls.Add(this.picMotif);
            this.pnlFormHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFormHeader.Location = new System.Drawing.Point(2, 2);
            this.pnlFormHeader.Name = "pnlFormHeader";
            this.pnlFormHeader.Size = new System.Drawing.Size(362, 48);
            this.pnlFormHeader.StyleSetName = "DialogFooter";
            this.pnlFormHeader.TabIndex = 683;
            // 
            // lblHeader
            // 
            appearance2.FontData.Name = "Arial";
            this.lblHeader.Appearance = appearance2;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Location = new System.Drawing.Point(40, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Drawing.Size(15, 0);
            this.lblHeader.Size = new System.Drawing.Size(322, 48);
            this.lblHeader.StyleSetName = "UpdateScreen";
            this.lblHeader.TabIndex = 101;
            this.lblHeader.TabStop = true;
            this.lblHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:14pt;\">Farm Matters Subscription</span>";
            // 
            // picMotif
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picMotif.Appearance = appearance3;
            this.picMotif.BorderShadowColor = System.Drawing.Color.Empty;
            this.picMotif.Dock = System.Windows.Forms.DockStyle.Left;
            this.picMotif.Location = new System.Drawing.Point(0, 0);
            this.picMotif.Name = "picMotif";
            this.picMotif.Size = new System.Drawing.Size(40, 48);
            this.picMotif.StyleSetName = "UpdateScreen";
            this.picMotif.TabIndex = 679;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance4.FontData.Name = "Arial";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance4;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(8, 108);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(15, 0);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(344, 28);
            this.ultraFormattedLinkLabel1.TabIndex = 686;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "<p style=\"text-align:Center;\"><span style=\"color:Red; font-family:Arial; font-weight:bold; font-size:12pt;\">ANNUAL SUBSCRIPTION NOW DUE</span><br/></p>";
            // 
            // lnkInvoice
            // 
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.ItalicAsString = "False";
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 9.75F;
            appearance5.FontData.StrikeoutAsString = "False";
            appearance5.FontData.UnderlineAsString = "False";
            this.lnkInvoice.Appearance = appearance5;
            this.lnkInvoice.Location = new System.Drawing.Point(32, 202);
            this.lnkInvoice.Name = "lnkInvoice";
            this.lnkInvoice.Size = new System.Drawing.Size(288, 16);
            this.lnkInvoice.TabIndex = 693;
            this.lnkInvoice.TabStop = true;
            this.lnkInvoice.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-size:10pt;\">Click <a title=\"View/Print Invoice\" href=\"invoice\">here</a> to view your invoice</span></p>";
            this.lnkInvoice.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkInvoice_LinkClicked);
            // 
            // ultraFormattedLinkLabel5
            // 
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.ItalicAsString = "False";
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 9.75F;
            appearance6.FontData.StrikeoutAsString = "False";
            appearance6.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel5.Appearance = appearance6;
            this.ultraFormattedLinkLabel5.Location = new System.Drawing.Point(32, 218);
            this.ultraFormattedLinkLabel5.Name = "ultraFormattedLinkLabel5";
            this.ultraFormattedLinkLabel5.Size = new System.Drawing.Size(288, 16);
            this.ultraFormattedLinkLabel5.TabIndex = 694;
            this.ultraFormattedLinkLabel5.TabStop = true;
            this.ultraFormattedLinkLabel5.Value = "<p style=\"text-align:Center;\"><span style=\"color:#999999; font-family:Arial; font-size:8pt;\">View invoice for details of paying by BACS or cheque</span></p>";
            // 
            // lblCountdown
            // 
            this.lblCountdown.Location = new System.Drawing.Point(3, 4);
            this.lblCountdown.Name = "lblCountdown";
            this.lblCountdown.Size = new System.Drawing.Size(32, 32);
            this.lblCountdown.TabIndex = 696;
            this.lblCountdown.Visible = false;
            this.lblCountdown.CountdownComplete += new System.EventHandler(this.lblCountdown_CountdownComplete);
            // 
            // pnlMessage
            // 
            // 
            // pnlMessage.ClientArea
            // 
            this.pnlMessage.ClientArea.Controls.Add(this.picLogo);
            this.pnlMessage.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlMessage.ClientArea.Controls.Add(this.ultraFormattedLinkLabel5);
            this.pnlMessage.ClientArea.Controls.Add(this.lnkInvoice);
            this.pnlMessage.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMessage.Location = new System.Drawing.Point(2, 75);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(362, 244);
            this.pnlMessage.StyleSetName = "Toolbar";
            this.pnlMessage.TabIndex = 697;
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(101, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(160, 88);
            this.picLogo.StyleSetName = "Borderless";
            this.picLogo.TabIndex = 695;
            // 
            // lblLater
            // 
            appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.ItalicAsString = "False";
            appearance7.FontData.Name = "Arial";
            appearance7.FontData.SizeInPoints = 9.75F;
            appearance7.FontData.StrikeoutAsString = "False";
            appearance7.FontData.UnderlineAsString = "False";
            this.lblLater.Appearance = appearance7;
            this.lblLater.Location = new System.Drawing.Point(1, 23);
            this.lblLater.Name = "lblLater";
            this.lblLater.Size = new System.Drawing.Size(33, 16);
            this.lblLater.StyleSetName = "UpdateScreen";
            this.lblLater.TabIndex = 702;
            this.lblLater.TabStop = true;
            this.lblLater.Value = "<p style=\"text-align:Center;\"><span style=\"color:#999999; font-family:Arial; font-size:8pt;\"><span style=\"color:White; text-decoration:underline;\">Later</span><br/></span></p>";
            this.lblLater.Visible = false;
            this.lblLater.Click += new System.EventHandler(this.lblLater_Click);
            // 
            // pnlProcessing
            // 
            // 
            // pnlProcessing.ClientArea
            // 
            this.pnlProcessing.ClientArea.Controls.Add(this.lblErrorClose);
            this.pnlProcessing.ClientArea.Controls.Add(this.ultraPanel1001);
            this.pnlProcessing.ClientArea.Controls.Add(this.lblPleaseWait);
            this.pnlProcessing.ClientArea.Controls.Add(this.lblStatus);
            this.pnlProcessing.ClientArea.Controls.Add(this.lblProcessingSpacer);
            this.pnlProcessing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProcessing.Location = new System.Drawing.Point(2, 75);
            this.pnlProcessing.Name = "pnlProcessing";
            this.pnlProcessing.Size = new System.Drawing.Size(362, 244);
            this.pnlProcessing.StyleSetName = "Toolbar";
            this.pnlProcessing.TabIndex = 702;
            this.pnlProcessing.Visible = false;
            // 
            // lblErrorClose
            // 
            this.lblErrorClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblErrorClose.AutoSize = true;
            this.lblErrorClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblErrorClose.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Underline);
            this.lblErrorClose.ForeColor = System.Drawing.Color.Gray;
            this.lblErrorClose.Location = new System.Drawing.Point(327, 230);
            this.lblErrorClose.Name = "lblErrorClose";
            this.lblErrorClose.Size = new System.Drawing.Size(33, 13);
            this.lblErrorClose.TabIndex = 694;
            this.lblErrorClose.Text = "Close";
            this.lblErrorClose.Visible = false;
            this.lblErrorClose.Click += new System.EventHandler(this.lblErrorClose_Click);
            // 
            // ultraPanel1001
            // 
            // 
            // ultraPanel1001.ClientArea
            // 
            this.ultraPanel1001.ClientArea.Controls.Add(this.picLoading);
            this.ultraPanel1001.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1001.Location = new System.Drawing.Point(0, 96);
            this.ultraPanel1001.Name = "ultraPanel1001";
            this.ultraPanel1001.Size = new System.Drawing.Size(362, 64);
            this.ultraPanel1001.StyleSetName = "Toolbar";
            this.ultraPanel1001.TabIndex = 672;
            // 
            // picLoading
            // 
            this.picLoading.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picLoading.Location = new System.Drawing.Point(157, 8);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(48, 48);
            this.picLoading.TabIndex = 114;
            this.picLoading.TabStop = false;
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPleaseWait.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Italic);
            this.lblPleaseWait.Location = new System.Drawing.Point(0, 80);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Size = new System.Drawing.Size(362, 16);
            this.lblPleaseWait.TabIndex = 119;
            this.lblPleaseWait.Text = "Please Wait...";
            this.lblPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatus.Location = new System.Drawing.Point(0, 48);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(362, 32);
            this.lblStatus.TabIndex = 117;
            this.lblStatus.Text = "Contacting Server";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblProcessingSpacer
            // 
            this.lblProcessingSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProcessingSpacer.Location = new System.Drawing.Point(0, 0);
            this.lblProcessingSpacer.Name = "lblProcessingSpacer";
            this.lblProcessingSpacer.Size = new System.Drawing.Size(362, 48);
            this.lblProcessingSpacer.TabIndex = 118;
            // 
            // LinkToolTipManager
            // 
            this.LinkToolTipManager.AutoPopDelay = 500000;
            this.LinkToolTipManager.ContainingControl = this;
            this.LinkToolTipManager.InitialDelay = 200;
            // 
            // workerGoCardless
            // 
            this.workerGoCardless.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerGoCardless_DoWork);
            this.workerGoCardless.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerGoCardless_RunWorkerCompleted);
            // 
            // workerInvoice
            // 
            this.workerInvoice.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerInvoice_DoWork);
            this.workerInvoice.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerInvoice_RunWorkerCompleted);
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.lblLater);
            this.pnlButtons.ClientArea.Controls.Add(this.pnlNavButtons);
            this.pnlButtons.ClientArea.Controls.Add(this.lblCountdown);
            this.pnlButtons.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(2, 319);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(362, 40);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            this.pnlButtons.TabIndex = 703;
            // 
            // pnlNavButtons
            // 
            // 
            // pnlNavButtons.ClientArea
            // 
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnPay);
            this.pnlNavButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNavButtons.Location = new System.Drawing.Point(266, 1);
            this.pnlNavButtons.Name = "pnlNavButtons";
            this.pnlNavButtons.Size = new System.Drawing.Size(96, 39);
            this.pnlNavButtons.StyleSetName = "UpdateScreen";
            this.pnlNavButtons.TabIndex = 669;
            // 
            // btnPay
            // 
            this.btnPay.Location = new System.Drawing.Point(4, 4);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(88, 30);
            this.btnPay.TabIndex = 2;
            this.btnPay.Text = "Pay Now";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(362, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 703;
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(2, 51);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader5.TabIndex = 704;
            this.dialogSectionHeader5.Title = "Subscription";
            this.dialogSectionHeader5.TopLine = false;
            // 
            // PaymentDue
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.pnlProcessing);
            this.Controls.Add(this.dialogSectionHeader5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.pnlFormHeader);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "PaymentDue";
            this.Size = new System.Drawing.Size(366, 361);
            this.pnlFormHeader.ClientArea.ResumeLayout(false);
            this.pnlFormHeader.ResumeLayout(false);
            this.pnlMessage.ClientArea.ResumeLayout(false);
            this.pnlMessage.ResumeLayout(false);
            this.pnlProcessing.ClientArea.ResumeLayout(false);
            this.pnlProcessing.ClientArea.PerformLayout();
            this.pnlProcessing.ResumeLayout(false);
            this.ultraPanel1001.ClientArea.ResumeLayout(false);
            this.ultraPanel1001.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblRight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected Infragistics.Win.Misc.UltraPanel pnlFormHeader;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHeader;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInvoice;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel5;
        private ValraLin.Controls.Labels.CountdownLabel lblCountdown;
        private Infragistics.Win.Misc.UltraPanel pnlMessage;
        private Infragistics.Win.Misc.UltraPanel pnlProcessing;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1001;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.Label lblPleaseWait;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblProcessingSpacer;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager LinkToolTipManager;
        private System.ComponentModel.BackgroundWorker workerGoCardless;
        private System.Windows.Forms.Label lblErrorClose;
        private System.ComponentModel.BackgroundWorker workerInvoice;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblLater;
        protected Infragistics.Win.Misc.UltraPanel pnlButtons;
        protected Infragistics.Win.Misc.UltraPanel pnlNavButtons;
        protected Infragistics.Win.Misc.UltraButton btnPay;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picMotif;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    }
}
