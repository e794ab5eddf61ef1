/*
 * Carries x2 service frames over a TCP socket. Setting Online to true pings the peer and then
 * connects through open(). SendServiceSynchron builds each frame in memory and writes it in one
 * call. ReceiveServiceSynchron waits for data with adaptive polling, finds the frame start by its
 * magic number, then checks the channel Id and both CRCs. The shared netStream and client are both
 * null while closed, and the Online getter reports false until both exist.
 */
using System;
using System.Net.Sockets;
using System.Net;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using System.Threading;
using Vendor.DriveServiceTool.belsabex.x2;
using System.IO;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.belsabex;
using Vendor.GeneralRessources.Properties;
using Vendor.DriveServiceTool.DeviceManager.Properties;


namespace Vendor.DriveServiceTool.belsabex
{
  public class x2TcpIpChannel : x2Channel, IAIPCom
  {
    #region types

    /// <summary>
    /// Error codes passed to belsaBexException by this channel.
    /// </summary>
    protected enum Errors
    {
      InvalidReplyData, ReceiveTimeOut, GoingOnlineFailed
    }

    #endregion types

    #region declarations

    /// <summary>
    /// Used for both socket buffer sizes and as the largest chunk that readPayload requests in one
    /// ReadBytes call.
    /// </summary>
    protected const int BufSize = 64000 + 1025;

    /// <summary>
    /// Marks the start of every frame. BinaryWriter writes it little-endian, so the receiver's
    /// shift-in loop sees it in arrival order.
    /// </summary>
    protected const UInt32 MAGIC_NO = 0xA012340A;

    /// <summary>
    /// Wait time in ms beyond which a receive sets overrun. It is recalibrated while overrun is
    /// set.
    /// </summary>
    private int overRunThreshold_ms = 20;
    private const int testCounterReload = 30;        // max x for sleep(x)
    /// <summary>
    /// While overrun is true, polling sleeps 1 ms per round instead of spinning. After 29 such
    /// rounds testCounter runs out and one spin round reloads it. These fields persist across
    /// calls.
    /// </summary>
    private bool overrun = false;
    private int testCounter = 0;

    [NonSerialized]
    protected NetworkStream netStream;

    [NonSerialized]
    protected TcpClient client;


    #endregion declarations

    #region construction

    /// <summary>
    /// Default constructor
    /// </summary>
    public x2TcpIpChannel()
    {
      // Assigning Online = false runs the setter's close path, which does nothing here because the
      // stream is still null.
      port = -1;
      serviceProcessingType = ServiceProcessingTypeEnum.Sequential;
      Port = -1;
      netStream = null;
      client = null;
      Online = false;
    }

    /// <summary>
    /// Constructor for serialization
    /// </summary>
    public x2TcpIpChannel(String NodeAddress, int port, Boolean online)
      : base(NodeAddress)
    {
      serviceProcessingType = ServiceProcessingTypeEnum.Sequential;
      Port = port;

      netStream = null;
      client = null;
      // With online true the setter pings and connects at once, so this constructor can block or
      // throw.
      Online = online;
    }

    /// <summary>
    /// Constructor for communication connection
    /// </summary>
    public x2TcpIpChannel(String NodeAddress, int port)
      : this(NodeAddress, port, true)
    {

    }

    #endregion construction

    #region fields

    /// <summary>
    /// Port number of socket's network stream
    /// </summary>
    protected int port = -1;

    #endregion fields

    #region construction derived

    /// <summary>
    /// Construction for socket accepting
    /// </summary>
    /// <param name="netStream">accepted network stream</param>
    /// <param name="client">accepted client</param>
    public x2TcpIpChannel(String NodeAddress, int port, NetworkStream netStream,
                          TcpClient client, Boolean online)
      : base(NodeAddress)
    {
      Port = port;

      // The accepted stream and client are stored before Online is assigned because the setter
      // reads them through the Online getter.
      this.netStream = netStream;
      this.client = client;
      Online = online;
    }
    #endregion construction derived

    #region AComBase implementation

    #region Send

    public override void ResetFaultyIoStream()
    {
    }

    /// <summary>
    /// The header CRC covers only the bytes written so far: magic, Id, service and payload length.
    /// The payload CRC follows, then the payload. A null Data or a closed stream throws before
    /// anything is sent.
    /// </summary>
    public override void SendServiceSynchron(AServiceCom.ServiceId Service, Byte[] Data)
    {
      MemoryStream ms = new MemoryStream();
      BinaryWriter bw = new BinaryWriter(ms);

      bw.Write(MAGIC_NO);
      bw.Write(Id);
      bw.Write(Convert.ToUInt32(Service));

      bw.Write(Convert.ToUInt32(Data.Length));
      bw.Write(Crc32.Build(ms.ToArray()));
      bw.Write(Crc32.Build(Data));

      bw.Write(Data);

      Byte[] serviceData = ms.ToArray();
      netStream.Write(serviceData, 0, serviceData.Length);
      monTx += serviceData.Length;
      netStream.Flush();
    }
    #endregion Send

    #region Receive

    /// <summary>
    /// Block till service data received
    /// </summary>
    public override AServiceCom.ServiceId ReceiveServiceSynchron(out Byte[] serviceData, TimeSpan generalTimeOut)
    {
      // Sets the absolute deadline. Each poll shrinks generalTimeOut to the remaining time, so the
      // later ReadTimeout covers only what is left. For example, a 500 ms limit with 120 ms spent
      // waiting gives a 380 ms ReadTimeout.
      DateTime tAbsLimit = DateTime.Now + generalTimeOut;
      DateTime tRelLimit = DateTime.Now;
      bool calibrate_overrun = true;
      while (!netStream.DataAvailable)
      {
        if (DateTime.Now > tAbsLimit)
        {
          throw new Exception("Synchronous service receive access time out. No incomming data available");
        }
        generalTimeOut = tAbsLimit - DateTime.Now;

        // The sleep branch takes overRunThreshold_ms as the total time waited since the call
        // started, not the length of one sleep. After 35 ms of waiting the threshold becomes 35,
        // and a non-positive result is reset to 20.
        if (overrun && --testCounter > 0)
        {
          calibrate_overrun = false;
          Thread.Sleep(1);
          overRunThreshold_ms = (int)(DateTime.Now - tRelLimit).TotalMilliseconds;
          if (overRunThreshold_ms <= 0)
          {
            overRunThreshold_ms = 20;
          }
        }
        else
        {
          testCounter = testCounterReload;
          calibrate_overrun = true;
          Thread.SpinWait(20);
        }
      }
      // overrun is recalculated only when the last poll was a spin round or no wait happened. Data
      // ready on entry gives about 0 ms, which clears overrun.
      if (calibrate_overrun)
      {
        overrun = (int)(DateTime.Now - tRelLimit).TotalMilliseconds > overRunThreshold_ms;
      }

      DateTime tStart = DateTime.Now;
      BinaryReader br = new BinaryReader(netStream);
      MemoryStream received = new MemoryStream();
      BinaryWriter bws = new BinaryWriter(received);
      try
      {
        br.BaseStream.ReadTimeout = Convert.ToInt32(generalTimeOut.TotalMilliseconds);
        UInt32 read2 = 0;
        // Slides each incoming byte into the top of read2 until the last four bytes equal
        // MAGIC_NO. Receiving 0A, 34, 12, A0 gives 0x0A000000, 0x340A0000, 0x12340A00 and then
        // 0xA012340A.
        while (read2 != MAGIC_NO)
        {
          try
          {
            Byte b = br.ReadByte();
            while (read2 != MAGIC_NO)
            {
              read2 >>= 8;                // shift right, discard low byte
              read2 |= Convert.ToUInt32(b) << 24;     // jam b at the high byte
              if (read2 == MAGIC_NO)
              {
                break;
              }
              ++monRxOut;
              b = br.ReadByte();
            }
          }
          catch (Exception e)
          {
            // A failed read during resync, such as a read timeout, is retried with read2 kept. It
            // ends only when the channel goes offline or more than generalTimeOut has passed since
            // tStart.
            if (!(this as IDmObject).Online)
            {
              throw new Exception(String.Format("Channel \"{0}\" is offline", RootPath));
            }
            if ((DateTime.Now - tStart) > generalTimeOut)
            {
              throw new Exception(String.Format("Synchronous service receive access time out. Cause: {0}", e.Message));
            }
          }
        }

        monRxOut -= 3;            // compensate for three bytes of MAGIC_NO
        bws.Write(MAGIC_NO);
        UInt32 nodeInfo = br.ReadUInt32();
        // A frame addressed to another Id is rejected. The outer catch still rewraps this error as
        // ReceiveTimeOut.
        if (nodeInfo != Id)
        {
          throw new belsaBexException(ExceptionClassification.ErroneousProgrammManipulation, Errors.InvalidReplyData, this);
        }
        bws.Write(Id);

        UInt32 serviceIdRaw = br.ReadUInt32();
        bws.Write(serviceIdRaw);
        Int32 dataSize = br.ReadInt32();
        bws.Write(dataSize);

        UInt32 headerCRC = br.ReadUInt32();
        // Counts the header bytes plus the 4-byte header CRC.
        monRx += 4 + received.Length;
        // The header is rebuilt field by field as it is read, so this CRC covers the same bytes
        // the sender hashed.
        UInt32 calculatedHeaderCRC = Crc32.Build(received.ToArray());
        if (calculatedHeaderCRC != headerCRC)
        {
          throw new belsaBexException(ExceptionClassification.ErroneousProgrammManipulation, baseChannel.Errors.InvalidContentChecksum, this);
        }

        // A negative size is only checked after the header CRC has matched.
        if (dataSize < 0)
        {
          throw new belsaBexException(ExceptionClassification.ErroneousProgrammManipulation, Errors.InvalidReplyData, this);
        }

        UInt32 contentCRC = br.ReadUInt32();
        serviceData = readPayload(br, dataSize);
        monRx += 4 + serviceData.Length;
        UInt32 calculatedContentCRC = Crc32.Build(serviceData);
        if (calculatedContentCRC != contentCRC)
        {
          throw new belsaBexException(ExceptionClassification.ErroneousProgrammManipulation, baseChannel.Errors.InvalidContentChecksum, this);
        }
        monDataIn += serviceData.Length;
        // Enum.ToObject does not check that the raw value names a defined ServiceId.
        return (AServiceCom.ServiceId)Enum.ToObject(typeof(AServiceCom.ServiceId), serviceIdRaw);
      }
      catch (Exception e)
      {
        // Every failure inside the try, including CRC and Id errors, becomes ReceiveTimeOut. The
        // original exception is kept as the inner exception, and its class is upgraded by
        // UpgradeExceptionClassToCommError.
        throw new belsaBexException(UpgradeExceptionClassToCommError(e), Errors.ReceiveTimeOut, this, e);
      }
    }


    /// <summary>
    /// Read the service payload in portions so that memory grows only with the data actually received
    /// </summary>
    private static Byte[] readPayload(BinaryReader br, Int32 size)
    {
      // A size of 150000 is read as chunks of 65025, 65025 and 19950 bytes. A zero-length chunk
      // means end of stream and returns a shorter array, which the caller's CRC check then sees. A
      // size of 0 returns an empty array without reading.
      MemoryStream payload = new MemoryStream();
      while (payload.Length < size)
      {
        Byte[] chunk = br.ReadBytes((int)Math.Min(size - payload.Length, BufSize));
        payload.Write(chunk, 0, chunk.Length);
        if (chunk.Length == 0)
        {
          break;
        }
      }
      return payload.ToArray();
    }

    #endregion Receive

    #endregion AComBase implementation

    #region properties

    public int Port
    {
      get { return (port); }
      set { port = value; }
    }

    [XmlIgnore]
    public virtual int Timeout
    {
      // The new value is applied to an open stream at once. open() sets TIMEOUT_Read_Write_Service
      // instead, so this value does not carry over to a new connection.
      get { return Max_ParaAccess_TimeOut; }
      set
      {
        Max_ParaAccess_TimeOut = value;
        if (netStream != null && netStream.CanTimeout)
        {
          netStream.ReadTimeout = netStream.WriteTimeout = value;
        }
      }
    }

    public IPAddress IP
    {
      get
      {
        // TextId must be an IP address in text form, or IPAddress.Parse throws.
        return IPAddress.Parse(TextId);
      }
    }

    public ICom Com
    {
      get { return (this); }
    }

    #endregion properties

    #region internals


    protected void open()
    {
      // The order matters: abort check, reachability ping, connect, then the stream. A failed
      // Connect leaves client null, so Online stays false.
      if (scanAborted)
      {
        throw new Exception("Scan aborted");
      }

      Ping();   // block till reachable

      client = new TcpClient();
      client.ReceiveBufferSize = BufSize;
      client.SendBufferSize = BufSize;
      try
      {
        client.Connect(TextId, Port); // establish connection
      }
      catch
      {
        client.Close();
        client = null;
        throw;
      }

      netStream = client.GetStream();
      BService.Instance.MessageCollection.AddLog("Socket opened", this);
      netStream.ReadTimeout = TIMEOUT_Read_Write_Service;
      netStream.WriteTimeout = TIMEOUT_Read_Write_Service;

    }
    #endregion internals

    #region services

    //any comm needed to maintain the connenction between host and device

    public override void Ping()
    {
      try
      {
        // A belsaBexException from the first ping is retried once, and a second failure
        // propagates. Other exceptions, such as the local-address rejection, are not retried.
        singlePing();                             // block till peer is reachable
      }
      catch (belsaBexException)
      {
        singlePing();                             // block till peer is reachable
      }
    }

    private void singlePing()
    {
      PingReply reply;
      using (Ping sender = new Ping())
      {
        reply = sender.Send(IPAddress.Parse(TextId));
      }
      if (reply.Status != IPStatus.Success)		// return feedback
      {
        BService.Instance.MessageCollection.AddLog("Ping failed", reply.Status.ToString(), TextId);
        throw new belsaBexException(ExceptionClassification.ExternallyCorruptedConnection, Errors.GoingOnlineFailed, this, reply.Status.ToString());
      }
      else 							// check if TextId is a local network address
      {
        // Compares only the first unicast address of each interface. A peer that is this host is
        // rejected even though the ping succeeded.
        bool localAddress = false;
        NetworkInterface[] nwi = NetworkInterface.GetAllNetworkInterfaces();
        foreach (NetworkInterface n in nwi)
        {
          try
          {
            IPInterfaceProperties ipProp = n.GetIPProperties();
            if (ipProp.UnicastAddresses.Count > 0)
            {
              if (textId == ipProp.UnicastAddresses[0].Address.ToString()
                || IPAddress.Parse(textId).Equals(IPAddress.Parse(ipProp.UnicastAddresses[0].Address.ToString())))
              {
                localAddress = true;
              }
            }
          }
          catch (Exception)
          {
            // eat exception because of inactive network cards
          }
        }
        if (localAddress)
        {
          BService.Instance.MessageCollection.AddLog("Ping failed", "Local network address", TextId);
          throw new Exception("No access to network address");
        }
      }
      BService.Instance.MessageCollection.AddLog("Ping OK", this);
    }

    public void PingCommunication()
    {
      Ping();                               // check availability

      // use specialized service path for reading parameter
      Byte[] oData = null;
      // Unlike DeviceInfo, the return value is ignored here, and a null oData throws on the next
      // line. Bytes are copied up to the first zero, so A, B, 0, C gives "AB".
      ReadParaStream(-1, 0x2, 0, 0x1, ref oData);
      Char[] xyz = new Char[oData.Length + 1];
      int ii = 0;
      for (; ii < oData.Length; ii++)
      {
        xyz[ii] = (Char)oData[ii];
        if (oData[ii] == 0)
        {
          break;
        }
      }
      xyz[oData.Length] = '\0';
      deviceName = new string(xyz, 0, ii);
    }

    #region disconnection
    [XmlIgnore]
    public override Boolean Online
    {
      get
      {
        // Open means both socket objects exist and the base flag is set.
        return client != null && netStream != null && base.Online;
      }

      set
      {
        if (value)
        {
          // If the parent is offline and refuses to go online without this child, the setter
          // returns silently and the channel stays offline.
          if (Parent != null && !Parent.Online && !Parent.GoOnlineWithoutChild(this))
          {
            return;
          }

          // open() runs only when the channel is not already online, so setting true twice does
          // not reconnect.
          if (!(this as IDmObject).Online)
          {
            try
            {
              open();
            }
            catch (Exception e)
            {
              throw new belsaBexException(UpgradeExceptionClassToCommError(e), Errors.GoingOnlineFailed, this, e.ToString(), e);
            }
          }
          base.Online = value;
        }
        else
        {
          // The base flag is cleared first. Close() then calls base.Close and always closes the
          // socket.
          base.Online = value;
          Close();
        }
      }
    }

    private void close()
    {
      if (netStream != null)
      {
        // Guarded on netStream only. The client is closed before the stream, and both are nulled
        // so the Online getter returns false.
        client.Close();
        netStream.Close();
        BService.Instance.MessageCollection.AddLog("Socket closed", this);

        netStream = null;
        client = null;
      }
    }

    public override void Close()
    {
      try
      {
        // A failure in base.Close is logged, and the socket below is closed regardless.
        base.Close();
      }
      catch (Exception e)
      {
        BService.Instance.MessageCollection.AddError(e);
      }
      close();
    }
    #endregion disconnection

    #endregion services

    #region ICommModuleInfo Member
    String deviceName = null;
    public override String DeviceInfo
    {
      get
      {
        try
        {
          // The name is cached once read, here or by PingCommunication. If ReadParaStream does not
          // return 1, null is returned and the read is tried again on the next access. Any
          // exception falls back to base.DeviceInfo.
          if (deviceName == null)
          {
            // use specialized service path for reading parameter
            Byte[] oData = null;
            if (ReadParaStream(-1, 0x2, 0, 0x1, ref oData) == 1)
            {
              Char[] xyz = new Char[oData.Length + 1];
              int ii = 0;
              for (; ii < oData.Length; ii++)
              {
                xyz[ii] = (Char)oData[ii];
                if (oData[ii] == 0)
                {
                  break;
                }
              }
              xyz[oData.Length] = '\0';
              deviceName = new string(xyz, 0, ii);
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
    #endregion

    [XmlIgnore]
    public override string Introduction
    {
      get
      {
        // The getter always returns the resource text, while the setter stores to base, so a value
        // that was set is not read back here.
        return Resource1.TCP_IP_channel_Introduction;
      }
      set
      {
        base.Introduction = value;
      }
    }
  }
}
