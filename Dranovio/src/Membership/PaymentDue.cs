/*
 * A user control that asks for an annual subscription payment and offers two server actions, each
 * run on its own BackgroundWorker. Pay Now requests a payment link and opens it. The invoice link
 * fetches invoices and shows the newest unpaid one as a report. Before either worker starts, the
 * message panel is hidden and the processing panel shown; the completed handlers run on the UI
 * thread and either restore the panels, show an error with a Close label, or dispose the control.
 * The Later link only becomes visible once the countdown started in OnLoad completes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Data;

namespace Dranovio.Membership
{
    public partial class PaymentDue : UserControl
    {
        /// <summary>
        /// Initiates a new instance of the PaymentDue.
        /// </summary>
        public PaymentDue()
        {
            // InitializeComponent has to run first, since it creates the picture boxes and label
            // that are given images and a colour below.
            InitializeComponent();

            picLogo.Image = Dranovio.Common.Images.Logos.Normal.RalveLia483x91;
            picMotif.Image = ValraLin.Images.Size32x32.Normal.Gears;
            picLoading.Image = ValraLin.Images.Size48x48.Animation.Loading;
            lblCountdown.BackColor = Dranovio.Common.ColourCache.Gr6Background;
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Start the countdown
            lblCountdown.Visible = true;
            // When this countdown finishes, lblCountdown_CountdownComplete hides it and reveals
            // the Later link, so the prompt cannot be dismissed that way before then.
            lblCountdown.Start(8);
        }


        /// <summary>
        /// Runs on the worker thread, so any exception thrown here reaches the completed handler as
        /// e.Error rather than crashing the UI.
        /// </summary>
        private void workerGoCardless_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var fmUser = new Data.Subscription.FmUser
            {
                Version = Data.Settings.Software.Version,
                ComputerName = System.Environment.MachineName
            };

            Data.Membership.Credentials oCredentials = null;
            try
            {
                oCredentials = Data.Membership.Credentials.Load();
                fmUser.Username = oCredentials.Username;
                fmUser.Password = ValraLin.Data.Cryptology.MD5.Encrypt(oCredentials.Password);
            }
            finally
            {
                // The null check covers Load throwing before assignment; otherwise the credentials
                // are disposed even if reading the username or encrypting the password throws.
                if (oCredentials != null)
                    oCredentials.Dispose();
            }

            // Request access link from server
            string sLink;
            using (var oFarmMatters = new Dranovio.Data.Subscription.FarmMattersClient())
            {
                sLink = oFarmMatters.GetGoCardlessLink(fmUser);
            }

            Uri linkUri;
            // Only an absolute http or https URI is accepted; null, relative text or another
            // scheme such as ftp gives a false result and nothing is opened.
            if (sLink == null
                || !Uri.TryCreate(sLink, UriKind.Absolute, out linkUri)
                || (linkUri.Scheme != Uri.UriSchemeHttps && linkUri.Scheme != Uri.UriSchemeHttp))
            {
                e.Result = false;
                return;
            }

            // Result is set before Process.Start, but if Start throws, the completed handler takes
            // the e.Error branch, which it checks before reading Result.
            e.Result = true;


            // Open the link
            System.Diagnostics.Process.Start(linkUri.AbsoluteUri);
        }


        /// <summary>
        /// Both failure branches leave the processing panel showing with an error image and the
        /// Close label; only a true result disposes the control.
        /// </summary>
        private void workerGoCardless_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Logs.Error.Add(e.Error);
                lblStatus.Text = "Unexpected error, please contact support on 0100 000 0000";
                picLoading.Image = ValraLin.Images.Size32x32.Normal.Error;
                lblPleaseWait.Visible = false;
                lblErrorClose.Visible = true;

                return;
            }

            // Was there an error
            if (!(bool)e.Result)
            {
                lblStatus.Text = "Account not found, please contact support on 0100 000 0000";
                picLoading.Image = ValraLin.Images.Size32x32.Normal.Error;
                lblPleaseWait.Visible = false;
                lblErrorClose.Visible = true;
                return;
            }

            // Close the control
            Dispose();
        }


        /// <summary>
        /// A matching invoice needs InvoiceType 0 and an outstanding balance: Amount 100, Vat 20,
        /// Paid 100, CreditNote 0 gives 120 &gt; 100, so it is kept. The newest by InvoiceDate is
        /// returned, or null if none match.
        /// </summary>
        private void workerInvoice_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = null;

            var fmUser = new Data.Subscription.FmUser
            {
                Version = Data.Settings.Software.Version,
                ComputerName = System.Environment.MachineName
            };

            Data.Membership.Credentials oCredentials = null;
            try
            {
                oCredentials = Data.Membership.Credentials.Load();
                fmUser.Username = oCredentials.Username;
                fmUser.Password = ValraLin.Data.Cryptology.MD5.Encrypt(oCredentials.Password);
            }
            finally
            {
                if (oCredentials != null)
                    oCredentials.Dispose();
            }
            
            // Request latest invoice from server
            Data.Subscription.FmInvoices invoices;
            using (var oFarmMatters = new Dranovio.Data.Subscription.FarmMattersClient())
            {
                invoices = oFarmMatters.GetInvoices(fmUser);
            }

            // Return latest invoice
            e.Result = invoices.Invoices
                .Where(item => item.InvoiceType == 0 && item.Amount + item.Vat > item.Paid + item.CreditNote)
                .OrderByDescending(item => item.InvoiceDate)
                .FirstOrDefault();
        }


        /// <summary>
        /// Whichever of the three outcomes occurs, the panels are swapped back so the user can
        /// retry or pay.
        /// </summary>
        private void workerInvoice_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Logs.Error.Add(e.Error);
                ValraLin.MessageDialog.Show("Connection Error",
                    "There has been an error connecting to the server. Please contact support on 0100 000 0000.",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            else if (e.Result == null)
            {
                ValraLin.MessageDialog.Show("Invoice Missing",
                    "We have not been able to find your invoice, please contact support on 0100 000 0000.",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            else
            {
                Reports.Create.Invoicing((Dranovio.Data.Subscription.FmInvoice)e.Result);
            }

            pnlProcessing.Visible = false;
            pnlMessage.Visible = true;
        }


        /// <summary>
        /// Panels are swapped before the worker starts so the status label and loading image are
        /// visible while the request runs.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            pnlMessage.Visible = false;
            pnlProcessing.Visible = true;

            workerGoCardless.RunWorkerAsync();
        }


        private void lnkInvoice_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The href "invoice" is not opened by the label; the worker fetches the real invoice
            // instead.
            e.OpenLink = false;

            pnlMessage.Visible = false;
            pnlProcessing.Visible = true;

            workerInvoice.RunWorkerAsync();
        }


        private void lblLater_Click(object sender, EventArgs e)
        {
            // Disposing the control is how it closes itself, here and from the error Close label.
            Dispose();
        }


        private void lblErrorClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }


        private void lblCountdown_CountdownComplete(object sender, EventArgs e)
        {
            lblCountdown.Visible = false;
            lblLater.Visible = true;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns LinkToolTipManager, the only item created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
