/*
 * Holds application settings, currently the main window state, and persists them as indented UTF-8
 * XML at the user settings path using DataContractSerializer. Current lazily loads a shared
 * instance through GetNewInstance. That method reads the file if it exists and otherwise writes a
 * default one. Save writes the instance back to the same path. Both serializer setups preserve
 * object references and allow up to int.MaxValue objects in the graph.
 */
using static SafePLC.AppInfo;
using System;
using System.Runtime.Serialization;
using System.Xml;

namespace SafePLCApp.Core.Settings
{
    /// <summary>
    /// Application settings stored in the user's settings XML file.
    /// </summary>
    [DataContract]
    public class AppSettingFile
    {
        [DataMember]
        private MainWindowStateSettings _mainWindowStateSettings;

        /// <summary>
        /// Backing store for Current; because it is public, other code can replace or clear it, and
        /// a null value makes the next Current read reload from disk.
        /// </summary>
        public static AppSettingFile _current = null;

        public AppSettingFile()
        {
            Initialize();
        }

        private void Initialize()
        {
            _mainWindowStateSettings = new MainWindowStateSettings();
        }

        /// <summary>
        /// Creares class when is retrive from XML
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer does not run the constructor, so this gives the window
            // settings a default before members are read; if the XML lacks that member, the
            // default stays.
            Initialize();
        }

        public static AppSettingFile Current
        {
            get
            {
                if (_current == null)
                    _current = GetNewInstance();

                return _current;
            }
        }

        /// <summary>
        /// Setting for Position, Width, Height
        /// </summary>
        public MainWindowStateSettings MainWindowStateSettings
        {
            get
            {
                return _mainWindowStateSettings;
            }
        }

        /// <summary>
        /// Save class to the XML file
        /// </summary>
        public void Save()
        {
            // Any error while creating or writing the file ends the method without throwing and
            // leaves the in-memory settings unchanged.
            DataContractSerializer writeSerializer = new DataContractSerializer(typeof(AppSettingFile), null, int.MaxValue, false, true, null);
            XmlWriterSettings settings = new XmlWriterSettings
            {
                Indent = true,
                Encoding = System.Text.Encoding.UTF8
            };
            string pathWriteFile = Paths.UserAppSettingsXmlFilePath;

            try
            {
                using (XmlWriter writer = XmlWriter.Create(pathWriteFile, settings))
                {
                    writeSerializer.WriteObject(writer, this);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Try to get XML File. If can't create and return new class instance.
        /// </summary>
        public static AppSettingFile GetNewInstance()
        {
            AppSettingFile instance;
            string pathReadFile = Paths.UserAppSettingsXmlFilePath;
            if (System.IO.File.Exists(pathReadFile))
            {
                var readSerializer = new DataContractSerializer(typeof(AppSettingFile), null, int.MaxValue, false, true, null);
                var strErrorMessage = "";
                try
                {
                    using (XmlReader reader = XmlReader.Create(pathReadFile))
                    {
                        // The true argument makes ReadObject check that the root element matches
                        // the AppSettingFile contract name.
                        instance = (AppSettingFile)readSerializer.ReadObject(reader, true);
                    }
                }
                catch (System.Runtime.Serialization.SerializationException ex)
                {
                    var strFullEx = ex.ToString();

                    // Find crlf position it does not matter if string ends with crlf(s)
                    int pos = 0;
                    // Keeps the first two lines of the exception text: the search starts after
                    // position 0 and stops at the second newline, so "A\nB\nC" becomes "A\nB...".
                    // With fewer than two newlines, pos ends at -1 and the text stays whole.
                    for (int i = 2; i > 0 && pos < strFullEx.Length; --i)
                    {
                        pos = strFullEx.IndexOf('\n', pos + 1);

                        // If not enough line breaks, keep the whole text
                        if (pos == -1)
                        {
                            break;
                        }
                    }
                    if (pos != -1)
                    {
                        strFullEx = strFullEx.Substring(0, pos) + "...";
                    }

                    strErrorMessage += "Cannot open file because exception: " + strFullEx;
                    // A failed read returns default settings and leaves the existing file
                    // untouched.
                    return new AppSettingFile();
                }
                catch (Exception ex)
                {
                    strErrorMessage += "Cannot open file because exception: " + ex.ToString();
                    return new AppSettingFile();
                }
            }
            else
            {
                // With no file yet, a default instance is written so later runs find one; it is
                // returned even if the write fails.
                instance = new AppSettingFile();
                DataContractSerializer writeSerializer = new DataContractSerializer(typeof(AppSettingFile), null, int.MaxValue, false, true, null);
                XmlWriterSettings settings = new XmlWriterSettings
                {
                    Indent = true,
                    Encoding = System.Text.Encoding.UTF8
                };
                string pathWriteFile = Paths.UserAppSettingsXmlFilePath;

                try
                {
                    using (XmlWriter writer = XmlWriter.Create(pathWriteFile, settings))
                    {
                        writeSerializer.WriteObject(writer, instance);
                    }
                }
                catch (Exception)
                {
                }
            }
           
            return instance;
        }
    }
}
