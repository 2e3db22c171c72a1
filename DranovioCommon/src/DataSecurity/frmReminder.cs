/*
 * Shows a backup reminder dialog that tells the user how long it has been since the last backup
 * and offers to run one. The constructor builds the controls, sets the logo and fills the
 * "MESSAGE" placeholder in the label text loaded from resources. The Save button runs the backup
 * and closes the dialog with OK only when the backup succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;

using ValraLin;
using ValraLin.Controls;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Validation;

namespace Dranovio.Common.DataSecurity
{
    public class frmReminder : EditForm
    {
        private UltraPanel pnlCustomerType;
        private UltraPanel ultraPanel4;
        private UltraFormattedLinkLabel lblWarning;
        private UltraPictureBox picLogo;
        private DialogSectionHeader dialogSectionHeader5;
        private IContainer components = null;


        public frmReminder()
        {
            InitializeComponent();

            SetHeader("Backup");

            picLogo.Image = Images.Logos.Normal.Dranovio373x69;

            // A last-backup date equal to the blank-date constant selects the no-backup text.
            // Otherwise the day count is today minus that date, rounded by "#0", so a backup ten
            // days ago reads "10 days".
            if (Data.Settings.Backup.LastBackup == ValraLin.Data.Constants.BLANK_DATE)
                lblWarning.Value = ((string)lblWarning.Value).Replace("MESSAGE", "You have not created a backup.");
            else
                lblWarning.Value = ((string)lblWarning.Value).Replace("MESSAGE", "You have not created a backup in " + DateTime.Today.Subtract(Data.Settings.Backup.LastBackup).TotalDays.ToString("#0") + " days.");

        }


        /// <summary>
        /// When Controller.Backup returns false, the dialog result is left unset and the dialog
        /// stays open.
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            if (Controller.Backup())
                DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }

        private void InitializeComponent()
        {

            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReminder));
            this.pnlCustomerType = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.lblWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlCustomerType.ClientArea.SuspendLayout();
            this.pnlCustomerType.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // pnlCustomerType
            // 
            // 
            // pnlCustomerType.ClientArea
            // 
            this.pnlCustomerType.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlCustomerType.Location = new System.Drawing.Point(0, 48);
            this.pnlCustomerType.Name = "pnlCustomerType";
            this.pnlCustomerType.Size = new System.Drawing.Size(366, 264);
            this.pnlCustomerType.StyleSetName = "DialogPanel";
            this.pnlCustomerType.TabIndex = 681;
            this.pnlCustomerType.TabStop = false;
            this.pnlCustomerType.Tag = "1";
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.lblWarning);
            this.ultraPanel4.ClientArea.Controls.Add(this.picLogo);
            this.ultraPanel4.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(366, 256);
            this.ultraPanel4.TabIndex = 673;
            // 
            // lblWarning
            // 
            appearance11.Cursor = System.Windows.Forms.Cursors.Default;
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.ItalicAsString = "False";
            appearance11.FontData.Name = "Arial";
            appearance11.FontData.SizeInPoints = 9.75F;
            appearance11.FontData.StrikeoutAsString = "False";
            appearance11.FontData.UnderlineAsString = "False";
            appearance11.TextVAlignAsString = "Middle";
            this.lblWarning.Appearance = appearance11;
            this.lblWarning.Location = new System.Drawing.Point(8, 128);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(352, 128);
            this.lblWarning.StyleSetName = "ChoiceLabel";
            this.lblWarning.TabIndex = 666;
            this.lblWarning.TabStop = true;
            this.lblWarning.UseAppStyling = false;
            this.lblWarning.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblWarning.Value = resources.GetString("lblWarning.Value");
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(104, 32);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(160, 88);
            this.picLogo.StyleSetName = "Borderless";
            this.picLogo.TabIndex = 670;
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader5.TabIndex = 667;
            this.dialogSectionHeader5.Title = "Backup";
            // 
            // frmReminder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(366, 359);
            this.Controls.Add(this.pnlCustomerType);
            this.Name = "frmReminder";
            this.SaveText = "Backup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Farm Matters";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlCustomerType, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlCustomerType.ClientArea.ResumeLayout(false);
            this.pnlCustomerType.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
