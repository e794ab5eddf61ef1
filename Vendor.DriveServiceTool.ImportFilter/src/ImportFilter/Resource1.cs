// Accessor of the resources in Resource1.resx (only the entries the code reads).
namespace Vendor.DriveServiceTool.ImportFilter
{
    /// <summary>
    /// Read-only static access to the resource strings, all going through one shared
    /// ResourceManager and the settable Culture.
    /// </summary>
    internal class Resource1
    {
        private static global::System.Resources.ResourceManager resourceMan;
        internal Resource1() { }
        /// <summary>
        /// Culture is passed to every GetString below. While it is null, lookups use the current UI
        /// culture.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        /// <summary>
        /// The manager is created on the first access and kept in resourceMan. Its base name must
        /// equal the embedded resource's qualified name for any string to be found.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.ImportFilter.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }
        /// <summary>
        /// Each property looks up the string again on every read, so a change of Culture takes
        /// effect on the next read. A name missing from the set yields null.
        /// </summary>
        public static string Error_FieldIndex { get { return ResourceManager.GetString("Error_FieldIndex", Culture); } }
        public static string Error_GeneralSyntaxError { get { return ResourceManager.GetString("Error_GeneralSyntaxError", Culture); } }
        public static string Error_TooMuchColumns { get { return ResourceManager.GetString("Error_TooMuchColumns", Culture); } }
        public static string ImportFileNote { get { return ResourceManager.GetString("ImportFileNote", Culture); } }
        public static string Text_NoPara { get { return ResourceManager.GetString("Text_NoPara", Culture); } }
        public static string Text_ParaHasNoIndex { get { return ResourceManager.GetString("Text_ParaHasNoIndex", Culture); } }
        public static string Warning_NoPara { get { return ResourceManager.GetString("Warning_NoPara", Culture); } }
        public static string Warning_NoParaIndex { get { return ResourceManager.GetString("Warning_NoParaIndex", Culture); } }
        public static string Warning_ParaValueOutOfRange { get { return ResourceManager.GetString("Warning_ParaValueOutOfRange", Culture); } }
    }
}
