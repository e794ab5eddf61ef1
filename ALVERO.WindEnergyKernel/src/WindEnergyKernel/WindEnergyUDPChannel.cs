/*
 * Reads and writes device parameters over UDP, sending the telegrams built by PacketTransformer to
 * port 11133 at the address held in TextId. Open creates and binds the socket, then reads a state
 * parameter to tell operation mode from bootloader mode; the Online setter drives Open and Close.
 * ReadParaStreamSync and WriteParaStreamSync send one telegram per attempt and make up to five
 * attempts. Between attempts they rebuild the socket or ping the device, and they parse the reply
 * out of the shared _packetBuffer. Open and the two stream methods hold _snycObj while they use
 * the socket and that buffer; CheckAfterWriteCalib and RebindSocket take no lock and are called
 * here from inside them.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.belsabex;
using System.IO;
using System.Diagnostics;
using static Vendor.DriveServiceTool.belsabex.baseChannel;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    [Serializable]
    public class WindEnergyUDPChannel : SB_UdpChannel
    {
        /// <summary>
        /// When a reply starts with this word, the read path stops at once and returns 0. The write
        /// path accepts it only together with an ERROR_RUNNING access code. A write reply with any
        /// other code must start with LC_PARA_DEF.MAGIC_NO.
        /// </summary>
        const uint MAGIC_COMM_CONTROLLER = 0xAAAAAAAA;
        const int SERVER_PORT = 11133;
        /// <summary>
        /// Send and receive timeout in milliseconds for every socket made by Open or RebindSocket.
        /// An attempt that gets no datagram within 5 s counts as one failed attempt.
        /// </summary>
        const int SOCKET_TIMEOUT_MINIMUM = 5000;
        /// <summary>
        /// Size of the shared receive buffer, and so the largest reply datagram that is parsed.
        /// </summary>
        const int COMM_BUFSIZE = 1518;
        /// <summary>
        /// Number of attempts per read or write. The loops post-decrement, so the counter runs 4,
        /// 3, 2, 1, 0 inside the body, and a final test of 0 &gt; 0 leaves it at -1. So -1 means
        /// all five attempts failed, which is what the "connection lost" checks test.
        /// </summary>
        const int COMM_REPEAT_COUNTER = 5;
        Socket _sock;
        /// <summary>
        /// Device endpoint, TextId at SERVER_PORT, rebuilt by Open and RebindSocket.
        /// </summary>
        IPEndPoint _ipEPServer;
        /// <summary>
        /// Starts as the local wildcard endpoint used for Bind. Every ReceiveFrom then overwrites
        /// it with the sender of the datagram.
        /// </summary>
        EndPoint _ipEPClient;
        int _serviceBufferGrossSize = 896;
        string _currentView;
        object _snycObj = new object();
        /// <summary>
        /// Holds the latest received datagram. Read, write and the calibration check all parse it,
        /// so it may only be used while _snycObj is held.
        /// </summary>
        byte[] _packetBuffer = new byte[COMM_BUFSIZE];

        
        /// <summary>
        /// Parameter ids read by Open. The state parameter decides the mode, and the bootloader
        /// info is read only when the state is nonzero.
        /// </summary>
        uint PN_DV_CAL_BootloaderInfo = 625;
        uint PN_LD_PARA_State = 21;

        /// <summary>
        /// Error codes attached to the belsaBexException and AException instances this channel
        /// raises: reads use GeneralParaReadError and writes use GeneralParaWriteError.
        /// </summary>
        protected enum Errors
        {
            UnknownDataType,
            ParaIdentError,
            SubParaIdentError,
            ParaWriteProtection,
            ParaNotPresent,
            ParaIndexError,
            ParaInUse,
            ParaSizeError,
            ParaReadProtection,
            GeneralParaAccessError,
            InvalidValue,
            IsOffline,
            DifferentViewDataTypes,
            InvalidReplyData,
            GeneralParaWriteError,
            GeneralParaReadError,
            InvalidContentChecksum,
            IncompatibleDeviceChange
        }


        #region *** constructtor  ***

        public WindEnergyUDPChannel()
            : base()
        {
        }

        public override IParaDevice CreateParaDeviceFrame(bool silent, uint[] UsedParaIds)
        {
            // Both arguments are ignored; the base is always called with true and null.
            return base.CreateNativeParaDevice(true, null);
        }

        [XmlIgnore]
        public override uint[] DeviceMessageParameterID
        {
            // A new empty array on each call, so no device message parameters are reported.
            get { return new uint[0]; }
        }

        [XmlIgnore]
        public override int ServiceBufferGrossSize
        {
            get
            {
                return this._serviceBufferGrossSize;
            }
            set
            {
                // Zero or negative values are ignored, which keeps the previous size (896 by
                // default).
                if (value > 0)
                    this._serviceBufferGrossSize = value;
            }
        }

        public override IDeviceIdentification DeviceIdentification_Online
        {
            get
            {
                // Each ReadParaStreamSync call replaces buffer with an array sized to that reply,
                // so every reader below wraps only the latest reply. All reads request size 1 and
                // run one after another over the wire.
                byte[] buffer = new byte[1024];
                ReadParaStreamSync(-1, ParaID.DV_DEVICEID, 0, 1, ref buffer);
                BinaryReader br = new BinaryReader(new MemoryStream(buffer));
                // A reply with no payload comes back as a one-byte array, on which ReadUInt32
                // throws EndOfStreamException.
                uint DeviceId = br.ReadUInt32();

                ReadParaStreamSync(-1, ParaID.DV_CAL_ARTICLENO, 0, 1, ref buffer);
                string articleNumber = ReadString(new BinaryReader(new MemoryStream(buffer), ASCIIEncoding.ASCII), 32);

                ReadParaStreamSync(-1, ParaID.DV_SW_VERSION_STRING, 0, 1, ref buffer);
                string softwareVersionString = ReadString(new BinaryReader(new MemoryStream(buffer), ASCIIEncoding.ASCII), 32);

                ReadParaStreamSync(-1, ParaID.DV_DEVICEALIASNAME, 0, 1, ref buffer);
                string aliasName = ReadString(new BinaryReader(new MemoryStream(buffer), ASCIIEncoding.ASCII), 32);


                ReadParaStreamSync(-1, ParaID.DV_DEVICENAME, 0, 1, ref buffer);
                string deviceName = ReadString(new BinaryReader(new MemoryStream(buffer), ASCIIEncoding.ASCII), 32);

                ReadParaStreamSync(-1, ParaID.DV_SWVERSIONID, 0, 1, ref buffer);
                // The 32-bit version id is widened to double without any scaling.
                double softwareVersion = new BinaryReader(new MemoryStream(buffer)).ReadUInt32();
                ReadParaStreamSync(-1, ParaID.DV_CAL_SERIALNUMBERDEV, 0, 1, ref buffer);
                string serialNumber = ReadString(new BinaryReader(new MemoryStream(buffer), ASCIIEncoding.ASCII), 32);

                BDeviceIdentification di = new BDeviceIdentification();
                di.AliasName = aliasName;
                di.ArticleNumber = articleNumber;
                // AxisCount, OemFamilyName, OEMSerialNumber, PowerStage and SerialNumber get fixed
                // values; the remaining fields come from the reads above.
                di.AxisCount = 1;
                di.DeviceID = DeviceId;
                di.DeviceName = deviceName;
                di.OemFamilyName = "WindEnergy";
                di.OEMSerialNumber = "0";
                di.PowerStage = "Any";
                di.SerialNumber = "0";
                di.SwVersion = softwareVersion;
                di.SwVersionString = softwareVersionString;
                return di;
            }
        }
        #endregion
        #region *** Kontructor  ***

        public WindEnergyUDPChannel(string NodeAddress, int port, bool online) :
            base(NodeAddress, port, online)
        {
        }

        public WindEnergyUDPChannel(string NodeAddress, int port) :
            this(NodeAddress, port, true)
        {
        }

        public WindEnergyUDPChannel(string ip, int port, Socket sock, bool online) :
            base(ip, port, online)
        {

        }
        #endregion
        /// <summary>
        /// No broadcast takes place. The value goes to this channel's own device through the normal
        /// write, including its reply check.
        /// </summary>
        public override void BroadCastWriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba)
        {
            this.WriteParaStreamSync(DataSet, id, subId, ba);
        }       

        public void Open()
        {
             try
            {

            // Monitor is re-entrant, so the ReadParaStreamSync calls below can take _snycObj again
            // on this thread.
            Monitor.Enter(this._snycObj);
            // This base timeout is set to 2000, separately from the 5000 ms socket timeouts below.
            Max_ParaAccess_TimeOut = 2000;
            // TextId must parse as an IP address; a host name throws FormatException before any
            // socket exists.
            IPAddress ipAdress = System.Net.IPAddress.Parse(TextId);

            _sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            _sock.ReceiveTimeout = SOCKET_TIMEOUT_MINIMUM;
            _sock.SendTimeout = SOCKET_TIMEOUT_MINIMUM;


            _ipEPServer = new IPEndPoint(ipAdress, SERVER_PORT);
            _ipEPClient = (EndPoint)new IPEndPoint(IPAddress.Any, 0);
            // Binding to port 0 lets the system pick a free local port, on which the device's
            // replies are received.
            _sock.Bind(_ipEPClient);

            byte[] data = new byte[1024];
            this.ReadParaStreamSync(-1, PN_LD_PARA_State, 0, 1, ref data);
            // BitConverter needs at least 4 bytes. A reply without payload yields a one-byte
            // array, and ToUInt32 then throws ArgumentException.
            uint status = BitConverter.ToUInt32(data, 0);

            // Only a state value of 0 counts as operation mode; every other value is taken as
            // bootloader mode.
            if (status == 0)
            {  // device in operation mode
                ReadParaStreamSync(-1, ParaID.DV_DEVICEID, 0, 1, ref data);
                uint id = BitConverter.ToUInt32(data, 0);
                BService.Instance.MessageCollection.AddLog(String.Format("WindEnergy - Open UDP channel to device {0} with ID {1} done", _ipEPServer.Address, id), this.GetType().Name, new StackFrame().GetFileLineNumber().ToString());
            }
            else
            {   // device in bootloader mode
                ReadParaStreamSync(-1, this.PN_DV_CAL_BootloaderInfo, 0, 1, ref data);
                uint version = BitConverter.ToUInt32(data, 0);
                BService.Instance.MessageCollection.AddLog(String.Format("WindEnergy - Open UDP channel to device {0} in bootloader mode with version {1} done", _ipEPServer.Address, version), this.GetType().Name, new StackFrame().GetFileLineNumber().ToString());
            }                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Released in finally, so a failed read or a bad address does not leave _snycObj
                // held.
                Monitor.Exit(this._snycObj);
            }
        }




        /// <summary>
        /// Reads one parameter value. It sends a read telegram and waits for one reply. On an OK
        /// access code it replaces data with a new array holding exactly the payload and returns
        /// the payload length. dataSet is not used. size is narrowed to ushort, so 70000 is sent as
        /// 4464.
        /// </summary>
        public override int ReadParaStreamSync(int dataSet, uint id, uint subid, uint size, ref byte[] data)
        {
            Exception ex = null;
            try
            {
                Monitor.Enter(this._snycObj);

                // A null data becomes an empty array, so the caller gets a non-null reference even
                // when the controller-magic path returns 0.
                if (data == null)
                {
                    data = new byte[0];
                }
                int repeatCounter = COMM_REPEAT_COUNTER;
                while (repeatCounter-- > 0)
                {
                    try
                    {
                        DateTime start = DateTime.Now;

                        // A SendTo result of 0 skips the receive and still uses up an attempt.
                        if (_sock.SendTo(PacketTransformer.GetShortReadTel((uint)id, (uint)subid, (ushort)size), _ipEPServer) > 0)
                        {
                            // ReceiveFrom blocks for up to the 5 s receive timeout. A timeout
                            // throws SocketException, which the catch below handles as a failed
                            // attempt.
                            this._sock.ReceiveFrom(_packetBuffer, ref _ipEPClient);
                            uint magic = BitConverter.ToUInt32(_packetBuffer, 0);
                            // A reply that starts with the controller magic ends the read
                            // immediately with result 0, and data keeps its current content.
                            if (magic == MAGIC_COMM_CONTROLLER)
                            {
                                int nBytes1 = (int)((TimeSpan)((TimeSpan)((DateTime)DateTime.Now).Subtract(start))).TotalMilliseconds;
                                return 0; //quit with error                                
                            }
                                
                            break;
                        }
                    }
                    catch (Exception err)
                    {
                        // Any exception, including a receive timeout, replaces the socket with a
                        // freshly bound one before the next attempt. The last exception becomes
                        // the inner exception of the error built after five failures.
                        RebindSocket();
                        ex = err;
                        BService.Instance.MessageCollection.AddLog(
                            string.Format("WindEnergy - Read parameter [{0}/{1}] failed. Repeat counter {2}", id, subid, repeatCounter), this.GetType().Name, new StackFrame().GetFileLineNumber().ToString());
                        continue;   // try again
                    }
                }

                // After five failures the error is logged, the base I/O stream is reset, and a
                // warning is posted unless communication is halted. The device is then pinged up
                // to five times. Only an unanswered ping turns the failure into a thrown
                // belsaBexException.
                if (repeatCounter < 0) // connection lost
                {
                    BService.Instance.MessageCollection.AddError(string.Format("WindEnergy - Read parameter [{0}/{1}] failed",
                        id, subid), this.GetType().Name, new StackFrame().GetFileLineNumber().ToString());
                    ResetFaultyIoStream();
                    IException WindEnergyExecption = null;
                    WindEnergyExecption = new belsaBexException(ExceptionClassification.general, Errors.GeneralParaReadError, this, "", ex);
                    if (!Vendor.DriveServiceTool.Abstracts.BService.Instance.HaltCommunication)
                    {
                        BService.Instance.MessageCollection.AddWarning(WindEnergyExecption);

                    }
                    Thread.Sleep(250);
                   // note the ping command causes socket abort exceptions
                   // continue for a while before the reconnect ping starts
                    if (WindEnergyUDPChannel.Ping(this._ipEPServer.Address,5))
                    {                                               
                        // if ping answers then a faulty usb device
                        // continue and close this try catch order
                    } 
                    else
                    {
                       
                            throw (WindEnergyExecption as belsaBexException);
                        
                    }
                    
                }

                 // Read reply layout as parsed below: magic at 0, command type at 4, a count at 8,
                 // parameter id at 12, sub-id at 16, array size at 20, access code at 24, payload
                 // length at 28, payload from 32.
                 int offset = 0;
                // Read Telegramm-- Magic Number COMM
                uint magic1 = BitConverter.ToUInt32(_packetBuffer, offset);
                offset += 4;
                // Read Telegramm-- Command Type  (always 1 for read)
                uint cmd_type = BitConverter.ToUInt32(_packetBuffer, offset);
                offset += 4;
                // Read Telegramm--receivedBytes;
                int r = (int)BitConverter.ToInt32(_packetBuffer, offset);
                offset += 4;

                uint recid = BitConverter.ToUInt32(_packetBuffer, offset);
                offset += 4;

                // A reply for a different id is dropped, and exactly one more datagram is read.
                // That datagram must be at least 20 bytes long and carry the requested id at
                // offset 12; otherwise an exception ends the read.
                if (recid != id)
                {
                    if (_sock.ReceiveFrom(_packetBuffer, ref _ipEPClient) < 20)
                        throw new Exception(String.Format("WindEnergy - Lenght of data invalid {0} {1} {2}", id, subid, PacketTransformer.COMM_SId.Para_Read));
                    offset = 12;
                    if (BitConverter.ToUInt32(_packetBuffer, offset) != id)
                        throw new Exception(String.Format("WindEnergy - Wrong id received {0} {1} {2}", id, subid, PacketTransformer.COMM_SId.Para_Read));
                }

                uint recSubId = BitConverter.ToUInt32(_packetBuffer, offset);
                offset += 4;

                int retVal = 0;
                //The real paramter result of the device
                uint devArrSize = BitConverter.ToUInt32(_packetBuffer, offset);
                offset += 4;
                PARA_eAccess_RetVal access = (PARA_eAccess_RetVal)BitConverter.ToInt32(_packetBuffer, offset);
                offset += 4;
                int recbytes = (int)BitConverter.ToUInt32(_packetBuffer, offset);
                offset += 4;
                // retVal keeps the length word so the error branch below can classify it.
                retVal = (int)recbytes;

                if (access == PARA_eAccess_RetVal.PARA_eAccess_RetVal_OK)
                {
                    // Guards the copy: with the 32-byte header, the payload may be at most 1518 -
                    // 32 = 1486 bytes.
                    if (recbytes > _packetBuffer.Length - offset)
                        throw new Exception(String.Format("WindEnergy - Length of data invalid {0} {1} {2}", id, subid, PacketTransformer.COMM_SId.Para_Read));
                    if (recbytes > 0)
                    {
                        byte[] recbuf = new byte[recbytes];
                        for (int i = 0; i < recbytes; i++)
                            recbuf[i] = _packetBuffer[offset + i];
                        data = recbuf;
                        return (int)recbytes;
                    }                    
                    else // ReceivedBytes = 0
                    {                        
                        // An OK reply with no payload still returns one zero byte and a length of
                        // 1, after a 100 ms pause, so a successful read never reports length 0.
                        Thread.Sleep(100);
                        data = new byte[1];
                        return 1; 
                    }
                }
                else // read parameter failed
                {
                    // Here the length word is read as an error code. Values from -4 to -1 are
                    // logged as a header error, 0 as a plain access failure, and anything else
                    // together with the code. Every case then throws.
                    if (-4 <= retVal && retVal < 0) // if access is some communication error
                    {
                        BService.Instance.MessageCollection.AddError(string.Format("WindEnergy - Send information header ({0})", retVal), "", "");
                    }
                    else if (retVal == 0)
                    {
                        BService.Instance.MessageCollection.AddError(string.Format("WindEnergy - Read parameter [{0}/{1}] failed. Access [{2}]", id, subid, access), "", "");
                    }
                    else
                    {
                        BService.Instance.MessageCollection.AddError(string.Format("WindEnergy - Read parameter [{0}/{1}] failed. Access [{2}]. Communication eror code [{3}]", id, subid, access, retVal), "", "");
                    }
                    // The message lists the access code, id, sub-id and command, separated by
                    // commas; for id 21, sub-id 0 it ends in ",21,0,Para_Read".
                    throw new Exception(String.Format("{0},{1},{2},{3}", access, id, subid, PacketTransformer.COMM_SId.Para_Read));
                }
            }
            finally
            {
                Monitor.Exit(this._snycObj);
            }
        }


        /// <summary>
        /// Sends one 1 s ping to TextId. The device must answer before base.Ping runs; otherwise an
        /// exception is thrown.
        /// </summary>
        public override void Ping()
        {
            Ping ping = new Ping();
            PingReply pr = ping.Send(this.textId, 1000);
            if (pr.Status != IPStatus.Success)
                throw new Exception("WindEnergy - No ping to device");
            base.Ping();

        }

        ///
        /// Returns true if the device answers a single ping.
        ///  
        public static bool Ping(System.Net.IPAddress deviceIP)
        {
            return Ping(deviceIP, 1);
        }
        ///  
        /// Returns true if the device answers a ping. Tries up to repeatCounter times.
        ///  
        public static bool Ping(System.Net.IPAddress deviceIP, int repeatCounter)
        {
            Ping ping = new Ping();
            DateTime start = DateTime.Now;
            IPStatus ipStatus;
            // A failure that returns in under 500 ms is followed by a 1 s pause. A ping that times
            // out after its 1 s is retried at once. A repeatCounter of zero or less sends no ping
            // and returns false.
            for (int i = 0; i < repeatCounter; i++)
            {
                start = DateTime.Now;
                ipStatus = IPStatus.Success;
                if ((ipStatus = ping.Send(deviceIP, 1000).Status) == IPStatus.Success)
                {
                    BService.Instance.MessageCollection.AddLog(
                        String.Format("WindEnergy - Ping device {0} done", deviceIP), typeof(WindEnergyUDPChannel).Name, new StackFrame().GetFileLineNumber().ToString());
                    return true;
                }
                else
                {
                    if ((DateTime.Now - start).TotalMilliseconds < 500)
                    {
                        BService.Instance.MessageCollection.AddLog(
                            String.Format("WindEnergy - Ping device {0} failed. IPStatus {1}", deviceIP, ipStatus), typeof(WindEnergyUDPChannel).Name, new StackFrame().GetFileLineNumber().ToString());
                        Thread.Sleep(1000);
                    }
                    continue;
                }
            }
            BService.Instance.MessageCollection.AddLog(
                String.Format("WindEnergy - Ping device {0} failed. Try counter was {1}", deviceIP, repeatCounter), typeof(WindEnergyUDPChannel).Name, new StackFrame().GetFileLineNumber().ToString());
            return false;
        }
        /// <summary>
        /// Acts only on calibration ids. It waits 1 s, then sends up to ten size-1 read telegrams
        /// directly on the socket, bypassing ReadParaStreamSync and its retries, with a 1 s pause
        /// after each failed try. In the worst case that is about 1 + 10 × (5 + 1) = 61 s. The
        /// result only tells whether id is a calibration id; whether the re-read succeeded shows
        /// only in the message log.
        /// </summary>
        private bool CheckAfterWriteCalib(int dataSet,uint id, uint subid)
        {                    
            // Calibration ids are 0x258 to 0x2BB, that is 600 to 699: id 625 is inside the range,
            // id 700 is not.
            bool isCalibPara = id >= 0x258 && id < 0x2BC;
            if (isCalibPara)
            {
                 Thread.Sleep(1000); //to let settle down speed filter 
                 BService.Instance.MessageCollection.AddInformation(
                        string.Format("WindEnergy - Write calibparameter [{0}/{1}] done", id, subid), "", "");

                for (int i = 0; i < 10; i++)
                {
                    try
                    {
                        if (_sock.SendTo(PacketTransformer.GetShortReadTel((uint)id, (uint)subid,1), _ipEPServer) > 0)
                        {
                            _sock.ReceiveFrom(_packetBuffer, ref _ipEPClient);
                            uint magic = BitConverter.ToUInt32(_packetBuffer, 0);
                            // Offset 24 is the access code in a read reply. A zero there, in a
                            // reply without controller magic, counts as a successful check.
                            int retval = BitConverter.ToInt32(_packetBuffer, 24);
                            if (magic != MAGIC_COMM_CONTROLLER && retval == 0)
                            {
                                BService.Instance.MessageCollection.AddInformation(
                                    string.Format("WindEnergy - Check read for calibparameter [{0}/{1}] done", id, subid), "", "");
                                return true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed try gets a new socket before the next one, as in
                        // ReadParaStreamSync.
                        RebindSocket();
                    }
                    Thread.Sleep(1000);
                }//retry calib loop
                BService.Instance.MessageCollection.AddError(
                        string.Format("WindEnergy - Check read for calibparameter [{0}/{1}] failed", id, subid), "", "");
               
                  
            }
            return isCalibPara;
        }

        /// <summary>
        /// Builds a new socket and new endpoints from TextId, with the same timeouts and wildcard
        /// binding as Open. It takes no lock and does not change the online state.
        /// </summary>
        public void RebindSocket()
        {
            _sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            _sock.ReceiveTimeout = SOCKET_TIMEOUT_MINIMUM;
            _sock.SendTimeout = SOCKET_TIMEOUT_MINIMUM;

            IPAddress ipAdress = System.Net.IPAddress.Parse(TextId);
            _ipEPServer = new IPEndPoint(ipAdress, SERVER_PORT);
            _ipEPClient = (EndPoint)new IPEndPoint(IPAddress.Any, 0);
            _sock.Bind(_ipEPClient);            
        }       

        /// <summary>
        /// Writes one parameter value and, unless ignoreResult is set, checks the device's reply.
        /// With ignoreResult set, it returns right after the first successful send without reading
        /// anything. dataSet is only passed on to CheckAfterWriteCalib.
        /// </summary>
        public void WriteParaStreamSync(int dataSet, uint id, uint subid, byte[] ba, bool ignoreResult)
        {
            try
            {
                Monitor.Enter(this._snycObj);

                int r = 0;

                
                int repeatCounter = COMM_REPEAT_COUNTER;
                while (repeatCounter-- > 0)
                {
                    try
                    {

                        // exception can be raised here if link is down.
                        if (_sock.SendTo(PacketTransformer.GetShortWriteTel(id, subid, ba), _ipEPServer) > 0)

                        { 
                            if (ignoreResult)
                                return;
                            // r keeps the reply length and is overwritten if the id check reads a
                            // further datagram.
                            r = this._sock.ReceiveFrom(_packetBuffer, ref _ipEPClient);

                            break; 
                        }
                    }
                    catch (SocketException soex)
                    {
                        // A socket error leads to a ping. If the ping fails, the write ends
                        // without an exception after the calibration re-read check. If it answers,
                        // the loop moves on to the next attempt without rebuilding the socket.
                        Thread.Sleep(250);
                        Ping ping = new Ping();
                        int i = 0;
                        for (i = 0; i < 2; i++)
                        {
                            DateTime start = DateTime.Now;
                            PingReply pr = ping.Send(_ipEPServer.Address, 1000);
                            if (pr.Status != IPStatus.Success)
                            {
                                BService.Instance.MessageCollection.AddLog(
                                    new Exception(String.Format("WindEnergy - Ping device {0} failed", _ipEPServer.Address)));
                                if ((DateTime.Now - start).TotalMilliseconds < 500)
                                {
                                    Thread.Sleep(1000);   // wait for windowsthreading to shut down socket
                                }
                                CheckAfterWriteCalib(dataSet, id, subid);
                                return;
                            }
                            else
                            {
                                BService.Instance.MessageCollection.AddLog(
                                    new Exception(String.Format("WindEnergy - Ping device {0} with timeout {1} done", _ipEPServer.Address, this._sock.ReceiveTimeout)));
                                break;
                            }
                        }
                        if (i == 2)
                        {
                            throw new Exception(
                                String.Format("WindEnergy - Ping device {0} with timeout {1} failed", this._ipEPServer.Address, this._sock.ReceiveTimeout), soex);
                        }

                    }
                    catch
                    {
                        // Exceptions other than SocketException are only logged before the next
                        // attempt.
                        BService.Instance.MessageCollection.AddLog(
                            string.Format("WindEnergy - Write parameter [{0}/{1}] failed. Repeat counter {2}", id, subid, repeatCounter), this.GetType().Name, new StackFrame().GetFileLineNumber().ToString());
                        continue;
                    }
                }

                // Five attempts without an accepted reply end in a plain communication-abort
                // exception.
                if (repeatCounter < 0) // connection lost
                {
                    BService.Instance.MessageCollection.AddError(string.Format("WindEnergy - Write parameter [{0}/{1}] failed",
                        id, subid), this.GetType().Name, new StackFrame().GetFileLineNumber().ToString());
                    throw new Exception(string.Format("WindEnergy - Communication abort"));
                }

                // Write reply layout: magic at 0, command type at 4, a count at 8, parameter id at
                // 12, sub-id at 16, access code at 20, and, for controller replies, a code at 24.
                // The access code sits 4 bytes earlier than in a read reply.
                int offset = 0;
                // Write Telegramm-- Magic Number COMM                
                uint magic1 = BitConverter.ToUInt32(_packetBuffer, offset);                
                offset += 4;                
                // Write Telegramm-- Command Type  (always 1 for write)
                uint cmd_type = BitConverter.ToUInt32(_packetBuffer, offset);
                offset += 4;
                // Write Telegramm-- receivedBytes
                int receivedBytes = (int)BitConverter.ToInt32(_packetBuffer, offset);
                offset += 4;
                // Write Telegramm-- readId
                uint recId = BitConverter.ToUInt32(_packetBuffer, offset);
                offset += 4;

                // As in ReadParaStreamSync, a reply for another id is dropped, and one more
                // datagram is read and checked at offset 12.
                if (recId != id)
                {
                    r = this._sock.ReceiveFrom(_packetBuffer, ref _ipEPClient);

                    

                    if (r < 20)
                    {
                        throw new AException(ExceptionClassification.unexpected, Errors.GeneralParaWriteError, 
                        string.Format("Length of data invalid [{0}/{1}]", id, subid));
                    }
                    offset = 12;
                    recId = BitConverter.ToUInt32(_packetBuffer, offset);
                    if (recId != id)
                    {
                        throw new AException(ExceptionClassification.unexpected, Errors.GeneralParaWriteError, 
                        string.Format("Wrong id recieved [{0}/{1}]", id, subid));
                    }
                }

                uint subId = BitConverter.ToUInt32(_packetBuffer, offset);                
                offset += 4;
                int recBytes = 0;
                PARA_eAccess_RetVal paraRead = (PARA_eAccess_RetVal)BitConverter.ToInt32(_packetBuffer, offset);
                offset += 4;


                // An ERROR_RUNNING code from the controller counts as success for calibration ids
                // once CheckAfterWriteCalib has run; for any other id it is logged and thrown.
                if (paraRead == PARA_eAccess_RetVal.PARA_eAccess_RetVal_ERROR_RUNNING && magic1 == MAGIC_COMM_CONTROLLER)
                {                   
                    recBytes = BitConverter.ToInt32(_packetBuffer, offset) ;
                    offset += 4;
                    if (!CheckAfterWriteCalib(dataSet, id, subid))
                    {
                        // Values from -4 to -1 in the word at offset 24 are logged as a header
                        // error; any other value is logged with r, the datagram length.
                        if (-4 <= recBytes && recBytes < 0)
                        {
                            BService.Instance.MessageCollection.AddError(string.Format("WindEnergy - Send information header ({0})", recBytes), "", "");
                        }
                        else
                        {
                            BService.Instance.MessageCollection.AddError(string.Format("WindEnergy - Returncode communication controller : ({0})", r), "", "");
                        }
                        throw new AException(ExceptionClassification.unexpected, Errors.GeneralParaWriteError, 
                            string.Format("WindEnergy - Write parameter [{0}/{1}] failed. Device error {2}", id, subid, Enum.GetName(typeof(PARA_eAccess_RetVal), paraRead)));
                    }
                    return;
                }
                else if (paraRead != PARA_eAccess_RetVal.PARA_eAccess_RetVal_OK)
                {
                    BService.Instance.MessageCollection.AddError(string.Format("WindEnergy - Write parameter [{0}/{1}] failed. {2}",
                        id, subid, paraRead), "", "");
                    throw new AException(ExceptionClassification.unexpected, Errors.GeneralParaWriteError, 

                        string.Format("WindEnergy - Write parameter [{0}/{1}] failed. Device error {2}", id, subid, Enum.GetName(typeof(PARA_eAccess_RetVal), paraRead)));
                }

                // An OK reply must carry the device magic, so an OK from the controller is
                // rejected here. A normal OK reply ends the write without the calibration re-read.
                if (magic1 != PacketTransformer.LC_PARA_DEF.MAGIC_NO)
                {
                    throw new AException(ExceptionClassification.unexpected, Errors.GeneralParaWriteError, 

                        string.Format("WindEnergy - Write parameter [{0}/{1}] failed. Wrong header received", id, subid));
                }

                if (id != recId) // this is the check for the received telegramm
                {
                    throw new AException(ExceptionClassification.unexpected, Errors.GeneralParaWriteError, 
                        string.Format("WindEnergy - Write parameter [{0}/{1}] failed. Wrong id received", id, subid));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Monitor.Exit(this._snycObj);
            }
        }

        /// <summary>
        /// Schreibt den Inhalt eines Byte-Arrays als Parameter auf das Device.
        /// </summary>
        /// <param name="ba">Buffer</param>
        /// <param name="dataSet">DataSet</param>
        /// <param name="id">Id</param>
        /// <param name="subid">SubId</param>
        public override void WriteParaStreamSync(int dataSet, uint id, uint subid, byte[] ba)
        {
            WriteParaStreamSync(dataSet, id, subid, ba, false);
        }

        [XmlIgnore]
        public override bool Online
        {
            get
            {
                return base.Online;
            }
            set
            {
                // Going online first brings an offline parent online through GoOnlineWithoutChild,
                // and returns without change if that fails. Open runs before base.Online is set,
                // so an exception from Open leaves base.Online untouched.
                if (value) // when set online
                {
                    if (this.Parent != null)
                    {
                        if (!this.Parent.Online) // request parent to go online
                        {
                            if (!this.Parent.GoOnlineWithoutChild(this))
                            {
                                return;
                            }
                        }
                    }
                    // A channel that is already online is not reopened.
                    if (!this.Online)
                    {
                        this.Open();
                        base.Online = value;
                    }
                }
                else
                {
                    // Going offline clears base.Online before the socket is closed.
                    base.Online = value;
                    this.Close();
                }
            }
        }

        public String CurrentView
        {
            get
            {
                return this._currentView;
            }
            set
            {
                this._currentView = value;
            }
        }

        /// <summary>
        /// Returns at once when no socket exists, so repeated calls do nothing. Otherwise it closes
        /// the socket, clears _sock and the online field, and logs the close. A failure is logged
        /// as an error and rethrown.
        /// </summary>
        public void Close()
        {
            try
            {
                if (this._sock == null)
                {
                    return;
                }
                _sock.Close();
                this._sock = null;
                this.online = false;
                BService.Instance.MessageCollection.AddLog(
                    "WindEnergy - Communication channel closed", this.GetType().Name, new StackFrame().GetFileLineNumber().ToString());
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(
                    "WindEnergy - Close communication channel failed", this.GetType().Name, new StackFrame().GetFileLineNumber().ToString());
                throw ex;
            }
        }       
    }
}
