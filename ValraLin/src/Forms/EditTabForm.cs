/*
 * Provides the same dialog footer as a tabbed edit dialog: a tab control with one "Basic" page
 * fills the area above the Save, Cancel and settings buttons. A Save click, or F11, checks the
 * inherited IsSaving flag, sets the Status text, runs Validation and then either RunSaveWorker or
 * clears the status. Cancel and Escape set DialogResult to Cancel unless a save is running. Theme
 * and slim-mode changes restyle the footer and move its buttons. The tab control and buttons are
 * protected or public, so subclasses can add pages and reach the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using ValraLin.Controls;
using ValraLin.Data.Enums;

namespace ValraLin.Forms
{
    /// <summary>
    /// Base dialog for editing, validating, and saving changes to the database.
    /// </summary>
    public class EditTabForm : BaseDialog
    {
        /// <summary>
        /// Backing value for ShowSettings; the button's own Visible flag is set alongside it.
        /// </summary>
        private bool showSettings;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Gets or Sets the text of the save button.
        /// </summary>
        [DefaultValue("Save")]
        public string SaveText
        {
            get { return btnSave.Text; }
            set
            {
                btnSave.Text = value;
                // Only the exact empty string hides the button, so setting the text to "" removes
                // Save from the footer.
                btnSave.Visible = (value != string.Empty);
            }
        }

        /// <summary>
        /// Gets or Sets the text of the cancel button.
        /// </summary>
        [DefaultValue("Cancel")]
        public string CancelText
        {
            get { return btnCancel.Text; }
            set
            {
                btnCancel.Text = value;
                btnCancel.Visible = (value != string.Empty);
            }
        }

        /// <summary>
        /// Gets or Sets whether to show the button for viewing form settings.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowSettings
        {
            get { return showSettings; }
            set
            {
                showSettings = value;
                btnFormSettings.Visible = value;
            }
        }

        public EditTabForm()
        {
            InitializeComponent();

            // This runs before the design-time check below, so the NoFocusRect draw filter applies
            // in the designer as well as at run time.
            tbcTabs.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();

            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                return;
            }

            // Escape now clicks btnCancel, which goes through Cancel_Click and its IsSaving guard.
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Saves when F11 is pressed.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            switch (e.KeyCode)
            {
                case Keys.F11:
                    // Running the click through the button keeps F11 on the Save_Click path,
                    // IsSaving guard included.
                    btnSave.PerformClick();
                    break;
            }
        }

        protected override void OnThemeChanged(Theme newTheme)
        {
            base.OnThemeChanged(newTheme);

            // Any Theme value not listed leaves both style names as they are.
            switch (newTheme)
            {
                case Theme.Default:
                    pnlNavButtons.StyleSetName = "DialogFooter";
                    btnFormSettings.StyleSetName = "SettingsButtonDark";
                    break;

                case Theme.Print:
                    pnlNavButtons.StyleSetName = "PrintScreen";
                    btnFormSettings.StyleSetName = "SettingsButtonPrint";
                    break;

                case Theme.Config:
                    pnlNavButtons.StyleSetName = "Configuration";
                    btnFormSettings.StyleSetName = "SettingsButtonDark";
                    break;

                case Theme.Update:
                    pnlNavButtons.StyleSetName = "UpdateScreen";
                    btnFormSettings.StyleSetName = "SettingsButtonDark";
                    break;
            }
        }

        protected override void OnIsSlimChanged(bool newIsSlim)
        {
            base.OnIsSlimChanged(newIsSlim);

            // Both modes use the same height, 30; only the vertical offsets change, to top 6 and 4
            // when slim and to top 8 otherwise.
            if (newIsSlim)
            {
                btnSave.Height = 30;
                btnCancel.Height = 30;

                btnSave.Top = 6;
                btnCancel.Top = 6;
                btnFormSettings.Top = 4;
            }
            else
            {
                btnSave.Height = 30;
                btnCancel.Height = 30;

                btnSave.Top = 8;
                btnCancel.Top = 8;
                btnFormSettings.Top = 8;
            }
        }

        /// <summary>
        /// Raised when the settings button is clicked to view and change form settings.
        /// </summary>
        protected virtual void OnClickSettings(EventArgs e) { }

        #region Event Methods

        /// <summary>
        /// Save logic sits directly in this handler, with no virtual hook around it, so subclasses
        /// change it through the inherited Validation and save members.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            // If the popup dialog is still saving, don't start the processing over again.
            if (IsSaving) return;

            Status = "Performing Validation";

            // A failed check clears the status text so "Performing Validation" is not left
            // showing.
            if (Validation())
            { RunSaveWorker(); }
            else
            { Status = string.Empty; }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // Set the DialogResult to Cancel to let anyone using
            // this form know that it was canceled.
            if (IsSaving) return;

            // Setting DialogResult closes a dialog that was opened with ShowDialog.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnFormSettings_Click(object sender, EventArgs e)
        {
            // Show form settings.
            OnClickSettings(e);
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds designer-created components only; the controls are
            // disposed through the base dialog.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnFormSettings = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlNavButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.pnlNavButtons);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFormSettings);
            this.pnlButtons.Location = new System.Drawing.Point(0, 462);
            this.pnlButtons.Size = new System.Drawing.Size(366, 48);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(362, 387);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(366, 414);
            this.tbcTabs.TabIndex = 4;
            ultraTab1.Key = "Basic";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Basic";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(362, 387);
            // 
            // btnFormSettings
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFormSettings.Appearance = appearance2;
            this.btnFormSettings.ImageSize = new System.Drawing.Size(24, 24);
            this.btnFormSettings.Location = new System.Drawing.Point(8, 8);
            this.btnFormSettings.Name = "btnFormSettings";
            this.btnFormSettings.Size = new System.Drawing.Size(32, 32);
            this.btnFormSettings.StyleSetName = "SettingsButtonDark";
            this.btnFormSettings.TabIndex = 672;
            this.btnFormSettings.TabStop = false;
            this.btnFormSettings.Visible = false;
            this.btnFormSettings.Click += new System.EventHandler(this.btnFormSettings_Click);
            // 
            // pnlNavButtons
            // 
            // 
            // pnlNavButtons.ClientArea
            // 
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnSave);
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnCancel);
            this.pnlNavButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNavButtons.Location = new System.Drawing.Point(176, 0);
            this.pnlNavButtons.Name = "pnlNavButtons";
            this.pnlNavButtons.Size = new System.Drawing.Size(190, 48);
            this.pnlNavButtons.StyleSetName = "DialogFooter";
            this.pnlNavButtons.TabIndex = 673;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(4, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShowFocusRect = false;
            this.btnSave.ShowOutline = false;
            this.btnSave.Size = new System.Drawing.Size(88, 32);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.Save_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(96, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRect = false;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(88, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // EditTabForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.tbcTabs);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "EditTabForm";
            this.Text = "Edit Tab Form";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The tab control needs this shared page; the designer parks it far off screen at -10000.
        /// </summary>
        protected UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        protected UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// Docked to fill the area above the footer, with one tab keyed "Basic"; subclasses add
        /// further pages to it.
        /// </summary>
        protected UltraTabControl tbcTabs;

        protected ValraLin.Controls.Buttons.ImageButton btnFormSettings;

        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach the Save and
        /// Cancel panel.
        /// </summary>
        public Infragistics.Win.Misc.UltraPanel pnlNavButtons;

        protected Infragistics.Win.Misc.UltraButton btnSave;
        protected Infragistics.Win.Misc.UltraButton btnCancel;
    }
}
