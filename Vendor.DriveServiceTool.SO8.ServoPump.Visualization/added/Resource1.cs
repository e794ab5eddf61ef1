// Written for the gap `Resource1` of the servo-pump visualisation (057): the captions of the hydraulic
// view, read from Resource1.resx.
using System.Resources;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    internal class Resource1
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Vendor.DriveServiceTool.SO8.ServoPump.Visualization.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        internal static string MaximumVolumeFlow => ResourceManager.GetString("MaximumVolumeFlow");
        internal static string ScaleFactor => ResourceManager.GetString("ScaleFactor");
    }
}
