/*
 * Keeps the application's user settings for data contract serialization: five private fields are
 * the serialized state, and plain properties expose them. Initialize fills in the defaults and
 * picks the culture from an installer language registry value. It runs both from the constructor
 * and before deserialization, so any field absent from stored data keeps its default. The static
 * members hold application-wide defaults and flags that lie outside the serialized state.
 */
using System.Runtime.Serialization;

using SafePLCBase.Core.Utilities;

namespace SafePLC.Core.Settings
{
    [DataContract(IsReference = false)]
    public class MainSettings
    {
        #region Constants

        public const string DefaultCulture = "en-US";
        public static string DefaultTheme = "Office2010Black";
        public static bool BrandingKey = true;
        public static bool RPCActivate = false; 

        #endregion
        #region Data

        [DataMember]
        private string _currentCulture;

        [DataMember]
        private string _currentTheme;

        [DataMember]
        private double _currentGridMult;

        [DataMember]
        private SaveDocumentSetting _saveDocumentSetting;

        [DataMember]
        private string _deviceGroupSetting;

        #endregion

        public MainSettings()
        {
            Initialize();
        }

        #region Private methods

        private void Initialize()
        {
            System.Version ver = System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
            object current = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\" + AppInfo.BrandingNameOrDefault + @"\SafePLC2 " + ver.ToString(), "Installer Language", "");
            object current2 = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\" + AppInfo.BrandingNameOrDefault + @"\SafePLC2 " + ver.Major.ToString() + "." + ver.Minor.ToString(), "Installer Language", "");
            // Only the exact string "1031" selects "de-DE", and the full-version key is checked
            // first. Anything else, including a null or non-string result, leaves the "(Default)"
            // marker.
            if (current as string != null && (string)current == "1031") _currentCulture = "de-DE";
            else if (current2 as string != null && (string)current2 == "1031") _currentCulture = "de-DE";
            else _currentCulture = "(Default)";
            _currentTheme = string.Empty;
            _currentGridMult = 1.0;
            _saveDocumentSetting = SaveDocumentSetting.User;
            _deviceGroupSetting = string.Empty;
        }

        /// <summary>
        /// DataContractSerializer does not call the constructor, so this hook sets the defaults
        /// before the stored members overwrite them.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        #endregion

        #region Public properties

        public string CurrentCulture
        {
            get { return _currentCulture; }
            set { _currentCulture = value; }
        }

        public string CurrentTheme
        {
            get { return _currentTheme; }
            set { _currentTheme = value; }
        }

        public double CurrentGridMult
        {
            get { return _currentGridMult; }
            set { _currentGridMult = value; }
        }

        public SaveDocumentSetting SaveDocumentSetting
        {
            get { return _saveDocumentSetting; }
            set { _saveDocumentSetting = value; }
        }

        public string DeviceGroupSetting
        {
            get { return _deviceGroupSetting; }
            set { _deviceGroupSetting = value; }
        }
        #endregion
    }
}
