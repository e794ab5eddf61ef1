// Stand-in for a drive reached over IP (TCP and UDP), for the device manager's channels.
// It listens on the address and ports given (default 127.0.0.1, TCP 50471, UDP 50472). A request
// byte 0x01 is answered with the device type ID (4 bytes, little endian): over TCP on the same
// connection, over UDP to the sender. Other request bytes get no answer.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace IpDevice
{
    public class IpDeviceStandIn : IDisposable
    {
        public const byte RequestDeviceTypeID = 0x01;
        private readonly TcpListener listener;
        private readonly UdpClient udp;
        private readonly uint deviceTypeID;
        private volatile bool running = true;

        public IpDeviceStandIn(IPAddress address, int tcpPort, int udpPort, uint deviceTypeID)
        {
            this.deviceTypeID = deviceTypeID;
            listener = new TcpListener(address, tcpPort);
            listener.Start();
            udp = new UdpClient(new IPEndPoint(address, udpPort));
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            new Thread(UdpLoop) { IsBackground = true }.Start();
        }

        private void AcceptLoop()
        {
            while (running)
            {
                try
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
                catch (Exception) { if (!running) return; }
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    int request;
                    while (running && (request = stream.ReadByte()) >= 0)
                    {
                        if (request == RequestDeviceTypeID)
                            stream.Write(BitConverter.GetBytes(deviceTypeID), 0, 4);
                    }
                }
                catch (Exception) { }
            }
        }

        private void UdpLoop()
        {
            while (running)
            {
                try
                {
                    IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    byte[] request = udp.Receive(ref sender);
                    if (request.Length > 0 && request[0] == RequestDeviceTypeID)
                        udp.Send(BitConverter.GetBytes(deviceTypeID), 4, sender);
                }
                catch (Exception) { if (!running) return; }
            }
        }

        public void Dispose()
        {
            running = false;
            listener.Stop();
            udp.Close();
        }

        /// <summary>IpDevice.exe [address [tcpPort [udpPort [deviceTypeID]]]]; runs until Enter.</summary>
        public static void Main(string[] args)
        {
            IPAddress address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
            int tcpPort = args.Length > 1 ? int.Parse(args[1]) : 50471;
            int udpPort = args.Length > 2 ? int.Parse(args[2]) : 50472;
            uint typeId = args.Length > 3 ? uint.Parse(args[3]) : 4711u;
            using (new IpDeviceStandIn(address, tcpPort, udpPort, typeId))
            {
                Console.WriteLine("Device {0} on {1}: TCP {2}, UDP {3}. Enter ends.", typeId, address, tcpPort, udpPort);
                Console.ReadLine();
            }
        }
    }
}
