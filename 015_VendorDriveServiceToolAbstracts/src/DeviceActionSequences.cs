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
    }
}
