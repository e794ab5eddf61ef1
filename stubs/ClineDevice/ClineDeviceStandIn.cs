// Stand-in for a cline drive, for the cline channel (020) and the kernels on it (036, 037, 092). The channel
// talks through a serial port named "COM<n>" (7 data bits, even parity); here that port is a pseudo terminal
// whose slave side is linked as "COM<n>" in the working directory, so the channel's own serial port opens it
// (the port number comes from the setting or argument, no device is needed). On its master side the stand-in
// answers the bus telegrams:
//   enquiry  EOT, address+0x40, code, ENQ                     -> address, STX, code, '=', value, ETX, BCC
//   select   EOT, address+0x40, STX, code, '=', value, ETX, BCC -> address, ACK (or NAK)
// code "20ppp" reads/writes parameter ppp, "70pppsssssnn" nn elements of its field from element sssss. The stand-in
// keeps the value text written to each element and returns it when read. A parameter it does not hold is answered
// with NAK and sets the "unknown parameter" bit (0x20) of the status parameter 85, which the next read of 85 clears.
// A save started (1 written to 150, SAVE) ends at once: the stand-in clears SAVE.
// It answers the drive's parameter script as the channel's parameter scan reads it: writing a parameter number to
// 34 selects its description, read from 34; writing a parameter number to 35 and a value to 108 selects the value's
// text, read from 35 (the unit texts are the value texts of 107, the menus those of 8). The drives of the older script
// (CDA3000) are read as the kernel's OldStyleParaScriptDetector reads them: the enquiry "30ppp" answers parameter ppp's
// description (empty for one the drive does not hold), "61ppp" the text of ppp's value written to 108.
// Mono's SerialPort cannot open a pseudo terminal by itself: the programs that open it are started with the
// library ptyline.c (LD_PRELOAD=libptyline.so), which answers the modem lines and line settings a terminal refuses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ClineDevice
{
    public class ClineDeviceStandIn : IDisposable
    {
        public const uint StatusParameter = 85;
        public const byte UnknownParameter = 0x20;
        const byte STX = 0x02, ETX = 0x03, EOT = 0x04, ENQ = 0x05, ACK = 0x06, NAK = 0x15;
        /// <summary>A telegram's value holds at most 128 characters: a field's answer holds the elements that fit.</summary>
        const int MaxValue = 128;
        const uint Script = 34, ValueText = 35, ValueNumber = 108, Units = 107, Menus = 8, Save = 150;

        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly Dictionary<uint, string> descriptions = new Dictionary<uint, string>();
        private readonly Dictionary<uint, string> oldStyleDescriptions = new Dictionary<uint, string>();
        private readonly Dictionary<uint, int> widths = new Dictionary<uint, int>();
        private readonly Dictionary<uint, string[]> valueTexts = new Dictionary<uint, string[]>();
        private uint scriptSelected, valueTextSelected;
        private readonly int master, slave;
        private readonly string link;
        private readonly uint address;
        private byte status;
        private volatile bool running = true;
        private readonly Thread thread;

        /// <summary>Starts the device on a new pseudo terminal linked as "COM{port}" in the folder (else the working directory).</summary>
        public ClineDeviceStandIn(int port, uint address = 0, string folder = null)
        {
            this.address = address;
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) throw new IOException("No pseudo terminal");
            StringBuilder name = new StringBuilder(128);
            if (ptsname_r(master, name, name.Capacity) != 0) throw new IOException("No pseudo terminal name");
            // the device keeps the line open, so the channel closing its port does not hang up the terminal
            slave = open(name.ToString(), O_RDWR | O_NOCTTY);
            MakeRaw(slave);
            link = Path.Combine(folder ?? Environment.CurrentDirectory, "COM" + port);
            File.Delete(link);
            if (symlink(name.ToString(), link) != 0) throw new IOException("Cannot link " + link);
            SetStatus(0);
            SetUInt16(ValueNumber, 0);
            SetValueTexts(Units, "-----");
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        /// <summary>Sets a parameter as the device holds it: the value text of its telegram (hex digits, or the string).</summary>
        public void Set(uint id, string valueText) { Set(id, 0, valueText); }
        public void Set(uint id, uint subId, string valueText) { lock (values) values[Key(id, subId)] = valueText; }
        /// <summary>Sets a 16-bit unsigned parameter (four hex digits on the line).</summary>
        public void SetUInt16(uint id, ushort value) { Set(id, value.ToString("X4")); }

        /// <summary>The value text the device holds, or null.</summary>
        public string Get(uint id, uint subId = 0)
        {
            string v;
            lock (values) return values.TryGetValue(Key(id, subId), out v) ? v : null;
        }

        /// <summary>
        /// Describes parameter id in the drive's parameter script: its name (up to 5 characters), data type as the
        /// script codes it ('2' USIGN8, '4' USIGN16, '5' FIXPOINT16, '7' INT16, '8' INT32Q16, '9' FLOAT32, ':' ERR_STRUC,
        /// ';' STRING, '<' INT8, '=' INT32, '>' USIGN32), its number of elements (a string's length), its menu, whether
        /// the drive keeps it (memory area EEPROM, else an actual value in RAM) and its attributes (32: its value texts
        /// (SetValueTexts first) name its values, 1024: a field).
        /// Elements not yet set hold zero (an empty string).
        /// </summary>
        public void Describe(uint id, string name, char type, uint size = 1, uint menu = 0, bool kept = true, uint attributes = 0, string maximum = null)
        {
            int width = type == '2' || type == '<' ? 2 : type == '4' || type == '5' || type == '7' ? 4 : type == ';' ? 0 : 8;
            string max = maximum ?? (type == '2' ? "000000FF" : type == '4' || type == '5' ? "0000FFFF" : type == '7' ? "00007FFF" : type == '<' ? "0000007F" : type == '9' ? "47C35000" : type == ';' ? "00000000" : type == '>' || type == ':' ? "FFFFFFFF" : "7FFFFFFF");
            string min = type == '7' ? "00008000" : type == '<' ? "0000FF80" : type == '9' ? "C7C35000" : type == '=' || type == '8' ? "80000000" : "00000000";
            lock (values)
            {
                if ((attributes & 32) != 0) max = (valueTexts[id].Length - 1).ToString("X8");   // a value text list: its last value
                widths[id] = width;
                // id, name, unit (value text 0 of 107), memory area, type, elements, min, max, default, read and write level, attributes, menu, save group
                descriptions[id] = string.Format("{0:X4}{1,-5}00{2}{3}{4:X2}{5}{6}00000000{7:X2}{8:X2}{9:X4}{10:X2}{11:X2}",
                    id, name.Length > 5 ? name.Substring(0, 5) : name, kept ? '2' : '1', type, type == ';' ? size + 1 : size, min, max,
                    ReadLevel, WriteLevel, attributes | (size > 1 && type != ';' ? 1024u : 0u), menu, kept ? 1 : 0);
                // the older script: name, unit, memory area, type, min, max, default, write and read level (a digit each),
                // attributes, eight characters the kernel does not read, menu, save group
                oldStyleDescriptions[id] = string.Format("{0,-5} 00{1}{2}{3}{4}00000000{5:X1}{6:X1}{7:X4}00000000{8:X2}{9:X2}",
                    name.Length > 5 ? name.Substring(0, 5) : name, kept ? '2' : '1', type, min, max,
                    WriteLevel, ReadLevel, attributes | (size > 1 && type != ';' ? 1024u : 0u), menu, kept ? 1 : 0);
                for (uint sub = 0; sub < (type == ';' ? 1 : size); sub++)
                    if (Get(id, sub) == null) Set(id, sub, new string('0', width));
            }
        }

        /// <summary>Raised (on the line's thread) before a parameter is read, and after one was written: its number.</summary>
        public event Action<uint> Reading, Written;

        /// <summary>The levels of the described parameters, in the drive's numbering (the kernel harmonizes them).</summary>
        public const int ReadLevel = 3, WriteLevel = 3;

        /// <summary>Sets the texts of the values of parameter id, from value 0 (the units of 107, the menus of 8).</summary>
        public void SetValueTexts(uint id, params string[] texts) { lock (values) valueTexts[id] = texts; }

        private void SetStatus(byte value) { status = value; Set(StatusParameter, value.ToString("X2")); }

        private static string Key(uint id, uint subId) { return id + "." + subId; }

        private void Run()
        {
            List<byte> telegram = new List<byte>();
            byte[] buffer = new byte[256];
            byte[] pfd = new byte[8];
            BitConverter.GetBytes(master).CopyTo(pfd, 0);
            pfd[4] = 1; // POLLIN
            while (running)
            {
                if (poll(pfd, 1, 100) <= 0) continue;
                int n = (int)read(master, buffer, (IntPtr)buffer.Length);
                if (n <= 0) { Thread.Sleep(10); continue; }
                for (int i = 0; i < n; i++)
                {
                    byte b = buffer[i];
                    if (b == EOT && (telegram.Count == 0 || telegram[telegram.Count - 1] != ETX)) telegram.Clear();
                    telegram.Add(b);
                    byte[] reply = Answer(telegram);
                    if (reply != null)
                    {
                        telegram.Clear();
                        write(master, reply, (IntPtr)reply.Length);
                    }
                }
            }
        }

        /// <summary>The answer to a complete telegram; null while it is not complete or not for this device.</summary>
        private byte[] Answer(List<byte> t)
        {
            if (t.Count < 4 || t[0] != EOT) return null;
            if (t[1] - 0x40 != address) return t[t.Count - 1] == ENQ || (t.Count > 4 && t[t.Count - 2] == ETX) ? new byte[0] : null;
            if (t[t.Count - 1] == ENQ && t[2] != STX)
            {
                string code = Encoding.ASCII.GetString(t.ToArray(), 2, t.Count - 3);
                string value = Read(code);
                if (value == null) return new byte[] { (byte)(0x40 + address), NAK };
                List<byte> body = new List<byte>(Encoding.ASCII.GetBytes(code + "=" + value)) { ETX };
                byte bcc = 0;
                foreach (byte b in body) bcc ^= b;
                List<byte> reply = new List<byte> { (byte)(0x40 + address), STX };
                reply.AddRange(body);
                reply.Add(bcc);
                return reply.ToArray();
            }
            if (t[2] == STX && t.Count > 5 && t[t.Count - 2] == ETX)
            {
                byte bcc = 0;
                for (int i = 3; i < t.Count - 1; i++) bcc ^= t[i];
                string text = Encoding.ASCII.GetString(t.ToArray(), 3, t.Count - 5);
                int eq = text.IndexOf('=');
                bool ok = bcc == t[t.Count - 1] && eq > 0 && Write(text.Substring(0, eq), text.Substring(eq + 1));
                return new byte[] { (byte)(0x40 + address), ok ? ACK : NAK };
            }
            return null;
        }

        private static bool Parse(string code, out uint id, out uint subId, out uint count)
        {
            id = subId = 0;
            count = 1;
            if (code.StartsWith("20") && code.Length == 5) return uint.TryParse(code.Substring(2, 3), out id);
            if (code.StartsWith("70") && code.Length == 12)
                return uint.TryParse(code.Substring(2, 3), out id) && uint.TryParse(code.Substring(5, 5), out subId) && uint.TryParse(code.Substring(10, 2), out count);
            return false;
        }

        private string Read(string code)
        {
            uint id, subId, count;
            string value = null;
            if ((code.StartsWith("30") || code.StartsWith("61")) && code.Length == 5 && uint.TryParse(code.Substring(2), out id))
                lock (values)
                    return code[0] == '6' ? ValueTextOf(id) : oldStyleDescriptions.TryGetValue(id, out value) ? value : "";
            if (!Parse(code, out id, out subId, out count)) return null;
            Reading?.Invoke(id);
            lock (values)
            {
                if (id == Script && descriptions.ContainsKey(scriptSelected)) value = descriptions[scriptSelected];
                else if (id == Script) value = "";
                else if (id == ValueText) value = ValueTextOf(valueTextSelected);
                else
                    for (uint sub = subId; sub < subId + Math.Max(count, 1) && Get(id, sub) != null && (value ?? "").Length + Get(id, sub).Length <= MaxValue; sub++) value += Get(id, sub);
            }
            if (value == null) SetStatus((byte)(status | UnknownParameter));
            else if (id == StatusParameter) SetStatus(0);
            return value;
        }

        /// <summary>The text of parameter id's value that 108 holds ("-----" for none).</summary>
        private string ValueTextOf(uint id)
        {
            string[] texts;
            uint number = Convert.ToUInt32(Get(ValueNumber) ?? "0", 16);
            return valueTexts.TryGetValue(id, out texts) && number < texts.Length ? texts[number] : "-----";
        }

        private bool Write(string code, string value)
        {
            uint id, subId, count, selected;
            bool ok = Parse(code, out id, out subId, out count) && id != StatusParameter;
            lock (values)
            {
                int width = widths.ContainsKey(id) && widths[id] > 0 ? widths[id] : value.Length / Math.Max((int)count, 1);
                if (ok && (id == Script || id == ValueText) && uint.TryParse(value.TrimEnd('\0'), out selected))
                {
                    if (id == Script) scriptSelected = selected; else valueTextSelected = selected;
                    return true;
                }
                for (uint i = 0; ok && i < count; i++) ok = Get(id, subId + i) != null && (count == 1 || value.Length == count * width);
                for (uint i = 0; ok && i < count; i++) Set(id, subId + i, count == 1 ? value : value.Substring((int)i * width, width));
                // a save (1 written to SAVE) ends at once: the drive clears SAVE, as it does when its write to the EEPROM is done
                if (ok && id == Save && Convert.ToUInt32(value, 16) == 1) Set(Save, new string('0', width));
            }
            if (!ok) SetStatus((byte)(status | UnknownParameter));
            else Written?.Invoke(id);
            return ok;
        }

        public void Dispose()
        {
            running = false;
            thread.Join(1000);
            File.Delete(link);
            close(slave);
            close(master);
        }

        private static void MakeRaw(int fd)
        {
            IntPtr termios = Marshal.AllocHGlobal(256);
            try
            {
                if (tcgetattr(fd, termios) == 0) { cfmakeraw(termios); tcsetattr(fd, 0, termios); }
            }
            finally { Marshal.FreeHGlobal(termios); }
        }

        const int O_RDWR = 2, O_NOCTTY = 0x100;
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern int ptsname_r(int fd, StringBuilder buf, int len);
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int poll(byte[] fds, uint nfds, int timeout);
        [DllImport("libc")] static extern int symlink(string target, string linkPath);
        [DllImport("libc")] static extern int tcgetattr(int fd, IntPtr termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int action, IntPtr termios);
        [DllImport("libc")] static extern void cfmakeraw(IntPtr termios);
    }

    public static class Program
    {
        /// <summary>ClineDevice.exe [port number] [device type]: a drive of the type (3000 CDA3000, 4000 CDD3000, 13000 CDB2000) serves until Enter is pressed.</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 7;
            using (ClineDeviceStandIn device = new ClineDeviceStandIn(port))
            {
                ClineDrive.Describe(device, args.Length > 1 ? ushort.Parse(args[1]) : (ushort)3000);
                Console.WriteLine("cline device stand-in on COM{0} (press Enter to stop)", port);
                Console.ReadLine();
            }
        }
    }
}
