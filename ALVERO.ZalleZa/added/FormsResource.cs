// Written for the gap FormsResource: the strongly typed class of the views' form resources (images of the
// derating curves, controller blocks, field buses; texts of the instrument menu) that 086's files read.
// No .resx came with the code: added/FormsResource.resx holds the entries read, images as blank placeholders.
namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// Gives typed, static access to the form resources embedded under the name
    /// Vendor.DriveServiceTool.SE.ZalleZa.FormsResource. Every property passes its own name as the
    /// key to one shared ResourceManager, together with Culture, so each property and its resource
    /// entry must keep the same spelling. Strings come from GetString, and images come from
    /// GetObject cast to Bitmap.
    /// </summary>
    internal class FormsResource
    {
        /// <summary>
        /// Stays null until ResourceManager is first read, then is kept for the life of the
        /// process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name must match the full name of the embedded resource in this
                // assembly; otherwise every lookup throws MissingManifestResourceException rather
                // than returning null.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.SE.ZalleZa.FormsResource", typeof(FormsResource).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Null unless set, and then each lookup uses the current thread's UI culture; setting it
        /// forces one language for all properties.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// If the key is missing from the chosen culture and all its fallbacks, GetString returns
        /// null, so callers can get a null menu text.
        /// </summary>
        internal static string PopUpMenuSelectInstruments { get { return ResourceManager.GetString("PopUpMenuSelectInstruments", Culture); } }

        internal static string PopUpMenuInstrumentName { get { return ResourceManager.GetString("PopUpMenuInstrumentName", Culture); } }

        internal static string PopUpMenuInstrumentVisible { get { return ResourceManager.GetString("PopUpMenuInstrumentVisible", Culture); } }

        internal static string PopUpMenuDrawAnalogInstrument { get { return ResourceManager.GetString("PopUpMenuDrawAnalogInstrument", Culture); } }

        internal static string PopUpMenuDraw3D { get { return ResourceManager.GetString("PopUpMenuDraw3D", Culture); } }

        internal static string PopUpMenuDrawGauge { get { return ResourceManager.GetString("PopUpMenuDrawGauge", Culture); } }

        /// <summary>
        /// GetObject returns object, so the cast throws InvalidCastException when the entry under
        /// this key is not a Bitmap, and gives null when the key is missing.
        /// </summary>
        internal static System.Drawing.Bitmap CAN_79_64x64 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CAN_79_64x64", Culture); } }

        internal static System.Drawing.Bitmap FS_File { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FS_File", Culture); } }

        internal static System.Drawing.Bitmap Frequency_1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Frequency_1", Culture); } }

        internal static System.Drawing.Bitmap Frequency_2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Frequency_2", Culture); } }

        /// <summary>
        /// The key is spelled exactly as the property, UNKOWN, so renaming either side alone breaks
        /// the lookup.
        /// </summary>
        internal static System.Drawing.Bitmap UNKOWN { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("UNKOWN", Culture); } }

        internal static System.Drawing.Bitmap VaranFieldbus_115_42x42 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("VaranFieldbus_115_42x42", Culture); } }

        internal static System.Drawing.Bitmap activeDerating1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("activeDerating1", Culture); } }

        internal static System.Drawing.Bitmap activeDerating2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("activeDerating2", Culture); } }

        internal static System.Drawing.Bitmap activeDerating3 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("activeDerating3", Culture); } }

        internal static System.Drawing.Bitmap activeDerating4 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("activeDerating4", Culture); } }

        internal static System.Drawing.Bitmap activeDerating5 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("activeDerating5", Culture); } }

        internal static System.Drawing.Bitmap activeDerating6 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("activeDerating6", Culture); } }

        internal static System.Drawing.Bitmap actuator_PI { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("actuator_PI", Culture); } }

        internal static System.Drawing.Bitmap tempDerating { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("tempDerating", Culture); } }
    }
}
