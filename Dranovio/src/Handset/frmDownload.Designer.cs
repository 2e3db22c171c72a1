namespace Dranovio.Handset
{
    partial class frmDownload
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlDownload = new Infragistics.Win.Misc.UltraPanel();
            this.lblResult = new Infragistics.Win.Misc.UltraLabel();
            this.pnlComArea = new System.Windows.Forms.Panel();
            this.pnlComPort = new System.Windows.Forms.Panel();
            this.ddComPort = new ValraLin.Controls.DropDowns.ComPortDropDown();
            this.lblComPort = new System.Windows.Forms.Label();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.readWorker = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.togAutoDetect = new ValraLin.Controls.Toggle.ToggleSwitch();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlDownload.ClientArea.SuspendLayout();
            this.pnlDownload.SuspendLayout();
            this.pnlComArea.SuspendLayout();
            this.pnlComPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddComPort)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.label1);
            this.pnlButtons.ClientArea.Controls.Add(this.togAutoDetect);
            this.pnlButtons.Location = new System.Drawing.Point(0, 224);
            // 
            // pnlDownload
            // 
            // 
            // pnlDownload.ClientArea
            // 
            this.pnlDownload.ClientArea.Controls.Add(this.lblResult);
            this.pnlDownload.ClientArea.Controls.Add(this.pnlComArea);
            this.pnlDownload.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlDownload.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlDownload.Location = new System.Drawing.Point(0, 48);
            this.pnlDownload.Name = "pnlDownload";
            this.pnlDownload.Size = new System.Drawing.Size(366, 224);
            this.pnlDownload.StyleSetName = "DialogPanel";
            this.pnlDownload.TabIndex = 1;
            // 
            // lblResult
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblResult.Appearance = appearance1;
            this.lblResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResult.Location = new System.Drawing.Point(0, 24);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(366, 168);
            this.lblResult.StyleSetName = "Custom";
            this.lblResult.TabIndex = 676;
            this.lblResult.Text = "Please ensure your Tag-ie handset is\r\nconnected to the computer and switched\r\non" +
                " before clicking the \'Connect\' button.";
            // 
            // pnlComArea
            // 
            this.pnlComArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
            this.pnlComArea.Controls.Add(this.pnlComPort);
            this.pnlComArea.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlComArea.Location = new System.Drawing.Point(0, 192);
            this.pnlComArea.Name = "pnlComArea";
            this.pnlComArea.Size = new System.Drawing.Size(366, 31);
            this.pnlComArea.TabIndex = 659;
            // 
            // pnlComPort
            // 
            this.pnlComPort.Controls.Add(this.ddComPort);
            this.pnlComPort.Controls.Add(this.lblComPort);
            this.pnlComPort.Location = new System.Drawing.Point(0, 0);
            this.pnlComPort.Name = "pnlComPort";
            this.pnlComPort.Size = new System.Drawing.Size(366, 31);
            this.pnlComPort.TabIndex = 678;
            this.pnlComPort.Visible = false;
            // 
            // ddComPort
            // 
            this.ddComPort.AutoSize = false;
            this.ddComPort.Location = new System.Drawing.Point(124, 4);
            this.ddComPort.Name = "ddComPort";
            this.ddComPort.NullText = "Auto-detect";
            this.ddComPort.Size = new System.Drawing.Size(200, 23);
            this.ddComPort.TabIndex = 683;
            this.ddComPort.Validating += new System.ComponentModel.CancelEventHandler(this.ddComPort_Validating);
            // 
            // lblComPort
            // 
            this.lblComPort.Location = new System.Drawing.Point(24, 4);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new System.Drawing.Size(96, 23);
            this.lblComPort.TabIndex = 659;
            this.lblComPort.Text = "COM Port:";
            this.lblComPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 223);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(366, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 677;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader1.TabIndex = 0;
            this.dialogSectionHeader1.Title = "Settings";
            // 
            // readWorker
            // 
            this.readWorker.WorkerReportsProgress = true;
            this.readWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.readWorker_DoWork);
            this.readWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.readWorker_RunWorkerCompleted);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 7.5F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(-8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 681;
            this.label1.Text = "Auto Detect";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // togAutoDetect
            // 
            this.togAutoDetect.Checked = true;
            this.togAutoDetect.Location = new System.Drawing.Point(10, 24);
            this.togAutoDetect.Name = "togAutoDetect";
            this.togAutoDetect.OffFont = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.togAutoDetect.OffForeColor = System.Drawing.Color.White;
            this.togAutoDetect.OffText = "-";
            this.togAutoDetect.OnFont = new System.Drawing.Font("Arial Narrow", 7.5F);
            this.togAutoDetect.OnForeColor = System.Drawing.Color.White;
            this.togAutoDetect.OnText = "Yes";
            this.togAutoDetect.Size = new System.Drawing.Size(56, 19);
            this.togAutoDetect.Style = ValraLin.Controls.Toggle.ToggleSwitch.ToggleSwitchStyle.SquareChunky;
            this.togAutoDetect.TabIndex = 680;
            this.togAutoDetect.CheckedChanged += new ValraLin.Controls.Toggle.ToggleSwitch.CheckedChangedDelegate(this.togAutoDetect_CheckedChanged);
            // 
            // frmDownload
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 320);
            this.Controls.Add(this.pnlDownload);
            this.Name = "frmDownload";
            this.SaveText = "Connect";
            this.Text = "Download Data";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlDownload, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlDownload.ClientArea.ResumeLayout(false);
            this.pnlDownload.ResumeLayout(false);
            this.pnlComArea.ResumeLayout(false);
            this.pnlComPort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddComPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlDownload;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblResult;
        private System.ComponentModel.BackgroundWorker readWorker;
        private System.Windows.Forms.Label label1;
        private ValraLin.Controls.Toggle.ToggleSwitch togAutoDetect;
        private System.Windows.Forms.Panel pnlComPort;
        private System.Windows.Forms.Panel pnlComArea;
        private System.Windows.Forms.Label lblComPort;
        private ValraLin.Controls.DropDowns.ComPortDropDown ddComPort;
    }
}
