/*
 * Bootstraps a setup manager as a WPF application, driven by a control file packed inside a *.lpw
 * archive next to the program. The constructor reads that control file into AppEnv.XmlControlFile
 * and ends the process if none is found or it has errors. OnStartup then turns the command-line
 * arguments into AppEnv settings through ProceedCommandLine, creates the DataModel, applies the
 * chosen culture, opens the main window or a console banner, and starts the work. OnExit removes
 * installation data and folds AppEnv.ErrorLevel into the process exit code. The _dontStart flag is
 * shared by these steps: each one sets it and the next one checks it.
 */
#region  ---------------------   U S I N G   ------------------------------
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection.Emit;
using System.Windows;


using Windows = System.Windows;
using Microsoft.VisualBasic.ApplicationServices;
#endregion  ------------------- T H E   C O D E ---------------------------

namespace StartProductSetup
{
   /// <summary>
   /// Interaction logic for App.xaml
   /// </summary>
   public partial class App : System.Windows.Application
   {

      #region  ===================   M E M B E R S   ==========================

      #region  ===================   Private Members   ========================

      #region  ---------------------   W I N D O W   ----------------------------

      /// <summary>
      /// Stays null in silent mode; OnExit relies on that to decide whether to print the console
      /// summary.
      /// </summary>
      private MainWindow window;                          // The main window

      #endregion  ------------------ W I N D O W   ----------------------------

      /// <summary>
      /// Set by the constructor on failure. ProceedCommandLine sets it at entry and clears it only
      /// after every argument was handled, so a true value after a successful parse means the
      /// program should exit quietly.
      /// </summary>
      private bool _dontStart;                            // Suppresses the start of the setup process

      /// <summary>
      /// Created only in OnStartup after the command line was accepted, so it is null whenever
      /// startup ended earlier, which OnExit checks.
      /// </summary>
      private DataModel Model;                            // Data model of the setup process

      #endregion  ----------------- Private Members----------------------------

      #region  ------------------- P u b l i c   M e m b e r s ------------------

      /// <summary>
      /// Points to the application instance.
      /// </summary>
      public static App Instance;                        // Instance of 'App'

      #endregion  ------------------- Public Members ------------------------

      #endregion  =================== M E M B E R S   ========================

      /// <summary>
      /// Creates the product instance 
      /// </summary>
      public App()
      {
         // Assigned before anything else, so the static reference points at this instance for the
         // rest of construction and later.
         Instance = this;
         // Default culture, which a LANGUAGE option may replace later during command-line
         // processing.
         AppEnv.Culture = CultureInfo.CurrentUICulture;


         // --- Initialize xml control file support  --------------------------

         DirectoryInfo dir = new DirectoryInfo(AppEnv.ApplicationDirectory);
         // Only the first archive that yields Resources\Info.xml is used, because both outcomes
         // inside the loop return; archives without that entry are skipped.
         FileInfo[] files = dir.GetFiles("*.lpw");
         foreach (FileInfo file_info in files)
         {
            // The entry is copied to a temporary file, and null means this archive did not provide
            // it, so the loop tries the next one.
            string extracted_file = SystemHelper.ExtractFileFromZipTemporary(file_info.FullName, "Resources\\Info.xml");
            if (extracted_file != null)
            {
               // Filled by InfoHelper through its out parameter with any problems found while
               // reading the control file.
               Exception[] exceptions = null;
               List<string> internal_blocks = new List<string>();
               try
               {
                  // --- Reading of application defined xml control file --------

                  AppEnv.XmlControlFile = new InfoHelper(extracted_file, internal_blocks, out exceptions);
               }
               finally
               {
                  // The temporary copy is deleted whether or not parsing succeeded, and delete
                  // failures are swallowed so they cannot hide the parse result.
                  try
                  {
                     File.Delete(extracted_file);
                  }
                  catch
                  {
                  }
               }

               // --- Signal errors detected in xml control file  ----------------

               if (exceptions.Length > 0)
               {
                  // Only the first collected error is shown. Exit code 4 marks a faulty control
                  // file, and Environment.Exit ends the process at once.
                  _dontStart = true;
                  System.Windows.MessageBox.Show(string.Format("Errors in XML control file detected.\n --> {0}", exceptions[0].Message),
                     "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                  Shutdown();
                  Environment.Exit(4);
                  return;
               }
               // Success path: _dontStart keeps its default false, so OnStartup goes on to process
               // the command line.
               return;
            }
         }

         // --- No *.lpw file found  ---------------------------------------


         _dontStart = true;
         // Reached when the directory has no *.lpw file or none of them yielded Info.xml; this
         // case ends the process with exit code 3.
         System.Windows.MessageBox.Show("No XML control file found!!", "Error",
            System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
         Shutdown();
         Environment.Exit(3);
      }

      /// <summary>
      /// Writes information about product/HV to ini-file
      /// </summary>
      private void Write_ProductInfoFile()
      {
         // The path is set only by the PRODUCTINFOFILE option, so without it nothing is written.
         if (AppEnv.ProductInfoFile == null)
            return;
         //--- Create/overwrite INI-file  -----------------------------

         FileInfo info = new FileInfo(AppEnv.ProductInfoFile);
         // The writer is closed in the finally block, so the file handle is released even when the
         // missing-product-code exception below is thrown.
         StreamWriter sw = null; ;
         try
         {
            // CreateText creates the file or overwrites an existing one, so earlier content is
            // lost.
            sw = info.CreateText();
            sw.WriteLine("[ProductInfo]");
            sw.WriteLine("ProductVersion={0}", AppEnv.XmlControlFile.PackageVersion);
            // Architecture is written as x64 or x86 from the control file flag; there is no third
            // value.
            if (AppEnv.XmlControlFile.IsPlatformX64)
               sw.WriteLine("Platform=x64");
            else
               sw.WriteLine("Platform=x86");
            sw.WriteLine("ProductName={0}", AppEnv.XmlControlFile.PackageName);
            sw.WriteLine("_PRODUCT_NAME={0}", AppEnv.XmlControlFile.PackageName);
            sw.WriteLine("_SETUP_VERSION={0}", AppEnv.XmlControlFile.PackageVersion);
            // This check runs after the other keys were written, so a missing product code leaves
            // a partial file. The exception then reaches OnStartup's inner catch, which ends the
            // process with exit code 2.
            if (AppEnv.XmlControlFile.ProductCode == null)
               throw new Exception("XML control file must contain product code definition if creation of product information file is requested!");
            sw.WriteLine("ProductCode={0}", AppEnv.XmlControlFile.ProductCode);
         }
         finally
         {
            if (sw != null)
               sw.Close();
         }
      }

      /// <summary>
      /// Shown by the help switches and appended to the invalid-option message; ProceedCommandLine
      /// reaches it through this.help because a local variable there has the same name.
      /// </summary>
      private string help = @"Help: (all options are case insensitive)
---------------------------------------------------------------------------
INSTALLDIR=               Main installation directory
                                      Default: c:\program files (x86)\[VendorName]\[PackageName]\[PackageVersion]
                                      Example: InstallDir=c:\Program files (x86)\My Package\V1.0
PRODUCTINFOFILE=           Writes product information to file
                                      Default: No info file is written
SILENT=                    Activate silent mode for additinal option INSTALLATIONMODE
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
                                      Default: [VendorName]\[PackageName]\V[PackageVersion]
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
/Debug                      Run in debug mode with detailed logger info
                                      Default: false
/enable_commonfolder        Move all shortcuts from desktop to a common shortcut folder
/commonfolder_desktop       Create a shortcut to the common shortcut folder on common desktop
/commonfolder_startmenu     Create a shortcut to the common shortcut folder in windows start menu
/disable_commonfolder       No common folder, even if it´s defined in XML-control-file
/no_commonfolder_desktop    No shortcut to the common shortcut folder on common desktop
/no_commonfolder_startmenu  No shortcut to the common shortcut folder in windows start menu
/Simulate                   Don´t run final installer/uninstaller of
                            the individual component
                                      Default: false
/OnlineLogger          Show window with logger information of current sequence
                                      Default: false
/NoAutomode                 Run individual setups with GUI
                                      Default: false
/CalcTimeWeight             Calculate time weight factors for slider control
                                      Default: false
/?                     Show this command line information 
/help                  Show this command line information 
";

      /// <summary>
      /// Initializes and starts the setup process manager
      /// </summary>
      private bool ProceedCommandLine(string[] args)
      {
         // Stays true until every argument was processed, so any early return leaves startup
         // suppressed.
         _dontStart = true;
         bool wrong_cmdline = false;
         foreach (string p in args)
         {
            // Arguments are handled one by one in order, and later ones overwrite settings made by
            // earlier ones.
            string pm = p.Trim();
            string pm_orig = pm;
            // A leading slash, dash or backslash is stripped, so "/Debug", "-debug" and "\debug"
            // all become the same switch. A prefixed "/LogFolder=x" also takes this branch, not
            // the key=value branch, and is handled in the switch default below.
            if (pm.StartsWith("\\") || pm.StartsWith("/") || pm.StartsWith("-"))
               pm = pm.TrimStart(new char[] { '\\', '/', '-' });
            else if (pm.Contains("="))
            {
               // The whole argument is uppercased, value included, so "INSTALLDIR=c:\Temp" stores
               // "C:\TEMP".
               pm = pm.ToUpper();
               // --- skip empty parameter settings --------------------------------
               string[] cmd_info = pm.Split(new string[] { "=" }, 2, StringSplitOptions.RemoveEmptyEntries);
               if (cmd_info.Length != 2)
                  continue;

               #region --- install dir ------
               if (cmd_info[0] == "INSTALLDIR")                            // installdir
               {
                  AppEnv.InstallDir = cmd_info[1];
                  continue;
               }
               #endregion

               #region --- log folder ---
               if (cmd_info[0] == "LOGFOLDER")                          // logfolder
               {
                  AppEnv.LogFolder = cmd_info[1];
                  continue;
               }
               #endregion

               #region --- log file path ---
               if (cmd_info[0] == "LOGFILE")                          // log file path
               {
                  AppEnv.LogPath = cmd_info[1];
                  continue;
               }
               #endregion

               #region --- language as ietf language tag ---
               if (cmd_info[0] == "LANGUAGE")                            // language as ietf language tag
               {
                  // An unknown tag throws here, and OnStartup's inner catch ends the process with
                  // exit code 2.
                  AppEnv.Culture = CultureInfo.GetCultureInfoByIetfLanguageTag(cmd_info[1]);
                  continue;
               }
               #endregion

               #region --- Working Directory ---
               // The control file was already read from the previous application directory in the
               // constructor, so this only affects later use of the directory.
               if (cmd_info[0] == "WORKDIR")                      // workdir
               {
                  AppEnv.ApplicationDirectory = cmd_info[1];
                  continue;
               }
               #endregion

               #region --- Product info file ---
               // Writes the INI file at once from the control file and returns true with
               // _dontStart still set, so OnStartup exits with code 0 and any remaining arguments
               // are ignored.
               if (cmd_info[0] == "PRODUCTINFOFILE")          // Creates product information file and exits
               {
                  AppEnv.ProductInfoFile = cmd_info[1];
                  Write_ProductInfoFile();
                  _dontStart = true;
                  return true;
               }
               #endregion

               #region --- SILENT   ---
               // The result depends on argument order. If an earlier argument offered only
               // uninstall, TRUE autostarts uninstall; otherwise it autostarts install.
               if (cmd_info[0] == "SILENT")          // Set true or false
               {
                  if (cmd_info[1].ToUpper() == "TRUE")
                  {
                     // Use old command-line switches to set internal defaults
                     AppEnv.RunMode = AppEnv.RunModes.Silent;
                     if (AppEnv.OfferedFunctionality == AppEnv.OfferedFunctionalities.Uninstall)
                        AppEnv.AutoStartMode = AppEnv.AutoStartModes.Uninstall;
                     else
                        // Use also for FunctionalityModes.All in any case install !!
                        AppEnv.AutoStartMode = AppEnv.AutoStartModes.Install;
                  }
                  else
                  {
                     // Re-set to default
                     AppEnv.RunMode = AppEnv.RunModes.GUI;
                     AppEnv.AutoStartMode = AppEnv.AutoStartModes.None;
                  }
                  continue;
               }
               #endregion

               #region --- INSTALLATIONMODE   ---
               // The effect depends on whether SILENT=TRUE came earlier. In silent mode this picks
               // the autostart action; otherwise it restricts the GUI functionality. Values other
               // than INSTALL or UNINSTALL are ignored.
               if (cmd_info[0] == "INSTALLATIONMODE")          // run offered installation
               {
                  if (cmd_info[1].ToUpper() == "INSTALL")
                  {
                     if (AppEnv.RunMode == AppEnv.RunModes.Silent)
                        AppEnv.AutoStartMode = AppEnv.AutoStartModes.Install;
                     else
                        // run as GUI
                        AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Install;
                  }
                  else if (cmd_info[1].ToUpper() == "UNINSTALL")
                  {
                     if (AppEnv.RunMode == AppEnv.RunModes.Silent)
                        AppEnv.AutoStartMode = AppEnv.AutoStartModes.Uninstall;
                     else
                        // run as GUI
                        AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Uninstall;
                  }
                  continue;
               }
               #endregion

               // Unknown keys and valued arguments are ignored without an error message.
               continue;
            }

            // --- Non-valued options ------------------------
            pm = pm.ToLower();

            // Local flag that hides the help text field; the text itself is read as this.help.
            bool help = false;
            switch (pm)
            {
               // Passive modes set run mode, offered functionality and autostart together, so one
               // switch fully defines an unattended run.
               case "passive_install":
                  AppEnv.RunMode = AppEnv.RunModes.Passive;
                  AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Install;
                  AppEnv.AutoStartMode = AppEnv.AutoStartModes.Install;
                  break;
               case "passive_uninstall":
                  AppEnv.RunMode = AppEnv.RunModes.Passive;
                  AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Uninstall;
                  AppEnv.AutoStartMode = AppEnv.AutoStartModes.Uninstall;
                  break;
               // Unlike silent_uninstall, silent install offers all functionality rather than
               // install only.
               case "silent_install":
                  AppEnv.RunMode = AppEnv.RunModes.Silent;
                  AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.All;
                  AppEnv.AutoStartMode = AppEnv.AutoStartModes.Install;
                  break;
               case "silent_uninstall":
                  AppEnv.RunMode = AppEnv.RunModes.Silent;
                  AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Uninstall;
                  AppEnv.AutoStartMode = AppEnv.AutoStartModes.Uninstall;
                  break;
               // The runAs switches restrict the GUI but leave the autostart mode as earlier
               // arguments set it.
               case "runas_installer":
                  AppEnv.RunMode = AppEnv.RunModes.GUI;
                  AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Install;
                  break;
               case "runas_uninstaller":
                  AppEnv.RunMode = AppEnv.RunModes.GUI;
                  AppEnv.OfferedFunctionality = AppEnv.OfferedFunctionalities.Uninstall;
                  break;
               case "debug":                    // Display detailed logging information in logger-view)
                  AppEnv.DebugMode = true;
                  break;
               case "noautomode":                  // Execute individual imbeded installers/uninstallers with GUI-interface
                  AppEnv.AutoMode = false;
                  break;                  
               case "simulate":                    // Simulate installation (don´t run individual imbeded final setup)
                  AppEnv.SimulationMode = true;
                  break;
               case "calctimeweight":                    // Run calculation of individual weight factors
                  AppEnv.IsReferenceRun = true;
                  break;
               case "autostart_install":
                  AppEnv.AutoStartMode = AppEnv.AutoStartModes.Install;
                  break;
               case "autostart_uninstall":
                  AppEnv.AutoStartMode = AppEnv.AutoStartModes.Uninstall;
                  break;
               case "help":
                  help = true;
                  break;
               case "?":
                  help = true;
                  break;
               // Accepted as known switches but have no effect in this method.
               case "onlinelogger":
                  break;
               case "screentest":
                  break;
               // Handles prefixed valued options such as "/LogFolder=C:\Logs", which arrive here
               // lowercased.
               default:
                  // folders are precessed for compatibility
                  string logprefix = "logfolder=";
                  string workdirprefix = "workdir=";
                  string languageprefix = "language=";
                  string installprefix = "installdir=";
                  // Takes the tail of the original argument with the same length as pm, which
                  // restores the original casing after the prefix characters were cut. Example:
                  // pm_orig "/LogFolder=C:\Logs" (18 chars) and pm "logfolder=c:\logs" (17) give
                  // pm_value "LogFolder=C:\Logs".
                  string pm_value = pm_orig.Substring(pm_orig.Length - pm.Length);
                  wrong_cmdline = false;
                  if (pm.StartsWith(logprefix))
                  {
                     // The prefix is at index 0 since StartsWith matched. For the example,
                     // Substring(10, 17 - 10) yields "C:\Logs" in its original case.
                     AppEnv.LogFolder = pm_value.Substring(pm.IndexOf(logprefix) + logprefix.Length, pm_value.Length - logprefix.Length);
                  }
                  else if (pm.StartsWith(workdirprefix))
                  {
                     AppEnv.ApplicationDirectory = pm_value.Substring(pm.IndexOf(workdirprefix) + workdirprefix.Length, pm_value.Length - workdirprefix.Length);
                  }
                  else if (pm.StartsWith(languageprefix))
                  {
                     AppEnv.Culture = CultureInfo.GetCultureInfoByIetfLanguageTag(pm_value.Substring(pm.IndexOf(languageprefix) + languageprefix.Length, pm_value.Length - languageprefix.Length));
                  }
                  else if (pm.StartsWith(installprefix))
                  {
                     AppEnv.InstallDir = pm_value.Substring(pm.IndexOf(installprefix) + installprefix.Length, pm_value.Length - installprefix.Length);
                  }
                  // Any other switch matching none of these prefixes is ignored.
                  break;
            }

            // --- Show command line information
            if (help)
            {
               // After the help text is shown, returning false makes OnStartup end the process
               // with exit code 1.
               MessageBox.Show(String.Format("Command line options of '{0}'\n\n", Process.GetCurrentProcess().ProcessName) + this.help, "Info",
               MessageBoxButton.OK, MessageBoxImage.Asterisk);

            _dontStart = true;
            return false;
            }
            if (wrong_cmdline)
            {
               MessageBox.Show(String.Format("Invalid command line option '{0}' detected!\n\n", pm_orig) + this.help, "Error",
                  MessageBoxButton.OK, MessageBoxImage.Error);

               _dontStart = true;
               return false;
            }
         }

         // Reached only when every argument was processed without a help request, which allows the
         // normal start.
         _dontStart = false;
         return true;
      }

      /// <summary>
      /// Called after startup
      /// </summary>
      protected override void OnStartup(System.Windows.StartupEventArgs e)
      {
         // The outer catch covers DataModel construction failures and ends the process with exit
         // code 5.
         try
         {
            // Skips all startup work if the constructor already marked a failure.
            if (_dontStart)
               return;

            try
            {
               // A false result means the help text was shown, so the process ends with exit code
               // 1.
               if (!ProceedCommandLine(e.Args))
               {
                  System.Windows.Application.Current.Shutdown();
                  Environment.Exit(1);
                  return;
               }

               // True with _dontStart still set means the product info file was written, so the
               // process ends successfully with code 0.
               if (_dontStart)
               {
                  System.Windows.Application.Current.Shutdown();
                  Environment.Exit(0);
                  return;
               }
            }
            catch
            {
               // Any exception while handling arguments, such as an unknown language tag or a
               // failed INI write, ends the process with exit code 2.
               System.Windows.Application.Current.Shutdown();
               Environment.Exit(2);
               return;
            }
            // The model also receives the raw arguments after AppEnv was filled from them.
            Model = new DataModel(e.Args);
         }
         catch (Exception ex)
         {
            AppEnv.ShowException(ex, "Initialization of extended window components failed!");
            System.Windows.Application.Current.Shutdown();
            Environment.Exit(5);
            return;
         }

         #region --- Show main dialog or only logger window ---

         // Set the culture for all dialogs prior to creation of dialogs

         FrameworkElement.LanguageProperty.OverrideMetadata(
           typeof(FrameworkElement),
                  new FrameworkPropertyMetadata(
                      System.Windows.Markup.XmlLanguage.GetLanguage(AppEnv.Culture.IetfLanguageTag)));

         // In silent mode no window is created, so the window field stays null and OnExit prints
         // the console summary.
         if (!AppEnv.SilentMode)
         {
            // Main installation-package dialog
            window = new MainWindow();
            window.DataContext = Model;
         }
         else
         {
            // The console banner replaces the main window in silent mode.
            ShowCommandLineBanner();
         }

         #endregion

         // --- Initialize main logic -----------------------------------
         Model.BeginWorking();
      }

      /// <summary>
      /// Called on exit
      /// </summary>
      protected override void OnExit(System.Windows.ExitEventArgs e)
      {

         // --- Flag application is shutting down  -----------------------

         AppEnv.FlagApplicationShuttingDown();


         // --- Remove installation temp and log folder ------------------

         try
         {
            // The model is null if startup stopped before it was created.
            if (Model != null)
            {
               Model.RemoveInstallationData();                     // Remove installation data folders, if necessary
            }
         }
         catch (Exception ex1)                                // But remove folders ignored
         {
            // Cleanup errors are logged and not rethrown, so the exit code and summary steps still
            // run.
            AppEnv.Logger.AddLog(ex1);
         }


         // --- Show closing information in command line version  --------

         if (Environment.ExitCode == 0)
            Environment.ExitCode = AppEnv.ErrorLevel;        // Set ErrorLevel from single installation run

         // Without a main window the summary goes to the console.
         if (window == null)                                  // No main window exists
         {
            string mode = "Installation";
            // The label follows the autostart action, so any mode other than uninstall is reported
            // as installation.
            if (AppEnv.AutoStartMode == AppEnv.AutoStartModes.Uninstall)
               mode = "Uninstallation";

            // The exit code is checked after ErrorLevel was merged into it, so a failed
            // installation run is reported as terminated with errors.
            if (Environment.ExitCode == 0)
               xConsole.ShowOnlineMessage(String.Format("*** {0} done ***", mode), ConsoleColor.White);
            else
               xConsole.ShowOnlineMessage(String.Format("*** {0} terminated with errors! ***", mode), ConsoleColor.White);
            xConsole.Close();
         }

         // Base exit handling runs last, after cleanup and the console summary.
         base.OnExit(e);
      }

      // --------------- H E L P ---------------
      private void ShowCommandLineBanner()
      {
         try
         {
            ApplicationBase asm = new ApplicationBase();                                               // Used for 'product' and 'version'
            var info = asm.Info;                        // Used for 'copyright'
            xConsole.ShowBanner(info.Title, "V" + info.Version, info.Copyright);
         }
         catch (Exception ex1)
         {
            xConsole.ShowException(ex1);
            // If the banner cannot be shown, the application shuts down with exit code 1 and the
            // exception is shown on the console.
            System.Windows.Application.Current.Shutdown(1);                        // Terminate program 
         }
      }
   }
}
