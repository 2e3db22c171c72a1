namespace ValraLin.Controls.NumberEditors
{
    partial class PriceEditor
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.swtToggle = new ValraLin.Controls.Labels.SwitchLabel();
            this.numValue = new Controls.NumberEditors.NumberEditor();
            this.pnlToggle = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
            this.pnlToggle.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel1.Location = new System.Drawing.Point(33, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 24);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 37;
            // 
            // swtToggle
            // 
            this.swtToggle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.swtToggle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swtToggle.Location = new System.Drawing.Point(0, 1);
            this.swtToggle.Name = "swtToggle";
            this.swtToggle.OffBackColor = System.Drawing.Color.Empty;
            this.swtToggle.OffForeColor = System.Drawing.Color.Empty;
            this.swtToggle.OffText = "each";
            this.swtToggle.On = true;
            this.swtToggle.OnBackColor = System.Drawing.Color.Empty;
            this.swtToggle.OnForeColor = System.Drawing.Color.Empty;
            this.swtToggle.OnText = "total";
            this.swtToggle.Size = new System.Drawing.Size(33, 22);
            this.swtToggle.StyleSetName = "NumberEditor";
            this.swtToggle.TabIndex = 42;
            this.swtToggle.Text = "total";
            this.swtToggle.StateChanged += new System.EventHandler(this.swtToggle_StateChanged);
            // 
            // numValue
            // 
            this.numValue.AlwaysInEditMode = true;
            appearance2.TextHAlignAsString = "Right";
            this.numValue.Appearance = appearance2;
            this.numValue.AutoSize = false;
            this.numValue.DecimalLength = 2;
            this.numValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numValue.Location = new System.Drawing.Point(0, 0);
            this.numValue.Name = "numValue";
            this.numValue.Nullable = false;
            this.numValue.Size = new System.Drawing.Size(166, 24);
            this.numValue.TabIndex = 33;
            this.numValue.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.numValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numValue_KeyUp);
            this.numValue.TextChanged += new System.EventHandler(this.numValue_TextChanged);
            // 
            // pnlToggle
            // 
            this.pnlToggle.Controls.Add(this.swtToggle);
            this.pnlToggle.Controls.Add(this.ultraLabel2);
            this.pnlToggle.Controls.Add(this.ultraLabel3);
            this.pnlToggle.Controls.Add(this.ultraLabel1);
            this.pnlToggle.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlToggle.Location = new System.Drawing.Point(166, 0);
            this.pnlToggle.Name = "pnlToggle";
            this.pnlToggle.Size = new System.Drawing.Size(34, 24);
            this.pnlToggle.TabIndex = 45;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(33, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 45;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 23);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(33, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 46;
            // 
            // PriceEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.numValue);
            this.Controls.Add(this.pnlToggle);
            this.Name = "PriceEditor";
            this.Size = new System.Drawing.Size(200, 24);
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
            this.pnlToggle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Labels.SwitchLabel swtToggle;
        private System.Windows.Forms.Panel pnlToggle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private NumberEditor numValue;
    }
}
