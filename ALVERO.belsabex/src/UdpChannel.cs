/*
 * Keeps a TCP connection to the device whose IP address is held in TextId and exchanges framed
 * telegrams over it. The Online setter is the entry point: going online pings the address, refuses
 * it if it belongs to a local interface, then connects; going offline runs the base close and
 * disposes the socket. UdpBaseChannel owns the client and stream, which open() sets and close()
 * clears together. UdpChannel builds on it with a CRC-checked service frame, and with a flag that
 * sends parameter reads and writes in an older telegram layout. Each time the channel is set
 * online, a probe read decides that flag.
 */
using System;
using System.Text;
using Vendor.DriveServiceTool.Abstracts;
using System.ComponentModel;

using System.Xml.Serialization;


namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// Defines a Socket communication channel and is base for all channel implementation depending of this kind of interface.
    /// </summary>
    public class UdpBaseChannel : belsaBexChannel
    {
        #region Error types

        /// <summary>
        /// Error codes passed to belsaBexException together with an exception classification.
        /// </summary>
        protected enum Errors
        {
            InvalidReplyData,
            ReceiveTimeOut,
            GoingOnlineFailed
        }
        #endregion

        /// <summary>
        /// Marker that opens every telegram sent and that ReceiveServiceSynchron searches for.
        /// BinaryWriter writes it little-endian, and the receive scan rebuilds it in that same byte
        /// order.
        /// </summary>
        protected const uint MAGIC_NO = 2685547530;
        /// <summary>
        /// Sets the TcpClient send and receive buffer sizes and the initial capacity of telegram
        /// MemoryStreams. It is also the largest piece readBytesChunked reads in one call.
        /// </summary>
        protected const int BufSize = 65025;           //64 KByte

        protected const int PING_TIMEOUT = 500;

        /// <summary>
        /// Stream and client are set together by open() and cleared together by close(). The Online
        /// getter needs both to be non-null.
        /// </summary>
        protected System.Net.Sockets.NetworkStream netStream;
        protected System.Net.Sockets.TcpClient client;

        #region Constructors

        /// <summary>
        /// Setting Online to false here runs Close(). close() does nothing more while netStream is
        /// still null.
        /// </summary>
        public UdpBaseChannel()
            : base()
        {
            port = 2317;

            SequentialServiceProcessing = true;

            Online = false;
            // End default constructor
        }
        /// <summary>
        /// Passes online = true, so the constructor pings and connects at once. A failed connection
        /// is thrown out of the constructor.
        /// </summary>
        public UdpBaseChannel(string NodeAddress, int port)
            : this(NodeAddress, port, true)
        {
            // End UdpBaseChannel
        }
        /// <summary>
        /// The port field is first set to 2317 and then overwritten by the argument. Online is
        /// assigned last, so open() already sees the final address and port.
        /// </summary>
        public UdpBaseChannel(string NodeAddress, int port, bool online)
            : base(NodeAddress)
        {
            this.port = 2317;

            SequentialServiceProcessing = true;

            Port = port;

            Online = online;
        }
        protected int port = 2317;

        /// <summary>
        /// Adopts a client and stream that are already open. Online is still assigned through the
        /// setter, so if the getter reports offline at that point, open() creates a new client in
        /// place of the one passed in.
        /// </summary>
        public UdpBaseChannel(string NodeAddress,
            int port,
            System.Net.Sockets.NetworkStream netStream,
            System.Net.Sockets.TcpClient client,
            bool online)
            : base(NodeAddress)
        {
            Port = port;
            this.netStream = netStream;
            this.client = client;
            this.Online = online;

            // End Channel
        }
        #endregion

        #region Interface
        #region IChannel
        /// <summary>
        /// DefaultValue only tells designers and serializers about the default. The value actually
        /// comes from the field initializer and the constructors.
        /// </summary>
        [DefaultValue(2317)]
        public int Port
        {
            get
            {
                return port;
                // End get
            }
            set
            {
                port = value;
                // End set
            }
            // End Port
        }
        /// <summary>
        /// Parses TextId on every call, so a TextId that is not an IP literal throws
        /// FormatException here. singlePing parses it the same way, so going online fails for host
        /// names too.
        /// </summary>
        public System.Net.IPAddress IP
        {
            get
            {
                return System.Net.IPAddress.Parse(this.TextId);
            }
        }
        /// <summary>
        /// Hands out this same channel as the ICom interface.
        /// </summary>
        public Interfaces.ICom Com
        {
            get
            {
                return this;
                // End get
            }
            // End Com
        }

        /// <summary>
        /// The value is kept in Max_ParaAccess_TimeOut. It reaches the socket only if a stream is
        /// open at the time it is set. A stream opened later by open() gets
        /// TIMEOUT_Read_Write_Service instead.
        /// </summary>
        [XmlIgnore]
        public virtual int Timeout { 
            get {
                return this.Max_ParaAccess_TimeOut;
            }  
            set {
                this.Max_ParaAccess_TimeOut = value;
                if (netStream != null)
                {
                    if (netStream.CanTimeout)
                    {
                        netStream.ReadTimeout = netStream.WriteTimeout = value;
                    }
                }
            }
        }


        /// <summary>
        /// Snapshot of the connection state. Port and online are copied, while netStream and client
        /// still refer to the live objects.
        /// </summary>
        public struct connection
        {
            public connection(
                int Port,
                System.Net.Sockets.NetworkStream netStream,
                System.Net.Sockets.TcpClient client,
                bool online)
            {
                this.Port = Port;
                this.netStream = netStream;
                this.client = client;
                this.online = online;
                // End connection
            }
            public int Port;
            public System.Net.Sockets.NetworkStream netStream;
            public System.Net.Sockets.TcpClient client;
            public bool online;
            // End connection
        }
        /// <summary>
        /// Builds a new snapshot on each get, so changes to the channel made afterwards do not show
        /// in a value taken earlier.
        /// </summary>
        public connection Connection
        {
            get
            {
                return new connection(
                    Port,
                    netStream,
                    client,
                    Online);
                // End get
            }
            // End Connection
        }

        /// <summary>
        /// Order matters: abort check, then reachability check, then TCP connect, then stream
        /// setup. Nothing touches the network once a scan is aborted, and no connect is tried when
        /// the ping fails.
        /// </summary>
        protected void open()
        {

            if (scanAborted)
            {
                throw new Exception("Scan aborted");
            }

            // Throws for an unreachable address or a local one, which stops open() before any
            // client is created.
            Ping();
            client = new System.Net.Sockets.TcpClient();
            client.ReceiveBufferSize = BufSize;
            client.SendBufferSize = BufSize;
            // If Connect fails, the client is closed and set to null, so the Online getter stays
            // false, and the original exception is thrown again.
            try
            {
                client.Connect(this.TextId, Port);
            }
            catch
            {
                client.Close();
                client = null;
                throw;
            }

            netStream = client.GetStream();

            BService.Instance.MessageCollection.AddLog("Socket opened", this);

            // Read and write timeouts make blocking BinaryReader calls on this stream end with an
            // IOException instead of hanging.
            netStream.ReadTimeout = TIMEOUT_Read_Write_Service;
            netStream.WriteTimeout = TIMEOUT_Read_Write_Service;
            // End open
        }

        public override void ResetFaultyIoStream()
        {
            // not used
        }
        /// <summary>
        /// Runs arp.exe hidden, with ToString() as its argument, and waits at most 5 s. WindowStyle
        /// is honoured only with UseShellExecute true. If the wait times out, the call just returns
        /// and the process keeps running.
        /// </summary>
        public void UpdateIPcache()
        {
            using (System.Diagnostics.Process p = new System.Diagnostics.Process())
            {
            p.StartInfo = new System.Diagnostics.ProcessStartInfo("arp.exe", String.Format("{0}", ToString()));
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            p.Start();

            p.WaitForExit(5000);
            }
        }

        /// <summary>
        /// A failure to refresh the ARP cache is ignored, so only singlePing decides. Exceptions
        /// that are not belsaBexException, such as a FormatException from parsing TextId or the
        /// local-address exception, pass through unchanged.
        /// </summary>
        public override void Ping()
        {
            try
            {
                try
                {
                    UpdateIPcache();
                }
                catch { }

                singlePing();
            }
            catch (belsaBexException e)
                // End try
            {
                throw e;
                // End catch
            }
            // End Ping
        }
        private void singlePing()
        {
            System.Net.NetworkInformation.PingReply reply;

            using (System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping())
            {
                reply = pingSender.Send(System.Net.IPAddress.Parse(TextId));
            }

            if (reply.Status != System.Net.NetworkInformation.IPStatus.Success)
                // End if
            {
                BService.Instance.MessageCollection.AddLog("Ping failed", reply.Status.ToString(), TextId);
                throw new belsaBexException(
                    Interfaces.ExceptionClassification.Connection,
                    Errors.GoingOnlineFailed, this, reply.Status.ToString());
                // End throw exception
            }
            else
            {
                bool localAddress = false;
                // Errors while reading one interface's properties are swallowed, so one faulty
                // adapter does not stop the check of the others.
                foreach (System.Net.NetworkInformation.NetworkInterface networkInterface in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                {
                    try
                    {
                        // Interfaces without any unicast address are skipped, because indexing [0]
                        // on them would throw.
                        if (networkInterface.GetIPProperties().UnicastAddresses.Count == 0)
                        {
                        }
                        else
                        {
                            // Only the first unicast address of each interface is checked; the
                            // parsed addresses are compared by value.
                            if (
                                textId == networkInterface.GetIPProperties().UnicastAddresses[0].Address.ToString() ||
                                System.Net.IPAddress.Parse(textId).Equals(System.Net.IPAddress.Parse(networkInterface.GetIPProperties().UnicastAddresses[0].Address.ToString()))
                            )
                            // End if
                            {
                                BService.Instance.MessageCollection.AddLog("Ping failed", "Local network address", TextId);
                                localAddress = true;
                            }
                        }
                    }
                    catch { }
                }
                // The exception is thrown only after every interface has been checked, so each
                // matching interface writes its own log entry first.
                if (localAddress)
                {
                    throw new Exception("No access to network address");
                }
                BService.Instance.MessageCollection.AddLog("Ping OK", this);

            }

            // End else
        }

        /// <summary>
        /// Pings, then reads parameter id 2, sub id 0, size 1 on data set -1, and caches the reply
        /// as the device name. For example, bytes 0x41 0x42 0x00 0x43 stop at the zero and give
        /// "AB". The return value of the read is not checked here, unlike in DeviceInfo.
        /// </summary>
        public void PingCommunication()
        {
            Ping();
            byte[] buf = null;
            ReadParaStream(-1, 2, 0, 1, ref buf);
            {
                // The array has one element more than buf, so writing the terminator at buf.Length
                // stays in range. The terminator is not part of the string, whose length is idx.
                char[] cs = new char[buf.Length + 1];
                int idx = 0;
                for (; idx < buf.Length; idx++)
                {
                    // Convert.ToChar(byte) maps each byte to the char with the same code, so bytes
                    // above 0x7F become Latin-1 characters.
                    cs[idx] = Convert.ToChar(buf[idx]);
                    if (buf[idx] == 0)
                        break;
                }
                cs[buf.Length] = (char)0;
                deviceName = new string(cs, 0, idx);
            }

        }
        /// <summary>
        /// Reports online only when the base flag is set and the socket objects exist, so a channel
        /// that closed its socket reads as offline whatever the base flag holds.
        /// </summary>
        [XmlIgnore]
        public override bool Online
        {
            get
            {
                return (client != null && netStream != null && base.Online); ;
            }
            set
            {
                // A parent that is offline is asked to go online without this child. If it
                // refuses, the setter returns quietly and the channel stays offline without an
                // exception.
                if (value == true)
                {

                    if (Parent != null)
                    {
                        if (Parent.Online == false)
                        {
                            if (Parent.GoOnlineWithoutChild(this) == false)
                            {
                                return;
                            }
                        }
                    }

                    // open() runs only when the getter says offline, so setting true twice does
                    // not open a second socket.
                    if (Online == false)
                    {
                        try
                        {
                            open();
                        }
                        catch (Exception e)
                        {
                            // Exceptions that already implement IException are thrown again as
                            // they are. Every other exception is wrapped as
                            // Connection/GoingOnlineFailed, with the full exception text as
                            // detail.
                            if (e is Interfaces.IException)
                            {
                                throw e;
                            }
                            throw new belsaBexException(
                                Interfaces.ExceptionClassification.Connection,
                                Errors.GoingOnlineFailed,
                                this, e.ToString());
                        }
                    }
                    // The base flag is set only after open() succeeded, so a failed connect leaves
                    // both the flag and the socket offline.
                    base.Online = value;

                    // End if
                }
                else
                {
                    // Going offline clears the base flag first and then runs Close(), which ends
                    // with disposing the socket.
                    base.Online = value;
                    Close();
                }
            }
        }

        /// <summary>
        /// Send a close telegram and then close the channel
        /// </summary>
        public void CloseWithoutConnection()
        {
            // Calls only base.Close, unlike Close(), so the socket and stream stay open
            // afterwards. Errors are logged, not thrown.
            try
            {
                base.Close();
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(e);
            }

        }

        /// <summary>
        /// netStream serves as the guard. Both references are set to null afterwards, which makes a
        /// second call do nothing and makes the Online getter return false.
        /// </summary>
        private void close()
        {
            if (netStream != null)
            {
                client.Close();
                netStream.Close();
                BService.Instance.MessageCollection.AddLog("Socket closed", this);

                netStream = null;
                client = null;
            }
        }
        /// <summary>
        /// Errors from base.Close are only logged, so the socket is always released by close()
        /// afterwards.
        /// </summary>
        public override void Close()
        {
            try
            {
                base.Close();
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(e);
            }

            close();
        }

        /// <summary>
        /// Device name cache, filled by PingCommunication or DeviceInfo. Close does not reset it,
        /// so it survives reconnects.
        /// </summary>
        private string deviceName;
        /// <summary>
        /// Reads parameter id 2 only while the cache is empty and the read returns 1. Any other
        /// return leaves the cache null, and null is returned. Any exception, including one from an
        /// empty reply where the index below becomes -1, returns base.DeviceInfo instead.
        /// </summary>
        public override string DeviceInfo
        {
            get
            {
                try
                {
                    if (deviceName == null)
                    {
                        byte[] buf = null;

                        if (ReadParaStream(
                            -1,
                            2,
                            0,
                            1,
                            ref buf) == 1)
                        {
                            // Unlike PingCommunication, the buffer here is exactly buf.Length
                            // long, and the terminator is written into its last slot.
                            char[] cs = new char[buf.Length];
                            int idx = 0;
                            for (; idx < buf.Length; idx++)
                            {
                                cs[idx] = Convert.ToChar(buf[idx]);
                                if (buf[idx] == 0)
                                    break;
                            }
                            cs[buf.Length - 1] = (char)0;
                            deviceName = new string(cs, 0, idx);
                        }
                    }

                    return deviceName;
                }
                catch (Exception)
                {
                    return base.DeviceInfo;
                }

            }
        }
        /// <summary>
        /// The getter always returns the resource text. The setter stores into the base class, but
        /// this getter does not read it back.
        /// </summary>
        [XmlIgnore]
        public override string Introduction
        {
            get
            {
                return Resource1.TCP_IP_channel_Introduction;
            }
            set
            {
                base.Introduction = value;
                // End Introduction
            }
            // End Introduction
        }

        public override string[] DeviceNameExtension
        {
            get
            {
                string[] split = TextId.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                string[] rev = new string[split.Length];
                int i, j;
                // i runs down from the last index while j runs up from 0, so rev[i] = split[j]
                // fills the array in reverse.
                for (i = split.Length - 1, j = 0; i >= 0; i--, j++)
                {
                    rev[i] = split[j];
                }

                return rev;
            }
        }

        #endregion
        #endregion
    }

    #region UdpChannel
    /// <summary>
    /// Defines a UdpChannel communication channel.
    /// </summary>
    public class UdpChannel : UdpBaseChannel
    {

        public UdpChannel()
            : base()
        {
            // default init
        }
        /// <summary>
        /// Passes online = true, so the probe in the Online setter below runs during construction.
        /// </summary>
        public UdpChannel(string NodeAddress, int port)
            : this(NodeAddress, port, true)
        {
            // end UdpChannel
        }
        public UdpChannel(string NodeAddress, int port, bool online)
            : base(NodeAddress, port, online)
        {
            // end UdpChannel
        }
        public UdpChannel(string NodeAddress,
            int port,
            System.Net.Sockets.NetworkStream netStream,
            System.Net.Sockets.TcpClient client,
                bool online)
            : base(NodeAddress, port, netStream, client, online)
        {
            // End Channel
        }

        #region Lägga till kommunikation med Pc300
        /// <summary>
        /// When true, parameter reads and writes use the older telegram formats (format ids 1 and
        /// 2). When false, they go to the base implementations. The Online setter decides it by a
        /// probe each time it runs while the channel is online.
        /// </summary>
        private bool oldStyleTelegram;

        public bool OldStyleTelegram
        {
            get { return oldStyleTelegram; }
            set { oldStyleTelegram = value; }
        }


        /// <summary>
        /// The mode is logged only on a change from offline to online. Setting true again while
        /// already online still runs the probe, but logs nothing. Errors from going online in
        /// base.Online are thrown before any probe.
        /// </summary>
        [XmlIgnore]
        public override bool Online
        {
            get { return base.Online; }
            set 
            {
                bool initial = false;

                if (this.Online == false)
                {
                    if (value == true)
                    {
                        initial = true;
                    }
                }


                if (initial)
                {
                    BService.Instance.MessageCollection.AddInformation(String.Format("Channel mode was {0} style telegram", (oldStyleTelegram==true?"old":"new")), this);
                }

                base.Online = value;

                try
                {
                    // Probe: reads parameter id 1 in the current mode. A throw from the read, or
                    // from BitConverter when fewer than 4 bytes come back, counts as failure. For
                    // example, with the flag false a new-style read fails, the flag flips to true,
                    // and if the old-style retry works the channel stays in old mode.
                    if (Online)
                    {
                        UInt32 val1 = 0;
                        byte[] ba = null;
                        this.ReadParaStream(-1, 1, 0, 1, ref ba);
                        val1 = BitConverter.ToUInt32(ba, 0);
                    }
                }
                catch
                {
                    // switch old - new style telegram
                    this.oldStyleTelegram = !oldStyleTelegram;

                    // and try again
                    try
                    {
                        // The retry uses the flipped flag. When the channel is offline, no read
                        // happens here and the flag keeps its flipped value.
                        if (Online)
                        {
                            UInt32 val1 = 0;
                            byte[] ba = null;
                            this.ReadParaStream(-1, 1, 0, 1, ref ba);
                            val1 = BitConverter.ToUInt32(ba, 0);
                        }
                    }
                    catch (Exception ee)
                    {
                        // If the retry also fails, its exception is discarded and the channel
                        // stays online in new-style mode.
                        string Message = ee.Message;
                        // back to standard
                        this.oldStyleTelegram = false;
                    }
                }

                if (initial)
                {
                    BService.Instance.MessageCollection.AddInformation(String.Format("Channel mode is {0} style telegram", (oldStyleTelegram == true ? "old" : "new")), this);
                }
            }
        }

        #endregion

        #region Chanal methods

        public override void ResetFaultyIoStream()
        {
            // not used
        }

        /// <summary>
        /// Chooses the old or the base read telegram according to the flag set by the Online probe.
        /// </summary>
        public override int ReadParaStreamSync(
            int DataSet,
            uint id,
            uint subId,
            uint size,
            ref byte[] ba)
        {
            if (oldStyleTelegram)
            {
                return oldReadParaStreamSync(DataSet, id, subId, size, ref ba);
            }
            else
            {
                return base.ReadParaStreamSync(DataSet, id, subId, size, ref ba);
            }
            // End ReadParaStreamSync
        }

        /// <summary>
        /// Write a parameter value without confirm
        /// </summary>
        /// <param name="id">Parameter or service ID</param>
        /// <param name="subId">Subset parameter ID</param>
        /// <param name="value">Value to write</param>
        public override void WriteParaStreamSync(
            int DataSet,
            uint id,
            uint subId,
            byte[] ba)
        {
            // Same dispatch for writes. The old path waits for a confirmation reply.
            if (oldStyleTelegram)
            {
                oldWriteParaStreamSync(DataSet, id, subId, ba);
            }
            else
            {
                base.WriteParaStreamSync(DataSet, id, subId, ba);
            }
            // End WriteParaStreamSync
        }
        /// <summary>
        /// The old broadcast path sends the write frame but does not wait for any reply.
        /// </summary>
        public override void BroadCastWriteParaStreamSync(int DataSet,
            uint id, uint subId,
            byte[] ba)
        {
            if (oldStyleTelegram)
            {
                oldBroadCastWriteParaStreamSync(DataSet, id, subId, ba);
            }
            else
            {
                base.BroadCastWriteParaStreamSync(DataSet, id, subId, ba);
                // End BroadCastWriteParaStreamSync
            }
        }
        /// <summary>
        /// Frame layout, all fields little-endian: magic, Id, service, data length, CRC32 of those
        /// 16 header bytes, CRC32 of the data, then the data. For example, 10 data bytes give a
        /// 34-byte frame and add 34 to monTx and 10 to monDataOut. The frame is built in memory and
        /// written in one call.
        /// </summary>
        public override void SendServiceSynchron(
            AServiceCom.ServiceId Service,
            byte[] Data)
        {
            // default packet format, also used for
            // backword compatibility with older binary versions

            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.IO.BinaryWriter br = new System.IO.BinaryWriter(ms);

            // the format version
            //Format version 0
            br.Write(MAGIC_NO);
            monTx += 4;
            br.Write(Id);
            monTx += 4;
            br.Write((uint)Service);
            monTx += 4;
            br.Write(Convert.ToUInt32(Data.Length));
            monTx += 4;

            // At this point ms holds exactly the 16 header bytes, which is what the receiver
            // rebuilds and checks.
            br.Write(Crc32.Build(ms.ToArray()));
            monTx += 4;

            br.Write(Crc32.Build(Data));
            monTx += 4;
            br.Write(Data);
            monTx += Data.Length;

            monDataOut += Data.Length;


            byte[] buf = ms.ToArray();
            netStream.Write(buf, 0, buf.Length);
            netStream.Flush();

            // End SendServiceSynchron
        }

        /// <summary>
        /// Waits for incoming data, scans for the marker, reads and checks the header and payload,
        /// and returns the service id. The receive side mirrors the layout of SendServiceSynchron,
        /// with the device id checked against Id.
        /// </summary>
        public override AServiceCom.ServiceId ReceiveServiceSynchron(out byte[] serviceData, TimeSpan generalTimeOut)
        {
            // tStart is a deadline, not a start time.
            DateTime tStart = DateTime.Now + generalTimeOut;
            while (netStream.DataAvailable == false)
            {
                if (DateTime.Now > tStart)
                {
                    throw new Exception("Synchronous service receive access time out. No incomming data available");
                }

                // After the loop, generalTimeOut holds the time left before the deadline, and that
                // remaining time is used below as the read timeout and the scan limit.
                generalTimeOut = tStart - DateTime.Now;

                // Busy-waits briefly instead of sleeping, so the loop uses CPU until data arrives.
                System.Threading.Thread.SpinWait(20);
            }
            DateTime tStart2 = DateTime.Now;
            System.IO.BinaryReader br = new System.IO.BinaryReader(netStream);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms);

            try
            {
                // The socket read timeout is set to the time left, so a blocking ReadByte ends
                // with an exception, which the scan below catches and retries.
                br.BaseStream.ReadTimeout = Convert.ToInt32(generalTimeOut.TotalMilliseconds);
                uint magicNumber = 0;
                // receiving is blockin with waiting
                while (magicNumber != MAGIC_NO)
                {
                    try
                    {
                        // Each byte is shifted into the top of magicNumber and older bytes move
                        // down. After the four marker bytes arrive in their little-endian order,
                        // the value equals MAGIC_NO. magicNumber keeps its partial value across a
                        // caught exception, so a marker split by a timeout still matches.
                        byte b = br.ReadByte();
                        while (magicNumber != MAGIC_NO)
                        {
                            monRx++;
                            magicNumber >>= 8;
                            magicNumber |= ((uint)(b)) << 24;
                            if (magicNumber == MAGIC_NO)
                                break;

                            // monRxOut counts bytes that did not complete the marker. With 2 stray
                            // bytes before the marker, 6 bytes are read and 5 are counted here.
                            monRxOut++;
                            // End While
                            b = br.ReadByte();
                        }
                    }
                    catch (Exception e)
                    {
                        // Read errors during the scan are retried until the channel goes offline
                        // or the time since tStart2 exceeds the remaining timeout. End of stream
                        // also ends up here, because ReadByte then throws.
                        if (Online == false)
                        {
                            throw new Exception(String.Format("Channel \"{0}\" is offline", RootPath));
                        }

                        if (DateTime.Now - tStart2 > generalTimeOut)
                        {
                            throw new Exception(String.Format("Synchronous service receive access time out. Cause: {0}", e.Message));
                        }
                        else
                        {
                            if (!Online)
                            {
                                throw new Exception(String.Format("Channel \"{0}\" is offline", RootPath));
                            }
                            else
                            {
                                if (netStream.DataAvailable == false)
                                {
                                    System.Threading.Thread.SpinWait(20);
                                }
                            }
                        }
                    }
                }
                // Removes the first three marker bytes from the discard count. In the example
                // above, 5 - 3 = 2 stray bytes remain counted.
                monRxOut -= 3;
                // Rebuilds the header in ms from the received values, so that its CRC can be
                // compared with the one sent.
                bw.Write(MAGIC_NO);

                uint deviceId = br.ReadUInt32();
                monRx += 4;
                if (deviceId != Id)
                {
                    throw new belsaBexException(
                    Interfaces.ExceptionClassification.Communication,
                    Errors.InvalidReplyData, this);
                }
                bw.Write(Id);

                uint service = br.ReadUInt32();
                monRx += 4;
                bw.Write(service);

                // The length is read signed and echoed into the CRC input unchanged. A negative
                // value is rejected only after the header CRC has matched.
                Int32 serviceDataLen = br.ReadInt32();
                monRx += 4;
                bw.Write(serviceDataLen);

                uint checkSum1 = br.ReadUInt32();
                monRx += 4;
                uint checkSum2 = Crc32.Build(ms.ToArray());
                if (checkSum2 != checkSum1)
                {
                    throw new belsaBexException(
                    Interfaces.ExceptionClassification.Communication,
                    baseChannel.Errors.InvalidContentChecksum, this);
                }

                if (serviceDataLen < 0)
                {
                    throw new belsaBexException(
                    Interfaces.ExceptionClassification.Communication,
                    Errors.InvalidReplyData, this);
                }

                uint serviceDataCrc = br.ReadUInt32();
                monRx += 4;
                // Can return fewer bytes than announced if the stream ends early. The payload CRC
                // check below then normally fails.
                serviceData = readBytesChunked(br, serviceDataLen);
                monRx += serviceData.Length;
                uint CheckSum2 = Crc32.Build(serviceData);
                if (serviceDataCrc != CheckSum2)
                {
                    throw new belsaBexException(
                        Interfaces.ExceptionClassification.Communication,
                         baseChannel.Errors.InvalidContentChecksum, this);
                }

                monDataIn += serviceData.Length;

                // Enum.ToObject also accepts numbers that are not defined in ServiceId, so an
                // unknown service id is returned without an error.
                return (AServiceCom.ServiceId)Enum.ToObject(typeof(AServiceCom.ServiceId), service); ;
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Reads up to count bytes in pieces of at most BufSize, and stops early when Read returns
        /// 0. The result can therefore be shorter than count. count 0 gives an empty array, and
        /// both callers reject negative counts first. For example, count 100000 uses a 65025-byte
        /// chunk and loops until all the bytes are in.
        /// </summary>
        private static byte[] readBytesChunked(System.IO.BinaryReader reader, int count)
        {
            System.IO.MemoryStream data = new System.IO.MemoryStream();
            byte[] chunk = new byte[Math.Min(count, BufSize)];
            while (count > 0)
            {
                int n = reader.Read(chunk, 0, Math.Min(count, chunk.Length));
                if (n == 0)
                    break;
                data.Write(chunk, 0, n);
                count -= n;
            }
            return data.ToArray();
        }

        /// <summary>
        /// Read a parameter value
        /// </summary>
        /// <param name="id">Parameter or service ID</param>
        /// <param name="subId">Subset parameter ID</param>
        /// <returns>Paramteer value</returns>
        private int oldReadParaStreamSync(
            int DataSet,
            uint id,
            uint subId,
            uint size,
            ref byte[] ba)
        {
            // MonitorStart is paired with MonitorEnd in the finally block. When offline, the
            // method returns 0 with an empty array and sends nothing.
            base.MonitorStart();
            try
            {
                if (Online == false)
                {
                    ba = new byte[0];
                    return 0;
                }
                // Request layout: magic, format 1, DataSet, id, subId, and size as UInt16, 22
                // bytes in all. Convert.ToUInt16 throws OverflowException for size above 65535.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(BufSize);
                System.IO.BinaryWriter br = new System.IO.BinaryWriter(ms);

                // the format version
                // Format version 1
                br.Write(MAGIC_NO);

                br.Write(1);
                br.Write(BitConverter.GetBytes(DataSet), 0, BitConverter.GetBytes(DataSet).Length);
                br.Write(id);
                br.Write(subId);
                br.Write(Convert.ToUInt16(size));

                byte[] buf;
                buf = ms.ToArray();
                netStream.Write(buf, 0, buf.Length);
                netStream.Flush();

                System.Threading.Thread.SpinWait(20);

                // One deadline covers the whole reply. Each wait below only checks that some byte
                // is available before the next field is read. A field that arrives only in part
                // then blocks on the stream's read timeout.
                TimeOutSpan time = new TimeOutSpan(
                    TIMEOUT_Read_Write_Service);
                while (netStream.DataAvailable == false)
                {
                    if (time.Elapsed)
                        // End if
                    {
                        throw new belsaBexException(
                            Interfaces.ExceptionClassification.Communication,
                            Errors.ReceiveTimeOut,
                            this,
                            AServiceCom.ServiceId.GetPara_AP.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
                        // End throw exception
                    }
                    // End timeout
                }
                System.IO.BinaryReader recv = new System.IO.BinaryReader(netStream);

                uint MagicNumber = recv.ReadUInt32();

                while (netStream.DataAvailable == false)
                {
                    if (time.Elapsed)
                        // End if
                    {
                        throw new belsaBexException(
                            Interfaces.ExceptionClassification.Communication,
                            Errors.ReceiveTimeOut,
                            this,
                            AServiceCom.ServiceId.GetPara_AP.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
                        // End throw exception
                    }
                    // End timeout
                }
                int format = recv.ReadInt32();
                while (netStream.DataAvailable == false)
                {
                    if (time.Elapsed)
                        // End if
                    {
                        throw new belsaBexException(
                            Interfaces.ExceptionClassification.Communication,
                            Errors.ReceiveTimeOut,
                            this,
                            AServiceCom.ServiceId.GetPara_AP.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
                        // End throw exception
                    }
                    // End timeout
                }
                int tofId = recv.ReadInt32();

                while (netStream.DataAvailable == false)
                {
                    if (time.Elapsed)
                        // End if
                    {
                        throw new belsaBexException(
                            Interfaces.ExceptionClassification.Communication,
                            Errors.ReceiveTimeOut,
                            this,
                            AServiceCom.ServiceId.GetPara_AP.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
                        // End throw exception
                    }
                    // End timeout
                }
                uint pid = recv.ReadUInt32();

                while (netStream.DataAvailable == false)
                {
                    if (time.Elapsed)
                        // End if
                    {
                        throw new belsaBexException(
                            Interfaces.ExceptionClassification.Communication,
                            Errors.ReceiveTimeOut,
                            this,
                            AServiceCom.ServiceId.GetPara_AP.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
                        // End throw exception
                    }
                    // End timeout
                }
                uint subId2 = recv.ReadUInt32();
                // The reply must echo the magic, format 1, the data set, the id and the sub id of
                // this request. Anything else is InvalidReplyData.
                if (
                    MagicNumber != MAGIC_NO ||
                    format != 1 ||
                    tofId != DataSet ||
                    pid != id ||
                    subId2 != subId)
                // End if
                {
                    throw new belsaBexException(
                        Interfaces.ExceptionClassification.Communication,
                        Errors.InvalidReplyData,
                        this, AServiceCom.ServiceId.GetPara_AP.ToString());

                    // End throw exception
                }
                // The size returned to the caller is taken from the reply, not from the size
                // requested.
                int size1 = Convert.ToInt32(recv.ReadUInt16());
                try
                {
                    // A failure to read this reserved field is ignored, and the next read
                    // continues from wherever the stream stands.
                    uint rsv = recv.ReadUInt16();
                }
                catch { }
                // The status int that follows is passed to PARV_Exception together with the id
                // text.
                PARV_Exception(recv.ReadInt32(), "id = " + id.ToString() + ", sub id = " + subId.ToString());

                // valueCrc is used as the byte count of the value that follows. Counts above
                // int.MaxValue are rejected, so the conversion and the chunked read stay in range.
                uint valueCrc = recv.ReadUInt32();
                if (valueCrc > int.MaxValue)
                {
                    throw new belsaBexException(
                        Interfaces.ExceptionClassification.Communication,
                        Errors.InvalidReplyData,
                        this, AServiceCom.ServiceId.GetPara_AP.ToString());
                }
                if (valueCrc != 0)
                {
                    ba = readBytesChunked(recv, Convert.ToInt32(valueCrc));
                }
                else
                {
                    ba = new byte[0];
                }

                return size1;
            }
            finally
            {


                base.MonitorEnd();
            }
        }
        /// <summary>
        /// Write a parameter value without confirm
        /// </summary>
        /// <param name="id">Parameter or service ID</param>
        /// <param name="subId">Subset parameter ID</param>
        /// <param name="value">Value to write</param>
        private void oldWriteParaStreamSync(
            int DataSet,
            uint id,
            uint subId,
            byte[] ba)
        {
            // Request layout: magic, format 2, DataSet, id, subId, then the value bytes. When
            // offline, it returns without sending. The reply must echo those header fields, and
            // its trailing status int goes to PARV_Exception.
            base.MonitorStart();
            try
            {
                if (Online == false)
                {
                    return;
                }
                System.IO.MemoryStream ms = new System.IO.MemoryStream(BufSize);
                System.IO.BinaryWriter br = new System.IO.BinaryWriter(ms);

                br.Write(MAGIC_NO);

                // the format version
                br.Write(2);

                br.Write(DataSet);
                br.Write(id);
                br.Write(subId);
                // In this format no length field comes before the value bytes.
                br.Write(ba);

                byte[] buf;
                buf = ms.ToArray();
                netStream.Write(buf, 0, buf.Length);

                // Only the arrival of the first reply byte is bounded by this timeout. The field
                // reads after it rely on the stream's read timeout.
                TimeOutSpan time = new TimeOutSpan(
                    TIMEOUT_Read_Write_Service);
                while (netStream.DataAvailable == false)
                {
                    if (time.Elapsed)
                        // End if
                    {
                        throw new belsaBexException(
                            Interfaces.ExceptionClassification.Communication,
                            Errors.ReceiveTimeOut,
                            this,
                            AServiceCom.ServiceId.SetPara_AP.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
                        // End throw exception
                    }
                    // End timeout
                }
                System.IO.BinaryReader recv = new System.IO.BinaryReader(netStream);

                uint MagicNumber = recv.ReadUInt32();

                int format = recv.ReadInt32();
                int tofId = recv.ReadInt32();
                uint pid = recv.ReadUInt32();
                uint subId2 = recv.ReadUInt32();
                if (
                    MagicNumber != MAGIC_NO ||
                    format != 2 ||
                    tofId != DataSet ||
                    pid != id ||
                    subId2 != subId)
                // End if
                {
                    throw new belsaBexException(
                        Interfaces.ExceptionClassification.Communication,
                        Errors.InvalidReplyData,
                        this, AServiceCom.ServiceId.SetPara_AP.ToString());
                    // End throw exception
                }
                PARV_Exception(recv.ReadInt32(), "id = " + id.ToString() + ", sub id = " + subId.ToString());
            }
            finally
            {
                base.MonitorEnd();
            }
            // End oldWriteParaStreamSync
        }

        /// <summary>
        /// Sends the same format 2 frame as oldWriteParaStreamSync but reads no reply, so any reply
        /// bytes the device does send stay in the stream for the next read.
        /// </summary>
        private void oldBroadCastWriteParaStreamSync(
            int DataSet,
            uint id,
            uint subId,
            byte[] ba)
        {
            base.MonitorStart();
            try
            {
                if (Online == false)
                {
                    return;
                }
                System.IO.MemoryStream ms = new System.IO.MemoryStream(BufSize);
                System.IO.BinaryWriter br = new System.IO.BinaryWriter(ms);

                br.Write(MAGIC_NO);

                // the format version
                br.Write(2);

                br.Write(DataSet);
                br.Write(id);
                br.Write(subId);
                br.Write(ba);

                byte[] buf;
                buf = ms.ToArray();
                netStream.Write(buf, 0, buf.Length);
            }
            finally
            {
                base.MonitorEnd();
            }
            // End oldBroadCastWriteParaStreamSync
        }
        #endregion
    }
    #endregion
}
