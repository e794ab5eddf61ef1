/*
 * Provides the TCP transport for a belsabex channel. The Online setter drives the connection life
 * cycle: it pings the node, opens a TcpClient to the address held in TextId and Port, and tears
 * the connection down through Close. The client and stream properties push the parameter-access
 * time-out onto each new socket, and a later change to that time-out updates a live stream.
 * DeviceInfo reads the device name once over the parameter stream and caches it. PingCommunication
 * falls back to a device type ID when that read throws.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// Encapsulates components for TCP communication channel
    /// </summary>
    /// <remarks>
    /// As TCP/IP communication depends on a client server resource
    /// This class does not offer the complete functionality of a communication channel. 
    /// Inherited classes are needed to implement a communication channel for a specific client
    /// or server
    /// Client : see class
    /// Server : currently not available
    /// </remarks>
    public class TcpBaseChannel : belsaBexChannel, IATCPCom, IAIPCom, IIPCom, IIPInfo, ITCPCom
    {



        /// <summary>
        /// Error codes passed to belsaBexException when a reply, a receive or going online fails.
        /// </summary>
        protected enum Errors
        {
            InvalidReplyData,
            ReceiveTimeOut,
            GoingOnlineFailed
        }


        /// <summary>
        /// Only for subseqently TcpIp serials implementation
        /// </summary>
        [XmlIgnore]
        public override int ParaAccess_TimeOut
        {
            get { return base.ParaAccess_TimeOut; }
            set
            {
                base.ParaAccess_TimeOut = value;
                // Only a live stream that supports time-outs is updated here; otherwise the value
                // waits for the next stream assignment, whose setter applies it.
                if (netStream != null) 
                    if (netStream.CanTimeout)
                    {
                        netStream.ReadTimeout = netStream.WriteTimeout = value;
                    }
            }
        }

        /// <summary>The parameter access time-out (IIPInfo).</summary>
        [XmlIgnore]
        public virtual int Timeout { get { return ParaAccess_TimeOut; } set { ParaAccess_TimeOut = value; } }

        /// <summary>
        /// Constructor
        /// </summary>
        public TcpBaseChannel()
        {
            // 2317 is the default port, matching the DefaultValue on Port.
            Port = 2317;
            PingName_ParaID = 2;
            SequentialServiceProcessing = true;
            // Assigning false runs the Online setter's going-offline branch; with no socket open,
            // the close step has nothing to release.
            Online = false;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="NodeAddress"> IP address of channel</param>
        /// <param name="port"> Port number </param>
        public TcpBaseChannel(string NodeAddress, int port)
            : this(NodeAddress, port, true)
        {
        }

        /// <summary>
        /// Same setup as the default constructor, but the given port replaces the default. Passing
        /// true (the two-argument overload does) runs the Online setter, so construction may try to
        /// connect and throw.
        /// </summary>
        public TcpBaseChannel(string NodeAddress, int port, bool online)
            : base(NodeAddress)
        {
            Port = 2317;
            PingName_ParaID = 2;
            SequentialServiceProcessing = true;

            Port = port;
            Online = online;
        }

        private NetworkStream _netStream;

        private TcpClient _client;
        protected int port = 2317;

        protected const uint MAGIC_NO = 0xA012340A;
        /// <summary>
        /// Parameter ID which, together with PingName_SubID, DeviceInfo reads to obtain the device
        /// name.
        /// </summary>
        protected uint PingName_ParaID = 2;
        protected uint PingName_SubID;
        protected const int PING_TIMEOUT = 500;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="NodeAddress"> IP address of channel</param>
        /// <param name="port"> Port number </param>
        /// <param name="client"> Established TCP client</param>
        public TcpBaseChannel(
            string NodeAddress,
            int port,
            NetworkStream netStream,
            TcpClient client,
            bool online)
            : base(NodeAddress)
        {
            Port = port;
            // Adopts an existing connection; the stream and client setters apply the current
            // time-out to it.
            this.netStream = netStream;
            this.client = client;
            // Sets the base flag directly, so the Online override does not ping or open a new
            // socket.
            base.Online = online;
        }


        /// <summary>
        /// Used as both the receive and send buffer size of each client opened by open().
        /// </summary>
        protected const int BufSize = 65025;


        protected NetworkStream netStream
        {
            get { return _netStream; }
            set
            {
                _netStream = value;
                if (_netStream != null)
                {
                    // Each newly assigned stream takes ParaAccess_TimeOut for both reads and
                    // writes.
                    _netStream.ReadTimeout = _netStream.WriteTimeout = ParaAccess_TimeOut;

                }
            }
        }

        protected TcpClient client
        {
            get { return _client; }
            set
            {
                _client = value;
                if (_client != null)
                {
                    _client.ReceiveTimeout = _client.SendTimeout = ParaAccess_TimeOut;
                }
            }
        }

        [DefaultValue(2317)]
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        [XmlIgnore]
        public IPAddress IP
        {
            // Parses TextId on every access; a TextId that is not an IP address string makes
            // IPAddress.Parse throw FormatException.
            get { return IPAddress.Parse(TextId); }
            set { TextId = value.ToString(); }
        }


        #region access

        public ICom Com
        {
            get { return this; }
        }

        protected void open()
        {
            // Checked first so that an aborted scan stops before any ping or connect attempt.
            if (scanAborted) throw new Exception("Scan aborted");

            // Throws when the node does not answer, so no TcpClient is created for an unreachable
            // address.
            Ping();

            client = new TcpClient();
            client.ReceiveBufferSize = BufSize;
            client.SendBufferSize = BufSize;
            try
            {
                // On failure the half-built client is closed and cleared before the exception
                // propagates, leaving Online false.
                client.Connect(TextId, Port);
            }
            catch
            {
                client.Close();
                client = null;
                throw;
            }
            // The netStream setter already applies the time-outs; the two assignments below set
            // the same value again.
            netStream = client.GetStream();

            BService.Instance.MessageCollection.AddLog("Socket opened", this);
            netStream.ReadTimeout = ParaAccess_TimeOut;
            netStream.WriteTimeout = ParaAccess_TimeOut;
        }


        public override void ResetFaultyIoStream()
        {
        }


        /** If there is a reply from current IP then the IP is valid*/
        public override void Ping()
        {
            try
            {
                // One ping attempt; a true result means the node answered.
                if (AIPComManager.BasePing(IP,1))
                    return;
            }
            catch (Exception e)
            { 
                BService.Instance.MessageCollection.AddWarning(e.Message, this); 
            }

            // Reached on a false ping result or after a logged exception, so every failure
            // surfaces as the same going-online error.
            throw new belsaBexException(ExceptionClassification.Communication, Errors.GoingOnlineFailed, this);
        }


        public void PingCommunication()
        {
            Ping();
            try
            {
                // Reading DeviceInfo reads and caches the name; the local itself is not used.
                string drvName = DeviceInfo;
            }
            
            catch
            {
                // If reading the name throws, the device type ID becomes the cached name.
                deviceName = GetDeviceTypeID(1).ToString();

            }
        }


        [XmlIgnore]
        public override bool Online
        {
            set
            {
                if (value)
                {
                    // An offline parent is asked to go online without this child; if it refuses,
                    // the request ends silently and the channel stays offline.
                    if (Parent != null)
                    {
                        if (!Parent.Online)
                            if (!Parent.GoOnlineWithoutChild(this))
                                return;
                    }
                    if (!Online)
                    {
                        try
                        {
                            open();
                        }
                        catch (Exception ex)
                        {
                            if (client != null)
                                client.Close();
                            client = null;
                            netStream = null;
                            // Optional channels swallow the failure and stay offline. IException
                            // errors pass through unchanged, and anything else is wrapped as
                            // GoingOnlineFailed.
                            if (IsOptional)
                                return;
                            if (ex is IException)
                                throw;
                            throw new belsaBexException(ExceptionClassification.Application, Errors.GoingOnlineFailed, this, ex.ToString());
                        }
                    }
                    base.Online = value;
                    // If the base class did not accept the online state, the freshly opened socket
                    // is released.
                    if (!base.Online)
                        Close();
                }
                else
                {
                    try
                    {
                        base.Online = value;
                    }
                    finally
                    {
                        // The socket is closed even when the base class throws while going
                        // offline.
                        Close();
                    }
                }

            }
            // Reports online only while both socket objects exist and the base flag is set, so a
            // closed socket reads as offline.
            get { return client != null && netStream != null && base.Online; }
        }

        public ITcpConnection Connection
        {
            // Each access builds a new connection object from the current port, stream, client and
            // state.
            get { return new ATcpConnection(Port, netStream, client, Online); }
        }

        void close()
        {
            // Guarded by the stream alone, so a client without a stream is left untouched here.
            if (netStream != null)
            {
                if (client != null)
                    client.Close();
                if (netStream != null)
                    netStream.Close();
                BService.Instance.MessageCollection.AddLog("Socket closed", this);
                netStream = null;
                client = null;
            }
        }

        public void CloseWithoutConnection()
        {
            // Shuts down the base channel only; the TCP socket stays open, and errors are logged
            // instead of thrown.
            try { base.Close(); }
            catch (Exception ex) { BService.Instance.MessageCollection.AddError(ex); }
        }

        public override void Close()
        {
            // Base errors are logged so that close() always runs afterwards.
            try { base.Close(); }
            catch (Exception ex) { BService.Instance.MessageCollection.AddError(ex); }
            close();
        }

        string deviceName;

        /// <summary>
        /// True device name
        /// </summary>
        public override string DeviceInfo
        {
            get
            {
                try
                {
                    // The name is read once and cached; null means no successful read yet.
                    if (deviceName == null)
                    {
                        byte[] arr = null;
                        // Only a return value of 1 counts as success; otherwise the cache stays
                        // null and null is returned.
                        if (ReadParaStream(-1, PingName_ParaID, PingName_SubID, 1, ref arr) == 1)
                        {
                            char[] buff = new char[arr.Length];
                            int len;
                            // Copies bytes up to the first zero, so len is the text length: bytes
                            // 0x41 0x42 0x00 yield len 2 and the name "AB".
                            for (len = 0; len < arr.Length; len++)
                            {
                                buff[len] = Convert.ToChar(arr[len]);
                                if (arr[len] == 0)
                                    break;
                            }
                            if (len < arr.Length)
                                buff[arr.Length - 1] = '\0';
                            deviceName = new string(buff, 0, len);
                        }
                    }
                    return deviceName;
                }
                catch (Exception e)
                {
                    // Any failure falls back to the base class device info, and nothing is cached.
                    return base.DeviceInfo;
                }

            }
        }
        #endregion

        #region properties

        [XmlIgnore]
        public override string Introduction
        {
            set { base.Introduction = value; }
            // The getter always returns the resource text; a value that is set is passed to the
            // base but not read back here.
            get { return Resource1.TCP_IP_channel_Introduction; }
        }



        public override string[] DeviceNameExtension
        {
            get
            {
                string[] n = TextId.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                string[] res = new string[n.Length];
                int j = n.Length - 1;
                int k = 0;
                while (j >= 0)
                {
                    res[j] = n[k];
                    j--;
                    k++;
                }
                return res;
            }
        }

        #endregion
    }

}
