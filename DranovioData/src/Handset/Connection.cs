// PLACEHOLDER PROTOCOL. The Tag-ie handset's own byte protocol is not known (no device, no trace), so this link
// speaks the plainest line protocol over a serial port: 9600 baud, 8 data bits, no parity, 1 stop bit, no handshake,
// ASCII lines ending in "\n" (a trailing "\r" is ignored).
//   host "ID"    -> handset "<type>:<version>", e.g. "T4:1.23" (or "<type>" alone when it has no version)
//   host "DUMP"  -> handset one CSV line per animal, then "END" (no record lines when no tags are stored)
// Record fields, comma separated, dates yyyy-MM-dd, decimals with '.', empty field = blank:
//   T4: Eartag, Batch1Index, Batch1, ... Batch6Index, Batch6, Weight1, Weight1Date, ... Weight4, Weight4Date,
//       Timestamp (yyyy-MM-dd HH:mm:ss), FetusCount, EweLambs, RamLambs
//   T2: Eartag, ManagementTag, Breed, LotNumber, Weight, LambDateOfBirth, DateOfBirth, RamLambs, EweLambs, Fetus,
//       DeadLambs, TagType
// stubs/handset plays a handset that speaks it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Dranovio.Data.Handset.Enums;

namespace Dranovio.Data.Handset
{
    /// <summary>The serial link to a Tag-ie handset: one Read connects, identifies the handset and downloads its records.</summary>
    public class Connection : IDisposable
    {
        private const int ProbeTimeout = 1500;
        private const int ReadTimeout = 5000;

        private SerialPort port;
        private Stream stream;
        private Task<int> pending;
        private readonly byte[] buffer = new byte[256];
        private readonly StringBuilder received = new StringBuilder();

        /// <summary>Generation found by Read (4 = T4).</summary>
        public int Handset { get; private set; }

        /// <summary>Firmware text "&lt;type&gt;:&lt;version&gt;" found by Read; null when no handset answered.</summary>
        public string Version { get; private set; }

        /// <summary>Reads every record from the handset on COM<paramref name="comPort"/>, or on the first port that answers when -1.</summary>
        public ReadResults Read(int comPort)
        {
            try
            {
                bool found = false;
                if (comPort == -1)
                {
                    foreach (string name in PortNames())
                    {
                        try
                        {
                            if (found = Identify(name))
                                break;
                        }
                        catch (Exception)
                        {
                            // A port that can't be opened or doesn't answer is not the handset.
                        }
                    }
                }
                else
                    found = Identify(PortName(comPort));

                if (!found)
                    return new ReadResults { ResultType = ReadResults.eResultType.TimedOut };

                WriteLine("DUMP");
                var lines = new List<string>();
                for (string line = ReadLine(ReadTimeout); line != "END"; line = ReadLine(ReadTimeout))
                    if (line.Length > 0)
                        lines.Add(line);

                return new ReadResults { ResultType = ReadResults.eResultType.Success, Response = lines };
            }
            catch (TimeoutException)
            {
                return new ReadResults { ResultType = ReadResults.eResultType.TimedOut };
            }
            catch (Exception ex)
            {
                return new ReadResults { ResultType = ReadResults.eResultType.Error, Exception = ex };
            }
        }

        /// <summary>Opens the port and asks for the type and version; true when a handset answered.</summary>
        private bool Identify(string name)
        {
            Open(name);
            WriteLine("ID");
            string reply = ReadLine(ProbeTimeout);
            if (reply.Length == 0 || !char.IsLetter(reply[0]))
                return false;

            Version = reply;
            Handset = HandsetType.Parse(reply.Split(':')[0]);
            return true;
        }

        private void Open(string name)
        {
            Close();
            try
            {
                port = new SerialPort(name, 9600, Parity.None, 8, StopBits.One) { WriteTimeout = ProbeTimeout };
                port.Open();
                port.DiscardInBuffer();
                stream = port.BaseStream;
            }
            catch (IOException) when (Path.DirectorySeparatorChar == '/' && File.Exists(name))
            {
                // Mono's SerialPort can't open a pseudo-terminal ("Inappropriate ioctl for device": it has no modem
                // lines), which is what the handset stand-in is; such a device is read as a plain stream.
                port.Dispose();
                port = null;
                stream = new FileStream(name, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            }
        }

        private void WriteLine(string text)
        {
            Debug("> " + text);
            byte[] bytes = Encoding.ASCII.GetBytes(text + "\n");
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        /// <summary>The next line without its end, read within timeout milliseconds (a read left waiting is picked up by the next call).</summary>
        private string ReadLine(int timeout)
        {
            DateTime deadline = DateTime.UtcNow.AddMilliseconds(timeout);
            int end;
            while ((end = received.ToString().IndexOf('\n')) < 0)
            {
                if (pending == null)
                    pending = stream.ReadAsync(buffer, 0, buffer.Length);
                int wait = (int)(deadline - DateTime.UtcNow).TotalMilliseconds;
                if (wait <= 0 || !((IAsyncResult)pending).AsyncWaitHandle.WaitOne(wait))
                    throw new TimeoutException("The handset did not answer");

                int count = pending.GetAwaiter().GetResult();
                pending = null;
                if (count == 0)
                    throw new IOException("The handset closed the connection");
                received.Append(Encoding.ASCII.GetString(buffer, 0, count));
            }

            string line = received.ToString(0, end).Trim();
            received.Remove(0, end + 1);
            Debug("< " + line);
            return line;
        }

        /// <summary>With the handset's debug mode on, adds the line to the day's file under Logs/Debug.</summary>
        private static void Debug(string line)
        {
            if (!Settings.Handset.DebugMode)
                return;
            string folder = Directory.CreateDirectory(Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Logs", "Debug")).FullName;
            File.AppendAllText(Path.Combine(folder, DateTime.Today.ToString("yyyy-MM-dd") + ".log"), DateTime.Now.ToString("HH:mm:ss.fff") + " " + line + Environment.NewLine);
        }

        /// <summary>Ports that auto-detect probes. Off Windows only USB serial devices (ttyUSB*, ttyACM*), as the handset is:
        /// Mono also lists the machine's own ports and, when there are none, its virtual consoles.</summary>
        private static IEnumerable<string> PortNames()
        {
            string[] names = SerialPort.GetPortNames();
            if (Path.DirectorySeparatorChar == '\\')
                return names;

            return names.Where(n => n.StartsWith("/dev/ttyUSB") || n.StartsWith("/dev/ttyACM")).OrderBy(n => n, StringComparer.Ordinal);
        }

        /// <summary>COMn; off Windows the serial device whose name ends in n (USB devices first).</summary>
        private static string PortName(int comPort)
        {
            string suffix = comPort.ToString(CultureInfo.InvariantCulture);
            return PortNames().Concat(SerialPort.GetPortNames().Where(n => n.StartsWith("/dev/ttyS")))
                .FirstOrDefault(n => n.StartsWith("/dev/tty") && n.EndsWith(suffix) && !char.IsDigit(n[n.Length - suffix.Length - 1])) ?? "COM" + suffix;
        }

        public List<DranovioLine4> Parse4(List<string> response)
        {
            return response.Select(line => Fields(line, 25)).Select(f => new DranovioLine4
            {
                Eartag = f[0],
                Batch1Index = Int(f[1]), Batch1 = f[2],
                Batch2Index = Int(f[3]), Batch2 = f[4],
                Batch3Index = Int(f[5]), Batch3 = f[6],
                Batch4Index = Int(f[7]), Batch4 = f[8],
                Batch5Index = Int(f[9]), Batch5 = f[10],
                Batch6Index = Int(f[11]), Batch6 = f[12],
                Weight1 = Dec(f[13]), Weight1Date = Date(f[14]),
                Weight2 = Dec(f[15]), Weight2Date = Date(f[16]),
                Weight3 = Dec(f[17]), Weight3Date = Date(f[18]),
                Weight4 = Dec(f[19]), Weight4Date = Date(f[20]),
                Timestamp = f[21].Length == 0 ? "-" : DateTime.ParseExact(f[21], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture).ToString(),
                FetusCount = Int(f[22]), EweLambs = Int(f[23]), RamLambs = Int(f[24])
            }).ToList();
        }

        public List<DranovioLine2> Parse2(List<string> response)
        {
            return response.Select(line => Fields(line, 12)).Select(f => new DranovioLine2
            {
                Eartag = f[0], ManagementTag = f[1], Breed = f[2], LotNumber = f[3],
                Weight = Dec(f[4]), LambDateOfBirth = Date(f[5]), DateOfBirth = Date(f[6]),
                RamLambs = Int(f[7]), EweLambs = Int(f[8]), Fetus = Int(f[9]), DeadLambs = Int(f[10]), TagType = Int(f[11])
            }).ToList();
        }

        /// <summary>The line's fields, trimmed, padded with blanks to count.</summary>
        private static string[] Fields(string line, int count)
        {
            var fields = line.Split(',').Select(s => s.Trim()).ToList();
            while (fields.Count < count)
                fields.Add(string.Empty);
            return fields.ToArray();
        }

        private static int Int(string s) => s.Length == 0 ? 0 : int.Parse(s, CultureInfo.InvariantCulture);

        private static decimal Dec(string s) => s.Length == 0 ? 0m : decimal.Parse(s, NumberStyles.Number, CultureInfo.InvariantCulture);

        private static string Date(string s) => s.Length == 0 ? "-" : DateTime.ParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture).ToShortDateString();

        private void Close()
        {
            if (stream != null)
                stream.Dispose();
            if (port != null)
                port.Dispose();
            port = null;
            stream = null;
            pending = null;
            received.Clear();
        }

        public void Dispose()
        {
            Close();
        }
    }
}
