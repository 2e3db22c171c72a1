namespace Dranovio
{
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;

    public partial class frmSplash : Form
    {
        private IContainer components = null;
        private UltraLabel lblStatus;
        private UltraPictureBox picLogo;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;

        public frmSplash()
        {
            this.InitializeComponent();

            this.Icon = Dranovio.Common.Images.Software.Product.FormIcon;

            this.picLogo.Image = Dranovio.Common.Images.Software.Product.SplashLogo;            
        }

        public string Status
        {
            set
            {
                this.lblStatus.Text = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Mono draws nothing until messages are processed, and the start runs without them: the
        /// splash paints each time it is refreshed, when shown and when its status changes.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            Application.DoEvents();
        }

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
            this.lblStatus = new UltraLabel();
            this.picLogo = new UltraPictureBox();
            this.ultraLabel1 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel3 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            appearance1.FontData.BoldAsString = "True";
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblStatus.Appearance = appearance1;
            this.lblStatus.Location = new Point(8, 304);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(448, 24);
            this.lblStatus.StyleSetName = "Custom";
            this.lblStatus.TabIndex = 109;
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = Color.Empty;
            this.picLogo.Location = new Point(34, 76);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new Size(400, 200);
            this.picLogo.TabIndex = 0;
            this.picLogo.UseAppStyling = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = DockStyle.Top;
            this.ultraLabel1.Location = new Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(469, 1);
            this.ultraLabel1.StyleSetName = "DialogHeader";
            this.ultraLabel1.TabIndex = 111;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = DockStyle.Bottom;
            this.ultraLabel2.Location = new Point(0, 351);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(469, 1);
            this.ultraLabel2.StyleSetName = "DialogHeader";
            this.ultraLabel2.TabIndex = 112;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = DockStyle.Right;
            this.ultraLabel3.Location = new Point(468, 1);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(1, 350);
            this.ultraLabel3.StyleSetName = "DialogHeader";
            this.ultraLabel3.TabIndex = 113;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = DockStyle.Left;
            this.ultraLabel4.Location = new Point(0, 1);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new Size(1, 350);
            this.ultraLabel4.StyleSetName = "DialogHeader";
            this.ultraLabel4.TabIndex = 114;
            // 
            // frmSplash
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(469, 352);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblStatus);
            this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmSplash";
            this.ResumeLayout(false);
        }
    }
}
