extern alias InstallerBaseLib;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using IB = InstallerBaseLib::InstallerBase;

namespace StartProductSetup
{
    /// <summary>Result of starting the product's setup; the number is the exit code of this program.</summary>
    public enum ErrorCodes
    {
        NoError = 0,
        NoExecutableFileFound = 1,
        StartOfInstallationSubprocessFailed = 2,
        OtherInstallerRunning = 3
    }

    /// <summary>File and process services of the product setup; names and folders as the installer base handles them.</summary>
    public static class SystemHelper
    {
        public static string ConvertToFileName(string name)
        {
            return IB.SystemHelper.ConvertToFileName(name);
        }

        public static void EraseDir(string dir)
        {
            IB.SystemHelper.EraseDir(dir);
        }

        /// <summary>
        /// Extracts one entry (e.g. "Resources\Info.xml") of a zip archive into a new temporary
        /// folder and returns the extracted file's path.
        /// </summary>
        public static string ExtractFileFromZipTemporary(string zipFile, string entryName)
        {
            string wanted = entryName.Replace('\\', '/');
            using (ZipArchive archive = ZipFile.OpenRead(zipFile))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    if (string.Equals(entry.FullName.Replace('\\', '/'), wanted, StringComparison.OrdinalIgnoreCase))
                    {
                        string target = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), Path.GetFileName(wanted));
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        entry.ExtractToFile(target, true);
                        return target;
                    }
                }
            }
            throw new FileNotFoundException(string.Format("\"{0}\" not found in archive \"{1}\"", entryName, zipFile));
        }

        /// <summary>Starts a program, hidden if asked, and waits for its end if asked; false when it cannot be started.</summary>
        public static bool StartProcess(string fileName, string arguments, bool hidden, bool waitForExit)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(fileName, arguments ?? "")
                {
                    UseShellExecute = false,
                    CreateNoWindow = hidden,
                    WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(fileName))
                };
                if (hidden) psi.WindowStyle = ProcessWindowStyle.Hidden;
                using (Process p = Process.Start(psi))
                {
                    if (waitForExit) p.WaitForExit();
                }
                return true;
            }
            catch (Exception ex)
            {
                AppEnv.Logger.AddLog(string.Format("Starting \"{0}\" failed.", fileName), LogLevel.Error, ex);
                return false;
            }
        }
    }
}
