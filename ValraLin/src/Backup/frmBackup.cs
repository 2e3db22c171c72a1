/*
 * Runs a backup in stages: it compacts .mdb sources, writes a tag file that describes each
 * top-level entry, compresses everything into a temporary archive and verifies it. It then either
 * copies the archive to a chosen drive or folder, or renames it and passes it to the FTP uploader.
 * Each choice button sets uploadFlag and destinationFile on the UI thread before it starts
 * backupWorker, and DoWork and RunWorkerCompleted read those fields. Worker threads update the
 * label through Status, which marshals the change onto the UI thread. The form refuses to close
 * while either worker is busy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ValraLin.Backup.Exceptions;
using ValraLin.Data;
using ValraLin.Data.Db.OleDb;
using ValraLin.Data.Net;
using ValraLin.Forms;
using Path = System.IO.Path;

namespace ValraLin.Backup
{
    public partial class frmBackup : EditForm
    {
        /// <summary>
        /// Entries to archive. CreateBackup changes this list in place, removing TAG entries and
        /// appending the new tag file, so the list the caller passed in changes too.
        /// </summary>
        private List<BkPath> files;
        /// <summary>
        /// Supplies the file name prefix, the remembered drive and folder, and the FTP settings,
        /// and is saved on close and after a folder is chosen.
        /// </summary>
        private IBackup profile;
        /// <summary>
        /// Set by the button handlers before the worker starts. When true, the archive is uploaded
        /// instead of copied, and both DoWork and RunWorkerCompleted branch on it.
        /// </summary>
        private bool uploadFlag;
        /// <summary>
        /// Full target path for drive and folder backups. It is not read when uploadFlag is true.
        /// </summary>
        private string destinationFile;
        /// <summary>
        /// Reset at the start of each DoWork run and set true only in the two success branches.
        /// </summary>
        private bool success;

        public frmBackup(List<BkPath> files,IBackup profile)
        {
            InitializeComponent();

            // Set variables
            this.files = files;
            this.profile = profile;

            // Set form header
            SetHeader(SoftwareId.ToString(UserProfile.Instance.SoftwareId));

            // Set type of backup images
            picPerforming.Image = Images.Size48x48.Animation.Loading;
            picCross.Image = Images.Size64x64.Normal.Cross;
            btnUsb.Appearance.Image = Images.Size48x48.Normal.Usb;
            btnUsb.HotTrackAppearance.Image = Images.Size48x48.Hot.Usb;
            btnOnline.Appearance.Image = Images.Size48x48.Normal.Globe;
            btnOnline.HotTrackAppearance.Image = Images.Size48x48.Hot.Globe;
            btnFolder.Appearance.Image = Images.Size48x48.Normal.Open;
            btnFolder.HotTrackAppearance.Image = Images.Size48x48.Hot.Open;

            // Find all external devices
            string windows = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.System) is var system && system.Length > 0 ? system : "/");
            // Drives are listed in reverse order of GetDrives, skipping drives that are not ready
            // and optical drives.
            foreach (DriveInfo item in Enumerable.Reverse(DriveInfo.GetDrives()).Where(item => item.IsReady && item.DriveType != DriveType.CDRom))
            {
                // Compares root strings, so the drive holding the system folder (for example
                // "C:\") is never offered as a target.
                if (item.RootDirectory.ToString() != windows)
                {
                    // The item value is the bare root path that btnUsb_Click combines with the
                    // file name. The display text adds the volume label, as in "E:\ - STICK".
                    ddDrive.Items.Add(item.RootDirectory.ToString(),
                        item.RootDirectory + " - " + item.VolumeLabel);
                }
            }
            // btnUsb starts disabled; ddDrive_ValueChanged enables it once the value is non-null.
            ddDrive.Value = profile.ExternalDrive;
        }

        /// <summary>
        /// True only after the archive was written to its destination or uploaded without error.
        /// </summary>
        public bool Success
        {
            get { return success; }
        }

        #region Private Methods
        // Thread String Status
        protected override string Status
        {
            set
            {
                // Status is set from the worker thread. BeginInvoke queues the label change
                // without blocking the worker, while calls made on the UI thread set it directly.
                MethodInvoker del = delegate { lblLoading.Text = value; };
                if (InvokeRequired)
                {
                    BeginInvoke(del);
                    return;
                } 
                del();
            }
        }

        // Help
        protected override void Help()
        {
            base.Help();
            new Dialogs.HelpVideo("general/backup/backup").Show();
        }

        // Create the zip file
        private string CreateBackup()
        {
            // Compact all databases, update the status in the pnlType
            int progress = 0;
            Status = "Preparing databases";
            // Only sources ending in ".mdb" are compacted, before any file is archived.
            var progressable = files.Where(item => item.Source.EndsWith(".mdb"));
            foreach (var item in progressable)
            {
                // With three .mdb files the label reads "Compacting databases 1/3", then "2/3",
                // then "3/3".
                Status = "Compacting databases " + (++progress) + "/" + progressable.Count();
                Maintenance.CompactDatabase(item.Source);
            }

            // Create the tag file
            Status = "Creating tag file";
            string tagPath = Path.Combine(Path.GetTempPath(), "tagfile.tag");
            // The tag file has a fixed name in the temp folder, so any copy left from an earlier
            // run is removed before CreateText.
            if (File.Exists(tagPath)) { File.Delete(tagPath); }
            List<string> folders = new List<string>();
            using (StreamWriter tag = File.CreateText(tagPath))
            {
                foreach (BkPath item in files)
                {
                    string folder;

                    // A folder whose Root is "\" uses its own directory name. Other folders use
                    // the first segment of Root, so "\Data\Sub" gives "Data", and Root must hold a
                    // second backslash or Substring throws. Files use their file name.
                    if (item.IsFolder && item.Root == "\\")
                    {
                        folder = new DirectoryInfo(item.Source).Name;
                    }
                    else if (item.IsFolder)
                    {
                        folder = item.Root.TrimStart('\\').Substring(0, item.Root.TrimStart('\\').IndexOf("\\"));
                    }
                    else
                    {
                        folder = Path.GetFileName(Path.GetFileName(item.Source));
                    }

                    // Only the first entry for each name is written. Later entries with the same
                    // top-level name are still archived but add no tag line.
                    if (!folders.Contains(folder))
                    {
                        // Write into the tag-file
                        tag.Write(folder);
                        // Each tag line has the form name|Tag|Operation|IsFolder, for example
                        // "Data|x|y|True".
                        tag.Write("|");
                        tag.Write(item.Tag);
                        tag.Write("|");
                        tag.Write(item.Operation);
                        tag.Write("|");
                        tag.WriteLine(item.IsFolder);

                        // Remember the folder has been written
                        folders.Add(folder);
                    }
                }
            }

            // Replace the archive information with this one
            files.RemoveAll(item => item.Operation == "TAG");
            // Earlier TAG entries are removed first, so running the backup again on the same list
            // does not archive two tag files.
            files.Add(new BkPath(tagPath, "TAG", "TAG"));

            // Create the compressed archive
            progress = 0;
            Status = "Preparing compression";
            // A random name in the temp folder. The archive stays there and its path is returned
            // to DoWork.
            string filePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The using block disposes the archive even if Add throws. In that case the tag file
            // stays in temp until the next run deletes it.
            using (Compression archive = new Compression())
            {
                // Prepare archive
                archive.Begin(filePath);

                // Add files to archive
                foreach (BkPath item in files)
                {
                    Status = "Compressing files " + (++progress) + "/" + files.Count();
                    archive.Add(item);
                }

                // End archive
                Status = "Finalising compression";
                archive.End();
            }

            // Archive has been created, so delete the tag file
            Status = "Finalising tag file";
            // The tag file is deleted only after End, because the archive reads it during
            // compression.
            File.Delete(tagPath);

            // Return the archive path
            return filePath;
        }

        // Create the file name
        private string CreateFilename(string folder)
        {
            // The profile prefix followed by today's date as yyyyMMdd, for example "Shop" plus
            // eight digits.
            string result = profile.Filename +
                            DateTime.Today.Year.ToString("0000") +
                            DateTime.Today.Month.ToString("00") +
                            DateTime.Today.Day.ToString("00");
            // 97 is 'a'. The loop moves to b, c and so on until no zip with that name exists in
            // the folder, so a second backup on the same day gets the "b" suffix.
            int suffix = 97;

            while (File.Exists(System.IO.Path.Combine(folder, result + (char) suffix + ".zip")))
            {
                suffix++;
            }

            return result + (char) suffix + ".zip";
        }

        // Create a web filename
        private string CreateWebname()
        {
            StringBuilder result = new StringBuilder();
            DateTime now = DateTime.Now;

            // Username and Name have invalid file name characters removed and are separated by
            // spaces. Trim drops the outer spaces if either is empty.
            result.Append((UserProfile.Instance.Username.Where(item => !System.IO.Path.GetInvalidFileNameChars().Contains(item))).ToArray());
            result.Append(" ");
            result.Append((UserProfile.Instance.Name.Where(item => !System.IO.Path.GetInvalidFileNameChars().Contains(item))).ToArray());
            result.Append(" ");
            result.Append(now.Year.ToString("0000"));
            result.Append(now.Month.ToString("00"));
            result.Append(now.Day.ToString("00"));
            // The timestamp is the date, then "T", then hour and minute, then three-digit
            // milliseconds.
            result.Append("T");
            result.Append(now.Hour.ToString("00"));
            result.Append(now.Minute.ToString("00"));
            result.Append(now.Millisecond.ToString("000"));
            result.Append(".zip");

            return result.ToString().Trim();
        }

        // Change the view to show an error
        private void Error(Exception error)
        {
            // Save error to the log
            Logs.Error.Add(error);

            // Paint panels RED / Hide / Show components
            pnlProgress.Appearance.BackColor =
                lblLoading.BackColor = 
                Color.FromArgb(255, 181, 181);
            // Hides every progress indicator and shows only the cross on the red panel.
            lblPleaseWait.Visible = false;
            picPerforming.Visible = false;
            prgUpload.Visible = false;
            picCross.Visible = true;

            // Informational message
            if (error is VerifyException)
            {
                // DoWork throws VerifyException when Compression.Verify fails. Every other
                // exception gets the general message below.
                Status = "Verification failed, backup is corrupt";
            }
            else
            {
                Status = "Backup failed, an error has occurred during backup";
            }
        }
        #endregion

        #region Events
        // Form closing
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing is cancelled while either worker runs. The settings below are saved even
            // when the close is cancelled.
            base.OnFormClosing(e);

            // Check if backup is busy
            if (backupWorker.IsBusy || uploader.IsBusy)
            {
                e.Cancel = true;
            }

            // Save settings
            profile.ExternalDrive = (ddDrive.Value == null ? string.Empty : (string)ddDrive.Value);
            profile.Save();
        }
        #endregion

        #region Button Events
        // USB Backup
        private void btnUsb_Click(object sender, EventArgs e)
        {
            uploadFlag = false;
            // ddDrive.Value is non-null here, because btnUsb is enabled only then. The suffix is
            // checked against that drive's root.
            destinationFile = System.IO.Path.Combine((string)ddDrive.Value, CreateFilename((string)ddDrive.Value));
            pnlType.Visible = false;
            pnlProgress.Visible = true;
            // The type panel is hidden before the worker starts, so the buttons cannot start a
            // second run while this one is busy.
            backupWorker.RunWorkerAsync();
        }

        // Online backup
        private void btnOnline_Click(object sender, EventArgs e)
        {
            // destinationFile is left untouched, because DoWork skips the copy when uploadFlag is
            // set.
            uploadFlag = true;
            pnlType.Visible = false;
            pnlProgress.Visible = true;
            backupWorker.RunWorkerAsync();
        }

        // Folder backup
        private void btnFolder_Click(object sender, EventArgs e)
        {
            // Create dialog
            uploadFlag = false;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // Populate dialog
                dialog.DefaultExt = "zip";
                dialog.Title = "Backup";
                dialog.InitialDirectory = profile.PathFolder;
                // The suggested name is checked for clashes against PathFolder, not against the
                // folder the user finally picks.
                dialog.FileName = CreateFilename(profile.PathFolder);
                dialog.Filter = "Compressed Zip Files (*.zip)|*.zip";

                // Show the dialog and grab the filename / path
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Save the folder location
                    profile.PathFolder = System.IO.Path.GetDirectoryName(dialog.FileName);
                    // The chosen directory is remembered only when the dialog returns OK.
                    profile.Save();

                    // Set destination to user location
                    destinationFile = dialog.FileName;

                    // Change view, start back-up
                    pnlType.Visible = false;
                    pnlProgress.Visible = true;
                    backupWorker.RunWorkerAsync();
                }
            }
        }
        #endregion

        #region Background Worker
        // Backup work
        private void backupWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Create zip file
            success = false;
            Status = "Creating archive";
            string built = CreateBackup();
            Status = "Verifying archive";
            // The archive is verified before copying, so a corrupt archive never reaches the
            // destination. Instead it surfaces as a VerifyException in RunWorkerCompleted.
            if (!Compression.Verify(built))
            {
                throw new VerifyException();
            }

            // Copy file to destination
            if (!uploadFlag)
            {
                Status = "Writing backup file";
                // Overwrites any existing file at destinationFile. The temp archive path is still
                // returned as the result.
                File.Copy(built, destinationFile, true);
            }

            // Return completed
            e.Result = built;
        }

        // Completed
        private void backupWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is checked first, because reading e.Result after DoWork has thrown raises an
            // exception.
            if (e.Error != null)
            {
                Error(e.Error);
            }
            else
            {
                if (uploadFlag)
                {
                    // Rename file to web server readable
                    string fileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName((string) e.Result), CreateWebname());
                    // Renames the archive inside the temp folder so the uploaded file carries the
                    // user and time name from CreateWebname.
                    File.Move((string) e.Result, fileName);

                    // Change upload settings
                    FtpSettings settings = profile.FtpSettings;
                    settings.SourceFile = fileName;
                    settings.TargetFolder = "backup-host.example/wwwroot/backup/incoming";

                    // Set progress to zero
                    prgUpload.Value = 0;
                    picPerforming.Visible = true;
                    prgUpload.Visible = false;

                    // Run upload
                    Status = "Uploading backup";
                    picPerforming.Visible = false;
                    prgUpload.Visible = true;
                    // The settings object is passed as the worker argument. Progress and
                    // completion come back through the two uploader handlers.
                    uploader.RunWorkerAsync(settings);
                }
                else
                {
                    // Completed
                    success = true;
                    Status = "Backup completed successfully";

                    // Paint panels GREEN
                    pnlProgress.Appearance.BackColor =
                        lblLoading.BackColor = Color.PaleGreen;
                    lblPleaseWait.Visible = false;
                    picPerforming.Visible = false;
                    prgUpload.Visible = false;
                    prgComplete.Visible = true;
                }
            }
        }
        #endregion

        #region FTP Uploader
        // Update progress
        private void uploader_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState carries the status text reported by the uploader and must be non-null. The
            // percentage drives the upload circle.
            Status = e.UserState.ToString();
            prgUpload.Value = e.ProgressPercentage;
        }

        // Completed
        private void uploader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Upload errors use the same red error view as archive failures.
                Error(e.Error);
            }
            else
            {
                // Completed
                success = true;
                // success is set only here for online backups, after the upload finishes without
                // error.
                Status = "Backup uploaded successfully";

                // Paint panels GREEN
                pnlProgress.Appearance.BackColor =
                    lblLoading.BackColor = Color.PaleGreen;
                lblPleaseWait.Visible = false;
                picPerforming.Visible = false;
                prgUpload.Visible = false;
                prgComplete.Visible = true;
            }
        }
        #endregion

        #region Usb Drive Events
        // Determine whether USB drive has been selected
        private void ddDrive_ValueChanged(object sender, EventArgs e)
        {
            // Enables the drive backup button only while a drive is selected, and disables it
            // again when the selection is cleared.
            btnUsb.Enabled = ddDrive.Value != null;
        }
        #endregion
    }
}
