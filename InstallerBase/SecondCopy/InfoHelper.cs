using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Threading;
using System.Diagnostics;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Controls;
using System.Globalization;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.MyServices;
using Microsoft.VisualBasic.ApplicationServices;

using System.Runtime.InteropServices;
using System.DirectoryServices;

using C1.C1Zip;
using ControlApp_GeneratorSchema;

// PridaZaLib.Funk and PridaZaLib.Diagnostics: their AnyVersion, MessageLogger and LogLevel are InstallerBase's own here.


namespace InstallerBase
{
    public class InfoHelper
    {
        Microsoft.VisualBasic.ApplicationServices.ApplicationBase Assembly = new Microsoft.VisualBasic.ApplicationServices.ApplicationBase();
        // synonyms
        public System.Collections.Generic.Dictionary<string, string> SpecialFolder;
        /// <summary>
        /// Static token table for system folders and package data, shared by every instance and
        /// built once by FixSpecialFolder; the public SpecialFolder starts as a copy of it with
        /// instance-specific tokens added.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _fixSpecialFolder = null;  // synonyms
        private static AnyVersion _packageVersion = new AnyVersion("0");
        /// <summary>
        /// Set once [Logger_Directory] has been rebuilt from a real package name and version; after
        /// that _WC_ConvertPath no longer refreshes that entry.
        /// </summary>
        bool _loggerDirValid = false;
        string _logFolder = null; // cofigurated by configuration file
        string _licenseFolder = null; // cofigurated by configuration file
        System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> _slide_installer = null;  // Contains picture pathes with it timing -  configurated by configuration file
        System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> _slide_Uninstaller = null;  // Contains picture pathes with it timing -  configurated by configuration file
        System.Collections.Generic.List<string> _closeProcessBefore = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Tests the instance table first, which exists only after _WC_ConvertPath has built it,
        /// and then the static table. A bracketed text that matches no key, such as [Unknown],
        /// gives false. Reading FixSpecialFolder here may build the static table as a side effect.
        /// </summary>
        public bool WC_ContainsWildCard(string path)
        {
            // specificly synonyms
            if (SpecialFolder != null)
                foreach (string key in SpecialFolder.Keys)
                    if (path.Contains(key))
                        return true;
            // reliable synonyms
            foreach (string key in InfoHelper.FixSpecialFolder.Keys)
                if (path.Contains(key))
                    return true;
            return false;
        }
        /// <summary>
        /// Expands instance tokens first and then runs the static pass, so a token that appears
        /// only inside a replacement value is still resolved, whatever order the first pass used.
        /// Any exception is logged through AppEnv.Logger and the input is returned unchanged, so
        /// callers get the raw token text rather than an error.
        /// </summary>
        public string WC_ConvertPath(string WildCardPath)
        {
            try { return InfoHelper.WC_ConvertFixPath(_WC_ConvertPath(WildCardPath)); }
            catch (Exception e) { AppEnv.Logger.AddLog(e); return WildCardPath; }
        }
        /// <summary>
        /// Static form that knows only the fixed table, so it works without an instance and before
        /// any instance token exists. Null and empty input come back as they are, and text without
        /// '[' skips the lookup. Each key is replaced in turn by plain substring replacement.
        /// Failures are logged and the input is returned.
        /// </summary>
        public static string WC_ConvertFixPath(string WildCardPath)
        {
            try
            {
                if (WildCardPath == null) return null;
                if (WildCardPath == "") return "";
                if (WildCardPath.Contains("["))
                {
                    // reliable synonyms
                    foreach (string key in InfoHelper.FixSpecialFolder.Keys)
                        WildCardPath = WildCardPath.Replace(key, InfoHelper.FixSpecialFolder[key]);
                }
                return WildCardPath;
            }
            catch (Exception e) { AppEnv.Logger.AddLog(e); return WildCardPath; }
        }
        /// <summary>
        /// Replaces instance tokens and builds SpecialFolder on the first call whose text contains
        /// a '['.
        /// </summary>
        private string _WC_ConvertPath(string WildCardPath)
        {
            if (WildCardPath == null) return null;
            if (WildCardPath == "") return "";
            // Null, empty and token-free input return before any table work, so such calls never
            // build SpecialFolder.
            if (!WildCardPath.Contains("[")) return WildCardPath;

            // build folder name for logger - a folder - logger needs it
            string loggerErrorDir = System.IO.Path.Combine(
                SystemHelper.ConvertToFileName(PackageName)
                , "V" + PackageVersion);

            // loggerErrorDir is the converted package name with a V-prefixed version subfolder;
            // for example, name P and version 1.2 give P\V1.2 (each part after
            // SystemHelper.ConvertToFileName), placed under the Personal folder. firstCallFlag
            // records that the table was created in this call.
            bool firstCallFlag = false;
            if (SpecialFolder == null)
            {
                firstCallFlag = true;
                // Copies the static table so instance tokens can be added without touching the
                // shared one. The values of [Logger_Directory] and [MainInstallDir] are captured
                // now, so a later change of installDir is not seen through [MainInstallDir].
                SpecialFolder = new System.Collections.Generic.Dictionary<string, string>(InfoHelper.FixSpecialFolder);
                // these variables must be passed locally because they read from config file
                SpecialFolder.Add("[Logger_Directory]", System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), loggerErrorDir));
                SpecialFolder.Add("[MainInstallDir]", installDir);

            }
            else
            {
                // to catch a version number fom log files
                if (!_loggerDirValid && PackageName != "Package" && PackageVersion != new AnyVersion("0.0"))
                {
                    // Runs once, when the package name is no longer the placeholder "Package" and
                    // the version differs from 0.0 under AnyVersion's != comparison. A table built
                    // early, before the package data was final, therefore picks up the real logger
                    // folder on a later call.
                    SpecialFolder["[Logger_Directory]"] = System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), loggerErrorDir);
                    _loggerDirValid = true;
                }
            }
            // [CommonFolder] is added last because the CommonFolder getter itself calls
            // WC_ConvertPath. By then SpecialFolder exists, so that inner call takes the else
            // branch and can already use [MainInstallDir] and [Logger_Directory].
            if (firstCallFlag)
                // these variables must be passed locally because they read from config file
                SpecialFolder.Add("[CommonFolder]", CommonFolder);
            // Every key is tried in the dictionary's order with plain substring replacement. A
            // value that contains another key's text is expanded in this pass only if that key
            // comes later in the walk.
            foreach (string key in SpecialFolder.Keys)
                WildCardPath = WildCardPath.Replace(key, SpecialFolder[key]);
            return WildCardPath;
        }

        // service layer to infoHelper ------------------------------

        // Files
        private static System.Collections.Generic.IDictionary<string, string> FixSpecialFolder
        {
            // Built on first access and kept for the life of the process. The package entries take
            // Info's values at that moment; if Info is not loaded yet, they hold "PackageName",
            // "0" and "Vendor" for good. Dictionary.Add throws on a repeated key, so a new token
            // must not reuse a name already listed.
            get
            {
                if (_fixSpecialFolder == null)
                {
                    // reliable replacements
                    _fixSpecialFolder = new System.Collections.Generic.Dictionary<string, string>();

                    // package
                    _fixSpecialFolder.Add("[PackageName]", InfoHelper.AnyPackageName);
                    _fixSpecialFolder.Add("[PackageVersion]", InfoHelper.AnyPackageVersion.ToString());
                    _fixSpecialFolder.Add("[PackageVendor]", InfoHelper.AnyPackageVendor);
                    _fixSpecialFolder.Add("[PackageVendorKey]", InfoHelper.AnyPackageVendorKey);

                    // Each entry maps a bracketed name to the matching Environment.SpecialFolder
                    // path. The names mostly follow the enum members; [MyDocuments] and [Personal]
                    // both map to Personal.
                    _fixSpecialFolder.Add("[AdminTools]", System.Environment.GetFolderPath(Environment.SpecialFolder.AdminTools));
                    _fixSpecialFolder.Add("[ApplicationData]", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                    _fixSpecialFolder.Add("[CDBurning]", System.Environment.GetFolderPath(Environment.SpecialFolder.CDBurning));
                    _fixSpecialFolder.Add("[CommonAdminTools]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonAdminTools));
                    _fixSpecialFolder.Add("[CommonApplicationData]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
                    _fixSpecialFolder.Add("[CommonDesktopDirectory]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory));
                    _fixSpecialFolder.Add("[CommonDocuments]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments));
                    _fixSpecialFolder.Add("[CommonMusic]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonMusic));
                    _fixSpecialFolder.Add("[CommonOemLinks]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonOemLinks));
                    _fixSpecialFolder.Add("[CommonPictures]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonPictures));
                    _fixSpecialFolder.Add("[CommonProgramFiles]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles));
                    _fixSpecialFolder.Add("[CommonProgramFilesX86]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86));
                    _fixSpecialFolder.Add("[CommonPrograms]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms));
                    _fixSpecialFolder.Add("[CommonStartMenu]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu));
                    _fixSpecialFolder.Add("[CommonStartup]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonStartup));
                    _fixSpecialFolder.Add("[CommonTemplates]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonTemplates));
                    _fixSpecialFolder.Add("[CommonVideos]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonVideos));
                    _fixSpecialFolder.Add("[Cookies]", System.Environment.GetFolderPath(Environment.SpecialFolder.Cookies));
                    _fixSpecialFolder.Add("[Desktop]", System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                    _fixSpecialFolder.Add("[DesktopDirectory]", System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
                    _fixSpecialFolder.Add("[Favorites]", System.Environment.GetFolderPath(Environment.SpecialFolder.Favorites));
                    _fixSpecialFolder.Add("[Fonts]", System.Environment.GetFolderPath(Environment.SpecialFolder.Fonts));
                    _fixSpecialFolder.Add("[History]", System.Environment.GetFolderPath(Environment.SpecialFolder.History));
                    _fixSpecialFolder.Add("[InternetCache]", System.Environment.GetFolderPath(Environment.SpecialFolder.InternetCache));
                    _fixSpecialFolder.Add("[LocalApplicationData]", System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
                    _fixSpecialFolder.Add("[LocalizedResources]", System.Environment.GetFolderPath(Environment.SpecialFolder.LocalizedResources));
                    _fixSpecialFolder.Add("[MyComputer]", System.Environment.GetFolderPath(Environment.SpecialFolder.MyComputer));
                    _fixSpecialFolder.Add("[MyDocuments]", System.Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                    _fixSpecialFolder.Add("[MyMusic]", System.Environment.GetFolderPath(Environment.SpecialFolder.MyMusic));
                    _fixSpecialFolder.Add("[MyPictures]", System.Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
                    _fixSpecialFolder.Add("[MyVideos]", System.Environment.GetFolderPath(Environment.SpecialFolder.MyVideos));
                    _fixSpecialFolder.Add("[NetworkShortcuts]", System.Environment.GetFolderPath(Environment.SpecialFolder.NetworkShortcuts));
                    _fixSpecialFolder.Add("[Personal]", System.Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                    _fixSpecialFolder.Add("[PrinterShortcuts]", System.Environment.GetFolderPath(Environment.SpecialFolder.PrinterShortcuts));
                    _fixSpecialFolder.Add("[ProgramFiles]", System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
                    _fixSpecialFolder.Add("[ProgramFilesX86]", System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86));
                    _fixSpecialFolder.Add("[Programs]", System.Environment.GetFolderPath(Environment.SpecialFolder.Programs));
                    _fixSpecialFolder.Add("[Recent]", System.Environment.GetFolderPath(Environment.SpecialFolder.Recent));
                    _fixSpecialFolder.Add("[Resources]", System.Environment.GetFolderPath(Environment.SpecialFolder.Resources));
                    _fixSpecialFolder.Add("[SendTo]", System.Environment.GetFolderPath(Environment.SpecialFolder.SendTo));
                    _fixSpecialFolder.Add("[StartMenu]", System.Environment.GetFolderPath(Environment.SpecialFolder.StartMenu));
                    _fixSpecialFolder.Add("[Startup]", System.Environment.GetFolderPath(Environment.SpecialFolder.Startup));
                    _fixSpecialFolder.Add("[System]", System.Environment.GetFolderPath(Environment.SpecialFolder.System));
                    _fixSpecialFolder.Add("[SystemX86]", System.Environment.GetFolderPath(Environment.SpecialFolder.SystemX86));
                    _fixSpecialFolder.Add("[Templates]", System.Environment.GetFolderPath(Environment.SpecialFolder.Templates));
                    _fixSpecialFolder.Add("[UserProfile]", System.Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
                    _fixSpecialFolder.Add("[Windows]", System.Environment.GetFolderPath(Environment.SpecialFolder.Windows));
                    // Adding of legacy standard synonyms
                    _fixSpecialFolder.Add("[User_Documents]", System.Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                    _fixSpecialFolder.Add("[User_Pictures]", System.Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
                    _fixSpecialFolder.Add("[User_Music]", System.Environment.GetFolderPath(Environment.SpecialFolder.MyMusic));
                    _fixSpecialFolder.Add("[User_Desktop]", System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                    _fixSpecialFolder.Add("[User_AppData]", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                    _fixSpecialFolder.Add("[Program_Files]", System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
                    _fixSpecialFolder.Add("[Program_Files_x86]", System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86));
                    _fixSpecialFolder.Add("[AutoStart]", System.Environment.GetFolderPath(Environment.SpecialFolder.Startup));
                    _fixSpecialFolder.Add("[System_x86]", System.Environment.GetFolderPath(Environment.SpecialFolder.SystemX86));
                    _fixSpecialFolder.Add("[Desktop_Directory]", System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
                    _fixSpecialFolder.Add("[ProgramData]", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
                    // [Working_Directory] is the application's own directory from AppEnv, not the
                    // process's current directory.
                    _fixSpecialFolder.Add("[Working_Directory]", AppEnv.ApplicationDirectory);
                }
                return _fixSpecialFolder;
            }
        }
        /// <summary>
        /// Resources folder beside the application; DefaultInfoFilePath looks for Info.xml there.
        /// </summary>
        public static string ResourcesDirectory
        {
            get
            {
                return System.IO.Path.Combine(
                    AppEnv.ApplicationDirectory
                    , "Resources");
            }
        }

        // product info private data

        public string ProductCode { get { return Info.Package.ProductCode; } }
        public bool IsEvvarioSystemSetup { get { return Info.Package.IsEvvarioSystemSetup; } }
        public bool IsEvvario32Bit { get { return Info.Package.IsEvvario32Bit; } }

        // global settigs

        public bool LoggerOn { get { return Info.LoggerOn; } }
        public bool LoggerAppend { get { return Info.LoggerAppend; } }
        public bool LogDetails { get { return Info.LogDetails; } }
        /// <summary>
        /// Converted on first read and cached, so tokens resolved here keep the values they had at
        /// that read. A null LoggerFolder converts to null and is therefore converted again on
        /// every read.
        /// </summary>
        public string LogFolder
        {
            get
            {
                if (_logFolder == null)
                    _logFolder = WC_ConvertPath(Info.LoggerFolder);

                return _logFolder;
            }
        }
        /// <summary>
        /// Same caching as LogFolder, applied to the licences folder from the configuration.
        /// </summary>
        public string LicensesFolder
        {
            get
            {
                if (_licenseFolder == null)
                    _licenseFolder = WC_ConvertPath(Info.LicensesFolder);

                return _licenseFolder;
            }
        }
        public bool DebugMode { get { return Info.DebugMode; } }
        public bool AutoMode { get { return Info.AutoMode; } }
        /// <summary>
        /// Expanded again on every read, unlike LogFolder.
        /// </summary>
        public string HelpCommand { get { return WC_ConvertPath(Info.HelpFile); } }
        public Size Window_StartSize { get { return new Size(Info.Window_StartSize.Width, Info.Window_StartSize.Height); } }
        public bool AddUninstallerShortcut { get { return Info.AddUninstallerShortcut; } }
        public bool HideComponentInstallationStatus { get { return Info.HideComponentInstallationStatus; } }

        /// <summary>
        /// Expands the configured InstallDir with the static tokens only, so instance tokens such
        /// as [MainInstallDir] stay as text here. Returns null when nothing is loaded or no
        /// InstallDir is configured.
        /// </summary>
        public static string SpecialInstallDir
        {
            get
            {
                if (Info != null && Info.InstallDir != null)
                    return InfoHelper.WC_ConvertFixPath(Info.InstallDir);
                else
                    return null;
            }
        }
        /// <summary>
        /// The setter writes into the loaded configuration, so the new value is kept by WriteXml.
        /// </summary>
        public int SecondsPerWeightPoint { get { return Info.SecondsPerWeightPoint; } set { Info.SecondsPerWeightPoint = value; } }
        /// <summary>
        /// The setter overwrites only an InstallDir the configuration already has; when the file
        /// had none, the value is dropped. The getter checks AppEnv.InstallDir first, then the
        /// expanded configured InstallDir, then DefaultPackageInstallDir. Because AppEnv.InstallDir
        /// wins, a value set here shows in the getter only while AppEnv.InstallDir is null.
        /// </summary>
        public String installDir
        {
            set
            {
                if (Info != null && Info.InstallDir != null)
                    Info.InstallDir = value;
            }
            get
            {
                if (AppEnv.InstallDir != null)
                    return AppEnv.InstallDir;
                else if (InfoHelper.SpecialInstallDir != null)
                    return InfoHelper.SpecialInstallDir;
                else
                    return InfoHelper.DefaultPackageInstallDir;
            }
        }
        /// <summary>
        /// Builds the default path under ProgramFilesX86 from the vendor key, package name and
        /// version, each passed through SystemHelper.ConvertToFileName; vendor key K, name P and
        /// version 1.2 give ...\K\P\1.2. With nothing loaded, these parts are "Vendor",
        /// "PackageName" and "0".
        /// </summary>
        public static String DefaultPackageInstallDir
        {
            get
            {
                return System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86)
                    , SystemHelper.ConvertToFileName(AnyPackageVendorKey)
                    , SystemHelper.ConvertToFileName(AnyPackageName)
                    , SystemHelper.ConvertToFileName(AnyPackageVersion.ToString()));
            }
        }
        public ActionOnOlderVersion_type PackageActionOnOlderVersion { get { return Info.ActionOnOlderVersion; } }
        public ActionOnNewerVersion_type PackageActionOnNewerVersion { get { return Info.ActionOnNewerVersion; } }
        /// <summary>
        /// Static and null-safe, giving "Vendor" when nothing is loaded. The instance PackageVendor
        /// below reads Info directly and needs it loaded.
        /// </summary>
        public static string AnyPackageVendor
        {
            get
            {
                if (Info == null) return "Vendor";
                else return Info.Vendor.Name;
            }
        }
        /// <summary>
        /// Falls back to the vendor name when KeyName is null or empty, so paths and the
        /// [PackageVendorKey] token never use an empty KeyName. PackageVendorKey below returns
        /// KeyName as it is.
        /// </summary>
        public static string AnyPackageVendorKey
        {
            get
            {
                if (Info == null || Info.Vendor.KeyName == null || Info.Vendor.KeyName == "") return AnyPackageVendor;
                else return Info.Vendor.KeyName;
            }
        }
        public string PackageVendor { get { return Info.Vendor.Name; } }
        public string PackageVendorKey { get { return Info.Vendor.KeyName; } }
        public string VendorHomePage { get { return Info.Vendor.HomePage; } }
        public string VendorSupportEmail { get { return Info.Vendor.SupportEmail; } }
        /// <summary>
        /// Settable. _WC_ConvertPath treats the name "Package" as not yet final.
        /// </summary>
        public string PackageName { get { return Info.Package.Name; } set { Info.Package.Name = value; } }

        /// <summary>
        /// Removes the shortcuts before the folder. Each step logs and rethrows, so a failure in
        /// the shortcut step leaves the folder in place.
        /// </summary>
        public void RemoveCommonFolder()
        {
            removeCommonFolderShortCut();
            removeCommonFolder();
        }

        /// <summary>
        /// Existence is tested and logged using AppEnv.XmlControlFile.CommonFolder, while
        /// SystemHelper.EraseDir is given this instance's CommonFolder.
        /// </summary>
        private void removeCommonFolder()
        {
            try
            {
                AppEnv.Logger.AddLog(string.Format("Try to remove common shortcut directory '{0}' ..."
                    , AppEnv.XmlControlFile.CommonFolder));
                System.IO.DirectoryInfo d = new System.IO.DirectoryInfo(AppEnv.XmlControlFile.CommonFolder);
                if (d.Exists)
                {
                    SystemHelper.EraseDir(CommonFolder);
                    AppEnv.Logger.AddLog(string.Format("Remove common shortcut directory '{0}' done."
                        , AppEnv.XmlControlFile.CommonFolder));
                }
                else
                {
                    AppEnv.Logger.AddLog(string.Format("Common shortcut directory '{0}' was already removed."
                       , AppEnv.XmlControlFile.CommonFolder));
                }
            }
            catch (Exception e)
            {
                AppEnv.Logger.AddLog(string.Format("Remove common shortcut directory '{0}' failed!"
                    , AppEnv.XmlControlFile.CommonFolder), LogLevel.Error, e);
                // throw; keeps the original stack trace after the failure has been logged.
                throw;
            }
        }
        /// <summary>
        /// Deletes the desktop link and then the start-menu link, each only when enabled; a missing
        /// file is only logged. A failure on the desktop link is rethrown before the start-menu
        /// link is tried.
        /// </summary>
        public void removeCommonFolderShortCut()
        {
            try
            {
                if (CommonFolderShortCut_Desktop_Enabled)
                {
                    AppEnv.Logger.AddLog(string.Format("Try to remove desktop shortcut '{0}' of common shortcut directory ..."
                        , AppEnv.XmlControlFile.CommonFolderShortCut_Desktop));
                    System.IO.FileInfo fi = new System.IO.FileInfo(CommonFolderShortCut_Desktop);
                    if (fi.Exists)
                    {
                        fi.Delete();
                        AppEnv.Logger.AddLog(string.Format("Remove desktop shortcut '{0}' of common shortcut directory done."
                            , AppEnv.XmlControlFile.CommonFolderShortCut_Desktop));
                    }
                    else
                    {
                        AppEnv.Logger.AddLog(string.Format("Desktop shortcut '{0}' of common shortcut directory was already removed."
                            , AppEnv.XmlControlFile.CommonFolderShortCut_Desktop));
                    }

                }
            }
            catch (Exception e)
            {
                AppEnv.Logger.AddLog(string.Format("Remove desktop shortcut '{0}' of common shortcut directory failed!"
                    , AppEnv.XmlControlFile.CommonFolderShortCut_Desktop), LogLevel.Error, e);
                throw;
            }

            // Same pattern for the start-menu link. Its path is empty when the link is disabled,
            // and the enabled test keeps FileInfo from ever receiving that empty path.
            try
            {
                if (CommonFolderShortCut_StartMenu_Enabled)
                {
                    AppEnv.Logger.AddLog(string.Format("Try to remove start-menu shortcut '{0}' of common shortcut directory ..."
                        , AppEnv.XmlControlFile.CommonFolderShortCut_StartMenu));
                    System.IO.FileInfo fi = new System.IO.FileInfo(CommonFolderShortCut_StartMenu);
                    if (fi.Exists)
                    {
                        fi.Delete();
                        AppEnv.Logger.AddLog(string.Format("Remove start-menu shortcut '{0}' of common shortcut directory done."
                            , AppEnv.XmlControlFile.CommonFolderShortCut_StartMenu));
                    }
                    else
                    {
                        AppEnv.Logger.AddLog(string.Format("Start-menu shortcut '{0}' of common shortcut directory was already removed."
                            , AppEnv.XmlControlFile.CommonFolderShortCut_StartMenu));
                    }
                }
            }
            catch (Exception e)
            {
                AppEnv.Logger.AddLog(string.Format("Remove start-menu shortcut '{0}' of common shortcut directory failed!"
                    , AppEnv.XmlControlFile.CommonFolderShortCut_StartMenu), LogLevel.Error, e);
                throw;
            }
        }

        /// <summary>
        /// Returns false only when AppEnv.CommonFolder_Enabled is off; otherwise it ends in
        /// establishCommonFolderShortCut, which returns true or throws. An existing folder is left
        /// as it is and only missing links are added. A new folder is created, optionally given an
        /// icon and Desktop.ini, and its links are recreated, replacing existing link files.
        /// </summary>
        public bool EstablishCommonFolder()
        {
            // Tests the global flag in AppEnv, not the configuration. InitXml copies the flag from
            // the file, and it may have been changed since.
            if (!AppEnv.CommonFolder_Enabled)
                return false;

            // CommonFolder is gated on the same AppEnv flag. Past the check above, it returns
            // either installDir\Shortcuts (when no path is configured) or the expanded configured
            // path.
            DirectoryInfo fiCommon = new DirectoryInfo(CommonFolder);
            if (fiCommon.Exists)
                return establishCommonFolderShortCut(false);

            // creating the folder;
            AppEnv.Logger.AddLog(string.Format("Try to create common shortcut directory '{0}' ..."
                , AppEnv.XmlControlFile.CommonFolder));
            try
            {
                // A create failure is logged and rethrown, so no link is made for a folder that
                // could not be created.
                fiCommon.Create();
                AppEnv.Logger.AddLog(string.Format("Common shortcut directory '{0}' created."
                    , AppEnv.XmlControlFile.CommonFolder));
            }
            catch (Exception e)
            {
                AppEnv.Logger.AddLog(string.Format("Creating common shortcut directory '{0}' failed!"
                    , AppEnv.XmlControlFile.CommonFolder), LogLevel.Error, e);
                throw;
            }

            // there is no icon for the copy
            if (CommonFolderIconFile == "")
                return establishCommonFolderShortCut(true);

            System.IO.FileInfo fi = new System.IO.FileInfo(CommonFolderIconFile);

            // icon for not existing -> no problem; no icon, but no problem
            if (!fi.Exists)
            {
                // A missing icon file is reported to the user but not treated as fatal. As with an
                // empty icon setting, the shortcuts are still created.
                AppEnv.ShowException(new Exception(string.Format("Icon file \"{0}\" does not exist!"
                    , CommonFolderIconFile)));
                return establishCommonFolderShortCut(true);
            }

            try
            {
                AppEnv.Logger.AddLog(string.Format("Try to format common shortcut directory '{0}' ..."
                    , AppEnv.XmlControlFile.CommonFolder));
                // copy the icon

                String iconPath = System.IO.Path.Combine(CommonFolder, fi.Name);
                // The icon is copied into the folder under its own file name, overwriting an older
                // copy, and then hidden. Desktop.ini refers to it by that relative name.
                fi.CopyTo(iconPath, true);

                // always hide this file

                FileInfo fiHidden = new FileInfo(iconPath);
                fiHidden.Attributes = fiHidden.Attributes | FileAttributes.Hidden;

                // create the file

                FileInfo fiInfo = new FileInfo(System.IO.Path.Combine(CommonFolder, "Desktop.ini"));
                // CreateText replaces any earlier Desktop.ini. Its [.ShellClassInfo] section sets
                // the folder icon (the first icon of the copied file) and the tooltip from
                // CommonFolderInformation.
                System.IO.StreamWriter sw = fiInfo.CreateText();
                try
                {
                    sw.WriteLine("[.ShellClassInfo]");
                    sw.WriteLine("ConfirmFileOp=False");
                    sw.WriteLine("NoSharing=False");
                    sw.WriteLine("IconFile={0}", fi.Name);
                    sw.WriteLine("IconIndex=0");
                    sw.WriteLine("InfoTip={0}", CommonFolderInformation);
                }
                finally
                {
                    sw.Close();
                }

                // some windows versions need the system flag, other versions does not allow a system flag
                // first try to remove the sysstem flag

                try
                {
                    // Windows Explorer applies Desktop.ini only to a folder marked System or
                    // ReadOnly. A negative attribute value is cleared to zero first, because
                    // OR-ing System into a negative FileAttributes would keep every other bit set.
                    // If setting the combined value fails, the catch sets System alone and drops
                    // the other flags.
                    if (fiCommon.Attributes < 0)
                        fiCommon.Attributes = (FileAttributes)0;
                    fiCommon.Attributes = fiCommon.Attributes | FileAttributes.System;
                }
                catch
                {
                    fiCommon.Attributes = FileAttributes.System;
                }

                // always hidden
                fiInfo.Attributes = fiInfo.Attributes | FileAttributes.Hidden;

                AppEnv.Logger.AddLog(string.Format("Formatting common shortcut directory '{0}' done."
                    , AppEnv.XmlControlFile.CommonFolder));
            }
            catch (Exception e)
            {
                AppEnv.Logger.AddLog(string.Format("Formatting common shortcut directory '{0}' failed."
                    , AppEnv.XmlControlFile.CommonFolder), LogLevel.Error, e);
                throw;
            }

            // A new folder gets its links with deleteExisting true, so link files left from an
            // earlier install are replaced.
            return establishCommonFolderShortCut(true);

        }
        /// <summary>
        /// Returns true on every path or throws. With deleteExisting true, each enabled link is
        /// deleted if present and then recreated. With false, an existing desktop link is kept, and
        /// an existing start-menu link ends the method at once. Existence tests use this instance's
        /// paths, but the links are created at AppEnv.XmlControlFile's paths and point at its
        /// CommonFolder.
        /// </summary>
        private bool establishCommonFolderShortCut(bool deleteExisting)
        {
            if (CommonFolderShortCut_Desktop_Enabled && (deleteExisting || !System.IO.File.Exists(CommonFolderShortCut_Desktop)))
            {
                System.IO.FileInfo slink = new System.IO.FileInfo(CommonFolderShortCut_Desktop);

                // already there ..
                if (slink.Exists)
                {
                    // With deleteExisting false, an existing desktop link is kept and this block is
                    // skipped, so the start-menu link is still checked.
                    if (!deleteExisting)
                        return true;
                    AppEnv.Logger.AddLog(string.Format("Try to delete already existing desktop shortcut file '{0}'..."
                        , AppEnv.XmlControlFile.CommonFolderShortCut_Desktop));
                    try
                    {
                        slink.Delete();
                        AppEnv.Logger.AddLog(string.Format("Delete already existing desktop shortcut file '{0}' done."
                            , AppEnv.XmlControlFile.CommonFolderShortCut_Desktop));
                    }
                    catch (Exception e)
                    {
                        AppEnv.Logger.AddLog(string.Format("Delete already existing desktop shortcut file '{0}' failed."
                            , AppEnv.XmlControlFile.CommonFolderShortCut_Desktop), LogLevel.Error, e);
                        throw;
                    }
                }
                AppEnv.Logger.AddLog(string.Format("Try to create shortcut '{0}' of common shortcut directory '{1}' ..."
                    , AppEnv.XmlControlFile.CommonFolderShortCut_Desktop, AppEnv.XmlControlFile.CommonFolder));
                // SystemHelper.Shortcut_Add receives the link path and the folder as its target;
                // its six other arguments are passed empty.
                try
                {
                    // produce a converted shortcut
                    SystemHelper.Shortcut_Add(
                        AppEnv.XmlControlFile.CommonFolderShortCut_Desktop
                        , AppEnv.XmlControlFile.CommonFolder
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        );
                    AppEnv.Logger.AddLog(string.Format("Create shortcut '{0}' of common shortcut directory '{1}' done."
                        , AppEnv.XmlControlFile.CommonFolderShortCut_Desktop, AppEnv.XmlControlFile.CommonFolder));
                }
                catch (Exception e)
                {
                    AppEnv.Logger.AddLog(string.Format("Create shortcut '{0}' of common shortcut directory '{1}' failed!"
                        , AppEnv.XmlControlFile.CommonFolderShortCut_Desktop, AppEnv.XmlControlFile.CommonFolder), LogLevel.Error, e);
                    throw;
                }
            }

            // Unlike the desktop block, this one is entered whenever the link is enabled. An
            // existing start-menu link returns true at once when deleteExisting is false.
            if (CommonFolderShortCut_StartMenu_Enabled)
            {
                System.IO.FileInfo slink = new System.IO.FileInfo(CommonFolderShortCut_StartMenu);

                // already there ..
                if (slink.Exists)
                {
                    if (!deleteExisting)
                        return true;
                    AppEnv.Logger.AddLog(string.Format("Try to delete already existing start menu shortcut file '{0}'..."
                        , AppEnv.XmlControlFile.CommonFolderShortCut_StartMenu));
                    try
                    {
                        slink.Delete();
                        AppEnv.Logger.AddLog(string.Format("Delete already existing start menu shortcut file '{0}' done."
                             , AppEnv.XmlControlFile.CommonFolderShortCut_StartMenu));
                    }
                    catch (Exception e)
                    {
                        AppEnv.Logger.AddLog(string.Format("Delete already existing start menu shortcut file '{0}' failed."
                           , AppEnv.XmlControlFile.CommonFolderShortCut_StartMenu), LogLevel.Error, e);
                        throw;
                    }
                }
                AppEnv.Logger.AddLog(string.Format("Try to create shortcut '{0}' of common shortcut directory '{1}' ..."
                    , AppEnv.XmlControlFile.CommonFolderShortCut_StartMenu, AppEnv.XmlControlFile.CommonFolder));
                try
                {
                    // produce a converted shortcut
                    SystemHelper.Shortcut_Add(
                        AppEnv.XmlControlFile.CommonFolderShortCut_StartMenu
                        , AppEnv.XmlControlFile.CommonFolder
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        );
                    AppEnv.Logger.AddLog(string.Format("Create shortcut '{0}' of common shortcut directory '{1}' done."
                        , AppEnv.XmlControlFile.CommonFolderShortCut_StartMenu, AppEnv.XmlControlFile.CommonFolder));
                }
                catch (Exception e)
                {
                    AppEnv.Logger.AddLog(string.Format("Create shortcut '{0}' of common shortcut directory '{1}' failed!"
                        , AppEnv.XmlControlFile.CommonFolderShortCut_StartMenu, AppEnv.XmlControlFile.CommonFolder), LogLevel.Error, e);
                    throw;
                }
            }

            return true;
        }


        /// <summary>
        /// Reads and writes the configuration's flag; the setter is ignored when the file has no
        /// CommonFolder section. InitXml copies this flag to AppEnv.CommonFolder_Enabled, and
        /// OvertakeEnvironmentVariables copies it back.
        /// </summary>
        public bool CommonFolder_Enabled
        {
            get
            {
                return Info.Package.CommonFolder != null && Info.Package.CommonFolder.Enabled;
            }
            set
            {
                if (Info.Package.CommonFolder != null)
                    Info.Package.CommonFolder.Enabled = value;
            }
        }
        /// <summary>
        /// Empty when AppEnv.CommonFolder_Enabled is off. An empty configured Path gives
        /// installDir\Shortcuts; any other value is expanded with WC_ConvertPath, so
        /// [CommonPrograms]\P becomes the all-users Programs folder plus P.
        /// </summary>
        public string CommonFolder
        {
            get
            {
                if (!AppEnv.CommonFolder_Enabled) return "";
                if (Info.Package.CommonFolder.Path == "")
                {
                    return System.IO.Path.Combine(installDir, "Shortcuts");
                }
                else
                {
                    return WC_ConvertPath(Info.Package.CommonFolder.Path);
                }
            }
        }
        /// <summary>
        /// True only when the CommonFolder section exists, the folder is enabled and the desktop
        /// link is enabled. The setter changes only the desktop flag.
        /// </summary>
        public bool CommonFolderShortCut_Desktop_Enabled
        {
            get
            {
                return Info.Package.CommonFolder != null && Info.Package.CommonFolder.Enabled && Info.Package.CommonFolder.ShortCut_Desktop_Enabled;
            }
            set
            {
                if (Info.Package.CommonFolder != null)
                    Info.Package.CommonFolder.ShortCut_Desktop_Enabled = value;
            }
        }
        /// <summary>
        /// Empty when the link is disabled. With no path configured, the link goes on the all-users
        /// desktop and is named from the package: name P and version 1.2 give "P 1.2.lnk".
        /// </summary>
        public string CommonFolderShortCut_Desktop
        {
            get
            {
                if (!CommonFolderShortCut_Desktop_Enabled)
                    return "";
                if (Info.Package.CommonFolder.ShortCut_Desktop == "")
                {
                    return System.IO.Path.Combine(
                        System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDesktopDirectory)
                        , Info.Package.Name + " " + Info.Package.Version + ".lnk");
                }
                else
                {
                    return WC_ConvertPath(Info.Package.CommonFolder.ShortCut_Desktop);
                }
            }
        }
        /// <summary>
        /// Same three-part test as the desktop flag, applied to the start-menu link.
        /// </summary>
        public bool CommonFolderShortCut_StartMenu_Enabled
        {
            get
            {
                return Info.Package.CommonFolder != null && Info.Package.CommonFolder.Enabled && Info.Package.CommonFolder.ShortCut_StartMenu_Enabled;
            }
            set
            {
                if (Info.Package.CommonFolder != null)
                    Info.Package.CommonFolder.ShortCut_StartMenu_Enabled = value;
            }
        }
        /// <summary>
        /// By default the link sits directly in the all-users Start Menu folder, with the same
        /// "name version.lnk" pattern. A configured path is expanded with WC_ConvertPath.
        /// </summary>
        public string CommonFolderShortCut_StartMenu
        {
            get
            {
                if (!CommonFolderShortCut_StartMenu_Enabled)
                    return "";
                if (Info.Package.CommonFolder.ShortCut_StartMenu == "")
                {
                    return System.IO.Path.Combine(
                        System.Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu)
                        , Info.Package.Name + " " + Info.Package.Version + ".lnk");
                }
                else
                {
                    return WC_ConvertPath(Info.Package.CommonFolder.ShortCut_StartMenu);
                }
            }
        }
        /// <summary>
        /// Empty when there is no CommonFolder section or no icon, and EstablishCommonFolder treats
        /// empty as "no icon". Otherwise it returns the expanded path, which need not exist.
        /// </summary>
        public string CommonFolderIconFile
        {
            get
            {
                if (Info.Package.CommonFolder == null)
                    return "";
                if (Info.Package.CommonFolder.Icon == "")
                {
                    return "";
                }
                else
                {
                    return WC_ConvertPath(Info.Package.CommonFolder.Icon);
                }
            }
        }
        /// <summary>
        /// Information is a string identifier, not text: it is looked up through
        /// GetLocalizedString, so an identifier missing from every language gives an empty tooltip.
        /// </summary>
        public string CommonFolderInformation
        {
            get
            {
                if (Info.Package.CommonFolder == null)
                    return "";
                if (Info.Package.CommonFolder.Information == "")
                {
                    return "";
                }
                else
                {
                    return GetLocalizedString(Info.Package.CommonFolder.Information);
                }
            }
        }
        /// <summary>
        /// Static null-safe form of PackageName, giving "PackageName" when nothing is loaded.
        /// </summary>
        public static string AnyPackageName
        {
            get
            {
                if (Info == null) return "PackageName";
                else return Info.Package.Name;
            }
        }
        /// <summary>
        /// Parses the version string on every read and needs Info loaded, unlike AnyPackageVersion.
        /// </summary>
        public AnyVersion PackageVersion { get { return new AnyVersion(Info.Package.Version); } }
        public static AnyVersion AnyPackageVersion
        {
            get
            {
                if (Info == null) return new AnyVersion("0");
                else return new AnyVersion(Info.Package.Version);
            }
        }
        /// <summary>
        /// Beta level from the package data, or 1 when nothing is loaded.
        /// </summary>
        public static int BetaVersionLevel
        {
            get
            {
                if (Info == null) return 1;
                return Info.Package.BetaLevel;
            }
        }
        /// <summary>
        /// Splash image path, expanded again on every read.
        /// </summary>
        public string Splash { get { return WC_ConvertPath(Info.SplashImageFile); } }
        /// <summary>
        /// The Splash getters fall back to fixed values when a section is missing: hidden, zero
        /// position and size, "Black" on "White", and Arial at size 12. The null checks stop at the
        /// section, so values inside a section that is present are returned as read.
        /// </summary>
        public bool SplashText_Show
        {
            get
            {
                if (Info.SplashText == null || Info.SplashText.Frame == null)
                    return false;
                return Info.SplashText.Frame.Visible;
            }
        }
        public Point SplashText_Position
        {
            get
            {
                if (Info.SplashText != null && Info.SplashText.Frame != null && Info.SplashText.Frame.Position != null)
                    return new Point(Info.SplashText.Frame.Position.X, Info.SplashText.Frame.Position.Y);
                else
                    return new Point(0, 0);
            }
        }
        public string SplashText_ForeColor
        {
            get
            {
                if (Info.SplashText != null && Info.SplashText.Frame != null)
                    return Info.SplashText.Frame.ForeColor;
                else
                    return "Black";
            }
        }
        public string SplashText_BackColor
        {
            get
            {
                if (Info.SplashText != null && Info.SplashText.Frame != null)
                    return Info.SplashText.Frame.BackColor;
                else
                    return "White";
            }
        }
        public int SplashText_FontSize
        {
            get
            {
                if (Info.SplashText != null && Info.SplashText.Font != null)
                    return Info.SplashText.Font.Size;
                else
                    return 12;
            }
        }
        public string SplashText_FontFamily
        {
            get
            {
                if (Info.SplashText != null && Info.SplashText.Font != null)
                    return Info.SplashText.Font.Family;
                else
                    return "Arial";
            }
        }
        public Size SplashText_Size
        {
            get
            {
                if (Info.SplashText != null && Info.SplashText.Frame != null && Info.SplashText.Frame.Size != null)
                    return new Size(Info.SplashText.Frame.Size.Width, Info.SplashText.Frame.Size.Height);
                else
                    return new Size(0, 0);
            }
        }
        public string SplashProgress_ForeColor
        {
            get
            {
                if (Info.SplashProgress != null)
                    return Info.SplashProgress.ForeColor;
                else
                    return "Black";
            }
        }
        public string SplashProgress_BackColor
        {
            get
            {
                if (Info.SplashProgress != null)
                    return Info.SplashProgress.BackColor;
                else
                    return "White";
            }
        }
        public Point SplashProgress_Position
        {
            get
            {
                if (Info.SplashProgress != null && Info.SplashProgress.Position != null)
                    return new Point(Info.SplashProgress.Position.X, Info.SplashProgress.Position.Y);
                else
                    return new Point(0, 0);
            }
        }
        public Size SplashProgress_Size
        {
            get
            {
                if (Info.SplashProgress != null && Info.SplashProgress.Size != null)
                    return new Size(Info.SplashProgress.Size.Width, Info.SplashProgress.Size.Height);
                else
                    return new Size(0, 0);
            }
        }
        /// <summary>
        /// Shown only when the progress section exists and its Visible flag is set.
        /// </summary>
        public bool SplashProgress_Show
        {
            get
            {
                return Info.SplashProgress != null && Info.SplashProgress.Visible;
            }
        }
        public bool SplashIntro_Show
        {
            get
            {
                if (Info.SplashIntro == null || Info.SplashIntro.Frame == null)
                    return false;
                return Info.SplashIntro.Frame.Visible;
            }
        }
        public Point SplashIntro_Position
        {
            get
            {
                if (Info.SplashIntro != null && Info.SplashIntro.Frame != null && Info.SplashIntro.Frame.Position != null)
                    return new Point(Info.SplashIntro.Frame.Position.X, Info.SplashIntro.Frame.Position.Y);
                else
                    return new Point(0, 0);
            }
        }
        /// <summary>
        /// Reads the frame of the separate SplashProgressText section, with "Black" as the
        /// fallback.
        /// </summary>
        public string StandardProgress_Value_Text_Fore_Color
        {
            get
            {
                if (Info.SplashProgressText != null && Info.SplashProgressText.Frame != null)
                    return Info.SplashProgressText.Frame.ForeColor;
                else
                    return "Black";
            }
        }
        public string SplashIntro_ForeColor
        {
            get
            {
                if (Info.SplashIntro != null && Info.SplashIntro.Frame != null)
                    return Info.SplashIntro.Frame.ForeColor;
                else
                    return "Black";
            }
        }
        public string SplashIntro_BackColor
        {
            get
            {
                if (Info.SplashIntro != null && Info.SplashIntro.Frame != null)
                    return Info.SplashIntro.Frame.BackColor;
                else
                    return "White";
            }
        }
        public int SplashIntro_FontSize
        {
            get
            {
                if (Info.SplashIntro != null && Info.SplashIntro.Font != null)
                    return Info.SplashIntro.Font.Size;
                else
                    return 12;
            }
        }
        public string SplashIntro_FontFamily
        {
            get
            {
                if (Info.SplashIntro != null && Info.SplashIntro.Font != null)
                    return Info.SplashIntro.Font.Family;
                else
                    return "Arial";
            }
        }
        public Size SplashIntro_Size
        {
            get
            {
                if (Info.SplashIntro != null && Info.SplashIntro.Frame != null && Info.SplashIntro.Frame.Size != null)
                    return new Size(Info.SplashIntro.Frame.Size.Width, Info.SplashIntro.Frame.Size.Height);
                else
                    return new Size(0, 0);
            }
        }
        /// <summary>
        /// Pairs of display time in milliseconds and image path, built once from the configuration;
        /// the paths are not expanded. Missing slides give an empty list. The same list object is
        /// returned every time, so changes made by a caller persist.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> Slide_Installer
        {
            get
            {
                if (_slide_installer == null)
                {
                    _slide_installer = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>>();
                    if (Info.Slide_Installer != null)
                        foreach (Slide_type s in Info.Slide_Installer)
                            _slide_installer.Add(new System.Collections.Generic.KeyValuePair<int, string>(s.Time_ms, s.Path));
                }
                return _slide_installer;
            }
        }
        /// <summary>
        /// Same as Slide_Installer, built from the uninstaller's slides.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> Slide_Uninstaller
        {
            get
            {
                if (_slide_Uninstaller == null)
                {
                    _slide_Uninstaller = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>>();
                    if (Info.Slide_Uninstaller != null)
                        foreach (Slide_type s in Info.Slide_Uninstaller)
                            _slide_Uninstaller.Add(new System.Collections.Generic.KeyValuePair<int, string>(s.Time_ms, s.Path));
                }
                return _slide_Uninstaller;
            }
        }


        // constructor and parsers -----------------------------------------------------------------

        public InfoHelper()
        {
            // Discards both the exceptions array and the log lines; any read error still escapes
            // as an exception thrown by InitXml.
            Exception[] x = null;
            System.Collections.Generic.List<string> logs = new System.Collections.Generic.List<string>();
            InitXml(DefaultInfoFilePath, logs, out x);

        }
        /// <summary>
        /// Keeps the exceptions array but discards the log lines.
        /// </summary>
        public InfoHelper(out Exception[] exceptions)
        {
            exceptions = null;
            System.Collections.Generic.List<string> logs = new System.Collections.Generic.List<string>();
            InitXml(DefaultInfoFilePath, logs, out exceptions);

        }
        /// <summary>
        /// logs must be non-null, because InitXml adds to it before reading.
        /// </summary>
        public InfoHelper(System.Collections.Generic.List<string> logs, out Exception[] exceptions)
        {
            InitXml(DefaultInfoFilePath, logs, out exceptions);

        }

        /// <summary>
        /// Reads a file other than the default, but the result still replaces the shared static
        /// Info.
        /// </summary>
        public InfoHelper(string infoFilePath, System.Collections.Generic.List<string> logs, out Exception[] exceptions)
        {
            InitXml(infoFilePath, logs, out exceptions);

        }

        /// <summary>
        /// Resolves to the Resources subfolder of AppEnv.ApplicationDirectory, then Info.xml.
        /// </summary>
        public static string DefaultInfoFilePath
        {
            get { return System.IO.Path.Combine(ResourcesDirectory, "Info.xml"); }
        }
        /// <summary>
        /// Shared by all instances and static members, and replaced by each InitXml call. The
        /// static caches built from it (token table, profiles, strings, levels and colours) are not
        /// cleared then; only the level table has Reload_EnterpriseLevels.
        /// </summary>
        static SetupCtrl_type _setupCtrl = null;
        public static SetupCtrl_type Info
        {
            get { return _setupCtrl; }
        }
        string _infoFilePath;
        /// <summary>
        /// Deserializes the file into Info and pushes its global settings into AppEnv and
        /// MessageLogger. Read or parse failures are wrapped in an Exception that names the file
        /// and are thrown; exceptions is always an empty array.
        /// </summary>
        public void InitXml(string infoFilePath, System.Collections.Generic.List<string> logs, out Exception[] exceptions)
        {
            System.Collections.Generic.List<Exception> le = new System.Collections.Generic.List<Exception>();
            exceptions = new Exception[0];

            logs.Add(string.Format("Trying to read installation information from file \"{0}\"", infoFilePath));
            try
            {
                // Stored before reading, so it holds the path even if reading fails.
                // ParseComponents' log line and WriteXmlClone's clone names use it.
                _infoFilePath = infoFilePath;

                System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(SetupCtrl_type));
                System.IO.FileInfo fi = new System.IO.FileInfo(infoFilePath);
                System.IO.StreamReader sr = fi.OpenText();
                try
                {
                    System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                    // A document that contains a DTD makes the reader throw, and with no resolver
                    // set, no external resource is fetched while parsing.
                    readerSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    _setupCtrl = ser.Deserialize(System.Xml.XmlReader.Create(sr, readerSettings)) as SetupCtrl_type;

                    // overtacking some globally values
                    AppEnv.DebugMode = DebugMode;

                    // Info must be assigned before these lines, since every property they read
                    // goes through it. The logger switches are set before the first AddLog below,
                    // so that entry already follows the file's settings.
                    AppEnv.Logger.DoLog = LoggerOn;

                    MessageLogger.LoggerAppend = LoggerAppend;
                    AppEnv.Logger.Details = LogDetails;
                    AppEnv.Logger.AddLog(LogLevel.Debug, "*** Initializing data model ...  ***");
                    AppEnv.AutoMode = AutoMode;
                    // possible incompatibilities
                    AppEnv.DesktopShortCut_CommonFolder = CommonFolderShortCut_Desktop_Enabled;
                    AppEnv.StartMenu_CommonFolder = CommonFolderShortCut_StartMenu_Enabled;
                    AppEnv.CommonFolder_Enabled = CommonFolder_Enabled;
                }
                finally
                {
                    // The reader is closed in finally, whether deserialization succeeds or not.
                    sr.Close();
                }

            }
            catch (Exception e)
            {
                throw new Exception(string.Format("Error while reading info file \"{0}\""
                    , infoFilePath), e);
            }

            // Runs after the try block, so it is reached only when reading succeeded.
            MessageLogger.TracerActive = Info.ConsoleListener;
            logs.Add(string.Format("Trace mode is {0}", MessageLogger.TracerActive));
        }

        // service layer to infoHelper ------------------------------

        public Component_type[] ComponentsXSD
        {
            get { return Info.Components; }
            // Replacing the list changes what ParseComponents and WriteXml see; AllComponents
            // follows only after ParseComponents runs again.
            set { Info.Components = value; }
        }
        /// <summary>
        /// Set false when ParseComponents starts and true when it ends, including when it recorded
        /// an exception.
        /// </summary>
        bool _parseComponents_done = false;
        InstallerComponent[] _allComponents = null;
        /// <summary>
        /// Profile tables, each built once from Info on first read and keyed by profile Id.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, ActionProfile_type> _installerProfiles = null;
        static System.Collections.Generic.Dictionary<string, ActionProfile_type> _uninstallerProfiles = null;
        static System.Collections.Generic.Dictionary<string, ActionProfile_type> _isinstalledProfiles = null;
        /// <summary>
        /// Action of each installer profile, keyed by Id. A repeated Id makes Dictionary.Add throw.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, ActionProfile_type> InstallerProfiles
        {
            get
            {
                if (_installerProfiles == null)
                {
                    _installerProfiles = new System.Collections.Generic.Dictionary<string, ActionProfile_type>();
                    if (Info.Installer != null)
                        foreach (InstallerProfile_type pro in Info.Installer)
                            _installerProfiles.Add(pro.Id, pro.Action);
                }
                return _installerProfiles;
            }
        }
        /// <summary>
        /// Same as InstallerProfiles, built from the uninstaller profiles.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, ActionProfile_type> UninstallerProfiles
        {
            get
            {
                if (_uninstallerProfiles == null)
                {
                    _uninstallerProfiles = new System.Collections.Generic.Dictionary<string, ActionProfile_type>();
                    if (Info.Uninstaller != null)
                        foreach (UninstallerProfile_type pro in Info.Uninstaller)
                            _uninstallerProfiles.Add(pro.Id, pro.Action);
                }
                return _uninstallerProfiles;
            }
        }
        /// <summary>
        /// Same as InstallerProfiles, built from the IsInstalled profiles.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, ActionProfile_type> IsinstalledProfiles
        {
            get
            {
                if (_isinstalledProfiles == null)
                {
                    _isinstalledProfiles = new System.Collections.Generic.Dictionary<string, ActionProfile_type>();
                    if (Info.IsInstalled != null)
                        foreach (IsinstalledProfile_type pro in Info.IsInstalled)
                            _isinstalledProfiles.Add(pro.Id, pro.Action);
                }
                return _isinstalledProfiles;
            }
        }
        /// <summary>
        /// Builds _allComponents from Info.Components: filters by system bitness, checks each
        /// component's level, creates the matching InstallerComponent subclass and keeps one entry
        /// per FullId. The first failure stops the walk and is returned in exceptions together with
        /// the component name and type.
        /// </summary>
        public void ParseComponents(System.Collections.Generic.List<string> logs, out Exception[] exceptions)
        {
            _parseComponents_done = false;
            System.Collections.Generic.List<Exception> le = new System.Collections.Generic.List<Exception>();
            exceptions = null;

            System.Collections.Generic.Dictionary<string, InstallerComponent> allComponents = new System.Collections.Generic.Dictionary<string, InstallerComponent>();
            Component_type comp = null;

            try
            {
                foreach (Component_type com in Info.Components)
                {
                    // On a 32-bit system, components marked OnWin64System are skipped; on a 64-bit
                    // system, every component passes.
                    if (AppEnv.Is64BitOperatingSystem || !com.OnWin64System)
                    {
                        comp = com;
                        InstallerComponent ic = null;

                        // retry the level 10 times; because this information can not be found if this is only the uninstaller
                        {
                            // Up to 10 lookups about 10 ms apart. Each failed read of
                            // EnterpriseLevelDic, which is rebuilt while it is uncached, costs one
                            // retry, and the tenth failure throws. The value is not used; the
                            // lookup only checks that the level exists.
                            int retries = 10;
                            DateTime time = System.DateTime.Now;
                            while (retries > 0)
                            {
                                try
                                {
                                    Level_type levelObjectValidity = EnterpriseLevelDic[com.EnterpriseLevel];
                                    retries = 0;
                                }
                                catch (Exception e)
                                {
                                    System.Threading.Thread.Sleep(10);
                                    if ((--retries) <= 0)
                                    {
                                        // The throw leaves the loop and reaches the outer catch,
                                        // so parsing stops at this component and the components
                                        // already read are not stored.
                                        throw new Exception(string.Format("Level '{0}' not found in level list!", com.EnterpriseLevel), e);
                                    }
                                }
                            }
                        }

                        // Setup components become IC_DotNetFrameWork when their extra settings
                        // mark them as the .NET Framework, and IC_Setup otherwise; File components
                        // become IC_File.
                        switch (com.Type)
                        {
                            case ComponentType_type.Setup:
                                {
                                    if (com.AdditionalSetupSettings != null && com.AdditionalSetupSettings.IsDotNetFrameWork)
                                        ic = new IC_DotNetFrameWork(com);
                                    else
                                        ic = new IC_Setup(com);
                                }
                                break;
                            case ComponentType_type.File:
                                ic = new IC_File(com);
                                break;
                        }

                        // the same component for two architectures, only this one fits for the operating-system
                        if (allComponents.ContainsKey(ic.FullId))
                        {
                            // A FullId seen before is replaced only by an entry that matches the
                            // system. On 64-bit, A (OnWin64System false) then B (true) with the
                            // same FullId leaves B, and B then A also leaves B. On 32-bit, B was
                            // already skipped, so A stays.
                            if (AppEnv.Is64BitOperatingSystem)
                            {
                                if (ic.OnWin64System)
                                {
                                    // Remove followed by Add replaces the earlier entry stored
                                    // under this FullId.
                                    allComponents.Remove(ic.FullId);
                                    allComponents.Add(ic.FullId, ic);
                                }
                                // else not the right componenet for the 64-bit-system
                            }
                            else if (!ic.OnWin64System)
                            {
                                allComponents.Remove(ic.FullId);
                                allComponents.Add(ic.FullId, ic);
                            }
                        }
                        else if (ic != null)
                            allComponents.Add(ic.FullId, ic);
                    }
                }
                // Assigned only after the whole loop, so a failure keeps the previous array (null
                // before any successful run).
                _allComponents = allComponents.Values.ToArray<InstallerComponent>();
            }
            catch (Exception e)
            {
                // If Info.Components is null or the level lookup fails before any component is
                // reached, comp is still null here and a general message is recorded instead.
                le.Add(new Exception(comp == null ? "Reading components failed!" : string.Format("Reading component \"{0}\" of type \"{1}\" failed!", comp.Name, comp.Type), e));
            }

            // Callers learn of failures only through exceptions; the finish line is logged and the
            // done flag is set either way.
            exceptions = le.ToArray<Exception>();
            logs.Add(string.Format("Reading installation information from file \"{0}\" finished successfully", this._infoFilePath));
            _parseComponents_done = true;
        }
        /// <summary>
        /// Picks a string table in three steps: the exact IETF tag of AppEnv.Culture, then its
        /// parent's tag when the culture is specific, then the invariant table. A de-CH culture
        /// with only a de table gets de. The key is looked up in that table and then in the
        /// invariant one, and the text is expanded with the static tokens. A key found nowhere
        /// gives an empty string.
        /// </summary>
        public static string GetLocalizedString(string key)
        {
            string retVal;

            // use desired culture info
            if (LangDics.ContainsKey(AppEnv.Culture.IetfLanguageTag))
            {
                retVal = AppEnv.Culture.IetfLanguageTag;
            }
            // use culture of parent culture
            else if (!AppEnv.Culture.IsNeutralCulture && LangDics.ContainsKey(AppEnv.Culture.Parent.IetfLanguageTag))
            {
                retVal = AppEnv.Culture.Parent.IetfLanguageTag;
            }
            // use standard language for unknown system language
            else
            {
                retVal = CultureInfo.InvariantCulture.IetfLanguageTag;
            }

            // get the string in the desired langauge
            if (LangDics[retVal].ContainsKey(key))
            {
                return WC_ConvertFixPath(LangDics[retVal][key]);
            }


            // get the string in standard language
            else if (LangDics[CultureInfo.InvariantCulture.IetfLanguageTag].ContainsKey(key))
            {
                return WC_ConvertFixPath(LangDics[CultureInfo.InvariantCulture.IetfLanguageTag][key]);
            }

            return "";
        }


        static System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, string>> _langDics = null;
        public static System.Collections.Generic.IDictionary<string, System.Collections.Generic.IDictionary<string, string>> LangDics
        {
            get
            {
                if (_langDics == null)
                {
                    _langDics = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IDictionary<string, string>>();
                    _langDics.Add(CultureInfo.InvariantCulture.IetfLanguageTag, new System.Collections.Generic.Dictionary<string, string>());
                    // Default strings go into the invariant-culture table, where Dictionary.Add
                    // throws on a repeated identifier, unlike in the language tables below. A
                    // language code that appears twice also throws on Add.
                    foreach (String_type s in Info.Strings.Default.String)
                        _langDics[CultureInfo.InvariantCulture.IetfLanguageTag].Add(s.identifier, s.Value);
                    foreach (StringList_type st in Info.Strings.Language)
                    {
                        System.Collections.Generic.Dictionary<string, string> tmpDir = new System.Collections.Generic.Dictionary<string, string>();
                        _langDics.Add(st.Lang, tmpDir);
                        // Within one language, the first definition of an identifier wins; later
                        // ones are only logged as errors.
                        foreach (String_type s in st.String)
                            if (!tmpDir.ContainsKey(s.identifier))
                                tmpDir.Add(s.identifier, s.Value);
                            else
                                AppEnv.Logger.AddLog(LogLevel.Error, string.Format("There are multiple definitions for key \"{0}\" existing in language \"{1}\". Please check string list in info file", s.identifier, st.Lang));
                    }
                }
                return _langDics;
            }
        }

        /// <summary>
        /// Level Info is treated as a string identifier; when it is empty, LevelInfo_ plus the Id
        /// is used. An unknown identifier yields an empty string.
        /// </summary>
        private static string LevelInfo(Level_type level)
        {
            string key = level.Info;
            if (key == "") key = "LevelInfo_" + level.Id;
            return GetLocalizedString(key);
        }
        /// <summary>
        /// Looks up Name as a string identifier (or LevelName_ plus the Id when Name is empty),
        /// then falls back to Name itself, then to Id. With Name empty and Id Pro, the key is
        /// LevelName_Pro; if that is missing, Name is empty, so "Pro" is returned.
        /// </summary>
        private static string LevelName(Level_type level)
        {
            string key = level.Name;
            if (key == "") key = "LevelName_" + level.Id;
            string translate = GetLocalizedString(key);
            if (translate == "") translate = level.Name;
            if (translate == "") translate = level.Id;
            return translate;
        }
        static System.Collections.Generic.IDictionary<string, Level_type> _enterpriseLevelDic = null;




        /// <summary>
        /// invalidates the enterprise list
        /// </summary>
        public static void Reload_EnterpriseLevels()
        {
            // The next read of EnterpriseLevelDic rebuilds the table from the current Info.
            _enterpriseLevelDic = null;
        }

        /// <summary>
        /// Level table keyed by Id: built-in entries for the old-package level and the
        /// standard-components level (names and info from the resources), then every configured
        /// level with its localized name and info. Only a complete build is cached.
        /// </summary>
        public static System.Collections.Generic.IDictionary<string, Level_type> EnterpriseLevelDic
        {
            get
            {
                if (_enterpriseLevelDic != null)
                {
                    return _enterpriseLevelDic;
                }
                else
                {
                    // The ContainsKey test is always false for the first built-in entry; for the
                    // second, it skips adding when both built-in Ids are equal.
                    System.Collections.Generic.IDictionary<string, Level_type> dic = new System.Collections.Generic.Dictionary<string, Level_type>();

                    // default component of the package
                    if (Info.Levels != null && !dic.ContainsKey(Info.Levels.IdOfOldPackageLevel))
                    {
                        Level_type xmlLvl = new Level_type();
                        xmlLvl.Id = Info.Levels.IdOfOldPackageLevel;
                        // name out os resource file
                        xmlLvl.Name = Properties.Resources.PackageLevelName;
                        xmlLvl.Info = Properties.Resources.PackageLevelInfo;
                        xmlLvl.Color = Info.Levels.ColorOfOldPackageLevel;

                        dic.Add(xmlLvl.Id, xmlLvl);
                    }

                    // default component of tzhe xml file
                    if (Info.Levels != null && !dic.ContainsKey(Info.Levels.IdOfStandardComponentsLevel))
                    {
                        Level_type xmlLvl = new Level_type();
                        xmlLvl.Id = Info.Levels.IdOfStandardComponentsLevel;
                        // name out os resource file
                        xmlLvl.Name = Properties.Resources.ComponentsLevelName;
                        xmlLvl.Info = Properties.Resources.ComponentsLevelInfo;
                        xmlLvl.Color = Info.Levels.ColorOfStandardComponentsLevel;
                        dic.Add(xmlLvl.Id, xmlLvl);
                    }

                    try
                    {
                        // Without a Levels section, the empty table is returned uncached. If
                        // adding a level throws, for example because a configured Id equals a
                        // built-in one, the partly filled table is returned, also uncached, so
                        // each read rebuilds it.
                        if (Info.Levels != null)
                            foreach (Level_type l in Info.Levels.Level)
                            {
                                Level_type xmlLvl = new Level_type();
                                xmlLvl.Name = LevelName(l);
                                xmlLvl.Info = LevelInfo(l);
                                xmlLvl.Color = l.Color;
                                xmlLvl.Id = l.Id;
                                dic.Add(xmlLvl.Id, xmlLvl);
                            }
                        else
                            return dic;
                    }
                    catch (Exception)
                    {
                        return dic;
                    }
                    return _enterpriseLevelDic = dic;
                }
            }
        }

        /// <summary>
        /// The dictionary indexer throws when the Id is not in the table, and Info.Levels must
        /// exist for the Id to be read.
        /// </summary>
        public static Level_type ComponentsLevel { get { return EnterpriseLevelDic[Info.Levels.IdOfStandardComponentsLevel]; } }
        public static Level_type OldPackageLevel { get { return EnterpriseLevelDic[Info.Levels.IdOfOldPackageLevel]; } }


        //  interrupting

        public void SetWeight(InstallerComponent ic, int weight)
        {
            // Only ic gets the weight. This throws if ParseComponents has not yet produced
            // _allComponents.
            foreach (InstallerComponent i in this._allComponents)
                if (i == ic)
                    i.TimeWeight = weight;

        }

        /// <summary>
        /// Writes a copy beside the loaded file under the first free numbered name: for Info.xml
        /// with Info_0.xml and Info_1.xml present, it writes Info_2.xml. The search covers suffixes
        /// 0 to 999.
        /// </summary>
        public void WriteXmlClone()
        {
            string directory = System.IO.Path.GetDirectoryName(this._infoFilePath);
            string basename = System.IO.Path.GetFileNameWithoutExtension(this._infoFilePath);
            string extension = System.IO.Path.GetExtension(this._infoFilePath);
            System.IO.FileInfo clone = null;
            for (int i = 0; i < 1000; i++)
            {
                clone = new System.IO.FileInfo(System.IO.Path.Combine(directory, basename + "_" + i.ToString() + extension));
                if (!clone.Exists) break;
            }
            WriteXml(clone.FullName);
        }
        /// <summary>
        /// Serializes the current Info, including changes made through setters, to the given file;
        /// CreateText replaces an existing file. The writer is closed even if serialization fails.
        /// </summary>
        public void WriteXml(string fullFileName)
        {
            System.IO.FileInfo fiNewFile = new System.IO.FileInfo(fullFileName);
            System.IO.StreamWriter sw = (new System.IO.FileInfo(fullFileName)).CreateText();

            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(SetupCtrl_type));
            try
            {
                ser.Serialize(sw, _setupCtrl);
            }
            finally
            {
                sw.Close();
            }
        }

        private static System.Collections.Generic.List<System.Windows.Media.Color> _color_Levels = null;
        public InstallerComponent[] AllComponents
        {
            get { return this._allComponents; }
        }

        /// <summary>
        /// Colours of the configured levels in file order, parsed by the WPF ColorConverter (named
        /// colours or # hex forms); the built-in levels are not included. The list is cached after
        /// the first full parse, and a string that fails to parse throws and leaves the cache unset
        /// for the next try. Each read returns a new array.
        /// </summary>
        public static System.Windows.Media.Color[] Color_Levels
        {
            get
            {
                if (_color_Levels == null)
                {
                    System.Collections.Generic.List<System.Windows.Media.Color> colors = new System.Collections.Generic.List<System.Windows.Media.Color>();
                    foreach (Level_type xmlLvl in Info.Levels.Level)
                    {
                        colors.Add((System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(xmlLvl.Color));
                    }
                    _color_Levels = colors;
                }
                return _color_Levels.ToArray();
            }
        }

        /// <summary>
        /// Colour strings for the banner, button panel and working area are returned exactly as
        /// stored in the file, with no fallback; Info must be loaded.
        /// </summary>
        public static string Backcolor_TitleBanner
        {
            get
            {
                return Info.Backcolor_TitleBanner;
            }
        }
        public static string Backcolor_ButtonPanel
        {
            get
            {
                return Info.Backcolor_ButtonPanel;
            }
        }
        public static string Backcolor_WorkingArea
        {
            get
            {
                return Info.Backcolor_WorkingArea;
            }
        }

        /// <summary>
        /// Names of the processes listed under CloseBefore, in file order; Info.CloseBefore must be
        /// non-null.
        /// </summary>
        public string[] CloseProcessBefore
        {
            get
            {
                return Info.CloseBefore.Cast<Process_type>().Select(x => x.Name).ToArray();
            }
        }

        /// <summary>
        /// Callers can reset the flag; ParseComponents sets it at its start and end.
        /// </summary>
        public bool ParseComponents_done { get { return _parseComponents_done; } set { _parseComponents_done = value; } }

        /// <summary>
        /// Writes the current AppEnv flags and install directory back into AppEnv.XmlControlFile's
        /// configuration, the reverse of the copies made in InitXml. The installDir setter keeps
        /// the value only when the file already had an InstallDir, and the flag setters only when a
        /// CommonFolder section exists.
        /// </summary>
        public void OvertakeEnvironmentVariables()
        {
            // compatibities
            AppEnv.XmlControlFile.CommonFolder_Enabled = AppEnv.CommonFolder_Enabled;
            AppEnv.XmlControlFile.CommonFolderShortCut_StartMenu_Enabled = AppEnv.StartMenu_CommonFolder;
            AppEnv.XmlControlFile.CommonFolderShortCut_Desktop_Enabled = AppEnv.DesktopShortCut_CommonFolder;

            // installDir
            AppEnv.XmlControlFile.installDir = AppEnv.InstallDir;
        }
    }
}
