// Accessor of the resources in Resource1.resx (only the entries the code reads).
namespace Vendor.DriveServiceTool.Sub_Signals
{
    public class Resource1
    {
        /// <summary>
        /// Created on the first read of ResourceManager and reused by every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        internal Resource1() { }
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name must match the embedded resource name of Resource1.resx, or
                // lookups fail.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.Sub_Signals.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }
        /// <summary>
        /// While Culture is null, ResourceManager picks the current UI culture.
        /// </summary>
        public static string NotPossible { get { return ResourceManager.GetString("NotPossible", Culture); } }
    }
}
