/*
 * Carries drive parameter reads and writes over one of two transports: a UDP channel that frames
 * requests itself, or a USB channel that hands them to an IACom. The ParaTransfer singleton picks
 * the transport in Open from the communication type, retrying construction, and keeps it in
 * aParaTransfer. Its Read and Write turn typed values into raw byte streams and back with
 * BitConverter. Open must succeed before Read, Write or WriteStream, because they call
 * aParaTransfer without a null check.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Data;
using System.Threading;
using System.Net;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    /// <summary>
    /// Sends requests to port 2317 on the given IPv4 address from a socket bound to local port
    /// 2318; Online holds only while the socket exists and the last bind or reply succeeded.
    /// </summary>
    internal class UdpParaTransfer : AParaTransfer
    {
        private int SERVER = 2317;
        private Socket _sock;
        private IPEndPoint _ipEPServer;
        /// <summary>
        /// Starts as the local bind endpoint, but every ReceiveFrom overwrites it by ref with the
        /// sender of the datagram just read.
        /// </summary>
        private EndPoint _ipEPClient;
        private ICom iCom;
        private bool online;


        public override ICom Com
        {
            get { return iCom; }
        }

        public override bool Online
        {
            get
            {
                return _sock != null && online;
            }
        }

        /// <summary>
        /// Closing the old socket first frees local port 2318 for the new bind; the server address
        /// is reused from the previous bind, and a failing bind throws out to the caller.
        /// </summary>
        private void Rebind()
        {
            string ip = _ipEPServer.Address.ToString();
            BService.Instance.MessageCollection.AddLog("Try to reopen UDP channel", ip);
            _sock.Close();
            bind(ip);
        }

        public UdpParaTransfer(string comArgs)
        {
            bind(comArgs);
        }

        /// <summary>
        /// The socket is created before the try, so a bad address string or a busy local port
        /// closes it and rethrows with online still false. The 3000 ms timeouts apply to each
        /// single send and receive.
        /// </summary>
        private void bind(string IpAddress)
        {
            online = false;
            int CLIENT = 2318;
            BService.Instance.MessageCollection.AddLog("Try to open UDP channel", IpAddress);
            _sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            _sock.ReceiveTimeout = 3000;
            _sock.SendTimeout = 3000;
            try
            {
                _ipEPServer = new IPEndPoint(IPAddress.Parse(IpAddress), SERVER);
                _ipEPClient = new IPEndPoint(IPAddress.Any, CLIENT);
                _sock.Bind(_ipEPClient);
            }
            catch
            {
                _sock.Close();
                throw;
            }
            online = true;
            BService.Instance.MessageCollection.AddLog("UDP channel opened", IpAddress);
        }

        /// <summary>
        /// The request is six 4-byte little-endian fields (magic, service 1, index -1, id, subid,
        /// size), 24 bytes in all; a requested size of 0 is sent as 1.
        /// </summary>
        public override void ReadStream(uint id, uint subid, uint size, ref byte[] ba)
        {
            LC_COMM_STREAM oStream = new LC_COMM_STREAM();
               // prepare client request
                MemoryStream sendms = new MemoryStream(2048);
                BinaryWriter br = new BinaryWriter(sendms);
                br.Write(0xA012340Au);
                br.Write((Int32)1);
                Int32 iIndex = -1;
                br.Write(iIndex);
                br.Write(id);
                br.Write(subid);
                if (size == 0) size = 1;
                br.Write(size);
                oStream.ParaStream = sendms.ToArray();
                oStream.SID = LC_COMM_STREAM.COMM_SId.Para_Read;
            // ommunicate
            SendRecv(ref oStream);

            #region interpret server response
                // On an access error SendRecv sets ParaStream to null, so ba keeps whatever the
                // caller passed in; ParaTransfer.Read passes null and so returns the default
                // value.
                if (oStream != null)
                {
                    if (oStream.ParaStream != null)
                    {
                        if (oStream.CommState)
                        {
                            ba = new byte[oStream.ParaStream.Length];
                            for (int i = 0; i < oStream.ParaStream.Length; i++)
                            {
                                ba[i] = oStream.ParaStream[i];
                            }
                        }
                        else
                        { ba = null; }
                    }
                }
            #endregion
        }

        /// <summary>
        /// Pings the server with the socket's receive timeout (3000 ms); only a failed ping rebinds
        /// and returns true, while a successful one leaves the socket untouched.
        /// </summary>
        public bool CheckRebind()
        {
            using (Ping ping = new Ping())
            {
                if (ping.Send(_ipEPServer.Address, _sock.ReceiveTimeout).Status != IPStatus.Success)
                {
                    Rebind();
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Runs at most three rounds, waiting for one reply per round. A failed send waits 5 s,
        /// checks the link and stays unsent. A receive SocketException, such as a timeout, also
        /// waits 5 s. In round 0 it resends next round only if the ping failed and the socket was
        /// rebound; otherwise it just waits again. From round 1 on it always resends. For example,
        /// send then timeout with a good ping, then a second timeout, then a resend in round 2. Any
        /// failure inside the try closes the socket and rethrows.
        /// </summary>
        private void SendRecv(ref LC_COMM_STREAM oStream)
        {
            byte[] bA = new byte[2048];    //124 default, 2048 safe
            int recLen = 0;
            bool send = false;
            Exception except = null;
            try
            {
                int repetitions;
                for (repetitions = 0; repetitions < 3; repetitions++)
                {
                    if (send == false)
                    {
                        try
                        {
                            // Replies still queued from earlier sends are discarded first.
                            while (_sock.Available > 0)
                                _sock.ReceiveFrom(bA, ref _ipEPClient);
                            if (_sock.SendTo(oStream.ParaStream, _ipEPServer) != oStream.ParaStream.Length)
                                throw new Exception("Too few bytes sended");
                            send = true;
                        }
                        catch (Exception e)
                        {
                            except = e;
                            BService.Instance.Sleep(5000);
                            CheckRebind();
                        }
                    }

                    if (send == true)
                    {
                        try
                        {
                            recLen = _sock.ReceiveFrom(bA, ref _ipEPClient);
                            oStream.CommState = true;
                            break;
                        }
                        catch (SocketException se)
                        {
                            except = se;
                            BService.Instance.Sleep(5000);

                            send = ! CheckRebind();
                            if (repetitions >= 1)
                                send = false;
                        }
                        catch (Exception e)
                        {
                            except = e;
                            BService.Instance.MessageCollection.AddWarning(e);
                        }
                    }
                }
                // repetitions reaches 3 only when no round hit the break, and the last recorded
                // exception is rethrown in preference to the generic one.
                if (repetitions == 3)
                {
                    if (except != null)
                        throw except;
                    throw new Exception("SendRecv failed!");
                }

            }
            catch (Exception e)
            {
                Close();
                oStream.CommState = false;
                throw e;
            }

                // The reply starts with five 4-byte header fields that are skipped unchecked,
                // leaving sBufPtr at 20.
                int sBufPtr = 0;
                //MAGIC  
                BitConverter.ToUInt32(bA, sBufPtr);   // not checked
                sBufPtr += sizeof(UInt32);


                //SID ACK   
                BitConverter.ToUInt32(bA, sBufPtr);    // not checked
                sBufPtr += sizeof(UInt32);


                //Transaction ID 
                BitConverter.ToInt32(bA, sBufPtr);   // not checked
                sBufPtr += sizeof(Int32);


                //Device ID 
                BitConverter.ToUInt32(bA, sBufPtr);   // not checked  
                sBufPtr += sizeof(UInt32);


                //Protocol Error Code
                BitConverter.ToUInt32(bA, sBufPtr);  // not checked       
                sBufPtr += sizeof(UInt32);

                int aSize1out = 0;

                // A read reply holds an ignored length at offset 20, the access result at 24, the
                // payload length at 28 and the payload from 32.
                if (oStream.SID == LC_COMM_STREAM.COMM_SId.Para_Read)
                {
                    //Parameter1 Length   not checked  
                    BitConverter.ToUInt32(bA, sBufPtr);    // aSize1 not checked
                    sBufPtr += sizeof(UInt32);

                    //Parameter Access Error       
                    oStream.ParaAccess = (LC_COMM_STREAM.PARA_eAccess_RetVal)BitConverter.ToInt32(bA, sBufPtr);
                    sBufPtr += sizeof(Int32);

                    //Parameter1 
    
                    uint paraLen = BitConverter.ToUInt32(bA, sBufPtr);
                    sBufPtr += sizeof(UInt32);
                    // Math.Max keeps a reply shorter than 32 bytes from producing a negative count
                    // that would wrap when cast to uint. For example, recLen 36 allows paraLen up
                    // to 4, and paraLen 5 throws; this throw lies outside the try, so the socket
                    // stays open.
                    if (paraLen > (uint)Math.Max(recLen - sBufPtr, 0))
                        throw new Exception("Invalid parameter length received");
                    recLen = (int)paraLen;
    
                    // A zero-length payload becomes a single zero byte followed by a 100 ms pause,
                    // so ReadStream sees a non-null array.
                    if ((int)oStream.ParaAccess == (int)LC_COMM_STREAM.PARA_eAccess_RetVal.PARV_NoError)
                    {
                        oStream.ParaStream = new byte[recLen];
                        if (recLen > 0)
                        {
                            for (int k = 0; k < oStream.ParaStream.Length; k++)
                            {
                                oStream.ParaStream[k] = bA[sBufPtr + k];
                            }
                        }
                        else
                        {
                            oStream.ParaStream = new byte[1];
                            Thread.Sleep(100);
                        }
                    }
                    else

                        oStream.ParaStream = null;
                }
                else
                {
                    #region check for writing parameter
                    //Parameter Access Error       
                    aSize1out = BitConverter.ToInt32(bA, sBufPtr);
                    sBufPtr += sizeof(Int32);


                    // A write reply carries only the access result at offset 20, and ParaStream
                    // keeps the request bytes, which are not null.
                    oStream.ParaAccess = (LC_COMM_STREAM.PARA_eAccess_RetVal)aSize1out;   
                    #endregion
                }
                // Any reply parsed to the end marks the channel online again, including one after
                // a rebind.
                online = true;
        }

        /// <summary>
        /// BinaryWriter.Write(byte[]) adds no length prefix, so the payload length is implied by
        /// the datagram size: a 4-byte value gives a 24-byte request.
        /// </summary>
        public override bool WriteStream(uint id, uint subid, byte[] ba)
        {
            LC_COMM_STREAM oStream = new LC_COMM_STREAM();
               // prepare client request
                MemoryStream sendms = new MemoryStream(2048);
                BinaryWriter br = new BinaryWriter(sendms);
                br.Write(0xA012340Au);
                br.Write((Int32)2);
                Int32 iIndex = -1;
                br.Write(iIndex);
                br.Write(id);
                br.Write(subid);
                br.Write(ba);
                oStream.ParaStream = sendms.ToArray();
                oStream.SID = LC_COMM_STREAM.COMM_SId.Para_Write;
                oStream.ParaAccess = LC_COMM_STREAM.PARA_eAccess_RetVal.PARV_NoError;
            // ommunicate
            SendRecv(ref oStream);

            #region interpret server response
            // The write path of SendRecv never clears ParaStream, so this returns true whenever
            // SendRecv returns without throwing and the drive reports no access error.
            if (oStream != null)
            {
                if (oStream.ParaStream != null && (int)oStream.ParaAccess == (int)LC_COMM_STREAM.PARA_eAccess_RetVal.PARV_NoError)
                {
                    ba = new byte[oStream.ParaStream.Length];
                    for (int i = 0; i < oStream.ParaStream.Length; i++)
                    {
                        ba[i] = oStream.ParaStream[i];
                    }
                    return true;
                }
            }
            return false;
            #endregion
        }

        /// <summary>
        /// Repeat calls find _sock null and only clear online again; after this, Online stays false
        /// until a new instance is built.
        /// </summary>
        public override void Close()
        {
            if (_sock != null)
                _sock.Close();
            _sock = null;
            online = false;
        }
    }

    /// <summary>
    /// Opens a UsbIoManager in the constructor and routes every parameter access through the first
    /// ICom it finds, with the channel index -1.
    /// </summary>
    internal class UsbIoParaTransfer : AParaTransfer
    {
        private ICom iCom;
        private UsbIoManager oComManager;
        private int writeBlockId = 0;
        private const int ErrorRepeatCount = 5;
    
        public override ICom Com
        {
            get 
            {
                return iCom;
            }
        }

        public override bool Online
        {
            get
            {
                return iCom != null && iCom.Online;
            }
        }

        public UsbIoParaTransfer(string comArgs)
        {
            BService.Instance.MessageCollection.AddLog("Try to open USB communcation channel", comArgs);
            oComManager = new UsbIoManager(false, false);
            oComManager.SetToOldProtocolDriver();
            oComManager.Online = true;
            oComManager.Open(comArgs);
            // When iCom ends up null, Online reports false, and ParaTransfer.Open counts that as a
            // failed attempt.
            IComManager ICM = oComManager;
            iCom = ICM.SearchFirst<ICom>();
            BService.Instance.MessageCollection.AddLog("USB communcation channel opened", comArgs);
        }


        /// <summary>Reads through the USB channel's parameter access.</summary>
        public override void ReadStream(uint id, uint subid, uint size, ref byte[] ba)
        {
            ((IACom)iCom).ReadParaStream(-1, id, subid, size, ref ba);
        }

        /// <summary>Writes through the USB channel's parameter access; a failure throws.</summary>
        public override bool WriteStream(uint id, uint subid, byte[] ba)
        {
            ((IACom)iCom).WriteParaStream(-1, id, subid, ba);
            return true;
        }

        /// <summary>
        /// Only the manager's Online flag is cleared; nothing is disposed, and iCom keeps its
        /// reference.
        /// </summary>
        public override void Close()
        {
            oComManager.Online = false;
        }
    }

    /// <summary>
    /// Instance is created on first access, but the constructor is public, so separate instances
    /// with their own transport can also exist.
    /// </summary>
    internal class ParaTransfer
    {
        private static ParaTransfer singelton;
        public AParaTransfer aParaTransfer;
        /// <summary>
        /// eComType and comArgs are kept so ReOpen can repeat the last Open.
        /// </summary>
        private ServoLoader.COMTYPE eComType;
        private string comArgs;

        public static ParaTransfer Instance
        {
            get
            {
                if (singelton == null)
                {
                    singelton = new ParaTransfer();
                }
                return singelton;
            }
        }

        public ParaTransfer()
        {

        }

        /// <summary>
        /// Stores the arguments before trying, so ReOpen repeats them even after a failure. A
        /// transport that is still online is closed first, and errors from that close are only
        /// logged. Each type gets three attempts; an attempt fails if construction throws or the
        /// result is offline. A type other than Ethernet or UsbIO returns without creating
        /// anything, so the previous transport stays in place.
        /// </summary>
        public void Open(ServoLoader.COMTYPE eComType, string comArgs)
        {
            this.eComType = eComType;
            this.comArgs = comArgs;
            try
            {
                if (aParaTransfer != null)
                {
                    if (aParaTransfer.Online)
                        Close();
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }

            string error = "";
            if (eComType == ServoLoader.COMTYPE.Ethernet)
            {
                for (int i = 0; i < 3; i++)
                {
                    try
                    {
                        aParaTransfer = new UdpParaTransfer(comArgs);
                        if (!Online)
                            throw new Exception(Properties.Resources.Error_UDPopenFailed);
                        return;
                    }
                    catch (Exception e)
                    {
                        BService.Instance.MessageCollection.AddWarning(e);
                        error = e.Message;
                    }
                    // The 2 s pause also follows the third failure, so a complete failure takes at
                    // least 6 s of pauses before the exception is thrown.
                    System.Threading.Thread.Sleep(2000);
                }
                BService.Instance.MessageCollection.AddWarning(Properties.Resources.Error_UDPopenFailed, comArgs, error);
                throw new Exception(error);
            }
            if (eComType == ServoLoader.COMTYPE.UsbIO)
            {
                for (int i = 0; i < 3; i++)
                {
                    try
                    {
                        aParaTransfer = new UsbIoParaTransfer(comArgs);
                        if (!Online)
                            throw new Exception(Properties.Resources.ErrorUSBopenFailed);
                        return;
                    }
                    catch (Exception e)
                    {
                        BService.Instance.MessageCollection.AddWarning(e);
                        error = e.Message;
                    }
                    System.Threading.Thread.Sleep(2000);
                }
                BService.Instance.MessageCollection.AddWarning(Properties.Resources.ErrorUSBopenFailed, comArgs, error);
                throw new Exception(error);
            }
        }

        public void ReOpen()
        {
            Open(eComType, comArgs);
        }

        public bool Online
        {
            get
            {
                if (aParaTransfer == null)
                    return false;
                return aParaTransfer.Online;
            }
        }

        /// <summary>
        /// The requested size follows T: 4 bytes for Int32, UInt32 and float, 2 for the 16-bit
        /// types, 64 for String and 254 otherwise. Bytes are decoded from offset 0 in machine byte
        /// order and any extra bytes are ignored, so 10 27 00 00 read as Int32 gives 10000 on a
        /// little-endian machine. An unsupported T still performs the read but returns default.
        /// </summary>
        public T Read<T>(uint id, uint subid)
        {
            byte[] bA = null;
            uint size = 254;
            if (typeof(T) == typeof(Int32))
                size = 4;
            if (typeof(T) == typeof(UInt32))
                size = 4;
            if (typeof(T) == typeof(Int16))
                size = 2;
            if (typeof(T) == typeof(UInt16))
                size = 2;
            if (typeof(T) == typeof(float))
                size = 4;
            if (typeof(T) == typeof(String))
                size = 64;

            aParaTransfer.ReadStream(id, subid, size, ref bA);
            if (bA == null)
            {
                return default(T);
            }
            
            if (bA.Length == 0)
            {
                return default(T);
            }
            if (typeof(T) == typeof(Int32))
                return (T)(object)BitConverter.ToInt32(bA, 0);
            if (typeof(T) == typeof(UInt32))
                return (T)(object)BitConverter.ToUInt32(bA, 0);
            if (typeof(T) == typeof(Int16))
                return (T)(object)BitConverter.ToInt16(bA, 0);
            if (typeof(T) == typeof(UInt16))
                return (T)(object)BitConverter.ToUInt16(bA, 0);
            if (typeof(T) == typeof(float))
                return (T)(object)BitConverter.ToSingle(bA, 0);
            // TrimEnd with an empty array strips only white space, so trailing zero bytes remain
            // in the string as '\0' characters.
            if (typeof(T) == typeof(String))
                return (T)(object)Encoding.ASCII.GetString(bA).TrimEnd(Array.Empty<char>());
            return default(T);
        }

        /// <summary>
        /// A null value or an unsupported T returns silently without any transfer. Numbers are
        /// encoded in machine byte order, so Write&lt;UInt16&gt; with 500 sends F4 01 on a
        /// little-endian machine. Strings are sent as ASCII with no terminator, and characters
        /// outside ASCII become '?'.
        /// </summary>
        public void Write<T>(uint id, uint subid, T val)
        {
            if (val == null)
                return;
            byte[] bA = null;
            if (typeof(T) == typeof(Int32))
                bA = BitConverter.GetBytes((Int32)(object)val);
            if (typeof(T) == typeof(UInt32))
                bA = BitConverter.GetBytes((UInt32)(object)val);
            if (typeof(T) == typeof(Int16))
                bA = BitConverter.GetBytes((Int16)(object)val);
            if (typeof(T) == typeof(UInt16))
                bA = BitConverter.GetBytes((UInt16)(object)val);
            if (typeof(T) == typeof(float))
                bA = BitConverter.GetBytes((float)(object)val);
            if (typeof(T) == typeof(String))
                bA = Encoding.ASCII.GetBytes((string)(object)val);
            if (bA == null)
                return;

            // A false result from the transport becomes an exception naming the id, subid and
            // value; the USB transport reports its failures by throwing instead.
            if (!aParaTransfer.WriteStream(id, subid, bA))
                throw new Exception(String.Format(Properties.Resources.Error_ParaWriteAccessFailed,
                    id.ToString(), subid.ToString(), val.ToString()));

        }

        public void WriteStream(uint id, uint subid, byte[] val)
        {
            if (!aParaTransfer.WriteStream(id, subid, val))
                throw new Exception(String.Format(Properties.Resources.Error_ParaWriteAccessFailedShort,
                    id.ToString(), subid.ToString()));
        }

        /// <summary>
        /// aParaTransfer stays assigned after closing, so Online then reflects the closed transport
        /// rather than returning false because of null.
        /// </summary>
        public void Close()
        {
            if (aParaTransfer != null)
                aParaTransfer.Close();
        }
    }
}
