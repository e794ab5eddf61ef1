/*
 * Exchanges framed service telegrams with a device over a TCP socket. Setting Online to true pings
 * the address, refuses the machine's own address, then opens a TcpClient whose stream is shared by
 * the send and receive methods and by Close. SendServiceSynchron writes one telegram: sync word,
 * channel id, service id, length, header CRC, data CRC and payload. ReceiveServiceSynchron waits
 * for data, scans for the sync word, checks the id and both CRCs and returns the payload. Device
 * text is read with ReadParaStream and cached in deviceName.
 */
using System;
using System.Linq;
using System.IO;
using System.Threading;
using System.Net;
using System.Xml.Serialization;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.SOCKernel.Properties;
using Crc32 = Vendor.DriveServiceTool.belsabex.Crc32;

namespace Vendor.DriveServiceTool.SOCKernel
{
    /// <summary>
    /// The traffic counters monTx, monRx, monRxOut and monDataIn come from the base class and are
    /// raised as bytes pass. SequentialServiceProcessing is set to true by every constructor except
    /// the one that adopts an existing stream.
    /// </summary>
    public class x2TcpIpChannel : x2Channel, IATCPCom
    {
        /// <summary>
        /// Used both as the TcpClient send and receive buffer size in open and as the largest chunk
        /// readServiceData asks for in one Read.
        /// </summary>
        protected const int BufSize = 65025;			// has to be an even number in WINDOWS
        /// <summary>
        /// Sync word that starts every telegram. BinaryWriter emits it little-endian, and the
        /// receive loop reassembles it in that order.
        /// </summary>
        protected const UInt32 MAGIC_NO = 0xA012340A;

        /// <summary>
        /// Result of the last wait measurement. It is true when the previous wait for incoming data
        /// lasted longer than overRunThreshold_ms, and it switches later waits from spinning to 1
        /// ms sleeps.
        /// </summary>
        private bool overrun = false;
        /// <summary>
        /// Counts down once per wait iteration while reduceCPUload is set. When it is no longer
        /// positive, the loop takes the spin path and reloads it, so at most 29 sleeps occur
        /// between two spins.
        /// </summary>
        private int testCounter = 0;		
        private const int testCounterReload = 30;		// the check of overrun is executed every 30th times only

        /// <summary>
        /// Starts at 20 ms. The sleep path overwrites it with the elapsed time of the current wait,
        /// and resets it to 20 only when that elapsed time is zero.
        /// </summary>
        private int overRunThreshold_ms = 20;			// peak value after measurements

        /// <summary>
        /// Error codes handed to belsaBexException: InvalidReplyData for a reply with a wrong
        /// channel id, ReceiveTimeOut for every receive failure, and GoingOnlineFailed for failed
        /// pings and failed opens.
        /// </summary>
        protected enum Errors
        {
            InvalidReplyData,
            ReceiveTimeOut,
            GoingOnlineFailed
        }

        [NonSerialized]
        protected NetworkStream netStream;
        [NonSerialized]
        protected TcpClient client;

        /// <summary>
        /// Default port, which the parameterised constructors overwrite through Port.
        /// </summary>
        protected int port = 2317;
        private string deviceName;

        /// <summary>
        /// Stores the value in Max_ParaAccess_TimeOut and, when a stream already exists, applies it
        /// to both its read and write timeouts. open sets the stream timeouts from
        /// TIMEOUT_Read_Write_Service instead, so a value set before connecting only reaches
        /// Max_ParaAccess_TimeOut.
        /// </summary>
        [XmlIgnore]
        public virtual int Timeout
        {
            get { return Max_ParaAccess_TimeOut; }
            set
            {
                Max_ParaAccess_TimeOut = value;
                if ((netStream != null) && (netStream.CanTimeout))
                {
                    netStream.ReadTimeout = netStream.WriteTimeout = value;
                }
            }
        }
        #region constructors
        /// <summary>
        /// Leaves the channel unconnected; nothing is opened until Online is set to true.
        /// </summary>
        public x2TcpIpChannel() : base()
        {
            overRunThreshold_ms = 20;
            port = 2317;
            SequentialServiceProcessing = true;
            netStream = null;
            client = null;
            // This goes through the overridden setter. With client and netStream null the getter
            // already reports false, so the setter returns at once.
            Online = false;
        }
        /// <summary>
        /// Assigning Online with online true runs the full go-online path from inside the
        /// constructor. That path is ping and connect, and it ends in an exception or, for optional
        /// channels, in a silent stay-offline.
        /// </summary>
        public x2TcpIpChannel(String NodeAddress, int port, bool online)
            : base(NodeAddress)
        {
            SequentialServiceProcessing = true;
            Port = port;
            netStream = null;
            client = null;
            Online = online;
        }
        /// <summary>
        /// Defaults to online, so this overload tries to connect at once.
        /// </summary>
        public x2TcpIpChannel(String NodeAddress, int port)
            : this(NodeAddress, port, true)
        {
        }
        /// <summary>
        /// Adopts an existing stream and client. Assigning base.Online bypasses the overridden
        /// setter, so no ping or connect takes place.
        /// </summary>
        public x2TcpIpChannel(String NodeAddress, int port, NetworkStream netStream, TcpClient client, bool online)
            : base(NodeAddress)
        {
            Port = port;
            this.netStream = netStream;
            this.client = client;
            base.Online = online;
        }
        #endregion constructors


        #region Communication functions
        public override void ResetFaultyIoStream()
        {
            // ignore ! A Reset of the IP connection would be helpful, but is not possible.
        }
        /// <summary>
        /// Builds the whole telegram in memory and sends it with one Write call. Data must not be
        /// null, since its Length is read.
        /// </summary>
        public override void SendServiceSynchron(ServiceId Service, byte[] Data)
        {
            MemoryStream streamData = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(streamData);
            try
            {
                writer.Write(MAGIC_NO);
                writer.Write(Id);
                writer.Write((UInt32)Service);
                writer.Write(Convert.ToUInt32(Data.Length));
                // At this point streamData holds only the header fields written so far, so this
                // CRC covers exactly those bytes. ReceiveServiceSynchron rebuilds the same bytes
                // to check it.
                writer.Write(Crc32.Build(streamData.ToArray()));
                writer.Write(Crc32.Build(Data));
                writer.Write(Data);
                byte[] telegram = streamData.ToArray();
                netStream.Write(telegram, 0, telegram.Length);
                // monTx counts the full telegram, header included.
                monTx += telegram.Length;
                netStream.Flush();
            }
            finally
            {
                // Closing the writer also closes the MemoryStream it wraps.
                writer.Close();
            }
        }
        /// <summary>
        /// Blocks until one complete telegram has been read or the time runs out. The wait loop
        /// shrinks generalTimeOut to the remaining time, and that remainder becomes both the stream
        /// read timeout and the limit for finding the sync word. Every failure, including CRC and
        /// id errors, leaves as a belsaBexException with Errors.ReceiveTimeOut wrapping the
        /// original.
        /// </summary>
        public override ServiceId ReceiveServiceSynchron(out byte[] serviceData, TimeSpan generalTimeOut)
        {
            DateTime genTimeOut = DateTime.Now + generalTimeOut;
            // Start of this call, against which the wait measurement and overrun are taken.
            DateTime sleepTimer = DateTime.Now;
            bool doFastSleep = true;

            // wait until data are coming in
            while (!netStream.DataAvailable)
            {
                // error cases (time out)
                if (System.DateTime.Now > genTimeOut)
                    throw new Exception("Synchronous service receive access time out. No incomming data available");

                generalTimeOut = genTimeOut - System.DateTime.Now;

                // wait a while to reduce CPU load. Do this in  stages in debug mode a larger amount (to avoid screen flicking)
                // in normal case increasing of the waiting loop based on past measures (testCounter)
                if (this.reduceCPUload)
                {
                    // Sleep path, taken only while the previous call reported overrun and
                    // testCounter has not run out. After a 1 ms sleep, the elapsed time since the
                    // call began is stored as the threshold. Any nonzero value continues the loop
                    // without spinning, so the counter keeps falling toward the next spin.
                    if (--testCounter > 0 && overrun)
                    {
                        doFastSleep = false;
                        Thread.Sleep(1);	// 1ms
                        // prepare for measurement on next turn
                        overRunThreshold_ms = (int)(DateTime.Now - sleepTimer).TotalMilliseconds;
                        // whem length of wait is 0 go to SpinWait
                        if (overRunThreshold_ms > 0)
                            continue;
                        // okay, SpinWait is best here
                        overRunThreshold_ms = 20;
                    }
                }
                // Spin path, reached when reduceCPUload is off, when overrun is false, or when the
                // counter has run out. It marks the wait as measurable through doFastSleep.
                testCounter = testCounterReload;        // the check of overrun is executed every 30th times only
                doFastSleep = true;
                Thread.SpinWait(20);		// typical running time is roundabout 4ms or less
            }
            // prepare for measurement on next turn
            if (doFastSleep)
            {
                // overrun is re-measured only when the loop ended on the spin path or did not run
                // at all, and its value steers the next call's waiting.
                overrun = ((int)(DateTime.Now - sleepTimer).TotalMilliseconds) > overRunThreshold_ms;
            }
            // make data accessable
            DateTime receiveStartTime = DateTime.Now;
            // The reader wraps netStream directly. The header bytes read here are copied into
            // telegramStream so that the header CRC can be rebuilt from them.
            BinaryReader reader = new BinaryReader(netStream);
            MemoryStream telegramStream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(telegramStream);
            try
            {
                reader.BaseStream.ReadTimeout = Convert.ToInt32(generalTimeOut.TotalMilliseconds);
                // wait for 4-Bytes-long Start sequence
                UInt32 headerBitSequence = 0;
                // Each byte is shifted in from the top, so after four bytes the first one sits in
                // the low byte, matching the order SendServiceSynchron wrote. A read error is
                // swallowed and the search resumes with the bytes gathered so far. This goes on
                // unless the channel went offline or the remaining time has passed.
                while (headerBitSequence != MAGIC_NO)
                {
                    try
                    {
                        byte bData = reader.ReadByte();

                        while (headerBitSequence != MAGIC_NO)
                        {
                            headerBitSequence >>= 8;
                            headerBitSequence |= Convert.ToUInt32(bData) << 24;
                            if (headerBitSequence == MAGIC_NO)
                                break;
                            // Every byte that does not complete the sync word counts as skipped,
                            // including the first three bytes of a sync word that is then found.
                            ++monRxOut;
                            bData = reader.ReadByte();
                        }

                    }

                    catch (Exception ex)
                    {
                        if (!Online)
                            throw new Exception("Channel \"" + RootPath + "\" is offline");

                        // Timeout reached
                        if ((DateTime.Now - receiveStartTime) > generalTimeOut)
                            throw new Exception("Synchronous service receive access time out. Cause: " + ex.Message);
                    }
                }
                // Example: a telegram that starts right at the sync word adds 1 for each of its
                // first three bytes and nothing for the fourth, so this leaves zero skipped bytes.
                monRxOut -= 3; // the first 3 bytes of MAGIC_NO were counted as skipped
                writer.Write(MAGIC_NO);

                // A reply for another channel id is rejected before anything more is read from it.
                UInt32 headerChannelId = reader.ReadUInt32();
                if (headerChannelId != (UInt32)Id)
                    throw new belsaBexException(ExceptionClassification.ComError, Errors.InvalidReplyData, this);

                // Writes this channel's own Id, which has just been checked equal to the received
                // value.
                writer.Write(Id);

                UInt32 headerServiceId = reader.ReadUInt32();
                writer.Write(headerServiceId);

                Int32 headerDataSize = reader.ReadInt32();
                writer.Write(headerDataSize);

                UInt32 headerCRC_32 = reader.ReadUInt32();

                // 4 counts the header CRC field; telegramStream.Length is the sync word, ids and
                // size copied so far.
                monRx += 4 + telegramStream.Length; // header + Header_Stream;

                if (Crc32.Build(telegramStream.ToArray()) != headerCRC_32)
                {
                    throw new belsaBexException(ExceptionClassification.ComError, belsabex.baseChannel.Errors.DataCorrupted, this);
                }

                UInt32 dataCRC = reader.ReadUInt32();

                // A negative size is rejected after the header CRC has passed and before any
                // buffer for the payload is allocated.
                if (headerDataSize < 0)
                {
                    throw new belsaBexException(ExceptionClassification.ComError, belsabex.baseChannel.Errors.DataCorrupted, this);
                }

                // Reads the payload in chunks. If the stream ends early, the array is shorter than
                // headerDataSize.
                serviceData = readServiceData(reader, headerDataSize);
                // 4 counts the data CRC field read above.
                monRx += 4 + serviceData.Length;

                UInt32 newDataCRC = Crc32.Build(serviceData);
                if (dataCRC != newDataCRC)
                {
                    throw new belsaBexException(ExceptionClassification.ComError, belsabex.baseChannel.Errors.DataCorrupted, this);
                }

                monDataIn += serviceData.Length;
                // Enum.ToObject accepts any numeric value, so a service id with no matching
                // ServiceId member is returned as it is.
                return (ServiceId)Enum.ToObject(typeof(ServiceId), headerServiceId);
            }
            catch (Exception ex)
            {
                // UpgradeExceptionClassToCommError picks the classification from the caught
                // exception, and the original is kept as the inner exception.
                throw new belsaBexException(belsabex.baseChannel.UpgradeExceptionClassToCommError(ex), Errors.ReceiveTimeOut, this, ex);
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// Reads count bytes unless Read returns 0. Example: count 100000 gives a 65025-byte chunk,
        /// a first read of up to 65025 bytes, then requests for the remaining 34975. A count of 0
        /// allocates an empty chunk and returns an empty array without reading.
        /// </summary>
        private static byte[] readServiceData(BinaryReader reader, int count)
        {
            MemoryStream result = new MemoryStream();
            byte[] chunk = new byte[Math.Min(count, BufSize)];
            while (result.Length < count)
            {
                int read = reader.Read(chunk, 0, (int)Math.Min(chunk.Length, count - result.Length));
                if (read == 0)
                    break;
                result.Write(chunk, 0, read);
            }
            return result.ToArray();
        }
        #endregion Communication functions



    	/// <summary>
    	/// Port to be used by the Channel
    	/// </summary>
    	public int Port
    	{
            get { return port; }
            set { port = value; }
    	}

        /// <summary>
        /// Parses TextId on every get, so a TextId that is not an IP literal makes the getter throw
        /// FormatException.
        /// </summary>
        public IPAddress IP
        {
            get { return IPAddress.Parse(this.TextId); }
            set { TextId = value.ToString(); }
        }

        /// <summary>
        /// Builds a new ATcpConnection from the current port, stream, client and online state on
        /// each access.
        /// </summary>
        public ITcpConnection Connection
        {
            get { return new ATcpConnection(Port, netStream, client, Online); }
        }


    	#region ICom Members

    	public ICom Com
    	{
    		get { return this; }
    	}

    	#endregion

        /// <summary>
        /// Connect sequence: abort check, then Ping, which throws on an unreachable or local
        /// address, then a TcpClient with enlarged buffers. If Connect fails, the client is closed
        /// and nulled before rethrowing, so Online still reads false.
        /// </summary>
        protected void open()
        {
            if (scanAborted)
                throw new Exception("Scan aborted");

            Ping();
            client = new TcpClient();
            client.ReceiveBufferSize = BufSize;
            client.SendBufferSize = BufSize;		// without the benefit of this enlargement the drive CPU will be overload
            try
            {
                client.Connect(TextId, Port);
            }
            catch
            {
                client.Close();
                client = null;
                throw;
            }
            netStream = client.GetStream();
            BService.Instance.MessageCollection.AddLog("Socket opened",this);
            // Stream timeouts come from TIMEOUT_Read_Write_Service, not from Timeout.
            netStream.ReadTimeout = TIMEOUT_Read_Write_Service;
            netStream.WriteTimeout = TIMEOUT_Read_Write_Service;
        }

        /// <summary>
        /// Retries once when the first ping reports a non-success status, and a second failure
        /// propagates. The local-address check throws a plain Exception, which is not retried.
        /// </summary>
        public override void Ping()
        {
            try
            {
                singlePing();
            }
            catch (belsaBexException)
            {
                singlePing();
            }
        }

        private void singlePing()
        {
            PingReply reply;
            using (Ping pingSender = new Ping())
            {
                reply = pingSender.Send(IPAddress.Parse(TextId));
            }

           if (reply.Status != IPStatus.Success)
           {
                BService.Instance.MessageCollection.AddLog("Ping failed", reply.Status.ToString(), this.TextId);
                throw new belsaBexException(ExceptionClassification.NoConnection, Errors.GoingOnlineFailed, this, reply.Status.ToString());
            }

            //test if my local IP address is assigned
            bool localAddress = false;
            // Only the first unicast address of each interface is compared, both as a string and
            // as a parsed IPAddress. An error for one interface is ignored so the scan goes on.
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                try
                {
                    if (ni.GetIPProperties().UnicastAddresses.Count > 0)
                    {
                        if (
                            (this.textId == ni.GetIPProperties().UnicastAddresses[0].Address.ToString()) ||
                            ((IPAddress.Parse(this.textId).Equals(IPAddress.Parse(ni.GetIPProperties().UnicastAddresses[0].Address.ToString()))))
                            )
                        {
                            localAddress = true;
                        }
                    }
                }
                catch
                {
                }
            }
            // A target that answers but is one of this machine's own addresses is refused.
            if (localAddress)
            {
                BService.Instance.MessageCollection.AddLog("Ping failed", "Local network address", this.TextId);
                throw new Exception("No access to network address");
            }

           BService.Instance.MessageCollection.AddLog("Ping OK", this);
        }

        /// <summary>
        /// Reads the same parameter as DeviceInfo and stores its text in deviceName, without
        /// checking the ReadParaStream result.
        /// </summary>
        public void PingCommunication()
        {
            Ping();

                byte[] readData = null;

                ReadParaStream(-1, 2, 0, 1, ref readData);

                // Example: readData {0x41, 0x42, 0x00, 0x43} stops at index 2 and yields "AB".
                // Without a zero byte, index ends at readData.Length and every byte is used.
                char[] textPart = new char[readData.Length + 1];

                int index;
                for (index = 0; index < readData.Length; ++index)
                {
                    textPart[index] = Convert.ToChar(readData[index]);
                    if (readData[index] == 0)
                        break;
                }

                textPart[readData.Length] = '\0';
                //convert to normal string
                deviceName = new string(textPart, 0, index);
        }

        /// <summary>
        /// Reports true only when client, netStream and base.Online are all set.
        /// </summary>
        [XmlIgnore]
        public override bool Online
        {
            get
            {
                return ((client != null) && (netStream != null) && (base.Online == true));
            }
            set
            {
                // no status change? nothing to do!
                if (value == Online)
                {
                    return;
                }

                if (value == true)
                {
                    // parent object offline?  fail!
                    if ((Parent != null) && (Parent.Online == false))
                    {
                        // exception to sensor:
                        // as long as the cause seems not correlate with parent object switching to online is allowed.
                        // Important in case of "Simulator", because the "Simulator" action "Set to online" involves
                        // close and open the x2_programming channel in some cases. With this procedure channel will
                        // stay offline and Setting to Online of children has to fail, because x2_programming could
                        // fail by previous response service on another (already down) connection and will never recover.
                        if (!Parent.GoOnlineWithoutChild(this))
                        {
                            return; // stay offline but without error exception
                        }
                    }

                    // open com-port if offline
                    if (Online == false)
                    {
                        try
                        {
                            open();
                        }
                        catch (Exception ex)
                        {
                            // for TCP-IP Channel only:
                            //
                            //    automatic scan: assume there is no connection at port, no sensor is installed and stay offline
                            if (IsOptional == true)
                            {
                                // Optional channels absorb the open failure: Close resets
                                // everything and the channel stays offline without an exception.
                                Close();
                                return; // stay offline but without error exception
                            }

                            throw new belsaBexException(
                                belsabex.baseChannel.UpgradeExceptionClassToCommError(ex), Errors.GoingOnlineFailed,
                                this, ex.ToString(), ex);
                        }
                    }

                    // Reached only after open returned without error, or after the parent allowed
                    // the child to go online on its own.
                    base.Online = value;
                }
                else
                {
                    // base.Online is cleared before the socket is closed, so Online reads false
                    // even if Close fails.
                    base.Online = value;
                    Close();
                }
            }
        }

        /// <summary>
        /// Acts only when netStream is set. It closes the client, then the stream, and nulls both
        /// so Online reads false.
        /// </summary>
        void close()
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

        public void CloseWithoutConnection()
        {
            try
            {
                base.Close();
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(ex);
            }
        }

        /// <summary>
        /// base.Close is called here and again inside CloseWithoutConnection. Errors from both are
        /// logged instead of thrown, so a failing base.Close does not keep close from running.
        /// </summary>
        public override void Close()
        {
            try
            {
                base.Close();
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(ex);
            }

            CloseWithoutConnection();
            close();
        }

    	public override string DeviceInfo
        {
            get
            {
				try
                {
    	            // The name is cached after the first read that returns 1; otherwise it stays
    	            // null and is read again on the next access. Any exception falls back to
    	            // base.DeviceInfo.
    	            if (deviceName == null)
                    {
                        byte[] readData = null;
                        if (ReadParaStream(-1, 2, 0, 1, ref readData) == 1)
                        {
                            // convert to ASCII
                            char[] textPart = new char[readData.Length + 1];
                            int index;
                            for (index = 0; index < readData.Length; ++index)
                            {
                                // Same byte-to-text conversion as in PingCommunication, stopping
                                // at the first zero byte.
                                textPart[index] = Convert.ToChar(readData[index]);
                                if (readData[index] == 0)
                                    break;
                            }
                            textPart[readData.Length] = '\0';
                            //convert to normal string
                            deviceName = new string(textPart, 0, index);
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

        [XmlIgnore]
        public override string Introduction
        {
            // The getter always returns the resource text, and the setter only forwards to the
            // base property.
            get { return Resources.TCP_IP_channel_Introduction; }
            set { base.Introduction = value; }
        }

        public override string SupportedDeviceFamilyName
        {
            get { return "ServoOne CM"; }
        }
	}
}
