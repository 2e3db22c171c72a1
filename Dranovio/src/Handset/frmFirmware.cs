/*
 * Downloads a firmware hex file over FTP into a Temp folder under the user data folder, then
 * passes that file to the native updater and reports the result. Clicking Save starts the
 * downloader with the settings built in the constructor. When the download succeeds, updateWorker
 * starts, and its integer result chooses the message that is shown. The form will not close while
 * either worker is busy.
 */
using System;
using System.IO;
using ValraLin.Data.Cryptology;
using static ValraLin.Data.Logs;
using ValraLin.Data.Net;
using ValraLin.Data;

namespace Dranovio.Handset
{
	public partial class frmFirmware : ValraLin.Forms.EditForm
	{
		/// <summary>
		/// Built once in the constructor and passed to each download that OnSaveClick starts.
		/// </summary>
		readonly FtpSettings ftpSettings;
		readonly string filename;

		public frmFirmware()
		{
			InitializeComponent();
			SetHeader("Firmware");

            // The tick count names the local .hex file. updateWorker_DoWork rebuilds the same path
            // from filename, so both places must use the Temp folder and the .hex extension.
            filename = DateTime.Now.Ticks.ToString();

            //create folder
            string targetFolder = Path.Combine(Constants.UserDataFolder, "Temp");            
            // Ensures the download's target folder exists before any download starts.
            if(!Directory.Exists(targetFolder))
                Directory.CreateDirectory(targetFolder);

            AES BlowFish = new AES();

            FtpSettings settings = new FtpSettings{
                Host = "updates.example",
                Username = BlowFish.DecryptString("ENCRYPTED_FTP_USERNAME"),
                Password = BlowFish.DecryptString("ENCRYPTED_FTP_PASSWORD"),
                //download source path and file
                TargetFolder = Path.Combine(targetFolder, filename + ".hex"),
                Port = 21,
                SourceFile = "ftp.updates.example/updates.example/wwwroot/dranovio/firmware/Dranovio4.hex"
            };

            ftpSettings = settings;
		}

        protected override void OnSaveClick(EventArgs e)
        {
            SaveText = string.Empty;
            CancelText = string.Empty;
            this.Status = "Preparing Download";

            // Progress and completion come back through downloader_ProgressChanged and
            // downloader_RunWorkerCompleted.
            downloader.RunWorkerAsync(ftpSettings);
        }

        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            // The base handling runs first, and then the close is cancelled while a download or an
            // update is still running.
            base.OnFormClosing(e);
            //if still downloading or updating then don't close!
            if (downloader.IsBusy || updateWorker.IsBusy)
                e.Cancel = true;
        }

        private void downloader_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Expects each progress report to carry a UserState message along with its percentage.
            this.Status = e.UserState.ToString();
            ProgressSet(e.ProgressPercentage);
        }

        private void downloader_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // If the download fails, the flash step is skipped and the form becomes closable.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                CancelText = "Close";
            }
            else
            {                
                updateWorker.RunWorkerAsync();
            }
        }

        private void updateWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ProgressEnd();
            this.Status = "Updating Firmware";            
            // The native status code becomes the worker result, which
            // updateWorker_RunWorkerCompleted reads.
            e.Result = new Firmware().Update(Path.Combine(Constants.UserDataFolder, "Temp", filename + ".hex"));
        }

        /// <summary>
        /// Whatever the outcome, this ends by setting CancelText to "Close".
        /// </summary>
        private void updateWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
            }
            else
            {
                // Zero means success. Any other code is logged, and codes 101, 102, 201 and 202
                // also show a message (102 shows "Device Not Ready"). Other codes show nothing.
                if ((int)e.Result == 0)
                {
                    ProgressComplete("Update Complete");
                }
                else
                {
                    Error.Add(new Exception("Dranovio Firmware " + (int)e.Result));
                    switch ((int)e.Result)
                    {
                        case 101:
                            NotifyError("Failed to Load Dll");
                            break;

                        case 102:
                            NotifyError("Device Not Ready");
                            break;

                        case 201:
                            NotifyError("Connection Lost");
                            break;

                        case 202:
                            NotifyError("Error Updating Firmware");
                            break;
                    }
                }
            }
            //set the form to be able to close
            CancelText = "Close"; 
        }	
	}
}
