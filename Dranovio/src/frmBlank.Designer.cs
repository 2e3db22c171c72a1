namespace Dranovio
{
    using Infragistics.Win;
    using Infragistics.Win.FormattedLinkLabel;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using ValraLin.Controls;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ValraLin.Forms;
    using Dranovio.Common;

    public partial class frmBlank : SubForm, IDranovioForm
    {
        private IContainer components = null;
        private UltraPanel pnlStart;
        private UltraPanel ultraPanel2;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private UltraPictureBox picDranovio;
        private UltraLabel ultraLabel1;
        private DialogSectionHeader hdrTitle;

        public frmBlank()
        {
            this.InitializeComponent();

            this.FormIndex = 0;

            this.picDranovio.Image = Dranovio.Common.Images.Software.Product.SplashLogo;
        }

        #region Public Methods and Properties

        public bool AllowDownload
        {
            get
            {
                return true;
            }
        }

        public bool AllowOpen
        {
            get
            {
                return true;
            }
        }

        public bool AllowSave
        {
            get
            {
                return false;
            }
        }

        public bool AllowPrintGrid
        {
            get
            {
                return false;
            }
        }

        public bool AllowPrintTags
        {
            get
            {
                return false;
            }
        }

        public override bool AllowExcelExport
        {
            get
            {
                return false;
            }
        }

        public override bool AllowChangeLayout
        {
            get
            {
                return false;
            }
        }

        public void Save()
        {
        }

        public void PrintGrid()
        {
        }

        public void PrintTags()
        {
        }

        public override void ExcelExport()
        {
        }

        public override void ChangeLayout()
        {
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBlank));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlStart = new UltraPanel();
            this.ultraPanel2 = new UltraPanel();
            this.ultraFormattedLinkLabel3 = new UltraFormattedLinkLabel();
            this.picDranovio = new UltraPictureBox();
            this.ultraLabel1 = new UltraLabel();
            this.hdrTitle = new DialogSectionHeader();
            this.pnlStart.ClientArea.SuspendLayout();
            this.pnlStart.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlStart
            // 
            this.pnlStart.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlStart.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlStart.Dock = DockStyle.Fill;
            this.pnlStart.Location = new Point(0, 24);
            this.pnlStart.Name = "pnlStart";
            this.pnlStart.Size = new Size(880, 526);
            this.pnlStart.TabIndex = 661;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.picDranovio);
            this.ultraPanel2.Dock = DockStyle.Top;
            this.ultraPanel2.Location = new Point(0, 1);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new Size(880, 255);
            this.ultraPanel2.TabIndex = 664;
            // 
            // ultraFormattedLinkLabel3
            // 
            this.ultraFormattedLinkLabel3.Anchor = AnchorStyles.Top;
            this.ultraFormattedLinkLabel3.Location = new Point(60, 112);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new Size(760, 72);
            this.ultraFormattedLinkLabel3.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel3.TabIndex = 12;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            // 
            // picDranovio
            // 
            this.picDranovio.Anchor = AnchorStyles.Top;
            appearance1.Cursor = Cursors.Hand;
            appearance1.ImageHAlign = HAlign.Left;
            appearance1.ImageVAlign = VAlign.Middle;
            this.picDranovio.Appearance = appearance1;
            this.picDranovio.BorderShadowColor = Color.Empty;
            this.picDranovio.Location = new Point(321, 56);
            this.picDranovio.Name = "picDranovio";
            this.picDranovio.Size = new Size(239, 44);
            this.picDranovio.StyleSetName = "Borderless";
            this.picDranovio.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = DockStyle.Top;
            this.ultraLabel1.Location = new Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(880, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 8;
            // 
            // hdrTitle
            // 
            this.hdrTitle.BottomLine = false;
            this.hdrTitle.Dock = DockStyle.Top;
            this.hdrTitle.Location = new Point(0, 0);
            this.hdrTitle.Name = "hdrTitle";
            this.hdrTitle.Size = new Size(880, 24);
            this.hdrTitle.TabIndex = 660;
            this.hdrTitle.Title = "Tag-ie";
            // 
            // frmBlank
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(880, 550);
            this.Controls.Add(this.pnlStart);
            this.Controls.Add(this.hdrTitle);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBlank";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Tag-ie Software";
            this.pnlStart.ClientArea.ResumeLayout(false);
            this.pnlStart.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
