/*
 * Holds per-user application preferences serialized through data contracts. The [DataMember]
 * attributes sit on the private fields, so the stored form follows field names, and the public
 * properties only read and write those fields. Initialize sets the defaults and runs from the
 * constructor and again before deserialization, so settings absent from stored data keep their
 * defaults.
 */
using System.Runtime.Serialization;
using SafePLC.Core;

namespace SafePLC.Core.Settings
{
    /// <summary>
    /// IsReference = false writes the object as plain nested data without reference identifiers.
    /// </summary>
    [DataContract(IsReference = false)]
    public class UserSettings
    {
        /// <summary>
        /// Renaming any of these fields changes the serialized member name. Values stored under the
        /// old name are then ignored and fall back to the defaults.
        /// </summary>
        [DataMember]
        private bool _isAutoArrange;
        [DataMember]
        private bool _isDiagnosticsPaneVisible;
        [DataMember]
        private bool _useLargeLibraryIcons;  
        [DataMember]
        private bool _isValidationEnabled;
        [DataMember]
        private bool _saveCompilationOutputToLogFile;
        [DataMember]
        private bool _saveConfigurationToBinaryFiles;
        [DataMember]
        private string _reportFileType;
        [DataMember]
        private int _autoRecoveryInterval;
        [DataMember]
        private bool _isAutoRecovery;
        [DataMember]
        private bool _isAutoscrollInMesssageWindow;
        [DataMember]
        private MessageWindowOutputType _messageWindowOutputType;

        /// <summary>
        /// A fresh instance has every flag on, Pdf reports, a recovery interval of 5 and
        /// Application message output.
        /// </summary>
        public UserSettings()
        {
            Initialize();
        }

        private void Initialize()
        {
            _isAutoArrange = true;
            _isDiagnosticsPaneVisible = true;
            _useLargeLibraryIcons = true;
            _isValidationEnabled = true;
            _saveCompilationOutputToLogFile = true;
            _saveConfigurationToBinaryFiles = true;
            _reportFileType = "Pdf";
            _autoRecoveryInterval = 5;
            _isAutoRecovery = true;
            _isAutoscrollInMesssageWindow = true;
            _messageWindowOutputType = MessageWindowOutputType.Application;
        }

        /// <summary>
        /// The data contract serializer does not run constructors, so without this call a member
        /// missing from stored data would stay false, null or 0. Values that are present overwrite
        /// these defaults afterwards.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        public bool IsAutoArrange
        {
            get { return _isAutoArrange; }
            set { _isAutoArrange = value; }
        }

        public bool IsDiagnosticsPaneVisible
        {
            get { return _isDiagnosticsPaneVisible; }
            set { _isDiagnosticsPaneVisible = value; }
        }

        public bool UseLargeLibraryIcons
        {
            get { return _useLargeLibraryIcons; }
            set { _useLargeLibraryIcons = value; }
        }

        public bool IsValidationEnabled
        {
            get { return _isValidationEnabled; }
            set { _isValidationEnabled = value; }
        }

        public bool SaveCompilationOutputToLogFile
        {
            get { return _saveCompilationOutputToLogFile; }
            set { _saveCompilationOutputToLogFile = value; }
        }

        public bool SaveConfigurationToBinaryFiles
        {
            get { return _saveConfigurationToBinaryFiles; }
            set { _saveConfigurationToBinaryFiles = value; }
        }

        public string ReportFileType
        {
            get { return _reportFileType; }
            set { _reportFileType = value; }
        }

        public int AutoRecoveryInterval
        {
            get { return _autoRecoveryInterval; }
            set { _autoRecoveryInterval = value; }
        }

        public bool IsAutoRecovery
        {
            get { return _isAutoRecovery; }
            set { _isAutoRecovery = value; }
        }

        public bool IsAutoscrollInMesssageWindow
        {
            get { return _isAutoscrollInMesssageWindow; }
            set { _isAutoscrollInMesssageWindow = value; }
        }

        public MessageWindowOutputType MessageWindowOutputType
        {
            get { return _messageWindowOutputType; }
            set { _messageWindowOutputType = value; }
        }
    }
}
