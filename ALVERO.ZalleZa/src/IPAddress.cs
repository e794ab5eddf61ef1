/*
 * Lets the user view and change a device's IP address, subnet mask and gateway, and shows its MAC
 * address read-only. Construction resolves the parameter device and its parameter set, then copies
 * the calibration sub-parameters into the text boxes. Edit checks that the device is online and
 * can restart, then unlocks the twelve octet boxes. Activate validates the three dotted addresses,
 * asks for confirmation, writes them through SetIP, saves with a handshake on
 * DV_CAL_ACCESSSSAVECALIB sub-index 4 polled by WaitForPara, and restarts the device.
 * Parameter-change detection on the ICom ancestor is switched off during activation, and every
 * return after that point switches it back on.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;
using Vendor.DriveServiceTool.SmartEnergyKernel;


namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class IPAddress : SignedAppli
    {
        /// <summary>
        /// Set by the group constructor and then set again in GetActualDevice; every handler casts
        /// it to SmartEnergy or searches from it.
        /// </summary>
        private IParaDevice _device;
        /// <summary>
        /// First IParaSet found below the device. All reads and writes of MAC, IP, gateway, subnet
        /// and the save handshake go through it.
        /// </summary>
        private IParaSet _paraSet;
        private ICultureDictionary _dic;

        /// <summary>
        /// Resolves the dictionary lazily from the device's culture manager, using the best match
        /// for the UI culture. If resolving throws or finds nothing, a new empty BDictionary is
        /// returned and not cached, so the next access tries again.
        /// </summary>
        public ICultureDictionary Dic
        {
            get
            {
                try
                {
                    if (_dic == null)
                    {
                        _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
                    }
                }
                catch (Exception)
                {
                    return new BDictionary();
                }
                return _dic == null ? new BDictionary() : _dic;
            }
        }

        /// <summary>
        /// Only builds the controls. No device or parameter set is bound, so the handlers and SetIP
        /// need one of the other constructors.
        /// </summary>
        public IPAddress()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Takes the nearest IParaDevice above the group so that GetParaSet in Init has a device to
        /// search from.
        /// </summary>
        public IPAddress(IDmObject group)
            : base(group)
        {
            this._device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            this.Init();
        }


        /// <summary>
        /// The first argument names the child of the current project that serves as the group. An
        /// empty array throws before anything is built.
        /// </summary>
        public IPAddress(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {

        }


        /// <summary>
        /// InitializeComponent must run first, because the later steps write into its controls.
        /// </summary>
        private void Init()
        {
            this.InitializeComponent();
            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
            // The order matters: GetParaSet searches from the device set by the constructor, and
            // only afterwards is _device taken again from the base LinkObject.
            this.GetParaSet();
            this.GetActualDevice();

            // The six MAC sub-values are read as strings and joined with colons. For example, 00,
            // 1A, 2B, 3C, 4D and 5E show as 00:1A:2B:3C:4D:5E.
            string mac1 = this._paraSet.Parameter(ParaID.DV_CAL_MACADDRESS)[0].DirectAsString;
            string mac2 = this._paraSet.Parameter(ParaID.DV_CAL_MACADDRESS)[1].DirectAsString;
            string mac3 = this._paraSet.Parameter(ParaID.DV_CAL_MACADDRESS)[2].DirectAsString;
            string mac4 = this._paraSet.Parameter(ParaID.DV_CAL_MACADDRESS)[3].DirectAsString;
            string mac5 = this._paraSet.Parameter(ParaID.DV_CAL_MACADDRESS)[4].DirectAsString;
            string mac6 = this._paraSet.Parameter(ParaID.DV_CAL_MACADDRESS)[5].DirectAsString;

            this.textBoxMac.Text = string.Format("{0}:{1}:{2}:{3}:{4}:{5}",mac1,mac2,mac3,mac4,mac5,mac6);
            

            // Sub-indices 0 to 3 hold the octets in display order. Each box shows its value as the
            // device reports it.
            string ipBeforeChange1 = this._paraSet.Parameter(ParaID.DV_CAL_IP_ADDR)[0].DirectAsString;
            string ipBeforeChange2 = this._paraSet.Parameter(ParaID.DV_CAL_IP_ADDR)[1].DirectAsString;
            string ipBeforeChange3 = this._paraSet.Parameter(ParaID.DV_CAL_IP_ADDR)[2].DirectAsString;
            string ipBeforeChange4 = this._paraSet.Parameter(ParaID.DV_CAL_IP_ADDR)[3].DirectAsString;
            this.subParaTextBoxIP1.Text = ipBeforeChange1;
            this.subParaTextBoxIP2.Text = ipBeforeChange2;
            this.subParaTextBoxIP3.Text = ipBeforeChange3;
            this.subParaTextBoxIP4.Text = ipBeforeChange4;


            string gwBeforeChange1 = this._paraSet.Parameter(ParaID.DV_CAL_IP_GATEWAY)[0].DirectAsString;
            string gwBeforeChange2 = this._paraSet.Parameter(ParaID.DV_CAL_IP_GATEWAY)[1].DirectAsString;
            string gwBeforeChange3 = this._paraSet.Parameter(ParaID.DV_CAL_IP_GATEWAY)[2].DirectAsString;
            string gwBeforeChange4 = this._paraSet.Parameter(ParaID.DV_CAL_IP_GATEWAY)[3].DirectAsString;
            this.subParaTextBoxGW1.Text = gwBeforeChange1;
            this.subParaTextBoxGW2.Text = gwBeforeChange2;
            this.subParaTextBoxGW3.Text = gwBeforeChange3;
            this.subParaTextBoxGW4.Text = gwBeforeChange4;


            string subBeforeChange1 = this._paraSet.Parameter(ParaID.DV_CAL_IP_SUBNET)[0].DirectAsString;
            string subBeforeChange2 = this._paraSet.Parameter(ParaID.DV_CAL_IP_SUBNET)[1].DirectAsString;
            string subBeforeChange3 = this._paraSet.Parameter(ParaID.DV_CAL_IP_SUBNET)[2].DirectAsString;
            string subBeforeChange4 = this._paraSet.Parameter(ParaID.DV_CAL_IP_SUBNET)[3].DirectAsString;
            this.subParaTextBoxSub1.Text = subBeforeChange1;
            this.subParaTextBoxSub2.Text = subBeforeChange2;
            this.subParaTextBoxSub3.Text = subBeforeChange3;
            this.subParaTextBoxSub4.Text = subBeforeChange4;
        }

        /// <summary>
        /// Looks upward from the linked object, not downward from the group.
        /// </summary>
        private void GetActualDevice()
        {
            this._device = base.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Returns null into _paraSet if the device has no IParaSet below it. Init would then fail
        /// on the first parameter read.
        /// </summary>
        private void GetParaSet()
        {
            this._paraSet = this._device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Writes 0x7BB to sub-index 4 of the access parameter and waits up to about 10 s for it to
        /// read 1. The result of that wait is not checked. Each of the three addresses is then
        /// written only if its four boxes form a string that TryParse accepts, so an invalid group
        /// leaves the device values unchanged.
        /// </summary>
        public void SetIP()
        {
            _paraSet.Parameter(ParaID.DV_CAL_ACCESSSSAVECALIB)[4].DirectAsInt = 0x7BB;
            this.WaitForPara(ParaID.DV_CAL_ACCESSSSAVECALIB, 4, 1);

            System.Net.IPAddress dumm = System.Net.IPAddress.None;
            string IPsaved1 = string.Format("{0}.{1}.{2}.{3}", subParaTextBoxIP1.Text, subParaTextBoxIP2.Text, subParaTextBoxIP3.Text, subParaTextBoxIP4.Text);
            if (System.Net.IPAddress.TryParse(IPsaved1, out dumm))
            {
                this._paraSet.Parameter(ParaID.DV_CAL_IP_ADDR)[0].DirectAsInt = int.Parse(subParaTextBoxIP1.Text);
                this._paraSet.Parameter(ParaID.DV_CAL_IP_ADDR)[1].DirectAsInt = int.Parse(subParaTextBoxIP2.Text);
                this._paraSet.Parameter(ParaID.DV_CAL_IP_ADDR)[2].DirectAsInt = int.Parse(subParaTextBoxIP3.Text);
                this._paraSet.Parameter(ParaID.DV_CAL_IP_ADDR)[3].DirectAsInt = int.Parse(subParaTextBoxIP4.Text);
            }

            string IPsaved2 = string.Format("{0}.{1}.{2}.{3}", subParaTextBoxGW1.Text, subParaTextBoxGW2.Text, subParaTextBoxGW3.Text, subParaTextBoxGW4.Text);
            if (System.Net.IPAddress.TryParse(IPsaved2, out dumm))
            {
                this._paraSet.Parameter(ParaID.DV_CAL_IP_GATEWAY)[0].DirectAsInt = int.Parse(subParaTextBoxGW1.Text);
                this._paraSet.Parameter(ParaID.DV_CAL_IP_GATEWAY)[1].DirectAsInt = int.Parse(subParaTextBoxGW2.Text);
                this._paraSet.Parameter(ParaID.DV_CAL_IP_GATEWAY)[2].DirectAsInt = int.Parse(subParaTextBoxGW3.Text);
                this._paraSet.Parameter(ParaID.DV_CAL_IP_GATEWAY)[3].DirectAsInt = int.Parse(subParaTextBoxGW4.Text);
            }

            string IPsaved3 = string.Format("{0}.{1}.{2}.{3}", subParaTextBoxSub1.Text, subParaTextBoxSub2.Text, subParaTextBoxSub3.Text, subParaTextBoxSub4.Text);
            if (System.Net.IPAddress.TryParse(IPsaved3, out dumm))
            {
                this._paraSet.Parameter(ParaID.DV_CAL_IP_SUBNET)[0].DirectAsInt = int.Parse(subParaTextBoxSub1.Text);
                this._paraSet.Parameter(ParaID.DV_CAL_IP_SUBNET)[1].DirectAsInt = int.Parse(subParaTextBoxSub2.Text);
                this._paraSet.Parameter(ParaID.DV_CAL_IP_SUBNET)[2].DirectAsInt = int.Parse(subParaTextBoxSub3.Text);
                this._paraSet.Parameter(ParaID.DV_CAL_IP_SUBNET)[3].DirectAsInt = int.Parse(subParaTextBoxSub4.Text);
            }
        }

        /// <summary>
        /// Returns at once if the device is offline. That happens before change detection is
        /// switched off, so nothing needs restoring there.
        /// </summary>
        private void button_ActivateAddress_Click(object sender, EventArgs e) 
        {
            if (!_device.Online)
            {
                MessageBox.Show(Dic.Translate("Device is not online!"),"",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            ((ICom)_device.SearchBackward(typeof(ICom))).ParameterChangesDetectionEnabled = false;

            string checkIP = string.Empty;
            // GetIP builds each address from the current box texts. An empty box gives a string
            // such as "192..0.1", which fails TryParse.
            string realIP = this.GetIP("IP");
            System.Net.IPAddress dummyIp = new System.Net.IPAddress(0x0);
            SmartEnergy device =(SmartEnergy)this._device;

            if (!System.Net.IPAddress.TryParse(realIP, out dummyIp))
            {
                checkIP += this.Dic.Translate("the ip address is not valid") + "\n";
            }
            if (!System.Net.IPAddress.TryParse(this.GetIP("Sub"), out dummyIp))
            {
                checkIP += this.Dic.Translate("the subnetmask is not valid") + "\n";
            }
            if (!System.Net.IPAddress.TryParse(this.GetIP("GW"), out dummyIp))
            {
                checkIP += this.Dic.Translate("the gateway is not valid") + "\n";
            }
            // All invalid addresses are collected into one message, one line each, before anything
            // is written to the device.
            if (checkIP != string.Empty)
            {
                MessageBox.Show((BService.Instance as IRegisterService).MainForm, checkIP, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ((ICom)_device.SearchBackward(typeof(ICom))).ParameterChangesDetectionEnabled = true;
                return;
            }
            try
            {
                // The value is thrown away. The read only serves to raise AException when the
                // device cannot restart.
                bool isAvailable = device.IsRestartPossible;
            }
            catch (AException ae)
            {
                ((ICom)_device.SearchBackward(typeof(ICom))).ParameterChangesDetectionEnabled = true;
                GUIHelper.ShowException(ae);
                return;
            }

            // Declared outside the try so that the finally can close it on any path.
            IWaitMessage waitMessage = null;
            try
            {
                // Returns without writing anything if the device is active. The finally still
                // locks the fields and re-enables detection.
                if (this._device.DeviceActive)
                    return;

                if (this._device.Online)
                {
                    // Answering No returns here. The finally locks the fields again, so the user
                    // has to press Edit to retry.
                    if (MessageBox.Show((BService.Instance as IRegisterService).MainForm, this.Dic.Translate("to activate new ip address setting within device will be saved and device will be restarted.would you really perform these actions now?"), Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
                // Writes the box values into the parameter set, then flushes the view.
                this.SetIP();
                this.paraView1.FlushValue();
                // Captured after SetIP so that the restart uses the address that has just been
                // entered.
                string checkIPNow = this.GetIP("IP");
                bool isOnline = this._device.Online;
                if (isOnline)
                {
                    waitMessage = BService.Instance.WaitMessage;
                    waitMessage.ShowMessage(Dic.Translate("save setting within device..."));
                    // This value is set before Save. After a 500 ms pause, success is taken to
                    // mean that sub-index 4 reads 0 within about 10 s.
                    this._paraSet.Parameter(ParaID.DV_CAL_ACCESSSSAVECALIB)[4].DirectAsInt = 0xB51;
                    try
                    {
                        // If saving fails, the wait message is closed, the error is shown, and the
                        // finally does the rest of the cleanup.
                        this._device.Save();
                    }
                    catch (AException saveException)
                    {
                        waitMessage.Close();
                        GUIHelper.ShowException(saveException);
                        return;
                    }
                    BService.Instance.Sleep(500);

                    // If the handshake times out, a message box reports the problem and the
                    // restart is skipped.
                    if (!WaitForPara(ParaID.DV_CAL_ACCESSSSAVECALIB, 4, 0) && waitMessage != null)
                    {
                        MessageBox.Show((BService.Instance as IRegisterService).MainForm, Dic.Translate("problem while writing ip address to device"), Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        waitMessage.Close();
                        return;
                    }
                    try
                    {
                        (this._device as SmartEnergy).RestartWithGui(checkIPNow);
                    }
                    catch (AException restartException)
                    {
                        // Restart failures are shown but not rethrown, so the finally still runs.
                        GUIHelper.ShowException(restartException);
                    }
                   
                }
            }
            finally
            {
                // On every exit from the try, the fields are locked and the buttons are put back
                // so that only Edit is available.
                this.SettingsOnOff(false);
                if (waitMessage != null)
                    waitMessage.Close();

                this.button_ActivateAddress.Enabled = false;
                this.buttonEdit.Enabled = true;

                ((ICom)_device.SearchBackward(typeof(ICom))).ParameterChangesDetectionEnabled = true;
            }
        }

        /// <summary>
        /// The prefix must be "IP", "Sub" or "GW". Each box is found by its Name in Controls, for
        /// example "subParaTextBoxSub3" for "Sub" and 3. The four texts are joined with dots and
        /// are not validated here.
        /// </summary>
        public string GetIP(string val)
        {
            // Any other prefix finds no control, the cast gives null, and reading .Text throws
            // NullReferenceException.
            NumericTextBox ipText1 = (NumericTextBox)this.Controls[string.Format("subParaTextBox{0}1", val)];
            NumericTextBox ipText2 = (NumericTextBox)this.Controls[string.Format("subParaTextBox{0}2", val)];
            NumericTextBox ipText3 = (NumericTextBox)this.Controls[string.Format("subParaTextBox{0}3", val)];
            NumericTextBox ipText4 = (NumericTextBox)this.Controls[string.Format("subParaTextBox{0}4", val)];
            return string.Format("{0}.{1}.{2}.{3}", ipText1.Text, ipText2.Text, ipText3.Text, ipText4.Text);
        }

        /// <summary>
        /// Toggles only the twelve octet boxes. The MAC box and the two buttons are handled by the
        /// callers.
        /// </summary>
        private void SettingsOnOff(bool mode)
        {
            this.subParaTextBoxIP1.Enabled = mode;
            this.subParaTextBoxIP2.Enabled = mode;
            this.subParaTextBoxIP3.Enabled = mode;
            this.subParaTextBoxIP4.Enabled = mode;

            this.subParaTextBoxSub4.Enabled = mode;
            this.subParaTextBoxSub3.Enabled = mode;
            this.subParaTextBoxSub2.Enabled = mode;
            this.subParaTextBoxSub1.Enabled = mode;

            this.subParaTextBoxGW4.Enabled = mode;
            this.subParaTextBoxGW3.Enabled = mode;
            this.subParaTextBoxGW2.Enabled = mode;
            this.subParaTextBoxGW1.Enabled = mode;
        }

        /// <summary>
        /// Runs the same online and restart checks as Activate before unlocking anything, so the
        /// fields never unlock for a device that cannot restart.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            SmartEnergy device = (SmartEnergy)this._device;
            if (!_device.Online)
            {
                MessageBox.Show(Dic.Translate("Device is not online!"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // The value is discarded. Only an AException from this read stops the unlock.
                bool isAvailable = device.IsRestartPossible;
            }
            catch (AException ae)
            {
                GUIHelper.ShowException(ae);
                return;
            }
            this.SettingsOnOff(true);
            this.buttonEdit.Enabled = false;
            this.button_ActivateAddress.Enabled = true;
        }

        /// <summary>
        /// Polls every 100 ms and adds 100 to the counter on each pass. The loop stops when the
        /// sub-parameter equals value or the counter passes 10000, which is after 101 sleeps, about
        /// 10.1 s.
        /// </summary>
        private bool WaitForPara(uint para, uint subPara, int value)
        {
            bool run = true;
            int timeOut = 10000;
            int counter = 0;
            while (run)
            {
                counter += 100;
                BService.Instance.Sleep(100);
                if ((int)this._paraSet.Parameter(para)[subPara].DirectAsInt == value || counter > timeOut)
                    run = false;
            }
            // Whenever the counter has passed the limit, the result is false, even if the value
            // matched on that last pass.
            if (counter > timeOut)
                return false;

            return true;
        }
    }
}
