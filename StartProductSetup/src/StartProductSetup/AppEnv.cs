using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows;

namespace StartProductSetup
{
    /// <summary>
    /// Settings of one run of the product setup: what it offers and how it starts (from the
    /// command line), where it works and logs, its language, and the setup description it read.
    /// </summary>
    public static class AppEnv
    {
        public enum RunModes { GUI, Passive, Silent }

        public enum AutoStartModes { None, Install, Uninstall }

        public enum OfferedFunctionalities { All, Uninstall, Install, None }

        public static RunModes RunMode { get; set; } = RunModes.GUI;

        public static AutoStartModes AutoStartMode { get; set; } = AutoStartModes.None;

        public static OfferedFunctionalities OfferedFunctionality { get; set; } = OfferedFunctionalities.All;

        public static bool SilentMode
        {
            get { return RunMode == RunModes.Silent; }
        }

        public static bool DebugMode { get; set; }

        /// <summary>Components run their installers unattended unless the command line says otherwise.</summary>
        public static bool AutoMode { get; set; } = true;

        public static bool SimulationMode { get; set; }

        public static bool IsReferenceRun { get; set; }

        public static CultureInfo Culture { get; set; } = CultureInfo.CurrentUICulture;

        /// <summary>The folder the setup runs from; the setup description's paths are relative to it.</summary>
        public static string ApplicationDirectory { get; set; } = Path.GetDirectoryName((Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).Location);

        public static InfoHelper XmlControlFile { get; set; }

        /// <summary>File the product information (name, version, code) is written to, if asked for on the command line.</summary>
        public static string ProductInfoFile { get; set; }

        /// <summary>Installation folder given on the command line; null keeps the description's.</summary>
        public static string InstallDir { get; set; }

        public static int ErrorLevel { get; set; }

        public static bool ShuttingDown { get; private set; }

        public static MessageLogger Logger
        {
            get { return MessageLogger.Instance; }
        }

        /// <summary>Logging goes to Main_Log.txt in this folder from now on.</summary>
        public static string LogFolder
        {
            get { return Path.GetDirectoryName(LogPath); }
            set
            {
                Directory.CreateDirectory(value);
                LogPath = Path.Combine(value, "Main_Log.txt");
            }
        }

        public static string LogPath
        {
            get { return MessageLogger.Instance.LoggerFileName; }
            set { MessageLogger.Establish(value); }
        }

        public static void FlagApplicationShuttingDown()
        {
            ShuttingDown = true;
        }

        public static void ShowException(Exception ex)
        {
            ShowException(ex, ex.Message);
        }

        /// <summary>Logs the exception and records error level 1; shows it unless the run is silent.</summary>
        public static void ShowException(Exception ex, string info)
        {
            Logger.AddLog(info, LogLevel.Error, ex);
            if (ErrorLevel == 0)
                ErrorLevel = 1;
            if (SilentMode)
                xConsole.ShowException(ex);
            else
                MessageBox.Show(info + "\n" + MessageLogger.GetExceptionText(ex, DebugMode), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
