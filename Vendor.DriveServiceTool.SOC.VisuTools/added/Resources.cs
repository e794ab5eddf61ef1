// Accessor of the resources in Resources.resx (only the entries the code reads); written for the gap
// Vendor.DriveServiceTool.SOC.VisuTools.Properties.Resources.
namespace Vendor.DriveServiceTool.SOC.VisuTools.Properties
{
    /// <summary>
    /// Static accessor class. Each property goes through the one ResourceManager below and passes
    /// Culture to the lookup.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created on the first read of ResourceManager and reused for every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// While this is null, GetObject resolves entries with the current UI culture.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture { get; set; }
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is keyed by the base name and loaded from the assembly that contains
                // this class.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.SOC.VisuTools.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
        /// <summary>
        /// GetObject returns null for a missing entry, and the cast passes that null through to the
        /// caller.
        /// </summary>
        internal static global::System.Drawing.Bitmap Axis_X { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Axis_X", Culture); } }
    }
}
