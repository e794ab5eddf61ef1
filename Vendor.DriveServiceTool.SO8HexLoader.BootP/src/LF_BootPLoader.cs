/*
 * Provides a dialog that finds a target device over Ethernet or USB, decides whether it is already
 * in bootloader mode or running firmware, and loads a HEX or ELF image into it. USER_ConfigComm is
 * the central refresh: it lists adapters, probes for a bootloader, and enables Upload, Reset and
 * the manual IP controls according to what it finds. Update, Browse and Search, edits in the
 * adapter grid and the transport switch usually end by calling it. Settings.Default carries the
 * shared state (Type, MyIP, DeviceIP, Path, EraseAll) between these steps and across runs. A
 * download starts in StartDownloadFirmware, which hands the parsed file and UI helpers to the
 * state machine and runs its Recv on a separate thread. The state machine calls back SMEnd, which
 * sets a flag that the one-second timer turns into closing the form.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Command;
using Vendor.DriveServiceTool.SO8HexLoader.Properties;
using Vendor.DriveServiceTool.SO8HexLoader.Firmware;
using Vendor.DriveServiceTool.SO8HexLoader.USB;
using Vendor.DriveServiceTool.SO8HexLoader.ETH;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    /// <summary>
    /// Form whose constructor takes a console object; that object's Src decides whether the upload
    /// starts as soon as the form is built.
    /// </summary>
    public class LF_BootPLoader : System.Windows.Forms.Form
    {
        /// <summary>
        /// Signature used with Control.Invoke to run ThreadGUI on the UI thread: the control comes
        /// first, then a bool or a string value.
        /// </summary>
        private delegate void ThreadGUIDelegate(object c, object val);

        private C1.Win.C1Command.C1DockingTab c1DockingTab;
        private C1.Win.C1Command.C1DockingTabPage c1DTP_Info;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FG;
        private C1.Win.C1Command.C1DockingTabPage c1DTP_Settings;
        /// <summary>
        /// Parser for the selected file; StartDownloadFirmware recreates it for each download
        /// according to the file extension.
        /// </summary>
        private Firmware.LC_BaseFile _objLCBaseFile = null;
        private System.Windows.Forms.OpenFileDialog oFD;
        private LC_Time _objLCTime = null;
        private C1.Win.C1FlexGrid.C1FlexGrid _c1FGAdapter;
        private Button bUpdate;
        private LC_Progress _objLCProgress = null;
        private ProgressBar pB_Complete;
        private C1.Win.C1FlexGrid.C1FlexGrid _c1FGDevices;
        private Button bSearch;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FGDevInfo;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Button bBrowse;
        private TextBox tBUpFile;
        private GroupBox groupBox6;
        private IContainer components;
        private CheckBox cBEraseAll;
        private Label label4;
        private TextBox tBIP2;
        private Label label2;
        private TextBox tBIP1;
        private TextBox tBIP4;
        private Label label5;
        private TextBox tBIP3;
        private RadioButton rBUSB;
        private RadioButton rBETH;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolStrip tS;
        private ToolStripLabel tSLVersion;
        private ToolStripLabel tSLLogo;
        private Button bBroadcast;
        private GroupBox groupBox7;
        private Label lStatus;
        private Label lTime;
        private Button bReset;
        /// <summary>
        /// Rebuilt together with _objLCComm whenever the transport changes; its Recv runs on
        /// _recvThread, and it reports completion through SMEnd.
        /// </summary>
        public volatile LC_StateMachine _objLCStateMachine = null;
        private LC_Comm _objLCComm;
        /// <summary>
        /// Created in the constructor with the form's window handle; its probe decides whether USB
        /// is offered at all, and CloseComm calls Remove on it once.
        /// </summary>
        private Vendor.DriveServiceTool.SO8HexLoader.USB.LC_USBStatus _objLCUSBStatus = null;
        private LC_Console _objLCConsole;
        /// <summary>
        /// Thread running the state machine's Recv; null until the first download starts, then kept
        /// after it ends so Disconnect and CloseComm can join it.
        /// </summary>
        private Thread _recvThread = null;
        private Panel pIP;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Guards CloseComm so its teardown runs once, even if Dispose is called more than once.
        /// </summary>
        private bool isComClosed = false;
        /// <summary>
        /// Set by SMEnd, possibly from the receive thread; timer1_Tick reads it on the UI thread
        /// and closes the form.
        /// </summary>
        private bool pleaseClose = false;
        /// <summary>
        /// True after the HexFileName setter accepted a file; it makes the next Browse click skip
        /// the dialog once.
        /// </summary>
        private bool hexFileNamePresetted = false;
        private Button bUpload;

        /*========================================================================================================================*/
        private string GetIPAddress()
        {
            // Joins the four octet boxes with dots and lets IPAddress.Parse validate the result.
            // The joined string is returned, not the parsed form. On any parse failure the user
            // sees message 5003 and null comes back, which every caller treats as a reason to
            // stop.
            string strIP = "";
            try
            {
                strIP = tBIP1.Text + "." + tBIP2.Text + "." + tBIP3.Text + "." + tBIP4.Text;
                IPAddress ip = IPAddress.Parse(strIP);
                return (strIP);
            }
            catch
            {
                MessageBox.Show(this, LC_Msg.GetStatusMessage((ushort)5003), LC_Msg.GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return (null);
            }
        }
        /*========================================================================================================================*/
        private void USER_DropBMView()
        {
            // Clears the content of row 1 across all columns of the bootloader-device grid. Row 0
            // is the fixed header, and the designer gives this grid exactly two rows, so row 1 is
            // its only data row.
            CellRange cr = new CellRange();

            cr.c1 = 0;
            cr.c2 = _c1FGDevices.Cols.Count - 1;
            cr.r1 = 1;
            cr.r2 = 1;

            _c1FGDevices.Clear(ClearFlags.Content, cr);
        }
        /*========================================================================================================================*/
        private void USER_DropFWView()
        {
            // Same clearing for the firmware-info grid, which also has two rows; the DeviceId and
            // Name cells that USER_ConfigComm checks are emptied.
            CellRange cr = new CellRange();

            cr.c1 = 0;
            cr.c2 = c1FGDevInfo.Cols.Count - 1;
            cr.r1 = 1;
            cr.r2 = 1;

            c1FGDevInfo.Clear(ClearFlags.Content, cr);
        }
        /*========================================================================================================================*/
        private void USER_DropADView()
        {
            // Removes every data row below the header; when only the header is present the count
            // is zero and nothing is removed.
            _c1FGAdapter.Rows.RemoveRange(1, _c1FGAdapter.Rows.Count - 1);
        }
        /*========================================================================================================================*/
        private bool USER_SearchAndListAdapter()
        {
            // Scans adapters through the USB status object and rebuilds the adapter grid. It
            // returns true only when an adapter counts as selected: in Ethernet mode the one that
            // is up and whose address equals the saved MyIP, in USB mode the first scanned entry.
            // A null scan result clears the grid and returns false, and an Ethernet list without a
            // match also returns false.
            LC_INTERFACE_INFO[] interfaceInfo = LC_DEVICE.ScanAdapter(_objLCUSBStatus);
            bool setted = false;

            if (interfaceInfo != null)
            {
                // Drops the old rows so repeated refreshes do not accumulate duplicate adapters.
                _c1FGAdapter.Rows.RemoveRange(1, _c1FGAdapter.Rows.Count - 1);

                if (Settings.Default.Type == "ETH")
                {
                    // The status icon and Activ checkbox columns are only shown for Ethernet.
                    _c1FGAdapter.Cols["Status"].Visible = true;
                    _c1FGAdapter.Cols["Activ"].Visible = true;
                    for (int loop = 0; loop < interfaceInfo.Length; loop++)
                    {
                        // One row per adapter; UserData keeps the operational status so
                        // c1FGAdapter_AfterEdit can ignore ticks on an adapter that is not up.
                        Row newRow = _c1FGAdapter.Rows.Add();
                        newRow["Adapter"] = interfaceInfo[loop].InterfaceAdress;
                        newRow["Activ"] = false;
                        newRow.UserData = interfaceInfo[loop].InterfaceStatus;

                        if (interfaceInfo[loop].InterfaceStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                        {
                            newRow["Status"] = Resources.CommOn;
                            if (interfaceInfo[loop].InterfaceAdress == Settings.Default.MyIP)
                            {
                                newRow["Activ"] = true;
                                Settings.Default.MyIP = interfaceInfo[loop].InterfaceAdress;
                                string[] adapterIPAddressParts = interfaceInfo[loop].InterfaceAdress.Split(new char[] { '.' });
                                tBIP1.Text = adapterIPAddressParts[0];
                                tBIP2.Text = adapterIPAddressParts[1];
                                tBIP3.Text = adapterIPAddressParts[2];
                                tBIP1_Leave(tBIP1, new EventArgs());
                                setted = true;
                            }
                        }
                        else
                        {
                            newRow["Status"] = Resources.CommOff;
                        }
                    }
                }
                else
                {
                    // In USB mode only the first scanned entry is listed and the Ethernet search
                    // controls are disabled; later code reads the port from this row 1.
                    _c1FGAdapter.Cols["Status"].Visible = false;
                    _c1FGAdapter.Cols["Activ"].Visible = false;
                    Row newRow = _c1FGAdapter.Rows.Add();
                    newRow["Adapter"] = interfaceInfo[0].InterfaceAdress;
                    bSearch.Enabled = false;
                    bBroadcast.Enabled = false;
                    pIP.Enabled = false;
                    setted = true;
                }
            }
            else
            {
                // No adapters found: status 1048 is written and the grid is left with its header
                // only.
                LC_Msg.WriteStatusMsg((ushort)1048, LC_Msg.MSG_TYPE.INFO);
                USER_DropADView();
                return (setted);
            }
            LC_Msg.WriteStatusMsg((ushort)1049, LC_Msg.MSG_TYPE.INFO);
            return (setted);
        }
        /*========================================================================================================================*/
        private bool USER_SearchForDeviceInBootmode()
        {
            // Asks the device layer for a bootloader. Ethernet passes an empty string; USB passes
            // the text inside the parentheses of the row 1 adapter name, so "abc (xyz)" gives
            // "xyz". Returns true when a bootloader answered. In USB mode without one, it fills
            // the firmware-info grid instead.
            LC_DEVICE_INFO devInfo = null;
            if (Settings.Default.Type == "ETH")
            {
                devInfo = LC_DEVICE.IsDeviceBootmodeRunning("");
            }
            else
            {
                devInfo = LC_DEVICE.IsDeviceBootmodeRunning(_c1FGAdapter.Rows[1]["Adapter"].ToString().Split(new char[] { '(' })[1].Replace(")", ""));
            }

            // Lets the busy window repaint after the probe, which runs on the UI thread.
            Application.DoEvents();

            if (devInfo != null)
            {
                if (Settings.Default.Type == "ETH")
                {
                    _c1FGDevices.Rows[1]["MAC"] = devInfo.DeviceMAC;
                    string myIP = Settings.Default.MyIP;
                    if (devInfo.DeviceIP != "0.0.0.0")
                    {
                        myIP = devInfo.DeviceIP;
                        Settings.Default.DeviceIP = devInfo.DeviceIP;
                        Settings.Default.Save();
                    }
                    else
                    {
                        CreateIPAddr(ref myIP);
                    }
                    _c1FGDevices.Rows[1]["IP"] = myIP;
                    Settings.Default.DeviceIP = myIP;
                    return (true);
                }
                else
                {
                    // Only handled when there is exactly one adapter row (header plus one). A
                    // device reporting both an IP and a MAC is taken as being in bootloader mode.
                    // Otherwise the device is queried for its running firmware, so USER_ConfigComm
                    // can offer a reset.
                    if (_c1FGAdapter.Rows.Count == 2)
                    {
                        string activAdapter = _c1FGAdapter.Rows[1]["Adapter"].ToString().Split(new char[] { '(' })[1].Replace(")", "");
                        if ((devInfo.DeviceIP != "") && (devInfo.DeviceMAC != ""))
                        {
                            _c1FGDevices.Rows[1]["IP"] = "Bootloader mode";
                            _c1FGDevices.Rows[1]["MAC"] = devInfo.DeviceMAC;
                            return (true);
                        }
                        else
                        {
                            LC_DEV_INFO tmp = LC_DEVICE.GetDeviceInfo("", activAdapter);
                            c1FGDevInfo.Rows[1]["DeviceId"] = tmp.DeviceId;
                            c1FGDevInfo.Rows[1]["Name"] = tmp.Name;
                        }
					}
                    return (false);
                }
            }
            return (false);
        }
        /*========================================================================================================================*/
        private void USER_Disable1()
        {
            // Disables every control that starts a transfer, a reset or a search; used when no
            // adapter is usable.
            bUpload.Enabled = false;
            bSearch.Enabled = false;
            bReset.Enabled = false;
            bBroadcast.Enabled = false;
            pIP.Enabled = false;
        }
        /*========================================================================================================================*/
        private void USER_ConfigComm()
        {
            // Detaches the adapter-grid handler, which itself calls this method, so the grid
            // rebuild below cannot re-enter it. The finally block reattaches it on every exit,
            // including the early returns and the catch.
            _c1FGAdapter.AfterEdit -= new RowColEventHandler(c1FGAdapter_AfterEdit);
            // The busy window stays up for the whole probe; DoEvents lets it paint, since the scan
            // blocks the UI thread.
            LF_Busy SearchAdapterWnd = new LF_Busy();
            SearchAdapterWnd.Show();
            SearchAdapterWnd.Activate();
            Application.DoEvents();

            try
            {
                SearchAdapterWnd.SetMsg(LC_Msg.GetStatusMessage((ushort)4001));
                Application.DoEvents();
                // Without a selected adapter, both device views are cleared and all actions
                // disabled.
                if (USER_SearchAndListAdapter() == false)
                {
                    USER_DropBMView();
                    USER_DropFWView();
                    USER_Disable1();
                    return;
                }

                // Upload and Reset start disabled. Only the branches below enable them, when a
                // bootloader or a firmware device is found and the configured file exists.
                bUpload.Enabled = false;
                bReset.Enabled = false;

                /* Search Device in Bootmode */
                SearchAdapterWnd.SetMsg(LC_Msg.GetStatusMessage((ushort)4002));
                Application.DoEvents();

                if (USER_SearchForDeviceInBootmode() == true)
                {
                    /* Device is alive in bootmode */
                    USER_DropFWView();
                    bSearch.Enabled = false;
                    bReset.Enabled = false;
                    bBroadcast.Enabled = false;
                    pIP.Enabled = false;

                    if (File.Exists(Settings.Default.Path))
                    {
                        bUpload.Enabled = true;
                    }
                }
                else
                {
                    // USB without a bootloader: the busy window is closed and message 4003 is
                    // shown. Returning here skips the Settings save, but the finally block still
                    // runs.
                    if (rBUSB.Checked == true)
                    {
                        SearchAdapterWnd.Close();
                        MessageBox.Show(this, LC_Msg.GetStatusMessage((ushort)4003), LC_Msg.GetStatusMessage((ushort)4004), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    USER_DropBMView();

                    // Ethernet without a bootloader, first case: if the search controls are
                    // disabled, they are re-enabled so an address can be typed or found by
                    // broadcast. If they are already enabled, the firmware-info row filled by
                    // bSearch_Click is checked instead.
                    if (bSearch.Enabled == false && (rBUSB.Checked == false))
                    {
                        bSearch.Enabled = true;
                        bBroadcast.Enabled = true;
                        pIP.Enabled = true;
                    }
                    else
                    {
                        // A firmware device counts as found when DeviceId is set and not
                        // uint.MaxValue and Name is not empty. The cast requires the cell to hold
                        // a uint; any other content throws into the catch below. Reset is then
                        // enabled if the file exists.
                        if ((c1FGDevInfo.Rows[1]["DeviceId"] != null)
                            && (c1FGDevInfo.Rows[1]["Name"] != null)
                            && (((uint)c1FGDevInfo.Rows[1]["DeviceId"] != uint.MaxValue)
                            && ((string)c1FGDevInfo.Rows[1]["Name"] != "")))
                        {
                            LC_Msg.WriteStatusMsg((ushort)1050, LC_Msg.MSG_TYPE.INFO, (string)c1FGDevInfo.Rows[1]["Name"]);

                            if (File.Exists(Settings.Default.Path))
                            {
                                LC_Msg.WriteStatusMsg((ushort)1051, LC_Msg.MSG_TYPE.INFO, Settings.Default.Path);
                                bReset.Enabled = true;
                            }
                        }
                    }
                }
                // Persists Settings, including a DeviceIP derived in
                // USER_SearchForDeviceInBootmode; the early returns skip this save.
                Settings.Default.Save();
                return;
            }
            catch (Exception exc)
            {
                // Any exception during the probe shows message 5000; the finally block still
                // closes the busy window and reattaches the handler.
                MessageBox.Show(this, LC_Msg.GetStatusMessage((ushort)5000), LC_Msg.GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                exc.Message.ToString();
                return;
            }
            finally
            {
                if (SearchAdapterWnd != null)
                {
                    SearchAdapterWnd.Close();
                }
                _c1FGAdapter.AfterEdit += new RowColEventHandler(c1FGAdapter_AfterEdit); ;
            }
        }
        /*========================================================================================================================*/
        private void CreateIPAddr(ref string IP)
        {
            IPAddress strIP = IPAddress.Parse(IP);
            byte[] addressBytes = strIP.GetAddressBytes();
            byte check = addressBytes[3];
            if (check <= 253)
            {
                check += 1;
            }
            else
            {
                check = 1;
            }
            IP = IP.Substring(0, IP.LastIndexOf(".")) + "." + check.ToString();
        }
        /*========================================================================================================================*/
        private IPAddress CreateBroadcastAddr(string IP)
        {
            try
            {
                IPAddress strIP = IPAddress.Parse(IP);
                byte check = strIP.GetAddressBytes()[0];
                byte[] addressBytes = strIP.GetAddressBytes();
                if (check <= 127)
                {
                    addressBytes[1] = 255;
                    addressBytes[2] = 255;
                    addressBytes[3] = 255;
                }
                else if ((128 <= check) && (check <= 191))
                {
                    addressBytes[2] = 255;
                    addressBytes[3] = 255;
                }
                else if ((192 <= check) && (check <= 223))
                {
                    addressBytes[3] = 255;
                }
                else
                {
                    addressBytes[0] = 255;
                    addressBytes[1] = 255;
                    addressBytes[2] = 255;
                    addressBytes[3] = 255;
                }
                return (IPAddress.Parse(addressBytes[0].ToString() + "." + addressBytes[1].ToString() + "." + addressBytes[2].ToString() + "." + addressBytes[3].ToString()));
            }
            catch
            {
                MessageBox.Show(this, LC_Msg.GetStatusMessage((ushort)5002), LC_Msg.GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return (null);
        }
        /*========================================================================================================================*/
        private void ThreadGUI(System.Object con, System.Object val)
        {
            // Runs on the UI thread through Invoke from ChangeGUIEnable and dispatches on the
            // control's exact type name. For a Button, a bool sets Enabled to that value and a
            // string sets Text. For TextBox and RadioButton, a bool enables the control and a
            // string sets Text. For a docking tab page, a bool shows the page. Other types,
            // including subclasses of these controls, fall to default and are ignored.
            string type = con.GetType().FullName;

            switch (type)
            {
                case "System.Windows.Forms.Button":
                    {
                        if (val.GetType() == typeof(bool))
                        {
                            (con as Button).Enabled = (bool)val;
                        }

                        if (val.GetType() == typeof(string))
                        {
                            (con as Button).Text = (string)val;
                        }
                    }
                    return;
                case "System.Windows.Forms.TextBox":
                    {
                        if (val.GetType() == typeof(bool))
                        {
                            (con as TextBox).Enabled = true;
                        }

                        if (val.GetType() == typeof(string))
                        {
                            (con as TextBox).Text = (string)val;
                        }
                    }
                    return;
                case "System.Windows.Forms.RadioButton":
                    {
                        if (val.GetType() == typeof(bool))
                        {
                            (con as RadioButton).Enabled = true;
                        }

                        if (val.GetType() == typeof(string))
                        {
                            (con as RadioButton).Text = (string)val;
                        }
                    }
                    return;
                case "C1.Win.C1Command.C1DockingTabPage":
                    {
                        if (val.GetType() == typeof(bool))
                        {
                            (con as C1DockingTabPage).Show();
                        }
                    }
                    return;
                default:
                    return;
            }
        }
        /*========================================================================================================================*/
        private void ChangeGUIEnable(System.Object con, System.Object val)
        {
            // Entry point for UI changes that may come from the receive thread. When the control
            // reports InvokeRequired, the call is marshalled to ThreadGUI, and Invoke blocks the
            // caller until the UI thread has run it. Otherwise the same updates are applied in
            // place.
            string type = con.GetType().FullName;

            switch (type)
            {
                case "System.Windows.Forms.Button":
                    {
                        Button conv = (con as Button);
                        if (conv.InvokeRequired == true)
                        {
                            conv.Invoke(new ThreadGUIDelegate(this.ThreadGUI), new object[2] { conv, val });
                        }
                        else
                        {
                            if (val.GetType() == typeof(bool))
                            {
                                (con as Button).Enabled = (bool)val;
                            }

                            if (val.GetType() == typeof(string))
                            {
                                (con as Button).Text = (string)val;
                            }
                        }
                    }
                    return;
                case "System.Windows.Forms.TextBox":
                    {
                        TextBox conv = (con as TextBox);
                        if (conv.InvokeRequired == true)
                        {
                            conv.Invoke(new ThreadGUIDelegate(this.ThreadGUI), new object[2] { conv, val });
                        }
                        else
                        {
                            if (val.GetType() == typeof(bool))
                            {
                                (con as TextBox).Enabled = true;
                            }

                            if (val.GetType() == typeof(string))
                            {
                                (con as TextBox).Text = (string)val;
                            }
                        }
                    }
                    return;
                case "System.Windows.Forms.RadioButton":
                    {
                        RadioButton conv = (con as RadioButton);
                        if (conv.InvokeRequired == true)
                        {
                            conv.Invoke(new ThreadGUIDelegate(this.ThreadGUI), new object[2] { conv, val });
                        }
                        else
                        {
                            if (val.GetType() == typeof(bool))
                            {
                                (con as RadioButton).Enabled = true;
                            }

                            if (val.GetType() == typeof(string))
                            {
                                (con as RadioButton).Text = (string)val;
                            }
                        }
                    }
                    return;
                case "C1.Win.C1Command.C1DockingTabPage":
                    {
                        C1DockingTabPage conv = (con as C1DockingTabPage);
                        if (conv.InvokeRequired == true)
                        {
                            conv.Invoke(new ThreadGUIDelegate(this.ThreadGUI), new object[2] { conv, val });
                        }
                        else
                        {
                            if (val.GetType() == typeof(bool))
                            {
                                (con as C1DockingTabPage).Show();
                            }
                        }
                    }
                    return;
                default:
                    return;
            }
        }
        /*========================================================================================================================*/
        public LF_BootPLoader(LC_Console objLCConsole)
        {
            // InitializeComponent must run first so that the grid and status label exist for
            // LC_Msg, which the rest of the constructor already writes to.
            this.InitializeComponent();
            LC_Msg.MsgInit(c1FG, lStatus);
            this._objLCConsole = objLCConsole;

            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(this.GetType().ToString(),
                this.GetType().Assembly);
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            tSLVersion.Text = "Version : " + myAssembly.GetName().Version;

            // The Status column holds the CommOn and CommOff images set in
            // USER_SearchAndListAdapter.
            _c1FGAdapter.Cols["Status"].DataType = typeof(Image);

            // The saved transport picks the radio button and the comm class. rBETH's
            // CheckedChanged is not subscribed yet, so these assignments do not run
            // rBETH_CheckedChanged.
            if (Settings.Default.Type == "USB")
            {
                rBETH.Checked = false;
                rBUSB.Checked = true;
            }
            else
            {
                rBETH.Checked = true;
                rBUSB.Checked = false;
            }

            if (rBETH.Checked == true)
            {
                _objLCComm = new Vendor.DriveServiceTool.SO8HexLoader.ETH.LC_ETHComm();
            }
            else
            {
                _objLCComm = new Vendor.DriveServiceTool.SO8HexLoader.USB.LC_USBComm();
            }

            _objLCTime = new LC_Time(lTime);
            _objLCUSBStatus = new Vendor.DriveServiceTool.SO8HexLoader.USB.LC_USBStatus(this.Handle);
            // If the USB probe reports an error, the form falls back to Ethernet and disables the
            // USB choice for this session.
            if (_objLCUSBStatus.GetDeviceInfo(true).ConnI == LC_USBInfo.ConnInfo.ERROR)
            {
                Settings.Default.Type = "ETH";
                rBETH.Checked = true;
                _objLCComm = new Vendor.DriveServiceTool.SO8HexLoader.ETH.LC_ETHComm();
                LC_Msg.WriteStatusMsg((ushort)1047, LC_Msg.MSG_TYPE.INFO);
                rBUSB.Enabled = false;
            }
            // The state machine is given the comm object by reference at this point; a later comm
            // swap in rBETH_CheckedChanged hands the new object to a new state machine.
            _objLCStateMachine = new LC_StateMachine(this.c1FG, ref this._objLCComm);

            // The bindings tie the check box and the file text box to EraseAll and Path in
            // Settings.Default.
            cBEraseAll.DataBindings.Add("Checked", Settings.Default, "EraseAll");
            tBUpFile.DataBindings.Add("Text", Settings.Default, "Path");

            bool setted = false;
            // In Ethernet mode with a saved device address that parses, the four boxes are filled
            // from it and a search is run directly, which ends in USER_ConfigComm. Otherwise the
            // full refresh runs here.
            if ((Settings.Default.Type == "ETH") && (Settings.Default.DeviceIP != ""))
            {
                IPAddress tmp = null;
                if (IPAddress.TryParse(Settings.Default.DeviceIP, out tmp))
                {
                    string[] adapterIPAddressParts = tmp.ToString().Split(new char[] { '.' });
                    tBIP1.Text = adapterIPAddressParts[0];
                    tBIP2.Text = adapterIPAddressParts[1];
                    tBIP3.Text = adapterIPAddressParts[2];
                    tBIP4.Text = adapterIPAddressParts[3];
                    tBIP1_Leave(tBIP1, new EventArgs());
                    bSearch_Click(bSearch, new EventArgs());
                    setted = true;
                }
            }
            if (setted == false)
            {
                USER_ConfigComm();
            }

            // Subscribed only now, after the initial Checked values are set; from here on,
            // switching transport rebuilds the comm object and the state machine.
            rBETH.CheckedChanged += new EventHandler(rBETH_CheckedChanged);

            c1DTP_Settings.Show();
            // When started from the console source, the upload begins immediately, with null
            // sender and arguments.
            if (_objLCConsole.Src == LC_Console.SRC.SRC_CONSOLE)
            {
                bUpload_Click(null, null);
            }
            // Starts polling pleaseClose once per second (interval 1000 ms).
            timer1.Start();
        }
        /*========================================================================================================================*/
        private void StartDownloadFirmware(string adapter, string MyIP, string ClientIP)
        {
            LF_Busy loadFileWnd;

            // Ethernet passes the host and device addresses to the state machine. USB passes the
            // port after a fixed pause of 30 × 30 ms = 900 ms on the UI thread.
            if (Settings.Default.Type == "ETH")
            {
                _objLCStateMachine.MyIP = MyIP;
                _objLCStateMachine.ClientIP = ClientIP;
            }
            else
            {
                for (int loop = 0; loop < 30; loop++)
                {
                    Thread.Sleep(30);
                }
                _objLCStateMachine.USBPort = adapter;
            }
            loadFileWnd = new LF_Busy();
            loadFileWnd.SetMsg(LC_Msg.GetStatusMessage((ushort)4000));
            loadFileWnd.Show();
            Application.DoEvents();

            this._objLCBaseFile = null;
            // The parser follows the extension: ".elf" in any letter case selects ELF, and
            // everything else, including .hex, is parsed as Intel HEX.
            if (Settings.Default.Path.EndsWith(".elf", StringComparison.OrdinalIgnoreCase))
            {
                this._objLCBaseFile = new LC_ElfFile();
            }
            else
            {
                this._objLCBaseFile = new LC_HexFile();
            }
            // CheckDataFile returning 0 means the file was accepted; only then is it loaded and
            // the transfer started.
            if (this._objLCBaseFile.CheckDataFile(Settings.Default.Path) == 0)
            {
                this._objLCBaseFile.LoadDataFile(Settings.Default.Path);
                loadFileWnd.Close();

                /* create progress controller */
                this._objLCProgress = new LC_Progress(pB_Complete);

                // Hands the loaded file, its checksum, the erase choice and the UI helpers to the
                // state machine before its thread is started.
                this._objLCStateMachine.ObjLCBaseFile = this._objLCBaseFile;
                this._objLCStateMachine.ObjLCTime = this._objLCTime;
                this._objLCStateMachine.ObjLCProgress = this._objLCProgress;
                this._objLCStateMachine.PBComplete = pB_Complete;
                this._objLCStateMachine.Chksum = this._objLCBaseFile.Chksum;
                this._objLCStateMachine.FlashEraseComplete = Settings.Default.EraseAll;

                /* StateMachine address */
                this._objLCStateMachine.DelegateSM = new LC_StateMachine.SM(this.SMEnd);

                /* Thread create */
                _recvThread = new Thread(new ThreadStart(this._objLCStateMachine.Recv));
                // Recv runs on its own thread. The state machine reports the end through
                // DelegateSM, which is SMEnd.
                _recvThread.Start();

                // Controls that could change the connection or start another action are disabled
                // for the run. SMEnd re-enables some of them, while Upload, Search, Broadcast and
                // the IP panel stay off.
                bUpdate.Enabled = false;
                tBUpFile.Enabled = false;
                bBrowse.Enabled = false;
                pIP.Enabled = false;
                bSearch.Enabled = false;
                bBroadcast.Enabled = false;
                rBETH.Enabled = false;
                rBUSB.Enabled = false;
                bReset.Enabled = false;
                bUpload.Enabled = false;
            }
            else
            {
                // A rejected file closes the busy window, runs Disconnect (closing the comm object
                // and joining any earlier receive thread) and reports message 4005.
                loadFileWnd.Close();
                Disconnect();
                MessageBox.Show(LC_Msg.GetStatusMessage((ushort)4005), LC_Msg.GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /*========================================================================================================================*/
        private void LF_BootPLoader_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Aborts a receive thread that is still running; any exception is ignored and closing
            // continues.
            try
            {
                if (_recvThread != null)
                {
                    if (_recvThread.IsAlive == true)
                    {
                        this._recvThread.Abort();
                    }
                }
            }
            catch
            {
            }
        }
        private void LF_BootPLoader_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Disposes the form as soon as it has closed; Dispose runs CloseComm first.
            Dispose(true);
        }
        /*========================================================================================================================*/
        public void SMEnd()
        {
            // Called by the state machine at the end of a run, possibly on the receive thread, so
            // every control change goes through ChangeGUIEnable. Setting pleaseClose makes the
            // next timer1 tick close the form on the UI thread.
            this.ChangeGUIEnable(this.bUpdate, true);
            this.ChangeGUIEnable(this.bBrowse, true);
            this.ChangeGUIEnable(this.tBUpFile, true);
            this.ChangeGUIEnable(this.bReset, true);
            this.ChangeGUIEnable(this.rBETH, true);
            this.ChangeGUIEnable(this.rBUSB, true);
            this.ChangeGUIEnable(this.c1DTP_Settings, true);
            pleaseClose = true;
        }
        /*========================================================================================================================*/
        /* private functions                                                                                                      */
        /*========================================================================================================================*/
        private void Disconnect()
        {
            // Closes the comm object first, then waits without a timeout for the receive thread;
            // when no thread was ever started, the join is skipped.
            this._objLCComm.Close();

            if (_recvThread != null)
            {
                this._recvThread.Join();
            }

            this.ChangeGUIEnable(this.bUpdate, true);
            this.ChangeGUIEnable(this.tBUpFile, true);
            this.ChangeGUIEnable(this.bBrowse, true);
            // Upload is switched off again. The radio buttons are set directly, without
            // marshalling, so this method must run on the UI thread.
            this.ChangeGUIEnable(this.bUpload, false);
            this.ChangeGUIEnable(this.c1DTP_Settings, true);
            this.rBETH.Enabled = true;
            this.rBUSB.Enabled = true;
        }
        /*========================================================================================================================*/
        private void CloseComm()
        {
            // Runs once, guarded by isComClosed. It removes the USB status object and, if a
            // receive thread was ever started, closes the comm object and waits at most 1000 ms
            // for that thread.
            if ((this.isComClosed == false) && (this._objLCUSBStatus != null))
            {
                this.isComClosed = true;
                _objLCUSBStatus.Remove();
                if (this._recvThread != null)
                {
                    this._objLCComm.Close();
                    _recvThread.Join(1000);
                }
            }
        }
        /*========================================================================================================================*/
        protected override void Dispose(bool disposing)
        {
            // Communication teardown comes before component disposal; CloseComm's flag keeps a
            // second Dispose call from repeating it.
            this.CloseComm();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /*========================================================================================================================*/
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LF_BootPLoader));
            this.c1DockingTab = new C1.Win.C1Command.C1DockingTab();
            this.c1DTP_Info = new C1.Win.C1Command.C1DockingTabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lTime = new System.Windows.Forms.Label();
            this.lStatus = new System.Windows.Forms.Label();
            this.pB_Complete = new System.Windows.Forms.ProgressBar();
            this.c1FG = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1DTP_Settings = new C1.Win.C1Command.C1DockingTabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cBEraseAll = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.bBrowse = new System.Windows.Forms.Button();
            this.tBUpFile = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bBroadcast = new System.Windows.Forms.Button();
            this.pIP = new System.Windows.Forms.Panel();
            this.tBIP4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tBIP3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tBIP2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tBIP1 = new System.Windows.Forms.TextBox();
            this.bSearch = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.c1FGDevInfo = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.bReset = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bUpload = new System.Windows.Forms.Button();
            this._c1FGDevices = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rBUSB = new System.Windows.Forms.RadioButton();
            this.rBETH = new System.Windows.Forms.RadioButton();
            this._c1FGAdapter = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.bUpdate = new System.Windows.Forms.Button();
            this.oFD = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tS = new System.Windows.Forms.ToolStrip();
            this.tSLLogo = new System.Windows.Forms.ToolStripLabel();
            this.tSLVersion = new System.Windows.Forms.ToolStripLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab)).BeginInit();
            this.c1DockingTab.SuspendLayout();
            this.c1DTP_Info.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FG)).BeginInit();
            this.c1DTP_Settings.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pIP.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FGDevInfo)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._c1FGDevices)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._c1FGAdapter)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tS.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1DockingTab
            // 
            resources.ApplyResources(this.c1DockingTab, "c1DockingTab");
            this.c1DockingTab.Controls.Add(this.c1DTP_Info);
            this.c1DockingTab.Controls.Add(this.c1DTP_Settings);
            this.c1DockingTab.Name = "c1DockingTab";
            this.c1DockingTab.SelectedIndex = 0;
            this.c1DockingTab.TabStyle = C1.Win.C1Command.TabStyleEnum.Classic;
            this.c1DockingTab.TabsSpacing = 0;
            // 
            // c1DTP_Info
            // 
            resources.ApplyResources(this.c1DTP_Info, "c1DTP_Info");
            this.c1DTP_Info.Controls.Add(this.groupBox7);
            this.c1DTP_Info.Controls.Add(this.c1FG);
            this.c1DTP_Info.Name = "c1DTP_Info";
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.lTime);
            this.groupBox7.Controls.Add(this.lStatus);
            this.groupBox7.Controls.Add(this.pB_Complete);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // lTime
            // 
            resources.ApplyResources(this.lTime, "lTime");
            this.lTime.Name = "lTime";
            // 
            // lStatus
            // 
            resources.ApplyResources(this.lStatus, "lStatus");
            this.lStatus.Name = "lStatus";
            // 
            // pB_Complete
            // 
            resources.ApplyResources(this.pB_Complete, "pB_Complete");
            this.pB_Complete.Name = "pB_Complete";
            // 
            // c1FG
            // 
            resources.ApplyResources(this.c1FG, "c1FG");
            this.c1FG.BackColor = System.Drawing.Color.White;
            this.c1FG.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.c1FG.ExtendLastCol = true;
            this.c1FG.ForeColor = System.Drawing.Color.Black;
            this.c1FG.Name = "c1FG";
            this.c1FG.Rows.Count = 1;
            this.c1FG.Rows.DefaultSize = 17;
            this.c1FG.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1FG.StyleInfo = ((string)(resources.GetObject("c1FG.StyleInfo")));
            // 
            // c1DTP_Settings
            // 
            resources.ApplyResources(this.c1DTP_Settings, "c1DTP_Settings");
            this.c1DTP_Settings.Controls.Add(this.groupBox6);
            this.c1DTP_Settings.Controls.Add(this.groupBox5);
            this.c1DTP_Settings.Controls.Add(this.groupBox3);
            this.c1DTP_Settings.Controls.Add(this.groupBox4);
            this.c1DTP_Settings.Controls.Add(this.groupBox2);
            this.c1DTP_Settings.Controls.Add(this.groupBox1);
            this.c1DTP_Settings.Name = "c1DTP_Settings";
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.cBEraseAll);
            this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // cBEraseAll
            // 
            resources.ApplyResources(this.cBEraseAll, "cBEraseAll");
            this.cBEraseAll.Name = "cBEraseAll";
            this.cBEraseAll.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.bBrowse);
            this.groupBox5.Controls.Add(this.tBUpFile);
            this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // bBrowse
            // 
            resources.ApplyResources(this.bBrowse, "bBrowse");
            this.bBrowse.Name = "bBrowse";
            this.bBrowse.UseVisualStyleBackColor = true;
            this.bBrowse.Click += new System.EventHandler(this.bBrowse_Click);
            // 
            // tBUpFile
            // 
            resources.ApplyResources(this.tBUpFile, "tBUpFile");
            this.tBUpFile.Name = "tBUpFile";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.bBroadcast);
            this.groupBox3.Controls.Add(this.pIP);
            this.groupBox3.Controls.Add(this.bSearch);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // bBroadcast
            // 
            resources.ApplyResources(this.bBroadcast, "bBroadcast");
            this.bBroadcast.Name = "bBroadcast";
            this.bBroadcast.UseVisualStyleBackColor = true;
            this.bBroadcast.Click += new System.EventHandler(this.bBroadcast_Click);
            // 
            // pIP
            // 
            resources.ApplyResources(this.pIP, "pIP");
            this.pIP.BackColor = System.Drawing.Color.White;
            this.pIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pIP.Controls.Add(this.tBIP4);
            this.pIP.Controls.Add(this.label5);
            this.pIP.Controls.Add(this.tBIP3);
            this.pIP.Controls.Add(this.label4);
            this.pIP.Controls.Add(this.tBIP2);
            this.pIP.Controls.Add(this.label2);
            this.pIP.Controls.Add(this.tBIP1);
            this.pIP.Name = "pIP";
            // 
            // tBIP4
            // 
            resources.ApplyResources(this.tBIP4, "tBIP4");
            this.tBIP4.BackColor = System.Drawing.Color.White;
            this.tBIP4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tBIP4.Name = "tBIP4";
            this.tBIP4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBIP_MouseDown);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tBIP3
            // 
            resources.ApplyResources(this.tBIP3, "tBIP3");
            this.tBIP3.BackColor = System.Drawing.Color.White;
            this.tBIP3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tBIP3.Name = "tBIP3";
            this.tBIP3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBIP_MouseDown);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tBIP2
            // 
            resources.ApplyResources(this.tBIP2, "tBIP2");
            this.tBIP2.BackColor = System.Drawing.Color.White;
            this.tBIP2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tBIP2.Name = "tBIP2";
            this.tBIP2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBIP_MouseDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tBIP1
            // 
            resources.ApplyResources(this.tBIP1, "tBIP1");
            this.tBIP1.BackColor = System.Drawing.Color.White;
            this.tBIP1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tBIP1.Name = "tBIP1";
            this.tBIP1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tBIP_MouseDown);
            this.tBIP1.Leave += new System.EventHandler(this.tBIP1_Leave);
            // 
            // bSearch
            // 
            resources.ApplyResources(this.bSearch, "bSearch");
            this.bSearch.Name = "bSearch";
            this.bSearch.UseVisualStyleBackColor = true;
            this.bSearch.Click += new System.EventHandler(this.bSearch_Click);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.c1FGDevInfo);
            this.groupBox4.Controls.Add(this.bReset);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // c1FGDevInfo
            // 
            resources.ApplyResources(this.c1FGDevInfo, "c1FGDevInfo");
            this.c1FGDevInfo.BackColor = System.Drawing.Color.White;
            this.c1FGDevInfo.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.c1FGDevInfo.ExtendLastCol = true;
            this.c1FGDevInfo.ForeColor = System.Drawing.Color.Black;
            this.c1FGDevInfo.Name = "c1FGDevInfo";
            this.c1FGDevInfo.Rows.Count = 2;
            this.c1FGDevInfo.Rows.DefaultSize = 17;
            this.c1FGDevInfo.StyleInfo = ((string)(resources.GetObject("c1FGDevInfo.StyleInfo")));
            // 
            // bReset
            // 
            resources.ApplyResources(this.bReset, "bReset");
            this.bReset.Name = "bReset";
            this.bReset.UseVisualStyleBackColor = true;
            this.bReset.Click += new System.EventHandler(this.bReset_Click);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.bUpload);
            this.groupBox2.Controls.Add(this._c1FGDevices);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // bUpload
            // 
            resources.ApplyResources(this.bUpload, "bUpload");
            this.bUpload.Name = "bUpload";
            this.bUpload.UseVisualStyleBackColor = true;
            this.bUpload.Click += new System.EventHandler(this.bUpload_Click);
            // 
            // _c1FGDevices
            // 
            resources.ApplyResources(this._c1FGDevices, "_c1FGDevices");
            this._c1FGDevices.BackColor = System.Drawing.Color.White;
            this._c1FGDevices.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this._c1FGDevices.ExtendLastCol = true;
            this._c1FGDevices.ForeColor = System.Drawing.Color.Black;
            this._c1FGDevices.Name = "_c1FGDevices";
            this._c1FGDevices.Rows.Count = 2;
            this._c1FGDevices.Rows.DefaultSize = 17;
            this._c1FGDevices.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._c1FGDevices.StyleInfo = ((string)(resources.GetObject("_c1FGDevices.StyleInfo")));
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.rBUSB);
            this.groupBox1.Controls.Add(this.rBETH);
            this.groupBox1.Controls.Add(this._c1FGAdapter);
            this.groupBox1.Controls.Add(this.bUpdate);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rBUSB
            // 
            resources.ApplyResources(this.rBUSB, "rBUSB");
            this.rBUSB.Image = global::Vendor.DriveServiceTool.SO8HexLoader.Properties.Resources.USB_32x32;
            this.rBUSB.Name = "rBUSB";
            this.rBUSB.TabStop = true;
            this.rBUSB.UseVisualStyleBackColor = true;
            // 
            // rBETH
            // 
            resources.ApplyResources(this.rBETH, "rBETH");
            this.rBETH.Image = global::Vendor.DriveServiceTool.SO8HexLoader.Properties.Resources.ETH_32x32;
            this.rBETH.Name = "rBETH";
            this.rBETH.TabStop = true;
            this.rBETH.UseVisualStyleBackColor = true;
            // 
            // _c1FGAdapter
            // 
            resources.ApplyResources(this._c1FGAdapter, "_c1FGAdapter");
            this._c1FGAdapter.BackColor = System.Drawing.Color.White;
            this._c1FGAdapter.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this._c1FGAdapter.ExtendLastCol = true;
            this._c1FGAdapter.ForeColor = System.Drawing.Color.Black;
            this._c1FGAdapter.Name = "_c1FGAdapter";
            this._c1FGAdapter.Rows.Count = 1;
            this._c1FGAdapter.Rows.DefaultSize = 17;
            this._c1FGAdapter.StyleInfo = ((string)(resources.GetObject("_c1FGAdapter.StyleInfo")));
            // 
            // bUpdate
            // 
            resources.ApplyResources(this.bUpdate, "bUpdate");
            this.bUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.UseVisualStyleBackColor = false;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.c1DockingTab, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tS, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tS
            // 
            resources.ApplyResources(this.tS, "tS");
            this.tS.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSLLogo,
            this.tSLVersion});
            this.tS.Name = "tS";
            // 
            // tSLLogo
            // 
            resources.ApplyResources(this.tSLLogo, "tSLLogo");
            this.tSLLogo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSLLogo.Name = "tSLLogo";
            // 
            // tSLVersion
            // 
            resources.ApplyResources(this.tSLVersion, "tSLVersion");
            this.tSLVersion.Name = "tSLVersion";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // LF_BootPLoader
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "LF_BootPLoader";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LF_BootPLoader_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LF_BootPLoader_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab)).EndInit();
            this.c1DockingTab.ResumeLayout(false);
            this.c1DTP_Info.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FG)).EndInit();
            this.c1DTP_Settings.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.pIP.ResumeLayout(false);
            this.pIP.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FGDevInfo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._c1FGDevices)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._c1FGAdapter)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tS.ResumeLayout(false);
            this.tS.PerformLayout();
            this.ResumeLayout(false);

        }
        /*========================================================================================================================*/
        /* user defined functions / procedures / ...                                                                              */
        /*========================================================================================================================*/
        public System.IO.FileInfo HexFileName
        {
            get
            {
                // Builds a new FileInfo from the dialog's current file name on each read, so
                // Exists reflects the disk at that moment.
                return new System.IO.FileInfo(oFD.FileName);
            }
            set
            {
                // Only an existing file is accepted: its full path goes to the text box, the
                // dialog and Settings.Path, and the flag lets the next Browse click use it without
                // opening the dialog. A file that does not exist leaves everything unchanged.
                FileInfo fi = value as System.IO.FileInfo;
                if (fi.Exists)
                {
                    Settings tmp = Settings.Default;
                    this.tBUpFile.Text = oFD.FileName = fi.FullName;
                    tmp.Path = oFD.FileName;
                    hexFileNamePresetted = true;
                 }
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Polls the flag set by SMEnd; closing from the timer keeps Close on the UI thread.
            if (this.pleaseClose == true)
            {
                this.Close();
            }
        }
        /*========================================================================================================================*/
        /* button actions                                                                                                         */
        /*========================================================================================================================*/
        private void bUpdate_Click(object sender, System.EventArgs e)
        {
            // Re-runs the whole adapter and device probe.
            USER_ConfigComm();
        }
        /*========================================================================================================================*/
        private void bUpload_Click(object sender, System.EventArgs e)
        {
            // Locks the search and action controls and switches to the info tab before the
            // download. The target comes from Settings in Ethernet mode, or from the port inside
            // the parentheses of adapter row 1 in USB mode.
            this.bUpload.Enabled = false;
            this.bSearch.Enabled = false;
            this.bReset.Enabled = false;
            this.bBroadcast.Enabled = false;
            this.pIP.Enabled = false;
            this.c1DTP_Info.Show();

            if (Settings.Default.Type == "ETH")
            {
                StartDownloadFirmware("", Settings.Default.MyIP, Settings.Default.DeviceIP);
            }
            else
            {
                string adapter = _c1FGAdapter.Rows[1]["Adapter"].ToString().Split(new char[] { '(' })[1].Replace(")", "");
                StartDownloadFirmware(adapter, "", "");
            }
        }
        /*========================================================================================================================*/
        private void tBIP1_Leave(object sender, System.EventArgs e)
        {
            // Recomputes the broadcast address when the first octet box loses focus, using the
            // sender's text as the first octet. It continues only when that text parses as a
            // number from 0 to 255.
            string fourthOC = ((TextBox)sender).Text;

            byte check;
            if ((fourthOC != "") && byte.TryParse(fourthOC, out check))
            {
                IPAddress tmp = CreateBroadcastAddr(fourthOC + "." + tBIP2.Text + "." + tBIP3.Text + "." + tBIP4.Text);
                if (tmp != null)
                {
                    bBroadcast.Text = bBroadcast.Text.Split(new char[] { '(' })[0] + "(*)";
                    bBroadcast.Text = bBroadcast.Text.Replace("*", tmp.ToString());
                }
            }
        }
        /*========================================================================================================================*/
        private void bSearch_Click(object sender, System.EventArgs e)
        {
            // Looks up the device at the typed address and stores its DeviceId and Name in row 1
            // of the firmware grid; USER_ConfigComm then reads those cells to decide whether Reset
            // is offered. The constructor and bBroadcast_Click call this directly with bSearch as
            // sender, which the cast to Button relies on.
            string tmpIP = GetIPAddress();

            if (tmpIP == null)
            {
                return;
            }

            LC_DEV_INFO tmp = LC_DEVICE.GetDeviceInfo(tmpIP, "");
            c1FGDevInfo.Rows[1]["DeviceId"] = tmp.DeviceId;
            c1FGDevInfo.Rows[1]["Name"] = tmp.Name;

            // Re-enables the search controls if an earlier refresh had locked them.
            if (((Button)sender).Enabled == false)
            {
                ((Button)sender).Enabled = true;
                bBroadcast.Enabled = true;
                pIP.Enabled = true;
            }
            USER_ConfigComm();
        }
        /*========================================================================================================================*/
        private void bBroadcast_Click(object sender, System.EventArgs e)
        {
            // Pings the classful broadcast address of the typed address three times with a 1000 ms
            // timeout, and only the first reply is evaluated. On success, the replying host's
            // address replaces the four boxes and a search runs against it.
            IPAddress broadcastIP = CreateBroadcastAddr(tBIP1.Text + "." + tBIP2.Text + "." + tBIP3.Text + "." + tBIP4.Text);
            if (broadcastIP == null)
            {
                return;
            }

            Ping myPing = new Ping();
            PingReply reply = myPing.Send(broadcastIP, 1000);
            myPing.Send(broadcastIP, 1000);
            myPing.Send(broadcastIP, 1000);
            if (reply.Status == IPStatus.Success)
            {
                bBroadcast.Text = bBroadcast.Text.Split(new char[] { '(' })[0] + "(*)";
                bBroadcast.Text = bBroadcast.Text.Replace("*", broadcastIP.ToString());
                string[] adapterIPAddressParts = reply.Address.ToString().Split(new char[] { '.' });
                tBIP1.Text = adapterIPAddressParts[0];
                tBIP2.Text = adapterIPAddressParts[1];
                tBIP3.Text = adapterIPAddressParts[2];
                tBIP4.Text = adapterIPAddressParts[3];
                bSearch_Click(bSearch, new EventArgs());
            }
        }
        /*========================================================================================================================*/
        private void bReset_Click(object sender, System.EventArgs e)
        {
            LC_FWCOMM objLCFWComm = null;

            try
            {
                // Ethernet: the reset goes to the typed address. On success, that address is
                // persisted, the info tab is shown, and after a one-second pause on the UI thread
                // the download starts against it. A refused reset shows message 5001.
                if (Settings.Default.Type == "ETH")
                {
                    objLCFWComm = new Vendor.DriveServiceTool.SO8HexLoader.ETH.LC_ETHFWCOMM();
                    string tmpIP = GetIPAddress();
                    if (tmpIP == null)
                    {
                        return;
                    }

                    if (objLCFWComm.SoftwareReset("", tmpIP) == true)
                    {
                        Settings.Default.DeviceIP = tmpIP;
                        Settings.Default.Save();
                        this.c1DTP_Info.Show();
                        Thread.Sleep(1000);
                        StartDownloadFirmware("", Settings.Default.MyIP, tmpIP);
                    }
                    else
                    {
                        MessageBox.Show(this, LC_Msg.GetStatusMessage((ushort)5001), LC_Msg.GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    objLCFWComm = new Vendor.DriveServiceTool.SO8HexLoader.USB.LC_USBFWCOMM();
                    // USB: acts only when there is exactly one adapter row. The reset result is
                    // not checked, and after the same pause the download starts on the port taken
                    // from that row.
                    if (_c1FGAdapter.Rows.Count == 2)
                    {
                        string adapter = _c1FGAdapter.Rows[1]["Adapter"].ToString().Split(new char[] { '(' })[1].Replace(")", "");
                        objLCFWComm.SoftwareReset(adapter, "");

                        Settings.Default.Save();
                        this.c1DTP_Info.Show();
                        Thread.Sleep(1000);
                        string adapterDl = _c1FGAdapter.Rows[1]["Adapter"].ToString().Split(new char[] { '(' })[1].Replace(")", "");
                        StartDownloadFirmware(adapterDl, "", "");
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception, including one from the reset call, is shown as message 5000
                // followed by its text.
                MessageBox.Show(this, LC_Msg.GetStatusMessage((ushort)5000) + exc.Message, LC_Msg.GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }
        /*========================================================================================================================*/
        /* OpenFileDialog part                                                                                                    */
        /*========================================================================================================================*/
        private void bBrowse_Click(object sender, System.EventArgs e)
        {
            // Offers HEX and ELF files; StartDownloadFirmware later picks the parser from the
            // extension.
            this.oFD.AddExtension = true;
            this.oFD.Multiselect = false;
            this.oFD.Filter = "Intel HEX Format (*.hex)|*.hex";
            this.oFD.Filter += "|Executable and Linking Format (*.elf)|*.elf";

            // The dialog is skipped once when HexFileName preset a file that still exists. The
            // flag is cleared afterwards, so the next click opens the dialog again. Cancel leaves
            // Path unchanged and skips the refresh.
            if ((hexFileNamePresetted==false)||(this.HexFileName.Exists==false))
            {
                if (this.oFD.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                this.tBUpFile.Text = oFD.FileName;
                Settings.Default.Path = this.tBUpFile.Text;
            }
            hexFileNamePresetted = false;
            USER_ConfigComm();
        }
        /*========================================================================================================================*/
        private void tBIP_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ((TextBox)sender).Text = "";
        }
        /*========================================================================================================================*/
        private void c1FGAdapter_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                C1FlexGrid tmp = (C1FlexGrid)sender;

                if ((tmp.Cols[e.Col].Name == "Activ")
                    && (tmp.Rows[e.Row]["Adapter"].ToString() != "0.0.0.0")
                    && ((System.Net.NetworkInformation.OperationalStatus)tmp.Rows[e.Row].UserData == System.Net.NetworkInformation.OperationalStatus.Up))
                {
                    tmp.AfterEdit -= new RowColEventHandler(c1FGAdapter_AfterEdit);

                    for (int loop = 1; loop < tmp.Rows.Count; loop++)
                    {
                        if (loop != e.Row)
                        {
                            tmp.Rows[loop]["Activ"] = false;
                        }
                        else
                        {
                            if (rBETH.Checked == true)
                            {
                                if ((bool)tmp.Rows[e.Row]["Activ"] == true)
                                {
                                    Settings.Default.MyIP = tmp.Rows[loop]["Adapter"].ToString();
                                 }
                                 else
                                {
                                    Settings.Default.MyIP = "0.0.0.0";
                                 }
                            }
                        }
                    }
                    tmp.AfterEdit += new RowColEventHandler(c1FGAdapter_AfterEdit); ;
                }
                // Every edit, in any column, ends in a full refresh; any exception in this handler
                // is ignored.
                USER_ConfigComm();
            }
            catch
            {
            }
        }
        /*========================================================================================================================*/
        private void rBETH_CheckedChanged(object sender, EventArgs e)
        {
            // Only rBETH is subscribed, so selecting USB unticks rBETH and arrives here with
            // Checked false. Each change builds a new comm object for the chosen transport, stores
            // the type in Settings, and creates a new state machine around it before the refresh.
            if (((RadioButton)sender).Checked == true)
            {
                _objLCComm = new Vendor.DriveServiceTool.SO8HexLoader.ETH.LC_ETHComm();
                Settings.Default.Type = "ETH";
            }
            else
            {
                _objLCComm = new Vendor.DriveServiceTool.SO8HexLoader.USB.LC_USBComm();
                Settings.Default.Type = "USB";
            }
            _objLCStateMachine = new LC_StateMachine(this.c1FG, ref this._objLCComm);
            USER_ConfigComm();
        }
        /*========================================================================================================================*/
    }
}
