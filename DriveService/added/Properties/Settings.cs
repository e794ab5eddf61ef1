// Written for a gap of this part: the settings of the main program (no settings file came with the code),
// with the entries its files read and write; user-scoped, kept in the user.config of the program.
namespace Vendor.DriveServiceTool.Version5.Properties
{
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Built once, when the class is first used, and wrapped by Synchronized so that access
        /// through Default is serialized across threads; any other instance created with new
        /// Settings() is not wrapped.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// The shared instance holding every user-scoped value; Save on it writes changed values to
        /// the user's configuration, Reload reads the stored values again and Reset restores the
        /// defaults.
        /// </summary>
        public static Settings Default { get { return defaultInstance; } }

        /// <summary>
        /// Each property reads and writes through the indexer with a key equal to its own name,
        /// because ApplicationSettingsBase finds the setting by that name; the key and the property
        /// name must change together, and a value stored under an old name is no longer read. The
        /// default is given as text and converted to the property type when nothing is stored yet,
        /// so "True" becomes a bool true here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ActualAxis_QueryTakeLayout { get { return ((bool)(this["ActualAxis_QueryTakeLayout"])); } set { this["ActualAxis_QueryTakeLayout"] = value; } }

        /// <summary>
        /// UserScopedSetting makes the value writable at run time and stored per user when Save
        /// runs; the getter unboxes with (bool), which matches as long as the declared type and the
        /// cast agree.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ActualAxis_TakeLayout { get { return ((bool)(this["ActualAxis_TakeLayout"])); } set { this["ActualAxis_TakeLayout"] = value; } }

        /// <summary>
        /// Same pattern as the axis pair: the Query flag defaults to True and the Take flag to
        /// False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ActualDevice_QueryTakeLayout { get { return ((bool)(this["ActualDevice_QueryTakeLayout"])); } set { this["ActualDevice_QueryTakeLayout"] = value; } }

        /// <summary>
        /// Defaults to False; like every bool here it has only two states, so there is no separate
        /// "not set" value once it has been read.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ActualDevice_TakeLayout { get { return ((bool)(this["ActualDevice_TakeLayout"])); } set { this["ActualDevice_TakeLayout"] = value; } }

        /// <summary>
        /// A string default returned as is; a value assigned later is stored as given, with no
        /// check against a list of allowed texts.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("EntireProject")]
        public string AfterOpenProjectLoad { get { return ((string)(this["AfterOpenProjectLoad"])); } set { this["AfterOpenProjectLoad"] = value; } }

        /// <summary>
        /// Declared uint, so the text "4" is converted to an unsigned value; the setter needs a
        /// uint, so a negative number cannot be stored here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public uint AfterOpenProjectLoadAllIfLessThen { get { return ((uint)(this["AfterOpenProjectLoadAllIfLessThen"])); } set { this["AfterOpenProjectLoadAllIfLessThen"] = value; } }

        /// <summary>
        /// Defaults to False, while the matching Query flag below defaults to True.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AfterProjectOpen_GoOnline { get { return ((bool)(this["AfterProjectOpen_GoOnline"])); } set { this["AfterProjectOpen_GoOnline"] = value; } }

        /// <summary>
        /// Defaults to True; it forms the pair with AfterProjectOpen_GoOnline above.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AfterProjectOpen_QueryGoOnline { get { return ((bool)(this["AfterProjectOpen_QueryGoOnline"])); } set { this["AfterProjectOpen_QueryGoOnline"] = value; } }

        /// <summary>
        /// An int with default 100; nothing here limits its range, so zero or negative values are
        /// kept as assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int CyclicUpdateFrequence { get { return ((int)(this["CyclicUpdateFrequence"])); } set { this["CyclicUpdateFrequence"] = value; } }

        /// <summary>
        /// Defaults to True; like the status checker flag below, it is a plain on or off value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DeviceMessageListener_Enabled { get { return ((bool)(this["DeviceMessageListener_Enabled"])); } set { this["DeviceMessageListener_Enabled"] = value; } }

        /// <summary>
        /// Defaults to True.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DeviceStatusChecker_Enabled { get { return ((bool)(this["DeviceStatusChecker_Enabled"])); } set { this["DeviceStatusChecker_Enabled"] = value; } }

        /// <summary>
        /// Directory entries come in pairs of a path string, empty by default, and a flag
        /// defaulting to True; in this pair the flag is spelled UsedDefault, and its key must keep
        /// that spelling.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_DialogDictionaries_Directory { get { return ((string)(this["Dir_DialogDictionaries_Directory"])); } set { this["Dir_DialogDictionaries_Directory"] = value; } }

        /// <summary>
        /// The flag of the dialog dictionaries pair; true by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_DialogDictionaries_UsedDefault { get { return ((bool)(this["Dir_DialogDictionaries_UsedDefault"])); } set { this["Dir_DialogDictionaries_UsedDefault"] = value; } }

        /// <summary>
        /// Path of the device settings documents pair; empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_DocumentsDeviceSettings_Directory { get { return ((string)(this["Dir_DocumentsDeviceSettings_Directory"])); } set { this["Dir_DocumentsDeviceSettings_Directory"] = value; } }

        /// <summary>
        /// Flag of the device settings documents pair; true by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_DocumentsDeviceSettings_UseDefault { get { return ((bool)(this["Dir_DocumentsDeviceSettings_UseDefault"])); } set { this["Dir_DocumentsDeviceSettings_UseDefault"] = value; } }

        /// <summary>
        /// Path of the general documents pair; empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_DocumentsGeneral_Directory { get { return ((string)(this["Dir_DocumentsGeneral_Directory"])); } set { this["Dir_DocumentsGeneral_Directory"] = value; } }

        /// <summary>
        /// Flag of the general documents pair.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_DocumentsGeneral_UseDefault { get { return ((bool)(this["Dir_DocumentsGeneral_UseDefault"])); } set { this["Dir_DocumentsGeneral_UseDefault"] = value; } }

        /// <summary>
        /// Path of the log documents pair; empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_DocumentsLog_Directory { get { return ((string)(this["Dir_DocumentsLog_Directory"])); } set { this["Dir_DocumentsLog_Directory"] = value; } }

        /// <summary>
        /// Flag of the log documents pair.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_DocumentsLog_UseDefault { get { return ((bool)(this["Dir_DocumentsLog_UseDefault"])); } set { this["Dir_DocumentsLog_UseDefault"] = value; } }

        /// <summary>
        /// Path of the project documents pair; empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_DocumentsProject_Directory { get { return ((string)(this["Dir_DocumentsProject_Directory"])); } set { this["Dir_DocumentsProject_Directory"] = value; } }

        /// <summary>
        /// Flag of the project documents pair.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_DocumentsProject_UseDefault { get { return ((bool)(this["Dir_DocumentsProject_UseDefault"])); } set { this["Dir_DocumentsProject_UseDefault"] = value; } }

        /// <summary>
        /// Path of the scope documents pair; empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_DocumentsScope_Directory { get { return ((string)(this["Dir_DocumentsScope_Directory"])); } set { this["Dir_DocumentsScope_Directory"] = value; } }

        /// <summary>
        /// Flag of the scope documents pair.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_DocumentsScope_UseDefault { get { return ((bool)(this["Dir_DocumentsScope_UseDefault"])); } set { this["Dir_DocumentsScope_UseDefault"] = value; } }

        /// <summary>
        /// Path of the documents pair; empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_Documents_Directory { get { return ((string)(this["Dir_Documents_Directory"])); } set { this["Dir_Documents_Directory"] = value; } }

        /// <summary>
        /// Flag of the documents pair.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_Documents_UseDefault { get { return ((bool)(this["Dir_Documents_UseDefault"])); } set { this["Dir_Documents_UseDefault"] = value; } }

        /// <summary>
        /// The flag of this pair is Dir_FactorySettingsUseDefault, without the underscore the other
        /// pairs use before UseDefault; both keys stay as spelled, and the path key has no
        /// _Directory suffix.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_FactorySettings { get { return ((string)(this["Dir_FactorySettings"])); } set { this["Dir_FactorySettings"] = value; } }

        /// <summary>
        /// The factory settings flag; true by default like the other directory flags.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_FactorySettingsUseDefault { get { return ((bool)(this["Dir_FactorySettingsUseDefault"])); } set { this["Dir_FactorySettingsUseDefault"] = value; } }

        /// <summary>
        /// Path of the local views pair; empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_LocalViews_Directory { get { return ((string)(this["Dir_LocalViews_Directory"])); } set { this["Dir_LocalViews_Directory"] = value; } }

        /// <summary>
        /// Flag of the local views pair.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_LocalViews_UseDefault { get { return ((bool)(this["Dir_LocalViews_UseDefault"])); } set { this["Dir_LocalViews_UseDefault"] = value; } }

        /// <summary>
        /// The project workspace has three entries: this path, the Use flag and the
        /// UsedDefaultDirectory flag, both flags defaulting to True.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_ProjectWorkSpace_Directory { get { return ((string)(this["Dir_ProjectWorkSpace_Directory"])); } set { this["Dir_ProjectWorkSpace_Directory"] = value; } }

        /// <summary>
        /// Named Use, not UseDefault, and kept apart from the UsedDefaultDirectory flag below.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_ProjectWorkSpace_Use { get { return ((bool)(this["Dir_ProjectWorkSpace_Use"])); } set { this["Dir_ProjectWorkSpace_Use"] = value; } }

        /// <summary>
        /// The default-directory flag of the workspace entries.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_ProjectWorkSpace_UsedDefaultDirectory { get { return ((bool)(this["Dir_ProjectWorkSpace_UsedDefaultDirectory"])); } set { this["Dir_ProjectWorkSpace_UsedDefaultDirectory"] = value; } }

        /// <summary>
        /// Path of the temporary files pair; empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_Tmp_Directory { get { return ((string)(this["Dir_Tmp_Directory"])); } set { this["Dir_Tmp_Directory"] = value; } }

        /// <summary>
        /// Flag of the temporary files pair.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_Tmp_UseDefault { get { return ((bool)(this["Dir_Tmp_UseDefault"])); } set { this["Dir_Tmp_UseDefault"] = value; } }

        /// <summary>
        /// Defaults to False, so a fresh user configuration starts with this flag cleared.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DoNotShowAgainWelcomeDialog { get { return ((bool)(this["DoNotShowAgainWelcomeDialog"])); } set { this["DoNotShowAgainWelcomeDialog"] = value; } }

        /// <summary>
        /// The e-mail text entries (account, password, recipient, signature, SMTP host, user name,
        /// cc) all default to an empty string.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Email_Account { get { return ((string)(this["Email_Account"])); } set { this["Email_Account"] = value; } }

        /// <summary>
        /// Defaults to False, as does Email_DirectSend.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Email_Active { get { return ((bool)(this["Email_Active"])); } set { this["Email_Active"] = value; } }

        /// <summary>
        /// 12582912 equals 12 × 1024 × 1024; being an int, any value assigned is capped at
        /// int.MaxValue.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("12582912")]
        public int Email_AttachmentSizeLimit { get { return ((int)(this["Email_AttachmentSizeLimit"])); } set { this["Email_AttachmentSizeLimit"] = value; } }

        /// <summary>
        /// Defaults to False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Email_DirectSend { get { return ((bool)(this["Email_DirectSend"])); } set { this["Email_DirectSend"] = value; } }

        /// <summary>
        /// An empty string by default, stored and saved like the other e-mail text entries.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Email_Password { get { return ((string)(this["Email_Password"])); } set { this["Email_Password"] = value; } }

        /// <summary>
        /// Empty by default; the setter stores any text without a format check.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Email_Recipient { get { return ((string)(this["Email_Recipient"])); } set { this["Email_Recipient"] = value; } }

        /// <summary>
        /// Empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Email_Signature { get { return ((string)(this["Email_Signature"])); } set { this["Email_Signature"] = value; } }

        /// <summary>
        /// Empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Email_SmtpHost { get { return ((string)(this["Email_SmtpHost"])); } set { this["Email_SmtpHost"] = value; } }

        /// <summary>
        /// Empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Email_UserName { get { return ((string)(this["Email_UserName"])); } set { this["Email_UserName"] = value; } }

        /// <summary>
        /// Empty by default; the key keeps its lowercase cc.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Email_cc { get { return ((string)(this["Email_cc"])); } set { this["Email_cc"] = value; } }

        /// <summary>
        /// Defaults to False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsAxisClusterSupport { get { return ((bool)(this["IsAxisClusterSupport"])); } set { this["IsAxisClusterSupport"] = value; } }

        /// <summary>
        /// Carries no default attribute, so until a CultureInfo is stored the getter returns null,
        /// and readers must handle that case.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Globalization.CultureInfo Language { get { return ((global::System.Globalization.CultureInfo)(this["Language"])); } set { this["Language"] = value; } }

        /// <summary>
        /// Defaults to False and is stored separately from Language, so both have to be set to keep
        /// them consistent.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LanguageDeterminded { get { return ((bool)(this["LanguageDeterminded"])); } set { this["LanguageDeterminded"] = value; } }

        /// <summary>
        /// Empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastFirmwareArchive { get { return ((string)(this["LastFirmwareArchive"])); } set { this["LastFirmwareArchive"] = value; } }

        /// <summary>
        /// The last-project flags follow the Query pattern: Open and Save default to False,
        /// OpenQuery and QuerySave to True.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LastProject_Open { get { return ((bool)(this["LastProject_Open"])); } set { this["LastProject_Open"] = value; } }

        /// <summary>
        /// Defaults to True.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LastProject_OpenQuery { get { return ((bool)(this["LastProject_OpenQuery"])); } set { this["LastProject_OpenQuery"] = value; } }

        /// <summary>
        /// Defaults to True.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LastProject_QuerySave { get { return ((bool)(this["LastProject_QuerySave"])); } set { this["LastProject_QuerySave"] = value; } }

        /// <summary>
        /// Defaults to False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LastProject_Save { get { return ((bool)(this["LastProject_Save"])); } set { this["LastProject_Save"] = value; } }

        /// <summary>
        /// No default attribute either, so the collection is null until one is assigned; code
        /// adding to it must create and assign a StringCollection first, and changes made inside
        /// the collection are saved only if the settings see them as changed.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection LastProjects { get { return ((global::System.Collections.Specialized.StringCollection)(this["LastProjects"])); } set { this["LastProjects"] = value; } }

        /// <summary>
        /// Every Level_ numeric entry, like StartingUserLevel, is a uint defaulting to 2, so none
        /// can hold a negative value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public uint Level_AdministrationProfile { get { return ((uint)(this["Level_AdministrationProfile"])); } set { this["Level_AdministrationProfile"] = value; } }

        /// <summary>
        /// Same uint type and default of 2 as the other Level_ numeric entries.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public uint Level_CopySettingToFile { get { return ((uint)(this["Level_CopySettingToFile"])); } set { this["Level_CopySettingToFile"] = value; } }

        /// <summary>
        /// Default 2.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public uint Level_CreateDeviceCommissioningFile { get { return ((uint)(this["Level_CreateDeviceCommissioningFile"])); } set { this["Level_CreateDeviceCommissioningFile"] = value; } }

        /// <summary>
        /// Default 2.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public uint Level_DigitalScope { get { return ((uint)(this["Level_DigitalScope"])); } set { this["Level_DigitalScope"] = value; } }

        /// <summary>
        /// Default 2.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public uint Level_FirmwareLoader { get { return ((uint)(this["Level_FirmwareLoader"])); } set { this["Level_FirmwareLoader"] = value; } }

        /// <summary>
        /// Default 2.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public uint Level_LoadDeviceCommissioningFile { get { return ((uint)(this["Level_LoadDeviceCommissioningFile"])); } set { this["Level_LoadDeviceCommissioningFile"] = value; } }

        /// <summary>
        /// Default 2.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public uint Level_LoadSettingFromFile { get { return ((uint)(this["Level_LoadSettingFromFile"])); } set { this["Level_LoadSettingFromFile"] = value; } }

        /// <summary>
        /// The Level_Name_ entries are strings whose defaults equal their own suffix; the setters
        /// accept any text, empty or duplicate ones included.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("DeviceInternal")]
        public string Level_Name_DeviceInternal { get { return ((string)(this["Level_Name_DeviceInternal"])); } set { this["Level_Name_DeviceInternal"] = value; } }

        /// <summary>
        /// Default text Fitter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("Fitter")]
        public string Level_Name_Fitter { get { return ((string)(this["Level_Name_Fitter"])); } set { this["Level_Name_Fitter"] = value; } }

        /// <summary>
        /// Default text GlobalAdministrator.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("GlobalAdministrator")]
        public string Level_Name_GlobalAdministrator { get { return ((string)(this["Level_Name_GlobalAdministrator"])); } set { this["Level_Name_GlobalAdministrator"] = value; } }

        /// <summary>
        /// Default text LocalAdministrator.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("LocalAdministrator")]
        public string Level_Name_LocalAdministrator { get { return ((string)(this["Level_Name_LocalAdministrator"])); } set { this["Level_Name_LocalAdministrator"] = value; } }

        /// <summary>
        /// Default text Observer.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("Observer")]
        public string Level_Name_Observer { get { return ((string)(this["Level_Name_Observer"])); } set { this["Level_Name_Observer"] = value; } }

        /// <summary>
        /// Default 2, like the other Level_ numeric entries.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public uint Level_ResetDeviceToFactorySetting { get { return ((uint)(this["Level_ResetDeviceToFactorySetting"])); } set { this["Level_ResetDeviceToFactorySetting"] = value; } }

        /// <summary>
        /// Default 2.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public uint Level_RestartDevice { get { return ((uint)(this["Level_RestartDevice"])); } set { this["Level_RestartDevice"] = value; } }

        /// <summary>
        /// Default 2.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public uint Level_SaveInsideDevice { get { return ((uint)(this["Level_SaveInsideDevice"])); } set { this["Level_SaveInsideDevice"] = value; } }

        /// <summary>
        /// An int defaulting to 500 with no range check in this class.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int ListenerBasicCycleTime { get { return ((int)(this["ListenerBasicCycleTime"])); } set { this["ListenerBasicCycleTime"] = value; } }

        /// <summary>
        /// LogFileCheck and LogFileCheckQuery default to True; the day and size thresholds are
        /// plain ints (30 and 100) with no range check, so zero or negative values are stored as
        /// given.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogFileCheck { get { return ((bool)(this["LogFileCheck"])); } set { this["LogFileCheck"] = value; } }

        /// <summary>
        /// Default 30.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int LogFileCheckDaysThreshold { get { return ((int)(this["LogFileCheckDaysThreshold"])); } set { this["LogFileCheckDaysThreshold"] = value; } }

        /// <summary>
        /// Default 100; the MB in the name is part of the key and must keep its spelling.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int LogFileCheckMBsizeThreshold { get { return ((int)(this["LogFileCheckMBsizeThreshold"])); } set { this["LogFileCheckMBsizeThreshold"] = value; } }

        /// <summary>
        /// Defaults to True.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LogFileCheckQuery { get { return ((bool)(this["LogFileCheckQuery"])); } set { this["LogFileCheckQuery"] = value; } }

        /// <summary>
        /// Empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ParameterSetComparePath { get { return ((string)(this["ParameterSetComparePath"])); } set { this["ParameterSetComparePath"] = value; } }

        /// <summary>
        /// Defaults to False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ProjectBuilder_AutoViewCompletion { get { return ((bool)(this["ProjectBuilder_AutoViewCompletion"])); } set { this["ProjectBuilder_AutoViewCompletion"] = value; } }

        /// <summary>
        /// Query flag defaulting to True, paired with UpdateBeforeSaveProject, which defaults to
        /// False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool QueryForUpdateBeforeSaveProject { get { return ((bool)(this["QueryForUpdateBeforeSaveProject"])); } set { this["QueryForUpdateBeforeSaveProject"] = value; } }

        /// <summary>
        /// Empty by default; any path text is stored without a check that it exists.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RepositoryDirectory { get { return ((string)(this["RepositoryDirectory"])); } set { this["RepositoryDirectory"] = value; } }

        /// <summary>
        /// Defaults to False, so a fresh user configuration starts with it cleared until code sets
        /// and saves it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettingsMigrationDone { get { return ((bool)(this["SettingsMigrationDone"])); } set { this["SettingsMigrationDone"] = value; } }

        /// <summary>
        /// Defaults to True.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowDeviceErrorDialog { get { return ((bool)(this["ShowDeviceErrorDialog"])); } set { this["ShowDeviceErrorDialog"] = value; } }

        /// <summary>
        /// Defaults to True.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowDeviceInTitleBar { get { return ((bool)(this["ShowDeviceInTitleBar"])); } set { this["ShowDeviceInTitleBar"] = value; } }

        /// <summary>
        /// Defaults to False, as does ShowTopicsAlwaysAsParaList.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowParametersInProjectTree { get { return ((bool)(this["ShowParametersInProjectTree"])); } set { this["ShowParametersInProjectTree"] = value; } }

        /// <summary>
        /// Defaults to False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowTopicsAlwaysAsParaList { get { return ((bool)(this["ShowTopicsAlwaysAsParaList"])); } set { this["ShowTopicsAlwaysAsParaList"] = value; } }

        /// <summary>
        /// A uint defaulting to 2, the same value as the Level_ numeric entries.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public uint StartingUserLevel { get { return ((uint)(this["StartingUserLevel"])); } set { this["StartingUserLevel"] = value; } }

        /// <summary>
        /// An int defaulting to 1000 with no range check here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int Timeout_TCPIP_ParameterAccess { get { return ((int)(this["Timeout_TCPIP_ParameterAccess"])); } set { this["Timeout_TCPIP_ParameterAccess"] = value; } }

        /// <summary>
        /// The three toolbar flags default to True.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ToolBar_ActiveDevice { get { return ((bool)(this["ToolBar_ActiveDevice"])); } set { this["ToolBar_ActiveDevice"] = value; } }

        /// <summary>
        /// Defaults to True.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ToolBar_QuickDeviceAccess { get { return ((bool)(this["ToolBar_QuickDeviceAccess"])); } set { this["ToolBar_QuickDeviceAccess"] = value; } }

        /// <summary>
        /// Defaults to True.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ToolBar_Standard { get { return ((bool)(this["ToolBar_Standard"])); } set { this["ToolBar_Standard"] = value; } }

        /// <summary>
        /// Defaults to False; its Query partner above defaults to True.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateBeforeSaveProject { get { return ((bool)(this["UpdateBeforeSaveProject"])); } set { this["UpdateBeforeSaveProject"] = value; } }

        /// <summary>
        /// Defaults to False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UserExpertMode { get { return ((bool)(this["UserExpertMode"])); } set { this["UserExpertMode"] = value; } }

        /// <summary>
        /// Window geometry defaults to a size of 800 by 600 at position 50, 50; these are plain
        /// ints, so no check here keeps them on a screen.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int WindowHeight { get { return ((int)(this["WindowHeight"])); } set { this["WindowHeight"] = value; } }

        /// <summary>
        /// Defaults to False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WindowIndividualSize { get { return ((bool)(this["WindowIndividualSize"])); } set { this["WindowIndividualSize"] = value; } }

        /// <summary>
        /// Default 800.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("800")]
        public int WindowWidth { get { return ((int)(this["WindowWidth"])); } set { this["WindowWidth"] = value; } }

        /// <summary>
        /// Default 50.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int WindowXPosition { get { return ((int)(this["WindowXPosition"])); } set { this["WindowXPosition"] = value; } }

        /// <summary>
        /// Default 50, the same as the X position.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int WindowYPosition { get { return ((int)(this["WindowYPosition"])); } set { this["WindowYPosition"] = value; } }

    }
}
