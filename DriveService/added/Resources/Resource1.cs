// Written for a gap of this part: the strongly typed access to the main program's texts (no resource
// file came with the code); Resource1.resx holds the entries its files read, worded after their names.
namespace Vendor.DriveServiceTool.Version5.Resources
{
    /// <summary>
    /// Gives typed, read-only access to the program's localized texts. Every string property calls
    /// GetString on one shared ResourceManager, with a fixed key and the settable Culture, and
    /// returns whatever the resource set yields at that moment. The manager is created on the first
    /// read and reused after that. No string is cached here, so changing Culture affects every
    /// later read. Directories takes its folder names from the NameOf... properties, so the culture
    /// in effect also decides the paths it builds.
    /// </summary>
    public class Resource1
    {
        /// <summary>
        /// Null until ResourceManager is first read. After that it holds the single manager that
        /// every property uses. Nothing in this class sets it back to null.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The base name must match the manifest name of the embedded resources, which is the
        /// namespace plus Resource1. If it differs, the manager is still created, but the first
        /// GetString throws MissingManifestResourceException.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only on the first read that finds the field null. Passing
                // typeof(Resource1).Assembly makes the neutral resources and the satellite
                // assemblies be looked up relative to the assembly that holds this class.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.Version5.Resources.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Null by default. With null, GetString uses the calling thread's CurrentUICulture, so the
        /// texts follow that thread's language. Setting a CultureInfo here fixes the language for
        /// all threads. Options_text passes no culture, so its text always follows the thread. An
        /// entry missing in the chosen culture falls back through its parents to the neutral
        /// resources: "de-AT" tries de-AT, then de, then the neutral set.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Each property reads its resource again on every access. A key that has no entry returns
        /// null rather than throwing, so a caller that concatenates the value or builds a path from
        /// it gets an empty part or an exception from that later step, not from here.
        /// </summary>
        public static string ACom_ScanParameterList { get { return ResourceManager.GetString("ACom_ScanParameterList", Culture); } }
        public static string AskForCleaningDeviceParameterCaches { get { return ResourceManager.GetString("AskForCleaningDeviceParameterCaches", Culture); } }
        public static string AskForGoingOnlineWithActualProject { get { return ResourceManager.GetString("AskForGoingOnlineWithActualProject", Culture); } }
        public static string AskForOverwriteCorruptedProject { get { return ResourceManager.GetString("AskForOverwriteCorruptedProject", Culture); } }
        public static string AskForRenameImportedProject { get { return ResourceManager.GetString("AskForRenameImportedProject", Culture); } }
        public static string AskForRenameProject { get { return ResourceManager.GetString("AskForRenameProject", Culture); } }
        public static string AskForReplaceDirectory { get { return ResourceManager.GetString("AskForReplaceDirectory", Culture); } }
        public static string AskForSaveBeforeAutoClose { get { return ResourceManager.GetString("AskForSaveBeforeAutoClose", Culture); } }
        public static string AskForSaveBeforeClose { get { return ResourceManager.GetString("AskForSaveBeforeClose", Culture); } }
        /// <summary>
        /// Keys are matched as written and case-sensitively, because the manager's IgnoreCase is
        /// left at its false default. The quoted key must therefore keep the exact spelling,
        /// underscores and casing of the resx entry. Renaming the property alone changes nothing,
        /// but changing the quoted text makes the lookup return null with no error.
        /// </summary>
        public static string Ask_AllDevicesLoadComFile_OneIsActive { get { return ResourceManager.GetString("Ask_AllDevicesLoadComFile_OneIsActive", Culture); } }
        public static string Ask_AllDevicesLoadComFile_OneIsOffline { get { return ResourceManager.GetString("Ask_AllDevicesLoadComFile_OneIsOffline", Culture); } }
        public static string Ask_AllDevicesReset_OneIsLocked { get { return ResourceManager.GetString("Ask_AllDevicesReset_OneIsLocked", Culture); } }
        public static string Ask_AllDevicesReset_OneIsOffline { get { return ResourceManager.GetString("Ask_AllDevicesReset_OneIsOffline", Culture); } }
        public static string Ask_AllDevicesRestart_OneIsActive { get { return ResourceManager.GetString("Ask_AllDevicesRestart_OneIsActive", Culture); } }
        public static string Ask_AllDevicesRestart_OneIsOffline { get { return ResourceManager.GetString("Ask_AllDevicesRestart_OneIsOffline", Culture); } }
        public static string Ask_AllDevicesSave_OneIsLocked { get { return ResourceManager.GetString("Ask_AllDevicesSave_OneIsLocked", Culture); } }
        public static string Ask_AllDevicesSave_OneIsOffline { get { return ResourceManager.GetString("Ask_AllDevicesSave_OneIsOffline", Culture); } }
        public static string Ask_AllSaveSettingsBeforeCreateComFile { get { return ResourceManager.GetString("Ask_AllSaveSettingsBeforeCreateComFile", Culture); } }
        public static string Ask_AllSaveSettingsBeforeRestart { get { return ResourceManager.GetString("Ask_AllSaveSettingsBeforeRestart", Culture); } }
        public static string Ask_ContinueWithCSVimport { get { return ResourceManager.GetString("Ask_ContinueWithCSVimport", Culture); } }
        public static string Ask_GoOfflineForNextOperation { get { return ResourceManager.GetString("Ask_GoOfflineForNextOperation", Culture); } }
        public static string Ask_GoOnlineAfterSystemResume { get { return ResourceManager.GetString("Ask_GoOnlineAfterSystemResume", Culture); } }
        public static string Ask_InverseChangedParameterChange { get { return ResourceManager.GetString("Ask_InverseChangedParameterChange", Culture); } }
        public static string Ask_LoadStandardDesktopOfDevice { get { return ResourceManager.GetString("Ask_LoadStandardDesktopOfDevice", Culture); } }
        public static string Ask_PlayMacroToDifferentDevices { get { return ResourceManager.GetString("Ask_PlayMacroToDifferentDevices", Culture); } }
        public static string Ask_StartMacroRecoder { get { return ResourceManager.GetString("Ask_StartMacroRecoder", Culture); } }
        public static string Ask_SwitchAxisDesktop { get { return ResourceManager.GetString("Ask_SwitchAxisDesktop", Culture); } }
        public static string Ask_TranslateImportedProject { get { return ResourceManager.GetString("Ask_TranslateImportedProject", Culture); } }
        public static string Ask_UpdateOffline { get { return ResourceManager.GetString("Ask_UpdateOffline", Culture); } }
        public static string Ask_UseEmptyProject { get { return ResourceManager.GetString("Ask_UseEmptyProject", Culture); } }
        public static string Ask_WantToMigrateProjectFileX { get { return ResourceManager.GetString("Ask_WantToMigrateProjectFileX", Culture); } }
        public static string CSVParameterDataFile { get { return ResourceManager.GetString("CSVParameterDataFile", Culture); } }
        public static string Caption_SaveProject { get { return ResourceManager.GetString("Caption_SaveProject", Culture); } }
        /// <summary>
        /// The key keeps the spelling "DosNotExist" and must stay identical to the resx entry name.
        /// The command-line texts that follow are read in the same way, one fixed key per property.
        /// </summary>
        public static string CmdOptError_DirectoryDosNotExist { get { return ResourceManager.GetString("CmdOptError_DirectoryDosNotExist", Culture); } }
        public static string CmdOptError_Option { get { return ResourceManager.GetString("CmdOptError_Option", Culture); } }
        public static string CmdOptError_OptionValue { get { return ResourceManager.GetString("CmdOptError_OptionValue", Culture); } }
        public static string CmdOptError_SubOption { get { return ResourceManager.GetString("CmdOptError_SubOption", Culture); } }
        public static string CmdOptError_SubOptionValue { get { return ResourceManager.GetString("CmdOptError_SubOptionValue", Culture); } }
        public static string CmdOptError_SubOptionValueMissing { get { return ResourceManager.GetString("CmdOptError_SubOptionValueMissing", Culture); } }
        public static string CmdOpt_Add_Device { get { return ResourceManager.GetString("CmdOpt_Add_Device", Culture); } }
        public static string CmdOpt_Add_Device_Article { get { return ResourceManager.GetString("CmdOpt_Add_Device_Article", Culture); } }
        public static string CmdOpt_Add_Device_Firmware { get { return ResourceManager.GetString("CmdOpt_Add_Device_Firmware", Culture); } }
        public static string CmdOpt_Add_Device_Offline { get { return ResourceManager.GetString("CmdOpt_Add_Device_Offline", Culture); } }
        public static string CmdOpt_Add_Device_Online { get { return ResourceManager.GetString("CmdOpt_Add_Device_Online", Culture); } }
        public static string CmdOpt_Add_IP { get { return ResourceManager.GetString("CmdOpt_Add_IP", Culture); } }
        public static string CmdOpt_Add_IP_Address { get { return ResourceManager.GetString("CmdOpt_Add_IP_Address", Culture); } }
        public static string CmdOpt_Add_IPnet { get { return ResourceManager.GetString("CmdOpt_Add_IPnet", Culture); } }
        public static string CmdOpt_Add_IPnet_Address { get { return ResourceManager.GetString("CmdOpt_Add_IPnet_Address", Culture); } }
        public static string CmdOpt_Add_IPnet_count { get { return ResourceManager.GetString("CmdOpt_Add_IPnet_count", Culture); } }
        public static string CmdOpt_Add_USB { get { return ResourceManager.GetString("CmdOpt_Add_USB", Culture); } }
        public static string CmdOpt_Add_UsbRS232 { get { return ResourceManager.GetString("CmdOpt_Add_UsbRS232", Culture); } }
        public static string CmdOpt_Add_UsbRS232_Address { get { return ResourceManager.GetString("CmdOpt_Add_UsbRS232_Address", Culture); } }
        public static string CmdOpt_Add_UsbRS232_Address_exact { get { return ResourceManager.GetString("CmdOpt_Add_UsbRS232_Address_exact", Culture); } }
        public static string CmdOpt_CreateProject { get { return ResourceManager.GetString("CmdOpt_CreateProject", Culture); } }
        public static string CmdOpt_CreateProject_Intro { get { return ResourceManager.GetString("CmdOpt_CreateProject_Intro", Culture); } }
        public static string CmdOpt_CreateProject_Intro_2 { get { return ResourceManager.GetString("CmdOpt_CreateProject_Intro_2", Culture); } }
        public static string CmdOpt_CreateProject_Intro_Default { get { return ResourceManager.GetString("CmdOpt_CreateProject_Intro_Default", Culture); } }
        public static string CmdOpt_Help { get { return ResourceManager.GetString("CmdOpt_Help", Culture); } }
        public static string CmdOpt_ImportChanges { get { return ResourceManager.GetString("CmdOpt_ImportChanges", Culture); } }
        public static string CmdOpt_LogChanges { get { return ResourceManager.GetString("CmdOpt_LogChanges", Culture); } }
        public static string CmdOpt_LogChanges_AsEtherCAT { get { return ResourceManager.GetString("CmdOpt_LogChanges_AsEtherCAT", Culture); } }
        public static string CmdOpt_OpenAnyFile { get { return ResourceManager.GetString("CmdOpt_OpenAnyFile", Culture); } }
        public static string CmdOpt_OpenFile_Add { get { return ResourceManager.GetString("CmdOpt_OpenFile_Add", Culture); } }
        public static string CmdOpt_OpenProject { get { return ResourceManager.GetString("CmdOpt_OpenProject", Culture); } }
        public static string CmdOpt_OpenProjectName { get { return ResourceManager.GetString("CmdOpt_OpenProjectName", Culture); } }
        public static string CmdOpt_OpenProjectOnline { get { return ResourceManager.GetString("CmdOpt_OpenProjectOnline", Culture); } }
        public static string CmdOpt_OpenProjectPath { get { return ResourceManager.GetString("CmdOpt_OpenProjectPath", Culture); } }
        public static string CmdOpt_PluginProfile { get { return ResourceManager.GetString("CmdOpt_PluginProfile", Culture); } }
        public static string CmdOpt_StartingOptionParser { get { return ResourceManager.GetString("CmdOpt_StartingOptionParser", Culture); } }
        public static string CreatingArchiveFile_Wait { get { return ResourceManager.GetString("CreatingArchiveFile_Wait", Culture); } }
        public static string DeleteRepositoreisWait { get { return ResourceManager.GetString("DeleteRepositoreisWait", Culture); } }
        public static string Err_Ask_RestartDeviceManually { get { return ResourceManager.GetString("Err_Ask_RestartDeviceManually", Culture); } }
        public static string Err_Order_SetDeviceToLoadermode { get { return ResourceManager.GetString("Err_Order_SetDeviceToLoadermode", Culture); } }
        public static string Err_UploadOnlineFailed { get { return ResourceManager.GetString("Err_UploadOnlineFailed", Culture); } }
        public static string ErrorOpenProject { get { return ResourceManager.GetString("ErrorOpenProject", Culture); } }
        public static string Error_AllResetToFactorySetting { get { return ResourceManager.GetString("Error_AllResetToFactorySetting", Culture); } }
        public static string Error_AllSavingSettings { get { return ResourceManager.GetString("Error_AllSavingSettings", Culture); } }
        public static string Error_ApplicationConfigurationFailed { get { return ResourceManager.GetString("Error_ApplicationConfigurationFailed", Culture); } }
        public static string Error_CannotRebuildDevice { get { return ResourceManager.GetString("Error_CannotRebuildDevice", Culture); } }
        public static string Error_CommunicationOffline { get { return ResourceManager.GetString("Error_CommunicationOffline", Culture); } }
        public static string Error_NoPluggedInterfaceExisting { get { return ResourceManager.GetString("Error_NoPluggedInterfaceExisting", Culture); } }
        public static string Error_RestartingAllDevices { get { return ResourceManager.GetString("Error_RestartingAllDevices", Culture); } }
        public static string FMT_Axis { get { return ResourceManager.GetString("FMT_Axis", Culture); } }
        public static string FileMenu_Print { get { return ResourceManager.GetString("FileMenu_Print", Culture); } }
        public static string GoingOffline { get { return ResourceManager.GetString("GoingOffline", Culture); } }
        public static string GoingOnline { get { return ResourceManager.GetString("GoingOnline", Culture); } }
        public static string Info_CreatingDeviceNodes { get { return ResourceManager.GetString("Info_CreatingDeviceNodes", Culture); } }
        public static string Info_DevicesToUpdate { get { return ResourceManager.GetString("Info_DevicesToUpdate", Culture); } }
        public static string Info_LookToBlinkingDevice { get { return ResourceManager.GetString("Info_LookToBlinkingDevice", Culture); } }
        public static string Info_NoDeviceInErrorState { get { return ResourceManager.GetString("Info_NoDeviceInErrorState", Culture); } }
        public static string Info_WaitingForFirmwareStartup { get { return ResourceManager.GetString("Info_WaitingForFirmwareStartup", Culture); } }
        public static string Info_WrongCultureForViewBuilder { get { return ResourceManager.GetString("Info_WrongCultureForViewBuilder", Culture); } }
        public static string Info_WrongLevelForOperation { get { return ResourceManager.GetString("Info_WrongLevelForOperation", Culture); } }
        public static string MenuText_GoOffline { get { return ResourceManager.GetString("MenuText_GoOffline", Culture); } }
        public static string MenuText_GoOnline { get { return ResourceManager.GetString("MenuText_GoOnline", Culture); } }
        public static string Msg_CsvConverterErrorsOccured { get { return ResourceManager.GetString("Msg_CsvConverterErrorsOccured", Culture); } }
        public static string Msg_NoneDeviceWindowsFound { get { return ResourceManager.GetString("Msg_NoneDeviceWindowsFound", Culture); } }
        public static string Msg_RemovingChangedNodes { get { return ResourceManager.GetString("Msg_RemovingChangedNodes", Culture); } }
        /// <summary>
        /// Directories uses the NameOf... values as folder names, so translating one moves a
        /// folder. If the Culture differs between runs, a differently named folder is created and
        /// used, and files in the old one are no longer found through these paths. A null from a
        /// missing entry would reach ConvertToFileName and Path.Combine, and Path.Combine rejects
        /// null with ArgumentNullException.
        /// </summary>
        public static string NameOfDeviceSettingsFolder { get { return ResourceManager.GetString("NameOfDeviceSettingsFolder", Culture); } }
        /// <summary>
        /// DefaultDirDocuments_Scope is DirDocuments combined with ConvertToFileName of this value.
        /// Scope documents therefore follow the documents folder, which is the project folder when
        /// the project workspace is on.
        /// </summary>
        public static string NameOfDigitalScopeDocumentsFolder { get { return ResourceManager.GetString("NameOfDigitalScopeDocumentsFolder", Culture); } }
        /// <summary>
        /// DefaultDirDocuments_General is built in the same way: DirDocuments plus
        /// ConvertToFileName of this value. The folder is created when missing.
        /// </summary>
        public static string NameOfGeneralFolder { get { return ResourceManager.GetString("NameOfGeneralFolder", Culture); } }
        /// <summary>
        /// DefaultDirLocalParameterViews is DirDocuments plus ConvertToFileName of this value, so
        /// the local parameter views move together with the documents folder.
        /// </summary>
        public static string NameOfLocalParameterViewsFolder { get { return ResourceManager.GetString("NameOfLocalParameterViewsFolder", Culture); } }
        /// <summary>
        /// DefaultDirDocuments_Logs is Personal, then OEM.ProgramName, then ConvertToFileName of
        /// this value, whether or not the workspace is used. For example, a value of "Logs" gives
        /// Documents\&lt;ProgramName&gt;\Logs, which ForceExistingDir creates when missing.
        /// </summary>
        public static string NameOfLogFolder { get { return ResourceManager.GetString("NameOfLogFolder", Culture); } }
        /// <summary>
        /// Directories uses this value three ways. DefaultDirProject combines it without
        /// ConvertToFileName. DirDocuments_Project creates a subfolder from its ConvertToFileName
        /// form. SetProjectPath compares it with == against the last path segment. The three uses
        /// name the same folder only when ConvertToFileName leaves the value unchanged, and the ==
        /// comparison is case-sensitive. For example, with the value "Projects",
        /// SetProjectPath("D:\W\P\Projects\x.dmprj") gives "D:\W\P", but a segment spelled
        /// "projects" is not stripped.
        /// </summary>
        public static string NameOfProjectDocumentsFolder { get { return ResourceManager.GetString("NameOfProjectDocumentsFolder", Culture); } }
        public static string NewProject { get { return ResourceManager.GetString("NewProject", Culture); } }
        public static string NewProjectIntroduction { get { return ResourceManager.GetString("NewProjectIntroduction", Culture); } }
        public static string NoProjectAvailable { get { return ResourceManager.GetString("NoProjectAvailable", Culture); } }
        public static string NonProjectDevice { get { return ResourceManager.GetString("NonProjectDevice", Culture); } }
        public static string Note_ParameterChangeUndoFromOtherPoint { get { return ResourceManager.GetString("Note_ParameterChangeUndoFromOtherPoint", Culture); } }
        public static string OpeningCommunicationChannel { get { return ResourceManager.GetString("OpeningCommunicationChannel", Culture); } }
        public static string Question_CannotCreateTempDir { get { return ResourceManager.GetString("Question_CannotCreateTempDir", Culture); } }
        public static string Question_DeleteOldLogFiles { get { return ResourceManager.GetString("Question_DeleteOldLogFiles", Culture); } }
        public static string Question_UpdateProjectBeforeSaving { get { return ResourceManager.GetString("Question_UpdateProjectBeforeSaving", Culture); } }
        public static string Question_WantToOpenLastProject { get { return ResourceManager.GetString("Question_WantToOpenLastProject", Culture); } }
        public static string Question_WantToSaveSettingBeforeCreateCommissionFile { get { return ResourceManager.GetString("Question_WantToSaveSettingBeforeCreateCommissionFile", Culture); } }
        public static string ReadProjectFile { get { return ResourceManager.GetString("ReadProjectFile", Culture); } }
        public static string Ready { get { return ResourceManager.GetString("Ready", Culture); } }
        public static string RemovingChangedDevice { get { return ResourceManager.GetString("RemovingChangedDevice", Culture); } }
        public static string RemovingObject { get { return ResourceManager.GetString("RemovingObject", Culture); } }
        public static string RemovingProject { get { return ResourceManager.GetString("RemovingProject", Culture); } }
        public static string Save { get { return ResourceManager.GetString("Save", Culture); } }
        public static string SaveIcon_ToolTipText { get { return ResourceManager.GetString("SaveIcon_ToolTipText", Culture); } }
        public static string SaveProjectFile { get { return ResourceManager.GetString("SaveProjectFile", Culture); } }
        public static string SavingSettingsDenied { get { return ResourceManager.GetString("SavingSettingsDenied", Culture); } }
        public static string TFTP_Import_Axis_FileFilter { get { return ResourceManager.GetString("TFTP_Import_Axis_FileFilter", Culture); } }
        public static string TFTP_Import_Device_FileFilter { get { return ResourceManager.GetString("TFTP_Import_Device_FileFilter", Culture); } }
        /// <summary>
        /// The value is returned as it stands. This class neither checks nor converts it, so any
        /// change needed to use it as a file name is left to the caller.
        /// </summary>
        public static string TFTP_Import_Device_LogFileName { get { return ResourceManager.GetString("TFTP_Import_Device_LogFileName", Culture); } }
        public static string TFTP_Import_LogTitle { get { return ResourceManager.GetString("TFTP_Import_LogTitle", Culture); } }
        public static string TFTP_Import_ProtocolHeader { get { return ResourceManager.GetString("TFTP_Import_ProtocolHeader", Culture); } }
        public static string TFTP_Import_Protocol_Overtaken { get { return ResourceManager.GetString("TFTP_Import_Protocol_Overtaken", Culture); } }
        public static string Text_ActiveDeviceStandardDesktop { get { return ResourceManager.GetString("Text_ActiveDeviceStandardDesktop", Culture); } }
        public static string Text_AskForRestartBackgroundLoaderDevice { get { return ResourceManager.GetString("Text_AskForRestartBackgroundLoaderDevice", Culture); } }
        public static string Text_AskForRestartBackgroundLoaderDeviceSpecial { get { return ResourceManager.GetString("Text_AskForRestartBackgroundLoaderDeviceSpecial", Culture); } }
        public static string Text_Axis { get { return ResourceManager.GetString("Text_Axis", Culture); } }
        public static string Text_CmLd_NotPresent { get { return ResourceManager.GetString("Text_CmLd_NotPresent", Culture); } }
        public static string Text_CmLd_NotPresentForDevice { get { return ResourceManager.GetString("Text_CmLd_NotPresentForDevice", Culture); } }
        public static string Text_CreatorInfo { get { return ResourceManager.GetString("Text_CreatorInfo", Culture); } }
        public static string Text_DeviceIdentData { get { return ResourceManager.GetString("Text_DeviceIdentData", Culture); } }
        public static string Text_DeviceSettings { get { return ResourceManager.GetString("Text_DeviceSettings", Culture); } }
        public static string Text_Ingredients { get { return ResourceManager.GetString("Text_Ingredients", Culture); } }
        public static string Text_LastDesktop { get { return ResourceManager.GetString("Text_LastDesktop", Culture); } }
        public static string Text_LicenseFree { get { return ResourceManager.GetString("Text_LicenseFree", Culture); } }
        public static string Text_MigrationFailed { get { return ResourceManager.GetString("Text_MigrationFailed", Culture); } }
        public static string Text_NewRecord { get { return ResourceManager.GetString("Text_NewRecord", Culture); } }
        public static string Text_NoDeviceFindInNetwork { get { return ResourceManager.GetString("Text_NoDeviceFindInNetwork", Culture); } }
        public static string Text_NoErrorsAndWarnings { get { return ResourceManager.GetString("Text_NoErrorsAndWarnings", Culture); } }
        public static string Text_OccuredErrorsAndWarnings { get { return ResourceManager.GetString("Text_OccuredErrorsAndWarnings", Culture); } }
        public static string Text_Offline { get { return ResourceManager.GetString("Text_Offline", Culture); } }
        public static string Text_ProjectCsvNotAllowedHere { get { return ResourceManager.GetString("Text_ProjectCsvNotAllowedHere", Culture); } }
        public static string Text_SelectDevicesForFieldbusModeRequest { get { return ResourceManager.GetString("Text_SelectDevicesForFieldbusModeRequest", Culture); } }
        public static string Text_SelectDevicesToRemove { get { return ResourceManager.GetString("Text_SelectDevicesToRemove", Culture); } }
        public static string Text_SomeHaveSpecialRestartBehaviour { get { return ResourceManager.GetString("Text_SomeHaveSpecialRestartBehaviour", Culture); } }
        public static string Text_Source { get { return ResourceManager.GetString("Text_Source", Culture); } }
        public static string Text_SourceType_Device { get { return ResourceManager.GetString("Text_SourceType_Device", Culture); } }
        public static string Text_UpdateProjectText { get { return ResourceManager.GetString("Text_UpdateProjectText", Culture); } }
        public static string ThatsNoFile { get { return ResourceManager.GetString("ThatsNoFile", Culture); } }
        public static string Title_CsvConvertWarning { get { return ResourceManager.GetString("Title_CsvConvertWarning", Culture); } }
        public static string Title_Journal { get { return ResourceManager.GetString("Title_Journal", Culture); } }
        public static string Title_SelectDevicesForFieldbusModeRequest { get { return ResourceManager.GetString("Title_SelectDevicesForFieldbusModeRequest", Culture); } }
        public static string ToolTip_ActualDevice { get { return ResourceManager.GetString("ToolTip_ActualDevice", Culture); } }
        public static string UndoRedo_Text { get { return ResourceManager.GetString("UndoRedo_Text", Culture); } }
        public static string UpdateProjectBeforeSave { get { return ResourceManager.GetString("UpdateProjectBeforeSave", Culture); } }
        public static string Wait_AllResetSettings { get { return ResourceManager.GetString("Wait_AllResetSettings", Culture); } }
        public static string Wait_AllSavingSettings { get { return ResourceManager.GetString("Wait_AllSavingSettings", Culture); } }
        public static string Wait_CheckAllErrors { get { return ResourceManager.GetString("Wait_CheckAllErrors", Culture); } }
        public static string Wait_FileExportInProgress { get { return ResourceManager.GetString("Wait_FileExportInProgress", Culture); } }
        public static string Wait_FileImportInProgress { get { return ResourceManager.GetString("Wait_FileImportInProgress", Culture); } }
        public static string Wait_LoadingSubProject { get { return ResourceManager.GetString("Wait_LoadingSubProject", Culture); } }
        public static string Wait_OpenAnyFile { get { return ResourceManager.GetString("Wait_OpenAnyFile", Culture); } }
        public static string Wait_PlayingMacro { get { return ResourceManager.GetString("Wait_PlayingMacro", Culture); } }
        public static string Wait_QuitAllErrors { get { return ResourceManager.GetString("Wait_QuitAllErrors", Culture); } }
        public static string Wait_RemovingDevice { get { return ResourceManager.GetString("Wait_RemovingDevice", Culture); } }
        public static string Wait_RemovingDevices { get { return ResourceManager.GetString("Wait_RemovingDevices", Culture); } }
        public static string Wait_RestartingAllDevices { get { return ResourceManager.GetString("Wait_RestartingAllDevices", Culture); } }
        public static string Wait_RestartingDeviceReady { get { return ResourceManager.GetString("Wait_RestartingDeviceReady", Culture); } }
        public static string Wait_RestartingDevicesReady { get { return ResourceManager.GetString("Wait_RestartingDevicesReady", Culture); } }
        public static string Wait_SavingDocument { get { return ResourceManager.GetString("Wait_SavingDocument", Culture); } }
        public static string Wait_ScanningManager { get { return ResourceManager.GetString("Wait_ScanningManager", Culture); } }
        public static string Wait_SwitchingToFieldbusMode { get { return ResourceManager.GetString("Wait_SwitchingToFieldbusMode", Culture); } }
        /// <summary>
        /// Warnings are read like every other entry, with no formatting done here. A placeholder in
        /// the text stays literal until a caller formats it.
        /// </summary>
        public static string Warn_EmailSize { get { return ResourceManager.GetString("Warn_EmailSize", Culture); } }
        public static string Warn_LoaderDeviceActive { get { return ResourceManager.GetString("Warn_LoaderDeviceActive", Culture); } }
        public static string Warn_LoaderDeviceLocked { get { return ResourceManager.GetString("Warn_LoaderDeviceLocked", Culture); } }
        public static string Warning_DeviceInBiosMode { get { return ResourceManager.GetString("Warning_DeviceInBiosMode", Culture); } }
        public static string Warning_InvalidPathCharsInName { get { return ResourceManager.GetString("Warning_InvalidPathCharsInName", Culture); } }
        public static string Warning_SaveArchiveToProjectDirNotAllowed { get { return ResourceManager.GetString("Warning_SaveArchiveToProjectDirNotAllowed", Culture); } }
        public static string Warning_SomeLoaderFailed { get { return ResourceManager.GetString("Warning_SomeLoaderFailed", Culture); } }
        /// <summary>
        /// This is the last typed property. An entry added to the resx has no property until one is
        /// written here with the same key, but ResourceManager.GetString can still read it by name
        /// meanwhile.
        /// </summary>
        public static string Warning_UserBreakedDeviceCommissioning { get { return ResourceManager.GetString("Warning_UserBreakedDeviceCommissioning", Culture); } }
    }
}
