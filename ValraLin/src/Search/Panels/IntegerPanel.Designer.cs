namespace ValraLin.Search.Panels
{
	partial class IntegerPanel
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblTo = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.numTo = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.numFrom = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.ddCondition = new ValraLin.Controls.DropDowns.IntDropDown();
			this.hdrTitle = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCondition)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.numTo);
			this.ultraPanel1.ClientArea.Controls.Add(this.numFrom);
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
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 63);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(562, 1);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 626;
			// 
			// numTo
			// 
			appearance2.TextHAlignAsString = "Right";
			this.numTo.Appearance = appearance2;
			this.numTo.AutoSize = false;
			this.numTo.Location = new System.Drawing.Point(288, 32);
			this.numTo.Name = "numTo";
			this.numTo.Size = new System.Drawing.Size(136, 23);
			this.numTo.TabIndex = 3;
			this.numTo.Visible = false;
			// 
			// numFrom
			// 
			appearance1.TextHAlignAsString = "Right";
			this.numFrom.Appearance = appearance1;
			this.numFrom.AutoSize = false;
			this.numFrom.Location = new System.Drawing.Point(128, 32);
			this.numFrom.Name = "numFrom";
			this.numFrom.Size = new System.Drawing.Size(136, 23);
			this.numFrom.TabIndex = 2;
			// 
			// ddCondition
			// 
			this.ddCondition.AutoSize = false;
			this.ddCondition.DefaultValue = ((object)(0));
			this.ddCondition.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddCondition.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ddCondition.Location = new System.Drawing.Point(8, 32);
			this.ddCondition.Name = "ddCondition";
			this.ddCondition.Size = new System.Drawing.Size(112, 23);
			this.ddCondition.TabIndex = 1;
			this.ddCondition.Value = 0;
			this.ddCondition.ValueChanged += new System.EventHandler(this.ddCondition_ValueChanged);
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
			// IntegerPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.ultraPanel1);
			this.Name = "IntegerPanel";
			this.Size = new System.Drawing.Size(562, 64);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCondition)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private ValraLin.Controls.DialogSectionHeader hdrTitle;
		private ValraLin.Controls.DropDowns.IntDropDown ddCondition;
		private Infragistics.Win.Misc.UltraLabel lblTo;
		private ValraLin.Controls.NumberEditors.NumberEditor numTo;
		private ValraLin.Controls.NumberEditors.NumberEditor numFrom;
	}
}
