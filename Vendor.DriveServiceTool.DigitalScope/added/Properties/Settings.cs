// Written for the gap `Properties.Settings` of 025: what the scope keeps between runs: the math
// dialog's FFT choices, the legend style and the signal selection's filter.
namespace Vendor.DriveServiceTool.DigitalScope.Properties
{
    /// <summary>
    /// User-scoped settings stored per user through ApplicationSettingsBase; changed values persist
    /// only once the base class's Save is called, and until then they live in this instance alone.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// The single shared instance, wrapped by Synchronized so that access from several threads
        /// goes through a lock.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// All readers and writers share this one instance, so a value set anywhere is seen
        /// everywhere in the process.
        /// </summary>
        public static Settings Default { get { return defaultInstance; } }

        /// <summary>
        /// Each property reads and writes the base indexer under its own name; the string default
        /// is converted to the property's type when nothing is stored, so "-1" becomes the int −1.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int FFT_WindowType { get { return ((int)(this["FFT_WindowType"])); } set { this["FFT_WindowType"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int FFT_FrequencyResponse { get { return ((int)(this["FFT_FrequencyResponse"])); } set { this["FFT_FrequencyResponse"] = value; } }

        /// <summary>
        /// The cast in the getter must match the property type exactly, since the indexer returns
        /// object; "0" is converted to 0.0 as a double.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double FFT_RangeLow { get { return ((double)(this["FFT_RangeLow"])); } set { this["FFT_RangeLow"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double FFT_RangeHigh { get { return ((double)(this["FFT_RangeHigh"])); } set { this["FFT_RangeHigh"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int FFT_Detrend { get { return ((int)(this["FFT_Detrend"])); } set { this["FFT_Detrend"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int FFT_nfft { get { return ((int)(this["FFT_nfft"])); } set { this["FFT_nfft"] = value; } }

        /// <summary>
        /// Unlike the other int choices above, this one defaults to 0, not −1.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FFT_WindowLength { get { return ((int)(this["FFT_WindowLength"])); } set { this["FFT_WindowLength"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double FFT_Overlap { get { return ((double)(this["FFT_Overlap"])); } set { this["FFT_Overlap"] = value; } }

        /// <summary>
        /// Boolean defaults are stored as "False" or "True" and converted to bool on first read.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FFT_AbsValueX { get { return ((bool)(this["FFT_AbsValueX"])); } set { this["FFT_AbsValueX"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FFT_AbsValueY { get { return ((bool)(this["FFT_AbsValueY"])); } set { this["FFT_AbsValueY"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FFT_PhaseX { get { return ((bool)(this["FFT_PhaseX"])); } set { this["FFT_PhaseX"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FFT_PhaseY { get { return ((bool)(this["FFT_PhaseY"])); } set { this["FFT_PhaseY"] = value; } }

        /// <summary>
        /// The three legend flags all default to True when no user value is stored yet.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Legend_ShowDetail { get { return ((bool)(this["Legend_ShowDetail"])); } set { this["Legend_ShowDetail"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Legend_ShowAbbreviation { get { return ((bool)(this["Legend_ShowAbbreviation"])); } set { this["Legend_ShowAbbreviation"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Legend_ShowGeneral { get { return ((bool)(this["Legend_ShowGeneral"])); } set { this["Legend_ShowGeneral"] = value; } }

        /// <summary>
        /// Defaults to 0, the first filter entry, when nothing is stored for the user.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Option_SignalSelect_FilterIndex { get { return ((int)(this["Option_SignalSelect_FilterIndex"])); } set { this["Option_SignalSelect_FilterIndex"] = value; } }

        /// <summary>
        /// Defaults to False when the user has no stored value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Option_SignalSelect_ShowCrudeData { get { return ((bool)(this["Option_SignalSelect_ShowCrudeData"])); } set { this["Option_SignalSelect_ShowCrudeData"] = value; } }
    }
}
