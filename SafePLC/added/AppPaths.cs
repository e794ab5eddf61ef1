// Settings and path types the editor's files use and no first-commit file declares; written from
// their callers and in the style of AppConfig and the other settings classes.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using SafePLC.Core.Settings;

namespace SafePLC.Core
{
    /// <summary>
    /// The folders and files the editor works in: the program's folder, the user's application
    /// data folder, and temporary folders of this instance.
    /// </summary>
    public class AppPaths
    {
        private string _autoRecoveryFileName = "AutoRecovery.splc2";

        public string ExecutingDir
        {
            get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); }
        }

        public string ApplicationDataDir
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), AppInfo.BrandingNameOrDefault, "SafePLC2"); }
        }

        public string DefaultLibraryFullPathDir
        {
            get { return Path.Combine(ExecutingDir, PathSettings.LibraryDefaultRelativePath); }
        }

        public string DefaultUserGroupsDir
        {
            get { return Path.Combine(ApplicationDataDir, PathSettings.GroupStorePath); }
        }

        /// <summary>The dock layouts the user saved (one file a mode), in the application data folder.</summary>
        public string LayoutDir
        {
            get { return Path.Combine(ApplicationDataDir, "Layouts"); }
        }

        /// <summary>The application's own settings (window position and size), beside Settings.xml.</summary>
        public string UserAppSettingsXmlFilePath
        {
            get { return Path.Combine(ApplicationDataDir, "AppSettings.xml"); }
        }

        public string DefaultUserComplexProfilesDir
        {
            get { return Path.Combine(ApplicationDataDir, "Complex Profiles"); }
        }

        private string TempDir
        {
            get { return Path.Combine(Path.GetTempPath(), "SafePLC2", AppInfo.InstanceGuidShort); }
        }

        public string AutoRecoveryTempDir { get { return Path.Combine(ApplicationDataDir, "AutoRecovery"); } }

        public string AutoRecoveryFileName
        {
            get { return _autoRecoveryFileName; }
            set { _autoRecoveryFileName = value; }
        }

        public string AutoRecoveryFilePath { get { return Path.Combine(AutoRecoveryTempDir, AutoRecoveryFileName); } }
        public string AutoRecoveryBackupFilePath { get { return AutoRecoveryFilePath + ".bak"; } }
        public string OpenedDocumentTempDir { get { return Path.Combine(TempDir, "Document"); } }
        public string DispatchTempDir { get { return Path.Combine(TempDir, "Dispatch"); } }
        public string RangeCheckerTempDir { get { return Path.Combine(TempDir, "RangeChecker"); } }
        public string ReportTempDir { get { return Path.Combine(TempDir, "Report"); } }
    }
}
