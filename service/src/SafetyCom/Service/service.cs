/*
 * Keeps the end user's driver options in a typed dataset saved as DriverSettings.xml, inside a
 * per-assembly folder under the user's personal documents. The constructor loads the file at once
 * and falls back to a single default row when reading fails. Every option property then reads or
 * writes the first row in memory, and only Save writes changes back to disk. The folder path comes
 * from UserAppDocPath, which needs BService.Instance to be set already so its Directories helper
 * can turn company, product and version into file names. The file also declares the IDmEnvironment
 * contract.
 */
using System;
using System.IO;
using System.Reflection;

using Vendor.DriveServiceTool.IFrame;


namespace Vendor.DriveServiceTool.SafetyCom.Service
{
    /// <summary>
    /// Options for the end user
    /// </summary>
    public class OptionSettings
    {
        /// <summary>
        /// File name only. xmlPath joins it to the per-user directory on every access.
        /// </summary>
        private const string xmlFile = "DriverSettings.xml";
        // typed datset
        private TB_DriverSettings settings;

        /// <summary>
        /// Create the users settings directory if neccasary
        /// </summary>
        /// <returns>The full path [Company]\[Product]\[Version] below the
        ///          personal documents directory of the current user
        /// </returns>
        static public string UserAppDocPath(Type t)
        {
            AssemblyName assemblyName = t.Assembly.GetName();

            // The assembly must carry company and product attributes, because indexing [0] on an
            // empty attribute array throws.
            string company = Abstracts.BService.Instance.Directories.ConvertToFileName( 
                (t.Assembly.GetCustomAttributes( typeof(AssemblyCompanyAttribute), true )[0]
                as AssemblyCompanyAttribute).Company );

            string product = Abstracts.BService.Instance.Directories.ConvertToFileName( 
                (t.Assembly.GetCustomAttributes( typeof(AssemblyProductAttribute), true )[0]
                as AssemblyProductAttribute).Product );
            
            string dirs = Path.Combine( Environment.GetFolderPath( 
                Environment.SpecialFolder.Personal ), company );
            dirs = Path.Combine( dirs, product );
            
            string version = Abstracts.BService.Instance.Directories.ConvertToFileName( assemblyName.Version.ToString() );
            dirs = Path.Combine( dirs , version );
            // Create also builds missing parent folders and leaves an existing folder untouched.
            // This check runs on every call, so every Load and Save makes sure the folder exists.
            DirectoryInfo dirInfo = new DirectoryInfo( dirs );
            if( dirInfo.Exists == false )
            {
                dirInfo.Create();
            }
            return dirs;
        }
        
        /// <summary>
        /// The default directory is where 
        /// "[Personal]\[Company]\[Product]\[Version]\DriverSettings.xml" is located.
        /// </summary>
        private string xmlDirectory
        {
            // GetType() returns the runtime type, so a derived class in another assembly takes
            // that assembly's company, product and version.
            get { return OptionSettings.UserAppDocPath( GetType() ); }
        }
        /// <summary>
        /// Path of the xml setting file of this class.
        /// </summary>
        private string xmlPath
        {
            get
            {
                return Path.Combine( this.xmlDirectory, xmlFile );
            }
        }

        /// <summary>
        /// Loads the xml file from that path get it via xmlpath property
        /// </summary>
        private void Load()
        {
            // A new dataset on each load discards in-memory edits that were not saved, and this
            // also applies to Reload.
            this.settings = new TB_DriverSettings();
            try
            {
                this.settings.ReadXml( this.xmlPath );
            }
            catch
            {
                // Any read failure, such as a missing file, malformed XML or denied access, brings
                // in the defaults. The defaults stay in memory until Save writes them.
                SetDefaultSetting( this.xmlPath );
            }
        }

        public void Reload()
        {
            this.Load();
        }

        /// <summary>
        /// Overwrites the file with the current dataset. Through xmlPath the target folder is
        /// created first if it is missing.
        /// </summary>
        public void Save()
        {
            this.settings.WriteXml( this.xmlPath );
        }
        
        private void SetDefaultSetting( string path )
        {
            // Clearing first removes any rows that a failed ReadXml may have loaded partway. This
            // leaves exactly one row, which every property reaches at index 0.
            this.settings.TB_Options.Clear();
            this.settings.TB_Options.AddTB_OptionsRow( "" , "" , "192.168.39.5" , false , false , false , false , 0 , true );
        }

        /// <summary>
        /// Resets the options in memory only. Call Save to make the reset persistent.
        /// </summary>
        public void SetDefaultSetting()
        {
            this.SetDefaultSetting( this.xmlPath );
        }

        /// <summary>
        /// constructor
        /// </summary>
        public OptionSettings()
        {
            this.Load();
        }

        /// <summary>
        /// Each option property reads and writes row 0. A file that loads without error but holds
        /// no rows makes these accessors throw IndexOutOfRangeException.
        /// </summary>
        public string ErrorLogFile
        {
            get { return this.settings.TB_Options[0].ErrorLogFile; }
            set { this.settings.TB_Options[0].ErrorLogFile = value; }
        }

        public string SequenceLogFile
        {
            get { return this.settings.TB_Options[0].SequenceLogFile; }
            set { this.settings.TB_Options[0].SequenceLogFile = value; }
        }

        public string TcpIpAddress
        {
            get { return this.settings.TB_Options[0].TcpIpAddress; }
            set { this.settings.TB_Options[0].TcpIpAddress = value; }
        }

        public bool EnableTcpIp
        {
            get { return this.settings.TB_Options[0].EnableTcpIp; }
            set { this.settings.TB_Options[0].EnableTcpIp = value; }
        }

        public bool ShowErrorMessageBox
        {
            get { return this.settings.TB_Options[0].ShowErrorMessageBox; }
            set { this.settings.TB_Options[0].ShowErrorMessageBox = value; }
        }

        public bool SetErrorOnEmptyReadTelegrams
        {
            get { return this.settings.TB_Options[0].SetErrorOnEmptyReadTelegrams; }
            set { this.settings.TB_Options[0].SetErrorOnEmptyReadTelegrams = value; }
        }

        /// <summary>
        /// Enables the delay time in communication read requests
        /// </summary>
        public bool EnableDelayTime
        {
            get { return this.settings.TB_Options[0].EnableDelayTime; }
            set { this.settings.TB_Options[0].EnableDelayTime = value; }
        }

        public uint DelayTime
        {
            // Unsigned, so a negative delay cannot be stored.
            get { return this.settings.TB_Options[0].DelayTime; }
            set { this.settings.TB_Options[0].DelayTime = value; }
        }
        
        /// <summary>
        /// erases the file on start request. default is true.
        /// </summary>
        public bool ResetLogFileOnOpen
        {
            get { return this.settings.TB_Options[0].ResetLogFileOnOpen; }
            set { this.settings.TB_Options[0].ResetLogFileOnOpen = value; }
        }

    } // class OptionSettings

    /// <summary>
    /// Device access contract in which Open, Close and Write report success as bool. Read returns
    /// text, while Write takes raw bytes.
    /// </summary>
    public interface IDmEnvironment
    {
        string About();
        bool Close();
        bool Open();
        string Read();
        bool Write(byte[] data);
    }
} // namespace Vendor.DriveServiceTool.SafetyCom.Service
