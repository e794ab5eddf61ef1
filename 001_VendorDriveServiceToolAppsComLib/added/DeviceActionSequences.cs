using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    /// <summary>
    /// Written for the device actions that the setting download (loader_DoSettingDownLoad) runs
    /// on a whole device: restart, reset to defaults, save inside the device. The shared
    /// DeviceActionSequences (015) does not hold these members yet.
    /// </summary>
    internal class DeviceActionSequences
    {
        private readonly IParaDevice device;

        public DeviceActionSequences(IParaDevice device)
        {
            this.device = device;
        }

        /// <summary>Restarts the device and waits until it answers again.</summary>
        public void ForceRestartDevice()
        {
            device.RestartDeviceAndWait();
        }

        /// <summary>Resets the parameters of the device to their defaults.</summary>
        public void ForceResetDeviceSetting()
        {
            device.BeginReset();
            if (!device.EndReset())
                throw new System.Exception("Reset of the device setting failed");
        }

        /// <summary>Stores the parameters permanently inside the device.</summary>
        public void SaveSettingInsideDevice()
        {
            device.Save();
        }
    }
}
