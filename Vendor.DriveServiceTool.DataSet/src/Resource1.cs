// Accessor of the resources in Resource1.resx (only the entries the code reads).
namespace Vendor.DriveServiceTool.DataSet
{
    /// <summary>
    /// Gives the localized strings of the embedded Resource1 resources as static properties, so no
    /// instance is needed to read them.
    /// </summary>
    internal class Resource1
    {
        /// <summary>
        /// Created on the first read of ResourceManager and then shared by every string property
        /// below.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        internal Resource1() { }
        /// <summary>
        /// While Culture is null, each lookup uses the current UI culture of the calling thread.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name must match the embedded resource's qualified name, or every
                // GetString call throws MissingManifestResourceException.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.DataSet.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }
        /// <summary>
        /// Each property looks its key up again on every read, so a change to Culture applies to
        /// the next read, and a missing key gives null.
        /// </summary>
        public static string Error { get { return ResourceManager.GetString("Error", Culture); } }
        public static string Error_in { get { return ResourceManager.GetString("Error_in", Culture); } }
        public static string ErrorIndex { get { return ResourceManager.GetString("ErrorIndex", Culture); } }
        public static string ErrorsDected { get { return ResourceManager.GetString("ErrorsDected", Culture); } }
        public static string MaxErrorCountExceeded { get { return ResourceManager.GetString("MaxErrorCountExceeded", Culture); } }
        public static string NoIndex { get { return ResourceManager.GetString("NoIndex", Culture); } }
        public static string NoPara { get { return ResourceManager.GetString("NoPara", Culture); } }
        public static string ParametersCopied { get { return ResourceManager.GetString("ParametersCopied", Culture); } }
        public static string ProtocolCaption { get { return ResourceManager.GetString("ProtocolCaption", Culture); } }
        public static string SavingDeviceParameter { get { return ResourceManager.GetString("SavingDeviceParameter", Culture); } }
        public static string Warning { get { return ResourceManager.GetString("Warning", Culture); } }
    }
}
