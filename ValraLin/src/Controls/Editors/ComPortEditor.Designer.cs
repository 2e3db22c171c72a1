namespace ValraLin.Controls.Editors
{
    partial class ComPortEditor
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lblRightText = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlPadding = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numValue = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnFind = new ValraLin.Controls.Buttons.FindButton();
            this.pnlPadding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRightText
            // 
            this.lblRightText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRightText.Location = new System.Drawing.Point(0, 1);
            this.lblRightText.Name = "lblRightText";
            this.lblRightText.Size = new System.Drawing.Size(33, 21);
            this.lblRightText.StyleSetName = "InputBoxButton";
            this.lblRightText.TabIndex = 27;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 250;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel5.Location = new System.Drawing.Point(33, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(1, 23);
            this.ultraLabel5.StyleSetName = "InputBorder";
            this.ultraLabel5.TabIndex = 32;
            // 
            // pnlPadding
            // 
            this.pnlPadding.Controls.Add(this.lblRightText);
            this.pnlPadding.Controls.Add(this.ultraLabel2);
            this.pnlPadding.Controls.Add(this.ultraLabel3);
            this.pnlPadding.Controls.Add(this.ultraLabel5);
            this.pnlPadding.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPadding.Location = new System.Drawing.Point(166, 0);
            this.pnlPadding.Name = "pnlPadding";
            this.pnlPadding.Size = new System.Drawing.Size(34, 23);
            this.pnlPadding.TabIndex = 33;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(33, 1);
            this.ultraLabel2.StyleSetName = "InputBorder";
            this.ultraLabel2.TabIndex = 34;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 22);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(33, 1);
            this.ultraLabel3.StyleSetName = "InputBorder";
            this.ultraLabel3.TabIndex = 33;
            // 
            // numValue
            // 
            this.numValue.AllowNull = true;
            appearance1.TextHAlignAsString = "Right";
            this.numValue.Appearance = appearance1;
            this.numValue.AsDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numValue.AutoSize = false;
            this.numValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numValue.Location = new System.Drawing.Point(0, 0);
            this.numValue.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numValue.MaxLength = 4;
            this.numValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numValue.Name = "numValue";
            this.numValue.NullText = "(auto)";
            this.numValue.Size = new System.Drawing.Size(166, 23);
            this.numValue.TabIndex = 34;
            this.numValue.ValueChanged += new System.EventHandler(this.numValue_TextChanged);
            this.numValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numValue_KeyUp);
            this.numValue.Leave += new System.EventHandler(this.numValue_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.numValue);
            this.panel1.Controls.Add(this.pnlPadding);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 23);
            this.panel1.TabIndex = 35;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(208, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(23, 23);
            this.btnFind.TabIndex = 598;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // ComPortEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.panel1);
            this.Name = "ComPortEditor";
            this.Size = new System.Drawing.Size(234, 23);
            this.pnlPadding.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        

        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraLabel lblRightText;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Panel pnlPadding;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Controls.NumberEditors.NumberEditor numValue;
        private System.Windows.Forms.Panel panel1;
        private Buttons.FindButton btnFind;
    }
}
