// Accessor of the resources in Resource1.resx (only the entries the code reads); written for the gap
// Vendor.DriveServiceTool.SOC.VisuTools.Resource1.
namespace Vendor.DriveServiceTool.SOC.VisuTools
{
    /// <summary>
    /// Each property below looks up its string by a key equal to its own name, through one
    /// ResourceManager shared by all of them; GetString returns null when a key is absent.
    /// </summary>
    internal class Resource1
    {
        /// <summary>
        /// Null until the first read of ResourceManager, which creates it once; every later read
        /// returns the same instance.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// While left null, GetString falls back to the current UI culture of the calling thread;
        /// once set, every property below uses this culture instead.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture { get; set; }
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.SOC.VisuTools.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }
        /// <summary>
        /// Getters do not cache their text, so changing Culture between two reads of the same
        /// property can yield two different strings.
        /// </summary>
        internal static string BrakeActivated_TEXT { get { return ResourceManager.GetString("BrakeActivated_TEXT", Culture); } }
        internal static string BrakeReleased_TEXT { get { return ResourceManager.GetString("BrakeReleased_TEXT", Culture); } }
        internal static string TamagawaResetWarning_Title { get { return ResourceManager.GetString("TamagawaResetWarning_Title", Culture); } }
        internal static string TamagawaResetWarning_MainText { get { return ResourceManager.GetString("TamagawaResetWarning_MainText", Culture); } }
        internal static string TamagawaResetWarning_AgreeText { get { return ResourceManager.GetString("TamagawaResetWarning_AgreeText", Culture); } }
        internal static string TamagawaEncoderInitialization_Success { get { return ResourceManager.GetString("TamagawaEncoderInitialization_Success", Culture); } }
        internal static string TamagawaEncoderInitialization_Failed { get { return ResourceManager.GetString("TamagawaEncoderInitialization_Failed", Culture); } }
        internal static string ReadyToSwitchOnWaitMessage { get { return ResourceManager.GetString("ReadyToSwitchOnWaitMessage", Culture); } }
        internal static string OperationEnabledWaitMessage { get { return ResourceManager.GetString("OperationEnabledWaitMessage", Culture); } }
        internal static string ScopeRecordProgress { get { return ResourceManager.GetString("ScopeRecordProgress", Culture); } }
        internal static string OperationEnabledError { get { return ResourceManager.GetString("OperationEnabledError", Culture); } }
        internal static string ReadyToSwitchOnError { get { return ResourceManager.GetString("ReadyToSwitchOnError", Culture); } }
        internal static string ManualMode_LevelToLow { get { return ResourceManager.GetString("ManualMode_LevelToLow", Culture); } }
        internal static string ManualMode_ControlLocked { get { return ResourceManager.GetString("ManualMode_ControlLocked", Culture); } }
    }
}
