/*
 * FTP transfers that run as `BackgroundWorker`s. `FtpSettings` both describes the transfer and
 * builds each request. `Copy` moves the bytes in blocks, checking for cancellation and reporting
 * progress. `FtpUpload` sends a local file into a remote folder. `FtpDownload` first asks for the
 * remote size so it can report percentages, then streams the file to a local path. Each sets
 * `e.Result` to the path it wrote.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace ValraLin.Data.Net
{
    /// <summary>
    /// Where to transfer. Download: SourceFile is the remote file, TargetFolder the local file path.
    /// Upload: SourceFile is the local file, TargetFolder the remote folder. Remote paths are relative to Host
    /// unless they start with ftp://.
    /// </summary>
    public class FtpSettings
    {
        public string Host { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// 21 is the standard FTP control port.
        /// </summary>
        public int Port { get; set; } = 21;
        public string SourceFile { get; set; }
        public string TargetFolder { get; set; }

        internal FtpWebRequest Request(string remotePath, string method)
        {
            string uri = remotePath.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase)
                ? remotePath
                : "ftp://" + Host + ":" + Port + "/" + remotePath.Replace('\\', '/').TrimStart('/');
            var request = (FtpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Credentials = new NetworkCredential(Username, Password);
            // Binary mode transfers the bytes unchanged, with no line-ending conversion.
            request.UseBinary = true;
            return request;
        }

        /// <summary>Copies with progress reported as (percent, status text).</summary>
        internal static void Copy(Stream from, Stream to, long length, BackgroundWorker worker, DoWorkEventArgs e, string status)
        {
            var buffer = new byte[32768];
            long done = 0;
            int read;
            while ((read = from.Read(buffer, 0, buffer.Length)) > 0)
            {
                // Cancellation is checked after each read and before writing it. The method then
                // stops with only the blocks written so far in the target.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                to.Write(buffer, 0, read);
                done += read;
                if (worker.WorkerReportsProgress)
                {
                    // The percent is capped at 100. When the length is unknown (0 or less) it
                    // stays 0 and only the KB count changes. Example: 49152 of 98304 bytes reports
                    // 50 and "(48 KB)".
                    worker.ReportProgress(length > 0 ? (int)Math.Min(100, done * 100 / length) : 0, status + " (" + done / 1024 + " KB)");
                }
            }
        }
    }

    /// <summary>Uploads FtpSettings.SourceFile into FtpSettings.TargetFolder: RunWorkerAsync(settings).</summary>
    public class FtpUpload : BackgroundWorker
    {
        public FtpUpload()
        {
            // Progress is on by default, so `Copy` reports as it goes.
            WorkerReportsProgress = true;
        }

        public FtpUpload(IContainer container) : this()
        {
            // A null container is allowed; the worker is then simply not added to one.
            container?.Add(this);
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            var settings = (FtpSettings)e.Argument;
            // The remote name joins the folder, with one trailing slash trimmed, to the local file
            // name. For example, `up/` and `C:\x\a.zip` give `up/a.zip`.
            string remote = settings.TargetFolder.TrimEnd('/') + "/" + Path.GetFileName(settings.SourceFile);
            ReportProgressSafe(0, "Connecting");
            FtpWebRequest request = settings.Request(remote, WebRequestMethods.Ftp.UploadFile);
            using (FileStream file = File.OpenRead(settings.SourceFile))
            {
                // The length must be set before `GetRequestStream` opens the data connection.
                request.ContentLength = file.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    FtpSettings.Copy(file, stream, file.Length, this, e, "Uploading");
                }
            }
            // Getting the response closes out the transfer; an error reply from the server
            // surfaces here as a `WebException`.
            using (request.GetResponse())
            {
            }
            ReportProgressSafe(100, "Upload complete");
            // The remote path is handed to `RunWorkerCompleted` through `e.Result`.
            e.Result = remote;
            // Raises any `DoWork` handlers after the upload has run.
            base.OnDoWork(e);
        }

        private void ReportProgressSafe(int percent, string status)
        {
            if (WorkerReportsProgress)
            {
                ReportProgress(percent, status);
            }
        }
    }

    /// <summary>Downloads FtpSettings.SourceFile to the local path FtpSettings.TargetFolder: RunWorkerAsync(settings).</summary>
    public class FtpDownload : BackgroundWorker
    {
        public FtpDownload()
        {
            WorkerReportsProgress = true;
        }

        public FtpDownload(IContainer container) : this()
        {
            container?.Add(this);
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            var settings = (FtpSettings)e.Argument;
            if (WorkerReportsProgress)
            {
                ReportProgress(0, "Connecting");
            }
            // -1 means unknown size, which `Copy` reports as 0 percent.
            long length = -1;
            try
            {
                // A server that refuses the size query only costs the percentages; the download
                // still runs.
                FtpWebRequest size = settings.Request(settings.SourceFile, WebRequestMethods.Ftp.GetFileSize);
                using (var response = (FtpWebResponse)size.GetResponse())
                {
                    length = response.ContentLength;
                }
            }
            catch (WebException)
            {
            }
            FtpWebRequest request = settings.Request(settings.SourceFile, WebRequestMethods.Ftp.DownloadFile);
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (FileStream file = File.Create(settings.TargetFolder))
            {
                FtpSettings.Copy(stream, file, length, this, e, "Downloading");
            }
            if (WorkerReportsProgress)
            {
                ReportProgress(100, "Download complete");
            }
            // The local file path is handed to `RunWorkerCompleted` through `e.Result`.
            e.Result = settings.TargetFolder;
            base.OnDoWork(e);
        }
    }
}
