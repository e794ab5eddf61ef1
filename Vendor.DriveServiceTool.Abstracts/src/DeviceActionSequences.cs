using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Written for the gap `DeviceActionSequences`: the checks that come before acting on a whole
    /// device (loading a setting or firmware into it), as the devices and the main program ask them.
    /// </summary>
    public class DeviceActionSequences
    {
        private readonly AParaDevice device;

        public DeviceActionSequences(IParaDevice device)
        {
            this.device = device as AParaDevice;
        }

        /// <summary>
        /// A device is ready for batch commissioning when it is online and not active, its
        /// parameter set is neither locked nor protected and it has a file system to load through.
        /// With showMessage the reason of a refusal goes to the message collection.
        /// </summary>
        public bool IsReadyForBatchCommisioning(bool showMessage)
        {
            string reason = null;
            if (device == null || !device.Online) reason = "Device is not online";
            else if (device.DeviceActive) reason = "Device is active";
            else if (device.ParaSetLocked || device.IsParaSetProtected()) reason = "Parameter set is locked or protected";
            else if (device.GetDeviceLoaderFileSystem() == null) reason = "Device has no file system to load through";
            if (reason != null && showMessage)
            {
                BService.Instance.MessageCollection.AddWarning(reason, device);
            }
            return reason == null;
        }

        /// <summary>A restart is allowed while the device is online and not active.</summary>
        public bool RestartDeviceAllowed
        {
            get { return device != null && device.Online && !device.DeviceActive; }
        }

        /// <summary>
        /// Restarts the device and waits for it. When the user may save inside the device (saveAllowed),
        /// he is asked first whether the setting is to be stored inside the device; Cancel stops the restart.
        /// </summary>
        public void RestartDevice(bool saveAllowed = false)
        {
            if (!RestartDeviceAllowed) throw new System.InvalidOperationException("The device cannot be restarted (offline or active)");
            if (saveAllowed)
            {
                var answer = System.Windows.Forms.MessageBox.Show("Save the setting inside the device before the restart?",
                    device.ToString(), System.Windows.Forms.MessageBoxButtons.YesNoCancel);
                if (answer == System.Windows.Forms.DialogResult.Cancel) return;
                if (answer == System.Windows.Forms.DialogResult.Yes) device.Save();
            }
            device.RestartDeviceAndWait();
        }

        /// <summary>Restarts the device and waits until it answers again, without asking or checking first.</summary>
        public void ForceRestartDevice()
        {
            device.RestartDeviceAndWait();
        }

        /// <summary>Resets the parameters of the device to their defaults, as the setting download asks it.</summary>
        public void ForceResetDeviceSetting()
        {
            ResetDeviceSetting();
        }

        /// <summary>Resets the parameters of the device to their defaults.</summary>
        public void ResetDeviceSetting()
        {
            if (device == null) throw new System.ArgumentNullException("device");
            device.BeginReset();
            // EndReset is false while the drive is busy: it is asked again each second, up to 30 s, as the batch reset does.
            System.DateTime end = System.DateTime.Now.AddSeconds(30);
            while (!device.EndReset())
            {
                if (System.DateTime.Now > end)
                    throw new System.Exception("Reset of the device setting failed");
                BService.Instance.Sleep(1000);
            }
        }

        /// <summary>Resets the parameter sets of one axis of the device to their defaults.</summary>
        public void ResetAxisSetting(IParaAxis axis)
        {
            if (axis == null) throw new System.ArgumentNullException("axis");
            foreach (IParaSet set in axis.SearchBranch<IParaSet>())
                set.Reset();
        }

        /// <summary>Stores the parameters permanently inside the device.</summary>
        public void SaveSettingInsideDevice()
        {
            if (device == null) throw new System.ArgumentNullException("device");
            device.Save();
        }

        /// <summary>
        /// A new setting may be loaded when the device is online and not active and its parameter set is
        /// neither locked nor protected; else the reason is shown and false returned.
        /// </summary>
        public bool IsDeviceReadyForNewSetting()
        {
            string reason = null;
            if (device == null || !device.Online) reason = "Device is not online";
            else if (device.DeviceActive) reason = "Device is active";
            else if (device.ParaSetLocked || device.IsParaSetProtected()) reason = "Parameter set is locked or protected";
            if (reason != null)
                System.Windows.Forms.MessageBox.Show(reason, device == null ? "" : device.ToString());
            return reason == null;
        }
    }
}
