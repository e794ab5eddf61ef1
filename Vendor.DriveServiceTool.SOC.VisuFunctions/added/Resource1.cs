// Accessor of the resources in Resources/Resource1.resx (only the entries the code reads); written for
// the gap Vendor.DriveServiceTool.SOC.VisuFunctions.Resource1 (the manual mode's texts).
namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
    internal class Resource1
    {
        /// <summary>
        /// Stays null until ResourceManager is first read, which creates it once and then reuses it
        /// for every lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// While this is null, GetString falls back to the current UI culture of the calling
        /// thread.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture { get; set; }
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.SOC.VisuFunctions.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }
        /// <summary>
        /// Each of these properties looks its text up by name on every read, and returns null if
        /// the resource holds no entry of that name.
        /// </summary>
        internal static string ManualMode_NoFactorPara { get { return ResourceManager.GetString("ManualMode_NoFactorPara", Culture); } }
        internal static string ManualMode_LevelToLow { get { return ResourceManager.GetString("ManualMode_LevelToLow", Culture); } }
        internal static string ManualMode_ControlLocked { get { return ResourceManager.GetString("ManualMode_ControlLocked", Culture); } }
    }
}
