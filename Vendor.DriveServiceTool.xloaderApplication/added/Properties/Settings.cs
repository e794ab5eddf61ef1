// Written for a gap of this part: the settings of the firmware loader (no settings file came with the code),
// with the entries its files read and write; user-scoped, kept in the user.config of the program. The device
// address used when the command line names none (-c) and the drives' TCP service port are settings too.
namespace Vendor.DriveServiceTool.xloaderApplication.Properties
{
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// One shared instance for the process, wrapped by Synchronized so that reads and writes
        /// from several threads go through locked access; changed values stay in memory until Save
        /// is called on it.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Callers reach the settings through this property, while Directories instead reads the
        /// settings object held by the main form.
        /// </summary>
        public static Settings Default { get { return defaultInstance; } }

        /// <summary>
        /// Each directory is a pair of a _Directory path and a _UseDefault flag: Directories
        /// returns its computed default while the flag is true and this stored path otherwise,
        /// creating that path when it is missing, or falling back to the documents default if
        /// creation fails.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_Documents_Directory { get { return ((string)(this["Dir_Documents_Directory"])); } set { this["Dir_Documents_Directory"] = value; } }

        /// <summary>
        /// The flags default to True, so a new user config gets computed folders, and an empty
        /// stored path is not used until a user turns the flag off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_Documents_UseDefault { get { return ((bool)(this["Dir_Documents_UseDefault"])); } set { this["Dir_Documents_UseDefault"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_DocumentsDeviceSettings_Directory { get { return ((string)(this["Dir_DocumentsDeviceSettings_Directory"])); } set { this["Dir_DocumentsDeviceSettings_Directory"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_DocumentsDeviceSettings_UseDefault { get { return ((bool)(this["Dir_DocumentsDeviceSettings_UseDefault"])); } set { this["Dir_DocumentsDeviceSettings_UseDefault"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_DocumentsGeneral_Directory { get { return ((string)(this["Dir_DocumentsGeneral_Directory"])); } set { this["Dir_DocumentsGeneral_Directory"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_DocumentsGeneral_UseDefault { get { return ((bool)(this["Dir_DocumentsGeneral_UseDefault"])); } set { this["Dir_DocumentsGeneral_UseDefault"] = value; } }

        /// <summary>
        /// The log default does not rest on the documents folder: it is the Personal folder plus
        /// the vendor key and the loader name, even in project mode.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_DocumentsLog_Directory { get { return ((string)(this["Dir_DocumentsLog_Directory"])); } set { this["Dir_DocumentsLog_Directory"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_DocumentsLog_UseDefault { get { return ((bool)(this["Dir_DocumentsLog_UseDefault"])); } set { this["Dir_DocumentsLog_UseDefault"] = value; } }

        /// <summary>
        /// Whichever project documents path applies, Directories appends the project documents
        /// folder name to it and creates that subfolder when the workspace setting is off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_DocumentsProject_Directory { get { return ((string)(this["Dir_DocumentsProject_Directory"])); } set { this["Dir_DocumentsProject_Directory"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_DocumentsProject_UseDefault { get { return ((bool)(this["Dir_DocumentsProject_UseDefault"])); } set { this["Dir_DocumentsProject_UseDefault"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_DocumentsScope_Directory { get { return ((string)(this["Dir_DocumentsScope_Directory"])); } set { this["Dir_DocumentsScope_Directory"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_DocumentsScope_UseDefault { get { return ((bool)(this["Dir_DocumentsScope_UseDefault"])); } set { this["Dir_DocumentsScope_UseDefault"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_LocalViews_Directory { get { return ((string)(this["Dir_LocalViews_Directory"])); } set { this["Dir_LocalViews_Directory"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_LocalViews_UseDefault { get { return ((bool)(this["Dir_LocalViews_UseDefault"])); } set { this["Dir_LocalViews_UseDefault"] = value; } }

        /// <summary>
        /// The temp default is the local user application data path, which is returned as it is and
        /// not created.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_Tmp_Directory { get { return ((string)(this["Dir_Tmp_Directory"])); } set { this["Dir_Tmp_Directory"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_Tmp_UseDefault { get { return ((bool)(this["Dir_Tmp_UseDefault"])); } set { this["Dir_Tmp_UseDefault"] = value; } }

        /// <summary>
        /// SetProjectWorkSpace writes this path only for an existing folder whose full name differs
        /// from the stored one, and it then also clears UsedDefaultDirectory and
        /// Dir_Documents_UseDefault.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_ProjectWorkSpace_Directory { get { return ((string)(this["Dir_ProjectWorkSpace_Directory"])); } set { this["Dir_ProjectWorkSpace_Directory"] = value; } }

        /// <summary>
        /// Workspace mode: Directories copies this into IsProjectStruct once in its constructor,
        /// but reads it again on every call to decide whether missing folders are created and
        /// whether CopyProject, RenameProject and SetProjectDirPath act, so a change at run time
        /// does not switch the IsProjectStruct branches until a new Directories is built.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Dir_ProjectWorkSpace_Use { get { return ((bool)(this["Dir_ProjectWorkSpace_Use"])); } set { this["Dir_ProjectWorkSpace_Use"] = value; } }

        /// <summary>
        /// While true, DirProjects uses the folder under Personal with the program name and the
        /// project documents folder name; while false it uses Dir_ProjectWorkSpace_Directory.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_ProjectWorkSpace_UsedDefaultDirectory { get { return ((bool)(this["Dir_ProjectWorkSpace_UsedDefaultDirectory"])); } set { this["Dir_ProjectWorkSpace_UsedDefaultDirectory"] = value; } }

        /// <summary>
        /// The AfterProjectOpen and ActualDevice entries each pair an action flag, False by
        /// default, with a Query flag, True by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AfterProjectOpen_GoOnline { get { return ((bool)(this["AfterProjectOpen_GoOnline"])); } set { this["AfterProjectOpen_GoOnline"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AfterProjectOpen_QueryGoOnline { get { return ((bool)(this["AfterProjectOpen_QueryGoOnline"])); } set { this["AfterProjectOpen_QueryGoOnline"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateBeforeSaveProject { get { return ((bool)(this["UpdateBeforeSaveProject"])); } set { this["UpdateBeforeSaveProject"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ActualDevice_TakeLayout { get { return ((bool)(this["ActualDevice_TakeLayout"])); } set { this["ActualDevice_TakeLayout"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ActualDevice_QueryTakeLayout { get { return ((bool)(this["ActualDevice_QueryTakeLayout"])); } set { this["ActualDevice_QueryTakeLayout"] = value; } }

        /// <summary>
        /// Language is a CultureInfo kept as text in user.config and converted by the settings
        /// provider; its default is the empty string.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public global::System.Globalization.CultureInfo Language { get { return ((global::System.Globalization.CultureInfo)(this["Language"])); } set { this["Language"] = value; } }

        /// <summary>
        /// The default is the loopback address, so without a saved value the loader addresses a
        /// service on the same computer.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string DeviceAddress { get { return ((string)(this["DeviceAddress"])); } set { this["DeviceAddress"] = value; } }

        /// <summary>
        /// The port is kept as text in user.config and converted to int when loaded; the default
        /// 2317 is returned until a user value is saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("2317")]
        public int DevicePort { get { return ((int)(this["DevicePort"])); } set { this["DevicePort"] = value; } }
    }
}
