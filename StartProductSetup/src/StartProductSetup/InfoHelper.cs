/*
 * Loads a setup-control XML document into one static object and exposes its settings to the setup
 * program, expanding bracketed path tokens such as [ProgramFiles] into real folder paths. Every
 * constructor calls InitXml, which deserializes the file into _setupCtrl; the static Info property
 * hands that object to all instances. Most properties read it directly and throw if nothing was
 * loaded, while the static Any* properties fall back to placeholder values. Token expansion
 * combines a static table of fixed tokens, built on first use, with a per-instance copy that adds
 * the logger and install directories. Localized strings, level colours, slides and action profiles
 * are built lazily from the document and cached, and WriteXml and WriteXmlClone serialize the
 * current document back to disk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using AppUpdateManagement.SetupEngine;
using setup;

namespace StartProductSetup
{
    public class InfoHelper
    {
        /// <summary>
        /// Per-instance token table: a copy of the fixed tokens plus [Logger_Directory] and
        /// [MainInstallDir]. It stays null until _WC_ConvertPath first runs.
        /// </summary>
        public Dictionary<string, string> SpecialFolder;

        /// <summary>
        /// Static cache behind FixSpecialFolder. Once built it is shared by every instance and is
        /// not rebuilt when another document is loaded.
        /// </summary>
        private static Dictionary<string, string> _fixSpecialFolder = null;
        
        /// <summary>
        /// Set once [Logger_Directory] has been recomputed from a real package name and version, so
        /// that later conversions skip the recomputation.
        /// </summary>
        private bool _loggerDirValid = false;
        
        private static AnyVersion _packageVersion = new AnyVersion("0");
        
        /// <summary>
        /// The deserialized document, shared through Info by all instances. InitXml replaces it,
        /// but the static caches below keep whatever they were built from first.
        /// </summary>
        private static SetupCtrl_type _setupCtrl = null;

        private readonly Microsoft.VisualBasic.ApplicationServices.ApplicationBase Assembly = new Microsoft.VisualBasic.ApplicationServices.ApplicationBase();

        /// <summary>
        /// Cached level colours, in the same order as Info.Levels.Level.
        /// </summary>
        private static List<Color> _color_Levels = null;

        /// <summary>
        /// Per-instance cache of (display time in ms, image path) pairs, filled on the first read
        /// of Slide_Installer.
        /// </summary>
        private List<KeyValuePair<int, string>> _slide_installer = null;

        private List<KeyValuePair<int, string>> _slide_Uninstaller = null;

        /// <summary>
        /// Static caches mapping profile Id to its action. They are built lazily from the document
        /// on first access.
        /// </summary>
        private static Dictionary<string, ActionProfile_type> _installerProfiles = null;

        private static Dictionary<string, ActionProfile_type> _uninstallerProfiles = null;

        private static Dictionary<string, ActionProfile_type> _isinstalledProfiles = null;

        private List<string> _closeProcessBefore = new List<string>();
        
        // Wildcards contained in path?
        private bool WC_ContainsWildCard(string path)
        {
            // Requires SpecialFolder to be filled, which happens on the first call to
            // _WC_ConvertPath; before that this loop throws NullReferenceException.
            foreach (string wc in SpecialFolder.Keys)
            {
                // Plain substring test: a token matches anywhere in the path, not just at the
                // start.
                if (path.Contains(wc))
                {
                    return true;
                }
            }
            return false;
        }
        
        // Convert wildcards to their algorithmical pendants
        public string WC_ConvertPath(string WildCardPath)
        {
            try
            {
                // Any failure inside the conversion, for example Info still being null when
                // PackageName is read, is logged, and the caller gets the unexpanded input back
                // instead of an exception.
                return _WC_ConvertPath(WildCardPath);
            }
            catch (Exception exception2)
            {
                AppEnv.Logger.AddLog(exception2);
                return WildCardPath;
            }
        }
        
        // Convert fix wildcards to their algorithmical pendants (used in XML)
        public static string WC_ConvertFixPath(string WildCardPath)
        {
            try
            {
                // Null and empty input are returned unchanged, before the token table is built.
                if (WildCardPath == null)
                {
                    return null;
                }
                if (WildCardPath == "")
                {
                    return "";
                }
                // Each fixed token is replaced everywhere it occurs. Because the closing bracket
                // is part of each key, [System] cannot match inside [System_x86]. Example:
                // "[ProgramFiles]\Tool" becomes the Program Files path followed by "\Tool".
                foreach (string str in FixSpecialFolder.Keys)
                {
                    WildCardPath = WildCardPath.Replace(str, FixSpecialFolder[str]);
                }
                return WildCardPath;
            }
            catch (Exception exception2)
            {
                AppEnv.Logger.AddLog(exception2);
                // On failure the input comes back as far as it was replaced before the exception,
                // since WildCardPath is reassigned inside the loop.
                return WildCardPath;
            }
        }
        
        // Convert wildcards to their algorithmical pendants
        private string _WC_ConvertPath(string WildCardPath)
        {
            // Null and empty input skip the token work. Note that pname and pversion below still
            // dereference Info on every other call.
            if (WildCardPath == null)
            {
                return null;
            }
            if (WildCardPath == "")
            {
                return "";
            }

            // %% NEEDED FOR BUILDING INSTALL DIRECTORY -- SET LOCALLY TWICE ONLY FOR OPTIMISATION !!
            string pname = StartProductSetup.SystemHelper.ConvertToFileName(this.PackageName);
            // The logger folder uses a "V" prefix before the version, e.g. version 1.2 gives a
            // final folder "V1.2" under My Documents\<package name>.
            string pversion = "V" + this.PackageVersion.ToString();

            // First conversion on this instance: copy the fixed tokens and add the two instance
            // tokens. [MainInstallDir] is captured now from installDir and is not refreshed if
            // AppEnv.InstallDir changes later.
            if (this.SpecialFolder == null)
            {
                this.SpecialFolder = new Dictionary<string, string>(FixSpecialFolder);
                this.SpecialFolder.Add("[Logger_Directory]", System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), pname, pversion));
                this.SpecialFolder.Add("[MainInstallDir]", this.installDir);
            }
            else if( this._loggerDirValid == false && this.PackageName != "Package" && this.PackageVersion != new AnyVersion("0.0"))
            {
                this.SpecialFolder["[Logger_Directory]"] = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), pname, pversion);
                this._loggerDirValid = true;
            }
            // Instance tokens are applied after the copy of the fixed tokens, in the dictionary's
            // enumeration order, all in one pass.
            foreach (string key in this.SpecialFolder.Keys)
            {
                WildCardPath = WildCardPath.Replace(key, this.SpecialFolder[key]);
            }
            return WildCardPath;
        }

        private static IDictionary<string,string> FixSpecialFolder
        {
            get
            {
                // Built on first access. If Info is still null at that moment, the three package
                // tokens get the fallback values of AnyPackageName, AnyPackageVersion and
                // AnyPackageVendor and keep them for the rest of the run.
                if (_fixSpecialFolder == null) 
                {
                    _fixSpecialFolder = new Dictionary<string, string>();
                    _fixSpecialFolder.Add("[PackageName]", InfoHelper.AnyPackageName);
                    _fixSpecialFolder.Add("[PackageVersion]", InfoHelper.AnyPackageVersion.ToString());
                    _fixSpecialFolder.Add("[PackageVendor]", InfoHelper.AnyPackageVendor);
                    // Environment.GetFolderPath returns an empty string for a folder that does not
                    // exist on this machine, so such a token expands to nothing.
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
                    // Several tokens are aliases for the same folder, e.g. [MyDocuments],
                    // [Personal] and [User_Documents] all map to Personal. Each key must stay
                    // distinct, or Add throws.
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
                    // Not a system folder but the directory the setup program runs from.
                    _fixSpecialFolder.Add("[Working_Directory]", AppEnv.ApplicationDirectory);
                }
                return _fixSpecialFolder;
            }
        }
        
        public static string ResourcesDirectory
        {
            get
            {
                // Folder next to the executable that holds Info.xml by default.
                return System.IO.Path.Combine(AppEnv.ApplicationDirectory, "Resources");
            }
        }

        public string ProductCode
        {
            get
            {
                return Info.Package.ProductCode;
            }
        }
        
        public bool IsEvvarioSystemSetup
        {
            get
            {
                return Info.Package.IsEvvarioSystemSetup;
            }
        }

        public bool IsEvvario32Bit
        {
            get
            {
                return Info.Package.IsEvvario32Bit;
            }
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

        private string _logFolder = null;
        /// <summary>
        /// Expanded once per instance and cached. A null LoggerFolder keeps the cache null, so
        /// every read retries; a failed expansion caches the raw string returned by WC_ConvertPath.
        /// </summary>
        public string LogFolder
        {
            get
            {
                if (_logFolder == null)
                {
                    _logFolder = WC_ConvertPath(Info.LoggerFolder);
                }
                return _logFolder;
            }
        }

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
            get
            {
                return Info.HelpFile;
            }
        }

        /// <summary>
        /// Only an empty HelpFile string counts as no help; HelpCommand returns the value itself.
        /// </summary>
        public bool HelpAvailable
        {
            get
            {
                return Info.HelpFile != "";
            }
        }

        public Size Window_StartSize
        {
            get
            {
                // Converts the document's size into a WPF Size. The Size constructor throws
                // ArgumentException for negative width or height.
                return new Size(Info.Window_StartSize.Width, Info.Window_StartSize.Height);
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
        /// Static so that installDir and other static code can use it. It returns null when no
        /// document is loaded or InstallDir is absent, and otherwise expands only the fixed tokens.
        /// </summary>
        public static string SpecialInstallDir
        {
            get
            {
                if (Info != null)
                {
                    if (Info.InstallDir != null)
                    {
                        return InfoHelper.WC_ConvertFixPath(Info.InstallDir);
                    }
                }
                return null;
            }
        }

        public int SecondsPerWeightPoint
        {
            get
            {
                return Info.SecondsPerWeightPoint;
            }
            // Writes into the shared document, so every instance sees the new value and a later
            // WriteXml saves it.
            set
            {
                Info.SecondsPerWeightPoint = value;
            }
        }

        /// <summary>
        /// Precedence: an install directory already set in AppEnv, then the document's InstallDir
        /// with fixed tokens expanded, then the generated default under Program Files (x86).
        /// </summary>
        private string installDir
        {
            get
            {
                if (AppEnv.InstallDir != null)
                {
                    return AppEnv.InstallDir;
                }
                if (InfoHelper.SpecialInstallDir != null)
                {
                    return InfoHelper.SpecialInstallDir;
                }
                return DefaultPackageInstallDir;
            }
        }

        public static string DefaultPackageInstallDir
        {
            get
            {
                // Each part goes through ConvertToFileName before being joined, giving
                // <ProgramFilesX86>\<vendor>\<name>\<version>. Because the Any* properties are
                // used, it also works before a document is loaded, with placeholder parts.
                return System.IO.Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), 
                    SystemHelper.ConvertToFileName(AnyPackageVendor), 
                    SystemHelper.ConvertToFileName(AnyPackageName), 
                    SystemHelper.ConvertToFileName(AnyPackageVersion.ToString()));
            }
        }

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

        /// <summary>
        /// The static Any* properties return a placeholder when no document is loaded, so the fixed
        /// token table can be built early. The instance counterparts dereference Info directly.
        /// </summary>
        public static string AnyPackageVendor
        {
            get
            {
                if (Info == null)
                {
                    return "Vendor";
                }
                return Info.Vendor.Name;
            }
        }
        public string PackageVendor
        {
            get
            {
                return Info.Vendor.Name;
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

        public bool IsPlatformX64
        {
            get
            {
                // True only for SetupType x64; any other setup type reports false.
                return Info.Package.SetupType == SetupType_type.x64;
            }
        }

        public string PackageName
        {
            get
            {
                return Info.Package.Name;
            }
        }

        public static string AnyPackageName
        {
            get
            {
                if (Info == null)
                {
                    return "PackageName";
                }
                return Info.Package.Name;
            }
        }

        public AnyVersion PackageVersion
        {
            get
            {
                // A new AnyVersion is built from the document string on every read.
                return new AnyVersion(Info.Package.Version);
            }
        }

        public static AnyVersion AnyPackageVersion
        {
            get
            {
                if (Info == null)
                {
                    return new AnyVersion("0");
                }
                return new AnyVersion(Info.Package.Version);
            }
        }

        public static int BetaVersionLevel
        {
            get
            {
                if (Info == null)
                {
                    // Fallback beta level when no document is loaded.
                    return 1;
                }
                return Info.Package.BetaLevel;
            }
        }

        public string Splash
        {
            get
            {
                // The image path is expanded on every read, not cached.
                return WC_ConvertPath(Info.SplashImageFile);
            }
        }

        public bool SplashText_Show
        {
            get
            {
                // The section is shown only when both SplashText and its Frame exist and the frame
                // is marked visible.
                if ((Info.SplashText == null) || (Info.SplashText.Frame == null))
                {
                    return false;
                }
                return Info.SplashText.Frame.Visible;
            }
        }

        public Point SplashText_Position
        {
            get
            {
                // Every splash accessor falls back to a fixed default when its section is missing:
                // position and size (0,0), colours Black on White, font Arial 12.
                if (((Info.SplashText != null) && (Info.SplashText.Frame != null)) && (Info.SplashText.Frame.Position != null))
                {
                    return new Point(Info.SplashText.Frame.Position.X, Info.SplashText.Frame.Position.Y);
                }
                return new Point(0.0, 0.0);
            }
        }

        public string SplashText_ForeColor
        {
            get
            {
                if ((Info.SplashText != null) && (Info.SplashText.Frame != null))
                {
                    return Info.SplashText.Frame.ForeColor;
                }
                return "Black";
            }
        }

        public string SplashText_BackColor
        {
            get
            {
                if ((Info.SplashText != null) && (Info.SplashText.Frame != null))
                {
                    return Info.SplashText.Frame.BackColor;
                }
                return "White";
            }
        }

        public int SplashText_FontSize
        {
            get
            {
                if ((Info.SplashText != null) && (Info.SplashText.Font != null))
                {
                    return Info.SplashText.Font.Size;
                }
                return 12;
            }
        }

        public string SplashText_FontFamily
        {
            get
            {
                if ((Info.SplashText != null) && (Info.SplashText.Font != null))
                {
                    return Info.SplashText.Font.Family;
                }
                return "Arial";
            }
        }

        public Size SplashText_Size
        {
            get
            {
                if (((Info.SplashText != null) && (Info.SplashText.Frame != null)) && (Info.SplashText.Frame.Size != null))
                {
                    return new Size(Info.SplashText.Frame.Size.Width, Info.SplashText.Frame.Size.Height);
                }
                return new Size(0.0, 0.0);
            }
        }

        public string SplashProgress_ForeColor
        {
            get
            {
                if (Info.SplashProgress != null)
                {
                    return Info.SplashProgress.ForeColor;
                }
                return "Black";
            }
        }

        public string SplashProgress_BackColor
        {
            get
            {
                if (Info.SplashProgress != null)
                {
                    return Info.SplashProgress.BackColor;
                }
                return "White";
            }
        }

        public Point SplashProgress_Position
        {
            get
            {
                if ((Info.SplashProgress != null) && (Info.SplashProgress.Position != null))
                {
                    return new Point(Info.SplashProgress.Position.X, Info.SplashProgress.Position.Y);
                }
                return new Point(0.0, 0.0);
            }
        }

        public Size SplashProgress_Size
        {
            get
            {
                if ((Info.SplashProgress != null) && (Info.SplashProgress.Size != null))
                {
                    return new Size(Info.SplashProgress.Size.Width, Info.SplashProgress.Size.Height);
                }
                return new Size(0.0, 0.0);
            }
        }

        public bool SplashProgress_Show
        {
            get
            {
                // Short-circuit: a missing SplashProgress section means hidden rather than an
                // exception.
                return ((Info.SplashProgress != null) && Info.SplashProgress.Visible);
            }
        }

        public bool SplashIntro_Show
        {
            get
            {
                if ((Info.SplashIntro == null) || (Info.SplashIntro.Frame == null))
                {
                    return false;
                }
                return Info.SplashIntro.Frame.Visible;
            }
        }

        public Point SplashIntro_Position
        {
            get
            {
                if (((Info.SplashIntro != null) && (Info.SplashIntro.Frame != null)) && (Info.SplashIntro.Frame.Position != null))
                {
                    return new Point(Info.SplashIntro.Frame.Position.X, Info.SplashIntro.Frame.Position.Y);
                }
                return new Point(0.0, 0.0);
            }
        }

        public string SplashIntro_ForeColor
        {
            get
            {
                if ((Info.SplashIntro != null) && (Info.SplashIntro.Frame != null))
                {
                    return Info.SplashIntro.Frame.ForeColor;
                }
                return "Black";
            }
        }

        public string SplashIntro_BackColor
        {
            get
            {
                if ((Info.SplashIntro != null) && (Info.SplashIntro.Frame != null))
                {
                    return Info.SplashIntro.Frame.BackColor;
                }
                return "White";
            }
        }

        public int SplashIntro_FontSize
        {
            get
            {
                if ((Info.SplashIntro != null) && (Info.SplashIntro.Font != null))
                {
                    return Info.SplashIntro.Font.Size;
                }
                return 12;
            }
        }

        public string SplashIntro_FontFamily
        {
            get
            {
                if ((Info.SplashIntro != null) && (Info.SplashIntro.Font != null))
                {
                    return Info.SplashIntro.Font.Family;
                }
                return "Arial";
            }
        }

        public Size SplashIntro_Size
        {
            get
            {
                if (((Info.SplashIntro != null) && (Info.SplashIntro.Frame != null)) && (Info.SplashIntro.Frame.Size != null))
                {
                    return new Size(Info.SplashIntro.Frame.Size.Width, Info.SplashIntro.Frame.Size.Height);
                }
                return new Size(0.0, 0.0);
            }
        }

        public List<KeyValuePair<int, string>> Slide_Installer
        {
            get
            {
                // Built once per instance, keeping the document's order. An absent section yields
                // an empty list. Paths are passed through as written, with no token expansion. The
                // cached list itself is returned, so changes made by a caller persist.
                if (this._slide_installer == null)
                {
                    this._slide_installer = new List<KeyValuePair<int, string>>();
                    if (Info.Slide_Installer != null)
                    {                        
                        foreach (Slide_type slide in Info.Slide_Installer)
                        {
                            this._slide_installer.Add(new KeyValuePair<int, string>(slide.Time_ms, slide.Path));
                        }
                    }
                }
                return this._slide_installer;
            }
        }

        public List<KeyValuePair<int, string>> Slide_Uninstaller
        {
            get
            {
                if (this._slide_Uninstaller == null)
                {
                    // Same lazy pattern as Slide_Installer, filled from the uninstaller slides.
                    this._slide_Uninstaller = new List<KeyValuePair<int, string>>();
                    if (Info.Slide_Uninstaller != null)
                    {                        
                        foreach (Slide_type slide in Info.Slide_Uninstaller)
                        {
                            this._slide_Uninstaller.Add(new KeyValuePair<int, string>(slide.Time_ms, slide.Path));
                        }
                    }
                }
                return this._slide_Uninstaller;
            }
        }

        public InfoHelper()
        {
            // This overload discards both the log lines and the exceptions. Errors while reading
            // still surface as the exception InitXml throws.
            System.Exception[] exceptions = null;
            List<string> logs = new List<string>();
            InitXml(_defaultInfoFilePath, logs, out exceptions);
        }

        public InfoHelper(out System.Exception[] exceptions)
        {
            exceptions = null;
            List<string> logs = new List<string>();
            InitXml(_defaultInfoFilePath, logs, out exceptions);
        }

        public InfoHelper(List<string> logs, out System.Exception[] exceptions)
        {
            InitXml(_defaultInfoFilePath, logs, out exceptions);
        }

        public InfoHelper(string infoFilePath, List<string> logs, out System.Exception[] exceptions)
        {
            InitXml(infoFilePath, logs, out exceptions);
        }

        private static string _defaultInfoFilePath 
        {
            get
            {
                // Default document location: Resources\Info.xml under the application directory.
                return System.IO.Path.Combine(InfoHelper.ResourcesDirectory, "Info.xml");
            }
        }

        public static SetupCtrl_type Info
        {
            get
            {
                // Null until InitXml succeeds. Many instance properties throw
                // NullReferenceException if they are read before that.
                return _setupCtrl;
            }
        }

        private string _infoFilePath;
        public void InitXml(string infoFilePath, List<string> logs, out System.Exception[] exceptions)
        {
            List<Exception> exceptionList = new List<Exception>();
            // The out array is set to empty before any work. Read errors are reported by throwing,
            // not through this array.
            exceptions = new Exception[0];

            // The attempt is recorded in the caller's log list before reading, so the list shows
            // which file was tried even if reading fails.
            logs.Add(string.Format("Trying to read installation information from file \"{0}\"", infoFilePath));
            try
            {
                // Remembered for WriteXmlClone, which writes copies next to this file.
                _infoFilePath = infoFilePath;
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(SetupCtrl_type));
                FileInfo infoFileInfo = new FileInfo(infoFilePath);
                StreamReader reader = infoFileInfo.OpenText();
                try
                {
                    // The shared document is replaced only once deserialization succeeds; a
                    // failure leaves the previous one in place.
                    _setupCtrl = serializer.Deserialize(reader) as SetupCtrl_type;
                }
                finally
                {
                    // The reader is closed in finally so that the file is not left open when
                    // deserialization throws.
                    reader.Close();
                }
            }
            catch (Exception exception) 
            {
                // Any failure, whether a missing file or malformed XML, is rethrown wrapped with
                // the file path, and the original exception is kept as the inner exception.
                throw new Exception(string.Format("Error while reading info file \"{0}\"", infoFilePath), exception);
            }
        }

        public static string GetLocalizedString(string key)
        {
            string ietfLanguageTag;
            // Dictionary choice: the exact culture tag first; then the parent tag if the culture
            // is specific, e.g. a missing de-CH falls back to de; otherwise the invariant table.
            if (InfoHelper.LangDics.ContainsKey(StartProductSetup.AppEnv.Culture.IetfLanguageTag))
            {
                ietfLanguageTag = StartProductSetup.AppEnv.Culture.IetfLanguageTag;
            }
            else if ((!StartProductSetup.AppEnv.Culture.IsNeutralCulture) && InfoHelper.LangDics.ContainsKey(StartProductSetup.AppEnv.Culture.Parent.IetfLanguageTag))
            {
                ietfLanguageTag = StartProductSetup.AppEnv.Culture.Parent.IetfLanguageTag;
            }
            else
            {
                ietfLanguageTag = CultureInfo.InvariantCulture.IetfLanguageTag;
            }
            // If the chosen language lacks the key, the invariant table is tried. A key missing
            // there too yields "". Fixed path tokens inside the text are expanded.
            if ((InfoHelper.LangDics[ietfLanguageTag]).ContainsKey(key))
            {
                return InfoHelper.WC_ConvertFixPath((InfoHelper.LangDics[ietfLanguageTag])[key]);
            }
            return ((InfoHelper.LangDics[CultureInfo.InvariantCulture.IetfLanguageTag]).ContainsKey(key) ? InfoHelper.WC_ConvertFixPath(InfoHelper.LangDics[CultureInfo.InvariantCulture.IetfLanguageTag][key]) : "");
        }

        private static Dictionary<string,IDictionary<string, string>> _langDics;

        public static IDictionary<string, IDictionary<string, string>> LangDics
        {
            get
            {
                // Built once from the document: the Default strings go under the invariant tag,
                // and each Language list goes under its Lang value. A repeated identifier within
                // one list, or a repeated Lang, makes Add throw ArgumentException.
                if (InfoHelper._langDics == null)
                {
                    _langDics = new Dictionary<string, IDictionary<string, string>>();
                    _langDics.Add(CultureInfo.InvariantCulture.IetfLanguageTag, (IDictionary<string, string>)new Dictionary<string, string>());
                    foreach (String_type sbase in InfoHelper.Info.Strings.Default.String)
                    {
                        _langDics[CultureInfo.InvariantCulture.IetfLanguageTag].Add(sbase.identifier, sbase.Value);
                    }
                    foreach (StringList_type stringList in StartProductSetup.InfoHelper.Info.Strings.Language)
                    {
                        IDictionary<string,string> dictionary = new Dictionary<string, string>();
                        _langDics.Add(stringList.Lang, dictionary);
                        foreach (String_type sbase in stringList.String)
                        {
                            dictionary.Add(sbase.identifier, sbase.Value);
                        }
                    }
                }
                return InfoHelper._langDics;
            }
        }

        private static string LevelInfo(Level_type level)
        {
            string s = level.Info;
            // An empty Info uses the key "LevelInfo_<Id>", e.g. Id 2 gives "LevelInfo_2".
            // Otherwise Info itself is the lookup key, and an unknown key yields "".
            if (s == "")
            {
                s = "LevelInfo_" + level.Id;
            }
            return InfoHelper.GetLocalizedString(s);
        }

        private static string LevelName(Level_type level)
        {
            string s = level.Name;
            // Fallback chain: localized text for Name (or for "LevelName_<Id>" when Name is
            // empty), then Name as written, then Id. Example: Name "" and Id "3" with no
            // "LevelName_3" string returns "3".
            if (s == "")
            {
                s = "LevelName_" + level.Id;
            }
            string localizedString = InfoHelper.GetLocalizedString(s);
            if (localizedString == "")
            {
                localizedString = level.Name;
            }
            if (localizedString == "")
            {
                localizedString = level.Id;
            }
            return localizedString;
        }

        public void WriteXmlClone()
        {
            // Needs _infoFilePath, which InitXml sets. The copy goes into the same folder as the
            // loaded file.
            string directoryName = System.IO.Path.GetDirectoryName(_infoFilePath);
            string fileNameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(_infoFilePath);
            string extension = System.IO.Path.GetExtension(_infoFilePath);
            FileInfo fileInfo = null;
            // Probes Info_0.xml, Info_1.xml and so on and stops at the first name that does not
            // exist. If every name up to _999 exists, the loop ends on _999 and that file is
            // overwritten.
            for (int index = 0; index < 1000; ++index)
            {
                fileInfo = new FileInfo(System.IO.Path.Combine(directoryName, fileNameWithoutExtension + "_" + index.ToString() + extension));
                if (!fileInfo.Exists)
                {
                    break;
                }
            }
            this.WriteXml(fileInfo.FullName);
        }

        public void WriteXml(string fullFileName)
        {
            FileInfo fileInfo = new FileInfo(fullFileName);
            // CreateText overwrites an existing file. The shared document is serialized as it is
            // now, including values changed since loading, such as SecondsPerWeightPoint.
            StreamWriter streamWriter = fileInfo.CreateText();
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(SetupCtrl_type));
            try
            {
                xmlSerializer.Serialize(streamWriter, InfoHelper._setupCtrl);
            }
            finally
            {
                // The writer is closed in finally so that the file is released even when
                // serialization throws.
                streamWriter.Close();
            }
        }

        public static Color[] Color_Levels
        {
            get
            {
                if (InfoHelper._color_Levels == null)
                {
                    List<Color> colors = new List<Color>();
                    foreach (Level_type level in InfoHelper.Info.Levels.Level)
                    {
                        // A level colour string that ColorConverter cannot parse throws here, on
                        // first access. The cache is then left empty, so the next read tries again.
                        colors.Add((Color)ColorConverter.ConvertFromString(level.Color));
                    }
                    InfoHelper._color_Levels = colors;
                }
                // Returns a fresh array copy, so callers cannot alter the cached list. Index i
                // matches the i-th level in the document.
                return InfoHelper._color_Levels.ToArray();
            }
        }

        public static string Backcolor_TitleBanner
        {
            get
            {
                // Colour strings are passed through raw; parsing is left to the caller.
                return InfoHelper.Info.Backcolor_TitleBanner;
            }
        }

        public static string Backcolor_ButtonPanel
        {
            get
            {
                return InfoHelper.Info.Backcolor_ButtonPanel;
            }
        }

        public static string Backcolor_WorkingArea
        {
            get
            {
                return InfoHelper.Info.Backcolor_WorkingArea;
            }
        }

        public string[] CloseProcessBefore
        {
            get
            {
                // Projects each CloseBefore entry to its process name and builds a new array on
                // every read. Cast throws ArgumentNullException if CloseBefore is null, and
                // InvalidCastException for an element that is not Process_type.
                return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<StartProductSetup.Process_type>(InfoHelper.Info.CloseBefore), (StartProductSetup.Process_type x) => x.Name));
            }
        }

        public static Dictionary<string, ActionProfile_type> InstallerProfiles
        {
            get
            {
                // Lazily filled once for the whole process. An absent Installer section gives an
                // empty dictionary, and a repeated Id makes Add throw ArgumentException.
                if (_installerProfiles == null)
                {
                    _installerProfiles = new Dictionary<string, ActionProfile_type>();
                    if (Info.Installer != null)
                    {
                        foreach (InstallerProfile_type installerProfile in Info.Installer) {
                            _installerProfiles.Add(installerProfile.Id, installerProfile.Action);
                        }
                    }
                }
                return _installerProfiles;
            }
        }

        public static Dictionary<string, ActionProfile_type> UninstallerProfiles
        {
            get
            {
                // Same rules as InstallerProfiles: built once, empty when the section is missing,
                // and a duplicate Id throws.
                if (_uninstallerProfiles == null)
                {
                    _uninstallerProfiles = new Dictionary<string, ActionProfile_type>();
                    if (InfoHelper.Info.Uninstaller != null)
                    {
                        foreach (UninstallerProfile_type uninstallerProfile in Info.Uninstaller)
                        {
                            _uninstallerProfiles.Add(
                                uninstallerProfile.Id, 
                                uninstallerProfile.Action);
                        }
                    }
                }
                return _uninstallerProfiles;
            }
        }
        
        public static Dictionary<string, ActionProfile_type> IsinstalledProfiles
        {
            get
            {
                // Same lazy, static pattern for the is-installed check profiles, keyed by profile
                // Id.
                if (_isinstalledProfiles == null)
                {
                    _isinstalledProfiles = new Dictionary<string, ActionProfile_type>();
                    if (InfoHelper.Info.IsInstalled != null)
                    {
                        foreach (IsinstalledProfile_type isInstalledProfile in Info.IsInstalled)
                        {
                            _isinstalledProfiles.Add(isInstalledProfile.Id, isInstalledProfile.Action);
                        }
                    }
                }
                return InfoHelper._isinstalledProfiles;
            }
        }

    }
}
