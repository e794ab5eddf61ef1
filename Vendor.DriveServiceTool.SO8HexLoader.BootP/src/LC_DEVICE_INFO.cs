/*
 * Carries a detected device's IP and MAC text, starting as all-zero placeholder strings.
 */
namespace Vendor.DriveServiceTool.SO8HexLoader
{
    public class LC_DEVICE_INFO
    {
        public string DeviceIP = "0.0.0.0";
        public string DeviceMAC = "00:00:00:00:00:00";
        public LC_DEVICE_INFO()
        {

        }
    }
}
