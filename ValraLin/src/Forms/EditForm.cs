/*
 * Provides a dialog footer with Save and Cancel buttons and an optional settings button, for
 * subclasses to build edit dialogs on. A Save click, or F11, goes through OnSaveClick, which uses
 * the inherited IsSaving flag, Status text, Validation check and RunSaveWorker. Cancel and Escape
 * go through OnCancelClick, which sets DialogResult to Cancel unless a save is in progress. Theme
 * and slim-mode changes from the base dialog restyle the footer and move its buttons. Subclasses
 * hook in by overriding the three virtual On methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ValraLin.Controls;
using ValraLin.Data.Enums;

namespace ValraLin.Forms
{
    /// <summary>
    /// Base dialog for editing, validating, and saving changes made to items in a database.
    /// </summary>
    public class EditForm : BaseDialog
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
                // Only the exact empty string hides the button, so a caller can drop the button by
                // setting its text to "".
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

        public EditForm()
        {
            InitializeComponent();

            // In the designer the constructor stops here, so Escape is mapped to Cancel only at
            // run time.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                return;
            }

            // Escape now clicks btnCancel, which runs the same Cancel_Click path and its IsSaving
            // guard.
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
                    // Running the click through the button sends F11 down the same Save_Click and
                    // OnSaveClick path, guard included.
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

            // Slim buttons are 28 high at top 6, ending at 34; normal ones are 32 high at top 8,
            // ending at 40, inside the 48-high footer.
            if (newIsSlim)
            {
                btnSave.Height = 28;
                btnCancel.Height = 28;

                btnSave.Top = 6;
                btnCancel.Top = 6;
                btnFormSettings.Top = 4;
            }
            else
            {
                btnSave.Height = 32;
                btnCancel.Height = 32;

                btnSave.Top = 8;
                btnCancel.Top = 8;
                btnFormSettings.Top = 8;
            }
        }

        /// <summary>
        /// Raised when the settings button is clicked to view and change form settings.
        /// </summary>
        protected virtual void OnClickSettings(EventArgs e) { }

        /// <summary>
        /// Raised when the save button is clicked.
        /// </summary>
        protected virtual void OnSaveClick(EventArgs e)
        {
            // Stops a second validation and save from starting while the save worker is still
            // running.
            if (IsSaving) return;

            Status = "Performing Validation";

            // A failed check clears the status text so "Performing Validation" is not left
            // showing; an override that skips this base call also skips validation.
            if (Validation())
            { RunSaveWorker(); }
            else
            { Status = string.Empty; }
        }

        /// <summary>
        /// Raised when the cancel button is clicked.
        /// </summary>
        protected virtual void OnCancelClick(EventArgs e)
        {
            if (IsSaving) return;

            // Setting DialogResult closes a dialog that was opened with ShowDialog.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        #region Event Methods

        private void Save_Click(object sender, EventArgs e)
        {
            // Start the page-saving process.
            OnSaveClick(e);
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // Set the DialogResult to Cancel to let anyone using
            // this form know that it was canceled.
            OnCancelClick(e);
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pnlNavButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnFormSettings = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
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
            // pnlNavButtons
            // 
            // 
            // pnlNavButtons.ClientArea
            // 
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnCancel);
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnSave);
            this.pnlNavButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNavButtons.Location = new System.Drawing.Point(176, 0);
            this.pnlNavButtons.Name = "pnlNavButtons";
            this.pnlNavButtons.Size = new System.Drawing.Size(190, 48);
            this.pnlNavButtons.StyleSetName = "DialogFooter";
            this.pnlNavButtons.TabIndex = 669;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(96, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRect = false;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(88, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(4, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShowFocusRect = false;
            this.btnSave.ShowOutline = false;
            this.btnSave.Size = new System.Drawing.Size(88, 32);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.Save_Click);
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
            this.btnFormSettings.TabIndex = 670;
            this.btnFormSettings.TabStop = false;
            this.btnFormSettings.Visible = false;
            this.btnFormSettings.Click += new System.EventHandler(this.btnFormSettings_Click);
            // 
            // EditForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "EditForm";
            this.Text = "Edit Form";
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.Misc.UltraPanel pnlNavButtons;
        /// <summary>
        /// Protected so subclasses can reach the settings button; it starts hidden until
        /// ShowSettings is set.
        /// </summary>
        protected ValraLin.Controls.Buttons.ImageButton btnFormSettings;
    }
}
