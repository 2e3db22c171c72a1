namespace ValraLin.Forms
{
	partial class WizardForm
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
			if (disposing && components != null) {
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
			this.btnFormSettings = new ValraLin.Controls.Buttons.ImageButton();
			this.pnlNavButtons = new Infragistics.Win.Misc.UltraPanel();
			this.btnBack = new Infragistics.Win.Misc.UltraButton();
			this.btnNext = new Infragistics.Win.Misc.UltraButton();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlNavButtons.ClientArea.SuspendLayout();
			this.pnlNavButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons.ClientArea
			// 
			this.pnlButtons.ClientArea.Controls.Add(this.pnlNavButtons);
			this.pnlButtons.ClientArea.Controls.Add(this.btnFormSettings);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 462);
			this.pnlButtons.Size = new System.Drawing.Size(366, 48);
			// 
			// btnFormSettings
			// 
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnFormSettings.Appearance = appearance1;
			this.btnFormSettings.ImageSize = new System.Drawing.Size(24, 24);
			this.btnFormSettings.Location = new System.Drawing.Point(8, 8);
			this.btnFormSettings.Name = "btnFormSettings";
			this.btnFormSettings.Size = new System.Drawing.Size(32, 32);
			this.btnFormSettings.StyleSetName = "SettingsButtonDark";
			this.btnFormSettings.TabIndex = 667;
			this.btnFormSettings.TabStop = false;
			this.btnFormSettings.Visible = false;
			this.btnFormSettings.Click += new System.EventHandler(this.btnFormSettings_Click);
			// 
			// pnlNavButtons.ClientArea
			// 
			this.pnlNavButtons.ClientArea.Controls.Add(this.btnBack);
			this.pnlNavButtons.ClientArea.Controls.Add(this.btnNext);
			this.pnlNavButtons.ClientArea.Controls.Add(this.btnCancel);
			this.pnlNavButtons.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlNavButtons.Location = new System.Drawing.Point(88, 0);
			this.pnlNavButtons.Name = "pnlNavButtons";
			this.pnlNavButtons.Size = new System.Drawing.Size(278, 48);
			this.pnlNavButtons.StyleSetName = "DialogFooter";
			this.pnlNavButtons.TabIndex = 669;
			// 
			// btnBack
			// 
			this.btnBack.Enabled = false;
			this.btnBack.Location = new System.Drawing.Point(0, 8);
			this.btnBack.Name = "btnBack";
			this.btnBack.ShowFocusRect = false;
			this.btnBack.ShowOutline = false;
			this.btnBack.Size = new System.Drawing.Size(88, 32);
			this.btnBack.TabIndex = 3;
			this.btnBack.Text = "< Back";
			// 
			// btnNext
			// 
			this.btnNext.Location = new System.Drawing.Point(92, 8);
			this.btnNext.Name = "btnNext";
			this.btnNext.ShowFocusRect = false;
			this.btnNext.ShowOutline = false;
			this.btnNext.Size = new System.Drawing.Size(88, 32);
			this.btnNext.TabIndex = 1;
			this.btnNext.Text = "Next >";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(184, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.ShowFocusRect = false;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(88, 32);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// WizardForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(366, 510);
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "WizardForm";
			this.Text = "Wizard Form";
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlNavButtons.ClientArea.ResumeLayout(false);
			this.pnlNavButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		protected ValraLin.Forms.Wizard.WizardNavigator wizard;
		private Infragistics.Win.Misc.UltraButton btnBack;
		private Infragistics.Win.Misc.UltraButton btnNext;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraPanel pnlNavButtons;
		protected ValraLin.Controls.Buttons.ImageButton btnFormSettings;
		private bool showSettings;
	}
}
