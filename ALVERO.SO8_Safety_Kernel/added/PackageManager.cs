// Written for the member of IPackage that 071's PackageManager lacks: the safety kernel's package
// cannot change its status, which the interface reports as false.
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.Safety.Kernel
{
    public partial class PackageManager
    {
        public bool ChangePackageStatus(SoftwareStatus New)
        {
            return false;
        }
    }
}
