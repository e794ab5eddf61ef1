// Stand-in for a cline drive, for the cline channel (020) and the kernels on it (036, 037, 092). The channel
// talks through a serial port named "COM<n>" (7 data bits, even parity); here that port is a pseudo terminal
// whose slave side is linked as "COM<n>" in the working directory, so the channel's own serial port opens it
// (the port number comes from the setting or argument, no device is needed). On its master side the stand-in
// answers the bus telegrams:
//   enquiry  EOT, address+0x40, code, ENQ                     -> address, STX, code, '=', value, ETX, BCC
//   select   EOT, address+0x40, STX, code, '=', value, ETX, BCC -> address, ACK (or NAK)
// code "20ppp" reads/writes parameter ppp, "70pppsssssnn" its field element sssss. The stand-in keeps the value
// text written to each parameter and returns it when read. A parameter it does not hold is answered with NAK
// and sets the "unknown parameter" bit (0x20) of the status parameter 85, which the next read of 85 clears.
// Mono's SerialPort cannot open a pseudo terminal here: it sets the modem lines (DTR/RTS), which a pseudo
// terminal refuses (ENOTTY). OpenPort gives a SerialPort opened on the terminal without that step.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;

namespace ClineDevice
{
    public class ClineDeviceStandIn : IDisposable
    {
        public const uint StatusParameter = 85;
        public const byte UnknownParameter = 0x20;
        const byte STX = 0x02, ETX = 0x03, EOT = 0x04, ENQ = 0x05, ACK = 0x06, NAK = 0x15;

        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly int master, slave;
        private readonly string link;
        private readonly uint address;
        private byte status;
        private volatile bool running = true;
        private readonly Thread thread;

        /// <summary>Starts the device on a new pseudo terminal linked as "COM{port}" in the working directory.</summary>
        public ClineDeviceStandIn(int port, uint address = 0)
        {
            this.address = address;
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) throw new IOException("No pseudo terminal");
            StringBuilder name = new StringBuilder(128);
            if (ptsname_r(master, name, name.Capacity) != 0) throw new IOException("No pseudo terminal name");
            // the device keeps the line open, so the channel closing its port does not hang up the terminal
            slave = open(name.ToString(), O_RDWR | O_NOCTTY);
            MakeRaw(slave);
            link = Path.Combine(Environment.CurrentDirectory, "COM" + port);
            File.Delete(link);
            if (symlink(name.ToString(), link) != 0) throw new IOException("Cannot link " + link);
            SetStatus(0);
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
        /// A SerialPort opened on this device's line (the "COM{port}" link) as Mono's own Open would open it, but
        /// without setting the modem lines; Mono keeps the open line in the port's private serial stream.
        /// </summary>
        public SerialPort OpenPort(int baudrate)
        {
            SerialPort port = new SerialPort(link, baudrate, Parity.Even, 7, StopBits.One);
            Type streamType = typeof(SerialPort).Assembly.GetType("System.IO.Ports.SerialPortStream", true);
            object stream = FormatterServices.GetUninitializedObject(streamType);
            const BindingFlags f = BindingFlags.Instance | BindingFlags.NonPublic;
            int fd = open(link, O_RDWR | O_NOCTTY);
            if (fd < 0) throw new IOException("Cannot open " + link);
            streamType.GetField("fd", f).SetValue(stream, fd);
            streamType.GetField("read_timeout", f).SetValue(stream, SerialPort.InfiniteTimeout);
            streamType.GetField("write_timeout", f).SetValue(stream, SerialPort.InfiniteTimeout);
            typeof(SerialPort).GetField("stream", f).SetValue(port, stream);
            typeof(SerialPort).GetField("is_open", f).SetValue(port, true);
            return port;
        }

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

        private static bool Parse(string code, out uint id, out uint subId)
        {
            id = subId = 0;
            if (code.StartsWith("20") && code.Length == 5) return uint.TryParse(code.Substring(2, 3), out id);
            if (code.StartsWith("70") && code.Length == 12)
                return uint.TryParse(code.Substring(2, 3), out id) && uint.TryParse(code.Substring(5, 5), out subId);
            return false;
        }

        private string Read(string code)
        {
            uint id, subId;
            if (!Parse(code, out id, out subId)) return null;
            string value = Get(id, subId);
            if (value == null) SetStatus((byte)(status | UnknownParameter));
            else if (id == StatusParameter) SetStatus(0);
            return value;
        }

        private bool Write(string code, string value)
        {
            uint id, subId;
            if (!Parse(code, out id, out subId) || Get(id, subId) == null || id == StatusParameter)
            {
                SetStatus((byte)(status | UnknownParameter));
                return false;
            }
            Set(id, subId, value);
            return true;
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
        /// <summary>ClineDevice.exe [port number] [device type]: serves until Enter is pressed.</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 7;
            using (ClineDeviceStandIn device = new ClineDeviceStandIn(port))
            {
                device.SetUInt16(91, args.Length > 1 ? ushort.Parse(args[1]) : (ushort)3000);
                device.SetUInt16(92, 0x0100);
                Console.WriteLine("cline device stand-in on COM{0} (press Enter to stop)", port);
                Console.ReadLine();
            }
        }
    }
}
