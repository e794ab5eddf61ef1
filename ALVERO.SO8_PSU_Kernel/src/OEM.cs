/*
 * Holds the string constants for package, family, implicit and device names and device
 * introductions shared by the repository and the PSU and PV device classes; only DeviceIntro_PV
 * carries a {0} placeholder, filled with the power stage.
 */
using Vendor.DriveServiceTool.Abstracts;
namespace  Vendor.DriveServiceTool.SO8.PSU.Kernel
{
    public class OEM
    {
        public const string PackageName_ServoOnePSU = @"IXMETOR-PSU-Kernel";
        public const string PackageIntro_ServoOnePSU = "Kernel of Power Supply Unit";

        public const string FamilyNamePSU = "IXMETOR";
        public const string FamilyNamePV = "SmartEnergy";

        public const string ImplicitName_PSU = "G396-xxxx0xxxxx";
        public const string ImplicitName_PV = "G396-xxxx0xxxxx";

        public const string DeviceName_PSU = @"IXMETOR PSU";
        public const string DeviceName_PV = @"PV-Master";

        public const string DeviceIntro_PSU = "Power Supply Unit";
        public const string DeviceIntro_PV = "PV-Master {0}";
    }
}
