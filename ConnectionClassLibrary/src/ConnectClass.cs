/*
 * Manages one device link over a serial port, TCP or an RPC library, exposed to COM, and holds the
 * connection, device and transmit state shared by the command threads and the receive handlers.
 * The constructor loads saved settings, may show a setup dialog when no medium is set, and then
 * starts the command and timeout threads; Dispose stops them, writes the settings back and
 * disconnects. Connect opens the chosen medium, may start a receive thread, then sends
 * SYSTEM_CONNECT and tears everything down through FinlizeDisconnect if that command does not
 * succeed. GotoRun and GotoStop wait for an idle transmit state before sending a mode change, and
 * RPC reads run in a polling loop that sizes each read from the device type.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Reflection;
using AlneZo;

namespace ConnectionClassLibrary
{
    [Guid("DCE54F89-388C-4105-B33A-3850385F917F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public partial class ConnectClass : Connection, IConnectClass, IDisposable
    {
        /// <summary>
        /// Delegates into the native RPC library, used when Is_CSharp_RPC is false; Connect invokes
        /// openconnection and FinlizeDisconnect invokes closeconnection.
        /// </summary>
        public _OpenConnection openconnection; 
        public _CloseConnection closeconnection; 
        public _ReadData readdata;
        public _WriteData writedata;
        /// <summary>
        /// The Ex variants take RPCAddress as their first argument and are chosen over readdata and
        /// writedata when ExtendedReadWriteRPC is true.
        /// </summary>
        public _ReadDataEX readdataEx;
        public _WriteDataEX writedataEx;

        /// <summary>
        /// Selects the reflection path (RPCClassObj with the CSharp_ MethodInfo fields) over the
        /// native delegates in Connect, FinlizeDisconnect and the RPC read.
        /// </summary>
        private bool Is_CSharp_RPC = false;
        public object RPCClassObj = null;
        /// <summary>
        /// Reflection targets invoked on RPCClassObj; the open and read methods return an int where
        /// nonzero means success, and the read methods hand back their byte count through the last
        /// slot of the argument array.
        /// </summary>
        public MethodInfo CSharp_OpenConnection_IP = null;
        public MethodInfo CSharp_OpenConnection = null;
        public MethodInfo CSharp_CloseConnection = null;
        public MethodInfo CSharp_ReadData = null;
        public MethodInfo CSharp_WriteData = null;
        public MethodInfo CSharp_ReadDataEx = null;
        public MethodInfo CSharp_WriteDataEx = null;
        private Assembly RPC_CSharp = null;
        private Type RPCClass = null;

        public int ConnectedDeviceSubType;
        
        /// <summary>
        /// Status fields hold integer codes looked up by name through DynEnums; these initializers
        /// pass a null device id because field initializers run before the constructor sets
        /// DeviceId.
        /// </summary>
        public int Connection_State = DynEnums.ValueOf("Connect_State.Disconnected", (string)null);
        public int Connection_Media = DynEnums.ValueOf("Connect_Media.None", (string)null);
        /// <summary>
        /// ConnectedDeviceType is reset to Unknown by Connect and decides how many bytes each RPC
        /// read asks for; SupposedDeviceType is consulted only while the type is Unknown on the
        /// managed RPC path.
        /// </summary>
        public int ConnectedDeviceType = DynEnums.ValueOf("Connected_Device_Type.Unknown", (string)null);
        public int SupposedDeviceType = DynEnums.ValueOf("Connected_Device_Type.Unknown", (string)null);
        public ConnectionConfig.SMX100_PLC_TYP AWL_SCP = null;
        public ConnectionConfig.SMX100_PLC_TYP AWL_Trans_SCP = null;
        public ConnectionConfig.SystemInfo_Modular_Typ SystemInfo = null;

        public int Device_State = DynEnums.ValueOf("Device_State.None", (string)null);
        /// <summary>
        /// Passed to the setup and main forms and to FastTranslate when a message is shown.
        /// </summary>
        public int LanguageID = 2;

        public ConnectionConfig.Firmware CurrentFirmware = new ConnectionConfig.Firmware(0, 0, 0, 0);
        public string Boarding = "";

        private IntPtr hDllModule = IntPtr.Zero;
        /// <summary>
        /// Created up front so SerialComPort can take a port name before any Connect; Dispose saves
        /// its name back to the settings.
        /// </summary>
        private SerialPort SP = new SerialPort();
        public string ErrorMessage = "";
        private int _transmitState;

        /// <summary>
        /// When true, every RPC read and write goes through the Ex entry points that carry
        /// RPCAddress.
        /// </summary>
        public bool ExtendedReadWriteRPC = false;

        /// <summary>
        /// Static, so one value is shared by every ConnectClass instance.
        /// </summary>
        public static bool LastPacket = false;

        public int Transmit_State
        {
            get { return _transmitState; }
            set
            {
                _transmitState = value;
            }
        }
        private MainForm FMain;
        /// <summary>
        /// FinlizeDisconnect locks on this list while marking each queued command as Finilize, so
        /// other code touching the list takes the same lock.
        /// </summary>
        public List<ConnectionConfig.Command> Commands = new List<ConnectionConfig.Command>();
        public ConnectionConfig.RecievePacket Packet = new ConnectionConfig.RecievePacket();
        /// <summary>
        /// The verification flags and Safe_Mode are all cleared both by Connect and by
        /// FinlizeDisconnect.
        /// </summary>
        public bool Config_Verify = false;
        public bool Monitoring { get; set; }
        public bool ButtonLock { get; set; }
        public bool Program_Verify = false;
        public bool Serial_Verify = false;
        public bool Safe_Mode = false;

        private int UploadState = DynEnums.ValueOf("Upload_State.None", (string)null);
        private Thread UploadDownload;
        private Thread ExecCommand;
        private Thread TimeoutHandler;
        private Thread RecieveThread;
        private TcpClient TCPSocket;
        private IAsyncResult TCPresult;
        private NetworkStream NS;
        /// <summary>
        /// Both counters are set to 0 at the start of each Connect.
        /// </summary>
        public ulong SendCounter = 0;
        public ulong ReceiveCounter = 0;
        /// <summary>
        /// Static, so shared by every instance; Connect and FinlizeDisconnect both reset it to 0.
        /// </summary>
        private static ulong RetryCounter = 0;
        public int CurrentProcessPercent;
        /// <summary>
        /// Static and shared; FinlizeDisconnect resets it to 0 when a TCP or RPC link closes.
        /// </summary>
        private static byte KommunikationsID = 0;
        public string IP { get; set; }
        public string RPCIP { get; set; }
        public string RPCDLL { get; set; }
        public string RPCAddress { get; set; }
        /// <summary>
        /// Byte count of the last RPC packet handed to Receive_Packet, cast from the ushort
        /// TotalBytes; Connect resets it to 0.
        /// </summary>
        private Int16 RecievePacketLength = 0;
        public static bool DebugMode = false;
        public uint DefaultSerial = 0;
        public int Timeout_Interval_Cache = 0;
        public int UnknownDevice_Length = 0;

        /// <summary>
        /// The setter writes the static ConnectionConfig.Command_Timeout_Interval and reruns
        /// CalcTimeouts so the derived timeouts follow; the getter reads the static, so all
        /// instances see one shared value, while the cache keeps the last value set here.
        /// </summary>
        public int Timeout_Interval
        {
            set
            {
                ConnectionConfig.Command_Timeout_Interval = value;
                ConnectionConfig.CalcTimeouts();
                Timeout_Interval_Cache = value;
            }
            get { return ConnectionConfig.Command_Timeout_Interval; }
        }
        /// <summary>
        /// True only while IdleRequest is polling for the transmit state to settle.
        /// </summary>
        public bool IdleRequestState = false;
        public bool IsSync = false;
        public string DeviceId
        {
            get;
            private set;
        }
        public string SerialComPort_Cache = null;
        #region Constructor/Destructor
        public ConnectClass(string deviceId, bool ShowSetup = true)
        {
            DeviceId = deviceId;
            Monitoring = false;
            ButtonLock = false;
            bool ShowDialog = false;

            // A saved timeout below 10 is treated as unset and replaced by 5000 ms; for example a
            // saved 0 becomes 5000, while a saved 10 stays 10.
            if (Properties.Settings.Default.CommandTimeout < 10)
            {
                Properties.Settings.Default.CommandTimeout = 5000;
            }
            ConnectionConfig.Command_Timeout_Interval = Properties.Settings.Default.CommandTimeout;
            ConnectionConfig.CalcTimeouts();
            // With the saved medium equal to Connect_Media.None and ShowSetup true, the setup
            // dialog opens before the worker threads start.
            Connection_Media = Properties.Settings.Default.ConnectOn;
            if (Connection_Media == DynEnums.ValueOf("Connect_Media.None", DeviceId))
                if (ShowSetup)
                    ShowDialog = true;

            if (Properties.Settings.Default.ComPort != null)
            {
                // Goes through the SerialComPort setter, so an unusable saved name ends up in
                // ErrorMessage instead of throwing out of the constructor.
                SerialComPort = Properties.Settings.Default.ComPort;
            }
            // IP, RPCDLL and RPCIP each default to an empty string when the saved setting is null.
            IP = "";
            if (Properties.Settings.Default.IP != null)
            {
                IP = Properties.Settings.Default.IP;
            }
            RPCDLL = "";
            if (Properties.Settings.Default.RPC != null)
            {
                RPCDLL = Properties.Settings.Default.RPC;
            }
            RPCIP = "";
            if (Properties.Settings.Default.RPCIP != null)
            {
                RPCIP = Properties.Settings.Default.RPCIP;
            }

            if (ShowDialog)
            {
                ShowSetting();
            }

            // Both worker threads start at the highest priority on every construction; Dispose and
            // Flush are where they are stopped.
            ExecCommand = new Thread(CommandHandler);
            TimeoutHandler = new Thread(TimeoutEventHandler);
            TimeoutHandler.Priority = ExecCommand.Priority = ThreadPriority.Highest;
            TimeoutHandler.Start();
            ExecCommand.Start();
        }

        /// <summary>
        /// Stops and joins both worker threads first, then writes the current medium, addresses,
        /// library path and timeout to the settings, and only then disconnects if still connected.
        /// </summary>
        public void Dispose()
        {
            ExecCommand.Abort();
            ExecCommand.Join();
            TimeoutHandler.Abort();
            TimeoutHandler.Join();
            // The saved port name is read from SP itself, not from SerialComPort_Cache.
            Properties.Settings.Default.ComPort = SP.PortName;
            Properties.Settings.Default.IP = IP;
            Properties.Settings.Default.RPCIP = RPCIP;
            Properties.Settings.Default.RPC = RPCDLL;
            Properties.Settings.Default.ConnectOn = Connection_Media;
            Properties.Settings.Default.CommandTimeout = ConnectionConfig.Command_Timeout_Interval;
            Properties.Settings.Default.Save();
            if (Connection_State != DynEnums.ValueOf("Connect_State.Disconnected", DeviceId))
                Disconnect();
        }

        /// <summary>
        /// Does the same thread shutdown and disconnect as Dispose but leaves the saved settings
        /// untouched.
        /// </summary>
        public void Flush()
        {
            ExecCommand.Abort();
            ExecCommand.Join();
            TimeoutHandler.Abort();
            TimeoutHandler.Join();

            if (Connection_State != DynEnums.ValueOf("Connect_State.Disconnected", DeviceId))
                Disconnect();
        }
        #endregion
        #region Methoden
        #region Version/Reg
        public string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
        #endregion Version/Reg
        #region Setting
        /// <summary>
        /// TCP and RPC share the TCP send modes; any other medium gives Send_Mode.None.
        /// </summary>
        public int RelatedStopMode
        {
            get
            {
                if (Connection_Media == DynEnums.ValueOf("Connect_Media.Serial", DeviceId))
                    return DynEnums.ValueOf("Send_Mode.Serial_InStop", DeviceId);
                if ((Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId))
                    || (Connection_Media == DynEnums.ValueOf("Connect_Media.RPC", DeviceId)))
                    return DynEnums.ValueOf("Send_Mode.TCP_InStop", DeviceId);
                return DynEnums.ValueOf("Send_Mode.None", DeviceId);
            }
        }
        public int RelatedRunMode
        {
            get
            {
                if (Connection_Media == DynEnums.ValueOf("Connect_Media.Serial", DeviceId))
                    return DynEnums.ValueOf("Send_Mode.Serial_NonStop", DeviceId);
                if ((Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId))
                    || (Connection_Media == DynEnums.ValueOf("Connect_Media.RPC", DeviceId)))
                    return DynEnums.ValueOf("Send_Mode.TCP_NonStop", DeviceId);
                return DynEnums.ValueOf("Send_Mode.None", DeviceId);
            }
        }
        /// <summary>
        /// Picks by both medium and Device_State: Stop gives the InStop mode and any other device
        /// state gives NonStop, so a serial link with Device_State.None reports Serial_NonStop.
        /// </summary>
        public int CurrentSendMode
        {
            get
            {
                if (Connection_Media == DynEnums.ValueOf("Connect_Media.Serial", DeviceId))
                    if (Device_State == DynEnums.ValueOf("Device_State.Stop", DeviceId))
                        return DynEnums.ValueOf("Send_Mode.Serial_InStop", DeviceId);
                    else
                        return DynEnums.ValueOf("Send_Mode.Serial_NonStop", DeviceId);
                if ((Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId))
                    || (Connection_Media == DynEnums.ValueOf("Connect_Media.RPC", DeviceId)))
                    if (Device_State == DynEnums.ValueOf("Device_State.Stop", DeviceId))
                        return DynEnums.ValueOf("Send_Mode.TCP_InStop", DeviceId);
                    else
                        return DynEnums.ValueOf("Send_Mode.TCP_NonStop", DeviceId);
                return DynEnums.ValueOf("Send_Mode.None", DeviceId);
            }
        }
        #endregion
        #region App Builder
        /// <summary>
        /// Hides rather than disposes the main form and clears Boarding, so StartDialog can show
        /// the same form again.
        /// </summary>
        public void EndDialog()
        {
            if (FMain != null)
                if (!FMain.IsDisposed)
                {
                    Boarding = "";
                    FMain.Hide();
                }
        }
        /// <summary>
        /// Setup opens only while disconnected; otherwise a translated message is shown and nothing
        /// changes.
        /// </summary>
        public void ShowSetting()
        {
            if (Connection_State == DynEnums.ValueOf("Connect_State.Disconnected", DeviceId))
            {
                SetupForm fSetup = new SetupForm(this);
                fSetup.LanguageID = LanguageID;
                fSetup.ShowDialog();
                fSetup.Dispose();
            }
            else
            {
                DiMessageHelper.ShowMessage(FastTranslate.Translate("Setup cannot configure while device is connected.", LanguageID));
            }
        }
        /// <summary>
        /// Creates a MainForm when none exists or the old one was disposed, and returns true only
        /// in that case; with Monitoring set the form is shown modeless and this returns at once,
        /// otherwise ShowDialog blocks until the form closes.
        /// </summary>
        public bool StartDialog()
        {
            bool newDialog = false;
            if (FMain == null)
            {
                FMain = new MainForm(this);
                newDialog = true;
            }
            else
                if (FMain.IsDisposed)
                {
                    FMain = new MainForm(this);
                    newDialog = true;
                }

            FMain.LanguageID = LanguageID;
            if (Monitoring)
            {
                FMain.Show();
            }
            else
            {
                FMain.ShowDialog();
            }

            return newDialog;
        }
        #endregion
        #region Connection Handler
        /// <summary>
        /// Win32 imports for loading a native library by path, finding an exported function by name
        /// and freeing the library.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr LoadLibrary([MarshalAs(UnmanagedType.LPStr)] string lpLibFileName);
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr GetProcAddress(IntPtr hModule, [MarshalAs(UnmanagedType.LPStr)] string lpProcName);
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hModule);
        /// <summary>
        /// The getter returns the port name of SP; the setter stores a failed assignment, such as a
        /// null or empty name or a change while the port is open, in ErrorMessage and leaves the
        /// cache unchanged.
        /// </summary>
        public string SerialComPort
        {
            get { return SP == null ? null : SP.PortName; }
            set
            {
                try
                {
                    SP.PortName = value;
                    SerialComPort_Cache = value;
                }
                catch (Exception ex)
                {
                    ErrorMessage = "SerialComPort : " + ex.Message;
                }
            }
        }
        /// <summary>
        /// Teardown order: mark Disconnecting, reset device and transmit state, mark every queued
        /// command as Finilize, close the medium's resources, then set Disconnected, clear
        /// firmware, flags and system data, and raise OnDisconnect last; Disconnect calls it, and
        /// so does Connect when SYSTEM_CONNECT fails.
        /// </summary>
        private void FinlizeDisconnect()
        {
            if (Connection_State != DynEnums.ValueOf("Connect_State.Disconnected", DeviceId))
            {
                Connection_State = DynEnums.ValueOf("Connect_State.Disconnecting", DeviceId);
            }
            Device_State = DynEnums.ValueOf("Device_State.None", DeviceId);
            // Setting Abort lets any IdleRequest poll running elsewhere stop on its next check,
            // since that loop ends on Abort or Idle.
            Transmit_State = DynEnums.ValueOf("Transmit_State.Abort", DeviceId);
            RetryCounter = 0;

            lock (Commands)
            {
                foreach (ConnectionConfig.Command c in Commands)
                {
                    c.State = DynEnums.ValueOf("Command_State.Finilize", DeviceId);
                }
            }
            if ((Connection_Media == DynEnums.ValueOf("Connect_Media.Serial", DeviceId))
                && SP.IsOpen)
            {
                try
                {
                    // DoEvents runs before the port closes; exceptions from closing are swallowed
                    // so teardown continues.
                    DoEvents();
                    SP.Close();
                }
                catch { }
            }

            if (Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId))
            {
                // The TCP receive thread is aborted first, and the socket is ended and closed only
                // when it is connected and a pending connect result exists.
                if (RecieveThread != null)
                    RecieveThread.Abort();
                KommunikationsID = 0;

                if ((TCPSocket != null) && (TCPSocket.Connected) && (TCPresult != null))
                {
                    TCPSocket.EndConnect(TCPresult);
                    TCPresult = null;
                    TCPSocket.Close();
                }

                // The finally clears NS even if closing the stream throws.
                try
                {
                    if (NS != null)
                        NS.Close();
                }
                finally
                {
                    NS = null;
                }
            }

            if (Connection_Media == DynEnums.ValueOf("Connect_Media.RPC", DeviceId))
            {
                try
                {
                    // The close entry point is called only while IsPortConnected; an exception is
                    // shown as a message and teardown goes on, and the receive thread abort and
                    // CloseDllInterface run in either case.
                    if (IsPortConnected)
                    {
                        if (Is_CSharp_RPC)
                        {
                            CSharp_CloseConnection.Invoke(RPCClassObj, new object[] {});
                        }
                        else
                        {
                            closeconnection.Invoke();
                        }
                    }
                    KommunikationsID = 0;
                }
                catch (Exception e)
                {
                    DiMessageHelper.ShowMessage(e.Message);
                }
                if (RecieveThread != null)
                    RecieveThread.Abort();
                CloseDllInterface();
            }
            // Reached for every medium, so the state always ends as Disconnected.
            Connection_State = DynEnums.ValueOf("Connect_State.Disconnected", DeviceId);

            CurrentFirmware = new ConnectionConfig.Firmware(0, 0, 0, 0);

            Safe_Mode = 
            Serial_Verify = 
            Config_Verify = 
            Program_Verify = false;
            AWL_Trans_SCP = null;
            AWL_SCP = null;
            SystemInfo = null;

            if (OnDisconnect != null)
                OnDisconnect(this, EventArgs.Empty);
        }
        public bool IsIdle
        {
            get
            {
                return Transmit_State == DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
            }
        }
        public bool TryIdle()
        {
            return IdleRequest;
        }
        /// <summary>
        /// Returns true at once when already idle; otherwise polls every 100 ms until the state
        /// becomes Idle or Abort or Command_Expire milliseconds pass, and returns true only if it
        /// ended on Idle, so with Command_Expire at 3000 a state stuck on another value gives about
        /// 30 polls and then false.
        /// </summary>
        public bool IdleRequest
        {
            get
            {
                if (IsIdle)
                    return true;
                IdleRequestState = true;
                DateTime Since = DateTime.Now;
                while ((Transmit_State != DynEnums.ValueOf("Transmit_State.Abort", DeviceId))
                    && (Transmit_State != DynEnums.ValueOf("Transmit_State.Idle", DeviceId)))
                {
                    if ((DateTime.Now.Subtract(Since).TotalMilliseconds) > ConnectionConfig.Command_Expire)
                        break;
                    Wait(100);
                }
                IdleRequestState = false;
                if (Transmit_State == DynEnums.ValueOf("Transmit_State.Idle", DeviceId))
                    return true;
                return false;
            }
        }
        public event EventHandler OnConnect;
        /// <summary>
        /// Resets counters, flags and Transmit_State to Idle before opening the medium; any
        /// exception while opening sets Disconnected, records ErrorMessage and returns false, and
        /// the final result depends on whether the SYSTEM_CONNECT command succeeds.
        /// </summary>
        public bool Connect(ushort m_ComPort = 0, ushort m_Address = 0)
        {
            Connection_State = DynEnums.ValueOf("Connect_State.Connecting", DeviceId);
            ConnectedDeviceType = DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId);

            ReceiveCounter = SendCounter = 0;
            RetryCounter = 0;
            RecievePacketLength = 0;

            Safe_Mode = 
            Serial_Verify = 
            Config_Verify = 
            Program_Verify = false;

            Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
            try
            {
                if (Connection_Media == DynEnums.ValueOf("Connect_Media.Serial", DeviceId))
                {
                    if (SP.IsOpen) // Test, ob der Port bereits benutzt wird
                        SP.Close();
                    while (SP.IsOpen) // Wenn ja, dann warten ...
                        Wait(100);
                    // The handlers are removed before they are attached, so a second Connect on
                    // the same object attaches them only once.
                    SP.DataReceived -= new SerialDataReceivedEventHandler(SP_DataReceived);
                    SP.ErrorReceived -= new SerialErrorReceivedEventHandler(SP_ErrorReceived);
                    SP.DataReceived += new SerialDataReceivedEventHandler(SP_DataReceived);
                    SP.ErrorReceived += new SerialErrorReceivedEventHandler(SP_ErrorReceived);
                    // Fixed line settings of 38400 baud, 8 data bits, no parity, one stop bit and
                    // no handshake, with 25 ms read and write timeouts; both buffers are discarded
                    // right after opening so earlier bytes are dropped.
                    SP.BaudRate = 38400;
                    SP.Parity = Parity.None;
                    SP.StopBits = StopBits.One;
                    SP.Handshake = Handshake.None;
                    SP.DataBits = 8;
                    SP.WriteTimeout = SP.ReadTimeout = 25;
                    SP.Open();
                    SP.DiscardInBuffer();
                    SP.DiscardOutBuffer();
                }

                if (Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId))
                {
                    bool Connected = false;
                    IPAddress SmxAddr; 
                    if (IPAddress.TryParse(IP, out SmxAddr))
                    {
                        TCPSocket = new TcpClient(AddressFamily.InterNetwork);
                        // Connects over IPv4 to port 50000; an IP string that does not parse
                        // creates no socket and leads to the failure branch below.
                        TCPresult = TCPSocket.BeginConnect(SmxAddr, 50000, null, null);
                        // The wait uses the command timeout in milliseconds.
                        bool success = TCPresult.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(ConnectionConfig.Command_Timeout_Interval));

                        if (success && TCPSocket.Connected)
                        {
                            RecieveThread = new Thread(TCP_DataReceived);
                            RecieveThread.Start();

                            // Any stream left from an earlier connection is closed before the new
                            // one replaces it.
                            if (NS != null)
                            {
                                NS.Close();
                                NS = null;
                            }
                            NS = TCPSocket.GetStream();
                            Connected = true;
                        }
                    }
                    // On failure the socket is closed and its fields cleared, and the method
                    // returns false without sending SYSTEM_CONNECT or calling FinlizeDisconnect.
                    if (!Connected)
                    {
                        if (TCPSocket != null)
                        {
                            TCPSocket.Close();
                            TCPSocket = null;
                            TCPresult = null;
                        }
                        Connection_State = DynEnums.ValueOf("Connect_State.Disconnected", DeviceId);
                        return false;
                    }
                }

                // The RPC interface is set up first; if that fails it is closed again.
                if (Connection_Media == DynEnums.ValueOf("Connect_Media.RPC", DeviceId))
                {
                    if (initDllInterface())
                    {
                        bool Opened = false;
                        IPAddress SmxAddr; 
                        if (Is_CSharp_RPC)
                        {
                            // Address choice on the managed path: with ConstantSetting the IP
                            // property is used, otherwise RPCIP if it parses, otherwise the port
                            // and address arguments; an empty RPCIP, for example, falls through to
                            // the port and address open.
                            if (ConstantSetting)
                            {
                                if (IPAddress.TryParse(IP, out SmxAddr))
                                {
                                    Opened = ((int)CSharp_OpenConnection_IP.Invoke(RPCClassObj, new object[] { SmxAddr }) != 0);
                                }
                            }
                            else if (IPAddress.TryParse(RPCIP, out SmxAddr))
                            {
                                Opened = ((int)CSharp_OpenConnection_IP.Invoke(RPCClassObj, new object[] { SmxAddr }) != 0);
                            }
                            else
                            {
                                Opened = ((int)CSharp_OpenConnection.Invoke(RPCClassObj, new object[] { m_ComPort, m_Address }) != 0);
                            }
                        }
                        else
                        {
                            Opened = (0 != openconnection.Invoke(m_ComPort, m_Address));
                        }
                        // The RPC receive thread starts only when the open call returned nonzero.
                        if (Opened)
                        {
                            RecieveThread = new Thread(RPC_DataReceived);
                            RecieveThread.Start();
                        }
                    }
                    else
                    {
                        CloseDllInterface();
                    }
                }
            }
            catch (Exception ex)
            {
                Connection_State = DynEnums.ValueOf("Connect_State.Disconnected", DeviceId);
                ErrorMessage = "Connect : " + ex.Message;
                return false;
            }
            if (SendCommand(DynEnums.ValueOf("Command_Code.SYSTEM_CONNECT", DeviceId), 2).State == DynEnums.ValueOf("Command_State.Success", DeviceId))
                return true;
            FinlizeDisconnect();
            return false;
        }
        public event EventHandler OnDisconnect;
        /// <summary>
        /// Sets Disconnecting before the shared teardown in FinlizeDisconnect.
        /// </summary>
        public void Disconnect()
        {
            Connection_State = DynEnums.ValueOf("Connect_State.Disconnecting", DeviceId);
            FinlizeDisconnect();
        }
        #endregion Connection Handler
        #region Command Generator
        #region GotoRun
        public delegate void GotorunEventHandler();
        public event GotorunEventHandler OnGotoRun;
        /// <summary>
        /// Returns false when not connected, true at once when the device is not in Stop, and false
        /// when the transmit state does not become idle; otherwise it sets BetriebsartChange, sends
        /// SYSTEM_GOTORUN and raises OnGotoRun only on success.
        /// </summary>
        public bool GotoRun
        {
            get
            {
                if (Connection_State != DynEnums.ValueOf("Connect_State.Connected", DeviceId))
                    return false;
                if (Device_State != DynEnums.ValueOf("Device_State.Stop", DeviceId))
                    return true;
                if (IdleRequest == false)
                    return false;

                Transmit_State = DynEnums.ValueOf("Transmit_State.BetriebsartChange", DeviceId);
                if (SendCommand(DynEnums.ValueOf("Command_Code.SYSTEM_GOTORUN", DeviceId)).State == DynEnums.ValueOf("Command_State.Success", DeviceId))
                {
                    if (OnGotoRun != null)
                        OnGotoRun();
                    return true;
                }

                return false;
            }
        }
        #endregion GotoRun
        #region GotoStop
        public delegate void GotoStopEventHandler();
        public event GotoStopEventHandler OnGotoStop;

        /// <summary>
        /// Mirror of GotoRun: true at once when the device is already in Stop, otherwise the same
        /// idle wait, BetriebsartChange and SYSTEM_GOTOSTOP, with OnGotoStop raised only on
        /// success.
        /// </summary>
        public bool GotoStop
        {
            get
            {
                if (Connection_State != DynEnums.ValueOf("Connect_State.Connected", DeviceId))
                    return false;
                if (Device_State == DynEnums.ValueOf("Device_State.Stop", DeviceId))
                    return true;
                if (IdleRequest == false)
                    return false;

                Transmit_State = DynEnums.ValueOf("Transmit_State.BetriebsartChange", DeviceId);
                if (SendCommand(DynEnums.ValueOf("Command_Code.SYSTEM_GOTOSTOP", DeviceId)).State == DynEnums.ValueOf("Command_State.Success", DeviceId))
                {
                    if (OnGotoStop != null)
                        OnGotoStop();
                    return true;
                }

                return false;
            }
        }
        #endregion GotoStop
        #endregion Command Generator
        #endregion Methoden

        private DateTime RecieveTime;

        /// <summary>
        /// Only records the error type in ErrorMessage; the port stays open.
        /// </summary>
        private void SP_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            ErrorMessage = "SP_ErrorReceived : " + e.EventType.ToString();
        }

        public Int32 Chronometer = 0;
        public Int32 SendDelayChronometer = 0;
        /// <summary>
        /// Runs one RPC read. The expected length comes from the device type: 32 bytes for Compact
        /// and EncoderBox, 140 for the modular types and SCP. While the type is still Unknown, a
        /// native library first reads a 32-byte header. When TotalBytes reports more, the buffer
        /// grows to TotalBytes, keeps the first 32 bytes and reads the rest after them. A nonzero
        /// return with TotalBytes above 0 passes the packet to Receive_Packet.
        /// </summary>
        private void RPC_DataReceivedProc()
        {
            int Length = 0;
            byte[] PacketHeader = null;
            ushort TotalBytes = 0;
            bool bSuccess = false;
            bool bExtendedReceive = false;

            if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId))
            {
                // On the managed path no header probe is made; the length is taken from
                // SupposedDeviceType, 32 for EncoderBox and 140 otherwise, and the read happens in
                // the block below.
                if (Is_CSharp_RPC)
                {
                    if (SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                        Length = 32;
                    else
                        Length = 140;
                }
                else
                {
                    Length = 32;
                    PacketHeader = new byte[Length];
                    if (ExtendedReadWriteRPC)
                    {
                        bSuccess = (0 != readdataEx.Invoke(RPCAddress, (ushort)Length, PacketHeader, ref TotalBytes));
                    }
                    else
                    {
                        bSuccess = (0 != readdata.Invoke((ushort)Length, PacketHeader, ref TotalBytes));
                    }
                    if (bSuccess)
                    {
                        if (TotalBytes > 0)
                        {
                            // bExtendedReceive marks that the probe already filled PacketHeader,
                            // so the native read below is skipped; with TotalBytes 140 the buffer
                            // grows to 140 and the remaining 108 bytes are read and copied in at
                            // offset 32, while with TotalBytes 20 the 32-byte buffer is kept as
                            // read.
                            bExtendedReceive = true;

                            if (Length < TotalBytes)
                            {
                                Length = TotalBytes;
                                byte[] RawData = new byte[32];
                                PacketHeader.CopyTo(RawData, 0);
                                PacketHeader = new byte[Length];
                                Buffer.BlockCopy(RawData, 0, PacketHeader, 0, 32);
                                RawData = new byte[Length - 32];
                                ushort RestBytes = 0;
                                if (ExtendedReadWriteRPC)
                                    bSuccess = (0 != readdataEx.Invoke(RPCAddress, (ushort)RawData.Length, RawData, ref RestBytes));
                                else
                                    bSuccess = (0 != readdata.Invoke((ushort)RawData.Length, RawData, ref RestBytes));
                                if (TotalBytes > RawData.Length)
                                    Buffer.BlockCopy(RawData, 0, PacketHeader, 32, Length - 32);
                            }
                        }
                    }
                }
            }
            else if ((ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    || (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId)))
            {
                Length = 32;
            }
            else if ((ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                || (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                || (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)))
            {
                Length = 140;
            }
            if (Length > 0)
            {
                try
                {
                    if (Is_CSharp_RPC)
                    {
                        PacketHeader = new byte[Length];
                        if (ExtendedReadWriteRPC)
                        {
                            // Reflection returns ref and out values in the argument array, so
                            // TotalBytes is read back from index 3 here and from index 2 in the
                            // plain read.
                            object[] oArgs = new object[] { RPCAddress, (ushort)PacketHeader.Length, PacketHeader, TotalBytes };
                            bSuccess = (0 != (int)CSharp_ReadDataEx.Invoke(RPCClassObj, oArgs));
                            TotalBytes = (ushort)oArgs[3];
                        }
                        else
                        {
                            object[] oArgs = new object[] { (ushort)PacketHeader.Length, PacketHeader, TotalBytes };
                            bSuccess = (0 != (int)CSharp_ReadData.Invoke(RPCClassObj, oArgs));
                            TotalBytes = (ushort)oArgs[2];
                        }
                    }
                    else if (!bExtendedReceive)
                    {
                        PacketHeader = new byte[Length];
                        if (ExtendedReadWriteRPC)
                            bSuccess = (0 != readdataEx.Invoke(RPCAddress, (ushort)Length, PacketHeader, ref TotalBytes));
                        else
                            bSuccess = (0 != readdata.Invoke((ushort)Length, PacketHeader, ref TotalBytes));
                    }
                    if (bSuccess)
                    {
                        if (TotalBytes > 0)
                        {
                            RecievePacketLength = (short)TotalBytes;
                            Receive_Packet(PacketHeader);
                        }
                    }
                }
                catch (Exception PortError)
                {
                    // A failed read is recorded in ErrorMessage; the polling loop keeps running.
                    ErrorMessage = "RPC_DataReceived : " + PortError.Message;
                }
            }
        }
        /// <summary>
        /// Loops until this thread's state is AbortRequested; while the native library handle is
        /// zero and the managed path is off it only waits 100 ms and retries, and the native path
        /// also pauses 100 ms after each read while the managed path reads again at once.
        /// </summary>
        private void RPC_DataReceived()
        {
            do
            {
                if ((hDllModule == IntPtr.Zero) && (!Is_CSharp_RPC))
                {
                    Wait(100);
                    continue;
                }

                RPC_DataReceivedProc();

                if (!Is_CSharp_RPC)
                    Wait(100);
            } while (RecieveThread.ThreadState != ThreadState.AbortRequested);
        }
    }
}
