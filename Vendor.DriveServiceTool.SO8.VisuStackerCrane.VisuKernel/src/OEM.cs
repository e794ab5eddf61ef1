/*
 * Holds text constants with the display name and short description of a visualization package and
 * of the drive device it covers.
 */
namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane.VisuKernel
{
   public class OEM
    {
        public const string PackageName_ServoOneStackerCrane = "ServoOne-StackerCrane-Visu";
        public const string PackageIntro_ServoOneStackerCrane = "Visualization of servo drives from 4 to 72 A with AC or DC feed";
        public const string DeviceName_ServoOneStackerCrane = "ServoOne single axis StackerCrane system";
        public const string DeviceIntro_ServoOneStackerCrane = "Servo drives from 4 to 72 A with AC or DC feed";
    }
}
