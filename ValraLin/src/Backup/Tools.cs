/*
 * Packs backup metadata and replays it on restore. CreateTagFile writes a pipe-separated manifest
 * of BkPath entries to a temp file named tagfile.tag. Restore decompresses a backup into a new
 * temp folder, reads tagfile.tag from that folder's root, and copies each listed file or folder to
 * the destination of its matching BkTag, or runs it. The two methods share only that file name and
 * the manifest's field order, so a change on one side needs the same change on the other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ValraLin.Data;

namespace ValraLin.Backup
{
    /// <summary>
    /// creates tags file
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// Writes one line per entry as name|tag|operation|IsFolder, where name is the last folder
        /// name or the bare file name, not the full path; Restore splits on '|' and reads the four
        /// fields by position, so names must not contain '|'.
        /// </summary>
        public static string CreateTagFile(List<BkPath> files)
        {
            // Restore looks for this fixed name at the root of the extracted archive.
            string output = Path.Combine(Path.GetTempPath(), "tagfile.tag");
            if (File.Exists(output)) File.Delete(output);
            using (StreamWriter sw = File.CreateText(output))
            {
                foreach (var item in files)
                {

                    if (item.IsFolder) sw.Write(new DirectoryInfo(item.Source).Name);
                    else sw.Write(Path.GetFileName(Path.GetFileName(item.Source)));
                    sw.Write("|");
                    sw.Write(item.Tag);
                    sw.Write("|");

                    sw.Write(item.Operation);
                    sw.Write("|");
                    // The bool is written as "True" or "False", which Convert.ToBoolean reads back
                    // in Restore.
                    sw.WriteLine(item.IsFolder.ToString());
                }
            }
            return output;
        }

        /// <summary>
        /// Extracts backupFile into a fresh random temp folder, then replays the manifest line by
        /// line; tags supplies the destination folder for each tag value.
        /// </summary>
        public static void Restore(string backupFile, List<BkTag> tags)
        {
            string outDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(outDir);
            Compression.Decompress(backupFile, outDir);
            using (TextReader tr = File.OpenText(Path.Combine(outDir, "tagfile.tag")))
            {
                string line;
                while ((line = tr.ReadLine()) != null)
                {
                    string[] parts = line.Split('|');
                    string file = Path.Combine(outDir, parts[0]);
                    // Skips any entry whose name resolves outside outDir, such as "..\x" or a
                    // rooted path, which Path.Combine would otherwise return unchanged.
                    if (!IsInsideFolder(outDir, file)) continue;
                    // Only COPY and RUN act; TAG, IGNORE and any other text fall through with
                    // nothing done.
                    switch (parts[2])
                    {
                        case "COPY": //COPY
                            if (Convert.ToBoolean(parts[3]))
                            {
                                // First throws InvalidOperationException when no BkTag carries
                                // this tag, which ends the whole restore.
                                IO.CopyDirectory(file, Path.Combine(tags.First(item => item.Tag == parts[1]).Destination, new DirectoryInfo(file).Name), true, true);
                            }
                            else
                            {
                                File.Copy(file, Path.Combine(tags.First(item => item.Tag == parts[1]).Destination, Path.GetFileName(file)), true);
                            }
                            break;
                        case "RUN": //RUN
                            // Starts the extracted file as a new process and does not wait for it
                            // to finish.
                            System.Diagnostics.Process.Start(file);
                            break;
                    }
                }
            }
        }

        private static bool IsInsideFolder(string baseDir, string path)
        {
            // Appending one separator after trimming stops "C:\out" from matching "C:\outer\f";
            // both sides go through GetFullPath, so ".." segments are resolved before the
            // case-insensitive prefix test.
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

    }
}
