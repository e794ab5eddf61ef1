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
    /// All the user's settings in one file (Settings.xml in the application data folder): read
    /// once by GetNewInstance, written by Save. Sections missing from the file get their defaults.
    /// </summary>
    [DataContract(IsReference = false)]
    public class SettingFile
    {
        public const string FileName = "Settings.xml";

        [DataMember] private MainSettings _mainSettings;
        [DataMember] private UserSettings _userSettings;
        [DataMember] private PrintingSettings _printingSettings;
        [DataMember] private RecentFilesSettings _recentFilesSettings;
        [DataMember] private CanvasSettings _canvasSettings;
        [DataMember] private PathSettings _pathSettings;
        [DataMember] private DeviceInterfaceSettings _deviceInterfaceSettings;

        public MainSettings MainSettings { get { return _mainSettings ?? (_mainSettings = new MainSettings()); } }
        public UserSettings UserSettings { get { return _userSettings ?? (_userSettings = new UserSettings()); } }
        public PrintingSettings PrintingSettings { get { return _printingSettings ?? (_printingSettings = new PrintingSettings()); } }
        public RecentFilesSettings RecentFilesSettings { get { return _recentFilesSettings ?? (_recentFilesSettings = new RecentFilesSettings()); } }
        public CanvasSettings CanvasSettings { get { return _canvasSettings ?? (_canvasSettings = new CanvasSettings()); } }
        public PathSettings PathSettings { get { return _pathSettings ?? (_pathSettings = new PathSettings()); } }
        public DeviceInterfaceSettings DeviceInterfaceSettings { get { return _deviceInterfaceSettings ?? (_deviceInterfaceSettings = new DeviceInterfaceSettings()); } }

        public static string FilePath
        {
            get { return Path.Combine(AppInfo.Paths.ApplicationDataDir, FileName); }
        }

        /// <summary>Reads the settings file; a missing or unreadable file gives the defaults.</summary>
        public static SettingFile GetNewInstance()
        {
            var path = FilePath;
            if (File.Exists(path))
            {
                try
                {
                    var serializer = new DataContractSerializer(typeof(SettingFile), null, int.MaxValue, false, true, null);
                    using (var reader = XmlReader.Create(path))
                        return (SettingFile)serializer.ReadObject(reader, true);
                }
                catch (SerializationException)
                {
                }
                catch (XmlException)
                {
                }
            }
            return new SettingFile();
        }

        public void Save()
        {
            var path = FilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var serializer = new DataContractSerializer(typeof(SettingFile), null, int.MaxValue, false, true, null);
            var writerSettings = new XmlWriterSettings() { Indent = true, Encoding = Encoding.UTF8 };
            using (var writer = XmlWriter.Create(path, writerSettings))
                serializer.WriteObject(writer, this);
        }
    }
}
