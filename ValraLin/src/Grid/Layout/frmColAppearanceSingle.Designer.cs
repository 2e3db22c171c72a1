namespace ValraLin.Grid.Layout
{
    partial class frmColAppearanceSingle
    {
        #region Fields (10) 

        private System.ComponentModel.IContainer components = null;

        #endregion Fields 

        #region Contructors (1) 

        public frmColAppearanceSingle(string columnName
            )
        {
            InitializeComponent();
            SetHeader(columnName);
        }

        #endregion Contructors 

        #region Properties (4) 

        public string Header
        {
            get { return txtHeader.Text; }
            set { txtHeader.Text = value; }
        }

        public System.Drawing.Color BackColour
        {
            get { return clrBack.Color; }
            set { clrBack.Color = value; }
        }

        public System.Drawing.Color ForeColour
        {
            get
            {
                return clrFore.Color;
            }
            set
            {
                clrFore.Color = value;
            }
        }

        public Infragistics.Win.DefaultableBoolean FontBold
        {
            get
            {
                if (!chkBold.Checked) return Infragistics.Win.DefaultableBoolean.False;
                return Infragistics.Win.DefaultableBoolean.True;
            }
            set
            {
                chkBold.Checked
                    = value
                    == Infragistics.Win.DefaultableBoolean.True;
            }
        }

        public Infragistics.Win.DefaultableBoolean FontItalic
        {
            get
            {
                if (!chkItalic.Checked) return Infragistics.Win.DefaultableBoolean.False;
                return Infragistics.Win.DefaultableBoolean.True;
            }
            set
            {
                chkItalic.Checked
                    = value
                    == Infragistics.Win.DefaultableBoolean.True;
            }
        }

        #endregion Properties 

        #region Methods (7) 

        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Private Methods (5) 

        private void chkBold_CheckedChanged(object sender, System.EventArgs e)
        {
            lblSample.Appearance.FontData.Bold
                = chkBold.Checked
                ? Infragistics.Win.DefaultableBoolean.True
                : Infragistics.Win.DefaultableBoolean.False;
        }

        private void chkItalic_CheckedChanged(object sender, System.EventArgs e)
        {
            lblSample.Appearance.FontData.Italic
                = chkItalic.Checked
                ? Infragistics.Win.DefaultableBoolean.True
                : Infragistics.Win.DefaultableBoolean.False;
        }

        private void clrBack_ValueChanged(object sender, System.EventArgs e)
        {
            lblSample.Appearance.BackColor = clrBack.Color;
        }

        private void clrFore_ValueChanged(object sender, System.EventArgs e)
        {
            lblSample.Appearance.ForeColor = clrFore.Color;
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlMove = new Infragistics.Win.Misc.UltraPanel();
            this.txtHeader = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkItalic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkBold = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.clrFore = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.clrBack = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSample = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlMove.ClientArea.SuspendLayout();
            this.pnlMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItalic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrFore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrBack)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 237);
            this.pnlButtons.Size = new System.Drawing.Size(343, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlMove
            // 
            // 
            // pnlMove.ClientArea
            // 
            this.pnlMove.ClientArea.Controls.Add(this.txtHeader);
            this.pnlMove.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlMove.ClientArea.Controls.Add(this.chkItalic);
            this.pnlMove.ClientArea.Controls.Add(this.chkBold);
            this.pnlMove.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlMove.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlMove.ClientArea.Controls.Add(this.clrFore);
            this.pnlMove.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlMove.ClientArea.Controls.Add(this.clrBack);
            this.pnlMove.ClientArea.Controls.Add(this.ultraLabel18);
            this.pnlMove.ClientArea.Controls.Add(this.lblSample);
            this.pnlMove.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMove.Location = new System.Drawing.Point(0, 48);
            this.pnlMove.Name = "pnlMove";
            this.pnlMove.Size = new System.Drawing.Size(343, 189);
            this.pnlMove.StyleSetName = "DialogPanel";
            this.pnlMove.TabIndex = 1;
            // 
            // txtHeader
            // 
            this.txtHeader.Location = new System.Drawing.Point(128, 48);
            this.txtHeader.MaxLength = 30;
            this.txtHeader.Multiline = true;
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(200, 22);
            this.txtHeader.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 630;
            this.ultraLabel1.Text = "Column Header:";
            // 
            // chkItalic
            // 
            this.chkItalic.Location = new System.Drawing.Point(128, 160);
            this.chkItalic.Name = "chkItalic";
            this.chkItalic.Size = new System.Drawing.Size(16, 23);
            this.chkItalic.TabIndex = 5;
            this.chkItalic.CheckedChanged += new System.EventHandler(this.chkItalic_CheckedChanged);
            // 
            // chkBold
            // 
            this.chkBold.Location = new System.Drawing.Point(128, 136);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new System.Drawing.Size(16, 23);
            this.chkBold.TabIndex = 4;
            this.chkBold.CheckedChanged += new System.EventHandler(this.chkBold_CheckedChanged);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 160);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 605;
            this.ultraLabel5.Text = "Font Italic:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 136);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 604;
            this.ultraLabel4.Text = "Font Bold:";
            // 
            // clrFore
            // 
            this.clrFore.AutoSize = false;
            this.clrFore.Color = System.Drawing.SystemColors.Control;
            this.clrFore.DefaultColor = System.Drawing.Color.Black;
            this.clrFore.Location = new System.Drawing.Point(128, 104);
            this.clrFore.Name = "clrFore";
            this.clrFore.Size = new System.Drawing.Size(200, 23);
            this.clrFore.TabIndex = 3;
            this.clrFore.Text = "Control";
            this.clrFore.ValueChanged += new System.EventHandler(this.clrFore_ValueChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 602;
            this.ultraLabel3.Text = "Fore Colour:";
            // 
            // clrBack
            // 
            this.clrBack.AutoSize = false;
            this.clrBack.Color = System.Drawing.SystemColors.Control;
            this.clrBack.DefaultColor = System.Drawing.Color.White;
            this.clrBack.Location = new System.Drawing.Point(128, 80);
            this.clrBack.Name = "clrBack";
            this.clrBack.Size = new System.Drawing.Size(200, 23);
            this.clrBack.TabIndex = 2;
            this.clrBack.Text = "Control";
            this.clrBack.ValueChanged += new System.EventHandler(this.clrBack_ValueChanged);
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.TabIndex = 600;
            this.ultraLabel18.Text = "Back Colour:";
            // 
            // lblSample
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblSample.Appearance = appearance1;
            this.lblSample.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblSample.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSample.Location = new System.Drawing.Point(16, 8);
            this.lblSample.Name = "lblSample";
            this.lblSample.Size = new System.Drawing.Size(312, 32);
            this.lblSample.TabIndex = 112;
            this.lblSample.Text = "Sample";
            this.lblSample.UseAppStyling = false;
            this.lblSample.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(343, 1);
            this.ultraLabel2.StyleSetName = "PanelHeader";
            this.ultraLabel2.TabIndex = 111;
            // 
            // frmColAppearanceSingle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(343, 285);
            this.Controls.Add(this.pnlMove);
            this.Name = "frmColAppearanceSingle";
            this.SaveText = "OK";
            this.Text = "Column Appearance";
            this.Theme = ValraLin.Data.Enums.Theme.None;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlMove, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlMove.ClientArea.ResumeLayout(false);
            this.pnlMove.ClientArea.PerformLayout();
            this.pnlMove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItalic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrFore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrBack)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Methods 

        protected Infragistics.Win.Misc.UltraPanel pnlMove;
        private Infragistics.Win.Misc.UltraLabel lblSample;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrBack;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrFore;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkItalic;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBold;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtHeader;
    }
}
