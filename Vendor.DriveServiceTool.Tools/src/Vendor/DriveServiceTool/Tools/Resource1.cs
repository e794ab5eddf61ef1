// Accessor of the resources in Resource1.resx (only the entries the code reads).
namespace Vendor.DriveServiceTool.Tools
{
    /// <summary>
    /// Only static members are used, and the internal constructor keeps other assemblies from
    /// creating an instance. Every string property passes its own name as the resource key, so
    /// renaming only one of the two breaks the lookup.
    /// </summary>
    public class Resource1
    {
        private static global::System.Resources.ResourceManager resourceMan;
        internal Resource1() { }
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is built on first use and reused after that. Its base name must
                // equal the embedded resource's full name, or GetString throws
                // MissingManifestResourceException.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.Tools.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }
        /// <summary>
        /// MotorDataLoader passes this text to string.Format with the error count as argument 0 and
        /// the warning count as argument 1.
        /// </summary>
        public static string Ask_WantToSeeCopyResult { get { return ResourceManager.GetString("Ask_WantToSeeCopyResult", Culture); } }
        public static string Msg_CsvConverterErrorsOccured { get { return ResourceManager.GetString("Msg_CsvConverterErrorsOccured", Culture); } }
        public static string Title_CsvConvertWarning { get { return ResourceManager.GetString("Title_CsvConvertWarning", Culture); } }
        public static string Title_EncoderDataCopyProtocol { get { return ResourceManager.GetString("Title_EncoderDataCopyProtocol", Culture); } }
        public static string Wait_CopyingEncoderDataToDevice { get { return ResourceManager.GetString("Wait_CopyingEncoderDataToDevice", Culture); } }
        public static string Warning_NoEncoderDataCopied { get { return ResourceManager.GetString("Warning_NoEncoderDataCopied", Culture); } }
    }
}
