namespace ValraLin.Backup
{
    partial class frmBackup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBackup));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            this.pnlType = new Infragistics.Win.Misc.UltraPanel();
            this.ddDrive = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.btnUsb = new ValraLin.Controls.Buttons.ImageButton();
            this.btnOnline = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnFolder = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.backupWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlProgress = new Infragistics.Win.Misc.UltraPanel();
            this.prgComplete = new ValraLin.Controls.ProgressBars.CircleProgress();
            this.picPerforming = new System.Windows.Forms.PictureBox();
            this.lblPleaseWait = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblLoading = new System.Windows.Forms.Label();
            this.picCross = new System.Windows.Forms.PictureBox();
            this.prgUpload = new ValraLin.Controls.ProgressBars.CircleProgress();
            this.uploader = new ValraLin.Data.Net.FtpUpload(this.components);
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlType.ClientArea.SuspendLayout();
            this.pnlType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddDrive)).BeginInit();
            this.pnlProgress.ClientArea.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPerforming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCross)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFormSettings
            // 
            this.btnFormSettings.Location = new System.Drawing.Point(8, 4);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 318);
            this.pnlButtons.Size = new System.Drawing.Size(392, 40);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // pnlType
            // 
            // 
            // pnlType.ClientArea
            // 
            this.pnlType.ClientArea.Controls.Add(this.ddDrive);
            this.pnlType.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlType.ClientArea.Controls.Add(this.btnUsb);
            this.pnlType.ClientArea.Controls.Add(this.btnOnline);
            this.pnlType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlType.ClientArea.Controls.Add(this.btnFolder);
            this.pnlType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlType.Location = new System.Drawing.Point(0, 40);
            this.pnlType.Name = "pnlType";
            this.pnlType.Size = new System.Drawing.Size(392, 320);
            this.pnlType.StyleSetName = "DialogPanel";
            this.pnlType.TabIndex = 671;
            this.pnlType.TabStop = false;
            this.pnlType.Tag = "1";
            // 
            // ddDrive
            // 
            this.ddDrive.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddDrive.Location = new System.Drawing.Point(112, 80);
            this.ddDrive.Name = "ddDrive";
            this.ddDrive.NullText = "Please select a drive";
            this.ddDrive.Size = new System.Drawing.Size(248, 24);
            this.ddDrive.TabIndex = 625;
            this.ddDrive.ValueChanged += new System.EventHandler(this.ddDrive_ValueChanged);
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(392, 24);
            this.dialogSectionHeader6.TabIndex = 624;
            this.dialogSectionHeader6.Title = "Select backup type";
            // 
            // btnUsb
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnUsb.Appearance = appearance6;
            this.btnUsb.Enabled = false;
            this.btnUsb.ImageSize = new System.Drawing.Size(48, 48);
            this.btnUsb.Location = new System.Drawing.Point(16, 40);
            this.btnUsb.Name = "btnUsb";
            this.btnUsb.Size = new System.Drawing.Size(72, 64);
            this.btnUsb.TabIndex = 28;
            this.btnUsb.Click += new System.EventHandler(this.btnUsb_Click);
            // 
            // btnOnline
            // 
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOnline.Appearance = appearance11;
            this.btnOnline.ImageSize = new System.Drawing.Size(48, 48);
            this.btnOnline.Location = new System.Drawing.Point(16, 232);
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.Size = new System.Drawing.Size(72, 64);
            this.btnOnline.TabIndex = 27;
            this.btnOnline.Click += new System.EventHandler(this.btnOnline_Click);
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.ItalicAsString = "False";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9.75F;
            appearance3.FontData.StrikeoutAsString = "False";
            appearance3.FontData.UnderlineAsString = "False";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel2.Appearance = appearance3;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(104, 232);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(272, 64);
            this.ultraFormattedLinkLabel2.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel2.TabIndex = 20;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.UseAppStyling = false;
            this.ultraFormattedLinkLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance4.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "False";
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 9.75F;
            appearance4.FontData.StrikeoutAsString = "False";
            appearance4.FontData.UnderlineAsString = "False";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance4;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(96, 40);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(280, 40);
            this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel1.TabIndex = 19;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseAppStyling = false;
            this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // btnFolder
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFolder.Appearance = appearance2;
            this.btnFolder.ImageSize = new System.Drawing.Size(48, 48);
            this.btnFolder.Location = new System.Drawing.Point(16, 136);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(72, 64);
            this.btnFolder.TabIndex = 29;
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.ItalicAsString = "False";
            appearance7.FontData.Name = "Arial";
            appearance7.FontData.SizeInPoints = 9.75F;
            appearance7.FontData.StrikeoutAsString = "False";
            appearance7.FontData.UnderlineAsString = "False";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel3.Appearance = appearance7;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(104, 136);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(272, 64);
            this.ultraFormattedLinkLabel3.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel3.TabIndex = 21;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.UseAppStyling = false;
            this.ultraFormattedLinkLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            // 
            // backupWorker
            // 
            this.backupWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backupWorker_DoWork);
            this.backupWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backupWorker_RunWorkerCompleted);
            // 
            // pnlProgress
            // 
            appearance36.BackColor = System.Drawing.Color.White;
            this.pnlProgress.Appearance = appearance36;
            // 
            // pnlProgress.ClientArea
            // 
            this.pnlProgress.ClientArea.Controls.Add(this.prgComplete);
            this.pnlProgress.ClientArea.Controls.Add(this.picPerforming);
            this.pnlProgress.ClientArea.Controls.Add(this.lblPleaseWait);
            this.pnlProgress.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlProgress.ClientArea.Controls.Add(this.lblLoading);
            this.pnlProgress.ClientArea.Controls.Add(this.picCross);
            this.pnlProgress.ClientArea.Controls.Add(this.prgUpload);
            this.pnlProgress.Location = new System.Drawing.Point(0, 40);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(392, 320);
            this.pnlProgress.StyleSetName = "DialogPanel";
            this.pnlProgress.TabIndex = 672;
            this.pnlProgress.TabStop = false;
            this.pnlProgress.Tag = "1";
            this.pnlProgress.UseAppStyling = false;
            this.pnlProgress.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.pnlProgress.Visible = false;
            // 
            // prgComplete
            // 
            this.prgComplete.Location = new System.Drawing.Point(172, 104);
            this.prgComplete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.prgComplete.Maximum = 1;
            this.prgComplete.Name = "prgComplete";
            this.prgComplete.Size = new System.Drawing.Size(48, 48);
            this.prgComplete.TabIndex = 633;
            this.prgComplete.Tick = true;
            this.prgComplete.Value = 1;
            this.prgComplete.Visible = false;
            // 
            // picPerforming
            // 
            this.picPerforming.Location = new System.Drawing.Point(172, 104);
            this.picPerforming.Name = "picPerforming";
            this.picPerforming.Size = new System.Drawing.Size(48, 48);
            this.picPerforming.TabIndex = 632;
            this.picPerforming.TabStop = false;
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.FontData.Name = "Arial";
            this.lblPleaseWait.Appearance = appearance42;
            this.lblPleaseWait.Location = new System.Drawing.Point(112, 80);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Padding = new System.Drawing.Size(15, 0);
            this.lblPleaseWait.Size = new System.Drawing.Size(168, 16);
            this.lblPleaseWait.StyleSetName = "DialogPanel";
            this.lblPleaseWait.TabIndex = 627;
            this.lblPleaseWait.TabStop = true;
            this.lblPleaseWait.UseAppStyling = false;
            this.lblPleaseWait.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblPleaseWait.Value = "<p style=\"text-align:Center;\"><span style=\"font-style:italic; font-size:7pt;\">Ple" +
    "ase Wait...</span></p>";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(392, 24);
            this.dialogSectionHeader1.TabIndex = 624;
            this.dialogSectionHeader1.Title = "Backup";
            // 
            // lblLoading
            // 
            this.lblLoading.Location = new System.Drawing.Point(24, 32);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(344, 48);
            this.lblLoading.TabIndex = 629;
            this.lblLoading.Text = "Loading";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // picCross
            // 
            this.picCross.Location = new System.Drawing.Point(164, 104);
            this.picCross.Name = "picCross";
            this.picCross.Size = new System.Drawing.Size(64, 64);
            this.picCross.TabIndex = 631;
            this.picCross.TabStop = false;
            this.picCross.Visible = false;
            // 
            // prgUpload
            // 
            this.prgUpload.Location = new System.Drawing.Point(172, 104);
            this.prgUpload.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.prgUpload.Name = "prgUpload";
            this.prgUpload.Size = new System.Drawing.Size(48, 48);
            this.prgUpload.TabIndex = 628;
            this.prgUpload.Visible = false;
            // 
            // uploader
            // 
            this.uploader.WorkerReportsProgress = true;
            this.uploader.WorkerSupportsCancellation = true;
            this.uploader.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.uploader_ProgressChanged);
            this.uploader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.uploader_RunWorkerCompleted);
            // 
            // frmBackup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(392, 398);
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.pnlType);
            this.HelpButton = true;
            this.IsSlim = true;
            this.Name = "frmBackup";
            this.SaveText = "";
            this.Text = "Backup";
            this.Theme = ValraLin.Data.Enums.Theme.White;
            this.Controls.SetChildIndex(this.pnlType, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlProgress, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlType.ClientArea.ResumeLayout(false);
            this.pnlType.ClientArea.PerformLayout();
            this.pnlType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddDrive)).EndInit();
            this.pnlProgress.ClientArea.ResumeLayout(false);
            this.pnlProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPerforming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCross)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Controls.Buttons.ImageButton btnFolder;
        private ValraLin.Controls.Buttons.ImageButton btnUsb;
        private ValraLin.Controls.Buttons.ImageButton btnOnline;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ddDrive;
        private System.ComponentModel.BackgroundWorker backupWorker;
        private Infragistics.Win.Misc.UltraPanel pnlProgress;
        private Controls.DialogSectionHeader dialogSectionHeader1;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblPleaseWait;
        private Controls.ProgressBars.CircleProgress prgUpload;
        private Data.Net.FtpUpload uploader;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.PictureBox picCross;
        private System.Windows.Forms.PictureBox picPerforming;
        private Controls.ProgressBars.CircleProgress prgComplete;
    }
}
