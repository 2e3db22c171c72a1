/*
 * Reads stored tag data from a handset and exposes it through Data and FirmwareVersion. Clicking
 * Connect validates the COM port choice, then starts readWorker. DoWork reads from a Connection,
 * parses the response according to the handset number, and returns a message string as its result.
 * RunWorkerCompleted closes the dialog with OK only when that string is Success; otherwise it
 * shows the message on a red background. Ctrl+Shift+E fills Data with 20 generated tags without
 * using a handset.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data;
using static ValraLin.Data.Logs;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Data.Handset;

namespace Dranovio.Handset
{
    public partial class frmDownload : EditForm
    {
        /// <summary>
        /// RunWorkerCompleted compares the result string against Success; any other string is shown
        /// to the user as the failure message.
        /// </summary>
        private const string Success = "Success";
        private const string TimeOut = "Connection Timed Out\nPlease switch the Tag-ie handset off,\nthen back on and try re-connecting";
        private const string NoTags = "No Tags Found\nThe Tag-ie handset reports there are\nno tags stored available";

        public DranovioData Data { get; private set; }

        public string FirmwareVersion { get; private set; }

        public frmDownload()
        {
            InitializeComponent();
            this.SetHeader("Download Data");
            this.togAutoDetect.SetRenderer(new ValraLin.Controls.Toggle.Renderers.ToggleSwitchCarbonRenderer { LeftSideBackColor1 = Color.ForestGreen, LeftSideBackColor2 = Color.LimeGreen });
        } //frmDownload

        /// <summary>
        /// Tints both the result label and the COM port strip below it, so they read as one area.
        /// </summary>
        private void BackColour(Color clr)
        {
            this.lblResult.Appearance.BackColor = clr;
            this.pnlComArea.BackColor = clr;
        } //BackColour

        protected override bool Validation()
        {
            this.ClearAllErrors();
            this.ComPort_Validation();
            return base.CheckAllValidation();
        } //Validation

        protected override void OnSaveClick(EventArgs e)
        {
            // Ignores repeated clicks while a read is running, because RunWorkerAsync on a busy
            // BackgroundWorker throws InvalidOperationException.
            if (this.readWorker.IsBusy)
                return;

            this.Status = "Performing Validation";
            // The worker argument is -1 when auto-detect is on, otherwise the dropdown's value;
            // DoWork unboxes it with (int) and passes it to Connection.Read.
            if (this.Validation())
                this.readWorker.RunWorkerAsync(this.togAutoDetect.Checked ? -1 : this.ddComPort.Value);
            else
                this.Status = string.Empty;
        } //OnSaveClick

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            //Ctrl + Shift + E = Emulate download
            if (e.Control && e.Shift && e.KeyCode == Keys.E)
            {
                this.Status = "Communicating with reader";
                List<DranovioLine4> lst = new List<DranovioLine4>();
                for (int i = 0; i < 20; i++)
                {
                    // Example: i = 7 gives "7".PadLeft(5, '0') = "00007", so the eartag is
                    // "UK12345600007".
                    lst.Add(new DranovioLine4 { Eartag = "UK123456" + i.ToString().PadLeft(5, '0') });
                } //for i

                // Uses handset 4, so only Dranovio4 is filled, as on the real read path for
                // handset 4.
                this.Data = new DranovioData { Handset = 4, Dranovio4 = lst };
                this.DialogResult = DialogResult.OK;
            } //if
        } //OnKeyUp

        #region Read tags from reader

        private void readWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //Start with a blank error message
            e.Result = string.Empty;
            this.Status = "Preparing to read";

            //Wait a small amount of time and hope the user reads the instructions
            System.Threading.Thread.Sleep(200);

            //Conenct to the handset
            using (Connection c = new Connection())
            {
                this.Status = "Communicating with reader";
                ReadResults data = c.Read((int)e.Argument);
                // A result type other than these three leaves e.Result as the empty string, which
                // is not Success, so the dialog stays open.
                switch (data.ResultType)
                {
                    case ReadResults.eResultType.TimedOut:
                        e.Result = TimeOut; 
                        break;
                    case ReadResults.eResultType.Error:
                        // Logs the exception and returns its message, so RunWorkerCompleted shows
                        // it in lblResult.
                        Error.Add(data.Exception);
                        e.Result = data.Exception.Message; 
                        break;
                    case ReadResults.eResultType.Success:
                        //Read the response
                        this.Status = "Parsing download";
                        this.Data = new DranovioData() { Handset = c.Handset };
                        // Handset 4 fills only Dranovio4. Any other handset number fills only Dranovio2.
                        if (c.Handset == 4)
                        {
                            this.Data.Dranovio4 = c.Parse4(data.Response);
                            // An empty parse gives NoTags, so the dialog stays open with that
                            // message instead of returning OK.
                            e.Result = !Data.Dranovio4.Any() ? NoTags : Success;
                        } //if
                        else
                        {
                            this.Data.Dranovio2 = c.Parse2(data.Response);
                            e.Result = !Data.Dranovio2.Any() ? NoTags : Success;
                        } //if
                        break;
                } //switch

                // FirmwareVersion is set for every result type, including timeout and error,
                // before the connection is disposed.
                this.FirmwareVersion = c.Version;
            } //using
        } //readWorker_DoWork

        private void readWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is set when DoWork throws; e.Result must not be read in that case, since
            // reading it rethrows.
            if (e.Error != null)
            {
                Error.Add(e.Error);
                this.BackColour(Color.FromArgb(255, 181, 181));
                this.lblResult.Text = e.Error.Message;
                this.Status = string.Empty;
            } //if
            else
            {
                string msg = (string)e.Result;
                // Setting DialogResult on a modal form closes it.
                if (msg == Success)
                    this.DialogResult = DialogResult.OK;
                else
                {
                    this.BackColour(Color.FromArgb(255, 181, 181));
                    this.lblResult.Text = msg;
                    this.Status = string.Empty;
                } //if
            } //if
        } //readWorker_RunWorkerCompleted

        #endregion

        private void togAutoDetect_CheckedChanged(object sender, EventArgs e)
        {
            // The port picker is shown only when auto-detect is off.
            this.pnlComPort.Visible = !this.togAutoDetect.Checked;
        } //togAutoDetect_CheckedChanged

        private void ddComPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.ComPort_Validation();
        } //ddComPort_Validating

        private void ComPort_Validation()
        {
            // Clears any earlier error first, so an old error goes away once a port is picked or
            // auto-detect is turned back on.
            this.ClearError(Page.None, this.ddComPort);
            if (!this.togAutoDetect.Checked && this.ddComPort.Empty)
                this.AddError(Page.None, new ValidationItem("Please slect a COM port"), this.ddComPort);
        } //ComPort_Validation
    } //frmDownload
}
