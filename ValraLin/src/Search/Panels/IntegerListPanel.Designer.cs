namespace ValraLin.Search.Panels
{
	partial class IntegerListPanel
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.gridOptions = new ValraLin.Grid.BriteBex();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.hdrTitle = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridOptions)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.gridOptions);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel1.ClientArea.Controls.Add(this.hdrTitle);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(586, 153);
			this.ultraPanel1.StyleSetName = "DialogPanelCustom";
			this.ultraPanel1.TabIndex = 0;
			// 
			// gridOptions
			// 
			this.gridOptions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridOptions.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridOptions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
			this.gridOptions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridOptions.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridOptions.DisplayLayout.MaxColScrollRegions = 1;
			this.gridOptions.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridOptions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridOptions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridOptions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridOptions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridOptions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridOptions.LayoutName = null;
			this.gridOptions.Location = new System.Drawing.Point(0, 24);
			this.gridOptions.Name = "gridOptions";
			this.gridOptions.Size = new System.Drawing.Size(586, 128);
			this.gridOptions.TabIndex = 627;
			this.gridOptions.Text = "grid1";
			this.gridOptions.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridOptions_InitializeLayout);
			this.gridOptions.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.gridOptions_BeforeRowsDeleted);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 152);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(586, 1);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 626;
			// 
			// hdrTitle
			// 
			this.hdrTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrTitle.Location = new System.Drawing.Point(0, 0);
			this.hdrTitle.Name = "hdrTitle";
			this.hdrTitle.Size = new System.Drawing.Size(586, 24);
			this.hdrTitle.TabIndex = 625;
			this.hdrTitle.Title = "Select calving result";
			this.hdrTitle.TopLine = false;
			// 
			// IntegerListPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraPanel1);
			this.Name = "IntegerListPanel";
			this.Size = new System.Drawing.Size(586, 153);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridOptions)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private ValraLin.Controls.DialogSectionHeader hdrTitle;
		private ValraLin.Grid.BriteBex gridOptions;
	}
}
