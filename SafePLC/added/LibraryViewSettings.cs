// Settings and path types the editor's files use and no first-commit file declares; written from
// their callers and in the style of AppConfig and the other settings classes.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using SafePLC.Core.Settings;

namespace SafePLC.Core.Settings
{
    /// <summary>
    /// How the library browser is shown. One instance is current; a document stores a copy of it
    /// and brings it back when opened.
    /// </summary>
    [DataContract(IsReference = false)]
    public class LibraryViewSettings
    {
        private static LibraryViewSettings _instance;

        [DataMember] private bool _useLargeLibraryIcons;

        public static LibraryViewSettings Instance
        {
            get { return _instance ?? (_instance = new LibraryViewSettings { _useLargeLibraryIcons = AppInfo.SettingFile.UserSettings.UseLargeLibraryIcons }); }
            set { _instance = value; }
        }

        public bool UseLargeLibraryIcons
        {
            get { return _useLargeLibraryIcons; }
            set { _useLargeLibraryIcons = value; }
        }

        /// <summary>A copy of the current settings, to be stored with a document.</summary>
        public static LibraryViewSettings SaveForDocument()
        {
            return new LibraryViewSettings { _useLargeLibraryIcons = Instance._useLargeLibraryIcons };
        }

        /// <summary>Makes these settings the application's.</summary>
        public void Apply()
        {
            AppInfo.SettingFile.UserSettings.UseLargeLibraryIcons = _useLargeLibraryIcons;
        }

        /// <summary>Stores these settings in the application's settings file.</summary>
        public void SaveForApp()
        {
            Apply();
            AppInfo.SettingFile.Save();
        }
    }
}
