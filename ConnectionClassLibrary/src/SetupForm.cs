/*
 * A modal settings dialog that edits a ConnectClass's connection media, serial port, IP addresses,
 * DLL path and timeout. The constructor fills the controls from the parent. On load it either
 * refuses to open because the parent is connected, or puts the parent in the Configure state. OK
 * validates the addresses, writes the values back and returns the parent to Disconnected. Cancel,
 * Escape and any other close also return it to Disconnected through FormClosing. The parent's
 * Connection_State is shared between this form and the parent and marks an open dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

using AlneZo;

namespace ConnectionClassLibrary
{
    public partial class SetupForm : Form
    {
        int CLanguageID;
        /// <summary>
        /// The setter retranslates the visible texts, so it works only after the constructor has
        /// created the controls; the timeout and RPC captions keep their designer text.
        /// </summary>
        public int LanguageID
        {
            get { return CLanguageID; }
            set
            {
                CLanguageID = value;
                RSradioButton.Text = FastTranslate.Translate("RS-232 Cable", CLanguageID);
                EthrradioButton.Text = FastTranslate.Translate("Ethernet", CLanguageID);
                Comlabel.Text = FastTranslate.Translate("Com Port :", CLanguageID);
                IPlabel.Text = FastTranslate.Translate("IP :", CLanguageID);
                RPCIPlabel.Text = FastTranslate.Translate("IP :", CLanguageID);
                SettinggroupBox.Text = FastTranslate.Translate("Settings", CLanguageID);
                SettingOkbutton.Text = FastTranslate.Translate("OK", CLanguageID);
                Cancelbutton.Text = FastTranslate.Translate("Cancel", CLanguageID);
                this.Text = FastTranslate.Translate("Settings", CLanguageID);
            }
        }

        private ConnectClass MyParentClass;

		/// <summary>
		/// Every DynEnums lookup in this form goes through this property, so enum values are
		/// resolved for the parent's device.
		/// </summary>
		private string DeviceId { get { return MyParentClass == null ? null : MyParentClass.DeviceId; } }

        public SetupForm(ConnectClass P)
        {
			MyParentClass = P;
            InitializeComponent();

            // Serial is the default selection; if the parent's media matches none of the three
            // checks below, it stays selected.
            RSradioButton.Checked = true;
            ComPortscomboBox.Items.Clear();
            // The parent's port is preselected when it is in the list, otherwise the first one.
            // With no ports nothing is selected, the combo text is empty, and OK keeps the
            // parent's port.
            ComPortscomboBox.Items.AddRange(SerialPort.GetPortNames());
            if (ComPortscomboBox.Items.Count > 0)
            {
                if (ComPortscomboBox.SelectedIndex == -1)
                {
                    if (ComPortscomboBox.Items.IndexOf(MyParentClass.SerialComPort) != -1)
                    {
                        ComPortscomboBox.SelectedIndex = ComPortscomboBox.Items.IndexOf(MyParentClass.SerialComPort);
                    }
                    else
                    {
                        ComPortscomboBox.SelectedIndex = 0;
                    }
                }
            }

            if (MyParentClass.Connection_Media == DynEnums.ValueOf("Connect_Media.Serial", DeviceId)) RSradioButton.Checked = true;
            if (MyParentClass.Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId)) EthrradioButton.Checked = true;
            if (MyParentClass.Connection_Media == DynEnums.ValueOf("Connect_Media.RPC", DeviceId)) RPCradioButton.Checked = true;


            System.Net.IPAddress LocalTmpIP;
            // An address that does not parse, including an empty one, leaves the box blank.
            if (System.Net.IPAddress.TryParse(MyParentClass.IP,out LocalTmpIP) == true)
            {
                IPmaskedTextBox.Text = LocalTmpIP.ToString();
            }

            if (System.Net.IPAddress.TryParse(MyParentClass.RPCIP , out LocalTmpIP) == true)
            {
                RPCIPmaskedTextBox.Text = LocalTmpIP.ToString();
            }

            // The box shows the shared ConnectionConfig.Command_Timeout_Interval, while OK writes
            // the parent's Timeout_Interval.
            TimeoutmaskedTextBox.Text = ConnectionConfig.Command_Timeout_Interval.ToString();
            RPCmaskedTextBox.Text = MyParentClass.RPCDLL;

        }

        private void SetupForm_Load(object sender, EventArgs e)
        {
            // With ConstantSetting on, the media controls stay hidden as set in the designer.
            if (!ConnectionConfig.ConstantSetting)
            {
                EthrradioButton.Visible = true;
                IPlabel.Visible = true;
                IPmaskedTextBox.Visible = true;
            }

            if (!ConnectionConfig.ConstantSetting)
            {
                RSradioButton.Visible = true;
                Comlabel.Visible = true;
                ComPortscomboBox.Visible = true;
            }


			// When the parent is connected, the dialog cancels and hides without touching the
			// state, so FormClosing finds no Configure state and leaves the parent as it was.
			if (MyParentClass.Connection_State != DynEnums.ValueOf("Connect_State.Disconnected", DeviceId))
			{                   
				DiMessageHelper.ShowMessage(FastTranslate.Translate("Setup cannot configure while device is connected.", CLanguageID));
				DialogResult = DialogResult.Cancel;
				this.Visible = false;                
				return;
			}

			// FormClosing relies on this state to know that this dialog has to reset the parent on
			// close.
			MyParentClass.Connection_State = DynEnums.ValueOf("Connect_State.Configure", DeviceId);
        }

        /// <summary>
        /// Spaces are removed and commas become dots before parsing, so "192,168,0,1" is accepted.
        /// An empty field is allowed and clears the address. The button has no DialogResult (Mono closes
        /// a modal dialog on it before this runs), so a refused address keeps the dialog open for the correction.
        /// </summary>
        private void SettingOkbutton_Click(object sender, EventArgs e)
        {

            System.Net.IPAddress LocalTmpIP;
            if((IPmaskedTextBox.Text.Replace(" ", "").Replace(",", ".").Length!=0)&&
                (System.Net.IPAddress.TryParse(IPmaskedTextBox.Text.Replace(" ", "").Replace(",", "."),out LocalTmpIP) == false))
            {
                DiMessageHelper.ShowMessage("IP address is not valid.");
                DialogResult = DialogResult.None;
                return;
            }


            if ((RPCIPmaskedTextBox.Text.Replace(" ", "").Replace(",", ".").Length != 0) &&
                (System.Net.IPAddress.TryParse(RPCIPmaskedTextBox.Text.Replace(" ", "").Replace(",", "."), out LocalTmpIP) == false))
            {
                DiMessageHelper.ShowMessage("RPC IP address is not valid.");
                DialogResult = DialogResult.None;
                return;
            }

            // An empty combo text, which means no ports were listed, keeps the parent's current
            // port.
            if (ComPortscomboBox.Text.Length != 0)
                MyParentClass.SerialComPort = ComPortscomboBox.Text;

            MyParentClass.IP = IPmaskedTextBox.Text.Replace(" ", "").Replace(",", ".");
            MyParentClass.RPCIP = RPCIPmaskedTextBox.Text.Replace(" ", "").Replace(",", ".");
            MyParentClass.RPCDLL = RPCmaskedTextBox.Text;
            

            // The radio buttons share one container, so at most one of these assignments applies.
            if (RSradioButton.Checked == true)
            {
                MyParentClass.Connection_Media = DynEnums.ValueOf("Connect_Media.Serial", DeviceId);
            }
            if (EthrradioButton.Checked == true)
            {
                MyParentClass.Connection_Media = DynEnums.ValueOf("Connect_Media.TCP", DeviceId);
            }
            if (RPCradioButton.Checked == true)
            {
                MyParentClass.Connection_Media = DynEnums.ValueOf("Connect_Media.RPC", DeviceId);
                // A DLL that fails the check only produces a warning; the media stays RPC and the
                // dialog still closes with OK.
                if (MyParentClass.CheckDllInterface(MyParentClass.RPCDLL) == false)
                {
                    DiMessageHelper.ShowMessage("DLL Standard functions cannot be found.");
                }
            }

            int localint;
            // A timeout that is not a number leaves the parent's interval unchanged.
            if (int.TryParse(TimeoutmaskedTextBox.Text, out localint))
            {
                MyParentClass.Timeout_Interval = localint;
            }

            MyParentClass.Connection_State = DynEnums.ValueOf("Connect_State.Disconnected", DeviceId);
            DialogResult = DialogResult.OK;
        }

        private void Cancelbutton_Click(object sender, EventArgs e)
        {
			MyParentClass.Connection_State = DynEnums.ValueOf("Connect_State.Disconnected", DeviceId);
			DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// OK has already set the parent back to Disconnected and keeps its result; every other
        /// close of a dialog that put the parent in Configure cancels, so the parent ends up
        /// Disconnected. A dialog refused while connected leaves the parent's state alone.
        /// </summary>
        private void SetupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK && MyParentClass.Connection_State == DynEnums.ValueOf("Connect_State.Configure", DeviceId))
                Cancelbutton_Click(sender, null);
        }

        private void SetupForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // KeyPreview lets the form see Enter first, so Enter runs the same checks as
                    // the OK button.
                    SettingOkbutton_Click(sender, EventArgs.Empty);
                    break;
                case Keys.Escape:
                    // Setting Cancel closes the modal dialog, and FormClosing then resets a parent
                    // left in Configure.
                    DialogResult = DialogResult.Cancel;
                    break;
            }
        }

        private void DllPathbutton_Click(object sender, EventArgs e)
        {
			OpenFileDialog OpenDlg = new OpenFileDialog();
			OpenDlg.Filter = "3th Party Library Files|*.dll";
			// Cancelling the file dialog keeps the current DLL path.
			if (OpenDlg.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}
			RPCmaskedTextBox.Text = OpenDlg.FileName;
        }
    }
}
