namespace Dranovio.Handset
{
	partial class frmFirmware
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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirmware));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.updateWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlInstructions = new Infragistics.Win.Misc.UltraPanel();
			this.lnkInstructionList = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lnkInstructions = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.downloader = new ValraLin.Data.Net.FtpDownload(this.components);
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlInstructions.ClientArea.SuspendLayout();
			this.pnlInstructions.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 224);
			// 
			// updateWorker
			// 
			this.updateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.updateWorker_DoWork);
			this.updateWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.updateWorker_RunWorkerCompleted);
			// 
			// pnlInstructions
			// 
			// 
			// pnlInstructions.ClientArea
			// 
			this.pnlInstructions.ClientArea.Controls.Add(this.lnkInstructionList);
			this.pnlInstructions.ClientArea.Controls.Add(this.lnkInstructions);
			this.pnlInstructions.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlInstructions.Location = new System.Drawing.Point(0, 48);
			this.pnlInstructions.Name = "pnlInstructions";
			this.pnlInstructions.Size = new System.Drawing.Size(366, 224);
			this.pnlInstructions.TabIndex = 676;
			// 
			// lnkInstructionList
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
			appearance1.ForeColor = System.Drawing.Color.Black;
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.lnkInstructionList.Appearance = appearance1;
			this.lnkInstructionList.Location = new System.Drawing.Point(88, 24);
			this.lnkInstructionList.Name = "lnkInstructionList";
			this.lnkInstructionList.Size = new System.Drawing.Size(216, 128);
			this.lnkInstructionList.StyleSetName = "Custom";
			this.lnkInstructionList.TabIndex = 679;
			this.lnkInstructionList.TabStop = true;
			this.lnkInstructionList.Value = resources.GetString("lnkInstructionList.Value");
			// 
			// lnkInstructions
			// 
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
			appearance2.ForeColor = System.Drawing.Color.Black;
			appearance2.TextHAlignAsString = "Center";
			appearance2.TextVAlignAsString = "Middle";
			this.lnkInstructions.Appearance = appearance2;
			this.lnkInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lnkInstructions.Location = new System.Drawing.Point(0, 24);
			this.lnkInstructions.Name = "lnkInstructions";
			this.lnkInstructions.Size = new System.Drawing.Size(366, 200);
			this.lnkInstructions.StyleSetName = "Custom";
			this.lnkInstructions.TabIndex = 678;
			this.lnkInstructions.TabStop = true;
			this.lnkInstructions.Value = resources.GetString("lnkInstructions.Value");
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.BottomLine = false;
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(366, 24);
			this.dialogSectionHeader1.TabIndex = 680;
			this.dialogSectionHeader1.Title = "Instructions";
			// 
			// downloader
			// 
			this.downloader.WorkerReportsProgress = true;
			this.downloader.WorkerSupportsCancellation = true;
			this.downloader.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.downloader_ProgressChanged);
			this.downloader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloader_RunWorkerCompleted);
			// 
			// frmFirmware
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(366, 320);
			this.Controls.Add(this.pnlInstructions);
			this.Name = "frmFirmware";
			this.SaveText = "Update";
			this.Text = "Firmware Update";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlInstructions, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlInstructions.ClientArea.ResumeLayout(false);
			this.pnlInstructions.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.BackgroundWorker updateWorker;
		private Infragistics.Win.Misc.UltraPanel pnlInstructions;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInstructionList;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInstructions;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private ValraLin.Data.Net.FtpDownload downloader;
	}
}
