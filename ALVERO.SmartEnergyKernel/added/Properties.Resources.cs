// Accessor of the resources in Resources.resx (only the entries the code reads); written for the gap
// Vendor.DriveServiceTool.SmartEnergyKernel.Properties.
namespace Vendor.DriveServiceTool.SmartEnergyKernel.Properties
{
    /// <summary>
    /// Gives static access to localized strings stored in this assembly under the base name
    /// Vendor.DriveServiceTool.SmartEnergyKernel.Properties.Resources. Every string property looks
    /// up its key through one shared ResourceManager, passing the Culture property with it.
    /// </summary>
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        internal Resources() { }
        /// <summary>
        /// Setting this changes the language of every later lookup; while it is null, lookups use
        /// the current thread's UI culture.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on first access and then reused by every property below.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.SmartEnergyKernel.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
        /// <summary>
        /// Each getter looks up its key again on every call, so a new Culture takes effect at once;
        /// a key missing from the resources gives null.
        /// </summary>
        public static string SearchingViews { get { return ResourceManager.GetString("SearchingViews", Culture); } }
        public static string InstantiateGlobalView { get { return ResourceManager.GetString("InstantiateGlobalView", Culture); } }
        public static string InstantiateLocalView { get { return ResourceManager.GetString("InstantiateLocalView", Culture); } }
        public static string WaitTranslatingDeviceText { get { return ResourceManager.GetString("WaitTranslatingDeviceText", Culture); } }
        public static string NameNativeParaList { get { return ResourceManager.GetString("NameNativeParaList", Culture); } }
        public static string IntroNativeParaList { get { return ResourceManager.GetString("IntroNativeParaList", Culture); } }
        public static string ScanningList { get { return ResourceManager.GetString("ScanningList", Culture); } }
        public static string WaitingForDeviceReady { get { return ResourceManager.GetString("WaitingForDeviceReady", Culture); } }
    }
}
