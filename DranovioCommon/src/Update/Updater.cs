/*
 * Runs the updater executable that sits beside the application in check-only mode and reports its
 * exit code to registered callbacks. Callers register an Action<int> under a Guid with Add, which
 * can also start Check. When the process exits, Process_Exited passes the exit code to every
 * callback with a non-empty key, then removes and calls the Guid.Empty one once. A checking flag
 * keeps a second run from starting while one is in progress. ForceUpdate instead starts the
 * updater without the check flags and exits the application.
 */
namespace Dranovio.Common.Update
{
    using Data;
    using System;
    using System.Collections.Concurrent;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    public class Updater
    {
        #region Variables
        public const int Latest = 0;
        public const int Error = 1;
        public const int Update = 2;
        public static Updater Instance = new Updater();
        private static readonly object runLock = new object();
        /// <summary>
        /// Callbacks keyed by caller id; an entry under Guid.Empty is one-shot and is removed when
        /// it runs.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, Action<int>> actionList;
        private readonly Process process;
        private bool checking;
        #endregion

        #region Constructor
        public Updater()
        {
            actionList = new ConcurrentDictionary<Guid, Action<int>>();
            process = new Process();
            process.Exited += Process_Exited;
            process.EnableRaisingEvents = true;
            process.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "wyUpdate.exe");
        }
        #endregion

        #region Methods
        public void Add(Guid id, Action<int> action, bool runCheck)
        {
            lock (runLock)
                actionList.TryAdd(id, action);
            if (runCheck)
                Check();
        }

        public void Remove(Guid id)
        {
            lock (runLock)
            {
                Action<int> output;
                actionList.TryRemove(id, out output);
            }
        }

        public void Check()
        {
            // A Check made during a run returns at once; registered callbacks are still notified
            // when the running process exits.
            if (checking)
                return;
            checking = true;

            var args = "-quickcheck -justcheck -noerr";
            if (Settings.Software.UpdateServer != string.Empty)
                args += " -server=\"" + QuoteSafe(Settings.Software.UpdateServer) + "\"";
            process.StartInfo.Arguments = args;
            process.Start();
        }

        private void Process_Exited(object sender, EventArgs e)
        {
            var proc = (Process)sender;
            lock (runLock)
            {
                foreach (var key in actionList.ToList())
                {
                    if (key.Key != Guid.Empty)
                        key.Value(proc.ExitCode);
                }
            }
            // Cleared before the one-shot callback runs, so that callback can start a new Check.
            checking = false;

            Action<int> action;
            if (actionList.TryRemove(Guid.Empty, out action))
                action(proc.ExitCode);
        }

        public static void ForceUpdate()
        {
            if (Settings.Software.UpdateServer == string.Empty)
                System.Diagnostics.Process.Start(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "wyUpdate.exe"));
            else
                System.Diagnostics.Process.Start(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "wyUpdate.exe"), "-server=\"" + QuoteSafe(Settings.Software.UpdateServer) + "\"");
            Application.Exit();
        }

        private static string QuoteSafe(string value)
        {
            return value == null ? value : value.Replace("\"", string.Empty);
        }
        #endregion
    }
}
