// Written for the gap `Properties.Resources` of the SO8 visu dialogs (061): the unit texts that the
// Sercos velocity-unit dialogs offer and write into the unit parameter (Resources.resx).
namespace Vendor.DriveServiceTool.SO8.VisuDialogs.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.SO8.VisuDialogs.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string Unit_meter { get { return ResourceManager.GetString("Unit_meter"); } }
        internal static string Unit_meter_per_minute { get { return ResourceManager.GetString("Unit_meter_per_minute"); } }
        internal static string Unit_minute { get { return ResourceManager.GetString("Unit_minute"); } }
        internal static string Unit_second { get { return ResourceManager.GetString("Unit_second"); } }
    }
}
