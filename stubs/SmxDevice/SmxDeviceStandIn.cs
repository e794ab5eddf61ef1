// Stand-in for the safety controller (SMX compact) that the connection class talks to over TCP.
// It listens on the address and port given (default 127.0.0.1:50000), takes each command frame
// of the connection class (6-byte run-mode frame: id, command, 4 value bytes; or a 32-byte
// stop-mode frame with the command in byte 3) and answers with a 32-byte compact reply carrying
// the acknowledge code from the protocol tables (Devices/Connection/DiDyn), the device state and
// a packet counter (a running one; the data it keeps and serves, and the block counters of the
// transfers, are in SmxDeviceStandIn.Data.cs).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using AlneZo;

namespace SmxDevice
{
    public partial class SmxDeviceStandIn : IDisposable
    {
        public const int ReplyLength = 32;
        private readonly TcpListener listener;
        private readonly Thread worker;
        private volatile bool running = true;
        private ushort counter;

        /// <summary>Device state reported in every reply (a Device_State value).</summary>
        public int DeviceState { get; set; }
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }
        public int Received { get; private set; }

        public SmxDeviceStandIn(IPAddress address, int port)
        {
            DeviceState = DynEnums.ValueOf("Device_State.Stop", null);
            InitData();
            listener = new TcpListener(address, port);
            listener.Start();
            worker = new Thread(Serve) { IsBackground = true };
            worker.Start();
        }

        /// <summary>Loads the protocol tables that lie next to the program.</summary>
        public static string LoadTables()
        {
            string error = string.Empty;
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices", "Connection", "DiDyn");
            DynEnums.Reset();
            DynDicts.Reset();
            DynEnums.Parse(XElement.Load(Path.Combine(dir, "di_dyn_enums.xml")), null, ref error);
            DynDicts.Parse(XElement.Load(Path.Combine(dir, "di_dyn_dicts.xml")), null, ref error);
            return error;
        }

        private void Serve()
        {
            while (running)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                using (client)
                {
                    NetworkStream ns = client.GetStream();
                    byte[] buf = new byte[512];
                    try
                    {
                        int n;
                        while (running && (n = ns.Read(buf, 0, buf.Length)) > 0)
                        {
                            Received++;
                            byte id = buf[0];
                            int cmd = n >= ReplyLength ? buf[3] : buf[1];
                            byte[] reply = Answer(id, cmd);
                            Data(buf, n, cmd, reply);
                            ns.Write(reply, 0, reply.Length);
                        }
                    }
                    catch (IOException) { }
                }
            }
        }

        /// <summary>The compact reply to one command.</summary>
        public byte[] Answer(byte id, int cmd)
        {
            byte[] reply = new byte[ReplyLength];
            int ack = DynDicts.ValueOf(null, "Command_Ack_Compact", cmd, 0);
            if (cmd == DynEnums.ValueOf("Command_Code.SYSTEM_GOTORUN", null))
                DeviceState = DynEnums.ValueOf("Device_State.Run", null);
            else if (cmd == DynEnums.ValueOf("Command_Code.SYSTEM_GOTOSTOP", null))
                DeviceState = DynEnums.ValueOf("Device_State.Stop", null);
            if (ack == int.MinValue)
                ack = cmd;
            counter++;
            reply[0] = id;
            reply[1] = (byte)counter;
            reply[2] = (byte)(counter >> 8);
            reply[3] = (byte)ack;
            reply[4] = (byte)(DeviceState & 0x0F);
            if (IsScopeCommand(cmd))
                FillScopeSample(reply);
            return reply;
        }

        /// <summary>Scope reads: the FL_ commands that fetch one sample of a monitored function.</summary>
        private static bool IsScopeCommand(int cmd)
        {
            string name = DynEnums.KeyOf("Command_Code", cmd, null);
            return name.StartsWith("FL_SCOPE") || name.StartsWith("FL_SPEED_ENCODER") || name.StartsWith("FL_SCESS")
                || name.StartsWith("FL_SCSLA") || name.StartsWith("FL_MSC1") || name.StartsWith("FL_PSC1");
        }

        /// <summary>
        /// One scope sample in the data bytes after the 12-byte reply head: 16-bit little-endian
        /// words, each a sine of the stand-in's running time (period 2 s, amplitude 1000) with its own
        /// phase, so every field of the sample record the tool reads carries a moving signal.
        /// </summary>
        private static void FillScopeSample(byte[] reply)
        {
            double t = Environment.TickCount / 1000.0;
            for (int i = 12, k = 0; i + 1 < reply.Length; i += 2, k++)
            {
                short value = (short)Math.Round(1000 * Math.Sin(Math.PI * t + k * Math.PI / 4));
                reply[i] = (byte)value;
                reply[i + 1] = (byte)(value >> 8);
            }
        }

        public void Dispose()
        {
            running = false;
            listener.Stop();
        }

        public static void Main(string[] args)
        {
            string error = LoadTables();
            if (error.Length > 0)
                Console.Error.WriteLine(error);
            IPAddress address = args.Length > 0 ? IPAddress.Parse(args[0]) : IPAddress.Loopback;
            int port = args.Length > 1 ? int.Parse(args[1]) : 50000;
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(address, port))
            {
                // A third argument names the state to start in (a Device_State entry, e.g. Run).
                if (args.Length > 2)
                    device.DeviceState = DynEnums.ValueOf("Device_State", args[2], null);
                Console.WriteLine("SMX device stand-in listening on " + address + ":" + device.Port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
