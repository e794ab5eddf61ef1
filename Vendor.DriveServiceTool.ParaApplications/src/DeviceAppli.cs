/*
 * Shows one parameter device in a window and keeps its status current. It shows the device's
 * image, introduction, software version and communication path once, and refreshes the online
 * flag, the optional/mandatory choice, the name and the state on a timer. Construction runs
 * InitializeComponent first; Init then links the device, fills the fixed labels, calls the tick
 * handler once and hands timer1 to a TimerController. Menu entries either build a helper object
 * around the same device or go through the host main form, and handlers with a try block pass
 * exceptions to BService.Instance.ShowException.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.ParaApplications
{
    public partial class DeviceAppli : Vendor.DriveServiceTool.AFrame.AApplication
    {

        /// <summary>
        /// Set only by Init and always the same object as LinkObject; it stays null when Init was
        /// skipped, and the timer tick checks for that.
        /// </summary>
        IParaDevice _device;
        TimerController timerController;

        public override void OnBeforeDmObjectRemoved(IDmObject obj)
        {
            // If the object being removed is related to the linked device, the whole register is
            // closed instead of forwarding the notification; with no LinkObject, base handling
            // always runs.
            if (LinkObject != null && obj.IsRelated(this.LinkObject))
            { CloseRegister(); }
            else
                base.OnBeforeDmObjectRemoved(obj);
        }

        public DeviceAppli() : base()
        {
            InitializeComponent();
        }

        public DeviceAppli(IDmObject obj)
            : this()
        {
            // Any object that is not an IParaDevice closes the window without Init, so _device and
            // LinkObject stay unset.
            if (obj is IParaDevice)
                Init(obj as IParaDevice);
            else
                this.Close();
        }

        public DeviceAppli(IParaDevice _device)
            : this()
        {
            Init(_device);
        }

        void Init(IParaDevice device)
        {
            this.LinkObject = device;
            this._device = device;

            // Com is the nearest ICom found searching backward from the device; the label shows
            // the path PartialRootPath returns for it against the IComManager found backward from
            // Com.
            IDmObject Com = this._device.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.ICom));
            this._ComNode.Text = Com.PartialRootPath(Com.SearchBackward(typeof(IComManager)));
            _ImageFront.BackgroundImage = _device.GetDeviceImage(DeviceImageViewDirection.e_frontView);
            _Intro_label.Text = _device.Introduction;
            _Version_label.Text = _device.SwVersionString;
            ActualDeviceMain_toolStripMenuItem.Text = device.ToString();

            // Called directly with null arguments, which the handler ignores, so the status labels
            // are filled before the first timer interval has passed.
            timer1_Tick(null, null);
            // Start interval is 1000 ms, with lower and upper bounds of 300 and 5000 ms set on the
            // controller before Start.
            timerController = new TimerController(BService.Instance, timer1, this);
            timerController.AbsolutMaxInterval = 5000;
            timerController.AbsolutMinInterval = 300;
            timerController.Interval = 1000;
            timerController.Start();
        }

        /// <summary>
        /// Both ShortName and Path read LinkObject, so they depend on Init having run.
        /// </summary>
        public override string ShortName
        {
            get
            {
                return LinkObject.ToString();
            }
        }

        public override string Path
        {
            get
            {
                return LinkObject.RootPath;
            }
        }

        private void _IsOptional_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                _device.com.IsOptional = _optional_radioButton.Checked;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (_device != null)
                {
                    // Assigning Checked raises CheckedChanged when the value really changes, so a
                    // device-side change of Online or IsOptional runs the matching handler below,
                    // which writes the same value back.
                    _online_checkBox.Checked = _device.com.Online;
                    _optional_radioButton.Checked = _device.com.IsOptional;
                    _mandatory_radioButton.Checked = !_device.com.IsOptional;
                    _DeviceName_label.Text = _device.ToString();
                    // Cached values are shown first and the three update calls come after them, so
                    // a refresh they cause can appear on a later tick at the earliest.
                    _DeviceState_label.Text = _device.DeviceState_Cached;
                    if (_device.ErrorState_Cached)
                    {
                        _DeviceState_label.ForeColor = System.Drawing.Color.Red;
                        // Example: state "Running" with error text "E12" and description
                        // "Overcurrent" gives the red label "Running", a line break, then "E12:
                        // Overcurrent".
                        _DeviceState_label.Text += "\n" + _device.ActualError_Cached.Text + ": " + _device.ActualError_Cached.Description;
                    }
                    else
                        _DeviceState_label.ForeColor = _DeviceName_label.ForeColor;

                    _device.DeviceState_UpdateAnyTime();
                    _device.ActualError_UpdateAnyTime();
                    _device.ErrorState_UpdateAnyTime();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void _online_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When the main form is a host program, the change goes to it as a request;
                // otherwise Online is set straight on the com object.
                if (BService.Instance is IRegisterService && (BService.Instance as IRegisterService).MainForm is IFrame.IServiceHostProgram)
                {
                    ((BService.Instance as IRegisterService).MainForm as IFrame.IServiceHostProgram).ChangeOnlineStateRequest(_device.com, _online_checkBox.Checked);
                }
                else
                    _device.com.Online = _online_checkBox.Checked;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void ActualDeviceMain_toolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Rebuilds the device action entries each time the menu opens, so their state matches
            // the device at that moment.
            this.UpdateActualDeviceActions();
        }

        void SaveParaApplications()
        {
            // Goes over every open register, not only those for this device, and calls FlushValue
            // on each parameter view so pending edits are passed on.
            foreach (IRegister reg in (BService.Instance as IRegisterService).RegisterHandler.Registers)
                if (reg.Document is IParaAppli)
                    (reg.Document as IParaAppli).ParaView.FlushValue();
        }

        private void DeviceSave_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Flushing comes first so edits still held in open parameter views are part of the
                // saved setting; loading from a file needs no flush.
                SaveParaApplications();
                ParaDeviceActions PDA = new ParaDeviceActions(_device);
                PDA.SaveSettingInsideDevice();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void DeviceToFile_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                SaveParaApplications();
                ParaDeviceActions PDA = new ParaDeviceActions(_device);
                PDA.SaveSettingToFile();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void FileToDevice_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                ParaDeviceActions PDA = new ParaDeviceActions(_device);
                PDA.LoadSettingFromFile();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void DeviceReset_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceActionSequences s = new DeviceActionSequences(_device);
                s.ResetDeviceSetting();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void DeviceScope_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes the first digital scope found below the device and registers a tabbed
                // scope window under the scope's icon, with the scope's IdRootPath and Guid as
                // keys.
                IDigitalScope scop = _device.SearchFirst(typeof(Vendor.DriveServiceTool.Interfaces.IDigitalScope)) as IDigitalScope;
                Vendor.DriveServiceTool.IFrame.IApplication App = new Vendor.DriveServiceTool.DigitalScope.DigitalScopeTabsAppli(scop);
                (BService.Instance as IRegisterService).RegisterHandler.Add(App, scop.Icon, new string[] { scop.IdRootPath, scop.Guid.ToString() });
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void ActiveDeviceblinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this._device.Blink();
                // The wait message stays visible for the 4000 ms sleep after Blink and is closed
                // afterwards.
                IWaitMessage message = BService.Instance.WaitMessage;
                message.ShowMessage(string.Format(Vendor.DriveServiceTool.ParaApplications.Properties.Resources.Info_LookToBlinkingDevice,
                    _device.ToString()));
                BService.Instance.Sleep(4000);
                message.Close();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void toolStripButton_CreateArchive_Click(object sender, EventArgs e)
        {
            try
            {
                // Both archive actions need a main form that is a host program; with any other
                // main form the click does nothing.
                if ((BService.Instance as IRegisterService).MainForm is IFrame.IServiceHostProgram)
                {
                    ((BService.Instance as IRegisterService).MainForm as IFrame.IServiceHostProgram).CreateDeviceArchiveFile(_device);
                }

            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void toolStripButton_LoadArchive_Click(object sender, EventArgs e)
        {
            try
            {
                if ((BService.Instance as IRegisterService).MainForm is IFrame.IServiceHostProgram)
                {
                    ((BService.Instance as IRegisterService).MainForm as IFrame.IServiceHostProgram).StartDeviceArchiveLoader(_device);
                }

            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Switching radio buttons raises both handlers. Example: clicking mandatory sets mandatory
        /// true, so IsOptional becomes false; optional turns false, so IsOptional is false again,
        /// and the two writes agree.
        /// </summary>
        private void _mandatory_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            this._device.com.IsOptional = !_mandatory_radioButton.Checked;
        }

        private void _optional_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            this._device.com.IsOptional = _optional_radioButton.Checked;
        }

        private void restartDevToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceActionSequences s = new DeviceActionSequences(_device);
                // The restart sequence is told whether administration permission is granted at the
                // moment of the click.
                s.RestartDevice(BService.Instance.IsPermissionGranted(Vendor.DriveServiceTool.Interfaces.Permission.administration));
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

    }
}
