namespace Dranovio.Contacts.PersonItems
{
    using System;
    using System.Windows.Forms;

    partial class frmPerson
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.pnlContactType = new Infragistics.Win.Misc.UltraPanel();
            this.gridPerson = new ValraLin.Grid.BriteBex();
            this.ftrPerson = new ValraLin.Filter.Strip();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.btnAdd = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlContactType.ClientArea.SuspendLayout();
            this.pnlContactType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPerson)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnAdd);
            this.pnlButtons.Location = new System.Drawing.Point(0, 414);
            this.pnlButtons.Size = new System.Drawing.Size(567, 48);
            // 
            // pnlContactType
            // 
            // 
            // pnlContactType.ClientArea
            // 
            this.pnlContactType.ClientArea.Controls.Add(this.gridPerson);
            this.pnlContactType.ClientArea.Controls.Add(this.ftrPerson);
            this.pnlContactType.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlContactType.Location = new System.Drawing.Point(-1, 47);
            this.pnlContactType.Name = "pnlContactType";
            this.pnlContactType.Size = new System.Drawing.Size(569, 416);
            this.pnlContactType.StyleSetName = "DialogPanel";
            this.pnlContactType.TabIndex = 678;
            // 
            // gridPerson
            // 
            this.gridPerson.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPerson.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPerson.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridPerson.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPerson.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridPerson.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPerson.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridPerson.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridPerson.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPerson.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridPerson.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridPerson.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPerson.LayoutName = null;
            this.gridPerson.Location = new System.Drawing.Point(0, 46);
            this.gridPerson.Name = "gridPerson";
            this.gridPerson.Size = new System.Drawing.Size(569, 370);
            this.gridPerson.TabIndex = 637;
            this.gridPerson.Text = "grid1";
            this.gridPerson.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPerson_InitializeLayout);
            this.gridPerson.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridPerson_ClickCell);
            // 
            // ftrPerson
            // 
            this.ftrPerson.BackColor = System.Drawing.Color.White;
            this.ftrPerson.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrPerson.FixedFilter = "";
            this.ftrPerson.Location = new System.Drawing.Point(0, 24);
            this.ftrPerson.Name = "ftrPerson";
            this.ftrPerson.Size = new System.Drawing.Size(569, 22);
            this.ftrPerson.TabIndex = 638;
            this.ftrPerson.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrPerson_FilterChanged);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.BottomLine = false;
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(569, 24);
            this.dialogSectionHeader3.TabIndex = 636;
            this.dialogSectionHeader3.Title = "Contacts";
            // 
            // btnAdd
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAdd.Appearance = appearance4;
            this.btnAdd.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAdd.Location = new System.Drawing.Point(8, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.StyleSetName = "DialogFooter";
            this.btnAdd.TabIndex = 677;
            this.btnAdd.TabStop = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // frmPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(567, 510);
            this.Controls.Add(this.pnlContactType);
            this.Name = "frmPerson";
            this.SaveText = "";
            this.Text = "Contacts";
            this.Controls.SetChildIndex(this.pnlContactType, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlContactType.ClientArea.ResumeLayout(false);
            this.pnlContactType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPerson)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private Infragistics.Win.Misc.UltraPanel pnlContactType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Grid.BriteBex gridPerson;
        protected ValraLin.Filter.Strip ftrPerson;
        private ValraLin.Controls.Buttons.ImageButton btnAdd;
    }
}
