namespace Dranovio.Reports.HoldingRegister
{
	partial class frmHoldingRegister
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		///	Required method for Designer support - do not modify the contents of this method with the code editor.
		///	</summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.chkSection7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSection1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSection2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSection6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSection3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSection5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSection4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.panel6 = new Infragistics.Win.Misc.UltraPanel();
			this.dtpTo = new ValraLin.Controls.Editors.DateEditor();
			this.lblTo = new Infragistics.Win.Misc.UltraLabel();
			this.dtpFrom = new ValraLin.Controls.Editors.DateEditor();
			this.lblFrom = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ddHolding = new Dranovio.Contacts.HoldingItems.HoldingDropDown();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSection7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSection2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSection6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSection3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSection5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSection4)).BeginInit();
			this.panel6.ClientArea.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnFormSettings
			// 
			this.btnFormSettings.Location = new System.Drawing.Point(8, 4);
			this.btnFormSettings.StyleSetName = "SettingsButtonPrint";
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 383);
			this.pnlButtons.Size = new System.Drawing.Size(366, 40);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 40);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 384);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 109;
			this.pnlBasicDetails.TabStop = false;
			this.pnlBasicDetails.Tag = "1";
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.chkSection7);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkSection1);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkSection2);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkSection6);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkSection3);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkSection5);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkSection4);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 176);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 184);
			this.ultraPanel1.TabIndex = 3;
			this.ultraPanel1.TabStop = false;
			// 
			// chkSection7
			// 
			this.chkSection7.Location = new System.Drawing.Point(32, 152);
			this.chkSection7.Name = "chkSection7";
			this.chkSection7.Size = new System.Drawing.Size(312, 23);
			this.chkSection7.TabIndex = 650;
			this.chkSection7.Text = "Section 7 - Annual Inventory";
			this.chkSection7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// chkSection1
			// 
			this.chkSection1.Location = new System.Drawing.Point(32, 8);
			this.chkSection1.Name = "chkSection1";
			this.chkSection1.Size = new System.Drawing.Size(312, 23);
			this.chkSection1.TabIndex = 1;
			this.chkSection1.Text = "Section 1 - Holding Details";
			this.chkSection1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// chkSection2
			// 
			this.chkSection2.Location = new System.Drawing.Point(32, 32);
			this.chkSection2.Name = "chkSection2";
			this.chkSection2.Size = new System.Drawing.Size(312, 23);
			this.chkSection2.TabIndex = 2;
			this.chkSection2.Text = "Section 2 - Replacement Tags";
			this.chkSection2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// chkSection6
			// 
			this.chkSection6.Location = new System.Drawing.Point(32, 128);
			this.chkSection6.Name = "chkSection6";
			this.chkSection6.Size = new System.Drawing.Size(312, 23);
			this.chkSection6.TabIndex = 6;
			this.chkSection6.Text = "Section 6 - On Movements";
			this.chkSection6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// chkSection3
			// 
			this.chkSection3.Location = new System.Drawing.Point(32, 56);
			this.chkSection3.Name = "chkSection3";
			this.chkSection3.Size = new System.Drawing.Size(312, 23);
			this.chkSection3.TabIndex = 3;
			this.chkSection3.Text = "Section 3 - Identification of Animals and Births";
			this.chkSection3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// chkSection5
			// 
			this.chkSection5.Location = new System.Drawing.Point(32, 104);
			this.chkSection5.Name = "chkSection5";
			this.chkSection5.Size = new System.Drawing.Size(312, 23);
			this.chkSection5.TabIndex = 5;
			this.chkSection5.Text = "Section 5 - Off Movements";
			this.chkSection5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// chkSection4
			// 
			this.chkSection4.Location = new System.Drawing.Point(32, 80);
			this.chkSection4.Name = "chkSection4";
			this.chkSection4.Size = new System.Drawing.Size(312, 23);
			this.chkSection4.TabIndex = 4;
			this.chkSection4.Text = "Section 4 - Deaths";
			this.chkSection4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 152);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 623;
			this.dialogSectionHeader1.Title = "Event Inclusion";
			// 
			// panel6.ClientArea
			// 
			this.panel6.ClientArea.Controls.Add(this.dtpTo);
			this.panel6.ClientArea.Controls.Add(this.lblTo);
			this.panel6.ClientArea.Controls.Add(this.dtpFrom);
			this.panel6.ClientArea.Controls.Add(this.lblFrom);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(0, 88);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(368, 64);
			this.panel6.TabIndex = 2;
			this.panel6.TabStop = false;
			// 
			// dtpTo
			// 
			this.dtpTo.AllowNull = false;
			this.dtpTo.AutoSize = false;
			this.dtpTo.DateButtons.Add(dateButton1);
			this.dtpTo.Location = new System.Drawing.Point(128, 32);
			this.dtpTo.Name = "dtpTo";
			this.dtpTo.NonAutoSizeHeight = 21;
			this.dtpTo.Size = new System.Drawing.Size(200, 23);
			this.dtpTo.TabIndex = 2;
			this.dtpTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblTo
			// 
			this.lblTo.Location = new System.Drawing.Point(16, 32);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(104, 23);
			this.lblTo.StyleSetName = "MandatoryLabel";
			this.lblTo.TabIndex = 641;
			this.lblTo.Text = "To:";
			// 
			// dtpFrom
			// 
			this.dtpFrom.AllowNull = false;
			this.dtpFrom.AutoSize = false;
			this.dtpFrom.DateButtons.Add(dateButton2);
			this.dtpFrom.Location = new System.Drawing.Point(128, 8);
			this.dtpFrom.Name = "dtpFrom";
			this.dtpFrom.NonAutoSizeHeight = 21;
			this.dtpFrom.Size = new System.Drawing.Size(200, 23);
			this.dtpFrom.TabIndex = 1;
			this.dtpFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblFrom
			// 
			this.lblFrom.Location = new System.Drawing.Point(16, 8);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(104, 23);
			this.lblFrom.StyleSetName = "MandatoryLabel";
			this.lblFrom.TabIndex = 601;
			this.lblFrom.Text = "From:";
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 64);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 622;
			this.dialogSectionHeader3.Title = "Date Slice";
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ddHolding);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblHolding);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 40);
			this.ultraPanel2.TabIndex = 1;
			this.ultraPanel2.TabStop = false;
			// 
			// lblHolding
			// 
			this.lblHolding.Location = new System.Drawing.Point(16, 8);
			this.lblHolding.Name = "lblHolding";
			this.lblHolding.Size = new System.Drawing.Size(104, 23);
			this.lblHolding.StyleSetName = "MandatoryLabel";
			this.lblHolding.TabIndex = 641;
			this.lblHolding.Text = "Holding:";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 652;
			this.dialogSectionHeader2.Title = "General Settings";
			// 
			// ddHolding
			// 
			this.ddHolding.Location = new System.Drawing.Point(128, 8);
			this.ddHolding.Name = "ddHolding";
			this.ddHolding.NullText = null;
			this.ddHolding.Size = new System.Drawing.Size(232, 23);
			this.ddHolding.TabIndex = 642;
			this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler(this.ddHolding_Validating);
			// 
			// frmHoldingRegister
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(366, 463);
			this.Controls.Add(this.pnlBasicDetails);
			this.IsSlim = true;
			this.Name = "frmHoldingRegister";
			this.SaveText = "Preview";
			this.Text = "Print";
			this.Theme = ValraLin.Data.Enums.Theme.NoImage;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSection7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSection2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSection6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSection3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSection5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSection4)).EndInit();
			this.panel6.ClientArea.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSection1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSection2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSection6;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSection3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSection5;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSection4;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.Misc.UltraPanel panel6;
		private ValraLin.Controls.Editors.DateEditor dtpTo;
		private Infragistics.Win.Misc.UltraLabel lblTo;
		private ValraLin.Controls.Editors.DateEditor dtpFrom;
		private Infragistics.Win.Misc.UltraLabel lblFrom;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraLabel lblHolding;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSection7;
		private Dranovio.Contacts.HoldingItems.HoldingDropDown ddHolding;

	}
}
