// Written for the gap `ProjectArchiveFragmentSelector` of 017 (user: ProjectArchiveBuilderAssi): one
// device of the project in the project archive builder: its commissioning file is built from the
// device or taken from a file. It is the device archive's fragment selector for a whole device.
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Applications
{
    public class ProjectArchiveFragmentSelector : DeviceArchiveFragmentSelector
    {
        public ProjectArchiveFragmentSelector(IParaDevice device, string name, string subName)
            : base(device, name, subName, null)
        {
            SetSourceEnabledStatus(SourceType.Device, true);
            SetSourceEnabledStatus(SourceType.File, true);
            Source = SourceType.Device;
            FileDialogFilter = "Device commissioning file (*.comdvarc;*.tftpcom)|*.comdvarc;*.tftpcom|All files (*.*)|*.*";
        }
    }
}
