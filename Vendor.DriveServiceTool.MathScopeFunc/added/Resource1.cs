// Accessor of the resources in Resource1.resx (only the entries the code reads).
namespace Vendor.DriveServiceTool.MathScopeFunc
{
    /// <summary>
    /// Exposes the strings of Resource1.resx as static properties. Each getter looks up its entry
    /// by name through one shared ResourceManager, using the culture held in Culture.
    /// </summary>
    public class Resource1
    {
        /// <summary>
        /// Holds the manager once it has been created, so every property read after the first one
        /// reuses the same instance.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// All members are static, so the class needs no instance. The internal constructor keeps
        /// code outside this assembly from creating one.
        /// </summary>
        internal Resource1() { }
        /// <summary>
        /// When Culture is left null, ResourceManager.GetString uses the current UI culture.
        /// Setting it makes every later lookup use that culture instead.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name must match the manifest name of the embedded resource in this
                // assembly. If it does not, the first GetString call throws
                // MissingManifestResourceException.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.MathScopeFunc.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }
        /// <summary>
        /// Each property does a fresh lookup on every read, so a change to Culture takes effect on
        /// the next read. GetString returns null for a name the resource set does not contain.
        /// </summary>
        public static string AddDescription { get { return ResourceManager.GetString("AddDescription", Culture); } }
        public static string AddMathOperation { get { return ResourceManager.GetString("AddMathOperation", Culture); } }
        public static string AddShortName { get { return ResourceManager.GetString("AddShortName", Culture); } }
        public static string AddTitle { get { return ResourceManager.GetString("AddTitle", Culture); } }
        public static string Add_XAxisLabel { get { return ResourceManager.GetString("Add_XAxisLabel", Culture); } }
        public static string BodePlotDescription { get { return ResourceManager.GetString("BodePlotDescription", Culture); } }
        public static string BodePlotMathOperation { get { return ResourceManager.GetString("BodePlotMathOperation", Culture); } }
        public static string BodePlotShortName { get { return ResourceManager.GetString("BodePlotShortName", Culture); } }
        public static string BodePlot_XAxisLabel { get { return ResourceManager.GetString("BodePlot_XAxisLabel", Culture); } }
        public static string CFFTDescription { get { return ResourceManager.GetString("CFFTDescription", Culture); } }
        public static string CFFTMathOperation { get { return ResourceManager.GetString("CFFTMathOperation", Culture); } }
        public static string CFFTShortName { get { return ResourceManager.GetString("CFFTShortName", Culture); } }
        public static string CFFTTitleAbsValue { get { return ResourceManager.GetString("CFFTTitleAbsValue", Culture); } }
        public static string CFFT_XAxisLabel { get { return ResourceManager.GetString("CFFT_XAxisLabel", Culture); } }
        public static string FFTDescription { get { return ResourceManager.GetString("FFTDescription", Culture); } }
        public static string FFTMathOperation { get { return ResourceManager.GetString("FFTMathOperation", Culture); } }
        public static string FFTShortName { get { return ResourceManager.GetString("FFTShortName", Culture); } }
        public static string FFTTitleAbsValue { get { return ResourceManager.GetString("FFTTitleAbsValue", Culture); } }
        public static string FFT_XAxislabel { get { return ResourceManager.GetString("FFT_XAxislabel", Culture); } }
        public static string FreqRespLabelAbsValue { get { return ResourceManager.GetString("FreqRespLabelAbsValue", Culture); } }
        public static string FreqRespLabelPhase { get { return ResourceManager.GetString("FreqRespLabelPhase", Culture); } }
        public static string FreqRespTitleBodePlot { get { return ResourceManager.GetString("FreqRespTitleBodePlot", Culture); } }
        /// <summary>
        /// These five Sub entries are the texts MathSubOperation reads for its operation name,
        /// short name, description, axis label and curve title.
        /// </summary>
        public static string SubDescription { get { return ResourceManager.GetString("SubDescription", Culture); } }
        public static string SubMathOperation { get { return ResourceManager.GetString("SubMathOperation", Culture); } }
        public static string SubShortName { get { return ResourceManager.GetString("SubShortName", Culture); } }
        public static string SubTitle { get { return ResourceManager.GetString("SubTitle", Culture); } }
        public static string Sub_XAxisLabel { get { return ResourceManager.GetString("Sub_XAxisLabel", Culture); } }
    }
}
