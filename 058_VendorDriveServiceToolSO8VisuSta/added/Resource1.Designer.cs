// Written for the gap `Resource1` of the stacker-crane visualisation (058): the error texts of the
// transmission calculation, read from Resource1.resx.
namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    internal class Resource1
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.SO8.VisuStackerCrane.Resource1", typeof(Resource1).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string ERR_NoError { get { return ResourceManager.GetString("ERR_NoError"); } }
        internal static string ERR_Unit { get { return ResourceManager.GetString("ERR_Unit"); } }
        internal static string ERR_GearRange { get { return ResourceManager.GetString("ERR_GearRange"); } }
        internal static string ERR_GearNegative { get { return ResourceManager.GetString("ERR_GearNegative"); } }
    }
}
