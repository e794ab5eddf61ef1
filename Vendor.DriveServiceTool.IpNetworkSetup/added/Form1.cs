// Written for a gap of this part: the main form of the IP network setup (its Form1 did not come with the code;
// Program starts it, IpNetSetupEnvironment takes it as the main form, Directories reads its settings).
// It creates the environment, loads the installed device plug-ins, and searches the address range of its
// settings for drives answering the belsabex UDP service: each one is listed with its address, its device type
// and the device that the loaded plug-ins name for that type.
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.IpNetworkSetup
{
    public class Form1 : Form
    {
        public Properties.Settings settings = Properties.Settings.Default;
        private readonly IpNetSetupEnvironment environment;

        private TextBox textBox_LowestIP;
        private TextBox textBox_HighestIP;
        private Button button_Scan;
        private ListView listView_Devices;
        private Label label_State;

        public Form1()
        {
            InitializeComponent();
            environment = new IpNetSetupEnvironment(this);
            try
            {
                environment.PlugInManager.AddDefaultRepositoryFile();
            }
            catch (Exception e)
            {
                // Without an installed plug-in folder the drives are listed by their type ID only.
                environment.MessageCollection.AddWarning(e);
            }
            textBox_LowestIP.Text = settings.Scan_LowestIP;
            textBox_HighestIP.Text = settings.Scan_HighestIP;
        }

        public IpNetSetupEnvironment Environment { get { return environment; } }

        /// <summary>The devices found by the last search (address, device type ID, device).</summary>
        public ListView Devices { get { return listView_Devices; } }

        /// <summary>Searches the address range for drives and lists them; returns how many answered.</summary>
        public int ScanDevices()
        {
            IPAddress lowest = IPAddress.Parse(textBox_LowestIP.Text.Trim());
            IPAddress highest = IPAddress.Parse(textBox_HighestIP.Text.Trim());
            settings.Scan_LowestIP = lowest.ToString();
            settings.Scan_HighestIP = highest.ToString();
            label_State.Text = string.Format(Properties.Resources.Form1_Searching, lowest, highest);
            listView_Devices.Items.Clear();
            Cursor = Cursors.WaitCursor;
            try
            {
                SB_UdpManager manager = new SB_UdpManager(true);
                manager.UDP_SERVER_PORT = settings.Scan_UdpPort;
                foreach (IPAddress ip in manager.GetScannerAddresses(lowest, highest))
                {
                    SB_UdpChannel probe = new SB_UdpChannel(ip.ToString(), settings.Scan_UdpPort, true);
                    try
                    {
                        probe.PingCommunication();
                        uint deviceTypeID = probe.GetDeviceTypeID(1u);
                        IDeviceTypeSignature entry = environment.DeviceManager.Entry(deviceTypeID);
                        ListViewItem item = new ListViewItem(ip.ToString());
                        item.SubItems.Add(deviceTypeID.ToString());
                        item.SubItems.Add(entry != null ? entry.Description : Properties.Resources.Form1_UnknownDevice);
                        listView_Devices.Items.Add(item);
                    }
                    catch (Exception e)
                    {
                        // An address where no drive answers is left out of the list.
                        environment.MessageCollection.AddLog(e.Message, "IP network setup", ip.ToString());
                    }
                    finally
                    {
                        probe.Close();
                    }
                    environment.DoDefault();
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            label_State.Text = string.Format(Properties.Resources.Form1_Found, listView_Devices.Items.Count);
            return listView_Devices.Items.Count;
        }

        private void button_Scan_Click(object sender, EventArgs e)
        {
            try
            {
                ScanDevices();
            }
            catch (Exception exc)
            {
                environment.ShowException(exc, this);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            settings.Save();
            environment.CloseProject();
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            Label label_Lowest = new Label { Text = Properties.Resources.Form1_LowestIP, Location = new Point(12, 15), AutoSize = true };
            Label label_Highest = new Label { Text = Properties.Resources.Form1_HighestIP, Location = new Point(200, 15), AutoSize = true };
            textBox_LowestIP = new TextBox { Name = "textBox_LowestIP", Location = new Point(70, 12), Width = 120 };
            textBox_HighestIP = new TextBox { Name = "textBox_HighestIP", Location = new Point(250, 12), Width = 120 };
            button_Scan = new Button { Name = "button_Scan", Text = Properties.Resources.Form1_Scan, Location = new Point(385, 10), Width = 90 };
            button_Scan.Click += new EventHandler(button_Scan_Click);
            listView_Devices = new ListView
            {
                Name = "listView_Devices", View = View.Details, FullRowSelect = true,
                Location = new Point(12, 45), Size = new Size(560, 280),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            };
            listView_Devices.Columns.Add(Properties.Resources.Form1_ColumnIP, 130);
            listView_Devices.Columns.Add(Properties.Resources.Form1_ColumnType, 100);
            listView_Devices.Columns.Add(Properties.Resources.Form1_ColumnDevice, 300);
            label_State = new Label { Name = "label_State", Location = new Point(12, 335), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            Text = Properties.Resources.Form1_Title;
            ClientSize = new Size(584, 361);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { label_Lowest, textBox_LowestIP, label_Highest, textBox_HighestIP, button_Scan, listView_Devices, label_State });
            AcceptButton = button_Scan;
        }
    }
}
