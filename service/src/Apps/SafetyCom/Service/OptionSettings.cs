/*
 * Keeps a single row of options in a TB_DriverSettings data set, saved as an XML file in a
 * company, product and version folder under the user's Personal folder. The constructor loads that
 * file, and if reading throws for any reason, the options table is cleared and one default row is
 * added. Each property reads or writes row 0 directly, so edits stay in memory until Save writes
 * the file; Reload drops unsaved edits by building a new data set. Dispose releases the data set.
 */
using System;
using System.IO;
using System.Reflection;
using Vendor.DriveServiceTool.Info;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
namespace Vendor.DriveServiceTool.Apps.SafetyCom.Service
{
    public class OptionSettings : IDisposable
    {
        /// <summary>
        /// File name only; the folder comes from UserAppDocPath for this instance's runtime type.
        /// </summary>
        private const string xmlFile = "DriverSettings.xml";

        private TB_DriverSettings settings;

        /// <summary>
        /// Builds Personal\Company\Product\Version, passing each part through ConvertToFileName,
        /// and creates the folder if needed. The assembly must carry AssemblyCompany and
        /// AssemblyProduct attributes; otherwise indexing [0] on the empty array throws.
        /// </summary>
        public static string UserAppDocPath(Type t)
        {
            AssemblyName name = t.Assembly.GetName();
            AssemblyCompanyAttribute companyAttribute = t.Assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), true)[0] as AssemblyCompanyAttribute;
            string company = BService.Instance.Directories.ConvertToFileName(companyAttribute.Company);
            string companypath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), company);
            AssemblyProductAttribute product = t.Assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), true)[0] as AssemblyProductAttribute;
            string productname = BService.Instance.Directories.ConvertToFileName(product.Product);
            string productpath = Path.Combine(companypath, productname);
            string version = BService.Instance.Directories.ConvertToFileName(name.Version.ToString());
            string path = Path.Combine(productpath, version);
            DirectoryInfo info = new DirectoryInfo(path);
            // DirectoryInfo.Create also makes any missing parent folders, so a first run builds
            // the whole chain.
            if (!info.Exists)
                info.Create();
            return path;
        }

        /// <summary>
        /// Recomputed on every access, so each Load or Save also makes sure the folder exists.
        /// </summary>
        private string xmlDirectory
        {
            get
            {
                return UserAppDocPath(this.GetType());
            }
        }

        private string xmlPath
        {
            get
            {
                return Path.Combine(xmlDirectory, xmlFile);
            }
        }

        private void Load()
        {
            // A fresh data set is made before reading, so a reload never keeps rows from the
            // previous one.
            settings = new TB_DriverSettings();
            try
            {
                // Any exception here, such as a missing or malformed file, leads to the defaults
                // below.
                settings.ReadXml(xmlPath); // from appDoc folder
            }
            catch // file not exists or corrupt
            {
                // The defaults live only in memory; the file is written only when Save is called.
                this.SetDefaultSetting(xmlPath);
            }
        }

        public void Reload()
        {
            this.Load();
        }

        public void Save()
        {
            // The folder already exists because xmlPath goes through UserAppDocPath.
            settings.WriteXml(xmlPath);
        }
        private void SetDefaultSetting(string path)
        {
            // Clearing first leaves exactly one row, the one every property reads as row 0.
            settings.TB_Options.Clear();
            settings.TB_Options.AddTB_OptionsRow("", "", "192.168.39.5", false, false, false, false, 0, true);
        }
        /// <summary>
        /// Resets the in-memory options to defaults without touching the file.
        /// </summary>
        public void SetDefaultSetting()
        {
            this.SetDefaultSetting(xmlPath);
        }
        public OptionSettings()
        {
            this.Load();
        }
        
        /// <summary>
        /// Each option property indexes row 0, so it throws if the table has no rows, for example
        /// after reading a file whose options table is empty.
        /// </summary>
        public string ErrorLogFile
        {
            get { return settings.TB_Options[0].ErrorLogFile; }
            set { settings.TB_Options[0].ErrorLogFile = value; }
        }

        public string SequenceLogFile
        {
            get { return settings.TB_Options[0].SequenceLogFile; }
            set { settings.TB_Options[0].SequenceLogFile = value; }
        }

        public string TcpIpAddress
        {
            get { return settings.TB_Options[0].TcpIpAddress; }
            set { settings.TB_Options[0].TcpIpAddress = value; }
        }

        public bool EnableTcpIp
        {
            get { return settings.TB_Options[0].EnableTcpIp; }
            set { settings.TB_Options[0].EnableTcpIp = value; }
        }

        public bool ShowErrorMessageBox
        {
            get { return settings.TB_Options[0].ShowErrorMessageBox; }
            set { settings.TB_Options[0].ShowErrorMessageBox = value; }
        }

        public bool SetErrorOnEmptyReadTelegrams
        {
            get { return settings.TB_Options[0].SetErrorOnEmptyReadTelegrams; }
            set { settings.TB_Options[0].SetErrorOnEmptyReadTelegrams = value; }
        }

        public bool EnableDelayTime
        {
            get { return settings.TB_Options[0].EnableDelayTime; }
            set { settings.TB_Options[0].EnableDelayTime = value; }
        }

        public uint DelayTime
        {
            get { return settings.TB_Options[0].DelayTime; }
            set { settings.TB_Options[0].DelayTime = value; }
        }

        public bool ResetLogFileOnOpen
        {
            get { return settings.TB_Options[0].ResetLogFileOnOpen; }
            set { settings.TB_Options[0].ResetLogFileOnOpen = value; }
        }
        /// <summary>
        /// Only the data set is released, and only when called with true from Dispose.
        /// </summary>
        protected virtual void Dispose(bool all)
        {
            if (all)
            {
                if (settings != null)
                    settings.Dispose();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
        }
    }
}
