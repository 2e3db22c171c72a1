/*
 * Shows the embedded licence text in a read-only rich text box and records agreement.
 * Version.Check opens this form and treats only an OK result as acceptance. Save stores licence
 * version 5 in the secure settings and closes the form with OK.
 */
namespace Dranovio.Common.Licence
{
    #region Using

    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using ValraLin.Forms;

    #endregion

    /// <summary>
    /// The licence agreement form.
    /// </summary>
    public class frmLicence : EditForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="frmLicence"/> class.
        /// </summary>
        public frmLicence()
            : this(false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmLicence"/> class.
        /// </summary>
        public frmLicence(bool viewOnly)
        {
            InitializeComponent();

            // Runs after InitializeComponent so that it overrides the designer's Agree and
            // Disagree captions when the form is only for viewing.
            if (viewOnly)
            {
                this.SaveText = string.Empty;
                this.CancelText = "Close";
            }

            this.SetHeader("Licence Agreement");

            // Load the licence
            using (TextReader tr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("Dranovio.Common.Licence.Licence.txt")))
            {
                // RichTextBox parses this text as RTF and throws ArgumentException if the resource
                // does not hold RTF markup. A missing resource gives a null stream, which makes
                // StreamReader throw.
                rtfLicence.Rtf = tr.ReadToEnd();
            }
        }
        #endregion

        #region Event Handlers etc...

        #region Save
        protected override void Save()
        {
            Dranovio.Data.Settings.Secure.LicenceVersion = 5;
            Dranovio.Data.Settings.Secure.Save();
            // Setting DialogResult on a modal form closes it, and OK is the result that
            // Version.Check reads as agreement.
            this.DialogResult = DialogResult.OK;
        }

        #endregion
        #endregion

        #region Dispose
        /// <summary>
        /// Releases designer components only on explicit disposal, then disposes the base form in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.rtfLicence = new System.Windows.Forms.RichTextBox();
            this.lblMarginLeft = new System.Windows.Forms.Label();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 524);
            this.pnlButtons.Size = new System.Drawing.Size(594, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // rtfLicence
            // 
            this.rtfLicence.BackColor = System.Drawing.Color.White;
            this.rtfLicence.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfLicence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfLicence.Location = new System.Drawing.Point(8, 48);
            this.rtfLicence.Name = "rtfLicence";
            this.rtfLicence.ReadOnly = true;
            this.rtfLicence.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtfLicence.Size = new System.Drawing.Size(586, 476);
            this.rtfLicence.TabIndex = 0;
            this.rtfLicence.Text = "";
            // 
            // lblMarginLeft
            // 
            this.lblMarginLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMarginLeft.Location = new System.Drawing.Point(0, 48);
            this.lblMarginLeft.Name = "lblMarginLeft";
            this.lblMarginLeft.Size = new System.Drawing.Size(8, 476);
            this.lblMarginLeft.TabIndex = 676;
            // 
            // frmLicence
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelText = "Disagree";
            this.ClientSize = new System.Drawing.Size(594, 572);
            this.Controls.Add(this.rtfLicence);
            this.Controls.Add(this.lblMarginLeft);
            this.Name = "frmLicence";
            this.SaveText = "Agree";
            this.ShowInTaskbar = true;
            this.Text = "Licence Agreement";
            this.Theme = ValraLin.Data.Enums.Theme.Agriculture;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lblMarginLeft, 0);
            this.Controls.SetChildIndex(this.rtfLicence, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RichTextBox rtfLicence;
        private System.Windows.Forms.Label lblMarginLeft;
        #endregion
    }
}
