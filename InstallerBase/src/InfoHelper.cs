/*
 * Loads the installer's XML configuration into one static SetupCtrl_type object and exposes its
 * settings as typed properties, mostly with fixed defaults for sections that are absent. A
 * constructor calls InitXml, which deserializes the file into Info and pushes logger, debug,
 * auto-mode and shortcut flags into AppEnv. ParseComponents must run after that and before
 * AllComponents or SetWeight are used. Paths containing bracketed placeholders are expanded
 * through a static map of package values and Windows folders, plus a per-instance map that adds
 * install, logger and common-folder directories. The static caches (placeholders, localized
 * strings, levels, colors, profiles) are filled lazily from Info on first use; only the level
 * cache can be cleared.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Controls;
using Vendor.DriveServiceTool.InstallerBase;
using Microsoft.VisualBasic.ApplicationServices;
using Vendor.DriveServiceTool.BaseTools;
using InstallerBase.Properties;

namespace InstallerBase
{
    /// <summary>
    /// Reads and writes the shared static Info, so every instance sees the same configuration;
    /// per-instance state is limited to the placeholder map, cached folders and slide lists, and
    /// the parsed component array.
    /// </summary>
    public class InfoHelper
    {
        /// <summary>
        /// Instance placeholder map, null until the first expansion of a bracketed path while
        /// PackageName is non-null. It is then a copy of FixSpecialFolder plus the logger, main
        /// install, program files and common folder entries, with values captured at that moment.
        /// </summary>
        public Dictionary<string, string> SpecialFolder;
        /// <summary>
        /// Built once on first access of FixSpecialFolder and shared by all instances; it is never
        /// cleared, so it keeps the package values Info had at that time.
        /// </summary>
        private static Dictionary<string, string> _fixSpecialFolder = null;
        /// <summary>
        /// Set once the logger directory entry has been refreshed, so the refresh branch in
        /// _WC_ConvertPath runs at most once per instance.
        /// </summary>
        private bool _loggerDirValid = false;

        /// <summary>
        /// The instance placeholders are checked first, once SpecialFolder is built.
        /// </summary>
        public bool WC_ContainsWildCard(string path)
        {
            // The instance map already holds every fixed key, so once it exists the second loop
            // only runs when nothing matched. path must not be null, because Contains is called on
            // it and the fixed map always has keys.
            if (SpecialFolder != null)
                foreach (string f in SpecialFolder.Keys)
                    if (path.Contains(f))
                        return true;

            // Reading FixSpecialFolder builds the static map on first use, which reads Info;
            // before a file is loaded, the package entries get their default values.
            foreach (string f in FixSpecialFolder.Keys)
                if (path.Contains(f))
                    return true;

            // A bare "[" with no known key returns false here, even though the convert methods
            // still scan such paths.
            return false;
        }

        /// <summary>
        /// Expands instance placeholders first and then fixed ones, so a path still works when the
        /// instance step leaves it unchanged (for example while PackageName is null). Any exception
        /// is logged and the input is returned as is. Example: "[MainInstallDir]\bin" becomes
        /// installDir + "\bin".
        /// </summary>
        public string WC_ConvertPath(string WildCardPath)
        {
            try
            {
                // Nesting order matters: the inner call may build SpecialFolder as a side effect,
                // and the outer pass then resolves any fixed placeholder the inner step did not
                // touch.
                return WC_ConvertFixPath(_WC_ConvertPath(WildCardPath));
            }
            catch (Exception ex)
            {
                // An error is logged rather than rethrown, so callers receive the unexpanded text
                // and must handle a path that still contains brackets.
                AppEnv.Logger.AddLog(ex);
                return WildCardPath;
            }
        }

        /// <summary>
        /// Static variant that only knows the fixed placeholders, so it can be used by other static
        /// members (SpecialInstallDir, GetLocalizedString) without an instance. Replacement is a
        /// plain, case-sensitive String.Replace of every occurrence.
        /// </summary>
        public static string WC_ConvertFixPath(string WildCardPath)
        {
            try
            {
                // null and empty inputs are returned unchanged before the fixed map is touched.
                if (WildCardPath == null)
                    return null;
                if (WildCardPath == "")
                    return "";

                // The "[" test is only a quick filter; if it passes, every key is tried. Example:
                // "[ProgramData]\Data" becomes the CommonApplicationData folder + "\Data".
                if (WildCardPath.Contains("["))
                    foreach (string f in FixSpecialFolder.Keys)
                        WildCardPath = WildCardPath.Replace(f, FixSpecialFolder[f]);

                return WildCardPath;
            }
            catch (Exception ex)
            {
                AppEnv.Logger.AddLog(ex);
                // On failure the partly replaced text is returned, because WildCardPath is
                // reassigned inside the loop.
                return WildCardPath;
            }
        }

        /// <summary>
        /// Builds SpecialFolder on first use and applies all of its entries. It only does work when
        /// the text contains "[", and it touches Info through PackageName, so Info must be loaded.
        /// </summary>
        private string _WC_ConvertPath(string WildCardPath)
        {
            if (WildCardPath == null)
                return null;
            if (WildCardPath == "")
                return "";

            // Without a bracket, nothing below runs: the map is not built and the logger folder is
            // not recomputed.
            if (WildCardPath.Contains("["))
            {
                // With no package name, the text is returned unchanged and SpecialFolder stays
                // null, so a later call can still build it once the name is set.
                if (PackageName == null)
                    return WildCardPath;

                // Until the logger is initialized, AppEnv.LogFolder is recomputed on every
                // expansion as Personal\<name via ConvertToFileName>\V<version text>. Example: a
                // converted name of Tool and a version text of 1.2 give ...\Tool\V1.2.
                if (!AppEnv.IsLoggerInitialized)
                    AppEnv.LogFolder = Path.Combine(
                        Environment.GetFolderPath(
                            Environment.SpecialFolder.Personal), Path.Combine(
                                SystemHelper.ConvertToFileName(PackageName),
                                "V" + PackageVersion));

                // Records that the map was created in this call, so the common folder entry is
                // added exactly once and after SpecialFolder is already assigned.
                bool mustInitialize = false;
                if (SpecialFolder == null)
                //PackageVersion was temporarily saved with a value, this value is use to set also logger directory
                {
                    mustInitialize = true;
                    // Copies the fixed map, so the instance pass alone also resolves every fixed
                    // placeholder.
                    SpecialFolder = new Dictionary<string, string>(FixSpecialFolder);
                    SpecialFolder.Add("[Logger_Directory]", AppEnv.LogFolder);
                    // installDir and ProgramFilesFinal are read once here; later changes to
                    // AppEnv.InstallDir or SetupType do not update these entries.
                    SpecialFolder.Add("[MainInstallDir]", installDir);
                    SpecialFolder.Add("[ProgramFilesFinal]", ProgramFilesFinal);
                }
                else if (!_loggerDirValid && PackageName != "Package" && PackageVersion != new AnyVersion("0.0"))
                //package information was uninitialized at first documv construction
                //PackageName is initialized with a value(! "Package")
                //no  way to check if PackageVersion was read from file or temporarily saved
                {
                    SpecialFolder["[Logger_Directory]"] = AppEnv.LogFolder;
                    _loggerDirValid = true;
                }

                // CommonFolder is evaluated only after SpecialFolder is assigned, because its
                // getter can call WC_ConvertPath again. That nested call then finds a non-null map
                // and does not rebuild it or add this key a second time.
                if (mustInitialize) SpecialFolder.Add("[CommonFolder]", CommonFolder);
                // The keys are applied one after another to the growing string, so a value
                // inserted by one key is also scanned by any keys applied after it.
                foreach (string f in SpecialFolder.Keys)
                    WildCardPath = WildCardPath.Replace(f, SpecialFolder[f]);
            }
            return WildCardPath;
        }

        /// <summary>
        /// Maps each fixed placeholder to its value: package identity via the Any* getters and
        /// Windows special folders via Environment.GetFolderPath. GetFolderPath yields an empty
        /// string for a folder that does not exist on the machine, so such placeholders expand to
        /// nothing. The map is built once and never refreshed.
        /// </summary>
        private static IDictionary<string, string> FixSpecialFolder
        {
            get
            {
                if (_fixSpecialFolder == null)
                {
                    _fixSpecialFolder = new Dictionary<string, string>();
                    // The Any* getters fall back to defaults when Info is null, so a first access
                    // before InitXml freezes those defaults into the map.
                    _fixSpecialFolder.Add("[PackageName]", AnyPackageName);
                    _fixSpecialFolder.Add("[PackageVersion]", AnyPackageVersion.ToString());
                    _fixSpecialFolder.Add("[PackageVendor]", AnyPackageVendor);
                    _fixSpecialFolder.Add("[PackageVendorKey]", AnyPackageVendorKey);
                    _fixSpecialFolder.Add("[PackageProductGroup]", AnyPackageProductGroup);

                    // Names mirror Environment.SpecialFolder members one for one, except
                    // [MyDocuments], which maps to Personal.
                    _fixSpecialFolder.Add("[AdminTools]", Environment.GetFolderPath(Environment.SpecialFolder.AdminTools));
                    _fixSpecialFolder.Add("[ApplicationData]", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                    _fixSpecialFolder.Add("[CDBurning]", Environment.GetFolderPath(Environment.SpecialFolder.CDBurning));
                    _fixSpecialFolder.Add("[CommonAdminTools]", Environment.GetFolderPath(Environment.SpecialFolder.CommonAdminTools));
                    _fixSpecialFolder.Add("[CommonApplicationData]", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
                    _fixSpecialFolder.Add("[CommonDesktopDirectory]", Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory));
                    _fixSpecialFolder.Add("[CommonDocuments]", Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments));
                    _fixSpecialFolder.Add("[CommonMusic]", Environment.GetFolderPath(Environment.SpecialFolder.CommonMusic));
                    _fixSpecialFolder.Add("[CommonOemLinks]", Environment.GetFolderPath(Environment.SpecialFolder.CommonOemLinks));
                    _fixSpecialFolder.Add("[CommonPictures]", Environment.GetFolderPath(Environment.SpecialFolder.CommonPictures));
                    _fixSpecialFolder.Add("[CommonProgramFiles]", Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles));
                    _fixSpecialFolder.Add("[CommonProgramFilesX86]", Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86));
                    _fixSpecialFolder.Add("[CommonPrograms]", Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms));
                    _fixSpecialFolder.Add("[CommonStartMenu]", Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu));
                    _fixSpecialFolder.Add("[CommonStartup]", Environment.GetFolderPath(Environment.SpecialFolder.CommonStartup));
                    _fixSpecialFolder.Add("[CommonTemplates]", Environment.GetFolderPath(Environment.SpecialFolder.CommonTemplates));
                    _fixSpecialFolder.Add("[CommonVideos]", Environment.GetFolderPath(Environment.SpecialFolder.CommonVideos));
                    _fixSpecialFolder.Add("[Cookies]", Environment.GetFolderPath(Environment.SpecialFolder.Cookies));
                    _fixSpecialFolder.Add("[Desktop]", Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                    _fixSpecialFolder.Add("[DesktopDirectory]", Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
                    _fixSpecialFolder.Add("[Favorites]", Environment.GetFolderPath(Environment.SpecialFolder.Favorites));
                    _fixSpecialFolder.Add("[Fonts]", Environment.GetFolderPath(Environment.SpecialFolder.Fonts));
                    _fixSpecialFolder.Add("[History]", Environment.GetFolderPath(Environment.SpecialFolder.History));
                    _fixSpecialFolder.Add("[InternetCache]", Environment.GetFolderPath(Environment.SpecialFolder.InternetCache));
                    _fixSpecialFolder.Add("[LocalApplicationData]", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
                    _fixSpecialFolder.Add("[LocalizedResources]", Environment.GetFolderPath(Environment.SpecialFolder.LocalizedResources));
                    _fixSpecialFolder.Add("[MyComputer]", Environment.GetFolderPath(Environment.SpecialFolder.MyComputer));
                    _fixSpecialFolder.Add("[MyDocuments]", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                    _fixSpecialFolder.Add("[MyMusic]", Environment.GetFolderPath(Environment.SpecialFolder.MyMusic));
                    _fixSpecialFolder.Add("[MyPictures]", Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
                    _fixSpecialFolder.Add("[MyVideos]", Environment.GetFolderPath(Environment.SpecialFolder.MyVideos));
                    _fixSpecialFolder.Add("[NetworkShortcuts]", Environment.GetFolderPath(Environment.SpecialFolder.NetworkShortcuts));
                    _fixSpecialFolder.Add("[Personal]", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                    _fixSpecialFolder.Add("[PrinterShortcuts]", Environment.GetFolderPath(Environment.SpecialFolder.PrinterShortcuts));
                    _fixSpecialFolder.Add("[ProgramFiles]", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
                    _fixSpecialFolder.Add("[ProgramFilesX86]", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86));
                    _fixSpecialFolder.Add("[Programs]", Environment.GetFolderPath(Environment.SpecialFolder.Programs));
                    _fixSpecialFolder.Add("[Recent]", Environment.GetFolderPath(Environment.SpecialFolder.Recent));
                    _fixSpecialFolder.Add("[Resources]", Environment.GetFolderPath(Environment.SpecialFolder.Resources));
                    _fixSpecialFolder.Add("[SendTo]", Environment.GetFolderPath(Environment.SpecialFolder.SendTo));
                    _fixSpecialFolder.Add("[StartMenu]", Environment.GetFolderPath(Environment.SpecialFolder.StartMenu));
                    _fixSpecialFolder.Add("[Startup]", Environment.GetFolderPath(Environment.SpecialFolder.Startup));
                    _fixSpecialFolder.Add("[System]", Environment.GetFolderPath(Environment.SpecialFolder.System));
                    _fixSpecialFolder.Add("[SystemX86]", Environment.GetFolderPath(Environment.SpecialFolder.SystemX86));
                    _fixSpecialFolder.Add("[Templates]", Environment.GetFolderPath(Environment.SpecialFolder.Templates));
                    _fixSpecialFolder.Add("[UserProfile]", Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
                    _fixSpecialFolder.Add("[Windows]", Environment.GetFolderPath(Environment.SpecialFolder.Windows));

                    // Alternative spellings that resolve to the same folders as entries above, so
                    // both forms work in configuration paths.
                    _fixSpecialFolder.Add("[User_Documents]", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                    _fixSpecialFolder.Add("[User_Pictures]", Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
                    _fixSpecialFolder.Add("[User_Music]", Environment.GetFolderPath(Environment.SpecialFolder.MyMusic));
                    _fixSpecialFolder.Add("[User_Desktop]", Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                    _fixSpecialFolder.Add("[User_AppData]", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                    _fixSpecialFolder.Add("[Program_Files]", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
                    _fixSpecialFolder.Add("[Program_Files_x86]", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86));
                    _fixSpecialFolder.Add("[AutoStart]", Environment.GetFolderPath(Environment.SpecialFolder.Startup));
                    _fixSpecialFolder.Add("[System_x86]", Environment.GetFolderPath(Environment.SpecialFolder.SystemX86));
                    _fixSpecialFolder.Add("[Desktop_Directory]", Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
                    _fixSpecialFolder.Add("[ProgramData]", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));

                    // Resolves to the application directory, the same base that ResourcesDirectory
                    // and DefaultInfoFilePath use.
                    _fixSpecialFolder.Add("[Working_Directory]", AppEnv.ApplicationDirectory);
                }

                return _fixSpecialFolder;
            }
        }

        public static string ResourcesDirectory
        {
            get
            {
                // Resources folder next to the application; DefaultInfoFilePath looks for Info.xml
                // inside it.
                return Path.Combine(AppEnv.ApplicationDirectory, "Resources");
            }
        }

        #region Product_Setup_Zone
        /// <summary>
        /// The pass-through properties below read or write Info directly, without null checks, so
        /// they need InitXml to have loaded the file first.
        /// </summary>
        public string ProductCode
        {
            get { return Info.Package.ProductCode; }
            set { Info.Package.ProductCode = value; }
        }

        public bool IsKemroSystemSetup
        {
            get { return Info.Package.IsKemroSystemSetup; }
        }

        public bool IsKemro32Bit
        {
            get { return Info.Package.IsKemro32Bit; }
        }

        public bool LoggerOn
        {
            get
            {
                return Info.LoggerOn;
            }
        }

        public bool LoggerAppend
        {
            get
            {
                return Info.LoggerAppend;
            }
        }

        public bool LogDetails
        {
            get
            {
                return Info.LogDetails;
            }
        }

        /// <summary>
        /// Expanded once and cached per instance; later changes to Info.LoggerFolder or to the
        /// placeholder values are not picked up.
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
        /// Same caching as LogFolder: the first expansion is kept for the lifetime of the instance.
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
        private string _logFolder = null;

        private string _licenseFolder = null;

        public bool DebugMode
        {
            get
            {
                return Info.DebugMode;
            }
        }

        public bool AutoMode
        {
            get
            {
                return Info.AutoMode;
            }
        }

        public string HelpCommand
        {
            // Expanded on every read, unlike LogFolder, so it reflects the current placeholder
            // map.
            get { return WC_ConvertPath(Info.HelpFile); }
        }

        public Size Window_StartSize
        {
            get
            {
                // Converts the configured width and height to the double-based WPF Size.
                return new Size((double)Info.Window_StartSize.Width, (double)Info.Window_StartSize.Height);
            }
        }

        public bool AddUninstallerShortcut
        {
            get
            {
                return Info.AddUninstallerShortcut;
            }
        }

        public bool HideComponentInstallationStatus
        {
            get
            {
                return Info.HideComponentInstallationStatus;
            }
        }

        /// <summary>
        /// Static, so only fixed placeholders can be expanded here; it returns null when no file is
        /// loaded or the file has no InstallDir, which makes installDir fall back to the default
        /// directory.
        /// </summary>
        public static string SpecialInstallDir
        {
            get
            {
                // Compatibility with old setup without this info in info.xml
                if (Info != null && Info.InstallDir != null)
                    return WC_ConvertFixPath(Info.InstallDir);
                else
                    return null;
            }
        }

        public static SetupType_type SetupType
        {
            get
            {
                // With no configuration loaded, the setup is treated as asSystem.
                if (Info != null)
                    return Info.Package.SetupType;
                else
                    return InstallerBase.SetupType_type.asSystem;
            }
        }

        /// <summary>
        /// Chooses the program files root from the OS bitness and SetupType. On 64-bit Windows,
        /// Default gives ProgramFilesX86 and every other type gives ProgramFiles. On 32-bit
        /// Windows, x64 throws and every other type gives ProgramFiles. Example: a Default setup on
        /// 64-bit Windows resolves to the x86 folder.
        /// </summary>
        public static string ProgramFilesFinal
        {
            get
            {
                // setup determines installation directory
                if (WindowsInfo.Is64BitOperatingSystem)
                { // setup is running on a OS with 32- and 64-bit support
                    if (SetupType == SetupType_type.Default)
                    {
                        // setup is a 32-bit-component, designed for running on 32-bit-systems and emulation-mode
                        return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
                    }
                    else
                    {
                        // setup is a 64-bit-component and designed for running on 64-bit-systems
                        return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                    }
                }
                else
                {
                    // Setup is running on a 32-bit-system-only, which is the end...
                    if (SetupType == SetupType_type.x64)
                    {
                        // Thrown from a getter; when this is reached through SpecialFolder
                        // creation, WC_ConvertPath catches it, logs it and returns the input path
                        // unchanged.
                        throw new Exception("This setup is designed for x64-systems only and cannot run on a x86-system!");
                    }
                    else
                    {
                        // Setup is a 32-bit-component and designed for running on 32-bit-systems
                        return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                    }
                }
            }
        }

        public int SecondsPerWeightPoint
        {
            get
            {
                return Info.SecondsPerWeightPoint;
            }
            set
            {
                // Writes into the shared Info, so the value is also written by a later WriteXml.
                Info.SecondsPerWeightPoint = value;
            }
        }
        #endregion

        /// <summary>
        /// Resolution order is AppEnv.InstallDir, then the file's InstallDir with fixed
        /// placeholders expanded, then DefaultPackageInstallDir.
        /// </summary>
        public string installDir
        {
            get
            {
                if (AppEnv.InstallDir != null)
                    return AppEnv.InstallDir;
                else if (SpecialInstallDir != null)
                    return SpecialInstallDir;
                else
                    return DefaultPackageInstallDir;
            }
            set
            {
                // The value is stored only if the loaded file already had an InstallDir; otherwise
                // it is dropped. Even when stored, the getter still prefers AppEnv.InstallDir.
                if (Info != null && Info.InstallDir != null)
                    Info.InstallDir = value;
            }
        }

        /// <summary>
        /// Builds ProgramFilesX86\VendorKey\Name\Version, passing each part through
        /// SystemHelper.ConvertToFileName. It uses the Any* getters, so it also works before a file
        /// is loaded, with their defaults.
        /// </summary>
        public static string DefaultPackageInstallDir
        {
            get
            {
                return Path.Combine(
                            Environment.GetFolderPath(
                                Environment.SpecialFolder.ProgramFilesX86), Path.Combine(
                                    SystemHelper.ConvertToFileName(AnyPackageVendorKey), Path.Combine(
                                SystemHelper.ConvertToFileName(AnyPackageName), SystemHelper.ConvertToFileName(AnyPackageVersion.ToString()))));
            }
        }

        public Dictionary<string, bool> AfterUninstallationDeleteFolder
        {
            get
            {
                // A new dictionary is built on every read, keyed by the expanded path; two entries
                // that expand to the same path make Add throw.
                Dictionary<string, bool> result = new Dictionary<string, bool>();
                foreach (DeleteFolder_type d in Info.FolderToDelete)
                    if (d.AfterUninstallation)
                        result.Add(WC_ConvertPath(d.Path), d.NoFurtherProductGroupMemberExisiting);
                return result;
            }
        }

        #region Upgrade & Downgrade Zone
        public ActionOnOlderVersion_type PackageActionOnOlderVersion
        {
            get
            {
                return Info.ActionOnOlderVersion;
            }
        }

        public ActionOnNewerVersion_type PackageActionOnNewerVersion
        {
            get
            {
                return Info.ActionOnNewerVersion;
            }
        }
        #endregion

        /// <summary>
        /// The static Any* getters return fixed defaults while Info is null, so placeholder
        /// expansion and DefaultPackageInstallDir work before the file is read.
        /// </summary>
        public static string AnyPackageVendor
        {
            get
            {
                if (Info == null)
                    return "Vendor";
                else
                    return Info.Vendor.Name;
            }
        }

        public static string AnyPackageVendorKey
        {
            get
            {
                // An absent or empty key name falls back to the vendor name, which itself defaults
                // when Info is null.
                if ((Info == null) || (Info.Vendor.KeyName == null) || (Info.Vendor.KeyName == ""))
                    return AnyPackageVendor;
                else
                    return Info.Vendor.KeyName;
            }
        }

        public static string AnyPackageProductGroup
        {
            get
            {
                if ((Info == null) || (Info.Package.ProductGroup == null))
                    return "";
                else
                    return Info.Package.ProductGroup;
            }
        }

        /// <summary>
        /// Unlike the Any* getters, the instance getters below have no fallback and return whatever
        /// the file holds, null included.
        /// </summary>
        public string PackageVendor
        {
            get
            {
                return Info.Vendor.Name;
            }
        }

        public string PackageVendorKey
        {
            get
            {
                return Info.Vendor.KeyName;
            }
        }

        public string PackageProductGroup
        {
            get
            {
                return Info.Package.ProductGroup;
            }
        }

        public string VendorHomePage
        {
            get
            {
                return Info.Vendor.HomePage;
            }
        }

        public string VendorSupportEmail
        {
            get
            {
                return Info.Vendor.SupportEmail;
            }
        }

        public string VendorColor
        {
            get
            {
                return Info.Vendor.Color;
            }
        }

        public string PackageName
        {
            get
            {
                return Info.Package.Name;
            }
            set
            {
                Info.Package.Name = value;
            }
        }

        public bool CommonFolder_Enabled
        {
            get
            {
                // Reports false and ignores writes when the package has no CommonFolder element.
                if ((Info.Package.CommonFolder != null))
                    return Info.Package.CommonFolder.Enabled;
                else
                    return false;
            }
            set
            {
                if ((Info.Package.CommonFolder != null))
                    Info.Package.CommonFolder.Enabled = value;
            }
        }

        public string CommonFolder
        {
            get
            {
                // Gated on the AppEnv copy of the flag (set in InitXml and possibly changed
                // later), not on Info. An empty configured path defaults to installDir\Shortcuts.
                if (!AppEnv.CommonFolder_Enabled) return "";
                if (Info.Package.CommonFolder.Path == "")
                    return Path.Combine(installDir, "Shortcuts");
                else
                    return WC_ConvertPath(Info.Package.CommonFolder.Path);
            }
        }

        public bool CommonFolderShortCut_Desktop_Enabled
        {
            get
            {
                // True only when the CommonFolder element exists, the common folder is enabled and
                // the desktop shortcut flag is set; the setter changes only the last flag.
                if ((Info.Package.CommonFolder != null) && (Info.Package.CommonFolder.Enabled) && (Info.Package.CommonFolder.ShortCut_Desktop_Enabled))
                    return true;
                else
                    return false;
            }
            set
            {
                if ((Info.Package.CommonFolder != null))
                    Info.Package.CommonFolder.ShortCut_Desktop_Enabled = value;
            }
        }

        public string CommonFolderShortCut_Desktop
        {
            get
            {
                if (!CommonFolderShortCut_Desktop_Enabled) return "";
                // An empty configured path yields CommonDesktopDirectory\<Name> <Version>.lnk from
                // the raw version value. Example: Name Tool and Version 1.2 give "Tool 1.2.lnk".
                if (Info.Package.CommonFolder.ShortCut_Desktop == "")
                    return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory),
                        Info.Package.Name + " " + Info.Package.Version + ".lnk");
                else
                    return WC_ConvertPath(Info.Package.CommonFolder.ShortCut_Desktop);
            }
        }

        public bool CommonFolderShortCut_StartMenu_Enabled
        {
            get
            {
                // Same three-way condition as the desktop shortcut, but using the start menu flag.
                if ((Info.Package.CommonFolder != null) && (Info.Package.CommonFolder.Enabled) && (Info.Package.CommonFolder.ShortCut_StartMenu_Enabled))
                    return true;
                else
                    return false;
            }
            set
            {
                if ((Info.Package.CommonFolder != null))
                    Info.Package.CommonFolder.ShortCut_StartMenu_Enabled = value;
            }
        }

        public string CommonFolderShortCut_StartMenu
        {
            get
            {
                if (!CommonFolderShortCut_StartMenu_Enabled) return "";
                // The default location is CommonStartMenu\Programs\<Name> <Version>.lnk; a
                // configured path is expanded with all placeholders.
                if (Info.Package.CommonFolder.ShortCut_StartMenu == "")
                    return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu), "Programs", Info.Package.Name + " " + Info.Package.Version + ".lnk");
                else
                    return WC_ConvertPath(Info.Package.CommonFolder.ShortCut_StartMenu);
            }
        }

        public string CommonFolderIconFile
        {
            get
            {
                // Both a missing element and an empty icon path give "", so callers need to test
                // only for an empty string.
                if (Info.Package.CommonFolder == null)
                    return "";
                if (Info.Package.CommonFolder.Icon == "")
                    return "";
                else
                    return WC_ConvertPath(Info.Package.CommonFolder.Icon);
            }
        }

        public string CommonFolderInformation
        {
            get
            {
                // The configured value is a text key and is resolved through GetLocalizedString,
                // which returns "" for an unknown key.
                if (Info.Package.CommonFolder == null)
                    return "";
                if (Info.Package.CommonFolder.Information == "")
                    return "";
                else
                    return GetLocalizedString(Info.Package.CommonFolder.Information);
            }
        }

        public static string AnyPackageName
        {
            get
            {
                if (Info == null)
                    return "PackageName";
                else
                    return Info.Package.Name;
            }
        }

        public AnyVersion PackageVersion
        {
            get
            {
                // Wraps the raw version in a new AnyVersion on every read; _WC_ConvertPath
                // compares it against AnyVersion("0.0") to decide when the real version is known.
                return new AnyVersion(Info.Package.Version);
            }
        }

        public static AnyVersion AnyPackageVersion
        {
            get
            {
                // Defaults to version "0" when no file is loaded; this value then appears in
                // [PackageVersion] if the fixed map is built first.
                if (Info == null)
                    return new AnyVersion("0");
                else
                    return new AnyVersion(Info.Package.Version);
            }
        }

        private static AnyVersion _packageVersion = new AnyVersion("0");

        public static int BetaVersionLevel
        {
            get
            {
                // Returns 1 while no file is loaded; otherwise the level comes straight from the
                // package element.
                if (Info == null)
                    return 1;
                return Info.Package.BetaLevel;
            }
        }

        public string Splash
        {
            get
            {
                // Expanded on each read with both the instance and fixed placeholders.
                return WC_ConvertPath(Info.SplashImageFile);
            }
        }

        #region Splash Screen Zone

        public bool SplashText_Show
        {
            get
            {
                // The splash, welcome and link style getters share one pattern: the configured
                // value when its section exists, otherwise a fixed default (Black or White colors,
                // font size 12, Arial, position 0,0, size 0,0).
                if (Info.SplashText == null || Info.SplashText.Frame == null)
                    return false;
                else
                    return Info.SplashText.Frame.Visible;
            }
        }

        public Point VendorHomepageLink_Position
        {
            get
            {
                // The position is used only when Format and Frame.Position are present; the values
                // are cast to double for WPF Point.
                if ((Info.VendorHomepageLink != null) && (Info.VendorHomepageLink.Format != null) && (Info.VendorHomepageLink.Format.Frame.Position != null))
                    return new Point((double)Info.VendorHomepageLink.Format.Frame.Position.X,
                        (double)Info.VendorHomepageLink.Format.Frame.Position.Y);
                else
                    return new Point(0, 0);
            }
        }

        public string VendorHomepageLink_ForeColor
        {
            get
            {
                // The link's default foreground is Darkgray, where the other text blocks default
                // to Black.
                if ((Info.VendorHomepageLink != null) && (Info.VendorHomepageLink.Format != null))
                    return Info.VendorHomepageLink.Format.Frame.ForeColor;
                else
                    return "Darkgray";
            }
        }

        public string VendorHomepageLink_BackColor
        {
            get
            {
                if ((Info.VendorHomepageLink != null) && (Info.VendorHomepageLink.Format != null))
                    return Info.VendorHomepageLink.Format.Frame.BackColor;
                else
                    return "White";
            }
        }

        public int VendorHomepageLink_FontSize
        {
            get
            {
                if ((Info.VendorHomepageLink != null) && (Info.VendorHomepageLink.Format != null))
                    return Info.VendorHomepageLink.Format.Font.Size;
                else
                    return 12;
            }
        }

        public string VendorHomepageLink_FontFamily
        {
            get
            {
                if ((Info.VendorHomepageLink != null) && (Info.VendorHomepageLink.Format != null))
                    return Info.VendorHomepageLink.Format.Font.Family;
                else
                    return "Arial";
            }
        }

        public Size VendorHomepageLink_Size
        {
            get
            {
                if ((Info.VendorHomepageLink != null) && (Info.VendorHomepageLink.Format != null) && (Info.VendorHomepageLink.Format.Frame.Size != null))
                    return new Size((double)Info.VendorHomepageLink.Format.Frame.Size.Width,
                        (double)Info.VendorHomepageLink.Format.Frame.Size.Height);
                else
                    return new Size(0, 0);
            }
        }

        public string VendorHomepageLink_Text
        {
            get
            {
                // Returned raw: the link text is neither localized nor placeholder-expanded,
                // unlike the welcome texts.
                if ((Info.VendorHomepageLink != null) && (Info.VendorHomepageLink.Format != null) && (Info.VendorHomepageLink.Text != null))
                    return Info.VendorHomepageLink.Text;
                else
                    return "";
            }
        }

        public Point WelcomeTitle_Position
        {
            get
            {
                if ((Info.WelcomeTitle != null) && (Info.WelcomeTitle.Standard.Format != null) && (Info.WelcomeTitle.Standard.Format.Frame.Position != null))
                    return new Point((double)Info.WelcomeTitle.Standard.Format.Frame.Position.X,
                        (double)Info.WelcomeTitle.Standard.Format.Frame.Position.Y);
                else
                    return new Point(0, 0);
            }
        }

        public string WelcomeTitle_ForeColor
        {
            get
            {
                if ((Info.WelcomeTitle != null) && (Info.WelcomeTitle.Standard.Format != null))
                    return Info.WelcomeTitle.Standard.Format.Frame.ForeColor;
                else
                    return "Black";
            }
        }

        public string WelcomeTitle_BackColor
        {
            get
            {
                if ((Info.WelcomeTitle != null) && (Info.WelcomeTitle.Standard.Format != null))
                    return Info.WelcomeTitle.Standard.Format.Frame.BackColor;
                else
                    return "White";
            }
        }

        public int WelcomeTitle_FontSize
        {
            get
            {
                if ((Info.WelcomeTitle != null) && (Info.WelcomeTitle.Standard.Format != null))
                    return Info.WelcomeTitle.Standard.Format.Font.Size;
                else
                    return 12;
            }
        }

        public string WelcomeTitle_FontFamily
        {
            get
            {
                if ((Info.WelcomeTitle != null) && (Info.WelcomeTitle.Standard.Format != null))
                    return Info.WelcomeTitle.Standard.Format.Font.Family;
                else
                    return "Arial";
            }
        }

        public Size WelcomeTitle_Size
        {
            get
            {
                if ((Info.WelcomeTitle != null) && (Info.WelcomeTitle.Standard.Format != null) && (Info.WelcomeTitle.Standard.Format.Frame.Size != null))
                    return new Size((double)Info.WelcomeTitle.Standard.Format.Frame.Size.Width,
                        (double)Info.WelcomeTitle.Standard.Format.Frame.Size.Height);
                else
                    return new Size(0, 0);
            }
        }

        public string WelcomeTitle_Text
        {
            get
            {
                // In uninstall mode the AlternativeText key is used, otherwise Standard.Text.
                // Either key is localized and then expanded, so fixed placeholders are handled in
                // GetLocalizedString and instance ones such as [MainInstallDir] in WC_ConvertPath.
                if (AppEnv.OfferedFunctionality == AppEnv.OfferedFunctionalities.Uninstall)
                {
                    if ((Info.WelcomeTitle != null) && (Info.WelcomeTitle.Standard.Format != null) && (Info.WelcomeTitle.Standard.Text != null))
                        return WC_ConvertPath(GetLocalizedString(Info.WelcomeTitle.AlternativeText));
                    else
                        return "";
                }
                else
                {
                    if ((Info.WelcomeTitle != null) && (Info.WelcomeTitle.Standard.Format != null) && (Info.WelcomeTitle.Standard.Text != null))
                        return WC_ConvertPath(GetLocalizedString(Info.WelcomeTitle.Standard.Text));
                    else
                        return "";
                }
            }
        }

        public Point WelcomeIntro_Position
        {
            get
            {
                if ((Info.WelcomeIntro != null) && (Info.WelcomeIntro.Standard.Format != null) && (Info.WelcomeIntro.Standard.Format.Frame.Position != null))
                    return new Point((double)Info.WelcomeIntro.Standard.Format.Frame.Position.X,
                        (double)Info.WelcomeIntro.Standard.Format.Frame.Position.Y);
                else
                    return new Point(0, 0);
            }
        }

        public string WelcomeIntro_ForeColor
        {
            get
            {
                if ((Info.WelcomeIntro != null) && (Info.WelcomeIntro.Standard.Format != null))
                    return Info.WelcomeIntro.Standard.Format.Frame.ForeColor;
                else
                    return "Black";
            }
        }

        public string WelcomeIntro_BackColor
        {
            get
            {
                if ((Info.WelcomeIntro != null) && (Info.WelcomeIntro.Standard.Format != null))
                    return Info.WelcomeIntro.Standard.Format.Frame.BackColor;
                else
                    return "White";
            }
        }

        public int WelcomeIntro_FontSize
        {
            get
            {
                if ((Info.WelcomeIntro != null) && (Info.WelcomeIntro.Standard.Format != null))
                    return Info.WelcomeIntro.Standard.Format.Font.Size;
                else
                    return 12;
            }
        }

        public string WelcomeIntro_FontFamily
        {
            get
            {
                if ((Info.WelcomeIntro != null) && (Info.WelcomeIntro.Standard.Format != null))
                    return Info.WelcomeIntro.Standard.Format.Font.Family;
                else
                    return "Arial";
            }
        }

        public Size WelcomeIntro_Size
        {
            get
            {
                if ((Info.WelcomeIntro != null) && (Info.WelcomeIntro.Standard.Format != null) && (Info.WelcomeIntro.Standard.Format.Frame.Size != null))
                    return new Size((double)Info.WelcomeIntro.Standard.Format.Frame.Size.Width,
                        (double)Info.WelcomeIntro.Standard.Format.Frame.Size.Height);
                else
                    return new Size(0, 0);
            }
        }

        public string WelcomeIntro_Text
        {
            get
            {
                // Same mode switch and two-stage expansion as WelcomeTitle_Text, applied to the
                // intro block.
                if (AppEnv.OfferedFunctionality == AppEnv.OfferedFunctionalities.Uninstall)
                {
                    if ((Info.WelcomeIntro != null) && (Info.WelcomeIntro.Standard.Format != null) && (Info.WelcomeIntro.Standard.Text != null))
                        return WC_ConvertPath(GetLocalizedString(Info.WelcomeIntro.AlternativeText));
                    else
                        return "";
                }
                else
                {
                    if ((Info.WelcomeIntro != null) && (Info.WelcomeIntro.Standard.Format != null) && (Info.WelcomeIntro.Standard.Text != null))
                        return WC_ConvertPath(GetLocalizedString(Info.WelcomeIntro.Standard.Text));
                    else
                        return "";
                }
            }
        }

        public Point WelcomeDetails_Position
        {
            get
            {
                if ((Info.WelcomeDetails != null) && (Info.WelcomeDetails.Standard.Format != null) && (Info.WelcomeDetails.Standard.Format.Frame.Position != null))
                    return new Point((double)Info.WelcomeDetails.Standard.Format.Frame.Position.X,
                        (double)Info.WelcomeDetails.Standard.Format.Frame.Position.Y);
                else
                    return new Point(0, 0);
            }
        }

        public string WelcomeDetails_ForeColor
        {
            get
            {
                if ((Info.WelcomeDetails != null) && (Info.WelcomeDetails.Standard.Format != null))
                    return Info.WelcomeDetails.Standard.Format.Frame.ForeColor;
                else
                    return "Black";
            }
        }

        public string WelcomeDetails_BackColor
        {
            get
            {
                if ((Info.WelcomeDetails != null) && (Info.WelcomeDetails.Standard.Format != null))
                    return Info.WelcomeDetails.Standard.Format.Frame.BackColor;
                else
                    return "White";
            }
        }

        public int WelcomeDetails_FontSize
        {
            get
            {
                if ((Info.WelcomeDetails != null) && (Info.WelcomeDetails.Standard.Format != null))
                    return Info.WelcomeDetails.Standard.Format.Font.Size;
                else
                    return 12;
            }
        }

        public string WelcomeDetails_FontFamily
        {
            get
            {
                if ((Info.WelcomeDetails != null) && (Info.WelcomeDetails.Standard.Format != null))
                    return Info.WelcomeDetails.Standard.Format.Font.Family;
                else
                    return "Arial";
            }
        }

        public Size WelcomeDetails_Size
        {
            get
            {
                if ((Info.WelcomeDetails != null) && (Info.WelcomeDetails.Standard.Format != null) && (Info.WelcomeDetails.Standard.Format.Frame.Size != null))
                    return new Size((double)Info.WelcomeDetails.Standard.Format.Frame.Size.Width,
                        (double)Info.WelcomeDetails.Standard.Format.Frame.Size.Height);
                else
                    return new Size(0, 0);
            }
        }

        public string WelcomeDetails_Text
        {
            get
            {
                // Same mode switch and two-stage expansion as WelcomeTitle_Text, applied to the
                // details block.
                if (AppEnv.OfferedFunctionality == AppEnv.OfferedFunctionalities.Uninstall)
                {
                    if ((Info.WelcomeDetails != null) && (Info.WelcomeDetails.Standard.Format != null) && (Info.WelcomeDetails.Standard.Text != null))
                        return WC_ConvertPath(GetLocalizedString(Info.WelcomeDetails.AlternativeText));
                    else
                        return "";
                }
                else
                {
                    if ((Info.WelcomeDetails != null) && (Info.WelcomeDetails.Standard.Format != null) && (Info.WelcomeDetails.Standard.Text != null))
                        return WC_ConvertPath(GetLocalizedString(Info.WelcomeDetails.Standard.Text));
                    else
                        return "";
                }
            }
        }

        public Point SplashText_Position
        {
            get
            {
                // The splash text styles are read from Frame and Font directly, without the Format
                // level used by the welcome blocks.
                if ((Info.SplashText != null) && (Info.SplashText.Frame != null) && (Info.SplashText.Frame.Position != null))
                    return new Point((double)Info.SplashText.Frame.Position.X, (double)Info.SplashText.Frame.Position.Y);
                else
                    return new Point(0, 0);
            }
        }

        public string SplashText_ForeColor
        {
            get
            {
                if ((Info.SplashText != null) && (Info.SplashText.Frame != null))
                    return Info.SplashText.Frame.ForeColor;
                else
                    return "Black";
            }
        }

        public string SplashText_BackColor
        {
            get
            {
                if ((Info.SplashText != null) && (Info.SplashText.Frame != null))
                    return Info.SplashText.Frame.BackColor;
                else
                    return "White";
            }
        }

        public int SplashText_FontSize
        {
            get
            {
                // Font size and family check Font on its own, so a section with a Frame but no
                // Font still gets 12 and Arial.
                if ((Info.SplashText != null) && (Info.SplashText.Font != null))
                    return Info.SplashText.Font.Size;
                else
                    return 12;
            }
        }

        public string SplashText_FontFamily
        {
            get
            {
                if ((Info.SplashText != null) && (Info.SplashText.Font != null))
                    return Info.SplashText.Font.Family;
                else
                    return "Arial";
            }
        }

        public Size SplashText_Size
        {
            get
            {
                if ((Info.SplashText != null) && (Info.SplashText.Frame != null) && (Info.SplashText.Frame.Size != null))
                    return new Size((double)Info.SplashText.Frame.Size.Width, (double)Info.SplashText.Frame.Size.Height);
                else
                    return new Size(0, 0);
            }
        }

        public string SplashProgress_ForeColor
        {
            get
            {
                // The progress bar has no Frame or Font level; colors, position, size and
                // visibility sit directly on SplashProgress.
                if ((Info.SplashProgress != null))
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
                if ((Info.SplashProgress != null) && (Info.SplashProgress.Position != null))
                    return new Point((double)Info.SplashProgress.Position.X, (double)Info.SplashProgress.Position.Y);
                else
                    return new Point(0, 0);
            }
        }

        public Size SplashProgress_Size
        {
            get
            {
                if ((Info.SplashProgress != null) && (Info.SplashProgress.Size != null))
                    return new Size((double)Info.SplashProgress.Size.Width, (double)Info.SplashProgress.Size.Height);
                else
                    return new Size(0, 0);
            }
        }

        public bool SplashProgress_Show
        {
            get
            {
                // Hidden by default when the section is absent.
                if ((Info.SplashProgress != null))
                    return Info.SplashProgress.Visible;
                else
                    return false;
            }
        }

        public bool SplashIntro_Show
        {
            get
            {
                // Visibility comes from the intro frame; a missing section or frame means hidden.
                if (Info.SplashIntro == null || Info.SplashIntro.Frame == null)
                    return false;
                else
                    return Info.SplashIntro.Frame.Visible;
            }
        }

        public Point SplashIntro_Position
        {
            get
            {
                if ((Info.SplashIntro != null) && (Info.SplashIntro.Frame != null) && (Info.SplashIntro.Frame.Position != null))
                    return new Point((double)Info.SplashIntro.Frame.Position.X, (double)Info.SplashIntro.Frame.Position.Y);
                else
                    return new Point(0, 0);
            }
        }

        public string StandardProgress_Value_Text_Fore_Color //name kept for compatibility
        {
            get
            {
                // Reads the foreground of the SplashProgressText frame, not of SplashProgress.
                if ((Info.SplashProgressText != null) && (Info.SplashProgressText.Frame != null))
                    return Info.SplashProgressText.Frame.ForeColor;
                else
                    return "Black";
            }
        }

        public string SplashIntro_ForeColor
        {
            get
            {
                if ((Info.SplashIntro != null) && (Info.SplashIntro.Frame != null))
                    return Info.SplashIntro.Frame.ForeColor;
                else
                    return "Black";
            }
        }

        public string SplashIntro_BackColor
        {
            get
            {
                if ((Info.SplashIntro != null) && (Info.SplashIntro.Frame != null))
                    return Info.SplashIntro.Frame.BackColor;
                else
                    return "White";
            }
        }

        public int SplashIntro_FontSize
        {
            get
            {
                // Font values come from the intro's own Font element, independent of its Frame.
                if ((Info.SplashIntro != null) && (Info.SplashIntro.Font != null))
                    return Info.SplashIntro.Font.Size;
                else
                    return 12;
            }
        }

        public string SplashIntro_FontFamily
        {
            get
            {
                if ((Info.SplashIntro != null) && (Info.SplashIntro.Font != null))
                    return Info.SplashIntro.Font.Family;
                else
                    return "Arial";
            }
        }

        public Size SplashIntro_Size
        {
            get
            {
                if ((Info.SplashIntro != null) && (Info.SplashIntro.Frame != null) && (Info.SplashIntro.Frame.Size != null))
                    return new Size((double)Info.SplashIntro.Frame.Size.Width,
                        (double)Info.SplashIntro.Frame.Size.Height);
                else
                    return new Size(0, 0);
            }
        }
        #endregion

        public List<KeyValuePair<int, string>> Slide_Installer
        {
            get
            {
                // Built once per instance as (Time_ms, Path) pairs in file order, with paths left
                // unexpanded; with no slides configured it stays an empty list rather than null.
                if (_slide_installer == null)
                {
                    _slide_installer = new List<KeyValuePair<int, string>>();
                    if (Info.Slide_Installer != null)
                        foreach (Slide_type s in Info.Slide_Installer)
                            _slide_installer.Add(new KeyValuePair<int, string>(s.Time_ms, s.Path));
                }
                return _slide_installer;
            }
        }

        private List<KeyValuePair<int, string>> _slide_installer = null;

        public List<KeyValuePair<int, string>> Slide_Uninstaller
        {
            get
            {
                // Same caching as Slide_Installer, using the uninstaller slide list.
                if (_slide_Uninstaller == null)
                {
                    _slide_Uninstaller = new List<KeyValuePair<int, string>>();
                    if (Info.Slide_Uninstaller != null)
                        foreach (Slide_type s in Info.Slide_Uninstaller)
                            _slide_Uninstaller.Add(new KeyValuePair<int, string>(s.Time_ms, s.Path));
                }
                return _slide_Uninstaller;
            }
        }

        private List<KeyValuePair<int, string>> _slide_Uninstaller = null;

        private List<string> _closeProcessBefore = new List<string>();

        private ApplicationBase Assembly = new ApplicationBase();

        /// <summary>
        /// Every constructor reads the file through InitXml; a read failure is thrown as an
        /// exception, not reported through the exceptions array.
        /// </summary>
        public InfoHelper()
        {
            Exception[] exceptions = null;
            List<string> logs = new List<string>();
            InitXml(DefaultInfoFilePath, logs, out exceptions);
        }

        /// <summary>
        /// InitXml always sets exceptions to an empty array, so after construction this output is
        /// never null.
        /// </summary>
        public InfoHelper(out Exception[] exceptions)
        {
            exceptions = null;
            List<string> logs = new List<string>();
            InitXml(DefaultInfoFilePath, logs, out exceptions);
        }

        /// <summary>
        /// Lets the caller receive the log lines InitXml writes; the parameterless constructors
        /// discard them.
        /// </summary>
        public InfoHelper(List<string> logs, out Exception[] exceptions)
        {
            InitXml(DefaultInfoFilePath, logs, out exceptions);
        }

        /// <summary>
        /// Reads a configuration file other than Resources\Info.xml; the path is also kept for
        /// WriteXmlClone.
        /// </summary>
        public InfoHelper(string infoFilePath, List<string> logs, out Exception[] exceptions)
        {
            InitXml(infoFilePath, logs, out exceptions);
        }

        public static string DefaultInfoFilePath
        {
            get
            {
                return Path.Combine(ResourcesDirectory, "Info.xml");
            }
        }

        /// <summary>
        /// Static, so assigning it replaces the configuration for all instances. The lazily built
        /// caches (placeholders, strings, levels, colors, profiles) keep their old contents.
        /// </summary>
        public static SetupCtrl_type Info
        {
            get { return _setupCtrl; }
            set { _setupCtrl = value; }
        }

        private static SetupCtrl_type _setupCtrl = null;


        #region init and parse
        /// <summary>
        /// Deserializes the file into the static Info and then copies logging, debug, auto-mode and
        /// common-folder settings into AppEnv. The exceptions output is always an empty array. Any
        /// failure, including a missing file or invalid XML, is rethrown wrapped with the file
        /// path.
        /// </summary>
        public void InitXml(string infoFilePath, List<string> logs, out Exception[] exceptions)
        {
            List<Exception> l_exceptions = new List<Exception>();
            exceptions = new Exception[] { };

            logs.Add("Trying to read installation information from file \"" + infoFilePath + "\"");

            try
            {
                // Stored before the read so that WriteXmlClone and ParseComponents' log line refer
                // to this file even when reading fails.
                _infoFilePath = infoFilePath;

                // XmlSerializer aktivieren
                XmlSerializer serializer = new XmlSerializer(typeof(SetupCtrl_type));

                // XML-Datei von unserem Ordner lesen
                FileInfo dateiINFO = new FileInfo(infoFilePath);
                // OpenText throws when the file is missing; the outer catch wraps that exception.
                StreamReader inputSTREAM = dateiINFO.OpenText();

                try
                {
                    // Instanz des XmlSerializer benutzen
                    _setupCtrl = serializer.Deserialize(inputSTREAM) as SetupCtrl_type;

                    //Init of debug mode and logger activation behavior
                    AppEnv.DebugMode = DebugMode;
                    // The logger flags are applied before the first AddLog below, so that entry
                    // already follows the file's settings.
                    AppEnv.Logger.DoLog = LoggerOn;
                    MessageLogger.LoggerAppend = LoggerAppend;
                    AppEnv.Logger.Details = LogDetails;
                    AppEnv.Logger.AddLog(LogLevel.Verbose, "*** Initializing data model ...  ***");

                    AppEnv.AutoMode = AutoMode;
                    // AppEnv keeps working copies of the shortcut and common-folder flags;
                    // OvertakeEnvironmentVariables writes them back later.
                    AppEnv.DesktopShortCut_CommonFolder = CommonFolderShortCut_Desktop_Enabled;

                    AppEnv.StartMenu_CommonFolder = CommonFolderShortCut_StartMenu_Enabled;
                    AppEnv.CommonFolder_Enabled = CommonFolder_Enabled;
                }
                finally
                {
                    // Closed in finally, so the file handle is released even when deserialization
                    // throws.
                    inputSTREAM.Close();
                }
            }
            catch (Exception informationFileAccess_exception)
            {
                throw new Exception("Error while reading info file \"" + infoFilePath + "\"", informationFileAccess_exception);
            }

            // Runs only after a successful read, since a failure above has already thrown.
            MessageLogger.TracerActive = Info.ConsoleListener;
            logs.Add("Trace mode is " + MessageLogger.TracerActive);
        }

        /// <summary>
        /// Interface zur XML-Datei
        /// </summary>
        public Component_type[] ComponentsXSD
        {
            get
            {
                return Info.Components;
            }
            set
            {
                Info.Components = value;
            }
        }

        /// <summary>
        /// Turns the file's component entries into InstallerComponent objects for this machine.
        /// Entries are filtered by bitness and Windows version, checked against the level list,
        /// created by type, and deduplicated by FullId. The first error stops the loop and is
        /// returned in exceptions; _allComponents is then left as it was, which is null on a first
        /// run.
        /// </summary>
        public void ParseComponents(List<string> logs, out Exception[] exceptions)
        {
            _parseComponents_done = false;
            List<Exception> l_exceptions = new List<Exception>();
            exceptions = null;

            // Keyed by FullId, so entries for the same component with different bitness compete
            // for one slot.
            Dictionary<string, InstallerComponent> _operatingSystemF = new Dictionary<string, InstallerComponent>();

            Component_type cur_comp_read_from_file = null;

            try
            {
                InstallerComponent cur_comp;
                foreach (Component_type componentXSD in Info.Components)
                {
                    cur_comp_read_from_file = componentXSD;
                    // Components for 64-bit systems are only parsed on a 64-bit operating system
                    if (((WindowsInfo.Is64BitOperatingSystem) || (!componentXSD.OnWin64System))
                        && (WindowsInfo.GetWindowsVersion() >= new Version(componentXSD.MinOSVersion))
                        && (WindowsInfo.GetWindowsVersion() <= new Version(componentXSD.MaxOSVersion)))
                    {
                        cur_comp_read_from_file = componentXSD;
                        cur_comp = null;

                        // 10 attempts with a break of 10ms each
                        int _levelDetectionAttempts = 10;
                        DateTime _startTime = DateTime.Now;
                        while (_levelDetectionAttempts > 0)
                        {
                            try
                            {
                                Level_type level = EnterpriseLevelDic[componentXSD.EnterpriseLevel];
                                _levelDetectionAttempts = 0;
                            }
                            catch (Exception e)
                            {
                                // Wait
                                Thread.Sleep(10);

                                // Give up after the last attempt
                                if (--_levelDetectionAttempts <= 0)
                                {
                                    throw new Exception("Level '" + componentXSD.EnterpriseLevel + "' not found in level list!", e);
                                }
                            }
                        }

                        // Type selects the component class; a Setup entry with IsDotNetFrameWork
                        // set becomes IC_DotNetFrameWork instead of IC_Setup.
                        switch (componentXSD.Type)
                        {
                            case ComponentType_type.File:
                                cur_comp = new IC_File(componentXSD);
                                break;

                            case ComponentType_type.Setup:
                                if ((componentXSD.AdditionalSetupSettings != null) && (componentXSD.AdditionalSetupSettings.IsDotNetFrameWork))
                                    cur_comp = new IC_DotNetFrameWork(componentXSD);
                                else
                                    cur_comp = new IC_Setup(componentXSD);
                                break;

                            case ComponentType_type.SetupCpp2015:
                                cur_comp = new IC_SetupCpp2015(componentXSD);
                                break;

                            case ComponentType_type.INF:
                                cur_comp = new IC_PnpInf(componentXSD);
                                break;
                        }

                        // Now we add/replace the components
                        if (_operatingSystemF.ContainsKey(cur_comp.FullId))
                        {
                            // On 64-bit Windows, a later duplicate replaces the earlier one only
                            // if it is flagged OnWin64System; otherwise the first entry stays.
                            // Example: a 32-bit then a 64-bit entry for one FullId keeps the
                            // 64-bit one; in the reverse order, the 64-bit one also stays.
                            if (WindowsInfo.Is64BitOperatingSystem) // OS ist 64 bits
                            {
                                if (cur_comp.OnWin64System)
                                {
                                    _operatingSystemF.Remove(cur_comp.FullId);
                                    _operatingSystemF.Add(cur_comp.FullId, cur_comp);
                                }

                            }
                            else if (!cur_comp.OnWin64System) // OS ist 32 bits
                            {
                                // On 32-bit Windows, only entries without the 64-bit flag pass the
                                // filter above, so each duplicate replaces the previous one.
                                _operatingSystemF.Remove(cur_comp.FullId);
                                _operatingSystemF.Add(cur_comp.FullId, cur_comp);
                            }
                        }
                        else if (cur_comp != null) // The important addition to comp in the operating system list
                        {
                            _operatingSystemF.Add(cur_comp.FullId, cur_comp);
                        }
                    }
                }
                // Assigned only after the whole loop succeeds.
                _allComponents = _operatingSystemF.Values.ToArray();
            }
            catch (Exception ex)
            {
                // Names the entry that was being read when the error occurred; it is null only if
                // Info.Components itself could not be enumerated.
                l_exceptions.Add(new Exception(cur_comp_read_from_file == null ? "Reading components failed!" : "Reading component \"" + cur_comp_read_from_file.Name +
                    "\" of type \"" + cur_comp_read_from_file.Type + "\" failed!", ex));
            }

            exceptions = l_exceptions.ToArray();
            // The completion log line and the done flag below are set whether or not an exception
            // was collected.
            logs.Add("Reading installation information from file \"" + _infoFilePath + "\" finished successfully");

            _parseComponents_done = true;
        }
        #endregion

        /// <summary>
        /// Picks a table: the current culture's tag, then its parent's tag if the culture is
        /// specific, then the invariant table. If the key is missing there it falls back to the
        /// invariant table, and finally to "". Example: culture de-AT with only a de table uses de.
        /// The result gets fixed placeholders expanded.
        /// </summary>
        public static string GetLocalizedString(string key)
        {
            string culture;

            if (LangDics.ContainsKey(AppEnv.Culture.IetfLanguageTag))
                culture = AppEnv.Culture.IetfLanguageTag;
            else if (!AppEnv.Culture.IsNeutralCulture && LangDics.ContainsKey(AppEnv.Culture.Parent.IetfLanguageTag))
                culture = AppEnv.Culture.Parent.IetfLanguageTag;
            else
                culture = CultureInfo.InvariantCulture.IetfLanguageTag;

            if (LangDics[culture].ContainsKey(key))
                return WC_ConvertFixPath(LangDics[culture][key]);
            else if (LangDics[CultureInfo.InvariantCulture.IetfLanguageTag].ContainsKey(key))
                return WC_ConvertFixPath(LangDics[CultureInfo.InvariantCulture.IetfLanguageTag][key]);
            else
                return "";
        }

        private static Dictionary<string, IDictionary<string, string>> _langDics;

        /// <summary>
        /// Built once from Info.Strings. The default list fills the invariant table, and each
        /// language list gets its own table keyed by its Lang value, which must match a culture's
        /// IetfLanguageTag to be found. Duplicate keys are logged and the first value is kept.
        /// </summary>
        public static IDictionary<string, IDictionary<string, string>> LangDics
        {
            get
            {
                if (_langDics == null)
                {
                    _langDics = new Dictionary<string, IDictionary<string, string>>();
                    _langDics.Add(CultureInfo.InvariantCulture.IetfLanguageTag, new Dictionary<string, string>());
                    foreach (String_type str in Info.Strings.Default.String)
                    {
                        try
                        {
                            // Add throws on a duplicate identifier; the catch logs a warning and
                            // keeps the earlier value.
                            _langDics[CultureInfo.InvariantCulture.IetfLanguageTag].Add(str.identifier, str.Value);
                        }
                        catch (Exception ex)
                        {
                            AppEnv.Logger.AddLog(
                                "Error while adding text ID \"" + str.identifier + "\" of language \"" +
                                CultureInfo.InvariantCulture.IetfLanguageTag + "\"",
                                LogLevel.Warning, ex);
                        }
                    }

                    foreach (StringList_type lst in Info.Strings.Language)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        _langDics.Add(lst.Lang, dic);

                        foreach (String_type str in lst.String)
                        {
                            // Duplicates in language lists are checked explicitly and logged at
                            // Info level instead of relying on an exception.
                            if (!dic.ContainsKey(str.identifier))
                                dic.Add(str.identifier, str.Value);
                            else
                                AppEnv.Logger.AddLog(LogLevel.Info,
                                    "There are multiple definitions for key \"" + str.identifier + "\" existing in language \"" + lst.Lang + "\". Please check string list in info file");
                        }
                    }
                }
                return _langDics;
            }
        }

        #region EnterpriseLevel Zone

        /// <summary>
        /// Cache for EnterpriseLevelDic; stays null until a build completes, and
        /// Reload_EnterpriseLevels resets it.
        /// </summary>
        private static IDictionary<string, Level_type> _enterpriseLevelDic;

        /// <summary>
        /// Uses the configured info key, or LevelInfo_&lt;Id&gt; when it is empty; an unknown key
        /// gives "".
        /// </summary>
        private static string LevelInfo(Level_type level)
        {
            string specialKey = level.Info;

            if (specialKey == "") specialKey = "LevelInfo_" + level.Id;

            return GetLocalizedString(specialKey);
        }

        /// <summary>
        /// Falls back from the localized text to the raw name and then to the id. Example: Name ""
        /// and Id 3 look up LevelName_3; if that is unknown, the name is "" as well, so "3" is
        /// returned.
        /// </summary>
        private static string LevelName(Level_type level)
        {
            string specialKey = level.Name;
            string ret;

            if (specialKey == "") specialKey = "LevelName_" + level.Id;
            ret = GetLocalizedString(specialKey);
            if (ret == "") ret = level.Name;
            if (ret == "") ret = level.Id;

            return ret;
        }

        /// <summary>
        /// Only the level cache is cleared; Color_Levels and the string tables keep their contents.
        /// </summary>
        public static void Reload_EnterpriseLevels()
        {
            _enterpriseLevelDic = null;
        }

        /// <summary>
        /// Builds the level map: entries for the old package and standard components ids named from
        /// Resources, then each configured level with localized name and info. The result is cached
        /// only when the configured list is added completely. When Info.Levels is null or an Add
        /// throws (for example, a configured id equal to one of the two built-in ids), the partial
        /// map is returned uncached and rebuilt on the next access.
        /// </summary>
        public static IDictionary<string, Level_type> EnterpriseLevelDic
        {
            get
            {
                if (_enterpriseLevelDic != null) return _enterpriseLevelDic;

                IDictionary<string, Level_type> retEnterpriseLevelDict = new Dictionary<string, Level_type>();

                if (Info.Levels != null && !retEnterpriseLevelDict.ContainsKey(Info.Levels.IdOfOldPackageLevel))
                {
                    Level_type le = new Level_type();
                    le.Id = Info.Levels.IdOfOldPackageLevel;
                    le.Name = Resources.PackageLevelName;
                    le.Info = Resources.PackageLevelInfo;
                    le.Color = Info.Levels.ColorOfOldPackageLevel;
                    retEnterpriseLevelDict.Add(le.Id, le);
                }

                // The map contains only the old package entry at this point, so this check skips
                // the components entry only when both ids are the same.
                if (Info.Levels != null && !retEnterpriseLevelDict.ContainsKey(Info.Levels.IdOfStandardComponentsLevel))
                {
                    Level_type le = new Level_type();
                    le.Id = Info.Levels.IdOfStandardComponentsLevel;
                    le.Name = Resources.ComponentsLevelName;
                    le.Info = Resources.ComponentsLevelInfo;
                    le.Color = Info.Levels.ColorOfStandardComponentsLevel;
                    retEnterpriseLevelDict.Add(le.Id, le);
                }


                try
                {
                    if (Info.Levels != null)
                    {
                        foreach (Level_type i in Info.Levels.Level)
                        {
                            Level_type le = new Level_type();
                            le.Name = LevelName(i);
                            le.Info = LevelInfo(i);
                            le.Color = i.Color;
                            le.Id = i.Id;
                            retEnterpriseLevelDict.Add(le.Id, le);
                        }
                    }
                    else return retEnterpriseLevelDict;
                }
                catch (Exception)
                {
                    return retEnterpriseLevelDict;
                }

                return _enterpriseLevelDic = retEnterpriseLevelDict;
            }
        }

        public static Level_type ComponentsLevel
        {
            get
            {
                // Throws KeyNotFoundException when the id is not in the map, and
                // NullReferenceException when the file has no Levels section.
                return EnterpriseLevelDic[Info.Levels.IdOfStandardComponentsLevel];
            }
        }

        public static Level_type OldPackageLevel
        {
            get
            {
                return EnterpriseLevelDic[Info.Levels.IdOfOldPackageLevel];
            }
        }
        #endregion

        private string _infoFilePath;

        public void SetWeight(InstallerComponent ic, int weight)
        {
            // Needs a successful ParseComponents first, because _allComponents is null until then.
            foreach (InstallerComponent i in _allComponents)
                if (i == ic)
                    i.TimeWeight = weight;
        }

        private bool _parseComponents_done = false;

        #region Xml Zone
        /// <summary>
        /// Shallow copy: the clone shares SpecialFolder, the slide lists and the component array
        /// with the original, and all instances share the static Info.
        /// </summary>
        public InfoHelper Clone()
        {
            return this.MemberwiseClone() as InfoHelper;
        }

        /// <summary>
        /// Writes the current configuration next to the source file under the first free name:
        /// Info.xml gives Info_0.xml, or Info_1.xml if _0 exists. If names _0 through _999 all
        /// exist, the loop ends on _999 and that file is overwritten.
        /// </summary>
        public void WriteXmlClone()
        {
            string Path = System.IO.Path.GetDirectoryName(_infoFilePath);
            string FileName = System.IO.Path.GetFileNameWithoutExtension(_infoFilePath);
            string Extension = System.IO.Path.GetExtension(_infoFilePath);
            FileInfo file = null;

            for (int i = 0; i < 1000; i++)
            {
                file = new FileInfo(System.IO.Path.Combine(Path, FileName + "_" + i + Extension));
                if (!file.Exists)
                    break;
            }

            WriteXml(file.FullName);
        }

        /// <summary>
        /// Serializes the shared Info, including changes made through setters such as ProductCode
        /// or installDir; CreateText creates the file or replaces its contents.
        /// </summary>
        public void WriteXml(string fullFileName)
        {
            // XML-Datei erschaffen
            FileInfo dateiNEU = new FileInfo(fullFileName);
            StreamWriter outputSTREAM = dateiNEU.CreateText();

            XmlSerializer serializer = new XmlSerializer(typeof(SetupCtrl_type));

            try
            {
                serializer.Serialize(outputSTREAM, _setupCtrl);
            }
            finally
            {
                // Closed in finally, so a serialization error still releases the file.
                outputSTREAM.Close();
            }
        }
        #endregion

        public InstallerComponent[] AllComponents
        {
            // Null until ParseComponents completes without error.
            get { return _allComponents; }
        }

        private InstallerComponent[] _allComponents;

        /// <summary>
        /// Converts each configured level color with ColorConverter, in file order; an unparsable
        /// color string throws. Only configured levels are included, not the two built-in entries.
        /// The list is cached for good, and each read returns a new array.
        /// </summary>
        public static Color[] Color_Levels
        {
            get
            {
                if (_color_Levels == null)
                {
                    List<Color> colors = new List<Color>();
                    foreach (Level_type level in Info.Levels.Level)
                    {
                        colors.Add(
                            (Color)ColorConverter.ConvertFromString(level.Color)
                            );
                    }
                    _color_Levels = colors;
                }
                return _color_Levels.ToArray();
            }
        }

        private static List<Color> _color_Levels = null;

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

        public string[] CloseProcessBefore
        {
            get
            {
                // Projects the configured processes to their names; a new array is built on each
                // read.
                return (from x in Info.CloseBefore.Cast<Process_type>() select x.Name).ToArray();
            }
        }

        /// <summary>
        /// Maps each installer profile id to its action, built once; the ids must be unique,
        /// because Add throws on a repeated id.
        /// </summary>
        public static Dictionary<string, ActionProfile_type> InstallerProfiles
        {
            get
            {
                if (_installerProfiles == null)
                {
                    _installerProfiles = new Dictionary<string, ActionProfile_type>();
                    if (Info.Installer != null)
                        foreach (InstallerProfile_type ipt in Info.Installer)
                            _installerProfiles.Add(ipt.Id, ipt.Action);
                }
                return _installerProfiles;
            }
        }

        public static Dictionary<string, ActionProfile_type> UninstallerProfiles
        {
            get
            {
                // Same lazy build as InstallerProfiles, using the uninstaller list.
                if (_uninstallerProfiles == null)
                {
                    _uninstallerProfiles = new Dictionary<string, ActionProfile_type>();
                    if (Info.Uninstaller != null)
                        foreach (UninstallerProfile_type ipt in Info.Uninstaller)
                            _uninstallerProfiles.Add(ipt.Id, ipt.Action);
                }
                return _uninstallerProfiles;
            }
        }

        public static Dictionary<string, ActionProfile_type> IsinstalledProfiles
        {
            get
            {
                // Same lazy build as InstallerProfiles, using the IsInstalled list.
                if (_isinstalledProfiles == null)
                {
                    _isinstalledProfiles = new Dictionary<string, ActionProfile_type>();
                    if (Info.IsInstalled != null)
                        foreach (IsinstalledProfile_type ipt in Info.IsInstalled)
                            _isinstalledProfiles.Add(ipt.Id, ipt.Action);
                }
                return _isinstalledProfiles;
            }
        }

        private static Dictionary<string, ActionProfile_type> _installerProfiles = null;
        private static Dictionary<string, ActionProfile_type> _uninstallerProfiles = null;
        private static Dictionary<string, ActionProfile_type> _isinstalledProfiles = null;


        public bool ParseComponents_done
        {
            // Settable from outside, so callers can reset or force the flag that ParseComponents
            // sets.
            set
            {
                _parseComponents_done = value;
            }
            get
            {
                return _parseComponents_done;
            }
        }


        /// <summary>
        /// Copies the AppEnv working values for the common folder, shortcuts and install directory
        /// back through the setters of AppEnv.XmlControlFile, so that a later WriteXml stores these
        /// choices.
        /// </summary>
        public void OvertakeEnvironmentVariables()
        {
            // The enabled flag goes first; every common-folder setter ignores writes when the
            // package has no CommonFolder element.
            AppEnv.XmlControlFile.CommonFolder_Enabled = AppEnv.CommonFolder_Enabled;
            AppEnv.XmlControlFile.CommonFolderShortCut_StartMenu_Enabled = AppEnv.StartMenu_CommonFolder;
            AppEnv.XmlControlFile.CommonFolderShortCut_Desktop_Enabled = AppEnv.DesktopShortCut_CommonFolder;
            // The installDir setter stores the value only when the file already had an InstallDir.
            AppEnv.XmlControlFile.installDir = AppEnv.InstallDir;
        }

    }
}
