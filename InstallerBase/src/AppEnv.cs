/*
 * Holds the installer's process-wide state in static members: UI culture, run mode, offered
 * functionality, target directory, log locations, the loaded XML control file and its component
 * list. Setting InstallDir raises BeforeInstallDirChangedEvent, reloads the control file through
 * ReadXmlControlFile, and raises AfterInstallDirChangedEvent once components have been parsed. A
 * successful read moves LogFolder to a package- and version-specific folder and rebuilds
 * Components. Changing OfferedFunctionality renames the log file, which flows through
 * SwitchLogPath, LogFile and LogPath into MessageLogger.Establish. ShowException logs an error and
 * then shows a dialog, closes a window or shuts down, depending on RunMode and rollback state.
 * ShutDown can run only once.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using System.Windows;
using Vendor.DriveServiceTool.BaseTools;

namespace InstallerBase
{
    /// <summary>
    /// Immutable pair of directories handed to the install-directory events. OldDir is null on the
    /// first assignment because the backing field starts out null. It does not derive from
    /// EventArgs.
    /// </summary>
    public class DirectoryChangedEventArgs
    {
        private string _newDir;
        private string _oldDir;

        public DirectoryChangedEventArgs(string newDir, string oldDir)
        {
            _newDir = newDir;
            _oldDir = oldDir;
        }

        public string NewDir => _newDir;

        public string OldDir => _oldDir;
    }


    /// <summary>
    /// Every member is static, so one shared set of values serves the whole process and there is no
    /// per-instance state.
    /// </summary>
    public class AppEnv
    {
        /// <summary>
        /// Public field, so direct writes skip the logging in SetRollBack. While it is true,
        /// ShowException neither closes windows nor shuts the application down.
        /// </summary>
        public static bool _rollback = false;
        /// <summary>
        /// One-way latch set by ShutDown and never reset in this class; it makes later ShutDown
        /// calls return at once.
        /// </summary>
        private static bool _shutDown = false;



        public static bool IsRollbackActive
        {
            get
            {
                return _rollback;
            }
        }


        /// <summary>
        /// Logs only a real state change, but always assigns, so repeated calls with the same value
        /// are silent.
        /// </summary>
        public static void SetRollBack(bool value)
		{
            if (_rollback != value)
            {
                Logger.AddLog(String.Format("Rollback {0}", (value?"activated":"deactivated")));
            }
            _rollback = value;
		}
        #region Culture

        /// <summary>
        /// Captured from CurrentUICulture when the type initializes. If it is later set to null,
        /// the Culture getter falls back to CurrentCulture.
        /// </summary>
        private static CultureInfo _culture = CultureInfo.CurrentUICulture;
        /// <summary>
        /// Last candidate folder that GetCultureFile tries, after the requested culture and its
        /// parent.
        /// </summary>
        public static CultureInfo FallBackCulture = new CultureInfo("en");
        /// <summary>
        /// A subfolder counts as an available culture only if it contains a file with this name.
        /// </summary>
        public static string LanguageFileName = "LocalizationDictionary.xaml";

        /// <summary>
        /// Reduces a specific culture to its neutral parent. For example, Culture de-DE reads back
        /// as de, and assigning en-US stores en through the Culture setter.
        /// </summary>
        public static CultureInfo NeutralCulture
        {
            get
            {
                return Culture.IsNeutralCulture ? Culture : Culture.Parent;
            }

            set
            {
                Culture = value.IsNeutralCulture ? value : value.Parent;
            }
        }


        /// <summary>
        /// The setter changes CurrentCulture and CurrentUICulture only on the calling thread. The
        /// change test uses reference inequality, so a different CultureInfo instance for the same
        /// name still raises LanguageChangedEvent, with a null sender.
        /// </summary>
        public static CultureInfo Culture
        {
            get
            {
                if (_culture == null)
                    _culture = CultureInfo.CurrentCulture;

                return _culture;
            }

            set
            {
                bool changed = _culture != value;
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = _culture = value;

                if (changed)
                    LanguageChangedEvent?.Invoke(null, new CultureSwitchEventArgs(value));
            }
        }

        /// <summary>
        /// Lists the culture folders directly under the directory (ApplicationDirectory by
        /// default). A folder named "de" that holds LanguageFileName yields de. Folder names that
        /// are not cultures throw inside the try and are skipped. The directory itself must exist,
        /// because GetDirectories runs outside the try.
        /// </summary>
        public static CultureInfo[] GetAvailableCultures(string directory = null)
        {
            if (directory == null)
                directory = ApplicationDirectory;

            var cultures = new List<CultureInfo>();

            foreach (var d in new DirectoryInfo(directory).GetDirectories("*", SearchOption.TopDirectoryOnly))
                try
                {
                    if (d.GetFiles(AppEnv.LanguageFileName).Length != 0)
                        cultures.Add(CultureInfo.GetCultureInfo(d.Name));
                }
                catch { /* Catch not existing cultures  */ }

            return cultures.ToArray();
        }

        /// <summary>
        /// Searches candidates in order: the culture, its parent if the culture is specific, then
        /// FallBackCulture. For de-AT and file X it checks dir\de-AT\X, then dir\de\X, then
        /// dir\en\X and returns the first full path found. It returns false with a null out value
        /// when the directory is missing or no candidate exists.
        /// </summary>
        public static bool GetCultureFile(string filename, CultureInfo culture, out string fileNameOfCulture, string directory = null)
        {
            if (directory == null)
                directory = ApplicationDirectory;

            fileNameOfCulture = null;

            var d = new DirectoryInfo(directory);
            if (!d.Exists)
                return false;

            var cultures = new List<CultureInfo>();

            cultures.Add(culture);
            if (!culture.IsNeutralCulture)
                cultures.Add(culture.Parent);

            cultures.Add(FallBackCulture);

            foreach (var c in cultures)
            {
                var f = new FileInfo(Path.Combine(directory, c.Name, filename));
                if (f.Exists)
                {
                    fileNameOfCulture = f.FullName;
                    return true;
                }
            }

            return false;
        }
        #endregion
        #region Main
        private static bool _isReferenceRun = false;

        public static bool IsReferenceRun
        {
            get
            {
                return _isReferenceRun;
            }

            set
            {
                _isReferenceRun = value;
            }
        }
        #endregion
       
        #region Public Install Environment

        #region Properties



        /// <summary>
        /// Lazy caches derived from the executing assembly's location. Assigning null makes the
        /// next read derive the value again. ReadXmlControlFile(out, DirectoryInfo) overwrites the
        /// directory.
        /// </summary>
        private static string _applicationDirectory = null;
        private static string _applicationFile = null;

        public static string ApplicationDirectory
        {
            get
            {
                if (_applicationDirectory == null)
                {
                    _applicationDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                }
                return _applicationDirectory;
            }

            set
            {
                _applicationDirectory = value;
            }
        }

        public static string ApplicationFile
        {
            get
            {
                if (_applicationFile == null)
                {
                    _applicationFile = Path.GetFileName(Assembly.GetExecutingAssembly().Location);
                }
                return _applicationFile;
            }

            set
            {
                _applicationFile = value;
            }
        }



        public static bool ScreenTest { get; set; }

        /// <summary>
        /// These three flags are mutually exclusive views of RunMode, so exactly one of them is
        /// true.
        /// </summary>
        public static bool PassiveMode
        {
            get
            {
                return RunMode == RunModes.Passive;
            }
        }

        public static bool SilentMode
        {
            get
            {
                return RunMode == RunModes.Silent;
            }
        }

        public static bool GuiMode
        {
            get
            {
                return RunMode == RunModes.GUI;
            }
        }

        public enum RunModes { GUI, Passive, Silent }

        /// <summary>
        /// Defaults to GUI, so ShowException shows dialogs unless a caller switches the mode.
        /// </summary>
        private static RunModes _runMode = RunModes.GUI;


        public static RunModes RunMode
        {
            get
            {
                return _runMode;
            }
            set
            {
                _runMode = value;
            }
        }


        /// <summary>
        /// Holds the chosen target directory, whether it came from the command line or from the
        /// control file. Writing the public field directly skips the setter's events and the
        /// control-file reload.
        /// </summary>
        public static string _cmdLineInstallDir = null;



        /// <summary>
        /// The getter returns the stored directory if there is one. Otherwise, with a control file
        /// loaded, it assigns the patch target or the package default through the setter, which
        /// fires events and reloads the control file, and then returns the stored value. With no
        /// control file it returns null.
        /// </summary>
        public static string InstallDir
        {
            get
            {
                if (_cmdLineInstallDir != null)
                {
                    return _cmdLineInstallDir;
                }
                else
                {
                    if (XmlControlFile != null)
                    {
                        if (InfoHelper.SpecialInstallDir != null) // maybe this is a patch and needs the specified patch target dir?
                        {
                            InstallDir = InfoHelper.SpecialInstallDir;
                        }
                        else
                        {
                            InstallDir = InfoHelper.DefaultPackageInstallDir;
                        }
                        return _cmdLineInstallDir;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            // Does nothing when the value equals the current one (ordinal, case-sensitive).
            // Otherwise it runs, in order: the Before event, the field update, the control-file
            // reload, error logging, a shutdown on failure, the After event, and a success log.
            // Any exception is logged and rethrown after the field may already have changed.
            set
            {
                string installDir = value;
                if (_cmdLineInstallDir == null || !_cmdLineInstallDir.Equals(installDir))
                {
                    Logger.AddLog(String.Format("Try to establish new target installation directory: '{0}'", installDir));
                    try
                    {
                        string oldInstallDir = _cmdLineInstallDir;
                        // Raised before the field changes, so handlers reading InstallDir still
                        // see the old directory.
                        if (BeforeInstallDirChangedEvent != null)
                        {
                            BeforeInstallDirChangedEvent(null, new DirectoryChangedEventArgs(installDir, oldInstallDir));
                        }
                        _cmdLineInstallDir = installDir;

                        Logger.AddLog(String.Format("Trying to reinit XML data caused by main installation directory changed to \"{0}\"...", installDir));
                        Exception[] parseErrors;
                        // Reload messages go to a separate MessageLogger on a fresh temp file.
                        // They are then merged into the main logger, and the temp path is passed
                        // to RemoveLoggerText.
                        var temporaryLogPath = Path.GetTempFileName();
                        var tempMessageLogger = new MessageLogger(temporaryLogPath, Logger.LoggerFilePath);
                        // Replaces XmlControlFile. On success it also moves LogFolder and rebuilds
                        // Components.
                        bool hasErrors = !ReadXmlControlFile(out parseErrors);

                        // merge the temporary logger into the common one, leave the mesages after the Init message...
                        Logger.AppendOtherExternal(tempMessageLogger, true);
                        MessageLogger.RemoveLoggerText(temporaryLogPath);

                        foreach (var err in parseErrors)
                        {
                            Logger.AddLog(err);
                        }


                        if (hasErrors)
                        {
                            Logger.AddLog(LogLevel.Error, String.Format("Target installation directory changed to \"{0}\" failed!", installDir));
                            Logger.AddLog(LogLevel.Error, "Emergency installer process shut down!");

                            // ShutDown only asks the application to shut down, so this setter
                            // keeps running through the event and success log below.
                            ShutDown(1);

                        }

                        // Holds back AfterInstallDirChangedEvent until components have been parsed
                        // at least once.
                        if (XmlControlFile.ParseComponents_done)
                        {
                            // fire on each manual reinit, becomes active only after the components are parsed once...
                            if (AfterInstallDirChangedEvent != null)
                            {
                                AfterInstallDirChangedEvent(null, new DirectoryChangedEventArgs(installDir, oldInstallDir));
                            }
                        }

                        Logger.AddLog(String.Format("Target installation directory changed to \"{0}\"", installDir));
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(String.Format("Target installation directory change to \"{0}\" failed!", installDir), LogLevel.Error, ex);
                        // The original exception reaches the caller, with the target directory
                        // already logged.
                        throw;
                    }
                }
            }
        }


        /// <summary>
        /// If true remote, silent or passive instllations automatically
        /// performs the installations or uninstallations.
        /// </summary>
        public static AutoStartModes AutoStartMode
        {
            get
            {
                return _autoStartMode;
            }

            set
            {
                _autoStartMode = value;
            }
        }



        /// <summary>
        /// None leaves the choice to the user; Install or Uninstall names the action to run
        /// automatically.
        /// </summary>
        public enum AutoStartModes { None, Install, Uninstall }

        private static AutoStartModes _autoStartMode = AutoStartModes.None;

        /// <summary>
        /// Both UninstallerMode and InstallerMode are true for All, and both are false for None.
        /// </summary>
        public static bool UninstallerMode
        {
            get
            {
                return OfferedFunctionality == OfferedFunctionalities.Uninstall
                    || OfferedFunctionality == OfferedFunctionalities.All;
            }
        }

        public static bool InstallerMode
        {
            get
            {
                return OfferedFunctionality == OfferedFunctionalities.Install
                    || OfferedFunctionality == OfferedFunctionalities.All;
            }
        }



        public enum OfferedFunctionalities { All, Uninstall, Install, None }



        private static OfferedFunctionalities _offeredFunctionality = OfferedFunctionalities.All;
        /// <summary>
        /// When true, SwitchLogPath never renames the log file, whatever OfferedFunctionality
        /// becomes.
        /// </summary>
        public static bool LogFileNameIsStatic = false;

        /// <summary>
        /// Each assignment also calls SwitchLogPath, so the log file name tracks the offered
        /// functionality.
        /// </summary>
        public static OfferedFunctionalities OfferedFunctionality
        {
            get
            {
                return _offeredFunctionality;
            }

            set
            {
                _offeredFunctionality = value;
                SwitchLogPath(value);
            }
        }

        /// <summary>
        /// Starts at None, so the first switch to any other value renames the log, while switching
        /// to None does nothing.
        /// </summary>
        private static OfferedFunctionalities logMode = OfferedFunctionalities.None;
        /// <summary>
        /// Example: Install sets LogFile to INSTALL.LOG. LogFile then sets LogPath to
        /// LogFolder\INSTALL.LOG, which re-establishes the logger there. Repeating the same value
        /// returns early.
        /// </summary>
        public static void SwitchLogPath(OfferedFunctionalities func)
        {
            if (LogFileNameIsStatic)
            {
                return;
            }

            if (func == logMode)
            {
                return;
            }

            LogFile = GetLogFileName(func);
            logMode = func;
        }

        /// <summary>
        /// Fixed file name for each functionality. None and unknown values share INVALID.LOG.
        /// </summary>
        public static string GetLogFileName(OfferedFunctionalities func)
        {
            switch (func)
            {
                case OfferedFunctionalities.All:
                    return "IN_AND_UNINSTALL.LOG";
                case OfferedFunctionalities.None:
                    return "INVALID.LOG";
                case OfferedFunctionalities.Install:
                    return "INSTALL.LOG";
                case OfferedFunctionalities.Uninstall:
                    return "UNINSTALL.LOG";
                default:
                    return "INVALID.LOG";
            }
        }

        private static bool _debugMode = false;

        /// <summary>
        /// Setting true also turns on Logger.Details. Setting false leaves Details unchanged.
        /// ReadXmlControlFile logs its buffered parse messages when this is on.
        /// </summary>
        public static bool DebugMode
        {
            get
            {
                return _debugMode;
            }
            set
            {
                if (value) // Set Details when DebugMode is Set.
                {
                    Logger.Details = true;
                }
                _debugMode = value;
            }
        }

        private static bool _simulationMode = false;

        public static bool SimulationMode
        {
            get
            {
                return _simulationMode;
            }

            set
            {
                _simulationMode = value;
            }
        }

        private static bool _autoMode = false;

        public static bool AutoMode
        {
            get
            {
                return _autoMode;
            }

            set
            {
                _autoMode = value;
            }
        }


        /// <summary>
        /// Path.Combine with a single element returns that element, so the default is the user's
        /// Documents (Personal) folder.
        /// </summary>
        private static string _logFolder = Path.Combine(new string[] { Environment.GetFolderPath(Environment.SpecialFolder.Personal) });

        /// <summary>
        /// The getter prefers the folder of the logger's current file if that folder exists. It
        /// falls back to the stored folder when there is no logger path, the folder is missing, or
        /// reading it throws.
        /// </summary>
        public static string LogFolder
        {
            get
            {
                try
                {
                    DirectoryInfo di = null;

                    // check current path
                    if (Logger != null && Logger.LoggerFilePath != null && Logger.LoggerFilePath != String.Empty)
                    {
                        di = new FileInfo(Logger.LoggerFilePath).Directory;
                    }

                    // if current path is invalid check static setting
                    if (di == null || !di.Exists)
                    {
                        return _logFolder;
                    }
                    else
                    {
                        return di.FullName;
                    }
                }
                catch
                {
                    // check static setting
                    return _logFolder;
                }
            }
            // Captures the old logger path before changing the folder. LogPath is read while the
            // flag may still be false; in that case it resolves to the new folder plus
            // GetLogFileName(OfferedFunctionality), e.g. Documents\Pkg\V1\INSTALL.LOG. Otherwise
            // it resolves to the logger's current file.
            set
            {
                if (value != _logFolder)
                {
                    string loggerFilePath = MessageLogger.Instance.LoggerFilePath;
                    _logFolder = value;
                    MessageLogger.Establish(loggerFilePath, LogPath);
                    _isLoggerInitialized = true;
                }
            }
        }

        /// <summary>
        /// Controls what LogPath returns: false computes the path from LogFolder and
        /// OfferedFunctionality, true reads MessageLogger's own path. InitLogger and the LogFolder
        /// and LogPath setters set it.
        /// </summary>
        private static bool _isLoggerInitialized = false;

        public static bool IsLoggerInitialized
        {
            get
            {
                return _isLoggerInitialized;
            }

            set
            {
                _isLoggerInitialized = value;
            }
        }

        /// <summary>
        /// Fixed debug log names placed in whatever LogFolder resolves to at the time of the call.
        /// </summary>
        public static string Setup_DebugLogPath
        {
            get
            {
                return Path.Combine(AppEnv.LogFolder, @"Debug_Log.txt");
            }
        }

        public static string Setup_DebugMsiLogPath
        {
            get
            {
                return Path.Combine(AppEnv.LogFolder, @"Debug_Msi_Log.txt");
            }
        }

        /// <summary>
        /// Before initialization this is a computed path. After it, the logger's actual file is the
        /// authority.
        /// </summary>
        public static string LogPath
        {
            get
            {
                if (!_isLoggerInitialized)
                {
                    return Path.Combine(LogFolder, GetLogFileName(OfferedFunctionality));
                }
                else
                {
                    return MessageLogger.Instance.LoggerFilePath;
                }
            }
            // Order matters here. The instance path changes first and the flag is set before
            // Establish, so the LogPath passed in reads back the new value. The stored folder then
            // follows the new file's directory.
            set
            {
                if (LogPath != value)
                {
                    string loggerFilePath = MessageLogger.Instance.LoggerFilePath;
                    MessageLogger.Instance.LoggerFilePath = value;
                    _isLoggerInitialized = true;
                    MessageLogger.Establish(loggerFilePath, LogPath);
                    _logFolder = Path.GetDirectoryName(value);
                }
            }
        }

        /// <summary>
        /// The setter keeps the folder and swaps only the name. With LogFolder D:\Logs and value
        /// UNINSTALL.LOG, LogPath becomes D:\Logs\UNINSTALL.LOG.
        /// </summary>
        public static string LogFile
        {
            get
            {
                return Path.GetFileName(LogPath);
            }
            set
            {
                LogPath = Path.Combine(LogFolder, value);
            }
        }

        /// <summary>
        /// The suffix is appended before ConvertToFileNameWithoutSpace runs, so the whole name goes
        /// through that conversion.
        /// </summary>
        public static string Setup_IndividualDebugLogPath(string individualname)
        {
            return Path.Combine(AppEnv.LogFolder, SystemHelper.ConvertToFileNameWithoutSpace(individualname + "_Debug_Log.txt"));
        }

        public static string Setup_IndividualDebugMsiLogPath(string individualname)
        {
            return Path.Combine(AppEnv.LogFolder, SystemHelper.ConvertToFileNameWithoutSpace(individualname + "_Debug_Msi_Log.txt"));
        }



        /// <summary>
        /// Creates the logger at the computed LogPath, since the flag is set only afterwards.
        /// BeepOnError reads SilentMode at call time, so RunMode and OfferedFunctionality must be
        /// set before this call for the path and beeping to match them.
        /// </summary>
        public static void InitLogger(bool logOn, bool logDetails)
        {
            MessageLogger.EstablishNew(LogPath);
            MessageLogger.Instance.DoLog = logOn;
            MessageLogger.Instance.Details = logDetails;
            MessageLogger.Instance.BeepOnError = !SilentMode;
            _isLoggerInitialized = true;
        }

        #endregion
        #endregion

        /// <summary>
        /// Shortcut to the MessageLogger singleton used by every logging call in this class.
        /// </summary>
        public static MessageLogger Logger
        {
            get
            {
                return MessageLogger.Instance;
            }
        }


        #region Variables
        #region Public

        public const string ResourceFolderName = "Resources";

        /// <summary>
        /// Public backing field, overwritten by ReadXmlControlFile from the control file on each
        /// successful read.
        /// </summary>
        public static bool _hideComponentInstallationStatus;

        public static bool HideComponentInstallationStatus
        {
            get
            {
                return _hideComponentInstallationStatus;
            }

            set
            {
                _hideComponentInstallationStatus = value;
            }
        }

        /// <summary>
        /// Zero means no error recorded. ShowException records only the first nonzero level, and
        /// ShutDown uses this value when called with exit code 0.
        /// </summary>
        public static int ErrorLevel = 0;
        private static InfoHelper _xmlControlFile = null;
        #endregion
        #endregion

        #region Events
        #region Delegates


        /// <summary>
        /// Static events. Every raise in this class passes null as the sender.
        /// </summary>
        public static event CultureSwitchDelegate LanguageChangedEvent;

        public static event DirectoryChangedDelegate AfterInstallDirChangedEvent;

        public static event DirectoryChangedDelegate BeforeInstallDirChangedEvent;

        #endregion
        #endregion

        #region Helper Methods

        

        /// <summary>
        /// One-shot. Later calls return at once. An exit code of 0 is replaced by ErrorLevel, so
        /// ShutDown() with ErrorLevel 3 exits with 3. The tracer is stopped and the log flushed
        /// before WPF shutdown, which needs Application.Current.
        /// </summary>
        public static void ShutDown(int ExitCode = 0)
        {
            if (_shutDown)
            {
                return;
            }
            else
            {
                _shutDown = true;
            }

            if (ExitCode == 0)
            {
                ExitCode = ErrorLevel;
            }

            Logger.AddLog("Application shut down");
            MessageLogger.TracerActive = false;
            Logger.Flush();
            Application.Current.Shutdown(ExitCode);
        }

        public static bool ShutDownActive
        {
            get
            {
                return _shutDown;
            }
        }

        /// <summary>
        /// Re-entrancy guard: set while ShowException is working and cleared in its finally block.
        /// </summary>
        private static bool ExceptionActive = false;
        #endregion
        #region Properties

        /// <summary>
        /// Assigning here does not rebuild Components or move LogFolder; only ReadXmlControlFile
        /// does that.
        /// </summary>
        public static InfoHelper XmlControlFile
        {
            get
            {
                return _xmlControlFile;
            }

            set
            {
                _xmlControlFile = value;
            }
        }

        /// <summary>
        /// Rebuilt only when ReadXmlControlFile finishes with no exceptions; otherwise it keeps its
        /// previous list.
        /// </summary>
        private static Helper_ComponentList _components;

        public static Helper_ComponentList Components
        {
            get
            {
                return _components;
            }
        }

        #endregion
        #region Helper Methods
        /// <summary>
        /// Reads from InfoHelper.DefaultInfoFilePath.
        /// </summary>
        public static bool ReadXmlControlFile(out Exception[] exc)
        {
            return ReadXmlControlFile(out exc, InfoHelper.DefaultInfoFilePath);
        }

        /// <summary>
        /// Changes ApplicationDirectory to workingDir, then reads from the default info path.
        /// workingDir is not passed to the read itself.
        /// </summary>
        public static bool ReadXmlControlFile(out Exception[] exc, DirectoryInfo workingDir)
        {
            AppEnv.ApplicationDirectory = workingDir.FullName;
            return ReadXmlControlFile(out exc, InfoHelper.DefaultInfoFilePath);
        }

        /// <summary>
        /// Collects exceptions from construction and component parsing into one list. The out array
        /// always holds that full list, and the result is true only when it is empty. Only on
        /// success are the per-package log folder, logger append mode, status-hiding flag and
        /// Components set.
        /// </summary>
        public static bool ReadXmlControlFile(out Exception[] exc, string filePath)
        {

            List<string> doLogMessages = new List<string>();
            exc = new Exception[] { };
            List<Exception> ExceptionList = new List<Exception>();


            try
            {
                // If the constructor throws, the previous control file stays in place. If
                // ParseComponents throws, the new, partly parsed instance remains.
                _xmlControlFile = new InfoHelper(filePath, doLogMessages, out exc);
                ExceptionList.AddRange(exc);

                _xmlControlFile.ParseComponents(doLogMessages, out exc);
                ExceptionList.AddRange(exc);
                if (ExceptionList.Count == 0)
                {
                    // The folder is Documents\<converted package name>\V<version>; version 2.1
                    // gives a last segment of V2.1. It is created if missing.
                    var folderName = Path.Combine(SystemHelper.ConvertToFileName(XmlControlFile.PackageName), "V" + XmlControlFile.PackageVersion);

                    var logPath = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), folderName));
                    if (!logPath.Exists)
                    {
                        logPath.Create();
                    }

                    MessageLogger.LoggerAppend = XmlControlFile.LoggerAppend;
                    // Goes through the LogFolder setter, which re-establishes the logger in the
                    // package folder.
                    LogFolder = logPath.FullName;
                    _hideComponentInstallationStatus = XmlControlFile.HideComponentInstallationStatus;
                    _components = new Helper_ComponentList(_xmlControlFile.AllComponents);
                }



            }
            catch (Exception ex)
            {
                ExceptionList.Add(ex);
            }

            // On failure, an environment header (time, user, architecture, assembly, command line)
            // is logged ahead of the errors.
            if (ExceptionList.Count != 0)
            {
                Logger.AddLog("--------------------------------------------------------------------------------");
                Logger.AddLog(String.Format("Date: {0}", System.DateTime.Now.ToLongDateString()));
                Logger.AddLog(String.Format("Time: {0}", System.DateTime.Now.ToLongTimeString()));
                Logger.AddLog(String.Format("User: \"{0}\" as \"{1}\"", Environment.UserName, SystemHelper.UserRole()));
                Logger.AddLog(String.Format("Machine: x{0}", WindowsInfo.Is64BitOperatingSystem ? "64" : "86") + (WindowsInfo.Is64BitOperatingSystem && !WindowsInfo.Is64BitProcess ? ", but 32 bit process running" : ""));
                Logger.AddLog(String.Format("Application '{0}'", Assembly.GetExecutingAssembly().FullName));
                Logger.AddLog(String.Format("Path: '{0}'", Assembly.GetExecutingAssembly().Location));
                Logger.AddLog(String.Format("Command line: '{0}'", Environment.CommandLine));
                Logger.AddLog("--------------------------------------------------------------------------------\r\n");
            }

            // Buffered InfoHelper messages are logged only in debug mode or after a failure.
            if (DebugMode || ExceptionList.Count != 0)
            {
                foreach (string line in doLogMessages)
                {
                    Logger.AddLog(line);
                }
            }

            foreach (Exception ex in ExceptionList)
            {
                Logger.AddLog(ex);
            }

            exc = ExceptionList.ToArray();
            return (ExceptionList.Count == 0);
        }

        #endregion


        
        #region Events
        #region Delegates
        #endregion
        #endregion
        #region Args
        #endregion
        #region EventHandler
        #region Private

        #endregion
        #endregion

        #region Helper Methods
        #region Public

        #region Properties
        #region Show Methods

        /// <summary>
        /// Records errorLevel only if none is set yet. With ErrorLevel 0, a call with 2 stores 2,
        /// and a later call with 5 is ignored. The level is recorded even while another error is
        /// being shown.
        /// </summary>
        public static void ShowException(Window parent, Exception ex, string info, int errorLevel)
        {
            if (ErrorLevel == 0 && errorLevel != 0)
            {
                ErrorLevel = errorLevel;
            }

            if (ExceptionActive)
            {
                return;
            }
            ShowException(parent, ex, info);
        }

        /// <summary>
        /// Resolves a parent window, builds the message text and logs the error. GUI mode then
        /// shows an OK/Cancel dialog, where Cancel closes the parent or shuts down. Other modes do
        /// the same without a dialog. Rollback prevents both actions.
        /// </summary>
        public static void ShowException(Window parent, Exception ex, string info)
        {
            // ExceptionActive is set while a dialog is shown, so a nested call returns here.
            if (ExceptionActive)
            {
                return;
            }
            ExceptionActive = true;
            try
            {
                // Try to gather the current application window if parent is empty
                if (parent == null && Application.Current != null &&
                    Application.Current.Windows.Count != 0)
                {
                    // Takes the application's first window, or that window's owning Window if its
                    // Parent is one.
                    parent = Application.Current.Windows[0].Parent as Window;
                    if (parent == null)
                    {
                        parent = Application.Current.Windows[0];
                    }
                }

                string innerException = "";
                if (ex.InnerException != null)
                {
                    innerException = ex.InnerException.Message;
                }

                string data = "";
                if (ex.Data != null)
                {

                    foreach (object key in ex.Data.Keys)
                    {
                        data += String.Format("    {0} : {1}\r\n", key.ToString(), ex.Data[key]);
                    }
                }

                // Layout: message and inner message, then the Info, Stack, Data, Target and Source
                // sections, each under its own heading.
                var text = String.Format("{0} {1}\r\n\r\nInfo:\r\n{2}\r\nStack:\r\n{3}\r\nData:\r\n{4}\r\nTarget:\r\n{5}\r\nSource:\r\n{6}",
                ex.Message,
                innerException,
                info,
                ex.StackTrace,
                data,
                ex.TargetSite,
                ex.Source
                );

                // A non-empty info string is logged as an error together with the exception;
                // otherwise only the exception is logged.
                if (info != null && info != "")
                {
                    Logger.AddLog(info, LogLevel.Error, ex);
                }
                else
                {
                    Logger.AddLog(ex);
                }


                if (parent != null)
                {
                    // In GUI mode, OK just returns and leaves the window open. Cancel closes the
                    // parent unless a rollback is active.
                    if (GuiMode)
                    {
                        if (MessageBox.Show(parent, text, "Error", MessageBoxButton.OKCancel, MessageBoxImage.Error) == MessageBoxResult.Cancel)
                        {
                            if (!AppEnv.IsRollbackActive)
                            {
                                parent.Close();
                            }
                            return;
                        }
                    }
                    else
                    {
                        // Passive and silent modes show no dialog and close the parent unless a
                        // rollback is active.
                        if (!AppEnv.IsRollbackActive)
                        {
                            if (parent != null)
                            {
                                parent.Close();
                            }
                        }
                        return;
                    }
                }
                else
                {
                    if (GuiMode)
                    {
                        // Without a parent the dialog defaults to Cancel. Cancel raises ErrorLevel
                        // to at least 1 and shuts down unless a rollback is active.
                        if (MessageBox.Show(text, "Error", MessageBoxButton.OKCancel, MessageBoxImage.Error, MessageBoxResult.Cancel) == MessageBoxResult.Cancel)
                        {
                            if (ErrorLevel == 0)
                            {
                                ErrorLevel = 1;
                            }

                            if (!AppEnv.IsRollbackActive)
                            {
                                ShutDown(ErrorLevel);
                            }
                            return;
                        }
                    }
                    else
                    {
                        // Non-GUI mode without a parent: ErrorLevel is raised to at least 1, and
                        // the application shuts down without a dialog unless a rollback is active.
                        if (ErrorLevel == 0)
                        {
                            ErrorLevel = 1;
                        }

                        if (!AppEnv.IsRollbackActive)
                        {
                            ShutDown(ErrorLevel);
                        }
                        return;
                    }
                }
            }
            catch
            {
                // Any failure while building, logging or showing the error is swallowed, so this
                // method never throws.
                return;
            }
            finally
            {
                // Cleared on every exit path, so later errors can be shown again.
                ExceptionActive = false;
            }
        }

        /// <summary>
        /// These convenience overloads pass a null parent or an empty info string. An empty info
        /// string means only the exception itself is logged.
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
        #endregion
        #endregion

       


        #endregion



        #endregion
        private static bool _ARP_SystemComponent = false;

        public static bool ARP_SystemComponent
        {
            get
            {
                return _ARP_SystemComponent;
            }

            set
            {
                _ARP_SystemComponent = value;
            }
        }


        private static IC_Package _currentPackageComponent = null;

        public static IC_Package CurrentPackageComponent
        {
            get
            {
                return _currentPackageComponent;
            }

            set
            {
                _currentPackageComponent = value;
            }
        }

        public const string Setup_MainLogFileName = "2_Setup.log";
        public const string Setup_DebugLogFileName = "2_Setup_Debug_Log.txt";
        public const string Setup_DebugMsiLogFileName = "2_Setup_Debug_Msi_Log.txt";
        public const string ContextWindowFilename = "Ic_ContextWindow.xaml";
        public const string Ic_BackGroundImageFilename = "Ic_BackGroundImage.jpg";
        public const string DeviceHintImageFilename = "DeviceHint.jpg";

        public static bool CommonFolder_Enabled = false;

        public static bool DesktopShortCut_CommonFolder = false;
        public static bool StartMenu_CommonFolder = false;


        /// <summary>
        /// Implicit values: NoError 0, SequenceError 1, NotCompletlyInstalled 2,
        /// NotCompletlyUninstalled 3.
        /// </summary>
        public enum ErrorLevels { NoError, SequenceError, NotCompletlyInstalled, NotCompletlyUninstalled }

    }
}
