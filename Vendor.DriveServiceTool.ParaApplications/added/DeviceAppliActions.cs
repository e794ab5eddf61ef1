// Written for the gap of 043's DeviceAppli: UpdateActualDeviceActions, which its device menu calls
// as it opens. It enables the device actions as the main program's device menu does: a locked
// parameter set disables the save, file and reset actions, the device actions need the device
// online, and the scope action needs a digital scope under the device.
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.ParaApplications
{
    public partial class DeviceAppli
    {
        private void UpdateActualDeviceActions()
        {
            bool known = _device != null;
            ActualDeviceMain_toolStripMenuItem.Enabled = known;
            if (!known) return;
            bool online = _device.Online;
            bool unlocked = !_device.ParaSetLocked;
            DeviceToFile_toolStripMenuItem29.Enabled = FileToDevice_toolStripMenuItem30.Enabled = unlocked;
            Save_toolStripMenuItem28.Enabled = resetToolStripMenuItem.Enabled = unlocked && online;
            toolStripMenuItem_CreateArchive.Enabled = unlocked && !_device.IsBiosMode;
            toolStripMenuItem_LoadArchive.Enabled = unlocked && online;
            restartDevToolStripMenuItem.Enabled = blinkToolStripMenuItem1.Enabled = online;
            digitalScopeToolStripMenuItem.Enabled = _device.SearchFirst(typeof(IDigitalScope)) != null;
        }
    }
}
