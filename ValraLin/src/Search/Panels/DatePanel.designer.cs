namespace ValraLin.Search.Panels
{
	partial class DatePanel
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.dtpTo = new ValraLin.Controls.Editors.DateEditor();
			this.dtpFrom = new ValraLin.Controls.Editors.DateEditor();
			this.lblTo = new Infragistics.Win.Misc.UltraLabel();
			this.ddCondition = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.hdrTitle = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCondition)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.dtpTo);
			this.ultraPanel1.ClientArea.Controls.Add(this.dtpFrom);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblTo);
			this.ultraPanel1.ClientArea.Controls.Add(this.ddCondition);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel1.ClientArea.Controls.Add(this.hdrTitle);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(562, 64);
			this.ultraPanel1.StyleSetName = "DialogPanelCustom";
			this.ultraPanel1.TabIndex = 1;
			// 
			// dtpTo
			// 
			this.dtpTo.AllowNull = false;
			this.dtpTo.AutoSize = false;
			this.dtpTo.DateButtons.Add(dateButton1);
			this.dtpTo.Location = new System.Drawing.Point(288, 32);
			this.dtpTo.Name = "dtpTo";
			this.dtpTo.NonAutoSizeHeight = 21;
			this.dtpTo.NullDateLabel = "(departure date)";
			this.dtpTo.Original = new System.DateTime(2010, 11, 11, 0, 0, 0, 0);
			this.dtpTo.Size = new System.Drawing.Size(136, 23);
			this.dtpTo.TabIndex = 662;
			this.dtpTo.Value = new System.DateTime(2010, 11, 12, 0, 0, 0, 0);
			this.dtpTo.Visible = false;
			// 
			// dtpFrom
			// 
			this.dtpFrom.AllowNull = false;
			this.dtpFrom.AutoSize = false;
			this.dtpFrom.DateButtons.Add(dateButton2);
			this.dtpFrom.Location = new System.Drawing.Point(128, 32);
			this.dtpFrom.Name = "dtpFrom";
			this.dtpFrom.NonAutoSizeHeight = 21;
			this.dtpFrom.NullDateLabel = "(departure date)";
			this.dtpFrom.Original = new System.DateTime(2010, 11, 11, 0, 0, 0, 0);
			this.dtpFrom.Size = new System.Drawing.Size(136, 23);
			this.dtpFrom.TabIndex = 661;
			this.dtpFrom.Value = new System.DateTime(2010, 11, 12, 0, 0, 0, 0);
			// 
			// lblTo
			// 
			this.lblTo.Location = new System.Drawing.Point(268, 32);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(23, 23);
			this.lblTo.StyleSetName = "GrayNoteLabel";
			this.lblTo.TabIndex = 660;
			this.lblTo.Text = "to";
			this.lblTo.Visible = false;
			// 
			// ddCondition
			// 
			this.ddCondition.AutoSize = false;
			this.ddCondition.DefaultValue = 0;
			this.ddCondition.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddCondition.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddCondition.Location = new System.Drawing.Point(8, 32);
			this.ddCondition.Name = "ddCondition";
			this.ddCondition.Size = new System.Drawing.Size(112, 23);
			this.ddCondition.TabIndex = 1;
			this.ddCondition.Value = 0;
			this.ddCondition.ValueChanged += new System.EventHandler(this.ddCondition_ValueChanged);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 63);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(562, 1);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 626;
			// 
			// hdrTitle
			// 
			this.hdrTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrTitle.Location = new System.Drawing.Point(0, 0);
			this.hdrTitle.Name = "hdrTitle";
			this.hdrTitle.Size = new System.Drawing.Size(562, 24);
			this.hdrTitle.TabIndex = 625;
			this.hdrTitle.Title = "Select calving result";
			this.hdrTitle.TopLine = false;
			// 
			// DatePanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.ultraPanel1);
			this.Name = "DatePanel";
			this.Size = new System.Drawing.Size(562, 64);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCondition)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private ValraLin.Controls.DialogSectionHeader hdrTitle;
		private ValraLin.Controls.DropDowns.IntDropDown ddCondition;
		private Infragistics.Win.Misc.UltraLabel lblTo;
		private ValraLin.Controls.Editors.DateEditor dtpTo;
		private ValraLin.Controls.Editors.DateEditor dtpFrom;
	}
}
