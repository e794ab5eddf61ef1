// Written for the gap `Resource1` of the SO8 visu dialogs (061): the warning text that the Sercos
// polarity page (NormAssiSercos_1) shows, read from Resource1.resx.
using System.Resources;

namespace Vendor.DriveServiceTool.SO8.VisuDialogs
{
    internal class Resource1
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Vendor.DriveServiceTool.SO8.VisuDialogs.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        internal static string Clockwise_CounterClockwise_Warning => ResourceManager.GetString("Clockwise_CounterClockwise_Warning");
    }
}
