// Written for the gap `xDeviceLoader`: the loader of the belsabex devices, which loads firmware and
// settings through the device's file system, as the generic file-system loader of the Abstracts does.
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    public class xDeviceLoader : AGenericFsXloader
    {
        public xDeviceLoader(IParaDevice device, IFS_System sys) : base(device, sys) { }
    }
}
