// Written for a gap of this part: the user settings of the configuration tool (window places,
// language, the last choices of the batch pages, the diagnosis and scope views).
using System.Configuration;

namespace LorbeRex.Properties
{
    /// <summary>
    /// Each property is backed by an entry of ApplicationSettingsBase keyed by the string inside
    /// this[...]. That string must equal the property name exactly, because the base class builds
    /// its list of settings from the declared properties and looks values up by that name. A key
    /// that does not match throws on the first read or write of that property.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that reads and writes from several threads go
        /// through a lock. All code that reaches Settings.Default shares this one instance,
        /// including any changes not yet saved.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            // Values set through this instance stay in memory until Save, inherited from
            // ApplicationSettingsBase, is called on it. Save writes them to the per-user
            // configuration store, and the next run loads them from there.
            get { return defaultInstance; }
        }

        /// <summary>
        /// UserScopedSetting makes the value writable and stores it per Windows user.
        /// DefaultSettingValue is text that is converted to the property type when no stored value
        /// exists, so "2" here is read as the int 2.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("2")]
        public int iLanguage
        {
            // The indexer returns object, so this cast unboxes. It works only because the stored
            // value was converted to the declared property type. If the property type changes and
            // the cast does not, the read throws InvalidCastException.
            get { return (int)this["iLanguage"]; }
            set { this["iLanguage"] = value; }
        }

        /// <summary>
        /// iLeft, iTop, iWidth and iHeight all default to 0, so on a first run all four read 0
        /// until a value has been stored for them.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int iLeft
        {
            get { return (int)this["iLeft"]; }
            set { this["iLeft"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int iTop
        {
            get { return (int)this["iTop"]; }
            set { this["iTop"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int iWidth
        {
            get { return (int)this["iWidth"]; }
            set { this["iWidth"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int iHeight
        {
            get { return (int)this["iHeight"]; }
            set { this["iHeight"] = value; }
        }

        /// <summary>
        /// Byte settings convert the default "0" to a byte, so the (byte) cast in the getter must
        /// stay in step with the declared type. A value above 255 cannot be assigned without an
        /// explicit narrowing cast.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public byte bWindowsState
        {
            get { return (byte)this["bWindowsState"]; }
            set { this["bWindowsState"] = value; }
        }

        /// <summary>
        /// Bool defaults are written "False", and the bool conversion parses that text regardless
        /// of case.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool bTopMost
        {
            get { return (bool)this["bTopMost"]; }
            set { this["bTopMost"] = value; }
        }

        /// <summary>
        /// The Device-prefixed group repeats the seven window values above under separate keys. The
        /// two windows are therefore stored and restored independently, and writing one group never
        /// changes the other.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DeviceiLeft
        {
            get { return (int)this["DeviceiLeft"]; }
            set { this["DeviceiLeft"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DeviceiTop
        {
            get { return (int)this["DeviceiTop"]; }
            set { this["DeviceiTop"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DeviceiWidth
        {
            get { return (int)this["DeviceiWidth"]; }
            set { this["DeviceiWidth"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DeviceiHeight
        {
            get { return (int)this["DeviceiHeight"]; }
            set { this["DeviceiHeight"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public byte DevicebWindowsState
        {
            get { return (byte)this["DevicebWindowsState"]; }
            set { this["DevicebWindowsState"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DevicebTopMost
        {
            get { return (bool)this["DevicebTopMost"]; }
            set { this["DevicebTopMost"] = value; }
        }

        /// <summary>
        /// bDiagAxis, bScopeSchema, bScopeAccessID and bScopeAxis are each kept as a single byte in
        /// the range 0 to 255, with a default of 0.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public byte bDiagAxis
        {
            get { return (byte)this["bDiagAxis"]; }
            set { this["bDiagAxis"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public byte bScopeSchema
        {
            get { return (byte)this["bScopeSchema"]; }
            set { this["bScopeSchema"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public byte bScopeAccessID
        {
            get { return (byte)this["bScopeAccessID"]; }
            set { this["bScopeAccessID"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public byte bScopeAxis
        {
            get { return (byte)this["bScopeAxis"]; }
            set { this["bScopeAxis"] = value; }
        }

        /// <summary>
        /// This is an int like the window values, so it defaults to 0 until a distance is stored.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int iScopeSplitterDistance
        {
            get { return (int)this["iScopeSplitterDistance"]; }
            set { this["iScopeSplitterDistance"] = value; }
        }

        /// <summary>
        /// Unlike the value-type settings, this one declares no DefaultSettingValue. The same is
        /// true of D_ReportType, E_ExportReportType, E_ReportType, P_PMTReportType and
        /// P_ReportType. Code that reads any of them before a value is stored should not rely on
        /// getting text back.
        /// </summary>
        [UserScopedSetting]
        public string TrySerial
        {
            get { return (string)this["TrySerial"]; }
            set { this["TrySerial"] = value; }
        }

        /// <summary>
        /// Within the D_, E_ and P_ groups, some bool switches have a string setting with the same
        /// stem plus Type, for example D_Report with D_ReportType. Each pair uses two separate
        /// keys, and nothing here keeps the switch and its string consistent.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool D_GotoRUN
        {
            get { return (bool)this["D_GotoRUN"]; }
            set { this["D_GotoRUN"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool D_Lock
        {
            get { return (bool)this["D_Lock"]; }
            set { this["D_Lock"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool D_Report
        {
            get { return (bool)this["D_Report"]; }
            set { this["D_Report"] = value; }
        }

        /// <summary>
        /// This is the string partner of D_Report. It is stored and saved separately from D_Report,
        /// so setting either one leaves the other unchanged.
        /// </summary>
        [UserScopedSetting]
        public string D_ReportType
        {
            get { return (string)this["D_ReportType"]; }
            set { this["D_ReportType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool D_SendConfig
        {
            get { return (bool)this["D_SendConfig"]; }
            set { this["D_SendConfig"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool D_SendPDF
        {
            get { return (bool)this["D_SendPDF"]; }
            set { this["D_SendPDF"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool D_SendPRF
        {
            get { return (bool)this["D_SendPRF"]; }
            set { this["D_SendPRF"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool D_SendSMF
        {
            get { return (bool)this["D_SendSMF"]; }
            set { this["D_SendSMF"] = value; }
        }

        /// <summary>
        /// E_ExportReport pairs with E_ExportReportType the same way, and E_Report pairs with
        /// E_ReportType. That gives the E_ group two independent string settings.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool E_ExportReport
        {
            get { return (bool)this["E_ExportReport"]; }
            set { this["E_ExportReport"] = value; }
        }

        [UserScopedSetting]
        public string E_ExportReportType
        {
            get { return (string)this["E_ExportReportType"]; }
            set { this["E_ExportReportType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool E_GenerateExport
        {
            get { return (bool)this["E_GenerateExport"]; }
            set { this["E_GenerateExport"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool E_Report
        {
            get { return (bool)this["E_Report"]; }
            set { this["E_Report"] = value; }
        }

        [UserScopedSetting]
        public string E_ReportType
        {
            get { return (string)this["E_ReportType"]; }
            set { this["E_ReportType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool E_SendPDF
        {
            get { return (bool)this["E_SendPDF"]; }
            set { this["E_SendPDF"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool E_SendPRF
        {
            get { return (bool)this["E_SendPRF"]; }
            set { this["E_SendPRF"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool E_SendSMF
        {
            get { return (bool)this["E_SendSMF"]; }
            set { this["E_SendSMF"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool E_ValidateSave
        {
            get { return (bool)this["E_ValidateSave"]; }
            set { this["E_ValidateSave"] = value; }
        }

        /// <summary>
        /// Every P_ bool defaults to False. After a first run or a settings reset, every P_ switch
        /// therefore reads off until it is set and saved.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool P_Complete
        {
            get { return (bool)this["P_Complete"]; }
            set { this["P_Complete"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool P_Lock
        {
            get { return (bool)this["P_Lock"]; }
            set { this["P_Lock"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool P_PMTReport
        {
            get { return (bool)this["P_PMTReport"]; }
            set { this["P_PMTReport"] = value; }
        }

        /// <summary>
        /// P_PMTReportType and P_ReportType have no declared default, so each stays unset until a
        /// value is written and saved.
        /// </summary>
        [UserScopedSetting]
        public string P_PMTReportType
        {
            get { return (string)this["P_PMTReportType"]; }
            set { this["P_PMTReportType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool P_Report
        {
            get { return (bool)this["P_Report"]; }
            set { this["P_Report"] = value; }
        }

        [UserScopedSetting]
        public string P_ReportType
        {
            get { return (string)this["P_ReportType"]; }
            set { this["P_ReportType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool P_Save
        {
            get { return (bool)this["P_Save"]; }
            set { this["P_Save"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool P_SendConfig
        {
            get { return (bool)this["P_SendConfig"]; }
            set { this["P_SendConfig"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool P_SendPDF
        {
            get { return (bool)this["P_SendPDF"]; }
            set { this["P_SendPDF"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool P_SendPRF
        {
            get { return (bool)this["P_SendPRF"]; }
            set { this["P_SendPRF"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool P_SendSMF
        {
            // Adding a setting takes one more property of this shape. Its key string must equal
            // its name, its getter cast must match its type, and its default, if any, must be text
            // that converts to that type.
            get { return (bool)this["P_SendSMF"]; }
            set { this["P_SendSMF"] = value; }
        }
    }
}
