// Stand-in for the Tag-ie handset (a device): opens a pseudo-terminal, links it as a serial device that Mono's
// SerialPort.GetPortNames() lists (/dev/ttyUSB9 by default) and answers the placeholder line protocol described at
// the top of DranovioData/src/Handset/Connection.cs as a T2 or T4 handset, serving the CSV lines of a records file.
//   mono Handset.exe --type 4|2 [--version 1.23] [--records file.csv] [--device /dev/ttyUSB9] [--silent]
// Records file: one CSV record a line in the field order of that protocol; blank lines and lines starting with # are skipped.
// --silent never answers (a handset that times out). Needs write access to the device's folder.
// SIGINT, SIGTERM or SIGHUP end it and remove the link.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace HandsetStandIn
{
    internal static class Program
    {
        [DllImport("libc", SetLastError = true)] private static extern int openpty(out int master, out int slave, IntPtr name, IntPtr termp, IntPtr winp);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr ttyname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcsetattr(int fd, int actions, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string link);
        [DllImport("libc", SetLastError = true)] private static extern int unlink(string path);

        private static int master;

        private static int Main(string[] args)
        {
            string type = "4", version = null, records = null, device = "/dev/ttyUSB9";
            bool silent = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--type": type = args[++i]; break;
                    case "--version": version = args[++i]; break;
                    case "--records": records = args[++i]; break;
                    case "--device": device = args[++i]; break;
                    case "--silent": silent = true; break;
                    default:
                        Console.Error.WriteLine("usage: Handset.exe --type 4|2 [--version 1.23] [--records file.csv] [--device /dev/ttyUSB9] [--silent]");
                        return 2;
                }
            }

            string id = "T" + type + (string.IsNullOrEmpty(version) ? string.Empty : ":" + version);
            List<string> lines = records == null ? new List<string>() : File.ReadAllLines(records).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")).ToList();

            int slave;
            if (openpty(out master, out slave, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero) != 0)
                return Fail("openpty failed");
            // Raw mode (no echo, no line editing, no CR/LF mapping). The stand-in keeps the slave open, so the master
            // never sees a hang-up between the program's connections.
            var termios = new byte[256];
            if (tcgetattr(slave, termios) == 0)
            {
                cfmakeraw(termios);
                tcsetattr(slave, 0, termios);
            }
            string pts = Marshal.PtrToStringAnsi(ttyname(slave));

            // Only a link (a stand-in's leftover) is replaced, never a real device.
            if (File.Exists(device) && (File.GetAttributes(device) & FileAttributes.ReparsePoint) == 0)
                return Fail(device + " is a real device: pick another --device");
            unlink(device);
            if (symlink(pts, device) != 0)
                return Fail("can't link " + device);
            RemoveOnSignal(device);
            Console.WriteLine("Tag-ie stand-in " + id + (silent ? " (silent)" : string.Empty) + ", " + lines.Count + " records, on " + device + " -> " + pts);

            var buf = new byte[1];
            var line = new StringBuilder();
            while (true)
            {
                long n = (long)read(master, buf, (IntPtr)1);
                if (n <= 0)
                {
                    System.Threading.Thread.Sleep(100);
                    continue;
                }
                if (buf[0] != '\n')
                {
                    if (buf[0] != '\r')
                        line.Append((char)buf[0]);
                    continue;
                }

                string command = line.ToString().Trim();
                line.Clear();
                Console.WriteLine("< " + command);
                if (silent)
                    continue;
                if (command == "ID")
                    Send(id);
                else if (command == "DUMP")
                {
                    foreach (string record in lines)
                        Send(record);
                    Send("END");
                }
            }
        }

        /// <summary>Removes the device link on SIGINT, SIGTERM or SIGHUP, through Mono.Posix (loaded from Mono's GAC).</summary>
        private static void RemoveOnSignal(string device)
        {
            var posix = System.Reflection.Assembly.Load("Mono.Posix, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
            Type signal = posix.GetType("Mono.Unix.UnixSignal"), signum = posix.GetType("Mono.Unix.Native.Signum");
            Array signals = Array.CreateInstance(signal, 3);
            for (int i = 0; i < 3; i++)
                signals.SetValue(Activator.CreateInstance(signal, Enum.ToObject(signum, new[] { 1, 2, 15 }[i])), i);
            var wait = signal.GetMethod("WaitAny", new[] { signals.GetType() });
            new System.Threading.Thread(() =>
            {
                wait.Invoke(null, new object[] { signals });
                unlink(device);
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
        }

        private static void Send(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text + "\n");
            write(master, bytes, (IntPtr)bytes.Length);
            Console.WriteLine("> " + text);
        }

        private static int Fail(string what)
        {
            Console.Error.WriteLine(what + " (errno " + Marshal.GetLastWin32Error() + ")");
            return 1;
        }
    }
}
