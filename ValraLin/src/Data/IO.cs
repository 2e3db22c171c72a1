/*
 * File-system helpers: `CreateMdb` creates an empty SQLite database file together with its folder,
 * and `CopyDirectory` copies a folder tree.
 */
using System.IO;

namespace ValraLin.Data
{
    public static class IO
    {
        /// <summary>Creates an empty database file at path (its folder too); an existing file is kept.</summary>
        public static void CreateMdb(string path)
        {
            // `GetFullPath` first, so a bare file name resolves to the current folder. Otherwise
            // `GetDirectoryName` would give an empty string, which `CreateDirectory` rejects.
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(folder);
            if (File.Exists(path))
            {
                return;
            }
            // Creates a zero-length file, which SQLite opens as an empty database.
            Mono.Data.Sqlite.SqliteConnection.CreateFile(path);
        }

        /// <summary>Copies the files of source into target (subfolders when recursive).</summary>
        public static void CopyDirectory(string source, string target, bool recursive, bool overwrite)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                string to = Path.Combine(target, Path.GetFileName(file));
                // With `overwrite` false, existing target files are skipped rather than letting
                // `File.Copy` throw.
                if (overwrite || !File.Exists(to))
                {
                    File.Copy(file, to, overwrite);
                }
            }
            if (!recursive)
            {
                return;
            }
            foreach (string folder in Directory.GetDirectories(source))
            {
                // Each subfolder is copied into a same-named folder under `target`, recursing at
                // every depth.
                CopyDirectory(folder, Path.Combine(target, Path.GetFileName(folder)), true, overwrite);
            }
        }
    }
}
