namespace ValraLin.Search
{
    partial class frmSearch
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlDropDowns;
        private Infragistics.Win.Misc.UltraPanel pnlConditions;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private Infragistics.Win.Misc.UltraLabel lblCheckResult;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor ddTable;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor ddColumn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Controls.Buttons.ImageButton btnClear;
        private Controls.Buttons.ImageButton btnAdd;
        private Infragistics.Win.Misc.UltraPanel pnlNavButtons;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraButton btnCheck;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lblCheckResult = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDropDowns = new Infragistics.Win.Misc.UltraPanel();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnAdd = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddColumn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.ddTable = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlConditions = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNavButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.btnCheck = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlDropDowns.ClientArea.SuspendLayout();
            this.pnlDropDowns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTable)).BeginInit();
            this.pnlConditions.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.pnlNavButtons);
            this.pnlButtons.ClientArea.Controls.Add(this.lblCheckResult);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 524);
            this.pnlButtons.Size = new System.Drawing.Size(653, 48);
            // 
            // lblCheckResult
            // 
            this.lblCheckResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCheckResult.Location = new System.Drawing.Point(8, 12);
            this.lblCheckResult.Name = "lblCheckResult";
            this.lblCheckResult.Size = new System.Drawing.Size(360, 23);
            this.lblCheckResult.StyleSetName = "DialogHeader";
            this.lblCheckResult.TabIndex = 669;
            // 
            // pnlDropDowns.ClientArea
            // 
            this.pnlDropDowns.ClientArea.Controls.Add(this.btnClear);
            this.pnlDropDowns.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlDropDowns.ClientArea.Controls.Add(this.btnAdd);
            this.pnlDropDowns.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlDropDowns.ClientArea.Controls.Add(this.ddColumn);
            this.pnlDropDowns.ClientArea.Controls.Add(this.lblFlock);
            this.pnlDropDowns.ClientArea.Controls.Add(this.ddTable);
            this.pnlDropDowns.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDropDowns.Location = new System.Drawing.Point(0, 48);
            this.pnlDropDowns.Name = "pnlDropDowns";
            this.pnlDropDowns.Size = new System.Drawing.Size(653, 40);
            this.pnlDropDowns.TabIndex = 673;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance1;
            this.btnClear.Location = new System.Drawing.Point(624, 9);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(23, 23);
            this.btnClear.TabIndex = 674;
            this.btnClear.TabStop = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 39);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(653, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 673;
            // 
            // btnAdd
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAdd.Appearance = appearance2;
            this.btnAdd.Location = new System.Drawing.Point(552, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(23, 23);
            this.btnAdd.TabIndex = 672;
            this.btnAdd.TabStop = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(280, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 647;
            this.ultraLabel1.Text = "Column:";
            // 
            // ddColumn
            // 
            this.ddColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddColumn.Location = new System.Drawing.Point(352, 8);
            this.ddColumn.Name = "ddColumn";
            this.ddColumn.Size = new System.Drawing.Size(192, 24);
            this.ddColumn.TabIndex = 646;
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(8, 8);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(56, 23);
            this.lblFlock.StyleSetName = "OptionalLabel";
            this.lblFlock.TabIndex = 645;
            this.lblFlock.Text = "Table:";
            // 
            // ddTable
            // 
            this.ddTable.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTable.Location = new System.Drawing.Point(72, 8);
            this.ddTable.Name = "ddTable";
            this.ddTable.Size = new System.Drawing.Size(192, 24);
            this.ddTable.TabIndex = 0;
            this.ddTable.ValueChanged += new System.EventHandler(this.ddTable_ValueChanged);
            // 
            // pnlConditions
            // 
            this.pnlConditions.AutoScroll = true;
            this.pnlConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConditions.Location = new System.Drawing.Point(0, 88);
            this.pnlConditions.Name = "pnlConditions";
            this.pnlConditions.Size = new System.Drawing.Size(653, 436);
            this.pnlConditions.TabIndex = 674;
            // 
            // pnlNavButtons.ClientArea
            // 
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnSearch);
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnCheck);
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnCancel);
            this.pnlNavButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNavButtons.Location = new System.Drawing.Point(375, 0);
            this.pnlNavButtons.Name = "pnlNavButtons";
            this.pnlNavButtons.Size = new System.Drawing.Size(278, 48);
            this.pnlNavButtons.StyleSetName = "DialogFooter";
            this.pnlNavButtons.TabIndex = 670;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(92, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(88, 32);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(0, 8);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(88, 32);
            this.btnCheck.TabIndex = 1;
            this.btnCheck.Text = "Check";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(184, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // frmSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(653, 572);
            this.Controls.Add(this.pnlConditions);
            this.Controls.Add(this.pnlDropDowns);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmSearch";
            this.Text = "Search";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlDropDowns, 0);
            this.Controls.SetChildIndex(this.pnlConditions, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlDropDowns.ClientArea.ResumeLayout(false);
            this.pnlDropDowns.ClientArea.PerformLayout();
            this.pnlDropDowns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTable)).EndInit();
            this.pnlConditions.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
