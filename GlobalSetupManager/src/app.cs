/*
 * Runs the setup manager as a WPF application. The constructor logs a system header, loads the XML
 * control file and the language resource dictionary, and shuts down with exit code 1 if either
 * step fails. OnStartup then parses the command-line arguments into the shared static AppEnv
 * settings, builds the main view model, parses the arguments a second time, and either creates
 * MainWindow or, in silent mode, writes a banner and start message to the console. Language
 * switches raised by AppEnv replace the first merged resource dictionary and are passed on through
 * this class's own event. OnExit closes the console-mode data model, logs the final error level
 * and returns it as the process exit code.
 */
namespace GlobalSetupManager {
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows;
    using System.Globalization;
    using Microsoft.VisualBasic.ApplicationServices;
    using InstallerBase;

    public partial class App : Application {

        /// <summary>
        /// Runs before OnStartup. Any failure here sets _dontStart and calls AppEnv.ShutDown(1), so
        /// OnStartup returns at once and no window or view model is built.
        /// </summary>
        public App() {
            // Instance is set first so other code can reach this App through the static field even
            // while the constructor is still running.
            Instance = this;
            AddHeader();
            // The handler is attached before the control file is read, so a culture change raised
            // while AppEnv reads the file already reaches SwitchLanguage.
            AppEnv.LanguageChangedEvent += new CultureSwitchDelegate(AppEnv_LanguageChangedEvent);

            // Only the first reported exception is shown. Its InnerException chain is walked to
            // the end, and each message is appended after "\n --> ". The stack trace shown is the
            // first non-null one, searched from the outer exception inwards. For example, A(inner
            // B(inner C)) with only B carrying a trace gives "A\n --> B\n --> C\nStack:\n<trace of
            // B>".
            if (!AppEnv.ReadXmlControlFile(out Exception[] exceptions)) {
                _dontStart = true;
                if (exceptions.Length > 0) {
                    Exception inner = exceptions[0];
                    string errorMessage = exceptions[0].Message;
                    string stackTrace = exceptions[0].StackTrace;
                    while (inner.InnerException != null) {
                        inner = inner.InnerException;
                        errorMessage += "\n --> " + inner.Message;
                        if (stackTrace == null) {
                            stackTrace = inner.StackTrace;
                        }
                    }
                    if (stackTrace != null) {
                        errorMessage += "\nStack:\n" + stackTrace;
                    }
                    MessageBox.Show($"Errors in XML control file detected.\n --> {errorMessage}\n\n For further information see log-file '{AppEnv.LogPath}'", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else {
                    MessageBox.Show($"Errors in XML control file detected.\nFor further information see log-file '{AppEnv.LogPath}'", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                AppEnv.ShutDown(1);
                return;
            }

            // AppEnv.Culture may already come from the control file here. The command-line
            // LANGUAGE option is only parsed later in OnStartup, so at this point it has no effect
            // on which file is loaded.
            if (!AppEnv.GetCultureFile(AppEnv.LanguageFileName, AppEnv.Culture, out string setFile, null)) {
                _dontStart = true;
                MessageBox.Show($"No language file \"{AppEnv.LanguageFileName}\" found in any language folder, even in default folder \"{AppEnv.FallBackCulture}\"!!", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                AppEnv.ShutDown(1);
                return;
            }

            // On success the language dictionary sits at index 0 of the merged dictionaries before
            // any window exists, so resource lookups in MainWindow resolve against it.
            SetLanguageResourceDictionary(setFile);
        }

        /// <summary>
        /// Raised only after a language file was found and set. Subscribers can then re-read any
        /// text they have cached from the resources.
        /// </summary>
        public event EventHandler LanguageChangedEvent;

        /// <summary>
        /// Bridges AppEnv's culture-switch notification to SwitchLanguage, so a culture change made
        /// anywhere through AppEnv reloads this application's resources.
        /// </summary>
        private void AppEnv_LanguageChangedEvent(object sender, CultureSwitchEventArgs e) {
            SwitchLanguage(e.NewCulture);
        }

        /// <summary>
        /// If no culture file is found for cul, the current dictionary stays in place and
        /// LanguageChangedEvent is not raised. Callers therefore cannot tell success from failure
        /// by the event alone.
        /// </summary>
        public void SwitchLanguage(CultureInfo cul) {
            if (!AppEnv.GetCultureFile(AppEnv.LanguageFileName, cul, out string setFile, null)) {
                return;
            }
            SetLanguageResourceDictionary(setFile);
            LanguageChangedEvent?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Index 0 of MergedDictionaries is kept as the language slot. The first call adds the
        /// dictionary, and later calls overwrite that slot, so only one language set is ever merged
        /// and any dictionaries at index 1 or above stay untouched. A missing file returns
        /// silently. new Uri(inFile) needs a path that Uri accepts as absolute, because a relative
        /// string throws a UriFormatException.
        /// </summary>
        private void SetLanguageResourceDictionary(string inFile) {
            if (!File.Exists(inFile)) {
                return;
            }
            ResourceDictionary newRD = new ResourceDictionary {
                Source = new Uri(inFile)
            };
            if (Resources.MergedDictionaries.Count == 0) {
                Resources.MergedDictionaries.Add(newRD);
                return;
            }
            Resources.MergedDictionaries[0] = newRD;
        }

        /// <summary>
        /// Assigned in the constructor. WPF allows one Application per AppDomain, so this refers to
        /// the running App.
        /// </summary>
        public static App Instance;

        /// <summary>
        /// Stays null when OnStartup takes the silent branch or returns early. OnExit uses null as
        /// the sign that the run had no window and the console output must be closed.
        /// </summary>
        private MainWindow window;

        /// <summary>
        /// Set only by the silent-related options in ProceedCommandLine. It is written to the
        /// console in silent mode and stays empty otherwise.
        /// </summary>
        private string startMessage = "";

        private bool _dontStart = false;

        /// <summary>
        /// Collected while parsing, and applied to the view model only once MainWindow is created.
        /// It has no effect in silent mode.
        /// </summary>
        private bool isOnlineLogger = false;

        /// <summary>
        /// Writes a framed block of environment facts to the log: date, time, user and role, OS
        /// bitness, OS name, product name, version and path, command line and working directory,
        /// then one entry per ready drive.
        /// </summary>
        private void AddHeader() {
            AppEnv.Logger.AddLog("--------------------------------------------------------------------------------");
            AppEnv.Logger.AddLog($"Date: {DateTime.Now.ToLongDateString()}");
            AppEnv.Logger.AddLog($"Time: {DateTime.Now.ToLongTimeString()}");
            AppEnv.Logger.AddLog($"User: \"{Environment.UserName}\" as \"{SystemHelper.UserRole()}\"");
            // Produces "Machine: x64" or "Machine: x86". A 32-bit process on a 64-bit OS gets an
            // extra note, because file-system and registry views then differ from the machine's
            // native ones.
            string logMessage = $"Machine: x{(WindowsInfo.Is64BitOperatingSystem ? "64" : "86")}";
            if (WindowsInfo.Is64BitOperatingSystem && !WindowsInfo.Is64BitProcess) {
                logMessage += ", but 32 bit process running";
            }
            AppEnv.Logger.AddLog(logMessage);
            AppEnv.Logger.AddLog($"OS: {WindowsInfo.GetWindowsFullVersionName()}");
            ApplicationBase applicationBase = new ApplicationBase();
            AppEnv.Logger.AddLog($"Application '{applicationBase.Info.ProductName}'");
            AppEnv.Logger.AddLog($"Version: {applicationBase.Info.Version}");
            AppEnv.Logger.AddLog($"Path: '{applicationBase.Info.DirectoryPath}'");
            AppEnv.Logger.AddLog($"Command line: '{Environment.CommandLine}'");
            AppEnv.Logger.AddLog($"Working directory: '{AppEnv.ApplicationDirectory}'");
            try {
                // The outer try covers DriveInfo.GetDrives itself. The inner try is per drive, so
                // one drive that throws, for example a disconnected network drive, logs its
                // exception and the loop moves on to the next drive.
                foreach (DriveInfo dInfo in DriveInfo.GetDrives()) {

                    try {
                        string name = dInfo.Name;
                        string driveType = dInfo.DriveType.ToString();

                        // Drives that are not ready, such as an empty optical drive, are skipped
                        // completely, so not even their name is logged. Reading VolumeLabel or the
                        // sizes on such a drive would throw.
                        if (dInfo.IsReady) {
                            string volumeLabel = dInfo.VolumeLabel;

                            string driveFormat = dInfo.DriveFormat;
                            long availableFreeSpace = dInfo.AvailableFreeSpace;
                            long totalFreeSpace = dInfo.TotalFreeSpace;
                            long totalSize = dInfo.TotalSize;
                            AppEnv.Logger.AddLog($"Disk name: {name}  -  Device type: {driveType}");
                            AppEnv.Logger.AddLog($"Volume label: {volumeLabel}  -  Drive format: {driveFormat}");
                            // The "n0" format adds group separators of the current culture with no
                            // decimals, for example 1234567890 becomes "1,234,567,890" under an
                            // English culture.
                            AppEnv.Logger.AddLog($"  available free space: {availableFreeSpace:n0}");
                            AppEnv.Logger.AddLog($"  total free space: {totalFreeSpace:n0}");
                            AppEnv.Logger.AddLog($"  totalSize: {totalSize:n0}");
                        }
                    }
                    catch (Exception e) {
                        AppEnv.Logger.AddLog(e);
                    }
                }
            }
            catch (Exception e) {
                AppEnv.Logger.AddLog(e);
            }
            // The closing line ends with an extra CRLF, leaving a blank line between this header
            // and the log entries that follow.
            AppEnv.Logger.AddLog("--------------------------------------------------------------------------------\r\n");
        }

        /// <summary>
        /// Text shown by the help option. It is display text only, and the actual parsing rules are
        /// those in ProceedCommandLine.
        /// </summary>
        private string help = @"Help: (all options are case insensitive)
---------------------------------------------------------------------------
INSTALLDIR=               Main installation directory
                                      Default: c:\program files (x86)\[PackageVendorKey]\[PackageName]\[PackageVersion]
                                      Example: InstallDir=c:\Program files (x86)\My Package\1.0
PRODUCTINFOFILE=           Writes product information to file
                                      Default: No info file is written
SILENT=                    Activate silent mode for additional option INSTALLATIONMODE
                                      Range: { TRUE, FALSE}
                                      Default: FALSE
ARPSYSTEMCOMPONENT=        If value=1 then applications are not shown in system dialog ""Programs and Features""
                                      Range: { 1, 0}
                                      Default: 1
INSTALLATIONMODE=          Run mode of the setup manager
                                      Range: { INSTALL, UNINSTALL}
                                      Default: INSTALL
LOGFILE=                   File path of main log file
                                      Example: LOGFILE=c:\Temp\InstallerLogs\Setup_Log.txt
LogFolder=                 Folder for any log file
                                      Default: [PackageVendorKey]\[PackageName]\V[PackageVersion]
                                      Example: LogFolder=c:\Temp\InstallerLogs
Language=                  Language as Ietf-language-tag
                                      Default: current system language
                                      Example: Language=de 
WorkDir=                   Working directory
                                      Default: Working directory of executed assembly
                                      Example: /WorkDir=c:\Temp\Installer 
/passive_install           Run in passive installer mode without interaction
                                      Default: false
/passive_uninstall         Run in passive uninstaller mode without interaction
                                      Default: false
/silent_install             Run in silent installer mode without window
                                      Default: false
/silent_uninstall          Run in silent uninstaller mode without window
                                      Default: false
/runAs_installer            Offer installer GUI-functionality only
                                      Default: false
/runAs_uninstaller          Offer uninstaller GUI-functionality only
                                      Default: false
/autostart_install          Run installer automatic after program start
                                      Default: false
/autostart_uninstall        Run uninstaller automatic after program start
                                      Default: false
/enable_commonfolder        Move all shortcuts from desktop to a common shortcut folder
/commonfolder_desktop       Create a shortcut to the common shortcut folder on common desktop
/commonfolder_startmenu     Create a shortcut to the common shortcut folder in windows start menu
/disable_commonfolder       No common folder, even if it´s defined in XML-control-file
/no_commonfolder_desktop    No shortcut to the common shortcut folder on common desktop
/no_commonfolder_startmenu  No shortcut to the common shortcut folder in windows start menu
/Debug                      Run in debug mode
                                      Default: false
/LogDetails                 Add detailed logger info
                                      Default: false
/Simulate                   Don´t run final installer/uninstaller of
                            the individual component
                                      Default: false
/OnlineLogger          Show window with logger information of current sequence
                                      Default: false
/NoAutomode                 Run individual setups with GUI
                                      Default: false
/ScreenTest                 Show current cursor position as window title
                                      Default: false
/CalcTimeWeight             Calculate time weight factors for slider control
                                      Default: false
";

        /// <summary>
        /// Compares the executable's friendly name with "Uninstaller.exe", ignoring case. If that
        /// access throws, the file name of the StartupUri is compared instead, and if that throws
        /// as well the result is false.
        /// </summary>
        private bool IsUninstaller {
            get {
                try {
                    return AppDomain.CurrentDomain.FriendlyName.ToLower().Equals("Uninstaller.exe".ToLower());
                }
                catch {
                    try {
                        return Path.GetFileName(Current.StartupUri.AbsolutePath).ToLower().Equals("Uninstaller.exe".ToLower());
                    }
                    catch { }
                    return false;
                }
            }
        }

        /// <summary>
        /// Parses each argument into AppEnv settings, in order, so a later argument overrides an
        /// earlier one. Returns false only after the help text was shown and shutdown requested. On
        /// run 0 and later runs alike, every option is applied again, except that LOGFILE is only
        /// taken on run 0.
        /// </summary>
        private bool ProceedCommandLine(string[] args, int run = 0) {
            if (IsUninstaller) {
                AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Uninstaller;
            }

            foreach (string argument in args) {
                string arg = argument.Trim();
                string orig = arg;
                // Any mix of leading '\', '/' and '-' is removed, so "/Debug", "-debug" and
                // "--DEBUG" all end up as "debug" after lower-casing. Prefixed arguments skip the
                // key=value switch below, even when they contain '='.
                if (arg.StartsWith(@"\") || arg.StartsWith("/") || arg.StartsWith("-")) {
                    arg = arg.TrimStart(new char[] { '\\', '/', '-' });
                }
                else if (arg.Contains("=")) {
                    // The key is matched upper-cased from pair, while the value is taken from
                    // pair2 with its original case. A split count of 2 keeps any further '='
                    // inside the value. RemoveEmptyEntries turns "KEY=" or "=value" into a single
                    // element, and such arguments are skipped.
                    string[] pair = arg.ToUpper().Split(new string[] { "=" }, 2, StringSplitOptions.RemoveEmptyEntries);
                    string[] pair2 = arg.Split(new string[] { "=" }, 2, StringSplitOptions.RemoveEmptyEntries);

                    if (pair.Length != 2) {
                        continue;
                    }

                    switch (pair[0]) {
                        case "ARPSYSTEMCOMPONENT":
                            // "1" gives true and "0" gives false. A non-numeric value makes
                            // Convert.ToInt32 throw, and the exception reaches the catch in
                            // OnStartup.
                            AppEnv.ARP_SystemComponent = Convert.ToInt32(pair2[1]) > 0;
                            continue;
                        case "INSTALLDIR":
                            AppEnv.InstallDir = Path.Combine(pair2[1], AppEnv.XmlControlFile.PackageVersion.ToString());
                            continue;
                        case "LOGFOLDER":
                            AppEnv.LogFolder = pair2[1];
                            continue;
                        case "LOGFILE":
                            // Skipped on the second pass, so the log path is switched and the
                            // logger re-initialisation flag is cleared only once.
                            if (run >= 1) {
                                continue;
                            }
                            AppEnv.IsLoggerInitialized = false;
                            AppEnv.LogPath = pair2[1];
                            AppEnv.LogFileNameIsStatic = true;
                            continue;
                        case "LANGUAGE":
                            // An unknown tag throws, and the exception ends startup through the
                            // catch in OnStartup.
                            AppEnv.Culture = CultureInfo.GetCultureInfoByIetfLanguageTag(pair2[1]);
                            continue;
                        case "WORKDIR":
                            AppEnv.ApplicationDirectory = pair2[1];
                            continue;
                        case "SILENT":
                            // The install or uninstall choice depends on the functionality already
                            // set when this argument is read, so argument order matters.
                            // "INSTALLATIONMODE=UNINSTALL SILENT=TRUE" auto-starts an uninstall.
                            // With "SILENT=TRUE INSTALLATIONMODE=UNINSTALL", SILENT first picks
                            // install, and the later INSTALLATIONMODE switches it to uninstall
                            // because RunMode is already Silent.
                            if (pair2[1].ToUpper() == "TRUE") {
                                AppEnv.RunMode = AppEnv.RunModes.Silent;
                                if (IsUninstaller || (AppEnv.OfferedFunctionality == AppEnv.OfferedFunctionalities.Uninstaller)) {
                                    AppEnv.AutoStartMode = AppEnv.AutoStartModes.Uninstall;
                                    startMessage = GlobalSetupManager.Properties.Resources.Text_WaitUninstallingPackage;
                                }
                                else {
                                    AppEnv.AutoStartMode = AppEnv.AutoStartModes.Install;
                                    startMessage = GlobalSetupManager.Properties.Resources.Text_WaitInstallingPackage;
                                }
                            }
                            else {
                                // Any value other than TRUE, ignoring case, resets to normal
                                // manual mode, undoing an earlier silent option.
                                AppEnv.RunMode = AppEnv.RunModes.Normal;
                                AppEnv.AutoStartMode = AppEnv.AutoStartModes.Manually;
                            }
                            continue;
                        case "INSTALLATIONMODE":
                            // Values other than INSTALL and UNINSTALL are ignored. The auto-start
                            // and start message only change when silent mode was set by an earlier
                            // argument.
                            if (pair2[1].ToUpper() == "INSTALL") {
                                AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Installer;
                                if (AppEnv.RunMode == AppEnv.RunModes.Silent) {
                                    AppEnv.AutoStartMode = AppEnv.AutoStartModes.Install;
                                    startMessage = GlobalSetupManager.Properties.Resources.Text_WaitInstallingPackage;
                                }
                            }
                            else if (pair2[1].ToUpper() == "UNINSTALL") {
                                AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Uninstaller;
                                if (AppEnv.RunMode == AppEnv.RunModes.Silent) {
                                    AppEnv.AutoStartMode = AppEnv.AutoStartModes.Uninstall;
                                    startMessage = GlobalSetupManager.Properties.Resources.Text_WaitUninstallingPackage;
                                }
                            }
                            continue;
                        // Unknown key=value arguments without a prefix are ignored.
                        default:
                            continue;
                    }
                }

                // Lower-casing here lets the switch below match flags case-insensitively.
                // Unprefixed words without '=', such as "help", also reach this switch.
                arg = arg.ToLower();

                bool dohelp = false;
                switch (arg) {
                    case "passive_install":
                        AppEnv.RunMode = AppEnv.RunModes.Passive;
                        AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Installer;
                        AppEnv.AutoStartMode = AppEnv.AutoStartModes.Install;
                        continue;
                    case "passive_uninstall":
                        AppEnv.RunMode = AppEnv.RunModes.Passive;
                        AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Uninstaller;
                        AppEnv.AutoStartMode = AppEnv.AutoStartModes.Uninstall;
                        continue;
                    case "silent_install":
                        AppEnv.RunMode = AppEnv.RunModes.Silent;
                        // Unlike silent_uninstall, this offers both functionalities rather than
                        // the installer alone.
                        AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Both;
                        AppEnv.AutoStartMode = AppEnv.AutoStartModes.Install;
                        startMessage = GlobalSetupManager.Properties.Resources.Text_WaitInstallingPackage;
                        continue;
                    case "silent_uninstall":
                        AppEnv.RunMode = AppEnv.RunModes.Silent;
                        AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Uninstaller;
                        AppEnv.AutoStartMode = AppEnv.AutoStartModes.Uninstall;
                        startMessage = GlobalSetupManager.Properties.Resources.Text_WaitUninstallingPackage;
                        continue;
                    case "runas_installer":
                        AppEnv.RunMode = AppEnv.RunModes.Normal;
                        AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Installer;
                        continue;
                    case "runas_uninstaller":
                        AppEnv.RunMode = AppEnv.RunModes.Normal;
                        AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Uninstaller;
                        continue;
                    case "debug":
                        AppEnv.DebugMode = true;
                        continue;
                    case "logdetails":
                        AppEnv.Logger.Details = true;
                        continue;
                    case "noautomode":
                        AppEnv.AutoMode = false;
                        continue;
                    case "simulate":
                        AppEnv.SimulationMode = true;
                        continue;
                    case "onlinelogger":
                        isOnlineLogger = true;
                        continue;
                    case "calctimeweight":
                        AppEnv.IsReferenceRun = true;
                        continue;
                    case "autostart_install":
                        AppEnv.AutoStartMode = AppEnv.AutoStartModes.Install;
                        continue;
                    case "autostart_uninstall":
                        AppEnv.AutoStartMode = AppEnv.AutoStartModes.Uninstall;
                        continue;
                    case "screentest":
                        AppEnv.ScreenTest = true;
                        continue;
                    // Uses break instead of continue, so the help text is shown after the prefix
                    // checks below, which do not match "help".
                    case "help":
                        dohelp = true;
                        break;
                    case "enable_commonfolder":
                        AppEnv.CommonFolder_Enabled = true;
                        continue;
                    case "disable_commonfolder":
                        AppEnv.CommonFolder_Enabled = false;
                        continue;
                    case "commonfolder_desktop":
                        AppEnv.DesktopShortCut_CommonFolder = true;
                        continue;
                    case "no_commonfolder_desktop":
                        AppEnv.DesktopShortCut_CommonFolder = false;
                        continue;
                    case "commonfolder_startmenu":
                        AppEnv.StartMenu_CommonFolder = true;
                        continue;
                    case "no_commonfolder_startmenu":
                        AppEnv.StartMenu_CommonFolder = false;
                        continue;
                    default:
                        break;
                }

                string compare1 = "logfolder=";
                string compare2 = "workdir=";
                string compare3 = "language=";
                string compare4 = "installdir=";
                // The length difference is the number of stripped leading characters, which lets
                // the value be cut from orig with its original case. For example,
                // "/WorkDir=C:\Temp" gives arg "workdir=c:\temp", a prefixLength of 1, and a value
                // from index 1+8 = 9, which is "C:\Temp".
                int prefixLength = orig.Length - arg.Length;

                if (arg.StartsWith(compare1)) {
                    AppEnv.LogFolder = orig.Substring(prefixLength + compare1.Length);
                }
                else if (arg.StartsWith(compare2)) {
                    AppEnv.ApplicationDirectory = orig.Substring(prefixLength + compare2.Length);
                }
                else if (arg.StartsWith(compare3)) {
                    AppEnv.Culture = CultureInfo.GetCultureInfoByIetfLanguageTag(orig.Substring(prefixLength + compare3.Length));
                }
                else if (arg.StartsWith(compare4)) {
                    // Same version suffix rule as the unprefixed INSTALLDIR option.
                    AppEnv.InstallDir = Path.Combine(orig.Substring(prefixLength + compare4.Length), AppEnv.XmlControlFile.PackageVersion.ToString());
                }

                if (dohelp) {
                    string processName = Process.GetCurrentProcess().ProcessName;
                    MessageBox.Show($"Command line options of '{processName}'\n\n" + help, "Info", MessageBoxButton.OK, MessageBoxImage.Information);
                    // The return value of false tells OnStartup to stop before a view model or
                    // window is created.
                    AppEnv.ShutDown(0);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Commands run in a fixed order: parse the arguments, build the view model, parse them
        /// again with run 1, set the UI language, then create the window or write console output.
        /// The second pass sets all options except LOGFILE again, after ViewModel_Main has been
        /// constructed.
        /// </summary>
        protected override void OnStartup(System.Windows.StartupEventArgs e) {
            try {
                if (_dontStart) {
                    return;
                }
                if (!ProceedCommandLine(e.Args)) { return; }
                GlobalSetupManager.MainWindow.ViewModel = new ViewModel_Main(null);
                if (!ProceedCommandLine(e.Args, 1)) { return; }
            }
            catch (Exception ex) {
                AppEnv.ShowException(ex, "Initialization of extended window components failed!");
                return;
            }

            // Sets the default Language of every FrameworkElement to the final culture, so WPF
            // formatting of dates and numbers follows it. WPF permits this override only once per
            // type, and it must come before the window is created to take effect there.
            FrameworkElement.LanguageProperty.OverrideMetadata(typeof(FrameworkElement), new FrameworkPropertyMetadata(System.Windows.Markup.XmlLanguage.GetLanguage(AppEnv.Culture.IetfLanguageTag)));

            if (!AppEnv.SilentMode) {
                window = new MainWindow();
                GlobalSetupManager.MainWindow.ViewModel.IsOnlineLogger = isOnlineLogger;
            }
            else {
                // With no window, progress goes to the console: first the package banner, then the
                // start message chosen by the silent options.
                ShowCommandLineBanner();
                xConsole.ShowOnlineMessage(startMessage);
            }
        }

        /// <summary>
        /// Sets the exit code from AppEnv.ErrorLevel. In console mode (window null) it first closes
        /// the data model, and a missing view model or data model, or a failed Close(), counts as
        /// GeneralError.
        /// </summary>
        protected override void OnExit(ExitEventArgs e) {
            AppEnv.ShutDown(0);
            if (window == null) {
                if (GlobalSetupManager.MainWindow.ViewModel == null || GlobalSetupManager.MainWindow.ViewModel.DataModel == null || !GlobalSetupManager.MainWindow.ViewModel.DataModel.Close()) {
                    AppEnv.ErrorLevel = (int)AppEnv.ErrorLevels.GeneralError;
                }

                if ((AppEnv.ErrorLevel != (int)AppEnv.ErrorLevels.Success) && GlobalSetupManager.MainWindow.ViewModel != null) {
                    xConsole.ShowOnlineMessage($"!!! Error !!!\n{GlobalSetupManager.MainWindow.ViewModel.ErrorsOccuredMessage}", ConsoleColor.Red);
                }
                // The null-conditional leaves the text empty between the asterisks if no view
                // model exists.
                xConsole.ShowOnlineMessage($"*** {GlobalSetupManager.MainWindow.ViewModel?.SequenceFinishedMessage} ***", ConsoleColor.White);
                xConsole.Close();
            }

            AppEnv.Logger.AddLog($"*** Installer finished with error level {AppEnv.ErrorLevel} ({Enum.GetName(typeof(AppEnv.ErrorLevels), AppEnv.ErrorLevel)}) ***");
            // Both are set because WPF takes the process exit code from e.ApplicationExitCode.
            // Environment.ExitCode carries the same value for code that reads it.
            Environment.ExitCode = AppEnv.ErrorLevel;
            e.ApplicationExitCode = AppEnv.ErrorLevel;

            base.OnExit(e);
        }

        /// <summary>
        /// Displays software information
        /// </summary>
        private void ShowCommandLineBanner() {
            // The banner is first shown with whatever InfoHelper returned. If it reported
            // exceptions, a second banner with placeholder values and the first exception follows.
            // Exceptions thrown while building the banner are written to the console instead of
            // ending startup.
            try {
                InfoHelper infoHelper = new InfoHelper(out Exception[] exceptions);
                xConsole.ShowBanner(infoHelper.PackageName, "V" + infoHelper.PackageVersion.ToString(), infoHelper.PackageVendor);
                if (exceptions.Length > 0) {
                    xConsole.ShowBanner("Unknown package", "V0.0.0.0", "Unknown Vendor");
                    xConsole.ShowException(exceptions[0]);
                }
            }
            catch (Exception e) {
                xConsole.ShowException(e);
            }
        }
    }
}
