using System;
using System.IO;
using Ionic.Zip;

namespace ValraLin.Backup
{
    /// <summary>
    /// A backup archive (zip). A file goes under its BkPath.Root ("\" is the archive's top); a folder whose Root
    /// is "\" goes in under its own name, any other folder's contents under Root.
    /// </summary>
    public class Compression : IDisposable
    {
        private ZipFile zip;
        private string path;

        /// <summary>Compression of the archives made from now on.</summary>
        public static Ionic.Zlib.CompressionLevel CompressionLevel { get; set; } = Ionic.Zlib.CompressionLevel.Default;

        public void Begin(string zipPath)
        {
            path = zipPath;
            zip = new ZipFile { CompressionLevel = CompressionLevel, UseZip64WhenSaving = Zip64Option.AsNecessary };
        }

        public void Add(BkPath item)
        {
            string root = (item.Root ?? "\\").Replace('\\', '/').Trim('/');
            if (!item.IsFolder)
            {
                zip.AddFile(item.Source, root);
            }
            else if (Directory.Exists(item.Source))
            {
                zip.AddDirectory(item.Source, root.Length == 0 ? new DirectoryInfo(item.Source).Name : root);
            }
        }

        public void End()
        {
            zip.Save(path);
            zip.Dispose();
            zip = null;
        }

        public void Dispose()
        {
            if (zip != null)
            {
                zip.Dispose();
                zip = null;
            }
        }

        public static void Decompress(string zipPath, string outDir)
        {
            using (ZipFile archive = ZipFile.Read(zipPath))
            {
                archive.ExtractAll(outDir, ExtractExistingFileAction.OverwriteSilently);
            }
        }

        /// <summary>True when the file is a readable zip archive.</summary>
        public static bool Verify(string zipPath)
        {
            try
            {
                return File.Exists(zipPath) && ZipFile.CheckZip(zipPath);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// One thing to back up: a file or folder, the tag that names where it is restored to, and the operation
    /// for the restore ("COPY", "IGNORE", "TAG", "RUN"); Root is its place in the archive.
    /// </summary>
    public class BkPath
    {
        public BkPath(string source, string tag, string operation, bool isFolder = false, string root = "\\")
        {
            Source = source;
            Tag = tag;
            Operation = operation;
            IsFolder = isFolder;
            Root = root;
        }

        public string Source { get; set; }
        public string Tag { get; set; }
        public string Operation { get; set; }
        public bool IsFolder { get; set; }
        public string Root { get; set; }
    }

    /// <summary>Where the items of a tag are restored to.</summary>
    public class BkTag
    {
        public BkTag(string tag, string destination)
        {
            Tag = tag;
            Destination = destination;
        }

        public string Tag { get; set; }
        public string Destination { get; set; }
    }

    /// <summary>A program's backup profile.</summary>
    public interface IBackup
    {
        string PathFolder { get; set; }
        string ExternalDrive { get; set; }

        /// <summary>Start of the backup file names.</summary>
        string Filename { get; }

        /// <summary>The online backup's FTP settings: a new instance on each call.</summary>
        Data.Net.FtpSettings FtpSettings { get; }

        void Save();
    }
}
