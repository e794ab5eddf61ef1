/*
 * Provides the kernel the device manager tests register: one drive type reached through a TCP or a
 * UDP connection. Each manager opens a connection to the configured address and asks the device
 * its type ID. It then asks the service's device manager to build the channel of that type on the
 * already open connection, and closes the connection and throws if none is built. Both channels
 * inherit address, port and a 2000 ms timeout from IpTestChannel, and every parameter stream
 * operation throws, so they can only report the device type.
 */
using System;
using System.Net;
using System.Net.Sockets;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Framework.Services.Tests
{
    /// <summary>
    /// The kernel of the tests: one IP drive type (4711) reached over TCP or UDP. Its managers
    /// connect to the address of the settings, ask the device its type ID (request byte 0x01, answer
    /// 4 bytes) and let the device manager build the channel of that type on the open connection.
    /// </summary>
    public class IpTestKernel : IDeviceTypeRepository
    {
        public const uint DeviceTypeID = 4711u;

        public IDeviceTypeSignature[] TypeSignature
        {
            get
            {
                // A new array on every read, with one signature whose two connections name channel
                // and manager types by full name, resolved in this assembly.
                return new IDeviceTypeSignature[]
                {
                    new ADeviceTypeSignature(DeviceTypeID, typeof(TestDevice).FullName, "IP test drive",
                        new IConnection[]
                        {
                            new AConnection(typeof(IpTestTcpChannel).FullName, typeof(IpTestTcpManager).FullName),
                            new AConnection(typeof(IpTestUdpChannel).FullName, typeof(IpTestUdpManager).FullName),
                        },
                        typeof(IpTestKernel).Assembly)
                };
            }
        }

        /// <summary>
        /// Reads the four reply bytes in the platform's byte order; on little-endian hardware the
        /// bytes 67 12 00 00 give 0x1267 = 4711.
        /// </summary>
        internal static uint Answer(byte[] reply)
        {
            return BitConverter.ToUInt32(reply, 0);
        }
    }

    public class IpTestTcpManager : AIPComManager, ITCPComManager
    {
        public override IPAddress DefaultIP { get { return IPAddress.Parse(TestSettings.DeviceAddress); } }
        public override ICom Open() { return Open(DefaultIP.ToString()); }
        public override IIPCom PingOpen(string Ip) { return (IIPCom)Open(Ip); }

        public override ICom Open(string Ip)
        {
            TcpClient client = new TcpClient();
            client.Connect(Ip, TestSettings.TcpPort);
            NetworkStream stream = client.GetStream();
            // The type is asked on the stream that the channel then keeps, so the request and
            // answer happen before the channel exists.
            uint type = IpTestTcpChannel.AskDeviceTypeID(stream);
            ITCPCom channel = BService.Instance.DeviceManager.CreateIpChannelInstance(type, Ip, TestSettings.TcpPort, stream, client, true);
            if (channel == null)
            {
                // The client is closed before throwing, so a refused type leaves no open
                // connection; the message names the type.
                client.Close();
                throw new Exception(string.Format("No TCP channel for device type {0}", type));
            }
            return channel;
        }
    }

    public class IpTestUdpManager : AIPComManager, IUDPComMan
    {
        public override IPAddress DefaultIP { get { return IPAddress.Parse(TestSettings.DeviceAddress); } }
        public override ICom Open() { return Open(DefaultIP.ToString()); }
        public override IIPCom PingOpen(string Ip) { return (IIPCom)Open(Ip); }

        public override ICom Open(string Ip)
        {
            // The 2000 ms receive timeout makes a silent device raise a socket error instead of
            // blocking forever.
            Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp) { ReceiveTimeout = 2000 };
            // Connecting a UDP socket sets its default peer, so Send and Receive below need no
            // endpoint.
            sock.Connect(IPAddress.Parse(Ip), TestSettings.UdpPort);
            uint type = IpTestUdpChannel.AskDeviceTypeID(sock);
            IUDPCom channel = BService.Instance.DeviceManager.CreateIpChannelInstance(type, Ip, TestSettings.UdpPort, sock, true);
            if (channel == null)
            {
                // As with TCP, the socket is closed before throwing.
                sock.Close();
                throw new Exception(string.Format("No UDP channel for device type {0}", type));
            }
            return channel;
        }
    }

    /// <summary>What the two channels of the test kernel share; they only tell the device type.</summary>
    public abstract class IpTestChannel : ACom, IIPCom
    {
        protected IpTestChannel(string ip, int port) { IP = IPAddress.Parse(ip); Port = port; Timeout = 2000; }
        public int Port { get; private set; }
        public IPAddress IP { get; private set; }
        public int Timeout { get; set; }
        public override string DeviceInfo { get { return string.Format("IP test drive at {0}:{1}", IP, Port); } }
        public override IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode, ICachedDeviceTypeSignature sig) { return null; }
        public override int ReadParaStreamSync(int DataSet, uint id, uint subId, uint size, ref byte[] ba) { throw new NotSupportedException(); }
        public override void WriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba) { throw new NotSupportedException(); }
        public override void BroadCastWriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba) { throw new NotSupportedException(); }
    }

    public class IpTestTcpChannel : IpTestChannel, ITCPCom
    {
        private readonly ATcpConnection connection;

        public IpTestTcpChannel(string IPAddress, int port, NetworkStream netStream, TcpClient client, bool online)
            : base(IPAddress, port)
        {
            connection = new ATcpConnection(port, netStream, client, online);
        }

        public ITcpConnection Connection { get { return connection; } }

        internal static uint AskDeviceTypeID(NetworkStream stream)
        {
            // Request byte 0x01, after which the device sends four bytes.
            stream.WriteByte(0x01);
            byte[] reply = new byte[4];
            int read = 0;
            // Read may return fewer bytes than asked, so it loops until four are in; a result of
            // zero or less means the peer closed.
            while (read < 4)
            {
                int n = stream.Read(reply, read, 4 - read);
                if (n <= 0) throw new Exception("Device closed the connection");
                read += n;
            }
            return IpTestKernel.Answer(reply);
        }

        /// <summary>
        /// Asks again on the channel's own stream, so the connection must still be open.
        /// </summary>
        public override uint GetDeviceTypeID(uint paraID_DeviceType = 1u) { return AskDeviceTypeID(connection.NetStream); }
        /// <summary>
        /// Closes the TCP client and marks the connection offline; CloseWithoutConnection below
        /// only clears the flag.
        /// </summary>
        public void Close() { connection.Client.Close(); connection.Online = false; }
        public void CloseWithoutConnection() { connection.Online = false; }
    }

    public class IpTestUdpChannel : IpTestChannel, IUDPCom
    {
        public IpTestUdpChannel(string IPAddress, int port, Socket sock, bool online) : base(IPAddress, port)
        {
            Socket = sock;
        }

        public Socket Socket { get; private set; }

        internal static uint AskDeviceTypeID(Socket sock)
        {
            sock.Send(new byte[] { 0x01 });
            byte[] reply = new byte[4];
            // The answer must arrive as one four-byte datagram; any other length throws.
            if (sock.Receive(reply) != 4) throw new Exception("Short answer of the device");
            return IpTestKernel.Answer(reply);
        }

        public override uint GetDeviceTypeID(uint paraID_DeviceType = 1u) { return AskDeviceTypeID(Socket); }
    }
}
