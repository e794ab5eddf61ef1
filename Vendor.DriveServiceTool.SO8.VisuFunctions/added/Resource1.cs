// Written for the gap `Resource1` of the SO8 visu functions (062): the texts and images of the
// actual-values view's menu, read from Resource1.resx (the images are blank placeholders).
using System.Drawing;
using System.Resources;

namespace Vendor.DriveServiceTool.SO8.VisuFunctions
{
    /// <summary>
    /// Gives typed access to Resource1.resx in this assembly. Every property runs a fresh lookup
    /// through the one shared ResourceManager, using the current UI culture.
    /// </summary>
    internal class Resource1
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on first use. The base name must match the embedded
                // resource name, or each lookup throws MissingManifestResourceException.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Vendor.DriveServiceTool.SO8.VisuFunctions.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// GetString returns null when the key is absent.
        /// </summary>
        internal static string AddRemoveInstruments => ResourceManager.GetString("AddRemoveInstruments");
        internal static string PopUpMenuDraw3D => ResourceManager.GetString("PopUpMenuDraw3D");
        internal static string PopUpMenuDrawAnalogInstrument => ResourceManager.GetString("PopUpMenuDrawAnalogInstrument");
        internal static string PopUpMenuInstrumentName => ResourceManager.GetString("PopUpMenuInstrumentName");
        internal static string PopUpMenuInstrumentVisible => ResourceManager.GetString("PopUpMenuInstrumentVisible");
        internal static string PopUpMenuSelectInstruments => ResourceManager.GetString("PopUpMenuSelectInstruments");
        /// <summary>
        /// GetObject gives null for a missing key, and the cast throws if the resource is not a
        /// Bitmap.
        /// </summary>
        internal static Bitmap AddRemove_16x16 => (Bitmap)ResourceManager.GetObject("AddRemove_16x16");
        internal static Bitmap SelectInstrument => (Bitmap)ResourceManager.GetObject("SelectInstrument");
    }
}
