/*
 * Runs custom steps around the standard install phases. After base.Install, regasm registers
 * bin\libsmxreport.dll and then registers SafetyComInterface\service.dll with its exported type
 * library, both under the directory in the DP_TargetDir context parameter. Uninstall removes them
 * in reverse order after base.Uninstall. Install, Commit and Uninstall each write to
 * PlcInstallerProtocol.txt in the user's Personal folder: Install starts a new file and the later
 * phases append to it. Tool paths come from properties that locate regasm.exe in the .NET 2.0
 * framework folder under the system root, and every phase logs an exception and rethrows it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace InstallerExtender
{
    /// <summary>
    /// The following registration operations are installed in this class:
    /// (1) Registration of PLC libraries
    ///     1.1 libsmxreport.dll
    /// (2) Registration of the Safety Communication Layer type library  
    ///     2.1 service.tlb 
    /// </summary>
    [RunInstaller(true)]
    public partial class Installer1 : Installer
    {
        /// <summary>
        /// When true, the helpers show the context parameters and the regasm command line in
        /// message boxes, and the tool window is not set to Hidden. Nothing in this class sets it
        /// to true.
        /// </summary>
        bool DebugMode = false;

        /// <summary>
        /// Creates the components container that Dispose later releases.
        /// </summary>
        public Installer1()
        {
            InitializeComponent();
        }

        public override void Install(IDictionary stateSaver)
        {
            // CreateText creates the protocol or empties an existing one, so each install run
            // starts a new log. Commit and Uninstall append to this log.
            StreamWriter writer = File.CreateText( Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.Personal), "PlcInstallerProtocol.txt"));
            writer.WriteLine("*** Install ***");
            try
            {
                writer.WriteLine("Starting PLC standard installation ({0})...", Context.Parameters["DP_TargetDir"]);
                // The standard installers run first, then the report library is registered, then
                // the type library. An exception in any step skips every step after it.
                base.Install(stateSaver);
                writer.WriteLine("PLC standard installation finished");

                writer.WriteLine("Starting registration of PLC libraries...");
                RegisterPLCLibs(writer);
                writer.WriteLine("Registration of PLC libraries finished");

                writer.WriteLine("Starting registration of Safety Communication Type Library...");
                InstallTypLib(writer);
                writer.WriteLine("Registration of Safety Communication Type Library finished");
            }
            catch(Exception ex)
            {
                // The message and stack are written before the rethrow, so the protocol shows
                // where a failed install stopped. The installer framework still receives the
                // exception.
                writer.WriteLine("Exception while installation:\r\n {0}\r\nStack:\r\n{1}\r\n",ex.Message,ex.StackTrace);
                throw ex;
            }
            finally
            {
                // Closing in finally flushes the protocol even when a step threw.
                writer.Close();
            }
        }

        public override void Commit(IDictionary savedState)
        {
            // AppendText creates the file if it is missing, so Commit still logs when no protocol
            // from Install exists.
            StreamWriter writer = File.AppendText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PlcInstallerProtocol.txt"));
            writer.WriteLine("*** Commit ***");
            try
            {
                writer.WriteLine("Starting base commit...");
                // Commit adds no work of its own; it only wraps the base commit with logging.
                base.Commit(savedState);
                writer.WriteLine("Base commit finished");
            }
            catch (Exception ex)
            {
                writer.WriteLine("Exception while commit:\r\n {0}\r\nStack:\r\n{1}\r\n", ex.Message, ex.StackTrace);
                throw ex;
            }
            finally
            {
                writer.Close();
            }
        }

        public override void Uninstall(IDictionary savedState)
        {
            // Appends to the same protocol that Install created.
            StreamWriter writer = File.AppendText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PlcInstallerProtocol.txt"));
            writer.WriteLine("*** Uninstall ***");
            try
            {
                writer.WriteLine("Starting PLC standard deinstallation...");
                base.Uninstall(savedState);
                writer.WriteLine("PLC standard deinstallation finished");

                writer.WriteLine("Starting deregistration of Safety Communication Type Library...");
                // The type library is removed before the report library, the reverse of Install.
                // Both helpers only start regasm and return, so the two processes can overlap and
                // this method can finish before either exits.
                UnInstallTypLib();
                writer.WriteLine("Deregistration of Safety Communication Type Library finished");

                writer.WriteLine("Starting deregistration of PLC libraries...");
                UnregisterPLCLibs();
                writer.WriteLine("Deregistration of PLC libraries finished");
            }
            catch (Exception ex)
            {
                writer.WriteLine("Exception while uninstallation:\r\n {0}\r\nStack:\r\n{1}\r\n", ex.Message, ex.StackTrace);
                throw ex;
            }
            finally
            {
                writer.Close();
            }
        }

        /// <summary>
        /// .Net 2.0 framework tools directory
        /// </summary>
        private string DotNetToolsDirectory
        {
            get
            {
                // For example, a systemroot of C:\Windows gives
                // C:\Windows\Microsoft.NET\Framework\v2.0.50727. If the variable is unset,
                // GetEnvironmentVariable returns null and Path.Combine throws.
                string systemRoot = Environment.GetEnvironmentVariable("systemroot");
                return Path.Combine(systemRoot, @"Microsoft.NET\Framework\v2.0.50727");
            }
        }

        /// <summary>
        /// Windows tool for assembly registration
        /// </summary>
        private string regasm
        {
            get
            {
                // Gives the full path to regasm.exe in the framework folder, for example
                // C:\Windows\Microsoft.NET\Framework\v2.0.50727\regasm.exe.
                return Path.Combine(DotNetToolsDirectory, @"regasm.exe");
            }
        }

        /// <summary>
        /// .Net framework installer tool
        /// </summary>
        private string gacutil
        {
            get
            {
                return Path.Combine(DotNetToolsDirectory, @"installutil");
            }
        }

        /// <summary>
        /// Registration of PLC libraries
        /// </summary>
        /// <param name="writer">A writer to log the process.</param>
        private void RegisterPLCLibs(StreamWriter writer)
        {
            try
            {
                Process process = new Process();

                if (DebugMode)
                {
                    // List context parameters
                    string contextparameters = "";
                    foreach (string key in Context.Parameters.Keys)
                        contextparameters += String.Format("{0} = {1}\n", key, Context.Parameters[key]);
                    MessageBox.Show(contextparameters, "Context parameters");
                }

                // DP_TargetDir must name an existing directory. Otherwise the error is logged and
                // the method throws before regasm starts.
                DirectoryInfo targetDirectory = new DirectoryInfo(Context.Parameters["DP_TargetDir"]);

                if (!targetDirectory.Exists)
                {
                    writer.WriteLine(String.Format("Error: Directory '{0}' doesn´t exist!", targetDirectory.FullName));
                    throw new Exception(String.Format("Error: Directory '{0}' doesn´t exist!", targetDirectory.FullName));
                }

                // This check writes a readable error to the protocol when the framework folder has
                // no regasm.exe, before Process.Start is tried.
                FileInfo regasmTool = new FileInfo(this.regasm);

                if (!regasmTool.Exists)
                {
                    writer.WriteLine(String.Format("Error: Windows tool for assembly registration '{0}' not found!", regasmTool.FullName));
                    throw new Exception(String.Format("Error: Windows tool for assembly registration '{0}' not found!", regasmTool.FullName));
                }

                // The argument bin\libsmxreport.dll is relative, so it resolves against this
                // working directory to <target>\bin\libsmxreport.dll.
                process.StartInfo.WorkingDirectory = targetDirectory.FullName;
                process.StartInfo.FileName = regasmTool.FullName;
                process.StartInfo.Arguments = @"bin\libsmxreport.dll";
                process.StartInfo.ErrorDialog = true;
                process.StartInfo.CreateNoWindow = true;
                // UseShellExecute must be false, or the output and error redirection set below is
                // not allowed.
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.LoadUserProfile = true;
                process.StartInfo.RedirectStandardError = true;
                process.StartInfo.RedirectStandardOutput = true;

                if (!DebugMode)
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                if (DebugMode)
                    MessageBox.Show(
                        String.Format("Directory: {0}\r\nProcess: {1}\r\nArguments: {2}",
                        process.StartInfo.WorkingDirectory, process.StartInfo.FileName, process.StartInfo.Arguments),
                        "Register smx report library", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                writer.WriteLine("Starting registration of smx report library:\r\n    Directory: {0}\r\n    Process: {1}\r\n    Arguments: {2}",
                    process.StartInfo.WorkingDirectory, process.StartInfo.FileName, process.StartInfo.Arguments);

                // The limit is ten seconds, passed to WaitForExit as 10000 milliseconds.
                TimeSpan timeOut = new TimeSpan(0, 0, 10);

                process.Start();
                process.WaitForExit(Convert.ToInt32(timeOut.TotalMilliseconds));

                // WaitForExit returns when regasm exits or when the limit is reached. The code
                // then measures the time since the process started, and more than 10 seconds
                // counts as a timeout that aborts the install.
                if (DateTime.Now - process.StartTime > timeOut)
                {
                    writer.WriteLine(String.Format("Error: Assembly registration '{0}' timed out after {1} seconds!", regasmTool.FullName, timeOut.TotalSeconds));
                    throw new Exception(String.Format("Error: Assembly registration '{0}' timed out after {1} seconds!", regasmTool.FullName, timeOut.TotalSeconds));
                }

                // The output is read only after the wait. ReadToEnd returns once regasm closes the
                // stream.
                writer.WriteLine("Standard output:\r\n {0}", process.StandardOutput.ReadToEnd());

                string errstring = process.StandardError.ReadToEnd();
                // Error text of two characters or fewer, such as a lone line break, is not written
                // to the protocol.
                if (errstring.Length > 2)
                    writer.WriteLine("Standard error:\r\n {0}", errstring);
            }   
            catch (Exception ex)
            {
                // Every failure in this method, including the checks above, is shown to the user.
                // It is then rethrown to Install, which logs it again.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Installation error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                throw ex;
            }
        }

        /// <summary>
        /// Deregistration of PLC libraries
        /// </summary>
        private void UnregisterPLCLibs()
        {
            try
            {
                Process process = new Process();

                if (DebugMode)
                {
                    // List context parameters
                    string contextparameters = "";
                    foreach (string key in Context.Parameters.Keys)
                        contextparameters += String.Format("{0} = {1}\n", key, Context.Parameters[key]);
                    MessageBox.Show(contextparameters, "Context parameters");
                }

                // The target directory and the regasm path are used as given here, with no
                // existence checks like those in RegisterPLCLibs.
                process.StartInfo.WorkingDirectory = Context.Parameters["DP_TargetDir"];
                process.StartInfo.FileName = regasm;
                process.StartInfo.Arguments = @"bin\libsmxreport.dll /unregister";
                process.StartInfo.ErrorDialog = true;
                // With shell execution, no output is redirected, and this method has no writer to
                // log to.
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.LoadUserProfile = true;

                if (!DebugMode)
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                if (DebugMode)
                    MessageBox.Show(
                        String.Format("Directory: {0}\nProcess: {1}\nArguments: {2}", process.StartInfo.WorkingDirectory, process.StartInfo.FileName, process.StartInfo.Arguments),
                        "Unregister smx report library", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Start returns without waiting, so the method completes while regasm may still
                // run, and no exit status is read.
                process.Start();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Installation error", 
                                                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                throw ex;
            }
        }

        /// <summary>
        /// Type library registration
        /// </summary>
        private void InstallTypLib(StreamWriter writer)
        {
            try
            {
                Process process = new Process();

                // The type library is built inside SafetyComInterface under the target directory,
                // which must exist.
                DirectoryInfo workingDirectory = new DirectoryInfo(Path.Combine(Context.Parameters["DP_TargetDir"], "SafetyComInterface"));

                if (!workingDirectory.Exists)
                {
                    writer.WriteLine(String.Format("Error: Directory '{0}' doesn´t exist!", workingDirectory.FullName));
                    throw new Exception(String.Format("Error: Directory '{0}' doesn´t exist!", workingDirectory.FullName));
                }

                FileInfo regasmTool = new FileInfo(this.regasm);

                if (!regasmTool.Exists)
                {
                    writer.WriteLine(String.Format("Error: Windows tool for assembly registration '{0}' not found!", regasmTool.FullName));
                    throw new Exception(String.Format("Error: Windows tool for assembly registration '{0}' not found!", regasmTool.FullName));
                }

                process.StartInfo.WorkingDirectory = workingDirectory.FullName; 
                process.StartInfo.FileName = regasmTool.FullName;
                // regasm registers service.dll. With /tlb it also exports service.tlb into the
                // working directory and registers that type library.
                process.StartInfo.Arguments = @"service.dll /tlb:service.tlb";
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.ErrorDialog = true;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.LoadUserProfile = true;
                process.StartInfo.RedirectStandardError = true;
                process.StartInfo.RedirectStandardOutput = true;

                if (!DebugMode)
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                if (DebugMode)
                    MessageBox.Show(
                        String.Format("Directory: {0}\r\nProcess: {1}\r\nArguments: {2}", process.StartInfo.WorkingDirectory, process.StartInfo.FileName, process.StartInfo.Arguments),
                        "Install Type Lib", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                writer.WriteLine("Starting registration type library:\r\n    Directory: {0}\r\n    Process: {1}\r\n    Arguments: {2}",
                    process.StartInfo.WorkingDirectory, process.StartInfo.FileName, process.StartInfo.Arguments);

                // This uses the same ten-second limit as the report library registration.
                TimeSpan timeOut = new TimeSpan(0, 0, 10);

                process.Start();
                process.WaitForExit(Convert.ToInt32(timeOut.TotalMilliseconds));

                // A run longer than ten seconds since the process started aborts the install with
                // a logged error.
                if (DateTime.Now - process.StartTime > timeOut)
                {
                    writer.WriteLine(String.Format("Error: Type library registration '{0}' timed out after {1} seconds!", regasmTool.FullName, timeOut.TotalSeconds));
                    throw new Exception(String.Format("Error: Type library registration '{0}' timed out after {1} seconds!", regasmTool.FullName, timeOut.TotalSeconds));
                }

                writer.WriteLine("Standard output:\r\n {0}", process.StandardOutput.ReadToEnd());

                string errstring = process.StandardError.ReadToEnd();
                // As for the report library, error text of two characters or fewer is not logged.
                if (errstring.Length > 2)
                    writer.WriteLine("Standard error:\r\n {0}", errstring);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Installation error",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                throw ex;
            }
        }

        /// <summary>
        /// Type library deregistration
        /// </summary>
        private void UnInstallTypLib()
        {
            try
            {
                Process process = new Process();

                // The working directory is <target>\SafetyComInterface, as during install, and
                // service.dll is resolved relative to it.
                process.StartInfo.WorkingDirectory = Path.Combine(Context.Parameters["DP_TargetDir"], "SafetyComInterface");
                process.StartInfo.FileName = regasm;
                // These are the arguments InstallTypLib used, plus /unregister, so they undo that
                // registration of service.dll and service.tlb.
                process.StartInfo.Arguments = @"service.dll /unregister /tlb:service.tlb";
                process.StartInfo.ErrorDialog = true;
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.LoadUserProfile = true;

                if (!DebugMode)
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                if (DebugMode)
                    MessageBox.Show(
                        String.Format("Directory: {0}\nProcess: {1}\nArguments: {2}", process.StartInfo.WorkingDirectory, process.StartInfo.FileName, process.StartInfo.Arguments),
                        "Uninstall Type Lib", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // As in UnregisterPLCLibs, regasm is only started and never awaited.
                process.Start();
            }
            catch (Exception ex)
            {
                // Unlike the other helpers, this message box uses the default button and no icon,
                // with its own title.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Deinstallation error");
                throw ex;
            }
        }
    }
}
