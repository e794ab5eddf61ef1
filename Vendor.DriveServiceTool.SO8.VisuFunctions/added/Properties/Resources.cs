// Written for the gap `Properties.Resources` of the SO8 manual mode (062 ManualMode): the messages shown
// when the manual mode cannot start, read from Properties/Resources.resx.
using System.Resources;

namespace Vendor.DriveServiceTool.SO8.VisuFunctions.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Vendor.DriveServiceTool.SO8.VisuFunctions.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string ManualMode_NoFactorPara => ResourceManager.GetString("ManualMode_NoFactorPara");
        internal static string ManualMode_LevelToLow => ResourceManager.GetString("ManualMode_LevelToLow");
        internal static string ManualMode_ControlLocked => ResourceManager.GetString("ManualMode_ControlLocked");
    }
}
