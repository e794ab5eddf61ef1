// Written for a gap of this part: the settings of the IP network setup (no settings file came with the code),
// with the entries its files read and write; user-scoped, kept in the user.config of the program. The scanned
// address range and the drives' UDP service port are settings too (they point at 127.0.0.1 until changed).
namespace Vendor.DriveServiceTool.IpNetworkSetup.Properties
{
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// The single shared instance, wrapped by ApplicationSettingsBase.Synchronized so that
        /// access from several threads is serialised; Form1 keeps it in its settings field, and
        /// Directories reads it through the running main form.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Setters change only the values in memory; the values reach user.config when Save is
        /// called, which Form1 does when it closes.
        /// </summary>
        public static Settings Default { get { return defaultInstance; } }

        /// <summary>
        /// Each Dir_..._Directory string pairs with the _UseDefault flag below it: while the flag
        /// is true, Directories computes the default folder, otherwise it uses this string and
        /// tries to create it. With the empty default, Directory.CreateDirectory throws
        /// ArgumentException, so the exception is shown and the fallback, else DefaultDirDocuments,
        /// is returned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_Documents_Directory { get { return ((string)(this["Dir_Documents_Directory"])); } set { this["Dir_Documents_Directory"] = value; } }

        /// <summary>
        /// The default text is converted to the property type, so "True" becomes the bool true;
        /// every key passed to the indexer must equal the setting's property name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_Documents_UseDefault { get { return ((bool)(this["Dir_Documents_UseDefault"])); } set { this["Dir_Documents_UseDefault"] = value; } }

        /// <summary>
        /// With the default flag on, device settings resolve to the NameOfDeviceSettingsFolder
        /// subfolder of DirDocuments.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_DocumentsDeviceSettings_Directory { get { return ((string)(this["Dir_DocumentsDeviceSettings_Directory"])); } set { this["Dir_DocumentsDeviceSettings_Directory"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_DocumentsDeviceSettings_UseDefault { get { return ((bool)(this["Dir_DocumentsDeviceSettings_UseDefault"])); } set { this["Dir_DocumentsDeviceSettings_UseDefault"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_DocumentsGeneral_Directory { get { return ((string)(this["Dir_DocumentsGeneral_Directory"])); } set { this["Dir_DocumentsGeneral_Directory"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_DocumentsGeneral_UseDefault { get { return ((bool)(this["Dir_DocumentsGeneral_UseDefault"])); } set { this["Dir_DocumentsGeneral_UseDefault"] = value; } }

        /// <summary>
        /// The log folder default is Personal joined with the vendor key name and the main form's
        /// title, the same path as the documents default outside the project structure.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_DocumentsLog_Directory { get { return ((string)(this["Dir_DocumentsLog_Directory"])); } set { this["Dir_DocumentsLog_Directory"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_DocumentsLog_UseDefault { get { return ((bool)(this["Dir_DocumentsLog_UseDefault"])); } set { this["Dir_DocumentsLog_UseDefault"] = value; } }

        /// <summary>
        /// Used only when Dir_DocumentsProject_UseDefault is false; with the workspace off,
        /// DirDocuments_Project then appends the project documents folder name to this path.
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
        /// With Dir_Tmp_UseDefault true, the temporary folder is Application.LocalUserAppDataPath,
        /// returned as it is.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_Tmp_Directory { get { return ((string)(this["Dir_Tmp_Directory"])); } set { this["Dir_Tmp_Directory"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_Tmp_UseDefault { get { return ((bool)(this["Dir_Tmp_UseDefault"])); } set { this["Dir_Tmp_UseDefault"] = value; } }

        /// <summary>
        /// The project workspace root; SetProjectWorkSpace writes it only for an existing folder
        /// whose full path differs from the stored one.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Dir_ProjectWorkSpace_Directory { get { return ((string)(this["Dir_ProjectWorkSpace_Directory"])); } set { this["Dir_ProjectWorkSpace_Directory"] = value; } }

        /// <summary>
        /// Read by the Directories constructor into IsProjectStruct and again on every path lookup;
        /// while false, folders are created directly, and project copy, rename and
        /// SetProjectDirPath do nothing.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Dir_ProjectWorkSpace_Use { get { return ((bool)(this["Dir_ProjectWorkSpace_Use"])); } set { this["Dir_ProjectWorkSpace_Use"] = value; } }

        /// <summary>
        /// While this is true, DirProjects takes DefaultDirProject, which is Personal joined with
        /// the program name and the project documents folder name; SetProjectWorkSpace clears it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Dir_ProjectWorkSpace_UsedDefaultDirectory { get { return ((bool)(this["Dir_ProjectWorkSpace_UsedDefaultDirectory"])); } set { this["Dir_ProjectWorkSpace_UsedDefaultDirectory"] = value; } }

        /// <summary>
        /// Form1 parses these with IPAddress.Parse and stores back the ToString of the parsed
        /// address, so text that is not an address throws FormatException before either setting
        /// changes.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string Scan_LowestIP { get { return ((string)(this["Scan_LowestIP"])); } set { this["Scan_LowestIP"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string Scan_HighestIP { get { return ((string)(this["Scan_HighestIP"])); } set { this["Scan_HighestIP"] = value; } }

        /// <summary>
        /// Given to SB_UdpManager as UDP_SERVER_PORT and to each SB_UdpChannel probe; the default
        /// text "2319" is converted to int.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()] [global::System.Configuration.DefaultSettingValueAttribute("2319")]
        public int Scan_UdpPort { get { return ((int)(this["Scan_UdpPort"])); } set { this["Scan_UdpPort"] = value; } }
    }
}
