// Stand-in for the crash reporter that the safety-PLC editor's application sets up: it keeps the
// settings and writes each unhandled exception's report to a local file; it sends nothing.
using System;
using System.IO;
using System.Windows.Threading;
using NBug.Enums;

namespace NBug.Enums
{
    public enum UIMode { None, Minimal, Normal, Full }
    public enum UIProvider { Auto, Console, WinForms, WPF }
    public enum MiniDumpType { None, Tiny, Normal, Full }
    public enum StoragePath { CurrentDirectory, WindowsTemp, IsolatedStorage, Custom }
}

namespace NBug
{
    public static class Settings
    {
        public static UIMode UIMode { get; set; }
        public static UIProvider UIProvider { get; set; }
        public static MiniDumpType MiniDumpType { get; set; }
        public static int SleepBeforeSend { get; set; }
        public static int MaxQueuedReports { get; set; }
        public static int StopReportingAfter { get; set; }
        public static StoragePath StoragePath { get; set; }
        public static bool WriteLogToDisk { get; set; }
        public static bool ExitApplicationImmediately { get; set; }
        /// <summary>Where a real reporter would send reports; kept, never used.</summary>
        public static string Destination1 { get; set; }
        public static bool ReleaseMode { get; set; }

        /// <summary>The folder reports are written to, after StoragePath.</summary>
        public static string ReportFolder
        {
            get
            {
                return StoragePath == StoragePath.CurrentDirectory
                           ? Environment.CurrentDirectory
                           : Path.Combine(Path.GetTempPath(), "NBug");
            }
        }
    }

    public static class Handler
    {
        public static void UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            WriteReport(e.ExceptionObject as Exception);
        }

        public static void DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            WriteReport(e.Exception);
        }

        /// <summary>Writes the exception to a new file in Settings.ReportFolder, keeping at most MaxQueuedReports files; returns its path.</summary>
        public static string WriteReport(Exception exception)
        {
            var folder = Settings.ReportFolder;
            Directory.CreateDirectory(folder);
            var files = Directory.GetFiles(folder, "Exception_*.txt");
            if (Settings.MaxQueuedReports > 0 && files.Length >= Settings.MaxQueuedReports)
                return null;
            var path = Path.Combine(folder, string.Format("Exception_{0:yyyyMMdd_HHmmss_fff}.txt", DateTime.Now));
            File.WriteAllText(path, string.Format("{0:u}{1}{2}", DateTime.Now, Environment.NewLine, exception));
            return path;
        }
    }
}
