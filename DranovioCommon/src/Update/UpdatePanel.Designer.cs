using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;




namespace Dranovio.Common.Update {
	public partial class UpdatePanel {
		#region Infragistics Framework stuff

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected Infragistics.Win.Misc.UltraPanel pnlFormHeader;
		protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHeader;
		protected Infragistics.Win.Misc.UltraPanel pnlButtons;
		private System.Windows.Forms.Label lblLater;
		protected Infragistics.Win.Misc.UltraPanel pnlNavButtons;
		protected Infragistics.Win.Misc.UltraButton btnUpdate;
		protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblMessage;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
		private Infragistics.Win.Misc.UltraLabel lblRight;
		private Infragistics.Win.Misc.UltraLabel lblLeft;
		private Infragistics.Win.Misc.UltraLabel lblBottom;
		private Infragistics.Win.Misc.UltraLabel lblTop;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdatePanel));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlFormHeader = new Infragistics.Win.Misc.UltraPanel();
            this.lblHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons = new Infragistics.Win.Misc.UltraPanel();
            this.lblLater = new System.Windows.Forms.Label();
            this.pnlNavButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnUpdate = new Infragistics.Win.Misc.UltraButton();
            this.picMotif = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblRight = new Infragistics.Win.Misc.UltraLabel();
            this.lblLeft = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblTop = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlFormHeader.ClientArea.SuspendLayout();
            this.pnlFormHeader.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFormHeader
            // 
            this.pnlFormHeader.ClientArea.Controls.Add(this.lblHeader);
            this.pnlFormHeader.ClientArea.Controls.Add(this.picMotif);
            this.pnlFormHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFormHeader.Location = new System.Drawing.Point(2, 2);
            this.pnlFormHeader.Name = "pnlFormHeader";
            this.pnlFormHeader.Size = new System.Drawing.Size(362, 48);
            this.pnlFormHeader.StyleSetName = "DialogFooter";
            this.pnlFormHeader.TabIndex = 674;
            // 
            // lblHeader
            // 
            appearance1.FontData.Name = "Arial";
            this.lblHeader.Appearance = appearance1;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Location = new System.Drawing.Point(40, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Drawing.Size(15, 0);
            this.lblHeader.Size = new System.Drawing.Size(322, 48);
            this.lblHeader.StyleSetName = "UpdateScreen";
            this.lblHeader.TabIndex = 101;
            this.lblHeader.TabStop = true;
            this.lblHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:14pt;\">SOFTWARE_NAM" +
                "E Update</span>";
            // 
            // pnlButtons
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.lblLater);
            this.pnlButtons.ClientArea.Controls.Add(this.pnlNavButtons);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(2, 319);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(362, 40);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            this.pnlButtons.TabIndex = 673;
            // 
            // lblLater
            // 
            this.lblLater.AutoSize = true;
            this.lblLater.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLater.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Underline);
            this.lblLater.ForeColor = System.Drawing.Color.White;
            this.lblLater.Location = new System.Drawing.Point(2, 25);
            this.lblLater.Name = "lblLater";
            this.lblLater.Size = new System.Drawing.Size(31, 13);
            this.lblLater.TabIndex = 672;
            this.lblLater.Text = "Later";
            this.lblLater.Click += new System.EventHandler(this.lblLater_Click);
            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnUpdate);
            this.pnlNavButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNavButtons.Location = new System.Drawing.Point(266, 0);
            this.pnlNavButtons.Name = "pnlNavButtons";
            this.pnlNavButtons.Size = new System.Drawing.Size(96, 40);
            this.pnlNavButtons.StyleSetName = "UpdateScreen";
            this.pnlNavButtons.TabIndex = 669;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(4, 4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(88, 30);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lblMessage
            // 
            appearance2.FontData.Name = "Arial";
            appearance2.TextVAlignAsString = "Middle";
            this.lblMessage.Appearance = appearance2;
            this.lblMessage.Location = new System.Drawing.Point(8, 184);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new System.Drawing.Size(15, 0);
            this.lblMessage.Size = new System.Drawing.Size(352, 128);
            this.lblMessage.StyleSetName = "Custom";
            this.lblMessage.TabIndex = 676;
            this.lblMessage.TabStop = true;
            this.lblMessage.Value = resources.GetString("lblMessage.Value");
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(104, 88);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(160, 88);
            this.picLogo.StyleSetName = "Borderless";
            this.picLogo.TabIndex = 675;
            // 
            // lblRight
            // 
            this.lblRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRight.Location = new System.Drawing.Point(364, 2);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(2, 357);
            this.lblRight.StyleSetName = "DialogHeader";
            this.lblRight.TabIndex = 677;
            // 
            // lblLeft
            // 
            this.lblLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLeft.Location = new System.Drawing.Point(0, 2);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(2, 357);
            this.lblLeft.StyleSetName = "DialogHeader";
            this.lblLeft.TabIndex = 678;
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 359);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(366, 2);
            this.lblBottom.StyleSetName = "DialogHeader";
            this.lblBottom.TabIndex = 679;
            // 
            // lblTop
            // 
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(366, 2);
            this.lblTop.StyleSetName = "DialogHeader";
            this.lblTop.TabIndex = 680;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(2, 318);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(362, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 681;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(2, 50);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(362, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 682;
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(2, 51);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader5.TabIndex = 683;
            this.dialogSectionHeader5.Title = "Update";
            this.dialogSectionHeader5.TopLine = false;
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
            this.picMotif.TabIndex = 678;
            // 
            // UpdatePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dialogSectionHeader5);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlFormHeader);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.lblTop);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Name = "UpdatePanel";
            this.Size = new System.Drawing.Size(366, 361);
            this.pnlFormHeader.ClientArea.ResumeLayout(false);
            this.pnlFormHeader.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ClientArea.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion


        #endregion Infragistics Framework stuff
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picMotif;




	}






}
