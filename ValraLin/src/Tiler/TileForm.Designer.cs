namespace ValraLin.Tiler
{
    partial class TileForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlMaster = new Infragistics.Win.Misc.UltraPanel();
            this.pnlStatic = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnPrintNotes = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnOptions = new ValraLin.Controls.Buttons.ImageButton();
            this.btnLayout = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlTiles = new Infragistics.Win.Misc.UltraPanel();
            this.txtFocus = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlMaster.ClientArea.SuspendLayout();
            this.pnlMaster.SuspendLayout();
            this.pnlStatic.ClientArea.SuspendLayout();
            this.pnlStatic.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            this.ultraPanel9.SuspendLayout();
            this.ultraPanel8.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlTiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFocus)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMaster
            // 
            this.pnlMaster.AutoScroll = true;
            // 
            // pnlMaster.ClientArea
            // 
            this.pnlMaster.ClientArea.Controls.Add(this.pnlStatic);
            this.pnlMaster.ClientArea.Controls.Add(this.pnlTiles);
            this.pnlMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMaster.Location = new System.Drawing.Point(0, 0);
            this.pnlMaster.Name = "pnlMaster";
            this.pnlMaster.Size = new System.Drawing.Size(800, 600);
            this.pnlMaster.StyleSetName = "ListingHeader";
            this.pnlMaster.TabIndex = 43;
            // 
            // pnlStatic.ClientArea
            // 
            this.pnlStatic.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlStatic.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlStatic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatic.Location = new System.Drawing.Point(456, 0);
            this.pnlStatic.Name = "pnlStatic";
            this.pnlStatic.Size = new System.Drawing.Size(344, 600);
            this.pnlStatic.StyleSetName = "ListingHeader";
            this.pnlStatic.TabIndex = 5;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.txtNotes);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnPrintNotes);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel9);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel7);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel6);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(344, 512);
            this.ultraPanel1.StyleSetName = "ListingHeader";
            this.ultraPanel1.TabIndex = 6;
            // 
            // txtNotes
            // 
            this.txtNotes.AcceptsReturn = true;
            this.txtNotes.AcceptsTab = true;
            this.txtNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotes.Location = new System.Drawing.Point(8, 32);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(328, 471);
            this.txtNotes.StyleSetName = "Borderless";
            this.txtNotes.TabIndex = 2;
            // 
            // btnPrintNotes
            // 
            this.btnPrintNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrintNotes.Appearance = appearance1;
            this.btnPrintNotes.Location = new System.Drawing.Point(311, 9);
            this.btnPrintNotes.Name = "btnPrintNotes";
            this.btnPrintNotes.Size = new System.Drawing.Size(24, 23);
            this.btnPrintNotes.StyleSetName = "HomePanelHeader";
            this.btnPrintNotes.TabIndex = 5;
            this.btnPrintNotes.Click += new System.EventHandler(this.btnPrintNotes_Click);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel10.Location = new System.Drawing.Point(8, 9);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(328, 23);
            this.ultraLabel10.StyleSetName = "HomePanelHeader";
            this.ultraLabel10.TabIndex = 12;
            this.ultraLabel10.Text = "Reminders/Notes";
            // 
            // ultraPanel9
            // 
            this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel9.Location = new System.Drawing.Point(8, 0);
            this.ultraPanel9.Name = "ultraPanel9";
            this.ultraPanel9.Size = new System.Drawing.Size(328, 9);
            this.ultraPanel9.StyleSetName = "ListingHeader";
            this.ultraPanel9.TabIndex = 11;
            // 
            // ultraPanel8
            // 
            this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel8.Location = new System.Drawing.Point(8, 503);
            this.ultraPanel8.Name = "ultraPanel8";
            this.ultraPanel8.Size = new System.Drawing.Size(328, 9);
            this.ultraPanel8.StyleSetName = "ListingHeader";
            this.ultraPanel8.TabIndex = 10;
            // 
            // ultraPanel7
            // 
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(8, 512);
            this.ultraPanel7.StyleSetName = "ListingHeader";
            this.ultraPanel7.TabIndex = 9;
            // 
            // ultraPanel6
            // 
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel6.Location = new System.Drawing.Point(336, 0);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(8, 512);
            this.ultraPanel6.StyleSetName = "ListingHeader";
            this.ultraPanel6.TabIndex = 7;
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(344, 88);
            this.ultraPanel4.StyleSetName = "ListingHeader";
            this.ultraPanel4.TabIndex = 7;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnOptions);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnLayout);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel18);
            this.ultraPanel2.Location = new System.Drawing.Point(8, 8);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(328, 72);
            this.ultraPanel2.StyleSetName = "HomePanel";
            this.ultraPanel2.TabIndex = 1;
            // 
            // btnOptions
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOptions.Appearance = appearance2;
            this.btnOptions.ImageSize = new System.Drawing.Size(24, 24);
            this.btnOptions.Location = new System.Drawing.Point(48, 32);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(32, 32);
            this.btnOptions.StyleSetName = "SettingsButtonBorderless";
            this.btnOptions.TabIndex = 4;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnLayout
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnLayout.Appearance = appearance3;
            this.btnLayout.ImageSize = new System.Drawing.Size(24, 24);
            this.btnLayout.Location = new System.Drawing.Point(8, 32);
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.Size = new System.Drawing.Size(32, 32);
            this.btnLayout.StyleSetName = "ImageButtonBorderless";
            this.btnLayout.TabIndex = 3;
            this.btnLayout.Click += new System.EventHandler(this.btnLayout_Click);
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel18.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(328, 23);
            this.ultraLabel18.StyleSetName = "HomePanelHeader";
            this.ultraLabel18.TabIndex = 0;
            this.ultraLabel18.Text = " Options";
            // 
            // pnlTiles
            // 
            this.pnlTiles.AutoScroll = true;
            this.pnlTiles.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTiles.Location = new System.Drawing.Point(0, 0);
            this.pnlTiles.Name = "pnlTiles";
            this.pnlTiles.Size = new System.Drawing.Size(456, 600);
            this.pnlTiles.StyleSetName = "ListingHeader";
            this.pnlTiles.TabIndex = 6;
            // 
            // txtFocus
            // 
            this.txtFocus.Location = new System.Drawing.Point(-25, -25);
            this.txtFocus.Name = "txtFocus";
            this.txtFocus.Size = new System.Drawing.Size(10, 24);
            this.txtFocus.TabIndex = 42;
            this.txtFocus.Text = "ultraTextEditor1";
            // 
            // TileForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pnlMaster);
            this.Controls.Add(this.txtFocus);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TileForm";
            this.Text = "frmHome";
            this.pnlMaster.ClientArea.ResumeLayout(false);
            this.pnlMaster.ResumeLayout(false);
            this.pnlStatic.ClientArea.ResumeLayout(false);
            this.pnlStatic.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            this.ultraPanel9.ResumeLayout(false);
            this.ultraPanel8.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlTiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFocus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Infragistics.Win.Misc.UltraPanel pnlMaster;
        protected Infragistics.Win.Misc.UltraPanel pnlStatic;
        protected ValraLin.Controls.Buttons.ImageButton btnPrintNotes;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFocus;
        protected Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        protected Infragistics.Win.Misc.UltraPanel pnlTiles;
        protected Infragistics.Win.Misc.UltraPanel ultraPanel1;
        protected Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        protected Infragistics.Win.Misc.UltraPanel ultraPanel9;
        protected Infragistics.Win.Misc.UltraPanel ultraPanel8;
        protected Infragistics.Win.Misc.UltraPanel ultraPanel7;
        protected Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private ValraLin.Controls.Buttons.ImageButton btnOptions;
        private ValraLin.Controls.Buttons.ImageButton btnLayout;
    }
}
