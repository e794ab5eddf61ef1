/*
 * Loads application settings from an Application.config file beside the executing assembly, using
 * DataContractSerializer. If the file is missing, it writes a default one with empty branding as
 * indented UTF-8 XML and returns that default.
 */
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace SafePLC.Core
{
    [DataContract(IsReference = false)]
    class AppConfig
    {
        /// <summary>
        /// The serializer reads and writes this private field directly, so Branding needs no
        /// setter.
        /// </summary>
        [DataMember]
        private string _branding;

        public string Branding
        {
            get { return _branding; }
        }

        /// <summary>
        /// DataContractSerializer does not run this constructor, so a file without the branding
        /// element leaves the field null rather than empty.
        /// </summary>
        public AppConfig()
        {
            this._branding = "";
        }

        public static AppConfig GetNewInstance()
        {
            AppConfig appConfig;
            var path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            path = Path.Combine(path, "Application.config");
            if (File.Exists(path))
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(AppConfig), null, int.MaxValue, false, true, null);
                using (var reader = XmlReader.Create(path))
                {
                    // Passing true makes ReadObject check that the root element matches the
                    // AppConfig contract and throw if it does not.
                    appConfig = (AppConfig)serializer.ReadObject(reader, true);
                    reader.Close();
                }
            }
            else
            {
                // The default is written to disk, so later runs load this file instead.
                appConfig = new AppConfig();
                DataContractSerializer serializer = new DataContractSerializer(typeof(AppConfig), null, int.MaxValue, false, true, null);
                XmlWriterSettings writerSettings = new XmlWriterSettings() { Indent = true, Encoding = Encoding.UTF8 };
                var writer = XmlWriter.Create(path, writerSettings);
                serializer.WriteObject(writer, appConfig);
                writer.Close();
            }
            return appConfig;
        }
    }
}
