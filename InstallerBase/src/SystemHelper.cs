using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Principal;
using Microsoft.Win32;

namespace InstallerBase
{
    /// <summary>
    /// Registry paths built from the setup description: empty parts (e.g. an empty vendor key) are
    /// dropped and every part is trimmed, so "SOFTWARE\\\\Software\\X " becomes "SOFTWARE\Software\X".
    /// </summary>
    public static class RegistryHelper
    {
        public static string ValidatePath(string path)
        {
            if (path == null) return "";
            return string.Join("\\", path.Split('\\').Select(p => p.Trim()).Where(p => p.Length > 0));
        }
    }

    /// <summary>
    /// System services of the installer: file names, processes, shortcuts and the cache of
    /// programs the system lists as installed (the Windows uninstall entries).
    /// </summary>
    public static class SystemHelper
    {
        public const string UninstallKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        /// <summary>Replaces every character not allowed in a file name by '_'.</summary>
        public static string ConvertToFileName(string name)
        {
            char[] invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            return new string((name ?? "").Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }

        public static string ConvertToFileNameWithoutSpace(string name)
        {
            return ConvertToFileName(name).Replace(' ', '_');
        }

        public static string UserRole()
        {
            try
            {
                WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                return principal.IsInRole(WindowsBuiltInRole.Administrator) ? "Administrator" : "User";
            }
            catch (Exception)
            {
                return "Unknown";
            }
        }

        /// <summary>Deletes a folder with everything in it, read-only files included; a missing folder is no error.</summary>
        public static void EraseDir(string dir)
        {
            DirectoryInfo di = new DirectoryInfo(dir);
            if (!di.Exists) return;
            foreach (FileInfo fi in di.GetFiles("*", SearchOption.AllDirectories))
                fi.Attributes = FileAttributes.Normal;
            di.Delete(true);
        }

        /// <summary>
        /// Splits a command line into the program (left in <paramref name="commandLine"/>) and its
        /// arguments (returned). A quoted program keeps its quotes only with <paramref name="keepQuotes"/>.
        /// </summary>
        public static string SplitCommandLine(ref string commandLine, bool keepQuotes)
        {
            string line = (commandLine ?? "").Trim();
            int end;
            if (line.StartsWith("\""))
            {
                end = line.IndexOf('"', 1);
                if (end < 0) end = line.Length;
                string program = line.Substring(1, Math.Max(0, end - 1));
                commandLine = keepQuotes ? "\"" + program + "\"" : program;
                return end + 1 < line.Length ? line.Substring(end + 1).Trim() : "";
            }
            end = line.IndexOf(' ');
            if (end < 0)
            {
                commandLine = line;
                return "";
            }
            commandLine = line.Substring(0, end);
            return line.Substring(end + 1).Trim();
        }

        /// <summary>
        /// Runs a program and waits up to <paramref name="timeout"/>; true when it ended with exit
        /// code 0. With <paramref name="changeDir"/> it runs in the program's folder.
        /// </summary>
        public static bool StartProcess(string command, string options, TimeSpan timeout, bool hidden, bool changeDir)
        {
            ProcessStartInfo psi = new ProcessStartInfo(command, options ?? "");
            psi.UseShellExecute = false;
            psi.CreateNoWindow = hidden;
            if (hidden) psi.WindowStyle = ProcessWindowStyle.Hidden;
            if (changeDir)
            {
                string dir = Path.GetDirectoryName(Path.GetFullPath(command));
                if (Directory.Exists(dir)) psi.WorkingDirectory = dir;
            }
            using (Process p = Process.Start(psi))
            {
                if (!p.WaitForExit((int)timeout.TotalMilliseconds))
                {
                    AppEnv.Logger.AddLog(LogLevel.Warning, string.Format("Process \"{0} {1}\" did not end within {2}", command, options, timeout));
                    return false;
                }
                return p.ExitCode == 0;
            }
        }

        /// <summary>Creates a Windows shortcut (.lnk) through the Windows script host, which must exist.</summary>
        public static void Shortcut_Add(string fullName, string targetPath, string iconLocation, string description, string arguments, string workingDirectory, string hotKey, string windowStyle)
        {
            Type shellType = Type.GetTypeFromProgID("WScript.Shell");
            if (shellType == null)
                throw new PlatformNotSupportedException("No Windows script host to create shortcut \"" + fullName + "\"");
            dynamic shell = Activator.CreateInstance(shellType);
            dynamic link = shell.CreateShortcut(fullName);
            link.TargetPath = targetPath;
            if (!string.IsNullOrEmpty(iconLocation)) link.IconLocation = iconLocation;
            if (!string.IsNullOrEmpty(description)) link.Description = description;
            if (!string.IsNullOrEmpty(arguments)) link.Arguments = arguments;
            if (!string.IsNullOrEmpty(workingDirectory)) link.WorkingDirectory = workingDirectory;
            if (!string.IsNullOrEmpty(hotKey)) link.Hotkey = hotKey;
            link.Save();
        }

        static List<InstallerComponent> _installedItems = new List<InstallerComponent>();
        static DateTime _installedItemsTime = DateTime.MinValue;
        static readonly object _installedItemsLock = new object();

        /// <summary>Reads the programs the system lists as installed again when the last reading is older than <paramref name="maxAge"/>.</summary>
        public static void ConditionalUpdate(TimeSpan maxAge)
        {
            lock (_installedItemsLock)
            {
                if (DateTime.Now - _installedItemsTime < maxAge) return;
                List<InstallerComponent> items = new List<InstallerComponent>();
                foreach (RegistryView view in new[] { RegistryView.Registry64, RegistryView.Registry32 })
                {
                    try
                    {
                        using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
                        using (RegistryKey uninstall = hklm.OpenSubKey(UninstallKeyPath))
                        {
                            if (uninstall == null) continue;
                            foreach (string keyName in uninstall.GetSubKeyNames())
                            {
                                using (RegistryKey entry = uninstall.OpenSubKey(keyName))
                                {
                                    string name = entry?.GetValue("DisplayName") as string;
                                    if (string.IsNullOrEmpty(name)) continue;
                                    string version = entry.GetValue("DisplayVersion") as string ?? "0";
                                    string uninstaller = entry.GetValue("UninstallString") as string ?? "";
                                    Guid productCode;
                                    if (!Guid.TryParse(keyName, out productCode)) productCode = Guid.Empty;
                                    if (!items.Any(i => i.Name == name && i.Version.Equals(new AnyVersion(version))))
                                        items.Add(new InstallerComponent(name, new AnyVersion(version), uninstaller, productCode, Guid.Empty));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        AppEnv.Logger.AddLog(LogLevel.Debug, "Reading installed programs: " + ex.Message);
                    }
                }
                _installedItems = items;
                _installedItemsTime = DateTime.Now;
            }
        }

        static InstallerComponent FindInstalled(InstallerComponent c)
        {
            ConditionalUpdate(new TimeSpan(0, 0, 5));
            lock (_installedItemsLock)
            {
                if (c.ProductCode != Guid.Empty)
                {
                    InstallerComponent byCode = _installedItems.FirstOrDefault(i => i.ProductCode == c.ProductCode);
                    if (byCode != null) return byCode;
                }
                return _installedItems.FirstOrDefault(i => string.Equals(i.Name, c.Name, StringComparison.OrdinalIgnoreCase) && i.Version.Equals(c.Version));
            }
        }

        /// <summary>True when the system lists the component (same product code, or same name and version) as installed.</summary>
        public static bool IsInstalled(InstallerComponent c)
        {
            return FindInstalled(c) != null;
        }

        /// <summary>An installed program named like the component, without its version, with a higher version; else null.</summary>
        public static InstallerComponent DetectNewerVersion(InstallerComponent c)
        {
            string name = c.Name ?? "";
            string version = c.Version.ToString();
            if (version.Length > 0 && name.EndsWith(version)) name = name.Substring(0, name.Length - version.Length);
            return DetectNewerVersion(name.Trim(), c);
        }

        public static InstallerComponent DetectNewerVersion(string mainNameWithoutVersion, InstallerComponent c)
        {
            ConditionalUpdate(new TimeSpan(0, 0, 5));
            lock (_installedItemsLock)
            {
                return _installedItems
                    .Where(i => i.Name.StartsWith(mainNameWithoutVersion, StringComparison.OrdinalIgnoreCase) && i.Version > c.Version)
                    .OrderByDescending(i => i.Version)
                    .FirstOrDefault();
            }
        }

        /// <summary>Takes over what the system knows of an installed setup (uninstaller, codes) into the component.</summary>
        public static void MergeWithInstalledItem(InstallerComponent c)
        {
            IC_Setup setup = c as IC_Setup;
            if (setup == null) return;
            InstallerComponent installed = FindInstalled(c);
            if (installed != null) setup.Merge(installed);
        }
    }
}
