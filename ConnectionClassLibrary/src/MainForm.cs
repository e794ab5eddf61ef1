/*
 * Status window that mirrors one ConnectClass and lets the user connect, run or stop the device
 * and move configuration, program, PRF and SMF data between files and the device. A 500 ms timer
 * reads Connection_State, Device_State, Transmit_State and the packet codes from the parent and
 * sets buttons, images, labels and the progress bar from them; click handlers mostly change state
 * on the parent and leave the display to the next tick. Protocol values are looked up by name
 * through DynEnums.ValueOf. Config and program files carry a 500-byte leading block that downloads
 * write and uploads skip, while PRF and SMF files hold only the device bytes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using AlneZo;

namespace ConnectionClassLibrary
{
    /// <summary>
    /// Status window for one ConnectClass. It reads and sets state on MyParentClass and shows the
    /// result on a 500 ms timer.
    /// </summary>
    public class MainForm : Form
    {
    	/// <summary>
    	/// Backing field of LanguageID. It starts at 0, which FastTranslate treats as English, so
    	/// every text stays English until the property is set to 1.
    	/// </summary>
    	private int CLanguageID;
        /// <summary>
        /// Setting the language updates the settings button and the group box title at once. The
        /// connect and disconnect texts are only stored here and reach Connectbutton on the next
        /// status tick.
        /// </summary>
        public int LanguageID 
        {
            set 
            {
                CLanguageID = value;
                // The translated strings are kept in fields so later ticks reuse them instead of
                // translating again every 500 ms.
                Txt_SettingButton = FastTranslate.Translate("Settings", CLanguageID);
                Txt_Connect = FastTranslate.Translate("Connect", CLanguageID);
                Txt_DisConnect = FastTranslate.Translate("Disconnect", CLanguageID);
                Settingsbutton.Text = Txt_SettingButton;
                DIgroupBox.Text = FastTranslate.Translate("Device Info", CLanguageID);
            }
            get 
            {
                return CLanguageID;
            }
    	}
    	
    	
    	/// <summary>
    	/// Set once by the constructor. Connection, device and transfer state live on this object,
    	/// and the form reads and writes it from every handler and tick.
    	/// </summary>
    	ConnectClass MyParentClass;
        /// <summary>
        /// Null while no parent is set; the enum lookups receive it as is.
        /// </summary>
        string DeviceId
        {
            get
            {
                if (MyParentClass == null)
                    return null;
                return MyParentClass.DeviceId;
            }
        }
    	
    	/// <summary>
    	/// English defaults, replaced only by the LanguageID setter. Connectbutton shows the
    	/// connect or disconnect text only when the constructor or a Connected or Disconnected tick
    	/// writes it.
    	/// </summary>
    	String Txt_SettingButton = "Settings";
    	String Txt_Connect = "Connect";
    	String Txt_DisConnect = "Disconnect";
    	
    	
        /// <summary>
        /// The parent is stored before InitializeComponent runs; with a null parent the constructor
        /// returns at once, before either happens.
        /// </summary>
        public MainForm(ConnectClass P)
        {
            if (P == null) return;
            MyParentClass = P;
            InitializeComponent();
            // Replaces the designer caption with Txt_Connect. LanguageID can only be set after
            // construction, so this is always the English default; a German text arrives on the
            // next Disconnected tick.
            Connectbutton.Text = Txt_Connect;
        }

        /// <summary>
        /// Runs once when the form first loads. The media label is set here and after the settings
        /// dialog; the status tick never rewrites it.
        /// </summary>
        void MainForm_Load(object sender, EventArgs e)
        {
            // In monitoring mode the window stays above others, has no taskbar button, and the
            // data button is hidden below.
            if (MyParentClass.Monitoring)
            {
                TopMost = true;
                ShowInTaskbar = false;
            }
            // These lookups pass null rather than DeviceId. A media value that matches none of the
            // three branches leaves ConnStatusLabel at the designer's single space.
            if (MyParentClass.Connection_Media == DynEnums.ValueOf("Connect_Media.Serial", null))
            {
                ConnStatusLabel.Text = MyParentClass.SerialComPort;
            }
            else if (MyParentClass.Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", null))
            {
                ConnStatusLabel.Text = MyParentClass.IP;
            }
            else if (MyParentClass.Connection_Media == DynEnums.ValueOf("Connect_Media.None", null))
            {
                ConnStatusLabel.Text = "None";
            }
            if (MyParentClass.Monitoring)
            {
                Databutton.Visible = false;
            }
            // Outside debug mode the form is cut to DIgroupBox's right edge plus 20 px, i.e. 108 +
            // 139 + 20 = 267 px. This leaves out the info and command controls laid out further
            // right.
            if (ConnectClass.DebugMode)
            {
                PacketsStatusLabel.Visible = true;
                // Debugtimer is disabled in the designer, so this line is the only place that
                // starts the 1 ms debug refresh.
                Debugtimer.Enabled = true;
                Debugbutton2.Visible = Debugbutton1.Visible = true;
            }
            else
                Width = (DIgroupBox.Left + DIgroupBox.Width + 20);
        }

        /// <summary>
        /// A message shown here is replaced by the alarm code on the next tick whenever that code
        /// is nonzero.
        /// </summary>
        public void ShowErr(String Err)
        {
            // The tick also sets the label's visibility from AlarmCode, so with a zero code a
            // message shown here is hidden again on the next tick. Either way it lasts at most one
            // 500 ms interval.
            AlarmStatusLabel.Text = Err;
        }

        void Connectbutton_Click(object sender, EventArgs e)
        {
            // Disabled here and re-enabled by Statustimer_Tick from the connection state, so a
            // second click cannot act on the same state. In any state other than Connected or
            // Disconnected the click does nothing, and the button stays off until a tick turns it
            // on.
            Connectbutton.Enabled = false;
            // Only the two stable states act: Connected leads to a disconnect, Disconnected to a
            // connect, and both read the state once through the same DeviceId lookup.
            if (MyParentClass.Connection_State == DynEnums.ValueOf("Connect_State.Connected", DeviceId))
            {
                // Boarding is cleared first so the caption stops blinking and returns to
                // "Connection".
                MyParentClass.Boarding = "";
                // Disconnect is called after Boarding is cleared, so the tick that follows already
                // shows the plain caption.
                MyParentClass.Disconnect();
                // Hidden at once for quick feedback, but the tick sets it from Config_Verify
                // again, so it only stays hidden while that flag is false.
                ConfigVerifypictureBox.Visible = false;
            }
            else if (MyParentClass.Connection_State == DynEnums.ValueOf("Connect_State.Disconnected", DeviceId))
            {
                // Clears the previous attempt's error text, which the debug info label shows on
                // every Debugtimer tick.
                MyParentClass.ErrorMessage = "";
                // The return value of Connect is not used here; the status tick follows whatever
                // Connection_State the call leaves behind.
                MyParentClass.Connect(0, 0);
            }
        }

        void Settingsbutton_Click(object sender, EventArgs e)
        {
            // ShowSetting runs first so the label reflects the media picked in it. There is no
            // None branch here, so switching to None leaves the old port or IP text in the label.
            MyParentClass.ShowSetting();
            if (MyParentClass.Connection_Media == DynEnums.ValueOf("Connect_Media.Serial", DeviceId))
            {
                ConnStatusLabel.Text = MyParentClass.SerialComPort;
            }
            else if (MyParentClass.Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId))
            {
                ConnStatusLabel.Text = MyParentClass.IP;
            }
        }

        /// <summary>
        /// Runs every 500 ms (Statustimer.Interval) and is where the controls are matched to
        /// MyParentClass. Click handlers change state and leave the buttons for the next tick to
        /// correct.
        /// </summary>
        void Statustimer_Tick(object sender, EventArgs e)
        {
            #region
            // Device types not named here leave the menu items as the previous tick set them.
            if (MyParentClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                // Compact devices offer only configuration transfers, so the program items in both
                // submenus are hidden.
                UL_ProgramToolStripMenuItem.Visible = false;
                DL_ProgramToolStripMenuItem.Visible = false;
                UL_ConfigToolStripMenuItem.Visible = true;
                DL_ConfigToolStripMenuItem.Visible = true;
            }
            else if (MyParentClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                UL_ProgramToolStripMenuItem.Visible = true;
                DL_ProgramToolStripMenuItem.Visible = true;
                UL_ConfigToolStripMenuItem.Visible = true;
                DL_ConfigToolStripMenuItem.Visible = true;
            }
            else if (
                MyParentClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) ||
                MyParentClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) ||
                MyParentClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId)
                )
            {
                UL_ProgramToolStripMenuItem.Visible = false;
                DL_ProgramToolStripMenuItem.Visible = false;
                UL_ConfigToolStripMenuItem.Visible = true;
                DL_ConfigToolStripMenuItem.Visible = true;
            }
            else if (MyParentClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId))
            {
                // With an unknown device type all four config and program items are hidden; the
                // PRF and SMF items are never hidden by this block.
                UL_ProgramToolStripMenuItem.Visible = false;
                DL_ProgramToolStripMenuItem.Visible = false;
                UL_ConfigToolStripMenuItem.Visible = false;
                DL_ConfigToolStripMenuItem.Visible = false;
            }
            #endregion
            #region
            // Configure and Connecting lock both buttons; a later Connected or Disconnected tick
            // turns them on again.
            if (MyParentClass.Connection_State == DynEnums.ValueOf("Connect_State.Configure", DeviceId))
            {
                Connectbutton.Enabled = Settingsbutton.Enabled = false;
            }
            else if (MyParentClass.Connection_State == DynEnums.ValueOf("Connect_State.Connecting", DeviceId))
            {
                Connectbutton.Enabled = Settingsbutton.Enabled = false;
            }
            else if (MyParentClass.Connection_State == DynEnums.ValueOf("Connect_State.Connected", DeviceId))
            {
                // In Connected the same button becomes the disconnect button, and settings stay
                // locked so the media cannot change under an open connection.
                Connectbutton.ImageKey = "Disconnect";
                Connectbutton.Text = Txt_DisConnect;
                Settingsbutton.Enabled = false;
                Connectbutton.Enabled = true;
                // Filled once per connection; the Disconnected branch clears it, so the next
                // connection writes it again.
                if (DI_Devicelabel.Text == "")
                {
                    // The tab separates the caption from the value, e.g. "Device Type: ", a tab,
                    // then the text of ConnectedDeviceType.
                    DI_Devicelabel.Text = FastTranslate.Translate("Device Type: ", CLanguageID) + "\t" + MyParentClass.ConnectedDeviceType.ToString();
                }
                // The device info is loaded once per connection. The group box is hidden again on
                // Disconnected and during Upload, so it is refreshed after either. It waits until
                // the device has left None and Stop and no upload runs. A null info object leaves
                // the box hidden and is retried on the next tick.
                if (!DIgroupBox.Visible && MyParentClass.Device_State != DynEnums.ValueOf("Device_State.None", DeviceId) && MyParentClass.Device_State != DynEnums.ValueOf("Device_State.Stop", DeviceId) && MyParentClass.Transmit_State != DynEnums.ValueOf("Transmit_State.Upload", DeviceId))
                {
                    if (MyParentClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    {
                    	// Read once into a local, so the null check and every label below use the
                    	// same object.
                    	ConnectionConfig.SystemInfo_Compact_Typ compactInfo = MyParentClass.Diag_SystemInfo_Compact;
                		if (compactInfo != null)
                		{
                            DIgroupBox.Visible = true;
                            // Each line is built as caption, tab, value; CRC_Gesammt is written
                            // only by this Compact branch.
                            DI_CRC_Gesammtlabel.Text = FastTranslate.Translate("CRC Total: ", CLanguageID) + "\t" + compactInfo.CRC_Gesammt;
                            DI_CRC_Configlabel.Text = FastTranslate.Translate("CRC Config: ", CLanguageID) + "\t" + compactInfo.CRC_Config;
                            DI_CRC_PLClabel.Text = FastTranslate.Translate("CRC PLC: ", CLanguageID) + "\t" + compactInfo.CRC_PLC;
                            DI_UploadCountlabel.Text = FastTranslate.Translate("Transfer Count: ", CLanguageID) + "\t" + compactInfo.UploadCount;
                            DI_SeriellNbrlabel.Text = FastTranslate.Translate("Serial No.: ", CLanguageID) + "\t" + compactInfo.SeriellNbr;
                            DI_Versionsnummerlabel.Text = FastTranslate.Translate("Firmware: ", CLanguageID) + "\t" +
                                compactInfo.Firm_V1 + "." +
                                compactInfo.Firm_V2 + "." +
                                compactInfo.Firm_V3 + "." +
                                compactInfo.Firm_V4;
                		}
                    }
                    else if (MyParentClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                    {
                    	// Modular devices take their CRCs from CRC_Config2 and CRC_PLC2 rather
                    	// than the fields the Compact info uses.
                    	ConnectionConfig.SystemInfo_Modular_Typ modularInfo = MyParentClass.Diag_SystemInfo_Modular;
                		if (modularInfo != null)
                		{
                            DIgroupBox.Visible = true;
                            // Only the Compact info fills the total CRC line, so it is blanked
                            // here to drop a value left from a Compact device.
                            DI_CRC_Gesammtlabel.Text = "";
                            DI_CRC_Configlabel.Text = FastTranslate.Translate("CRC Config: ", CLanguageID) + "\t" + modularInfo.CRC_Config2;
                            DI_CRC_PLClabel.Text = FastTranslate.Translate("CRC PLC: ", CLanguageID) + "\t" + modularInfo.CRC_PLC2;
                            DI_UploadCountlabel.Text = FastTranslate.Translate("Transfer Count: ", CLanguageID) + "\t" + modularInfo.UploadCount;
                            // This key has no trailing space, unlike the Compact branch's "Serial
                            // No.: "; FastTranslate holds both keys, so each finds its own German
                            // text.
                            DI_SeriellNbrlabel.Text = FastTranslate.Translate("Serial No.:", CLanguageID) + "\t" + modularInfo.SeriellNbr;
                            DI_Versionsnummerlabel.Text = FastTranslate.Translate("Firmware: ", CLanguageID) + "\t" +
                            modularInfo.Firm_V1 + "." +
                                modularInfo.Firm_V2 + "." +
                                modularInfo.Firm_V3 + "." +
                                modularInfo.Firm_V4;
                        	
                        }
                    }
                    else if (MyParentClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) ||
                            MyParentClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                    {
                    	// Modular200 and SCP share one info type and one branch; EncoderBox,
                    	// though grouped with them for the menus, has no branch here, so its box
                    	// stays hidden.
                    	ConnectionConfig.SystemInfo_SCP_Typ scpInfo = MyParentClass.Diag_SystemInfo_SCP;
                		if (scpInfo != null)
                		{
                            DIgroupBox.Visible = true;
                            // Blanked for the same reason as in the Modular branch.
                            DI_CRC_Gesammtlabel.Text = "";
                            DI_CRC_Configlabel.Text = FastTranslate.Translate("CRC Config: ", CLanguageID) + "\t" + scpInfo.CRC_Config;
                            // For these devices the PLC caption shows the CRC_AWL field.
                            DI_CRC_PLClabel.Text = FastTranslate.Translate("CRC PLC: ", CLanguageID) + "\t" + scpInfo.CRC_AWL;
                            DI_UploadCountlabel.Text = FastTranslate.Translate("Transfer Count: ", CLanguageID) + "\t" + scpInfo.UploadCount;
                            DI_SeriellNbrlabel.Text = FastTranslate.Translate("Serial No.:", CLanguageID) + "\t" + scpInfo.SeriellNbr;
                            // These firmware versions have five parts, e.g. 1.2.0.3.7, against
                            // four for Compact and Modular.
                            DI_Versionsnummerlabel.Text = FastTranslate.Translate("Firmware: ", CLanguageID) + "\t" +
                            scpInfo.Firm_V1 + "." +
                                scpInfo.Firm_V2 + "." +
                                scpInfo.Firm_V3 + "." +
                                scpInfo.Firm_V4 + "." +
                                scpInfo.Firm_V5;
                        	
                        }
                    }
                }
            }
            else if (MyParentClass.Connection_State == DynEnums.ValueOf("Connect_State.Disconnecting", DeviceId))
            {
                // Disconnecting locks all four buttons, so nothing can be started while the link
                // is being closed.
                Connectbutton.Enabled = Settingsbutton.Enabled = false;
                Databutton.Enabled = Runbutton.Enabled = false;
                MyParentClass.Device_State = 0;
            }
            else if (MyParentClass.Connection_State == DynEnums.ValueOf("Connect_State.Disconnected", DeviceId))
            {
                DI_Devicelabel.Text = "";
                Connectbutton.ImageKey = "Connect";
                Connectbutton.Text = Txt_Connect;
                // Disconnected opens the connect and settings buttons; the media check below may
                // turn Connect off again on the same tick.
                Connectbutton.Enabled = Settingsbutton.Enabled = true;
                Databutton.Enabled = Runbutton.Enabled = false;
                // Hiding the box here is what lets the Connected branch load fresh device info on
                // the next connection.
                DIgroupBox.Visible = false;
                MyParentClass.Device_State = 0;
                // Clears any progress left from a transfer cut off by the disconnect; 0 is inside
                // the bar's range, so this line cannot throw.
                UDStripProgressBar.Value = 0;
            }
            #endregion
            #region
            // Must follow the state block. The Disconnected branch re-enables the connect button,
            // and with no media selected this turns it off again on the same tick.
            if (MyParentClass.Connection_Media == DynEnums.ValueOf("Connect_Media.None", DeviceId))
            {
                Connectbutton.Enabled = false;
            }
            #endregion
            // Any state other than Connected forces Device_State to None, which in turn disables
            // the run and data buttons below. Values set earlier in the tick, such as the 0 in the
            // Disconnecting branch, do not survive it.
            if (MyParentClass.Connection_State != DynEnums.ValueOf("Connect_State.Connected", DeviceId))
            {
                MyParentClass.Device_State = DynEnums.ValueOf("Device_State.None", DeviceId);
            }
            // Shows the send and receive counters, e.g. "S12-R10".
            PacketsStatusLabel.Text = "S" + MyParentClass.SendCounter + "-R" + MyParentClass.ReceiveCounter;
            // The text is only rewritten for a nonzero code, so a hidden label keeps the last code
            // until a new one arrives.
            AlarmStatusLabel.Visible = MyParentClass.Packet.AlarmCode != 0;
            if (MyParentClass.Packet.AlarmCode != 0)
            {
                AlarmStatusLabel.Text = MyParentClass.Packet.AlarmCode.ToString();
            }
            // Same pattern as the alarm label: hidden while FehlerCode is zero, and the text keeps
            // the last nonzero code.
            FailureStatusLabel.Visible = MyParentClass.Packet.FehlerCode != 0;
            if (MyParentClass.Packet.FehlerCode != 0)
            {
                FailureStatusLabel.Text = MyParentClass.Packet.FehlerCode.ToString();
            }
            // This sets Runbutton.Enabled from the device state. The transfer blocks further down
            // overwrite it, so they have to stay after this line.
            Runbutton.Enabled = !(MyParentClass.Device_State == DynEnums.ValueOf("Device_State.None", DeviceId));
            // The hand cursor appears only when Device_State is not None, matching the Enabled
            // value set on the line before.
            if (MyParentClass.Device_State != DynEnums.ValueOf("Device_State.None", DeviceId))
            {
                Runbutton.Cursor = Cursors.Hand;
            }
            else
            {
                Runbutton.Cursor = Cursors.Default;
            }
            // Both pictures follow the parent's verify flags on every tick, overriding any change
            // made by a click handler.
            ConfigVerifypictureBox.Visible = MyParentClass.Config_Verify;
            ProgramVerifypictureBox.Visible = MyParentClass.Program_Verify;

            if (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Idle", DeviceId))
            {
                #region
                // None holds both buttons off, including the run button that the transfer blocks
                // below might otherwise change.
                if (MyParentClass.Device_State == DynEnums.ValueOf("Device_State.None", DeviceId))
                {
                    Databutton.Enabled = Runbutton.Enabled = false;
                }
                else if (MyParentClass.Device_State == DynEnums.ValueOf("Device_State.Init", DeviceId) ||
                        MyParentClass.Device_State == DynEnums.ValueOf("Device_State.SelfCheck", DeviceId) ||
                        MyParentClass.Device_State == DynEnums.ValueOf("Device_State.BusInit", DeviceId))
                {
                    // Alternating the image on each 500 ms tick makes the run button blink with a
                    // one-second period while the device initialises.
                    if (Runbutton.ImageKey == "Init")
                    {
                        Runbutton.ImageKey = "InitD";
                    }
                    else
                    {
                        Runbutton.ImageKey = "Init";
                    }
                    // During Init, SelfCheck and BusInit no data transfer can start; the run
                    // button keeps the Enabled value set above.
                    Databutton.Enabled = false;
                }
                else if (MyParentClass.Device_State == DynEnums.ValueOf("Device_State.Alarm", DeviceId) ||
                        MyParentClass.Device_State == DynEnums.ValueOf("Device_State.Failure", DeviceId) ||
                        MyParentClass.Device_State == DynEnums.ValueOf("Device_State.Run", DeviceId) ||
                        MyParentClass.Device_State == DynEnums.ValueOf("Device_State.RunIntern", DeviceId))
                {
                    // The STOP image matches the click: Runbutton_Click asks GotoStop for any
                    // device state other than Stop.
                    if (Runbutton.ImageKey != "STOP")
                    {
                        Runbutton.ImageKey = "STOP";
                    }
                    Databutton.Enabled = false;
                }
                else if (MyParentClass.Device_State == DynEnums.ValueOf("Device_State.Stop", DeviceId))
                {
                    // The RUN image shows because a click in Stop asks GotoRun.
                    if (Runbutton.ImageKey != "RUN")
                    {
                        Runbutton.ImageKey = "RUN";
                    }
                    // Data transfers are offered only when idle, stopped and connected. Every
                    // other device state here, and the non-idle branch below, disables the data
                    // button.
                    if (MyParentClass.Connection_State == DynEnums.ValueOf("Connect_State.Connected", DeviceId))
                    {
                        Databutton.Enabled = true;                        
                    }
                }
                #endregion

            }
            else
            {
                // Any Transmit_State other than Idle means a transfer or check is running, so no
                // second transfer can be started.
                Databutton.Enabled = false;
            }
            if (MyParentClass.Boarding != "")
            {
                // Flipping between Boarding and an empty title on each tick blinks the caption.
                // When Boarding is empty the caption returns to "Connection", which replaces the
                // designer text on the first tick.
                if (Text != MyParentClass.Boarding)
                {
                    Text = MyParentClass.Boarding;
                }
                else
                {
                    Text = "";
                }
            }
            else
            {
                Text = "Connection";
            }
            // During any upload the run and connect buttons are held off regardless of ButtonLock.
            if ((MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Upload", DeviceId)) ||
                (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.UploadPrf", DeviceId)) ||
                (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.UploadSmf", DeviceId)))
            {
                // Upload, UploadPrf and UploadSmf all show the Upload image and do not blink,
                // unlike check and download.
                Runbutton.Enabled = false;
                Connectbutton.Enabled = false;
                Runbutton.ImageKey = "Upload";
            }
            else if (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.CheckValid", DeviceId))
            {
                // While ButtonLock is set the buttons are held off. Otherwise the image alternates
                // on each tick and the run button stays as enabled above, so a click can abort the
                // transfer.
                if (MyParentClass.ButtonLock)
                {
                    Runbutton.Enabled = false;
                    Connectbutton.Enabled = false;
                    Runbutton.ImageKey = "Check";
                }
                else
                {
                    if (Runbutton.ImageKey == "Check")
                    {
                        Runbutton.ImageKey = "Stop";
                    }
                    else
                    {
                        Runbutton.ImageKey = "Check";
                    }
                }
            }
            else if (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.DownloadBinary", DeviceId) ||
                     MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Download", DeviceId))
            {
                // Download and DownloadBinary follow the same ButtonLock rule as CheckValid,
                // alternating with the "Stop" image when unlocked.
                if (MyParentClass.ButtonLock)
                {
                    Runbutton.Enabled = false;
                    Connectbutton.Enabled = false;
                    Runbutton.ImageKey = "Download";
                }
                else
                {
                    if (Runbutton.ImageKey == "Download")
                    {
                        Runbutton.ImageKey = "Stop";
                    }
                    else
                    {
                        Runbutton.ImageKey = "Download";
                    }
                }
            }
            if (MyParentClass.Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId))
            {
                // Over TCP the serial button shows only while the device is in BusInit. Over other
                // media its visibility is left as it is.
                Serialbutton.Visible = MyParentClass.Device_State == DynEnums.ValueOf("Device_State.BusInit", DeviceId);
            }
            #region
            if (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Upload", DeviceId))
            {
                // Hidden during Upload so the Connected branch reloads the device info afterwards.
                DIgroupBox.Visible = false;
            }
            #endregion
            // ToolStripProgressBar.Value throws ArgumentOutOfRangeException outside
            // Minimum..Maximum (0 to 100 here, the defaults). A percent such as 101 or -1 is
            // therefore ignored and the bar keeps its last value.
            try
            {
                if (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Upload", DeviceId) ||
                    MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.DownloadBinary", DeviceId) ||
                    MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Download", DeviceId) ||
                    MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.CheckValid", DeviceId) ||
                    (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.UploadPrf", DeviceId)) ||
                (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.UploadSmf", DeviceId)))
                {
                    // Every transfer state, CheckValid included, drives the bar from
                    // CurrentProcessPercent.
                    UDStripProgressBar.Value = MyParentClass.CurrentProcessPercent;
                }
                else
                {
                    // Any other state, Idle or Abort for example, empties the bar.
                    UDStripProgressBar.Value = 0;
                }                
            }
            catch(Exception)
            {
             	
            }
        }


        /// <summary>
        /// The interval is 1 ms, so this runs as often as the message loop allows. MainForm_Load
        /// enables it only in debug mode.
        /// </summary>
        void Debugtimer_Tick(object sender, EventArgs e)
        {
            // DebugMode is checked again on every tick, so clearing it stops the updates even
            // though the timer keeps running.
            if (ConnectClass.DebugMode)
            {
                // The first lines are built outside the lock from values that need no queue entry.
                String infoText = "Commands Qeue: " + MyParentClass.Commands.Count;
                infoText += "\n" + MyParentClass.ErrorMessage;
                infoText += "\nSystem ticker : " + MyParentClass.Packet.Systemticker;
                infoText += "\nTRS: " + MyParentClass.Transmit_State;
                // Holding the Commands lock keeps other code that locks the same list from
                // changing it between the Count check and the reads of Commands[0].
                lock (MyParentClass.Commands)
                {
                    if (MyParentClass.Commands.Count > 0)
                    {
                        // The head of the queue is the command shown; its Cmd text is lowercased
                        // for display.
                        infoText += "\n" + MyParentClass.Commands[0].Cmd.ToString().ToLower();
                        // Unlike the status tick, this read checks Packet for null first.
                        if (MyParentClass.Packet != null)
                        {
                            infoText += "\n" + MyParentClass.Packet.CommandAck.ToString().ToLower();
                        }
                        // Shows the total tries, one more than MaxRetry: a MaxRetry of 2 is shown
                        // as 3.
                        infoText += "\nRTL:" + (MyParentClass.Commands[0].MaxRetry + 1);
                        infoText += "\nTimeout:" + MyParentClass.Commands[0].TimeOutInterval + " (ms)";
                        // CurrentSendMode is read from the parent, not from the queued command.
                        infoText += "\nSM:" + MyParentClass.CurrentSendMode;
                        if (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Upload", DeviceId) ||
                            MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.DownloadBinary", DeviceId) ||
                            MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Download", DeviceId) ||
                            MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.CheckValid", DeviceId) ||
                            (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.UploadPrf", DeviceId)) ||
                                        (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.UploadSmf", DeviceId)))
                        {
                            // Block progress of the head command, e.g. "Blk:3 / 10" after three of
                            // ten blocks.
                            infoText += " \nBlk:" + MyParentClass.Commands[0].SendCounter + " / " + MyParentClass.Commands[0].TotalBlocks;
                            if (MyParentClass.Commands[0].RecievePacket != null)
                            {
                                // The received packet's counter and reserved field are shown only
                                // when a packet has arrived for the head command.
                                infoText += "\nPCounter:" + MyParentClass.Commands[0].RecievePacket.Packet_Counter;
                                infoText += "\nReserver:" + MyParentClass.Commands[0].RecievePacket.Reserved;
                            }
                        }
                    }
                }
                // The whole text is rebuilt and replaced on each tick, so lines from a previous
                // command never linger.
                Infolabel.Text = infoText;
            }
        }

        void Runbutton_Click(object sender, EventArgs e)
        {
            // While ButtonLock is set, clicks are ignored, matching the disabled button the tick
            // shows.
            if (MyParentClass.ButtonLock)
            {
                return;
            }
            // A click during a download or check aborts it. Upload states are not handled here;
            // the tick keeps the run button disabled during them.
            if ((MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Download", DeviceId)) ||
                (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.DownloadBinary", DeviceId)) ||
                (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.CheckValid", DeviceId)))
            {
                // Abort is set and the bar cleared at once; the tick keeps the bar at 0 because
                // Abort is not among its transfer states.
                MyParentClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Abort", DeviceId);
                UDStripProgressBar.Value = 0;
                return;
            }
            // In Stop the click asks GotoRun, and in any other device state GotoStop. A false
            // result puts Transmit_State back to Idle.
            if (MyParentClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Idle", DeviceId))
            {
                // The device state chooses the request: Stop asks GotoRun, anything else asks
                // GotoStop.
                if (MyParentClass.Device_State == DynEnums.ValueOf("Device_State.Stop", DeviceId))
                {
                    if (!MyParentClass.GotoRun)
                    {
                        MyParentClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                        return;
                    }
                }
                else
                {
                    // Unlike the GotoRun branch there is no return here, but the method ends after
                    // this block anyway.
                    if (!MyParentClass.GotoStop)
                    {
                        MyParentClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                    }
                }
            }
        }




        void Databutton_Click(object sender, EventArgs e)
        {
            // Point() is (0, 0), so the menu opens at the button's top-left corner.
            DatacontextMenuStrip.Show(Databutton, new System.Drawing.Point());
        }

        void DL_ConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Byte[] arrRec = null;

            // This handler serves both the configuration and the program download items, and the
            // sender picks the second argument: 0 for configuration, the DS_SETFLASHSECTOR2 code
            // for the program.
            if (sender == DL_ConfigToolStripMenuItem)
                arrRec = MyParentClass.Download(DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), 0);
           
            // Both menu items pass the same first command code; only the second argument tells the
            // config and program downloads apart.
            if (sender == DL_ProgramToolStripMenuItem)
                arrRec = MyParentClass.Download(DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR2", DeviceId));

            // Cleared before the null check, so the bar resets even when the download returned
            // nothing.
            UDStripProgressBar.Value = 0;
            if (arrRec == null)
                return;
            SaveFileDialog savedialog = new SaveFileDialog();

            // The filter only sets the extension; the bytes written are the same whichever entry
            // is chosen.
            savedialog.Filter = "Compact Binary Files|*.cfd|Modular Binary Files|*.cfd100Conf1|Modular Program Files|*.cfd100Prog1";
            if (savedialog.ShowDialog() == DialogResult.Cancel)
                return;

            FileStream datafile = null;
            // The file starts with a 500-byte block left at zero, followed by the device data. For
            // 1,024 received bytes the file is 1,524 bytes, with the data at offsets 500 to 1,523.
            // The config and program upload handlers skip the same 500 bytes, so the offset must
            // match in both places.
            Byte[] Buffer = new Byte[(arrRec.Length + 500)];
            arrRec.CopyTo(Buffer, 500);

            // Both modes end with a file holding only the buffer: Create truncates an existing
            // file, CreateNew makes a new one.
            if (File.Exists(savedialog.FileName))
            {
                datafile = new FileStream(savedialog.FileName, FileMode.Create);
            }
            else
            {
                datafile = new FileStream(savedialog.FileName, FileMode.CreateNew);
            }
            // The whole buffer, leading block included, is written in a single call.
            datafile.Write(Buffer, 0, Buffer.Length);

            datafile.Close();
        }


        /// <summary>
        /// Copies the marshaled layout of obj into a new array. The length is Marshal.SizeOf, which
        /// can differ from the managed size, and obj must be a struct or a class with a declared
        /// layout.
        /// </summary>
        public static Byte[] StructureToByteArray(object obj)
        {
            // The size is taken from the object's marshaled layout, so the array matches what
            // StructureToPtr writes below.
            int len = Marshal.SizeOf(obj);
            Byte[] arr = new Byte[len];
            // The unmanaged buffer exists only to carry the layout; it is freed once the bytes are
            // copied out.
            IntPtr ptr = Marshal.AllocHGlobal(len);
            // false is passed because the buffer is freshly allocated and holds no earlier
            // structure that would need freeing.
            Marshal.StructureToPtr(obj, ptr, false);
            Marshal.Copy(ptr, arr, 0, len);
            Marshal.FreeHGlobal(ptr);
            return arr;
        }


        void UL_ConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();

            // Only Compact and Modular configuration extensions are offered, matching the files
            // the config download writes.
            openDialog.Filter = "Compact Binary Files|*.cfd|Modular Binary Files|*.cfd100Conf1";
            if (openDialog.ShowDialog() == DialogResult.Cancel)
                return;
            FileStream cfdFile = null;
			cfdFile = new FileStream(openDialog.FileName,FileMode.Open);
			// The buffer length comes from Device_ConfigLen, not from the file, so a longer file
			// is cut to that length.
			Byte[] configData = new Byte[MyParentClass.Device_ConfigLen];
            // Skips the 500-byte block that the download handler writes ahead of the data. The
            // buffer has the fixed length Device_ConfigLen. If the file holds fewer bytes after
            // the offset, Read returns fewer and the tail of the buffer stays zero.
            cfdFile.Position = 500;
            cfdFile.Read(configData, 0, configData.Length);
            cfdFile.Close();	

            // Modular devices need SetFlashSector with the sector-1 code before the upload. If it
            // returns false, the upload is dropped without a message. Other device types go
            // straight to Upload.
            if ((MyParentClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) &&
               (!(MyParentClass.SetFlashSector(DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR1", DeviceId)))))
                return;
            
            // The upload's result is turned into text and shown in a message box; the bar is reset
            // only after that box closes.
            DiMessageHelper.ShowMessage("Data upload state : " + MyParentClass.Upload(configData, DynEnums.ValueOf("UploadCommand.Config", DeviceId)));
            UDStripProgressBar.Value = 0;
        }

        void Debugbutton_Click(object sender, EventArgs e)
        {
            // Reading SetConfig_Verified gives the result; "Done" appears only when it is true,
            // and nothing is shown otherwise.
            if (MyParentClass.SetConfig_Verified)
            {
                DiMessageHelper.ShowMessage("Done");
            }
        }

        void Debugbutton2_Click(object sender, EventArgs e)
        {
            // Same as Debugbutton_Click, but with SetProgram_Verified.
            if (MyParentClass.SetProgram_Verified)
            {
                DiMessageHelper.ShowMessage("Done");
            }
        }

        void UL_ProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();

            openDialog.Filter = "Modular Program Files|*.cfd100Prog1";
            if (openDialog.ShowDialog() == DialogResult.Cancel)
                return;
            
            FileStream cfdFile = null;
            cfdFile = new FileStream(openDialog.FileName, FileMode.Open);
            // The buffer length is Device_ProgLen, so a file shorter than offset plus that length
            // leaves zeros at the end.
            Byte[] programData = new Byte[MyParentClass.Device_ProgLen];
            // Same 500-byte offset as the config upload. The length comes from Device_ProgLen, not
            // from the file.
            cfdFile.Position = 500;
            cfdFile.Read(programData, 0, programData.Length);
            cfdFile.Close();

            // As for the config upload, but with the sector-2 code. A false result ends the
            // handler without a message.
            if ((MyParentClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) &&
                (!(MyParentClass.SetFlashSector(DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR2", DeviceId)))))
                return;
            
            DiMessageHelper.ShowMessage("Data upload state : " + MyParentClass.Upload(programData, DynEnums.ValueOf("UploadCommand.Config", DeviceId)));
            UDStripProgressBar.Value = 0;
        }

        void Serialbutton_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Unlike the config download, the bar is reset before the request rather than after it.
        /// </summary>
        void pRFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Byte[] arrRec = null;
            UDStripProgressBar.Value = 0;
            int crc ;
            // Download_PRF hands back the bytes and sets crc through the out argument.
            arrRec = MyParentClass.Download_PRF(out crc);
            // The CRC is shown before the null check, so it appears even when no data came back.
            DiMessageHelper.ShowMessage("PRF CRC : " + crc);
            if (arrRec == null)
                return;
            SaveFileDialog savedialog = new SaveFileDialog();

            // Only the .prf extension is offered, matching the PRF upload's filter.
            savedialog.Filter = "PRF Binary Files|*.prf";
            if (savedialog.ShowDialog() == DialogResult.Cancel)
                return;

            FileStream datafile = null;
            if (File.Exists(savedialog.FileName))
            {
                datafile = new FileStream(savedialog.FileName, FileMode.Create);
            }
            else
            {
                datafile = new FileStream(savedialog.FileName, FileMode.CreateNew);
            }

            // Written without the 500-byte block; the PRF upload reads from offset 0 to match.
            datafile.Write(arrRec, 0, arrRec.Length);
            datafile.Close();
        }

        void pRFToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();

            openDialog.Filter = "PRF Binary Files|*.prf";
            if (openDialog.ShowDialog() == DialogResult.Cancel)
                return;
            FileStream cfdFile = null;
            cfdFile = new FileStream(openDialog.FileName, FileMode.Open);
            // A file shorter than Device_PRFLen leaves the end of the buffer zero; a longer one is
            // cut to that length.
            Byte[] prfData = new Byte[MyParentClass.Device_PRFLen];
            // PRF files are read from offset 0 because the PRF download writes the bytes without
            // the 500-byte block. The buffer length comes from Device_PRFLen, not from the file.
            cfdFile.Read(prfData, 0, prfData.Length);
            cfdFile.Close();
            // The PRF upload command tells the parent which data the buffer holds.
            DiMessageHelper.ShowMessage("Data upload state : " + MyParentClass.Upload(prfData, DynEnums.ValueOf("UploadCommand.PRF", DeviceId)));
            UDStripProgressBar.Value = 0;
        }

        /// <summary>
        /// Works like the PRF download, calling Download_SMF and saving with the .smf extension.
        /// </summary>
        void sMFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Byte[] arrRec = null;
            UDStripProgressBar.Value = 0;
            int crc ;
            arrRec = MyParentClass.Download_SMF(out crc);
            // As with PRF, the CRC is shown even when no data was returned.
            DiMessageHelper.ShowMessage("SMF CRC : " + crc);
            if (arrRec == null)
                return;
            SaveFileDialog savedialog = new SaveFileDialog();

            savedialog.Filter = "PRF Binary Files|*.smf";
            if (savedialog.ShowDialog() == DialogResult.Cancel)
                return;

            FileStream datafile = null;
            if (File.Exists(savedialog.FileName))
            {
                datafile = new FileStream(savedialog.FileName, FileMode.Create);
            }
            else
            {
                datafile = new FileStream(savedialog.FileName, FileMode.CreateNew);
            }

            // Written without the 500-byte block, like PRF; the SMF upload reads the whole file
            // from offset 0.
            datafile.Write(arrRec, 0, arrRec.Length);
            datafile.Close();
        }

        void sMFToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();

            openDialog.Filter = "SMF Binary Files|*.smf";
            if (openDialog.ShowDialog() == DialogResult.Cancel)
                return;
            FileStream cfdFile = null;
            cfdFile = new FileStream(openDialog.FileName, FileMode.Open);
            // Unlike the config, program and PRF uploads, the SMF buffer takes its length from the
            // file itself.
            Byte[] smfData = new Byte[cfdFile.Length];
            // The whole file is read in one call into a buffer sized from cfdFile.Length.
            cfdFile.Read(smfData, 0, smfData.Length);
            cfdFile.Close();

            // Sent with the SMF upload command; the bar is reset after the message box closes.
            DiMessageHelper.ShowMessage("Data upload state : " + MyParentClass.Upload(smfData, DynEnums.ValueOf("UploadCommand.SMF", DeviceId)));
            UDStripProgressBar.Value = 0;
        }

        void pRFSMFCRCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int prfCRC, smfCRC;

            // The out arguments come in the order SMF, then PRF.
            if (MyParentClass.Download_PRFSMF_CRC(out smfCRC, out prfCRC))
            {
                // The two CRCs are shown in one box, SMF first, then PRF.
                DiMessageHelper.ShowMessage("SMF CRC : " + smfCRC + "\nPRF CRC : " + prfCRC);
            }
            else
            {
                // A false result from the call shows this message, and the out values are not
                // displayed.
                DiMessageHelper.ShowMessage("Cannot Retrive SMF and PRF CRCs");
            }
        }

        void button1_Click(object sender, EventArgs e)
        {
            int cmd = 5;
            // Non-numeric text sends nothing. The initial value of cmd is overwritten by TryParse.
            if (int.TryParse(CommandtextBox.Text, out cmd))
            {
                // The command takes the typed number, the current device type and the current send
                // mode; the 0 argument is passed unchanged.
                ConnectionConfig.Command c = new ConnectionConfig.Command(MyParentClass.ConnectedDeviceType,
                    cmd, 0,
                    MyParentClass.CurrentSendMode,DeviceId);
                // Passed by ref, so the State and RecievePacket that SendCommand leaves on c are
                // what the lines below read.
                MyParentClass.SendCommand(ref c);
                // Cleared on every send and filled only on Success, so a failed send leaves it
                // empty.
                Responcelabel.Text = "";
                if (c.State == DynEnums.ValueOf("Command_State.Success", DeviceId))
                {
                    // The reply is read only after a Success state, when a received packet is
                    // expected.
                    Responcelabel.Text = c.RecievePacket.CommandAck.ToString();
                }

            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the two timers, both image lists and the context menu created with
            // it in InitializeComponent; controls on the form are disposed by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button Settingsbutton;
        private System.Windows.Forms.Button Connectbutton;
        private System.Windows.Forms.StatusStrip StatusStrip;
        /// <summary>
        /// Keeps the default 0 to 100 range, which the tick's try block depends on.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar UDStripProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel AlarmStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel ConnStatusLabel;
        /// <summary>
        /// Enabled in InitializeComponent with a 500 ms interval, unlike Debugtimer, which only
        /// MainForm_Load starts.
        /// </summary>
        private System.Windows.Forms.Timer Statustimer;
        private System.Windows.Forms.Button Runbutton;
        /// <summary>
        /// Keys RUN, STOP, ALARM, FAILURE, Init, InitD, Download, Upload and Check; the ImageKey
        /// strings set in the tick and click handlers must match these names.
        /// </summary>
        private System.Windows.Forms.ImageList RunImageList;
        private System.Windows.Forms.ToolStripStatusLabel FailureStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel PacketsStatusLabel;
        /// <summary>
        /// Keys Connect, Disconnect, Setting, Data and Serial, used by the four left-hand buttons.
        /// </summary>
        private System.Windows.Forms.ImageList ButtonimageList;
        private System.Windows.Forms.Button Databutton;
        /// <summary>
        /// Its right edge at 108 + 139 px sets the form width outside debug mode; it starts hidden
        /// until device info is loaded.
        /// </summary>
        private System.Windows.Forms.GroupBox DIgroupBox;
        private System.Windows.Forms.Label DI_CRC_Gesammtlabel;
        private System.Windows.Forms.Label DI_CRC_Configlabel;
        private System.Windows.Forms.Label DI_CRC_PLClabel;
        private System.Windows.Forms.Label DI_UploadCountlabel;
        private System.Windows.Forms.Label DI_SeriellNbrlabel;
        private System.Windows.Forms.Label DI_Versionsnummerlabel;
        /// <summary>
        /// Opened by Databutton with an Upload and a Download submenu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip DatacontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem uploadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UL_ConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UL_ProgramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DL_ConfigToolStripMenuItem;
        /// <summary>
        /// Its Click is wired to DL_ConfigToolStripMenuItem_Click, which tells the two items apart
        /// by sender.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem DL_ProgramToolStripMenuItem;
        /// <summary>
        /// Interval 1 ms and disabled in the designer.
        /// </summary>
        private System.Windows.Forms.Timer Debugtimer;
        private System.Windows.Forms.Label Infolabel;
        private System.Windows.Forms.PictureBox ConfigVerifypictureBox;
        private System.Windows.Forms.Button Debugbutton1;
        private System.Windows.Forms.PictureBox ProgramVerifypictureBox;
        private System.Windows.Forms.Button Debugbutton2;
        private System.Windows.Forms.Label DI_Devicelabel;
        private System.Windows.Forms.Button Serialbutton;
        private System.Windows.Forms.ToolStripMenuItem pRFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sMFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pRFToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sMFToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pRFSMFCRCToolStripMenuItem;
        public System.Windows.Forms.ListBox DebuglistBox;
        /// <summary>
        /// The send button, command box and reply label sit at x 390 and beyond, past the 267 px
        /// width used outside debug mode.
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Preset to "5", the number a click sends unless it is edited.
        /// </summary>
        private System.Windows.Forms.TextBox CommandtextBox;
        private System.Windows.Forms.Label Responcelabel;
        /// <summary>
        /// Creates every control, wires all handlers used above and sets the designer caption,
        /// which the first status tick replaces; the constructor calls it after storing the parent.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.Settingsbutton = new System.Windows.Forms.Button();
            this.ButtonimageList = new System.Windows.Forms.ImageList(this.components);
            this.Connectbutton = new System.Windows.Forms.Button();
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.UDStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.AlarmStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.FailureStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.PacketsStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ConnStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.Statustimer = new System.Windows.Forms.Timer(this.components);
            this.Runbutton = new System.Windows.Forms.Button();
            this.RunImageList = new System.Windows.Forms.ImageList(this.components);
            this.Databutton = new System.Windows.Forms.Button();
            this.DIgroupBox = new System.Windows.Forms.GroupBox();
            this.DI_Versionsnummerlabel = new System.Windows.Forms.Label();
            this.DI_SeriellNbrlabel = new System.Windows.Forms.Label();
            this.DI_UploadCountlabel = new System.Windows.Forms.Label();
            this.DI_CRC_PLClabel = new System.Windows.Forms.Label();
            this.DI_CRC_Configlabel = new System.Windows.Forms.Label();
            this.DI_CRC_Gesammtlabel = new System.Windows.Forms.Label();
            this.DatacontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UL_ConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UL_ProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pRFToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sMFToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DL_ConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DL_ProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pRFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pRFSMFCRCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Debugtimer = new System.Windows.Forms.Timer(this.components);
            this.Infolabel = new System.Windows.Forms.Label();
            this.ConfigVerifypictureBox = new System.Windows.Forms.PictureBox();
            this.Debugbutton1 = new System.Windows.Forms.Button();
            this.ProgramVerifypictureBox = new System.Windows.Forms.PictureBox();
            this.Debugbutton2 = new System.Windows.Forms.Button();
            this.DI_Devicelabel = new System.Windows.Forms.Label();
            this.Serialbutton = new System.Windows.Forms.Button();
            this.DebuglistBox = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.CommandtextBox = new System.Windows.Forms.TextBox();
            this.Responcelabel = new System.Windows.Forms.Label();
            this.StatusStrip.SuspendLayout();
            this.DIgroupBox.SuspendLayout();
            this.DatacontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigVerifypictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgramVerifypictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // Settingsbutton
            // 
            this.Settingsbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Settingsbutton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Settingsbutton.ImageKey = "Setting";
            this.Settingsbutton.ImageList = this.ButtonimageList;
            this.Settingsbutton.Location = new System.Drawing.Point(9, 10);
            this.Settingsbutton.Margin = new System.Windows.Forms.Padding(2);
            this.Settingsbutton.Name = "Settingsbutton";
            this.Settingsbutton.Size = new System.Drawing.Size(95, 27);
            this.Settingsbutton.TabIndex = 0;
            this.Settingsbutton.Text = "Setting";
            this.Settingsbutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Settingsbutton.UseVisualStyleBackColor = true;
            this.Settingsbutton.Click += new System.EventHandler(this.Settingsbutton_Click);
            // 
            // ButtonimageList
            // 
            this.ButtonimageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ButtonimageList.ImageStream")));
            this.ButtonimageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ButtonimageList.Images.SetKeyName(0, "Connect");
            this.ButtonimageList.Images.SetKeyName(1, "Disconnect");
            this.ButtonimageList.Images.SetKeyName(2, "Setting");
            this.ButtonimageList.Images.SetKeyName(3, "Data");
            this.ButtonimageList.Images.SetKeyName(4, "Serial");
            // 
            // Connectbutton
            // 
            this.Connectbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Connectbutton.Enabled = false;
            this.Connectbutton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Connectbutton.ImageKey = "Connect";
            this.Connectbutton.ImageList = this.ButtonimageList;
            this.Connectbutton.Location = new System.Drawing.Point(9, 41);
            this.Connectbutton.Margin = new System.Windows.Forms.Padding(2);
            this.Connectbutton.Name = "Connectbutton";
            this.Connectbutton.Size = new System.Drawing.Size(95, 27);
            this.Connectbutton.TabIndex = 1;
            this.Connectbutton.Text = "Connect";
            this.Connectbutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Connectbutton.UseVisualStyleBackColor = true;
            this.Connectbutton.Click += new System.EventHandler(this.Connectbutton_Click);
            // 
            // StatusStrip
            // 
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UDStripProgressBar,
            this.AlarmStatusLabel,
            this.FailureStatusLabel,
            this.PacketsStatusLabel,
            this.ConnStatusLabel});
            this.StatusStrip.Location = new System.Drawing.Point(0, 177);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.StatusStrip.Size = new System.Drawing.Size(531, 22);
            this.StatusStrip.SizingGrip = false;
            this.StatusStrip.TabIndex = 2;
            this.StatusStrip.Text = "statusStrip1";
            // 
            // UDStripProgressBar
            // 
            this.UDStripProgressBar.Name = "UDStripProgressBar";
            this.UDStripProgressBar.Size = new System.Drawing.Size(112, 16);
            // 
            // AlarmStatusLabel
            // 
            this.AlarmStatusLabel.Image = ((System.Drawing.Image)(resources.GetObject("AlarmStatusLabel.Image")));
            this.AlarmStatusLabel.Name = "AlarmStatusLabel";
            this.AlarmStatusLabel.Size = new System.Drawing.Size(29, 17);
            this.AlarmStatusLabel.Text = "  ";
            this.AlarmStatusLabel.Visible = false;
            // 
            // FailureStatusLabel
            // 
            this.FailureStatusLabel.Image = ((System.Drawing.Image)(resources.GetObject("FailureStatusLabel.Image")));
            this.FailureStatusLabel.Name = "FailureStatusLabel";
            this.FailureStatusLabel.Size = new System.Drawing.Size(29, 17);
            this.FailureStatusLabel.Text = "  ";
            this.FailureStatusLabel.Visible = false;
            // 
            // PacketsStatusLabel
            // 
            this.PacketsStatusLabel.Name = "PacketsStatusLabel";
            this.PacketsStatusLabel.Size = new System.Drawing.Size(13, 17);
            this.PacketsStatusLabel.Text = "  ";
            this.PacketsStatusLabel.Visible = false;
            // 
            // ConnStatusLabel
            // 
            this.ConnStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.ConnStatusLabel.Name = "ConnStatusLabel";
            this.ConnStatusLabel.Size = new System.Drawing.Size(10, 17);
            this.ConnStatusLabel.Text = " ";
            // 
            // Statustimer
            // 
            this.Statustimer.Enabled = true;
            this.Statustimer.Interval = 500;
            this.Statustimer.Tick += new System.EventHandler(this.Statustimer_Tick);
            // 
            // Runbutton
            // 
            this.Runbutton.AccessibleDescription = "Hardware Running State";
            this.Runbutton.BackColor = System.Drawing.SystemColors.Control;
            this.Runbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Runbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Runbutton.Enabled = false;
            this.Runbutton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.Runbutton.FlatAppearance.BorderSize = 0;
            this.Runbutton.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.Runbutton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.Runbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Runbutton.ImageIndex = 1;
            this.Runbutton.ImageList = this.RunImageList;
            this.Runbutton.Location = new System.Drawing.Point(152, 10);
            this.Runbutton.Margin = new System.Windows.Forms.Padding(2);
            this.Runbutton.Name = "Runbutton";
            this.Runbutton.Size = new System.Drawing.Size(47, 41);
            this.Runbutton.TabIndex = 5;
            this.Runbutton.UseVisualStyleBackColor = false;
            this.Runbutton.Click += new System.EventHandler(this.Runbutton_Click);
            // 
            // RunImageList
            // 
            this.RunImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RunImageList.ImageStream")));
            this.RunImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.RunImageList.Images.SetKeyName(0, "RUN");
            this.RunImageList.Images.SetKeyName(1, "STOP");
            this.RunImageList.Images.SetKeyName(2, "ALARM");
            this.RunImageList.Images.SetKeyName(3, "FAILURE");
            this.RunImageList.Images.SetKeyName(4, "Init");
            this.RunImageList.Images.SetKeyName(5, "InitD");
            this.RunImageList.Images.SetKeyName(6, "Download");
            this.RunImageList.Images.SetKeyName(7, "Upload");
            this.RunImageList.Images.SetKeyName(8, "Check");
            // 
            // Databutton
            // 
            this.Databutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Databutton.Enabled = false;
            this.Databutton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Databutton.ImageKey = "Data";
            this.Databutton.ImageList = this.ButtonimageList;
            this.Databutton.Location = new System.Drawing.Point(9, 72);
            this.Databutton.Margin = new System.Windows.Forms.Padding(2);
            this.Databutton.Name = "Databutton";
            this.Databutton.Size = new System.Drawing.Size(95, 27);
            this.Databutton.TabIndex = 7;
            this.Databutton.Text = "Data";
            this.Databutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Databutton.UseVisualStyleBackColor = true;
            this.Databutton.Click += new System.EventHandler(this.Databutton_Click);
            // 
            // DIgroupBox
            // 
            this.DIgroupBox.Controls.Add(this.DI_Versionsnummerlabel);
            this.DIgroupBox.Controls.Add(this.DI_SeriellNbrlabel);
            this.DIgroupBox.Controls.Add(this.DI_UploadCountlabel);
            this.DIgroupBox.Controls.Add(this.DI_CRC_PLClabel);
            this.DIgroupBox.Controls.Add(this.DI_CRC_Configlabel);
            this.DIgroupBox.Controls.Add(this.DI_CRC_Gesammtlabel);
            this.DIgroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DIgroupBox.Location = new System.Drawing.Point(108, 55);
            this.DIgroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.DIgroupBox.Name = "DIgroupBox";
            this.DIgroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.DIgroupBox.Size = new System.Drawing.Size(139, 101);
            this.DIgroupBox.TabIndex = 9;
            this.DIgroupBox.TabStop = false;
            this.DIgroupBox.Text = "Device Info";
            this.DIgroupBox.Visible = false;
            // 
            // DI_Versionsnummerlabel
            // 
            this.DI_Versionsnummerlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DI_Versionsnummerlabel.Location = new System.Drawing.Point(4, 84);
            this.DI_Versionsnummerlabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DI_Versionsnummerlabel.Name = "DI_Versionsnummerlabel";
            this.DI_Versionsnummerlabel.Size = new System.Drawing.Size(130, 13);
            this.DI_Versionsnummerlabel.TabIndex = 5;
            // 
            // DI_SeriellNbrlabel
            // 
            this.DI_SeriellNbrlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DI_SeriellNbrlabel.Location = new System.Drawing.Point(4, 70);
            this.DI_SeriellNbrlabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DI_SeriellNbrlabel.Name = "DI_SeriellNbrlabel";
            this.DI_SeriellNbrlabel.Size = new System.Drawing.Size(130, 13);
            this.DI_SeriellNbrlabel.TabIndex = 4;
            // 
            // DI_UploadCountlabel
            // 
            this.DI_UploadCountlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DI_UploadCountlabel.Location = new System.Drawing.Point(4, 56);
            this.DI_UploadCountlabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DI_UploadCountlabel.Name = "DI_UploadCountlabel";
            this.DI_UploadCountlabel.Size = new System.Drawing.Size(130, 13);
            this.DI_UploadCountlabel.TabIndex = 3;
            // 
            // DI_CRC_PLClabel
            // 
            this.DI_CRC_PLClabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DI_CRC_PLClabel.Location = new System.Drawing.Point(4, 42);
            this.DI_CRC_PLClabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DI_CRC_PLClabel.Name = "DI_CRC_PLClabel";
            this.DI_CRC_PLClabel.Size = new System.Drawing.Size(130, 13);
            this.DI_CRC_PLClabel.TabIndex = 2;
            // 
            // DI_CRC_Configlabel
            // 
            this.DI_CRC_Configlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DI_CRC_Configlabel.Location = new System.Drawing.Point(4, 28);
            this.DI_CRC_Configlabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DI_CRC_Configlabel.Name = "DI_CRC_Configlabel";
            this.DI_CRC_Configlabel.Size = new System.Drawing.Size(130, 13);
            this.DI_CRC_Configlabel.TabIndex = 1;
            // 
            // DI_CRC_Gesammtlabel
            // 
            this.DI_CRC_Gesammtlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DI_CRC_Gesammtlabel.Location = new System.Drawing.Point(4, 15);
            this.DI_CRC_Gesammtlabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DI_CRC_Gesammtlabel.Name = "DI_CRC_Gesammtlabel";
            this.DI_CRC_Gesammtlabel.Size = new System.Drawing.Size(130, 13);
            this.DI_CRC_Gesammtlabel.TabIndex = 0;
            // 
            // DatacontextMenuStrip
            // 
            this.DatacontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uploadToolStripMenuItem,
            this.downloadToolStripMenuItem});
            this.DatacontextMenuStrip.Name = "DatacontextMenuStrip";
            this.DatacontextMenuStrip.Size = new System.Drawing.Size(129, 48);
            // 
            // uploadToolStripMenuItem
            // 
            this.uploadToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UL_ConfigToolStripMenuItem,
            this.UL_ProgramToolStripMenuItem,
            this.pRFToolStripMenuItem1,
            this.sMFToolStripMenuItem1});
            this.uploadToolStripMenuItem.Name = "uploadToolStripMenuItem";
            this.uploadToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.uploadToolStripMenuItem.Text = "Upload";
            // 
            // UL_ConfigToolStripMenuItem
            // 
            this.UL_ConfigToolStripMenuItem.Name = "UL_ConfigToolStripMenuItem";
            this.UL_ConfigToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.UL_ConfigToolStripMenuItem.Text = "Configuration";
            this.UL_ConfigToolStripMenuItem.Click += new System.EventHandler(this.UL_ConfigToolStripMenuItem_Click);
            // 
            // UL_ProgramToolStripMenuItem
            // 
            this.UL_ProgramToolStripMenuItem.Name = "UL_ProgramToolStripMenuItem";
            this.UL_ProgramToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.UL_ProgramToolStripMenuItem.Text = "Program";
            this.UL_ProgramToolStripMenuItem.Click += new System.EventHandler(this.UL_ProgramToolStripMenuItem_Click);
            // 
            // pRFToolStripMenuItem1
            // 
            this.pRFToolStripMenuItem1.Name = "pRFToolStripMenuItem1";
            this.pRFToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.pRFToolStripMenuItem1.Text = "PRF";
            this.pRFToolStripMenuItem1.Click += new System.EventHandler(this.pRFToolStripMenuItem1_Click);
            // 
            // sMFToolStripMenuItem1
            // 
            this.sMFToolStripMenuItem1.Name = "sMFToolStripMenuItem1";
            this.sMFToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.sMFToolStripMenuItem1.Text = "SMF";
            this.sMFToolStripMenuItem1.Click += new System.EventHandler(this.sMFToolStripMenuItem1_Click);
            // 
            // downloadToolStripMenuItem
            // 
            this.downloadToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DL_ConfigToolStripMenuItem,
            this.DL_ProgramToolStripMenuItem,
            this.pRFToolStripMenuItem,
            this.sMFToolStripMenuItem,
            this.pRFSMFCRCToolStripMenuItem});
            this.downloadToolStripMenuItem.Name = "downloadToolStripMenuItem";
            this.downloadToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.downloadToolStripMenuItem.Text = "Download";
            // 
            // DL_ConfigToolStripMenuItem
            // 
            this.DL_ConfigToolStripMenuItem.Name = "DL_ConfigToolStripMenuItem";
            this.DL_ConfigToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.DL_ConfigToolStripMenuItem.Text = "Configuration";
            this.DL_ConfigToolStripMenuItem.Click += new System.EventHandler(this.DL_ConfigToolStripMenuItem_Click);
            // 
            // DL_ProgramToolStripMenuItem
            // 
            this.DL_ProgramToolStripMenuItem.Name = "DL_ProgramToolStripMenuItem";
            this.DL_ProgramToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.DL_ProgramToolStripMenuItem.Text = "Program";
            this.DL_ProgramToolStripMenuItem.Click += new System.EventHandler(this.DL_ConfigToolStripMenuItem_Click);
            // 
            // pRFToolStripMenuItem
            // 
            this.pRFToolStripMenuItem.Name = "pRFToolStripMenuItem";
            this.pRFToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.pRFToolStripMenuItem.Text = "PRF";
            this.pRFToolStripMenuItem.Click += new System.EventHandler(this.pRFToolStripMenuItem_Click);
            // 
            // sMFToolStripMenuItem
            // 
            this.sMFToolStripMenuItem.Name = "sMFToolStripMenuItem";
            this.sMFToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.sMFToolStripMenuItem.Text = "SMF";
            this.sMFToolStripMenuItem.Click += new System.EventHandler(this.sMFToolStripMenuItem_Click);
            // 
            // pRFSMFCRCToolStripMenuItem
            // 
            this.pRFSMFCRCToolStripMenuItem.Name = "pRFSMFCRCToolStripMenuItem";
            this.pRFSMFCRCToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.pRFSMFCRCToolStripMenuItem.Text = "PRF&&SMF CRC";
            this.pRFSMFCRCToolStripMenuItem.Click += new System.EventHandler(this.pRFSMFCRCToolStripMenuItem_Click);
            // 
            // Debugtimer
            // 
            this.Debugtimer.Interval = 1;
            this.Debugtimer.Tick += new System.EventHandler(this.Debugtimer_Tick);
            // 
            // Infolabel
            // 
            this.Infolabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Infolabel.Location = new System.Drawing.Point(388, 9);
            this.Infolabel.Name = "Infolabel";
            this.Infolabel.Size = new System.Drawing.Size(131, 161);
            this.Infolabel.TabIndex = 10;
            // 
            // ConfigVerifypictureBox
            // 
            this.ConfigVerifypictureBox.Image = ((System.Drawing.Image)(resources.GetObject("ConfigVerifypictureBox.Image")));
            this.ConfigVerifypictureBox.Location = new System.Drawing.Point(229, 10);
            this.ConfigVerifypictureBox.Margin = new System.Windows.Forms.Padding(2);
            this.ConfigVerifypictureBox.Name = "ConfigVerifypictureBox";
            this.ConfigVerifypictureBox.Size = new System.Drawing.Size(18, 20);
            this.ConfigVerifypictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ConfigVerifypictureBox.TabIndex = 11;
            this.ConfigVerifypictureBox.TabStop = false;
            this.ConfigVerifypictureBox.Tag = "";
            this.ConfigVerifypictureBox.Visible = false;
            // 
            // Debugbutton1
            // 
            this.Debugbutton1.Location = new System.Drawing.Point(108, 10);
            this.Debugbutton1.Margin = new System.Windows.Forms.Padding(2);
            this.Debugbutton1.Name = "Debugbutton1";
            this.Debugbutton1.Size = new System.Drawing.Size(16, 18);
            this.Debugbutton1.TabIndex = 12;
            this.Debugbutton1.UseVisualStyleBackColor = true;
            this.Debugbutton1.Visible = false;
            this.Debugbutton1.Click += new System.EventHandler(this.Debugbutton_Click);
            // 
            // ProgramVerifypictureBox
            // 
            this.ProgramVerifypictureBox.Image = ((System.Drawing.Image)(resources.GetObject("ProgramVerifypictureBox.Image")));
            this.ProgramVerifypictureBox.Location = new System.Drawing.Point(207, 10);
            this.ProgramVerifypictureBox.Margin = new System.Windows.Forms.Padding(2);
            this.ProgramVerifypictureBox.Name = "ProgramVerifypictureBox";
            this.ProgramVerifypictureBox.Size = new System.Drawing.Size(18, 20);
            this.ProgramVerifypictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ProgramVerifypictureBox.TabIndex = 13;
            this.ProgramVerifypictureBox.TabStop = false;
            this.ProgramVerifypictureBox.Tag = "";
            this.ProgramVerifypictureBox.Visible = false;
            // 
            // Debugbutton2
            // 
            this.Debugbutton2.Location = new System.Drawing.Point(108, 31);
            this.Debugbutton2.Margin = new System.Windows.Forms.Padding(2);
            this.Debugbutton2.Name = "Debugbutton2";
            this.Debugbutton2.Size = new System.Drawing.Size(16, 18);
            this.Debugbutton2.TabIndex = 14;
            this.Debugbutton2.UseVisualStyleBackColor = true;
            this.Debugbutton2.Visible = false;
            this.Debugbutton2.Click += new System.EventHandler(this.Debugbutton2_Click);
            // 
            // DI_Devicelabel
            // 
            this.DI_Devicelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DI_Devicelabel.Location = new System.Drawing.Point(112, 157);
            this.DI_Devicelabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DI_Devicelabel.Name = "DI_Devicelabel";
            this.DI_Devicelabel.Size = new System.Drawing.Size(130, 13);
            this.DI_Devicelabel.TabIndex = 15;
            // 
            // Serialbutton
            // 
            this.Serialbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Serialbutton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Serialbutton.ImageKey = "Serial";
            this.Serialbutton.ImageList = this.ButtonimageList;
            this.Serialbutton.Location = new System.Drawing.Point(9, 103);
            this.Serialbutton.Margin = new System.Windows.Forms.Padding(2);
            this.Serialbutton.Name = "Serialbutton";
            this.Serialbutton.Size = new System.Drawing.Size(95, 27);
            this.Serialbutton.TabIndex = 16;
            this.Serialbutton.Text = "Serial";
            this.Serialbutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Serialbutton.UseVisualStyleBackColor = true;
            this.Serialbutton.Visible = false;
            this.Serialbutton.Click += new System.EventHandler(this.Serialbutton_Click);
            // 
            // DebuglistBox
            // 
            this.DebuglistBox.FormattingEnabled = true;
            this.DebuglistBox.Location = new System.Drawing.Point(261, 10);
            this.DebuglistBox.Name = "DebuglistBox";
            this.DebuglistBox.Size = new System.Drawing.Size(121, 160);
            this.DebuglistBox.TabIndex = 18;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(466, 147);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(53, 23);
            this.button1.TabIndex = 19;
            this.button1.Text = "Send";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // CommandtextBox
            // 
            this.CommandtextBox.Location = new System.Drawing.Point(390, 147);
            this.CommandtextBox.Name = "CommandtextBox";
            this.CommandtextBox.Size = new System.Drawing.Size(32, 20);
            this.CommandtextBox.TabIndex = 20;
            this.CommandtextBox.Text = "5";
            // 
            // Responcelabel
            // 
            this.Responcelabel.AutoSize = true;
            this.Responcelabel.Location = new System.Drawing.Point(425, 150);
            this.Responcelabel.Name = "Responcelabel";
            this.Responcelabel.Size = new System.Drawing.Size(0, 13);
            this.Responcelabel.TabIndex = 21;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 199);
            this.Controls.Add(this.Responcelabel);
            this.Controls.Add(this.CommandtextBox);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.DebuglistBox);
            this.Controls.Add(this.Serialbutton);
            this.Controls.Add(this.DI_Devicelabel);
            this.Controls.Add(this.Debugbutton2);
            this.Controls.Add(this.Debugbutton1);
            this.Controls.Add(this.ProgramVerifypictureBox);
            this.Controls.Add(this.Infolabel);
            this.Controls.Add(this.ConfigVerifypictureBox);
            this.Controls.Add(this.Databutton);
            this.Controls.Add(this.DIgroupBox);
            this.Controls.Add(this.StatusStrip);
            this.Controls.Add(this.Connectbutton);
            this.Controls.Add(this.Settingsbutton);
            this.Controls.Add(this.Runbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connection Ver:1.0.0.0";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            this.DIgroupBox.ResumeLayout(false);
            this.DatacontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ConfigVerifypictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgramVerifypictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
