// Written for the names that the PSU (075) reads and no file declared: SGroup, the index of the native
// parameter list among a belsabex device's children, and GroupNumbers, the ids of the identification
// parameters of a belsabex drive (the same ids the SO8 kernel's ServoOne reads from its cache).
namespace Vendor.DriveServiceTool.SO8.PSU.Kernel
{
    static class SGroup
    {
        public enum para : uint
        {
            parameter = 0,
        }
    }

    enum GroupNumbers : uint
    {
        OemUserDeviceName = 3,
        OemDevClassName = 5,
        OemVendorId = 8,
        OemDevClassSerialNumber = 672,
        OemSerialNumber = 674,
        ArticleNumber = 676,
        OemDevNamePowerStage = 701,
        OemMainVoltage = 1080,
    }
}
