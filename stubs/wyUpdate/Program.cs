// Stand-in for the external updater wyUpdate.exe (a plain console program; it installs nothing). It compares the program's
// version (that of Dranovio.Data.dll beside it, which Settings.Software.Version shows) with the latest version read from the
// -server="…" location: a file on this machine (path or file: URI) whose first non-empty line is the version (e.g. 5.1.0.0),
// or a folder holding version.txt. Exit code as Updater expects: 0 latest, 1 error (no -server, not a location on this
// machine, unreadable), 2 update available. Every mode (-quickcheck -justcheck or a plain start) only checks and writes
// one line to standard output.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace WyUpdateStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            try
            {
                string server = args.Where(a => a.StartsWith("-server=", StringComparison.OrdinalIgnoreCase))
                    .Select(a => a.Substring(8).Trim('"')).LastOrDefault();
                if (string.IsNullOrEmpty(server))
                    return Report(1, "no -server location; the vendor's update server is not reached here");

                Uri uri;
                string path = Uri.TryCreate(server, UriKind.Absolute, out uri) && !uri.IsFile ? null : (uri != null ? uri.LocalPath : server);
                if (path == null)
                    return Report(1, "not a location on this machine: " + server);
                if (Directory.Exists(path))
                    path = Path.Combine(path, "version.txt");

                Version latest = Version.Parse(File.ReadAllLines(path).First(line => line.Trim().Length > 0).Trim());
                string program = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Dranovio.Data.dll");
                Version current = AssemblyName.GetAssemblyName(program).Version;

                return latest > current
                    ? Report(2, "update available: " + current + " -> " + latest)
                    : Report(0, "latest version: " + current);
            }
            catch (Exception ex)
            {
                return Report(1, ex.Message);
            }
        }

        private static int Report(int code, string message)
        {
            Console.WriteLine("wyUpdate stand-in: " + message);
            return code;
        }
    }
}
