// Stand-in for the safety controller (SMX compact) that the connection class talks to over TCP.
// It listens on the address and port given (default 127.0.0.1:50000), takes each command frame
// of the connection class (6-byte run-mode frame: id, command, 4 value bytes; or a 32-byte
// stop-mode frame with the command in byte 3) and answers with a 32-byte compact reply carrying
// the acknowledge code from the protocol tables (Devices/Connection/DiDyn), the device state and
// a running packet counter.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using AlneZo;

namespace SmxDevice
{
    public class SmxDeviceStandIn : IDisposable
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
            if (ack == int.MinValue)
                ack = cmd;
            counter++;
            reply[0] = id;
            reply[1] = (byte)counter;
            reply[2] = (byte)(counter >> 8);
            reply[3] = (byte)ack;
            reply[4] = (byte)(DeviceState & 0x0F);
            return reply;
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
                Console.WriteLine("SMX device stand-in listening on " + address + ":" + device.Port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
