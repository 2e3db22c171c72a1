using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls.Buttons;

namespace ValraLin.Tiler
{
    partial class TilePanel
    {
        private void InitializeComponent()
        {
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFocus = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlMaster = new Infragistics.Win.Misc.UltraPanel();
            this.pnlStatic = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTiles = new Infragistics.Win.Misc.UltraPanel();
            this.pnlShield = new Infragistics.Win.Misc.UltraPanel();
            this.picShieldLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnPrintNotes = new ValraLin.Controls.Buttons.ImageButton();
            this.btnOptions = new ValraLin.Controls.Buttons.ImageButton();
            this.btnLayout = new ValraLin.Controls.Buttons.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtFocus)).BeginInit();
            this.pnlMaster.ClientArea.SuspendLayout();
            this.pnlMaster.SuspendLayout();
            this.pnlStatic.ClientArea.SuspendLayout();
            this.pnlStatic.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlTiles.SuspendLayout();
            this.pnlShield.ClientArea.SuspendLayout();
            this.pnlShield.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.ultraLabel18.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(328, 23);
            this.ultraLabel18.StyleSetName = "HomePanelHeader";
            this.ultraLabel18.TabIndex = 0;
            this.ultraLabel18.Text = " Options";
            // 
            // txtFocus
            // 
            this.txtFocus.Location = new System.Drawing.Point(-50, -50);
            this.txtFocus.Name = "txtFocus";
            this.txtFocus.Size = new System.Drawing.Size(10, 24);
            this.txtFocus.TabIndex = 39;
            this.txtFocus.Text = "ultraTextEditor1";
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
            this.pnlMaster.TabIndex = 40;
            // 
            // pnlStatic
            // 
            // 
            // pnlStatic.ClientArea
            // 
            this.pnlStatic.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlStatic.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlStatic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatic.Location = new System.Drawing.Point(456, 0);
            this.pnlStatic.Name = "pnlStatic";
            this.pnlStatic.Size = new System.Drawing.Size(344, 600);
            this.pnlStatic.StyleSetName = "ListingHeader";
            this.pnlStatic.TabIndex = 5;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.btnPrintNotes);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtNotes);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel3.Location = new System.Drawing.Point(8, 88);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(328, 512);
            this.ultraPanel3.StyleSetName = "HomePanel";
            this.ultraPanel3.TabIndex = 2;
            // 
            // txtNotes
            // 
            this.txtNotes.AcceptsReturn = true;
            this.txtNotes.AcceptsTab = true;
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtNotes.Location = new System.Drawing.Point(0, 32);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(328, 523);
            this.txtNotes.StyleSetName = "Borderless";
            this.txtNotes.TabIndex = 2;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.ultraLabel10.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(328, 23);
            this.ultraLabel10.StyleSetName = "HomePanelHeader";
            this.ultraLabel10.TabIndex = 0;
            this.ultraLabel10.Text = "Reminders/Notes";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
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
            // pnlTiles
            // 
            this.pnlTiles.AutoScroll = true;
            this.pnlTiles.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTiles.Location = new System.Drawing.Point(0, 0);
            this.pnlTiles.Name = "pnlTiles";
            this.pnlTiles.Size = new System.Drawing.Size(456, 600);
            this.pnlTiles.StyleSetName = "ListingHeader";
            this.pnlTiles.TabIndex = 7;
            // 
            // pnlShield
            // 
            // 
            // pnlShield.ClientArea
            // 
            this.pnlShield.ClientArea.Controls.Add(this.picShieldLogo);
            this.pnlShield.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShield.Location = new System.Drawing.Point(0, 0);
            this.pnlShield.Name = "pnlShield";
            this.pnlShield.Size = new System.Drawing.Size(800, 600);
            this.pnlShield.StyleSetName = "ListingHeader";
            this.pnlShield.TabIndex = 41;
            this.pnlShield.Visible = false;
            this.pnlShield.Resize += new System.EventHandler(this.pnlShield_Resize);
            // 
            // picShieldLogo
            // 
            this.picShieldLogo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.picShieldLogo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picShieldLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picShieldLogo.Location = new System.Drawing.Point(259, 128);
            this.picShieldLogo.Name = "picShieldLogo";
            this.picShieldLogo.Size = new System.Drawing.Size(432, 160);
            this.picShieldLogo.StyleSetName = "Borderless";
            this.picShieldLogo.TabIndex = 0;
            // 
            // btnPrintNotes
            // 
            this.btnPrintNotes.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintNotes.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnPrintNotes.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrintNotes.Location = new System.Drawing.Point(304, 0);
            this.btnPrintNotes.Name = "btnPrintNotes";
            this.btnPrintNotes.Size = new System.Drawing.Size(24, 23);
            this.btnPrintNotes.StyleSetName = "HomePanelHeader";
            this.btnPrintNotes.TabIndex = 5;
            this.btnPrintNotes.Click += new System.EventHandler(this.btnPrintNotes_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnOptions.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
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
            this.btnLayout.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnLayout.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnLayout.ImageSize = new System.Drawing.Size(24, 24);
            this.btnLayout.Location = new System.Drawing.Point(8, 32);
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.Size = new System.Drawing.Size(32, 32);
            this.btnLayout.StyleSetName = "ImageButtonBorderless";
            this.btnLayout.TabIndex = 3;
            this.btnLayout.Click += new System.EventHandler(this.btnLayout_Click);
            // 
            // TilePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.txtFocus);
            this.Controls.Add(this.pnlMaster);
            this.Controls.Add(this.pnlShield);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Name = "TilePanel";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.txtFocus)).EndInit();
            this.pnlMaster.ClientArea.ResumeLayout(false);
            this.pnlMaster.ResumeLayout(false);
            this.pnlStatic.ClientArea.ResumeLayout(false);
            this.pnlStatic.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlTiles.ResumeLayout(false);
            this.pnlShield.ClientArea.ResumeLayout(false);
            this.pnlShield.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        protected ValraLin.Controls.Buttons.ImageButton btnLayout;
        private UltraLabel ultraLabel18;
        private UltraTextEditor txtFocus;
        protected UltraPanel pnlStatic;
        private UltraPanel ultraPanel3;
        protected ImageButton btnPrintNotes;
        protected UltraTextEditor txtNotes;
        protected UltraPanel pnlShield;
        protected UltraPictureBox picShieldLogo;
        private UltraLabel ultraLabel10;
        protected UltraPanel ultraPanel2;
        protected ImageButton btnOptions;
        public UltraPanel pnlMaster;
        private UltraPanel pnlTiles;
    }
}
