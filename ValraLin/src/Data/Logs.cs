/*
 * Appends timestamped lines to one log file per day inside a named subfolder under
 * `UserDataFolder/Logs`. Error entries and backup/restore entries go through the shared `Append`
 * method, which holds a single lock.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ValraLin.Data
{
    /// <summary>Logs under UserDataFolder/Logs (used as Logs.Error or, after using static, Error).</summary>
    public static class Logs
    {
        /// <summary>
        /// One lock for every log folder, so concurrent writers never interleave inside a file.
        /// </summary>
        private static readonly object sync = new object();

        private static void Append(string folder, string text)
        {
            lock (sync)
            {
                string path = Path.Combine(Constants.UserDataFolder, "Logs", folder);
                Directory.CreateDirectory(path);
                // The file name comes from today's date and the line prefix from the current time,
                // so a new file starts each day.
                File.AppendAllText(Path.Combine(path, DateTime.Today.ToString("yyyy-MM-dd") + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
            }
        }

        public static class Error
        {
            /// <summary>Appends the exception (with its stack) to Logs/Error; never throws.</summary>
            public static void Add(Exception ex)
            {
                // Any failure while logging is swallowed, so reporting an error cannot raise a
                // second one.
                try
                {
                    Append("Error", ex == null ? "(null)" : ex.ToString());
                }
                catch (Exception)
                {
                }
            }
        }

        public static class Backup
        {
            public static void AddBackup(List<string> sources)
            {
                // A null list logs as just "Backup: ". Unlike `Error.Add`, failures here reach the
                // caller.
                Append("Backup", "Backup: " + string.Join("; ", sources ?? new List<string>()));
            }

            public static void AddRestore()
            {
                Append("Backup", "Restore");
            }
        }
    }
}
