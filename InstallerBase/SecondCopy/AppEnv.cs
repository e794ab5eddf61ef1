/*
 * Holds the installer's process-wide state as static members: run mode, offered functions,
 * culture, directories, log locations and the parsed control file. ReadXmlControlFile loads the
 * control file through InfoHelper and parses its components. When both steps succeed, it derives a
 * per-package log folder under the user's Documents folder, and setting that folder re-establishes
 * the shared MessageLogger. When they fail, it writes an environment header, the load messages and
 * every collected exception to the log. Setting InstallDir re-reads the control file, raises
 * before/after events around the change and requests shutdown if the reload fails. ShowException
 * logs an error, shows it in a message box and may close the parent window or shut down with the
 * recorded ErrorLevel.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Windows;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.DirectoryServices;
using System.Security.Principal;

namespace InstallerBase
{
    /// <summary>
    /// All methods related to WORKING ENVIRONMENT
    /// </summary>
    public class AppEnv
    {
        /// <summary>
        /// how the application should start,
        /// </summary>
        public enum RunModes
        {
            /// <summary>
            /// application with GUI
            /// </summary>
            GUI = 0,
            /// <summary>
            /// application without GUI
            /// </summary>
            Passive,
            /// <summary>
            /// application without GUI but with silent mode
            /// </summary>
            Silent,
            // the name the setup manager's command line uses
            Normal = GUI
        };

        /// <summary>
        /// Manually is an alias of None, so both names compare equal and parse to the same value.
        /// </summary>
        public enum AutoStartModes
        {
            None,
            Install,
            Uninstall,
            Manually = None
        }

        /// <summary>
        /// All counts as offering both functions: UninstallerMode and InstallerMode are each true
        /// for All and for their own value, and both are false for None.
        /// </summary>
        public enum OfferedFunctionalities
        {
            All,
            Uninstall,
            Install,
            None,
            // the names the setup manager's command line uses
            Both = All,
            Uninstaller = Uninstall,
            Installer = Install
        }

        /// <summary>Exit codes of the setup; ShowException records 1 for a failure.</summary>
        public enum ErrorLevels
        {
            Success = 0,
            GeneralError = 1
        }

        public static bool LogFileNameIsStatic = false;

        public const string ResourceFolderName = "Resources";

        public static bool CommonFolder_Enabled;
        public static bool DesktopShortCut_CommonFolder;
        public static bool StartMenu_CommonFolder;

        /// <summary>
        /// Assigned by ReadXmlControlFile as soon as the InfoHelper constructor returns, before
        /// components are parsed or errors are checked, so it can hold a file whose parsing failed.
        /// </summary>
        private static InfoHelper _xmlControlFile = null;

        /// <summary>
        /// Latches on the first ShutDown call so that later calls, including ones from error paths
        /// during shutdown, return at once.
        /// </summary>
        static bool _shutDown = false;
        
        /// <summary>
        /// works in all cases independentely from current user rights !
        /// </summary>
        public static void ShutDown(int ExitCode = 0)
        {
            if (_shutDown)
                return;
            _shutDown = true;
            // An exit code of 0 defers to ErrorLevel, so a failure recorded earlier by
            // ShowException still reaches the process; for example, ShutDown() after ErrorLevel
            // became 1 exits with 1.
            if (ExitCode == 0)
                ExitCode = ErrorLevel;
            Logger.AddLog("Application shut down");
            // The tracer is switched off before Flush, so cached lines replayed now go only to the
            // log file and not to the trace listener.
            MessageLogger.TracerActive = false;
            MessageLogger.Instance.Flush();

            Application.Current.Shutdown(ExitCode);
        }

        public static bool ShutDownActive
        {
            get { return _shutDown; }
        }

        public static InfoHelper XmlControlFile
        {
            get { return _xmlControlFile; }
        }

        public static bool Is64BitOperatingSystem
        {
            get { return System.Environment.Is64BitOperatingSystem; }
        }

        // The package being (un)installed, as the data model of the main view builds it.
        private static IC_Package _currentPackageComponent = null;

        public static IC_Package CurrentPackageComponent
        {
            get { return _currentPackageComponent; }
            set { _currentPackageComponent = value; }
        }

        /// <summary>
        /// Null until a ReadXmlControlFile call succeeds; each successful call rebuilds it from the
        /// control file's AllComponents.
        /// </summary>
        public static Helper_ComponentList Components
        {
            get { return _components; }
        }
        static Helper_ComponentList _components = null;


        /// <summary>
        /// Reads the control file at InfoHelper.DefaultInfoFilePath.
        /// </summary>
        public static bool ReadXmlControlFile(out Exception[] exc)
        {
            return ReadXmlControlFile(out exc, InfoHelper.DefaultInfoFilePath);
        }
        /// <summary>
        /// Sets ApplicationDirectory first, then reads InfoHelper.DefaultInfoFilePath exactly as
        /// the parameterless overload does.
        /// </summary>
        public static bool ReadXmlControlFile(out Exception[] exc, DirectoryInfo workingDir)
        {
            ApplicationDirectory = workingDir.FullName;
            return ReadXmlControlFile(out exc, InfoHelper.DefaultInfoFilePath);
        }
        /// <summary>
        /// Returns true only when neither the InfoHelper constructor nor ParseComponents reports an
        /// exception and nothing throws; on return, exc holds every exception from both steps plus
        /// any caught one.
        /// </summary>
        public static bool ReadXmlControlFile(out Exception[] exc, string filePath)
        {
            // Collects progress messages from loading and parsing; they reach the log only in
            // DebugMode or when something failed.
            List<string> loadInfo = new List<string>();
            exc = new Exception[0];
            List<Exception> allExceptions = new List<Exception>();
            try
            {
                _xmlControlFile = new InfoHelper(filePath, loadInfo, out exc);
                allExceptions.AddRange(exc);
                // Reusing exc loses nothing, because the constructor's exceptions were already
                // copied into allExceptions.
                _xmlControlFile.ParseComponents(loadInfo, out exc);
                allExceptions.AddRange(exc);
                // The log folder and component list change only when both steps succeeded, so a
                // failed read leaves LogFolder, Components and HideComponentInstallationStatus as
                // they were.
                if (allExceptions.Count == 0)
                {
                    string pack10 = SystemHelper.ConvertToFileName(XmlControlFile.PackageName);
                    string pack20 = "V" + XmlControlFile.PackageVersion;
                    // The log folder is <Documents>\<converted package name>\V<version>; for
                    // version 2.1 the last segment is V2.1, and the name segment depends on
                    // SystemHelper.ConvertToFileName.
                    string reldir = Path.Combine(pack10, pack20);
                    string logFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), reldir);
                    DirectoryInfo di = new DirectoryInfo(logFolder);
                    if (!di.Exists)
                        di.Create();
                    // LoggerAppend must be set before LogFolder, because the LogFolder setter
                    // calls MessageLogger.Establish, which deletes the existing log file unless
                    // appending is on.
                    MessageLogger.LoggerAppend = _xmlControlFile.LoggerAppend;
                    LogFolder = di.FullName;
                    _hideComponentInstallationStatus = XmlControlFile.HideComponentInstallationStatus;
                    _components = new Helper_ComponentList(_xmlControlFile.AllComponents);
                }
            }
            catch (Exception ex)
            {
                // A throw from InfoHelper or from the folder setup joins the same list, so the
                // caller sees a single failure path.
                allExceptions.Add(ex);
            }

            // The environment header is written only on failure, to give the logged exceptions
            // context.
            if (allExceptions.Count > 0)
            {
                Logger.AddLog("--------------------------------------------------------------------------------");
                Logger.AddLog(String.Format("Date: {0}", DateTime.Now.ToLongDateString()));
                Logger.AddLog(String.Format("Time: {0}", DateTime.Now.ToLongTimeString()));
                Logger.AddLog(String.Format("User: \"{0}\" as \"{1}\"", Environment.UserName, SystemHelper.UserRole()));
                string msg = String.Format("Machine: x{0}", AppEnv.Is64BitOperatingSystem ? "64" : "86");
                // Flags a 32-bit process on a 64-bit OS, producing for example "Machine: x64, but
                // 32 bit process running".
                if (AppEnv.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    msg += ", but 32 bit process running";
                }
                Logger.AddLog(msg);
                Logger.AddLog(String.Format("Application '{0}'", Assembly.GetExecutingAssembly().FullName));
                Logger.AddLog(String.Format("Path: '{0}'", Assembly.GetExecutingAssembly().Location));
                Logger.AddLog(String.Format("Command line: '{0}'", Environment.CommandLine));
                Logger.AddLog("--------------------------------------------------------------------------------\r\n");
            }

            if (DebugMode || allExceptions.Count > 0)
            {
                foreach (string inf in loadInfo)
                {
                    Logger.AddLog(inf);
                }
            }
            foreach (Exception ex in allExceptions)
            {
                Logger.AddLog(ex);
            }

            // Replaces whatever the last step left in exc with the combined list.
            exc = allExceptions.ToArray();



            return allExceptions.Count == 0;
        }



        #region CultureInfo support
        #region CultureInfo support

        /// <summary>
        /// Starts as the UI culture; the Culture getter falls back to CurrentCulture only if this
        /// becomes null.
        /// </summary>
        static CultureInfo _culture = CultureInfo.CurrentUICulture;
        /// <summary>
        /// Last folder that GetCultureFile probes when neither the requested culture nor its parent
        /// has the file.
        /// </summary>
        public static CultureInfo FallBackCulture = new CultureInfo("en");
        /// <summary>
        /// GetAvailableCultures counts a subfolder as a culture only if it contains a file with
        /// this name.
        /// </summary>
        public static string LanguageFileName = "LocalizationDictionary.xaml";

        public static event CultureSwitchDelegate LanguageChangedEvent;

        /// <summary>
        /// The getter returns Culture or its parent, so de-AT gives de; the setter also stores the
        /// neutral form, so assigning de-AT makes Culture itself de.
        /// </summary>
        public static CultureInfo NeutralCulture
        {
            get
            {
                if (Culture.IsNeutralCulture)
                    return Culture;
                else
                    return Culture.Parent;
            }
            set
            {
                Culture = value.IsNeutralCulture ? value : value.Parent;
            }
        }
        public static CultureInfo Culture
        {
            get
            {
                if (_culture == null)
                {
                    _culture = CultureInfo.CurrentCulture;
                }
                return _culture;
            }
            // LanguageChangedEvent fires only when the value differs from the stored culture, and
            // its handlers run before the thread cultures and _culture change; the thread cultures
            // are reassigned on every set, even when the value is unchanged.
            set
            {
                CultureInfo newCulture = value;

                if (_culture != newCulture)
                {
                    if (LanguageChangedEvent != null)
                    {
                        // Notifcate all UIElement instances that use the localized messages
                        // in order to relocalize it.
                        LanguageChangedEvent
                            (null, new CultureSwitchEventArgs(newCulture));
                    }
                }

                Thread.CurrentThread.CurrentUICulture = newCulture;
                Thread.CurrentThread.CurrentCulture = newCulture;
                _culture = newCulture;
            }
        }
        /// <summary>
        /// Scans only the direct subfolders of the directory (ApplicationDirectory by default); a
        /// subfolder named de that holds LocalizationDictionary.xaml yields culture de, and folders
        /// whose names make GetCultureInfo throw are skipped by the empty catch.
        /// </summary>
        public static CultureInfo[] GetAvailableCultures(string directory = null)
        {
            if (directory == null)
                directory = ApplicationDirectory;
            List<CultureInfo> list = new List<CultureInfo>();
            DirectoryInfo di = new DirectoryInfo(directory);
            foreach (DirectoryInfo subdi in di.GetDirectories("*", SearchOption.TopDirectoryOnly))
            {
                try
                {
                    if (subdi.GetFiles(LanguageFileName).Length != 0)
                        list.Add(CultureInfo.GetCultureInfo(subdi.Name));
                }
                catch
                { }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Probes &lt;directory&gt;\&lt;culture&gt;\filename, then the parent culture if the given
        /// one is specific, then FallBackCulture, and returns the first file that exists; de-AT
        /// checks de-AT, de, en. Returns false with a null output when the directory or every
        /// candidate is missing.
        /// </summary>
        public static bool GetCultureFile(string filename, CultureInfo culture, out string fileNameOfCulture, string directory = null)
        {
            if (directory == null)
                directory = ApplicationDirectory;
            fileNameOfCulture = null;
            DirectoryInfo di = new DirectoryInfo(directory);
            if (!di.Exists)
                return false;
            List<CultureInfo> cultures = new List<CultureInfo>();
            cultures.Add(culture);
            if (!culture.IsNeutralCulture)
                cultures.Add(culture.Parent);
            cultures.Add(FallBackCulture);
            foreach (CultureInfo liCulture in cultures)
            {
                FileInfo fi = new FileInfo(Path.Combine(directory, liCulture.Name, filename));
                if (fi.Exists)
                {
                    fileNameOfCulture = fi.FullName;
                    return true;
                }
            }
            return false;
        }
        #endregion CultureInfo support
        #endregion CultureInfo support



        #region application start section
        #region application start section

        static bool _isReferenceRun = false;
        public static bool IsReferenceRun
        {
            get { return _isReferenceRun; }
            set { _isReferenceRun = value; }
        }

        static string _applicationDirectory = null;

        /// <summary>
        /// path of current application
        /// </summary>
        public static string ApplicationDirectory
        {
            get
            {
                // Defaults lazily to the folder of the executing assembly; the DirectoryInfo
                // overload of ReadXmlControlFile overwrites it.
                if (_applicationDirectory == null)
                    _applicationDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                return _applicationDirectory;
            }
            set
            {
                _applicationDirectory = value;
            }
        }

        static string _applicationFile = null;

        /// <summary>
        /// name of the current application
        /// </summary>
        public static string ApplicationFile
        {
            get
            {
                if (_applicationFile == null)
                    _applicationFile = Path.GetFileName(Assembly.GetExecutingAssembly().Location);
                return _applicationFile;
            }
            set
            {
                _applicationFile = value;
            }
        }

        static RunModes _runMode = RunModes.GUI;

        public static bool ScreenTest
        {
            get;
            set;
        }

        /// <summary>
        /// For the declared RunModes values exactly one of PassiveMode, SilentMode and GuiMode is
        /// true, and Normal counts as GuiMode.
        /// </summary>
        public static bool PassiveMode
        {
            get { return RunMode == RunModes.Passive; }
        }
        public static bool SilentMode
        {
            get { return RunMode == RunModes.Silent; }
        }

        public static bool GuiMode
        {
            get { return RunMode == RunModes.GUI; }
        }

        public static RunModes RunMode
        {
            get { return _runMode; }
            set { _runMode = value; }
        }

        /// <summary>
        /// Holds the install directory with the package-version subfolder that the InstallDir
        /// setter appends; assigning this field directly skips the events and the control-file
        /// reload.
        /// </summary>
        public static string _cmdLineInstallDir = null;
        public static string InstallDir
        {
            get
            {
                if (_cmdLineInstallDir != null)
                    return _cmdLineInstallDir;

                // With nothing set but a control file loaded, the getter assigns SpecialInstallDir
                // or DefaultPackageInstallDir through the setter, which appends the version and
                // reloads, then returns the stored value. Before any control file is loaded it
                // returns null.
                if (XmlControlFile != null)
                {
                    if (InfoHelper.SpecialInstallDir != null)
                        InstallDir = InfoHelper.SpecialInstallDir;
                    else
                        InstallDir = InfoHelper.DefaultPackageInstallDir;
                    return _cmdLineInstallDir;
                }
                return null;
            }
            set
            {
                // With value C:\Apps and an AnyPackageVersion that prints as 2.1, this stores
                // C:\Apps\2.1; a value that produces the already stored path returns early,
                // without events or a reload.
                string env_msmInstallDir = Path.Combine(value, InfoHelper.AnyPackageVersion.ToString());
                if (_cmdLineInstallDir != null && _cmdLineInstallDir.Equals(env_msmInstallDir))
                    return;
                Logger.AddLog(String.Format("Try to establish new target installation directory: '{0}'", env_msmInstallDir));
                try
                {
                    string old_env_msmInstallDir = _cmdLineInstallDir;
                    // Before-handlers receive the new and the old path while _cmdLineInstallDir
                    // still holds the old one.
                    if(BeforeInstallDirChangedEvent != null)
                        BeforeInstallDirChangedEvent(null, new DirectoryChangedEventArgs(env_msmInstallDir, old_env_msmInstallDir));
                    // Stored before the reload, so the new path stays set even if the reload
                    // fails.
                    _cmdLineInstallDir = env_msmInstallDir;
                    Logger.AddLog(string.Format("Trying to reinit XML data caused by main installation directory changed to \"{0}\"...", env_msmInstallDir));
                    Exception[] exc;
                    // Reloads the control file with the new directory in place; on success
                    // Components and LogFolder are rebuilt.
                    bool success = ReadXmlControlFile(out exc);
                    foreach (Exception ex in exc)
                        Logger.AddLog(ex);
                    if (!success)
                    {
                        Logger.AddLog(LogLevel.Error, string.Format("Target installation directory changed to \"{0}\" failed!", env_msmInstallDir));
                        Logger.AddLog(LogLevel.Error, "Emergency installer process shut down!");
                        // ShutDown only requests the WPF shutdown and returns, so execution
                        // continues with the lines below.
                        AppEnv.ShutDown(1);
                    }
                    // After-handlers run only when the control file reports its components parsed.
                    if (XmlControlFile.ParseComponents_done)
                    {
                        if (AfterInstallDirChangedEvent != null)
                            AfterInstallDirChangedEvent(null, new DirectoryChangedEventArgs(env_msmInstallDir, old_env_msmInstallDir));
                    }
                    Logger.AddLog(String.Format("Target installation directory changed to \"{0}\"", env_msmInstallDir));
                }
                catch (Exception ex)
                {
                    // Logs and rethrows; if the failure came after the store above, the caller
                    // sees the exception with the new directory already set.
                    Logger.AddLog(String.Format("Target installation directory change to \"{0}\" failed!", env_msmInstallDir), LogLevel.Error, ex);
                    throw;
                }
            }
        }

        public static event DirectoryChangedDelegate AfterInstallDirChangedEvent;
        public static event DirectoryChangedDelegate BeforeInstallDirChangedEvent;

        static AutoStartModes _autoStartMode = AutoStartModes.None;
        public static AutoStartModes AutoStartMode
        {
            get { return _autoStartMode; }
            set { _autoStartMode = value; }
        }


        public static bool UninstallerMode
        {
            get { return OfferedFunctionality == OfferedFunctionalities.Uninstall || OfferedFunctionality == OfferedFunctionalities.All; }
        }
        public static bool InstallerMode
        {
            get { return OfferedFunctionality == OfferedFunctionalities.Install || OfferedFunctionality == OfferedFunctionalities.All; }
        }

        static OfferedFunctionalities _offeredFunctionality = OfferedFunctionalities.All;

        public static OfferedFunctionalities OfferedFunctionality
        {
            get { return _offeredFunctionality; }
            set { _offeredFunctionality = value; }
        }

        static bool _debugMode = false;
        /// <summary>
        /// Turning debug on also turns on the logger's detail output, but turning it off leaves
        /// Logger.Details unchanged.
        /// </summary>
        public static bool DebugMode
        {
            get { return _debugMode; }
            set
            {
                if (value) Logger.Details = true;
                _debugMode = value;
            }
        }

        static bool _simulationMode = false;
        public static bool SimulationMode
        {
            get { return _simulationMode; }
            set { _simulationMode = value; }
        }

        static bool _autoMode = false;
        public static bool AutoMode
        {
            get { return _autoMode; }
            set { _autoMode = value; }
        }


        /// <summary>
        /// The log folder is the user's Documents folder until a successful ReadXmlControlFile sets
        /// the per-package folder.
        /// </summary>
        static string _logFolder = Path.Combine(new string[] { Environment.GetFolderPath(Environment.SpecialFolder.Personal)});
        static bool _isLoggerInitialized = false;

        public static bool IsLoggerInitialized
        {
            get { return _isLoggerInitialized; }
            set { _isLoggerInitialized = value; }
        }

        public static string LogFolder
        {
            get { return _logFolder; }
            // Marks the logger initialized before calling Establish, so LogPath already resolves
            // to Main_Log.txt in the new folder; Establish deletes that file first unless
            // LoggerAppend is set, and falls back to its default path if the folder is missing.
            set
            {
                _logFolder = value;
                _isLoggerInitialized = true;
                MessageLogger.Establish(LogPath);
            }
        }
        public static string Setup_DebugLogPath
        {
            get
            {
                return Path.Combine(LogFolder, "Debug_Log.txt");
            }
        }
        public static string Setup_DebugMsiLogPath
        {
            get
            {
                return Path.Combine(LogFolder, "Debug_Msi_Log.txt");
            }
        }
        /// <summary>
        /// Before initialization this reports the current logger's file name, which can be empty.
        /// The setter hands the name to the logger and clears the flag, so the getter then reads it
        /// back from the logger.
        /// </summary>
        public static string LogPath
        {
            get
            {
                if (_isLoggerInitialized)
                    return Path.Combine(LogFolder, "Main_Log.txt");
                else
                    return MessageLogger.Instance.LoggerFileName;
            }
            set
            {
                MessageLogger.Instance.LoggerFileName = value;
                _isLoggerInitialized = false;
            }
        }
        /// <summary>
        /// Builds &lt;LogFolder&gt;\&lt;converted name&gt;, where the whole string name +
        /// "_Debug_Log.txt" passes through SystemHelper.ConvertToFileNameWithoutSpace.
        /// </summary>
        public static string Setup_IndividualDebugLogPath(string individualname)
        {
            return Path.Combine(LogFolder, SystemHelper.ConvertToFileNameWithoutSpace(individualname + "_Debug_Log.txt"));
        }
        public static string Setup_IndividualDebugMsiLogPath(string individualname)
        {
            return Path.Combine(LogFolder, SystemHelper.ConvertToFileNameWithoutSpace(individualname + "_Debug_Msi_Log.txt"));
        }

        /// <summary>
        /// Unlike the LogFolder setter, this starts a fresh file through EstablishNew whatever
        /// LoggerAppend says, then applies the on/off and detail switches to the new instance.
        /// </summary>
        public static void InitLogger(bool logOn, bool logDetails)
        {
            MessageLogger.EstablishNew(LogPath);
            MessageLogger.Instance.DoLog = logOn;
            MessageLogger.Instance.Details = logDetails;
            _isLoggerInitialized = true;
        }
        #endregion application start section
        #endregion application start section



        #region filenames, registry and helper methods depending on culture
        #region filenames, registry and helper methods depending on culture


        /// <summary>
        /// Reads MessageLogger.Instance on each access, so it follows whichever logger Establish
        /// installed last.
        /// </summary>
        public static MessageLogger Logger
        {
            get { return MessageLogger.Instance; }
        }
        #endregion filenames, registry and helper methods depending on culture
        #endregion filenames, registry and helper methods depending on culture



        /// <summary>
        /// Overwritten from the control file by each successful ReadXmlControlFile.
        /// </summary>
        public static bool _hideComponentInstallationStatus = false;
        public static bool HideComponentInstallationStatus
        {
            get { return _hideComponentInstallationStatus; }
            set { _hideComponentInstallationStatus = value;}
        }

        #region user communication procedures
        #region user communication procedures

        /// <summary>
        /// Keeps the first nonzero level reported through ShowException; ShutDown uses it when
        /// called with 0.
        /// </summary>
        public static int ErrorLevel = 0;
        /// <summary>
        /// Blocks re-entrant ShowException calls while one is running, for example an error raised
        /// during the message box's loop; such nested errors are neither shown nor logged, though
        /// the error-level overload still records their level.
        /// </summary>
        private static bool ExceptionActive = false;

        public static void ShowException(Window parent, Exception ex, string info, int errorLevel)
        {
            // The first nonzero level wins: from 0, a call with 3 sets 3, and a later call with 5
            // leaves 3. The level is recorded before the re-entrancy check.
            if (ErrorLevel == 0 && errorLevel != 0)
                ErrorLevel = errorLevel;

            if (ExceptionActive)
                return;

            ShowException(parent, ex, info);
        }
        public static void ShowException(Window parent, Exception ex, string info)
        {
            if (ExceptionActive)
                return;
            ExceptionActive = true;
            try
            {
                // With no parent given, uses the first open window, or that window's logical
                // parent when it is a Window.
                if (parent == null && Application.Current != null && Application.Current.Windows.Count > 0)
                {
                    if (Application.Current.Windows[0].Parent is Window)
                    {
                        parent = Application.Current.Windows[0].Parent as Window;
                    }
                    if (parent == null)
                        parent = Application.Current.Windows[0];
                }
                string inner = "";
                if (ex.InnerException != null)
                    inner = ex.InnerException.Message;
                string exData = "";
                // Each Data entry adds a line such as "    key : value".
                if (ex.Data != null)
                {
                    foreach (object key in ex.Data.Keys)
                    {
                        exData += string.Format("    {0} : {1}\r\n", key, ex.Data[key]);
                    }
                }

                string text = string.Format("{0} {1}\r\n\r\nInfo:\r\n{2}\r\nStack:\r\n{3}\r\nData:\r\n{4}\r\nTarget:\r\n{5}\r\nSource:\r\n{6}",
                    ex.Message,
                    inner,
                    info,
                    ex.StackTrace,
                    exData,
                    ex.TargetSite,
                    ex.Source);

                if (info != null && info != "")
                {
                    Logger.AddLog(info, LogLevel.Error, ex);
                }
                else
                {
                    Logger.AddLog(ex);
                }

                // With a parent window, Cancel closes it. Without one, Cancel is also the default
                // button and shuts the application down with ErrorLevel, raised to 1 if it is
                // still 0.
                if (parent != null)
                {
                    if (System.Windows.MessageBox.Show(parent, text, "Error", MessageBoxButton.OKCancel, MessageBoxImage.Error) == MessageBoxResult.Cancel)
                    {
                        parent.Close();
                    }
                }
                else
                {
                    if (System.Windows.MessageBox.Show(text, "Error", MessageBoxButton.OKCancel, MessageBoxImage.Error, MessageBoxResult.Cancel) == MessageBoxResult.Cancel)
                    {
                        if (ErrorLevel == 0)
                            ErrorLevel = 1;
                        ShutDown(ErrorLevel);
                    }
                }
            }
            catch
            {
                //don't show if something goes wrong, especiallys if the text field of the MessageBox shows data above the border.
            }
            finally
            {
                // Reset in finally, so a failure while showing the box does not block later error
                // reports.
                ExceptionActive = false;
            }
        }
        /// <summary>
        /// These overloads pass a null parent or empty info; only those taking an error level
        /// record it in ErrorLevel.
        /// </summary>
        public static void ShowException(Exception ex, int errorlevel)
        {
            ShowException(null, ex, "", errorlevel);
        }
        public static void ShowException(Exception ex)
        {
            ShowException(null, ex, "");
        }
        public static void ShowException(Window parent, Exception ex)
        {
            ShowException(parent, ex, "");
        }
        public static void ShowException(Exception ex, string Info, int errorlevel)
        {
            ShowException(null, ex, Info, errorlevel);
        }
        public static void ShowException(Exception ex, string Info)
        {
            ShowException(null, ex, Info);
        }
        #endregion user communication procedures
        #endregion user communication procedures



        #region ARP
        #region ARP
        public static void ResetAutoStartRequest()
        {
        }

        public static void SetAutoStartRequest()
        {
        }
        #endregion ARP
        #endregion ARP







        static bool _ARP_SystemComponent = false;
        public static bool ARP_SystemComponent 
        {
            get { return _ARP_SystemComponent; }
            set { _ARP_SystemComponent = value; }
        }
    }
}
