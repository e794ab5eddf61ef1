/*
 * Installs and removes a driver package by running PnpUtil as a child process, and checks whether
 * it is present by parsing the text of PnpUtil's driver listing. isInstalled either defers to the
 * base class when isIsinstalledProfile is set, or runs "/enum-drivers" and scans the output for
 * the source file's name followed by a matching version token. install runs "/add-driver" and then
 * the base install; uninstall runs the base uninstall first, looks up the package's published name
 * and runs "/delete-driver /force". Both write their steps to a per-component log file that is
 * flushed and attached to the application log in a finally block, even when a step throws.
 */
using System;
using System.Linq;
using Vendor.DriveServiceTool.BaseTools;

namespace InstallerBase
{
    /// <summary>
    /// Installs/Uninstalls INF-file(s).
    /// </summary>
    public class IC_PnpInf : InstallerComponent
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="c">Component</param>
        public IC_PnpInf(Component_type c)
            : base(c, false)
        {  
            
        }


        /// <summary>
        /// Determines if the INF-file already installed
        /// </summary>
        protected override  bool isInstalled()
        {
            // When the profile flag is set, the check goes to the base class and PnpUtil is not
            // run at all.
            if (!this.isIsinstalledProfile)
            {
                string stdout = string.Empty;
                string stderr = string.Empty;
                // The tool is started by its full path under the system directory, and the wait is
                // bounded by Timeout_instState_sec seconds.
                bool state = SystemHelper.StartProcess(System.IO.Path.Combine(Environment.SystemDirectory, "PnpUtil.exe"), "/enum-drivers", new TimeSpan(0, 0, this.Timeout_instState_sec), !AppEnv.DebugMode, out stdout, out stderr);
                // Error output is only logged; success is judged by the returned state alone.
                if (stderr != string.Empty)
                {
                    AppEnv.Logger.AddLog("StdErr: " + stderr + "\n");
                }
                // A false state throws instead of returning false, so an unknown status is never
                // reported as "not installed".
                if (!state)
                { throw new Exception(string.Format("Cannot determine installation status of INF-file '{0}'!", this.SourceFile)); }
           
                // Only the file-name part of SourceFile is matched, and the version text is
                // passed, so IsWordInFile takes its version-checking branch here.
                return IsWordInFile(stdout, System.IO.Path.GetFileName(SourceFile), Version.ToString());
            }
            else
            { return  base.isInstalled(); }
        }

        /// <summary>
        /// Protected augmented installappcomponent method.
        /// Installs the INF-file.
        /// </summary>
        /// <param name="mode">Determines the mode of the installation process.</param>
        protected override void install(AutoMode mode)
        {

            // The log file name is built from UniqueID, so each component writes its own install
            // log.
            MessageLogger externalLogger = new MessageLogger(System.IO.Path.Combine(AppEnv.LogFolder, AppEnv.Logger.CreateLogInstallFileName(this.UniqueID)));
            try
            {
                string stdout = string.Empty;
                string stderr = string.Empty;


                externalLogger.AddLog(string.Format("Try to install INF-file '{0}' ...", SourceFile));

                // SourceFile is wrapped in quotes so that a path with spaces stays one argument;
                // the wait is bounded by Timeout_install_sec.
                bool state = InstallerBase.SystemHelper.StartProcess(
                    "PnpUtil",
                    "/add-driver " + string.Format(@"""{0}""", SourceFile),
                    new TimeSpan(0, 0, this.Timeout_install_sec), mode == AutoMode.Auto || AppEnv.DebugMode, out stdout, out stderr);

                if (stdout != string.Empty)
                {
                    externalLogger.AddLog("StdOut: " + stdout + "\n");
                }

                if (stderr != string.Empty)
                {
                    externalLogger.AddLog("StdErr: " + stderr + "\n");
                }

                // A false state is only logged: no exception is raised, and the base install below
                // still runs.
                if (state)
                {
                    externalLogger.AddLog(string.Format("INF-file '{0}' successfull installed.", SourceFile));
                }
                else
                {
                    externalLogger.AddLog(string.Format("INF-file '{0}' installation failed!", SourceFile));
                }
                base.install(mode);
            }
            finally
            {
                // Flushing before the path is handed over makes sure the attached file holds every
                // line written above.
                externalLogger.Flush();
                string nameExternalFile = Name;
                // The version is appended to the display name only when it is not InvalidVersion.
                if (Version != AnyVersion.InvalidVersion)
                {
                    nameExternalFile += " " + Version.ToString();
                }
                AppEnv.Logger.AddExternalLogFile(externalLogger.LoggerFilePath, addHtmlPrefix: true, closeExternalLog: true, addDateAndTime : true, nameExternalFile, true);
                // Disposal comes last, after the attach call has used LoggerFilePath.
                externalLogger.Dispose();
            }
        }

        /// <summary>
        /// Uninstalls the INF-file
        /// </summary>
        protected override void uninstall()
        {
            // Uninstall uses its own log file name, so it does not overwrite the install log of
            // the same component.
            MessageLogger externalLogger = new MessageLogger(System.IO.Path.Combine(AppEnv.LogFolder, AppEnv.Logger.CreateLogUninstallFileName(this.UniqueID)));

            try
            {
                // The base uninstall runs before the driver is deleted; if it throws, PnpUtil is
                // never started and the catch below logs and rethrows.
                base.uninstall();
                string stdout = string.Empty;
                string stderr = string.Empty;

                externalLogger.AddLog(string.Format("Try to uninstall INF-file '{0}' ...", SourceFile));

                // "/delete-driver" expects the name under which the package is published, so the
                // original file name is mapped to it first; the lookup returns the full SourceFile
                // when no match is found.
                string publishedName = FindPublishedName(System.IO.Path.GetFileName(SourceFile));

                bool state = InstallerBase.SystemHelper.StartProcess(
                    "PnpUtil",
                    string.Format(@"/delete-driver ""{0}"" /force", publishedName), new TimeSpan(0, 0, this.Timeout_install_sec), AppEnv.DebugMode, out stdout, out stderr);

                if (stdout != string.Empty)
                {
                    externalLogger.AddLog("StdOut: " + stdout + "\n");
                }

                if (stderr != string.Empty)
                {
                    externalLogger.AddLog("StdErr: " + stderr + "\n");
                }

                if (state)
                {
                    externalLogger.AddLog(string.Format("INF-file '{0}' successfull uninstalled.", SourceFile));
                }
                else
                {
                    externalLogger.AddLog(string.Format("INF-file '{0}' uninstallation failed!", SourceFile));
                }
            }
            catch(Exception ex)
            {
                // The exception is written to the component's log and rethrown, so the caller
                // still sees the failure while the finally block attaches the log.
                externalLogger.AddLog(string.Format("Cannot uninstall INF-file \"{0}\"", SourceFile), LogLevel.error, ex);
                throw;
            }
            finally
            {
                externalLogger.Flush();
                string nameExternalFile = Name;
                if (Version != AnyVersion.InvalidVersion)
                {
                    nameExternalFile += " " + Version.ToString();
                }
                AppEnv.Logger.AddExternalLogFile(externalLogger.LoggerFilePath, addHtmlPrefix: true, closeExternalLog: true, addDateAndTime: true, nameExternalFile, true);
                externalLogger.Dispose();
            }
        }

        /// <summary>
        /// Returns the driver store name of the package whose original name is fileName,
        /// or SourceFile when it cannot be found.
        /// </summary>
        private string FindPublishedName(string fileName)
        {
            string stdout, stderr;
            if (!SystemHelper.StartProcess(System.IO.Path.Combine(Environment.SystemDirectory, "PnpUtil.exe"), "/enum-drivers", new TimeSpan(0, 0, this.Timeout_instState_sec), !AppEnv.DebugMode, out stdout, out stderr))
            { return SourceFile; }
            // The listing is split on whitespace, including carriage returns, into single tokens.
            string[] words = stdout.Split(new[] { ' ', '\t', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            for (int index = 0; index < words.Length; index++)
            {
                // For each token equal to the file name, the nearest earlier token ending in
                // ".inf" is returned; for tokens "oem5.inf Original Name: mydrv.inf", a search for
                // "mydrv.inf" walks back past "Name:" and "Original" and returns "oem5.inf".
                if (!words[index].Equals(fileName, StringComparison.OrdinalIgnoreCase)) { continue; }
                for (int prev = index - 1; prev >= 0; prev--)
                {
                    if (words[prev].EndsWith(".inf", StringComparison.OrdinalIgnoreCase)) { return words[prev]; }
                }
            }
            // No match, or no earlier ".inf" token for any match, falls back to SourceFile.
            return SourceFile;
        }

        private bool IsWordInFile(string pnpOut, string word, string version = null)
        {
            char[] delimiters = { ' ', '\t', '\n' };

            // Carriage returns are not delimiters here, so a token can keep a trailing '\r'; only
            // the stop test on ".inf" below trims it.
            string[] words = pnpOut.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

            for (int index = 0; index < words.Length; index++)
            {
                var w = words[index];

                if (w.Equals(word, StringComparison.OrdinalIgnoreCase))
                {
                    // With a null version, any name match is enough to return true.
                    if (version != null)
                    {
                        // The tokens after a matching file name are searched for its version
                        // up to the next INF name, which starts the next driver's entry.
                        for (int location = 1; index + location < words.Length && !words[index + location].Trim().EndsWith(".inf", StringComparison.OrdinalIgnoreCase); location++)
                        {
                            var in_w_str = words[index + location];

                            char[] delim_chars = { '.' };
                            // A token counts only if it contains a dot and parses as a
                            // System.Version equal to the expected one; equality compares every
                            // part, so "1.2" does not equal "1.2.0".
                            if (in_w_str.Contains(delim_chars[0]) && in_w_str.Split(delim_chars).Length >= 2
                                && System.Version.TryParse(in_w_str, out System.Version ver)
                                && ver.Equals(new System.Version(version)))
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // False is returned when no name match is followed by its version before the next
            // ".inf" token.
            return false;
        }

    }
}
