/*
 * Read-only notice. A fixed message fills the dialog, its save button reads "Retry" and answers
 * DialogResult.Retry, and its cancel button reads "Continue".
 */
namespace Dranovio.Common.Restrictions
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ValraLin.Forms;

    /// <summary>
    /// Tells the user that the subscription has lapsed and the data is read-only. "Retry" answers
    /// DialogResult.Retry (the caller restarts); "Continue" carries on read-only.
    /// </summary>
    public class frmReadOnly : EditForm
    {
        private readonly Label lblMessage;

        public frmReadOnly()
        {
            lblMessage = new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(12),
                Font = new Font("Arial", 9.75F),
                Text = "Your subscription expired more than 30 days ago, so your records can be viewed but not changed."
                    + Environment.NewLine + Environment.NewLine
                    + "Renew your subscription and press Retry to restart, or Continue to carry on in read-only mode."
            };
            Controls.Add(lblMessage);
            // Index 0 brings the label in front of the dialog's own panels.
            Controls.SetChildIndex(lblMessage, 0);
            ClientSize = new Size(420, 260);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Read Only";
            SaveText = "Retry";
            CancelText = "Continue";
            SetHeader("Read Only");
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // Only DialogResult is set and the base OnSaveClick is not called. Setting it closes a
            // form shown with ShowDialog.
            DialogResult = DialogResult.Retry;
        }
    }
}
