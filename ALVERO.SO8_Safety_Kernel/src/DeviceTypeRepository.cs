/*
 * Exposes the repository's device type signatures, defined in another part of this partial class.
 */
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.Safety.Kernel
{
    public partial class DeviceTypeRepository : IDeviceTypeRepository
    {
       public IDeviceTypeSignature[] TypeSignature
        {
            get { return typeSignature; }
        }
    }
}
