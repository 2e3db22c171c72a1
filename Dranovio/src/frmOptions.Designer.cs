namespace Dranovio
{
    using Infragistics.Win;
    using Infragistics.Win.FormattedLinkLabel;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinToolbars;
    using ValraLin;
    using ValraLin.Controls;
    using ValraLin.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class frmOptions : EditForm
    {
        private IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraPanel panel8;
        private UltraCheckEditor chkDebugMode;
        private UltraLabel lblDebugMode;
        private UltraLabel ultraLabel33;
        private UltraTextEditor txtUpdateServer;
        private DialogSectionHeader hdrPedigree;
        private UltraFormattedLinkLabel lnkDebugFolder;

        public frmOptions()
        {
            this.InitializeComponent();

            base.SetHeader("Options");

            this.txtUpdateServer.Text = Data.Settings.Software.UpdateServer;
            this.chkDebugMode.Checked = Data.Settings.Handset.DebugMode;

            this.ActiveControl = this.chkDebugMode;
        }

        #region Protected Methods

        protected override void Save()
        {
            this.Status = "Saving Settings";

            Data.Settings.Software.UpdateServer = this.txtUpdateServer.Text;
            Data.Settings.Handset.DebugMode = this.chkDebugMode.Checked;            
            
            Data.Settings.Save();
        }

        private void lnkDebugFolder_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            try
            {
                System.Diagnostics.Process.Start(Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Logs", "Debug"));
            }
            catch (Exception ex)
            {
                ValraLin.Data.Logs.Error.Add(ex);

                MessageDialog.Show("Open Folder", 
                    "Folder not found, check it exists and is accessible", 
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOptions));
            this.pnlBasicDetails = new UltraPanel();
            this.panel8 = new UltraPanel();
            this.lnkDebugFolder = new UltraFormattedLinkLabel();
            this.chkDebugMode = new UltraCheckEditor();
            this.lblDebugMode = new UltraLabel();
            this.ultraLabel33 = new UltraLabel();
            this.txtUpdateServer = new UltraTextEditor();
            this.hdrPedigree = new DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.chkDebugMode)).BeginInit();
            ((ISupportInitialize)(this.txtUpdateServer)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new Point(0, 215);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new Size(366, 168);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 676;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.lnkDebugFolder);
            this.panel8.ClientArea.Controls.Add(this.chkDebugMode);
            this.panel8.ClientArea.Controls.Add(this.lblDebugMode);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel33);
            this.panel8.ClientArea.Controls.Add(this.txtUpdateServer);
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(366, 72);
            this.panel8.TabIndex = 2;
            // 
            // lnkDebugFolder
            // 
            this.lnkDebugFolder.Anchor = AnchorStyles.Top;
            this.lnkDebugFolder.Location = new Point(144, 36);
            this.lnkDebugFolder.Name = "lnkDebugFolder";
            this.lnkDebugFolder.Size = new Size(184, 16);
            this.lnkDebugFolder.StyleSetName = "ChoiceLabel";
            this.lnkDebugFolder.TabIndex = 663;
            this.lnkDebugFolder.TabStop = true;
            this.lnkDebugFolder.Value = resources.GetString("lnkDebugFolder.Value");
            this.lnkDebugFolder.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkDebugFolder_LinkClicked);
            // 
            // chkDebugMode
            // 
            this.chkDebugMode.Location = new Point(128, 32);
            this.chkDebugMode.Name = "chkDebugMode";
            this.chkDebugMode.Size = new Size(16, 23);
            this.chkDebugMode.TabIndex = 9;
            // 
            // lblDebugMode
            // 
            this.lblDebugMode.Location = new Point(8, 32);
            this.lblDebugMode.Name = "lblDebugMode";
            this.lblDebugMode.Size = new Size(112, 23);
            this.lblDebugMode.StyleSetName = "OptionalLabel";
            this.lblDebugMode.TabIndex = 644;
            this.lblDebugMode.Text = "Debug Mode:";
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.Location = new Point(8, 8);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new Size(112, 23);
            this.ultraLabel33.StyleSetName = "OptionalLabel";
            this.ultraLabel33.TabIndex = 641;
            this.ultraLabel33.Text = "Update Server:";
            // 
            // txtUpdateServer
            // 
            this.txtUpdateServer.AutoSize = false;
            this.txtUpdateServer.Location = new Point(128, 8);
            this.txtUpdateServer.MaxLength = 30;
            this.txtUpdateServer.Name = "txtUpdateServer";
            this.txtUpdateServer.NullText = "default server";
            this.txtUpdateServer.Size = new Size(200, 23);
            this.txtUpdateServer.TabIndex = 8;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = DockStyle.Top;
            this.hdrPedigree.Location = new Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new Size(366, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Settings";
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(366, 263);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmOptions";
            this.ProcessingTop = 4;
            this.Text = "Options";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)(this.chkDebugMode)).EndInit();
            ((ISupportInitialize)(this.txtUpdateServer)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
