// Written for the gaps of 044: the strongly typed access to the resource strings the instruments and
// buttons read (Properties/Resources.resx holds them).
namespace Vendor.DriveServiceTool.ParaControlBasics.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager(
                "Vendor.DriveServiceTool.ParaControlBasics.Properties.Resources", typeof(Resources).Assembly));

        internal static string OutOfRangeMessage => ResourceManager.GetString("OutOfRangeMessage");
        internal static string RangeLabel => ResourceManager.GetString("RangeLabel");
        internal static string InAlarmRangeMessage => ResourceManager.GetString("InAlarmRangeMessage");
        internal static string NormalRangeLabel => ResourceManager.GetString("NormalRangeLabel");
        internal static string Error_GroupNotFound => ResourceManager.GetString("Error_GroupNotFound");
        /// <summary>The signal arrow's icon: a blank placeholder (no image came with the code).</summary>
        internal static System.Drawing.Bitmap SignalIcon => new System.Drawing.Bitmap(16, 16);
    }
}
