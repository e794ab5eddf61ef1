// Written for the gap `SB_UdpChannel`: the belsabex channel over UDP that SB_UdpManager opens and the
// kernels (069, 079) derive from. One service frame is one datagram, laid out as on the TCP channel:
// magic, device id, service, data length, CRC32 of these 16 bytes, CRC32 of the data, the data.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// Carries the belsabex service frames over UDP, one frame per datagram. A socket is opened
    /// when Online turns true and no socket is held yet, and it can be handed to another channel
    /// through Connection.
    /// </summary>
    public class SB_UdpChannel : belsaBexChannel, IAUDPCom
    {
        protected const uint MAGIC_NO = 2685547530;
        /// <summary>
        /// 65507 is the largest UDP payload over IPv4 (65535 minus the 8-byte UDP header and the
        /// 20-byte IP header), so any datagram fits whole in the receive buffer.
        /// </summary>
        protected const int BufSize = 65507;

        protected enum Errors { InvalidReplyData, ReceiveTimeOut, GoingOnlineFailed }

        /// <summary>The socket state, so a channel of a kernel can take over the open socket.</summary>
        public struct connection
        {
            /// <summary>
            /// A snapshot taken by Connection so that another channel can be built around the same
            /// open socket with the four-argument constructor.
            /// </summary>
            public connection(int Port, Socket sock, bool online)
            {
                this.Port = Port;
                this.sock = sock;
                this.online = online;
            }
            public int Port;
            public Socket sock;
            public bool online;
        }

        protected Socket sock;
        private int port = 2317;
        private int timeout = AComManager.General_ParaAccess_TimeOut;

        public SB_UdpChannel() : base()
        {
            SequentialServiceProcessing = true;
            Online = false;
        }
        public SB_UdpChannel(string NodeAddress, int port) : this(NodeAddress, port, true) { }
        public SB_UdpChannel(string NodeAddress, int port, bool online) : base(NodeAddress)
        {
            SequentialServiceProcessing = true;
            this.port = port;
            // Setting Online to true here opens the socket at once, using the address the base
            // constructor stored as TextId; a failure throws from the constructor.
            Online = online;
        }
        public SB_UdpChannel(string NodeAddress, int port, Socket sock, bool online) : base(NodeAddress)
        {
            SequentialServiceProcessing = true;
            this.port = port;
            // The socket is stored before Online is set, so the Online setter finds it and opens
            // no second socket.
            this.sock = sock;
            Online = online;
        }

        public int Port { get { return port; } set { port = value; } }
        [XmlIgnore]
        public IPAddress IP { get { return IPAddress.Parse(TextId); } set { TextId = value.ToString(); } }
        [XmlIgnore]
        public virtual int Timeout
        {
            get { return timeout; }
            set
            {
                timeout = value;
                // Later sockets take the value in open(), but each receive replaces ReceiveTimeout
                // with its own time-out.
                if (sock != null) sock.ReceiveTimeout = value;
            }
        }
        [XmlIgnore]
        public connection Connection { get { return new connection(Port, sock, Online); } }

        [XmlIgnore]
        public override bool Online
        {
            get { return base.Online; }
            set
            {
                // The socket is opened before the base flag changes, so a failed open leaves
                // Online as it was; setting false does not close the socket.
                if (value && sock == null) open();
                base.Online = value;
            }
        }

        /// <summary>
        /// The native device of the drive (as the wind-energy channel builds its device frame): the belsabex frame scan of
        /// every parameter the drive describes.
        /// </summary>
        protected IParaDevice CreateNativeParaDevice(bool silent, ICachedDeviceTypeSignature sig)
        {
            IParaDevice dev = base.CreateParaDeviceFrame(silent, DescribedParaIds());
            // The frame scan runs with IsDeviceFrame set, and it is cleared once the device is
            // built.
            IsDeviceFrame = false;
            return dev;
        }

        /// <summary>Binds a socket to the device's address and port.</summary>
        protected void open()
        {
            if (scanAborted) throw new Exception("Scan aborted");
            try
            {
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                sock.ReceiveTimeout = timeout;
                // Connect on a datagram socket only fixes the remote end: Send goes there, and
                // Receive takes only datagrams from that end.
                sock.Connect(new IPEndPoint(IP, port));
            }
            catch (Exception e)
            {
                // Dropping the half-built socket leaves sock null, so the next switch to online
                // tries again.
                close();
                throw new belsaBexException(ExceptionClassification.Communication, Errors.GoingOnlineFailed, this, e);
            }
        }

        private void close()
        {
            if (sock != null) sock.Close();
            sock = null;
        }

        /// <summary>Tests that the device answers on its service port.</summary>
        public void PingCommunication()
        {
            string drvName = DeviceInfo;
            GetDeviceTypeID(1u);
        }

        /// <summary>Leaves the socket open for the channel that takes it over.</summary>
        public void CloseWithoutConnection()
        {
            // The socket is forgotten, not closed, so the channel that took it over through
            // Connection keeps it usable; read Connection before calling this.
            sock = null;
            try { base.Close(); }
            catch (Exception ex) { BService.Instance.MessageCollection.AddError(ex); }
        }

        public override void Close()
        {
            try { base.Close(); }
            catch (Exception ex) { BService.Instance.MessageCollection.AddError(ex); }
            // Errors of base.Close are only logged, so the socket is still closed.
            close();
        }

        public override void SendServiceSynchron(AServiceCom.ServiceId Service, byte[] Data)
        {
            if (sock == null) throw new belsaBexException(ExceptionClassification.Communication, baseChannel.Errors.IsOffline, this);
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write(MAGIC_NO);
            bw.Write(Id);
            bw.Write((uint)Service);
            bw.Write(Convert.ToUInt32(Data.Length));
            // The header CRC covers the 16 bytes written so far. For 10 data bytes the frame is 16
            // + 4 + 4 + 10 = 34 bytes.
            bw.Write(Crc32.Build(ms.ToArray()));
            bw.Write(Crc32.Build(Data));
            bw.Write(Data);
            byte[] frame = ms.ToArray();
            sock.Send(frame);
            // monTx counts whole frames, while monDataOut counts service data only.
            monTx += frame.Length;
            monDataOut += Data.Length;
        }

        public override AServiceCom.ServiceId ReceiveServiceSynchron(out byte[] serviceData, TimeSpan generalTimeOut)
        {
            if (sock == null) throw new belsaBexException(ExceptionClassification.Communication, baseChannel.Errors.IsOffline, this);
            // A receive time-out of 0 means waiting without end, so any time-out under 1 ms is
            // raised to 1 ms.
            sock.ReceiveTimeout = Math.Max(1, (int)generalTimeOut.TotalMilliseconds);
            byte[] buf = new byte[BufSize];
            int n;
            try
            {
                n = sock.Receive(buf);
            }
            catch (SocketException e)
            {
                // Every socket error of the receive, not only an expired wait, is reported as
                // ReceiveTimeOut.
                throw new belsaBexException(ExceptionClassification.Communication, Errors.ReceiveTimeOut, this, e);
            }
            // monRx counts every datagram received, including those rejected below.
            monRx += n;
            BinaryReader br = new BinaryReader(new MemoryStream(buf, 0, n));
            // The size test runs first, so the reads that follow never pass the end of a short
            // datagram. 24 bytes are the 16 header bytes plus the two CRCs.
            if (n < 24 || br.ReadUInt32() != MAGIC_NO || br.ReadUInt32() != Id)
                throw new belsaBexException(ExceptionClassification.Communication, Errors.InvalidReplyData, this);
            uint service = br.ReadUInt32();
            // The length is read as signed, so a value with the top bit set is caught as negative
            // below.
            int length = br.ReadInt32();
            uint headerCrc = br.ReadUInt32();
            byte[] header = new byte[16];
            Array.Copy(buf, header, 16);
            // The data must lie within the bytes received: a 34-byte datagram allows up to 10 data
            // bytes, and bytes past the stated length are ignored.
            if (headerCrc != Crc32.Build(header) || length < 0 || length > n - 24)
                throw new belsaBexException(ExceptionClassification.Communication, baseChannel.Errors.InvalidContentChecksum, this);
            uint dataCrc = br.ReadUInt32();
            serviceData = br.ReadBytes(length);
            if (dataCrc != Crc32.Build(serviceData))
                throw new belsaBexException(ExceptionClassification.Communication, baseChannel.Errors.InvalidContentChecksum, this);
            monDataIn += serviceData.Length;
            return (AServiceCom.ServiceId)service;
        }
    }
}
