/*
 * A command-line tool that installs, uninstalls, queries and builds plug-in packages (.dstpackage
 * zip archives) and reports its result through the process exit code. Main reads the arguments
 * twice. The first pass picks up only the global switches (log file, detailed log, halt flags), so
 * logging is ready before any work starts. The second pass runs the commands, each taking its
 * following arguments and working through a PackageManager or PlugInManager. Building a package
 * checks the folder with CheckFolderContent, writes a PackageContent.txt listing with
 * BuildContentFile and AnalyzeZipContent, then zips the folder with zip_AddFolder. All output goes
 * through ShowOnlineMessages, ShowOnlineDebugMessages and ShowException, which share the static
 * Logger, MessageFilter and last-message fields; any exception ends the run with exit code 1.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml;
using Vendor.DriveServiceTool.PlugInManager;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.BaseTools;
using System.Text.RegularExpressions;
using System.Linq;
using System.Threading;
using Vendor.DriveServiceTool.Abstracts;
using System.Diagnostics;

namespace Vendor.DriveServiceTool.PAMCLI
{
    /// <summary>
    /// All members are static. State set by Main's first argument pass (Logger, MessageFilter, halt
    /// flags) is read later by the output helpers and by the end of Main, so that pass must finish
    /// before any command runs.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Prefix that marks an argument as an option; Optionstring turns it into a string for the
        /// StartsWith tests and the Replace that strips it.
        /// </summary>
        static char OptionChar = '-';
        /// <summary>
        /// Bit mask of MessageLogger.DebugActions flags that starts with errors only. -detailedlog
        /// ORs in the debug, information and warning bits. ShowOnlineDebugMessages drops a message
        /// whose type bit is clear, and the end of Main hands the mask to the PAMservice when
        /// forwarding its collected messages.
        /// </summary>
        static uint MessageFilter = (uint)MessageLogger.DebugActions.LogErrors;
        /// <summary>
        /// Starts as a fresh MessageLogger and is replaced by MessageLogger.Instance when -log is
        /// given. Because -log is handled in the first pass, the title written by LogTitle already
        /// goes to the chosen file.
        /// </summary>
        static MessageLogger Logger = new MessageLogger();

        /// <summary>
        /// These values become Environment.ExitCode. The two negative values are answers from the
        /// query options (-2 installed, -1 not installed), 0 is a plain success and 1 means an
        /// exception ended the run. The log line at the end of Main uses errorLevel &lt;= 0 to tell
        /// answers from failures.
        /// </summary>
        enum ErrorLevel : int
        {
            IsInstalled = -2,
            IsNotInstalled = -1,
            NoError = 0,
            ProgrammError = 1
        }

        /// <summary>
        /// Each argument is matched against ToString() of these names after the prefix is stripped
        /// and the text is lower-cased. A name therefore matches only if it is written all in lower
        /// case, except getKernelVersion, which is lowered at its own comparison. The numeric
        /// values are not used.
        /// </summary>
        enum Options
        {
            haltatend = 0,
            haltonerror,
            install,
            forceinstall,
            uninstall,
            clear,
            createpackage,
            buildpackage,
            isinstalled,
            getKernelVersion,
            areallinstalled,
            isanyinstalled,
            uninstallany,
            uninstallall,
            installany,
            log,
            detailedlog
        }

        /// <summary>
        /// Last text printed by ShowOnlineMessages. The same text directly repeated is skipped, but
        /// it prints again once a different text has come in between.
        /// </summary>
        static string lastMessage;
        /// <summary>
        /// Last Description printed by ShowOnlineDebugMessages, used the same way to skip direct
        /// repeats.
        /// </summary>
        static string lastDebugMessage;

        /// <summary>
        /// Builds a new one-character string from OptionChar on each access, so with '-' it is "-".
        /// </summary>
        static string Optionstring
        {
            get
            {
                return new String(OptionChar, 1);
            }
        }


        /// <summary>
        /// Runs the two argument passes inside one try block, so the first exception stops every
        /// remaining option. The catch reports the error and sets ProgrammError; message
        /// forwarding, help or halting, and the exit code follow in that order.
        /// </summary>
        static void Main(string[] args)
        {
            // Set by -?, an unknown option or a stray argument. When set, the finish message is
            // suppressed and the help is shown with a pause after the catch.
            bool helpneeded = false;
            ShowTitle();
            bool doHaltOnError = false;
            bool HaltAtend = false;
            bool failed = false;
            // Passed to ShowException as showStack, so a stack trace is printed only for
            // non-IException errors raised once -createpackage or -buildpackage has been reached.
            // It is set true before those options check their arguments, and reset to false by the
            // unknown and invalid argument paths.
            bool PackageHandling = false;
            ErrorLevel errorLevel = ErrorLevel.NoError;

            // The end of Main casts BService.Instance to PAMservice, so the instance is set up
            // here, before any option is read.
            PAMservice.InitInstance();

            try
            {
                // With no arguments nothing runs: no help, no finish message, and the exit code
                // stays 0.
                if(args.Length > 0)
                {
                    //read possible log path 
                    for(int i = 0; i < args.Length; i++)
                    {
                        // First pass: only -log, -detailedlog, -haltonerror and -haltatend act
                        // here; every other argument, including command options, is passed over
                        // until the second loop.
                        string item = args[i];
                        if(item.StartsWith(Optionstring) == true)
                        {
                            // Replace removes every occurrence of the prefix, not just the leading
                            // one, so "-a-b" becomes "ab". Lower-casing with the invariant culture
                            // makes option names case-insensitive: "-Install" matches install.
                            item = item.Replace(Optionstring, "").Trim().ToLower(System.Globalization.CultureInfo.InvariantCulture);
                            if(item.Equals(Options.log.ToString()))
                            {
                                // i + 1 >= args.Length means no argument follows. For example,
                                // args = {"-log"} gives 1 >= 1 and throws, which the outer catch
                                // turns into exit code 1 before LogTitle has run.
                                if(i + 1 >= args.Length)
                                {
                                    throw new ArgumentException(string.Format("Option \"{0}\" needs another following argument \"full path to log-file\"", item));
                                }
                                i++;
                                // FileInfo.FullName resolves a relative path against the current
                                // directory, so the logger and the message both get the absolute
                                // path.
                                FileInfo logfile = new FileInfo(args[i]);
                                ActivateLogger(logfile.FullName);
                                ShowOnlineMessages(string.Format("Log mode activated, log-file is \"{0}\"", logfile.FullName));
                            }
                            else if(item.Equals(Options.detailedlog.ToString()))
                            {
                                // ORs three more flags into the mask; giving the switch again
                                // changes nothing.
                                MessageFilter |= (uint)(MessageLogger.DebugActions.LogDebug | MessageLogger.DebugActions.LogInformations | MessageLogger.DebugActions.LogWarnings);
                            }
                            else if(item.Equals(Options.haltonerror.ToString()))
                            {
                                doHaltOnError = true;
                            }
                            else if(item.Equals(Options.haltatend.ToString()))
                            {
                                HaltAtend = true;
                            }
                        }
                    }
                    // Written after the first pass so that the header lands in the log file chosen
                    // by -log.
                    LogTitle(args);

                    //global options already had been read
                    for(int i = 0; i < args.Length; i++)
                    {
                        // Second pass: each branch that takes parameters advances i past them, so
                        // every argument is either an option or consumed by the option before it.
                        string item = args[i];
                        if(item.StartsWith(Optionstring) == true)
                        {
                            // Same normalisation as in the first pass, so both passes recognise
                            // the same spellings.
                            item = item.Replace(Optionstring, "").Trim().ToLower(System.Globalization.CultureInfo.InvariantCulture);

                            //INSTALL
                            if(item.Equals(Options.install.ToString()))
                            {
                                // Needs the package path as the next argument; it is taken even if
                                // it starts with the option prefix.
                                if(i + 1 >= args.Length)
                                {
                                    throw new ArgumentException(string.Format("Option \"{0}\" needs another following argument \"full plug-in path\"", item));
                                }
                                i++;
                                FileInfo packageFile = new FileInfo(args[i]);

                                ShowOnlineMessages("Looking for already installed plug-in...");
                                // Each command builds its own PackageManager, and its changes are
                                // stored only by the SaveRepository call at the end of the branch.
                                PackageManager pm = new PackageManager();
                                // An already installed package is only reported; nothing is
                                // written, and the exit code stays 0.
                                if(pm.IsPackageInstalled(packageFile) == true)
                                {
                                    IPlugInDefinition pd = pm.LookupPackageFile(packageFile);
                                    ShowOnlineMessages(string.Format("Package \"{0} V{1}\" is already installed!", pd.Name, pd.SWversionString));
                                }
                                else
                                {
                                    ShowOnlineMessages(string.Format("Try to install \"{0}\"...", packageFile.FullName));
                                    Exception innererror;
                                    // Install returns the definition whose name and version are
                                    // printed; SaveRepository runs only after it returns, so a
                                    // throwing Install leaves the repository unsaved.
                                    IPlugInDefinition pd = pm.Install(packageFile, out innererror);
                                    ShowOnlineMessages(string.Format("Plug-in installation \"{0} V{1}\" done.", pd.Name, pd.SWversionString));
                                    pm.SaveRepository();
                                }
                            }
                            //FORCE INSTALL
                            else if(item.Equals(Options.forceinstall.ToString()))
                            {
                                if(i + 1 >= args.Length)
                                {
                                    throw new ArgumentException(string.Format("Option \"{0}\" needs another following argument \"full plug-in path\"", item));
                                }
                                i++;
                                // Unlike -install, IsPackageInstalled is not consulted: Install is
                                // always called with the given file.
                                FileInfo packageFile = new FileInfo(args[i]);

                                ShowOnlineMessages("Looking for already installed plug-in...");
                                PackageManager pm = new PackageManager();
                                ShowOnlineMessages(string.Format("Try to install \"{0}\"...", packageFile.FullName));
                                IPlugInDefinition pd = pm.Install(packageFile);
                                ShowOnlineMessages(string.Format("Plug-in installation \"{0} V{1}\" done.", pd.Name, pd.SWversionString));
                                pm.SaveRepository();
                            }
                            //CREATE PACKAGE
                            else if(item.Equals(Options.createpackage.ToString()))
                            {
                                // Set before the argument check, so even a missing-argument error
                                // prints a stack trace.
                                PackageHandling = true;
                                if(i + 1 >= args.Length)
                                {
                                    throw new ArgumentException(string.Format("Option \"{0}\" needs another following argument \"full file path to plug-in kernel dll\"", item));
                                }
                                i++;
                                // The kernel dll is expected one folder below the package root.
                                // For example, ...\Pkg\PlugIn\assemblies\Kernel.dll gives
                                // packageRoot ...\Pkg\PlugIn, and the .dstpackage is written to
                                // ...\Pkg.
                                FileInfo kernelDll = new FileInfo(args[i]);

                                ShowOnlineMessages("Determining already installed plug-in...");
                                APlugInManager pm = new PlugInManager.PlugInManager();
                                DirectoryInfo packageRoot = kernelDll.Directory.Parent;

                                ShowOnlineMessages(string.Format("Plug-in kernel:    \"{0}\"", kernelDll.Name));
                                // Prints the name of the folder above the package root, where the
                                // package file is placed.
                                ShowOnlineMessages(string.Format("Plug-in directory: \"{0}\"", packageRoot.Parent.Name));

                                IPlugInDefinition packageDef = pm.GetPlugIn(kernelDll, true);
                                // A null definition means the dll gave no plug-in; the message
                                // points at the assemblies subfolder of the package root.
                                if(packageDef == null)
                                {
                                    throw new ArgumentException(string.Format("No package kernel-dll found in directory \"{0}\"", Path.Combine(packageRoot.FullName, "assemblies")));
                                }

                                // GetFiles() without a search option lists only the top level of
                                // packageRoot. The loose files there are removed so that the
                                // definition XML and PackageContent.txt are written fresh, while
                                // subfolders stay untouched.
                                foreach(FileInfo fi in packageRoot.GetFiles())
                                {
                                    fi.Delete();
                                }


                                //serialize package definition
                                FileInfo packageDefFile = new FileInfo(Path.Combine(packageRoot.FullName, packageDef.Pguid.ToString() + ".package.xml"));
                                FileInfo packageFile = new FileInfo(Path.Combine(packageRoot.Parent.FullName, ConvertToFileName(packageDef.Name) + "_" + packageDef.SWversionString.ToString() + ".dstpackage"));
                                if(packageFile.Exists == true)
                                { packageFile.Delete(); }
                                if(packageDefFile.Exists == true)
                                { packageDefFile.Delete(); }

                                ShowOnlineMessages(string.Format("Creating plug-in Package \"{0}\"...", packageFile.FullName));
                                // The definition XML is written into packageRoot before zipping,
                                // so it becomes part of the archive.
                                SerializePlugIn(packageDef, packageDefFile);

                                // CheckFolderContent throws on its first finding, so a folder with
                                // bad names or paths that are too long never reaches the zip step.
                                CheckFolderContent(packageRoot.FullName);
                                // PackageContent.txt is written into packageRoot itself; it lists
                                // the subfolder files and is zipped along with them.
                                BuildContentFile(packageRoot.FullName);
                                try
                                {
                                    // Close sits in the inner finally, so the archive is closed
                                    // even when adding a file fails. The outer catch then wraps
                                    // the error with both paths.
                                    ZentemexZipFile zip = new ZentemexZipFile();
                                    zip.Create(packageFile.FullName);
                                    try
                                    { zip_AddFolder(zip, packageRoot.FullName); }
                                    finally
                                    { zip.Close(); }
                                }
                                catch(Exception ecp)
                                { throw new Exception(string.Format("Error while adding folder '{1}' to newly created zip file '{0}'!", packageFile.FullName, packageRoot.FullName), ecp); }
                            } //END CREATE PACKAGE
                            //BUILD PACKAGE
                            else if(item.Equals(Options.buildpackage.ToString()))
                            {
                                // Same stack-trace flag as -createpackage, set before the argument
                                // check.
                                PackageHandling = true;
                                if(i + 1 >= args.Length)
                                {
                                    throw new ArgumentException(string.Format("Option \"{0}\" needs another following argument \"full file path to package definition (*.package.xml)\"", item));
                                }
                                i++;
                                FileInfo packageDefFile = new FileInfo(args[i]);

                                ShowOnlineMessages("Determining already installed plug-in...");
                                APlugInManager pm = new PlugInManager.PlugInManager();
                                // The definition file is expected in the PlugIn folder of the
                                // package root. For example, ...\Pkg\PlugIn\x.package.xml gives
                                // root ...\Pkg, zips ...\Pkg\PlugIn and writes
                                // ...\Pkg\<name>_<version>.dstpackage.
                                DirectoryInfo packageRoot = packageDefFile.Directory.Parent;

                                ShowOnlineMessages(string.Format("Package:           \"{0}\"", packageDefFile.Name));
                                // Passes the DirectoryInfo itself, so its ToString() text is
                                // printed rather than a name.
                                ShowOnlineMessages(string.Format("Plug-in directory: \"{0}\"", packageRoot.Parent));

                                // Reads the plug-in definition from the XML file; a null result is
                                // reported as an invalid definition.
                                IPlugInDefinition packageDef = pm.GetPlugIn(packageDefFile, false);
                                if(packageDef == null)
                                { throw new ArgumentException(string.Format("Package definition file \"{0}\" is invalid!", packageDefFile.FullName)); }

                                FileInfo packageFile = new FileInfo(Path.Combine(packageRoot.FullName, ConvertToFileName(packageDef.Name) + "_" + packageDef.SWversionString + ".dstpackage"));
                                if(packageFile.Exists == true)
                                { packageFile.Delete(); }

                                ShowOnlineMessages(string.Format("Building plug-in package \"{0}\"...", packageFile.FullName));

                                // Only the PlugIn subfolder is checked, listed and zipped. Its
                                // files are stored relative to it, so the XML definition sits at
                                // the archive root.
                                string operativePath = Path.Combine(packageRoot.FullName, "PlugIn");
                                CheckFolderContent(operativePath);
                                BuildContentFile(operativePath);
                                // Errors from Create or zip_AddFolder propagate without the extra
                                // wrapping that -createpackage adds; the finally still closes the
                                // archive.
                                ZentemexZipFile zip = new ZentemexZipFile();
                                zip.Create(packageFile.FullName);
                                try
                                { zip_AddFolder(zip, operativePath); }
                                finally
                                { zip.Close(); }
                            }//END BUILD PACKAGE
                             //UNINSTALL
                            else if(item.Equals(Options.uninstall.ToString()))
                            {
                                // Two following arguments are needed. For example, {"-uninstall",
                                // "<guid>"} has length 2, and 0 + 2 >= 2 throws.
                                if(i + 2 >= args.Length)
                                {
                                    throw new ArgumentException(string.Format("Option \"{0}\" needs 2 other following arguments \"Guid\" and \"Version\"", item));
                                }
                                i++;
                                // new Guid throws FormatException on text that is not a GUID, and
                                // AnyVersion receives the next argument unchecked; either failure
                                // ends the run with exit code 1.
                                Guid guid = new Guid(args[i]);
                                i++;
                                AnyVersion version = new AnyVersion(args[i]);

                                ShowOnlineMessages("Looking for already installed plug-in...");
                                PackageManager pm = new PackageManager();

                                // Installed plug-ins live in <exe
                                // folder>\plug-in\<guid>\<version>, the same root as PluginRoot.
                                DirectoryInfo packageDir = new DirectoryInfo(Path.Combine(Path.Combine(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "plug-in"), guid.ToString()), version.ToString()));
                                if(packageDir.Exists == true)
                                {
                                    // The definition is looked up only to choose the message; the
                                    // uninstall below runs whether or not it is found.
                                    IPlugInDefinition pd = pm.GetPlugIn(new DirectoryInfo(Path.Combine(Path.Combine(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "plug-in"), guid.ToString()), version.ToString())));
                                    if(pd != null)
                                    { ShowOnlineMessages(string.Format("Uninstalling \"{0}\" version \"{1}\"...", pd.Name, pd.SWversionString)); }
                                    else
                                    { ShowOnlineMessages(string.Format("Uninstalling plug-in fragments in directory \"{0}\"...", packageDir.FullName)); }
                                }
                                else
                                { ShowOnlineMessages(string.Format("Plug-in treated as uninstalled because of missing directory \"{0}\".", packageDir.FullName)); }

                                pm.UnInstall(guid.ToString() + version.ToString());
                                pm.SaveRepository();
                            }
                            //CLEAR
                            else if(item.Equals(Options.clear.ToString()))
                            {
                                ShowOnlineMessages("Clearing entire installed plug-in collection...");
                                // Clear is static and works on the plug-in root path; no
                                // repository save follows in this branch.
                                PackageManager.Clear(PluginRoot.FullName);
                            }
                            //UNINSTALLALL
                            else if(item.Equals(Options.uninstallall.ToString()))
                            {
                                ShowOnlineMessages("Looking for already installed plug-in...");
                                PackageManager pm = new PackageManager();
                                ShowOnlineMessages("Uninstallation of all plug-in...");
                                // Removes every installed plug-in known to this PackageManager,
                                // then stores the emptied repository.
                                pm.UnInstallAll();
                                pm.SaveRepository();
                            }
                            //IS INSTALLED
                            else if(item.Equals(Options.isinstalled.ToString()))
                            {
                                // Both the GUID and the version must be present and must not look
                                // like options, so "-isinstalled <guid> -log x" is rejected.
                                if(i + 2 >= args.Length || args[i + 1].StartsWith(Optionstring) == true || args[i + 2].StartsWith(Optionstring) == true)
                                {
                                    throw new ArgumentException(string.Format("Option \"{0}\" needs at least 2 other following arguments \"Guid\",  and \"Version\"", item));
                                }
                                i++;
                                Guid guid = new Guid(args[i]);
                                i++;
                                AnyVersion version = new AnyVersion(args[i]);
                                FileInfo reply;
                                // The reply file is optional: the next argument counts as one only
                                // if it is present and does not start with the prefix.
                                if(i + 1 >= args.Length || args[i + 1].StartsWith(Optionstring) == true)
                                {
                                    reply = null;
                                }
                                else
                                {
                                    i++;
                                    reply = new FileInfo(args[i]);
                                    // An existing reply file is deleted first, and it is written
                                    // again only when the plug-in is found, so afterwards its
                                    // existence matches the answer.
                                    if(reply.Exists == true)
                                    {
                                        reply.Delete();
                                    }
                                }

                                ShowOnlineMessages("Looking for already installed plug-in...");
                                PackageManager pm = new PackageManager();


                                DirectoryInfo packageDir = new DirectoryInfo(Path.Combine(Path.Combine(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "plug-in"), guid.ToString()), version.ToString()));
                                IPlugInDefinition pd = null;
                                // A missing folder counts as not installed without asking the
                                // PackageManager.
                                if(packageDir.Exists == false)
                                {
                                    ShowOnlineMessages(string.Format("Plug-in folder \"{0}\" doesn´t exist!", packageDir));
                                }
                                else
                                {
                                    pd = pm.GetPlugIn(packageDir);
                                }

                                if(pd != null)
                                {
                                    ShowOnlineMessages(string.Format("Writing plug-in info of \"{0}\" version \"{1}\"{2}...", pd.Name, pd.SWversionString, reply != null ? string.Format("to file \"{0}\"", reply.FullName) : ""));
                                    // Fills one TB_PluginInfo row with the kernel version, name,
                                    // introduction, version text, vendor and status; the XML is
                                    // written only when a reply file was given.
                                    PlugInInfo dsReply = new PlugInInfo();
                                    dsReply.TB_PluginInfo.AddTB_PluginInfoRow(BService.KernelVersion.ToString(), pd.Name, pd.Introduction, pd.SWversionString, pd.Vendor, pd.SoftwareStatus.ToString());
                                    if(reply != null)
                                    {
                                        dsReply.WriteXml(reply.FullName);
                                    }
                                    // The -2 exit code is the positive answer; it is still a
                                    // success for the log line at the end.
                                    errorLevel = ErrorLevel.IsInstalled; // success
                                }
                                else
                                {
                                    ShowOnlineMessages(string.Format("Plug-in \"{0}\" version \"{1}\" is not installed!", guid, version));
                                    errorLevel = ErrorLevel.IsNotInstalled; // failed
                                }
                            }
                            //GET KERNEL VERSION
                            else if(item.Equals(Options.getKernelVersion.ToString().ToLower(System.Globalization.CultureInfo.InvariantCulture)))
                            {
                                // The comparison above lowers the enum name because
                                // getKernelVersion is the only mixed-case option, while item is
                                // already lower case. This branch needs the reply path and takes
                                // it unchecked, even if it starts with the prefix.
                                if(i + 1 >= args.Length)
                                {
                                    throw new ArgumentException(string.Format("Option \"{0}\" needs another following argument \"full path to reply file\"", item));
                                }
                                i++;
                                FileInfo reply = new FileInfo(args[i]);
                                // CreateText creates or overwrites the file; it then holds one
                                // line with the kernel version.
                                StreamWriter sw = reply.CreateText();
                                sw.WriteLine(BService.KernelVersion.ToString());
                                sw.Close();
                            }
                            //AREALLINSTALLED
                            else if(item.Equals(Options.areallinstalled.ToString()))
                            {
                                // Needs the lookup directory, which must not start with the
                                // prefix; the reply file after it is optional and read the same
                                // way as for -isinstalled.
                                if(i + 1 >= args.Length || args[i + 1].StartsWith(Optionstring) == true)
                                {
                                    throw new ArgumentException(string.Format("Option \"{0}\" needs 1 or 2 other following arguments " + "\"full path to look up directory\" and optionally \"full path to reply file (plugin repository)\"", item));
                                }
                                i++;
                                DirectoryInfo sourcePath = new DirectoryInfo(args[i]);
                                FileInfo reply;
                                if(i + 1 >= args.Length || args[i + 1].StartsWith(Optionstring) == true)
                                {
                                    reply = null;
                                }
                                else
                                {
                                    i++;
                                    reply = new FileInfo(args[i]);
                                    if(reply.Exists == true)
                                    {
                                        reply.Delete();
                                    }
                                }

                                ShowOnlineMessages("Looking for already installed plug-in...");
                                PackageManager pm = new PackageManager();
                                ShowOnlineMessages(string.Format("Writing plug-in info of directory \"{0}\" to file \"{1}\"...", sourcePath.FullName, reply != null ? reply.FullName : ""));
                                // Starts true, so an existing directory that holds no .dstpackage
                                // files counts as all installed and yields -2.
                                bool installed = true;
                                if(sourcePath.Exists == true)
                                {
                                    foreach(FileInfo file in sourcePath.GetFiles("*.dstpackage"))
                                    {
                                        if(pm.IsPackageInstalled(file) == true)
                                        { ShowOnlineMessages(string.Format("{0}, installed", file.Name)); }
                                        else
                                        {
                                            ShowOnlineMessages(string.Format("{0}, not installed", file.Name));
                                            installed = false;
                                        }
                                    }
                                }
                                else
                                {
                                    // When the directory does not exist, the answer becomes
                                    // whether any plug-in at all is installed.
                                    installed = pm.GetPlugIn().Length > 0;
                                }
                                if(installed == true)
                                {
                                    if(reply != null)
                                    {
                                        // The repository is written to the reply file only on the
                                        // positive answer, which had any earlier file deleted
                                        // above.
                                        pm.SaveRepository(reply);
                                    }
                                    errorLevel = ErrorLevel.IsInstalled; // success
                                }
                                else
                                {
                                    errorLevel = ErrorLevel.IsNotInstalled; // failed
                                }
                            }
                            //ISANYINSTALLED
                            else if(item.Equals(Options.isanyinstalled.ToString()))
                            {
                                if(i + 1 >= args.Length || args[i + 1].StartsWith(Optionstring) == true)
                                {
                                    throw new ArgumentException(string.Format("Option \"{0}\" needs 1 or 2 other following arguments " + "\"full path to look up directory\" and optionally \"full path to reply file (plugin repository)\"", item));
                                }
                                i++;
                                DirectoryInfo sourcePath = new DirectoryInfo(args[i]);
                                FileInfo reply;
                                if(i + 1 >= args.Length || args[i + 1].StartsWith(Optionstring) == true)
                                {
                                    reply = null;
                                }
                                else
                                {
                                    i++;
                                    reply = new FileInfo(args[i]);
                                    if(reply.Exists == true)
                                    {
                                        reply.Delete();
                                    }
                                }

                                ShowOnlineMessages("Looking for already installed plug-in...");
                                PackageManager pm = new PackageManager();
                                ShowOnlineMessages(string.Format("Writing plug-in info of directory \"{0}\" to file \"{1}\"...", sourcePath.FullName, reply != null ? reply.FullName : ""));
                                PlugInInfo dsReply = new PlugInInfo();
                                // Starts false, and any installed package flips it. If the
                                // directory is missing, every installed plug-in counts instead.
                                bool installed = false;
                                if(sourcePath.Exists == true)
                                {
                                    foreach(FileInfo file in sourcePath.GetFiles("*.dstpackage"))
                                    {
                                        if(pm.IsPackageInstalled(file) == true)
                                        {
                                            ShowOnlineMessages(string.Format("{0}, installed", file.Name));
                                            // The installed package's definition supplies the row
                                            // data.
                                            IPlugInDefinition pd = pm.LookupPackageFile(file);
                                            dsReply.TB_PluginInfo.AddTB_PluginInfoRow(BService.KernelVersion.ToString(), pd.Name, pd.Introduction, pd.SWversionString, pd.Vendor, pd.SoftwareStatus.ToString());
                                            installed = true;
                                        }
                                        else
                                        {
                                            ShowOnlineMessages(string.Format("{0}, not installed", file.Name));
                                        }
                                    }
                                }
                                else
                                {
                                    foreach(IPlugInDefinition pd in pm.GetPlugIn())
                                    {
                                        dsReply.TB_PluginInfo.AddTB_PluginInfoRow(BService.KernelVersion.ToString(), pd.Name, pd.Introduction, pd.SWversionString, pd.Vendor, pd.SoftwareStatus.ToString());
                                        installed = true;
                                    }
                                }
                                if(installed == true)
                                {
                                    if(reply != null)
                                    {
                                        // As with -areallinstalled, the repository itself is what
                                        // gets written to the reply file.
                                        pm.SaveRepository(reply);
                                    }
                                    errorLevel = ErrorLevel.IsInstalled; // success
                                }
                                else
                                {
                                    errorLevel = ErrorLevel.IsNotInstalled; // failed
                                }
                            }
                            //INSTALLANY
                            else if(item.Equals(Options.installany.ToString()))
                            {
                                // The host directory must follow; the next argument is taken
                                // unchecked, even if it starts with the prefix.
                                if(i + 1 >= args.Length)
                                {
                                    throw new ArgumentException(string.Format("Option \"{0}\" needs another following argument \"full path to plug-in host directory\"", item));
                                }
                                i++;
                                DirectoryInfo sourcePath = new DirectoryInfo(args[i]);

                                ShowOnlineMessages("Looking for already installed plug-in...");
                                PackageManager pm = new PackageManager();
                                ShowOnlineMessages(string.Format("Installing plug-in located in directory \"{0}\"...", sourcePath.FullName));
                                // Every .dstpackage file is installed without an installed check.
                                // GetFiles throws on a missing directory, and any failing Install
                                // skips the single SaveRepository after the loop.
                                foreach(FileInfo file in sourcePath.GetFiles("*.dstpackage"))
                                {
                                    ShowOnlineMessages(string.Format("Installing \"{0}\"...", file.Name));
                                    pm.Install(file);
                                }
                                pm.SaveRepository();
                            }
                            //UNINSTALLANY
                            else if(item.Equals(Options.uninstallany.ToString()))
                            {
                                // Same argument rule as -installany.
                                if(i + 1 >= args.Length)
                                {
                                    throw new ArgumentException(string.Format("Option \"{0}\" needs another following argument \"full path to plug-in host directory\"", item));
                                }
                                i++;
                                DirectoryInfo sourcePath = new DirectoryInfo(args[i]);

                                ShowOnlineMessages("Looking for already installed plug-in...");
                                PackageManager pm = new PackageManager();
                                ShowOnlineMessages(string.Format("Uninstallation of  plug-in located in directory \"{0}\"...", sourcePath.FullName));
                                // Each package file in the folder is passed to UnInstallPackage;
                                // the repository is saved once after the loop.
                                foreach(FileInfo file in sourcePath.GetFiles("*.dstpackage"))
                                {
                                    ShowOnlineMessages(string.Format("Uninstallation of  \"{0}\"...", file.Name));
                                    pm.UnInstallPackage(file);
                                }
                                pm.SaveRepository();
                            }
                            //SHOWHELP
                            else if(item.Equals("?"))
                            {
                                // The break ends the second pass, so the arguments after -? are
                                // not run; the help text is printed after the try block.
                                helpneeded = true;
                                break;
                            }
                            else if(item.Equals(Options.log.ToString()))
                            {
                                // -log was handled in the first pass; this skips its path argument
                                // so it is not read as an unexpected argument.
                                i++;
                            }
                            else if(item.Equals(Options.detailedlog.ToString()))
                            {
                                // The three flag switches were already applied in the first pass
                                // and are only passed over here.
                                continue;
                            }
                            else if(item.Equals(Options.haltonerror.ToString()))
                            {
                                continue;
                            }
                            else if(item.Equals(Options.haltatend.ToString()))
                            {
                                continue;
                            }
                            //UNKNOWN
                            else
                            {
                                // Any unrecognised option stops the run and shows the help; the
                                // reset flag keeps the stack trace from being printed.
                                helpneeded = true;
                                PackageHandling = false;
                                throw new ArgumentException(string.Format("Unknown option {0}", item));
                            }
                        }
                        //INVALID
                        else
                        {
                            // A non-option argument that no option took as a parameter lands here.
                            // The full command line is echoed, with each argument followed by a
                            // space.
                            helpneeded = true;
                            PackageHandling = false;
                            string cmdline = "";
                            for(int j = 0; j < args.Length; j++)
                            { cmdline = cmdline + args[j] + " "; }
                            throw new ArgumentException(string.Format("Unexpected argument \"{0}\"\nCommand line was:\n{1}", item, cmdline));
                        }
                    }

                    // Printed only when the loop finished without help being requested; an
                    // exception jumps to the catch and skips it.
                    if(helpneeded == false)
                    {
                        Console.WriteLine("*** Program finished successful ***\n");
                    }
                }
            }
            catch (Exception err)
            {
                // doHaltOnError makes ShowException wait for a key, and PackageHandling decides
                // whether a stack trace is shown.
                ShowException(err, doHaltOnError, PackageHandling);
                failed = true;
                errorLevel = ErrorLevel.ProgrammError;
            }

            // Messages the PAMservice collected that pass MessageFilter are copied into the log
            // file between two marker lines.
            if((BService.Instance as PAMservice).AreMessagesToBeLogged(MessageFilter) == true)
            {
                MessageLogger.Instance.AddLog("++++++ Start of overtaken messages from environment ++++++");
                (BService.Instance as PAMservice).AddMessagesToLogger(MessageFilter);
                MessageLogger.Instance.AddLog("++++++ End of overtaken messages from environment ++++++");
            }

            // Help wins over halting. Otherwise -haltatend waits unless the run failed with
            // -haltonerror, since ShowException already waited for a key in that case.
            if(helpneeded == true)
            { ShowHelp(true); }
            else if((doHaltOnError == false || failed == false) && HaltAtend == true)
            {
                Console.WriteLine("\nPress any key to continue...");
                Console.ReadKey();
            }
            // Query answers (-2, -1) and 0 log as a normal end; only level 1 logs as terminated.
            if(errorLevel <= 0)
            { Logger.AddLog(String.Format("*** Program end with error level {0} ({1})***", (int)errorLevel, errorLevel)); }
            else
            { Logger.AddLog(String.Format("!!! Program terminated with error level {0} !!!", (int)errorLevel, errorLevel)); }
            // Set instead of returning a value from Main, so the negative answers of the query
            // options reach the caller.
            Environment.ExitCode = (int)errorLevel;
        }


        /// <summary>
        /// Writes PackageContent.txt in the folder with the path of every file in its subfolders,
        /// relative to the folder; zip files are listed by their contents instead. For example,
        /// with folder C:\P, C:\P\bin\a.dll becomes "bin\a.dll", while C:\P\x.txt is left out
        /// because it is at the top level.
        /// </summary>
        static void BuildContentFile(string folder)
        {
            // The listing file itself is created at the top level, so the filter below leaves it
            // out of its own list.
            StreamWriter sw = File.CreateText(Path.Combine(folder, "PackageContent.txt"));
            try
            {
            foreach(FileInfo fi in new DirectoryInfo(folder).GetFiles("*.*", SearchOption.AllDirectories))
            {
                // An ordinal string comparison: the folder must be passed in the same form as
                // DirectoryInfo reports it, with no trailing separator, or top-level files would
                // be listed too.
                if(fi.Directory.FullName.Equals(folder) == false)
                {
                    if(fi.Extension.ToLower().Equals(".zip") == true)
                    {
                        AnalyzeZipContent(folder, sw, fi.FullName);
                    }
                    else
                    {
                        string fullfilename = fi.FullName;
                        // Strips the folder prefix plus a backslash to make the path relative.
                        fullfilename = fullfilename.Replace(folder + "\\", "");
                        sw.WriteLine(fullfilename);
                    }
                }
            }
            }
            finally
            { sw.Close(); }
        }

        /// <summary>
        /// Writes the definition as XML using its runtime type, so the serialized shape follows the
        /// concrete class rather than the interface.
        /// </summary>
        static void SerializePlugIn(IPlugInDefinition plugin, FileInfo file)
        {
            StreamWriter fs = null;
            try
            {
                // OpenWrite does not truncate, and the caller deletes any existing file first, so
                // the file holds only this output.
                fs = new StreamWriter(file.OpenWrite());
                XmlTextWriter writer = new XmlTextWriter(fs);
                XmlSerializer s = new XmlSerializer(plugin.GetType());
                s.Serialize(writer, plugin);
            }
            catch(Exception exc)
            {
                // The wrapped message uses the plug-in's ToString(), and the original exception
                // stays as the inner one.
                throw new Exception(string.Format("Cannot create xml package description of '{0}'!", plugin), exc);
            }
            finally
            { if(fs != null) { fs.Close(); } }
        }


        /// <summary>
        /// Builds a new DirectoryInfo for &lt;exe folder&gt;\plug-in on each access.
        /// </summary>
        static DirectoryInfo PluginRoot
        {
            get
            { return new DirectoryInfo(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "plug-in")); }
        }





        /// <summary>
        /// Replaces each character that is invalid in a file name with '_'. For example, "A/B:C"
        /// becomes "A_B_C".
        /// </summary>
        public static string ConvertToFileName(string name)
        {
            foreach(char c in System.IO.Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            return name;
        }


        private static void ShowTitle()
        {
            Assembly ass = Assembly.GetExecutingAssembly();
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.WriteLine("-------------------------------------------------------------------");
            Console.WriteLine(Resource1.Copyright_Text,
                (ass.GetCustomAttributes(typeof(AssemblyTitleAttribute), true)[0] as AssemblyTitleAttribute).Title,
                (ass.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)[0] as AssemblyFileVersionAttribute).Version);
            Console.WriteLine("");
            Console.WriteLine("Command line version of package manager of ALVERO-Kernel V{0}", BService.KernelVersion);
            Console.WriteLine("-------------------------------------------------------------------");
        }

        /// <summary>
        /// Writes the same header to the log, plus the start-up folder and the call line with each
        /// argument in quotes. For example, args {"-install", "a b.dstpackage"} gives Call:
        /// &lt;exe&gt; "-install" "a b.dstpackage".
        /// </summary>
        private static void LogTitle(string[] args)
        {
            Assembly ass = Assembly.GetExecutingAssembly();
            Logger.AddLog("-------------------------------------------------------------------");
            string title = Resource1.Copyright_Text;
            Logger.AddLog(string.Format(title,
                (ass.GetCustomAttributes(typeof(AssemblyTitleAttribute), true)[0] as AssemblyTitleAttribute).Title,
                (ass.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)[0] as AssemblyFileVersionAttribute).Version));
            Logger.AddLog("");
            Logger.AddLog(string.Format("Command line version of package manager of ALVERO-Kernel V{0}", BService.KernelVersion));
            Logger.AddLog("-------------------------------------------------------------------");
            Logger.AddLog("Folder :" + System.Windows.Forms.Application.StartupPath);
            string call = "Call: " + Path.GetFileName(System.Windows.Forms.Application.ExecutablePath);
            foreach(string s in args)
            {
                call += " \"" + s + "\"";
            }
            Logger.AddLog(call);
        }



        /// <summary>
        /// Help without waiting for a key.
        /// </summary>
        private static void ShowHelp()
        {
            ShowHelp(false);
        }

        /// <summary>
        /// Prints the fixed usage text; with pause true it waits for a key, as Main does when help
        /// was requested.
        /// </summary>
        private static void ShowHelp(bool pause)
        {
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.WriteLine("");

            Console.WriteLine("");
            Console.WriteLine("Program introduction:");
            Console.WriteLine("---------------------");
            Console.WriteLine("ALVERO package builder and installation manager");
            Console.WriteLine("");
            Console.WriteLine("Syntax: {0} [-haltonerror] [-haltatend] <Option> [arguments]",
                (Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), true)[0] as AssemblyTitleAttribute).Title);
            Console.WriteLine("");
            Console.WriteLine("-haltonerror       Wait for key pressed after error occured");
            Console.WriteLine("-haltatend         Wait for key pressed at the end of the program execution");
            Console.WriteLine("");

            //OPTIONS
            Console.WriteLine("");
            Console.WriteLine("Option:");
            Console.WriteLine("--------");
            Console.WriteLine("-install <path>");
            Console.WriteLine("                   Install plug-in if it´s not already installed");
            Console.WriteLine("                   <path>    = full plug-in path to file (*.dstpackage)");
            Console.WriteLine("-forceinstall <path>");
            Console.WriteLine("                   New installation of plug-in in every case");
            Console.WriteLine("                   <path>    = full plug-in path to file (*.dstpackage)");
            Console.WriteLine("-uninstall <guid> <version>");
            Console.WriteLine("                   Uninstall plug-in");
            Console.WriteLine("                   <guid>    = plug-in identification");
            Console.WriteLine("                   <version> = plug-in version in form (0.0.0.0)");
            Console.WriteLine("-clear");
            Console.WriteLine("                   Uninstall all plug-in");
            Console.WriteLine("-createpackage <dll file path>");
            Console.WriteLine("                   Create package with plug-in description from dll");
            Console.WriteLine("                   <dll file path> = Full path to plug-in kernel dll");
            Console.WriteLine("-buildpackage <.package.xml path>");
            Console.WriteLine("                   Build package with plug-in description from xml file");
            Console.WriteLine("                   <.package.xml path> = Full file path to *.package.xml");
            Console.WriteLine("-isinstalled <guid> <version> [file flag]");
            Console.WriteLine("                   Lookup for installed plug-in");
            Console.WriteLine("                   Exit code is -2 if plug-in is installed or -1 if not");
            Console.WriteLine("                   <guid>      = plug-in identification");
            Console.WriteLine("                   <version>   = plug-in version in form (0.0.0.0)");
            Console.WriteLine("                   [file flag] = Full path to XML file of type 'PlugInInfo.xsd'");
            Console.WriteLine("                                 that is created if plug-in exists and contains");
            Console.WriteLine("                                 plug-in info");
            Console.WriteLine("-getKernelVersion <reply file>");
            Console.WriteLine("                   Get corresponding ALVERO-Kernel version");
            Console.WriteLine("                   <reply file> = Text file that will be created and that");
            Console.WriteLine("                                  contains one line with the corresponding");
            Console.WriteLine("                                  kernel version in the form \"0.0.0.0\"");
            Console.WriteLine("-areallinstalled <lookup directory> [file flag]");
            Console.WriteLine("                   Check if all plug-in of a folder are already installed");
            Console.WriteLine("                   Exit code is -2 if all are installed or -1 if not");
            Console.WriteLine("                   <lookup dir> = Full path to the directory that contains the");
            Console.WriteLine("                                  plug-in collection");
            Console.WriteLine("                   [file flag]  = Full path to file flag (XML repository), which");
            Console.WriteLine("                                  is created if all plug-in of the folder are");
            Console.WriteLine("                                   installed");
            Console.WriteLine("-isanyinstalled <lookup directory> [file flag]");
            Console.WriteLine("                   Lookup for already installed plug-in");
            Console.WriteLine("                   Exit code is -2 if any is installed or -1 if not");
            Console.WriteLine("                   <lookup dir> = Full path to the directory that contains the");
            Console.WriteLine("                                  plug-in collection. If not exists, lookup for");
            Console.WriteLine("                                  any installed plug-in is performed.");
            Console.WriteLine("                   [file flag]  = Full path to file flag (XML repository), which");
            Console.WriteLine("                                  is created if all plug-in of the folder are");
            Console.WriteLine("                                   installed");
            Console.WriteLine("-installany <directory>");
            Console.WriteLine("                   Install all plug-in of a directory");
            Console.WriteLine("                   <directory> = Full path to plug-in host directory");
            Console.WriteLine("-uninstallany <directory>");
            Console.WriteLine("                   Uninstall all plug-in of a directory");
            Console.WriteLine("                   <directory> = Full path to plug-in host directory");
            Console.WriteLine("-uninstallall");
            Console.WriteLine("                   Uninstall all plug-in");
            Console.WriteLine("-log <logfile>");
            Console.WriteLine("                   Log any activity");
            Console.WriteLine("                   <logfile> = Full path to log-file");
            Console.WriteLine("-detailedlog");
            Console.WriteLine("                   Log information details");
            Console.WriteLine("-?");
            Console.WriteLine("                   Show this help");
            if(pause == true)
            {
                Console.WriteLine("\nPress any key to continue...");
                Console.ReadKey();
            }
        }

        /// <summary>
        /// Shorthand that never waits for a key.
        /// </summary>
        private static void ShowException(Exception exc)
        { ShowException(exc, false); }
        /// <summary>
        /// Shorthand that shows the stack trace.
        /// </summary>
        private static void ShowException(Exception exc, bool waitForKeyPressed)
        { ShowException(exc, waitForKeyPressed, true); }

        /// <summary>
        /// Beeps, prints the error in red and passes a summary to ShowOnlineDebugMessages with
        /// console output turned off, since the text is printed here already. IException errors
        /// show their type, message and additional info; other errors show the message chain and,
        /// if showStack is true, the stack.
        /// </summary>
        private static void ShowException(Exception exc, bool waitForKeyPressed, bool showStack)
        {
            Console.Beep();
            Console.ForegroundColor = ConsoleColor.Red;
            try
            {
                if(exc is IException)
                {
                    // For IException errors, the inner exception messages go only into the log
                    // text, each on a line starting "--->".
                    IException ztex = exc as IException;
                    string logstring = string.Format("Error of type '{0}' occurred:", ztex.ErrorType.ToString());
                    Console.WriteLine(logstring);
                    Console.WriteLine(ztex.Message);
                    Console.ForegroundColor = ConsoleColor.White;
                    logstring += "\n    " + ztex.Message;

                    // Additional info is added only when it differs from the empty string.
                    if(ztex.AdditionalInfo != "")
                    {
                        logstring += "\n    ---> " + ztex.AdditionalInfo;
                        Console.WriteLine("\r\nAdditional information:");
                        Console.WriteLine(ztex.AdditionalInfo);
                    }

                    for(Exception x = ztex.InnerException; x != null; x = x.InnerException)
                    {
                        logstring += "\n    ---> " + x.Message;
                    }
                    // The log entry uses the error object's RootPath as its object and the stack
                    // trace as its position.
                    ShowOnlineDebugMessages(
                        new BMessage(MessageSewerage.Error,
                                     MessageSewerageDetailed.Exception,
                                     logstring,
                                     ztex.ErrorObject.RootPath,
                                     ztex.StackTrace),
                        true);
                }
                else
                {
                    Console.WriteLine("Error:");
                    Console.WriteLine(exc.Message);

                    // Walks the inner exception chain, printing each message with " --> " and
                    // adding it to the log text.
                    Exception sub = exc.InnerException;
                    string logdata = exc.Message;
                    while(sub != null)
                    {
                        Console.WriteLine(" --> {0}", sub.Message);
                        logdata += "\n    ---> " + sub.Message;
                        sub = sub.InnerException;
                    }
                    if(showStack == true)
                    {
                        Console.ForegroundColor = ConsoleColor.White;
                        Console.WriteLine("\r\nStack:");
                        Console.WriteLine(exc.StackTrace);
                    }
                    // The exception source and stack trace fill the object and position fields of
                    // the log entry.
                    ShowOnlineDebugMessages(new BMessage(MessageSewerage.Error,
                                                         MessageSewerageDetailed.Exception,
                                                         logdata,
                                                         exc.Source,
                                                         exc.StackTrace),
                                            true);
                }
            }
            catch(Exception err)
            {
                // A failure while reporting is printed instead of thrown, so Main still marks the
                // run as failed and sets exit code 1.
                Console.Beep();
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("Error while error output:");
                Console.WriteLine(err.Message);
            }

            // Waits for a key when -haltonerror was given; Main then skips the -haltatend wait.
            if(waitForKeyPressed == true)
            {
                Console.ForegroundColor = ConsoleColor.White;
                Console.WriteLine("\r\nPress any key to continue...\r\n");
                Console.ReadKey();
            }
        }

        /// <summary>
        /// Start the message logger using the provided log file
        /// </summary>
        /// <param name="file">Pointer to file to log to</param>
        private static void ActivateLogger(string file)
        {
            // Makes a new shared logger for the file and points Logger at it; later output from
            // every helper goes there.
            MessageLogger.EstablishNew(file);
            Logger = MessageLogger.Instance;
        }

        /// <summary>
        /// Display the given message as well as a timestamp on the main console and log it using the global message logger if possible.
        /// </summary>
        /// <param name="text">Ascii message to print</param>
        private static void ShowOnlineMessages(string text)
        {
            // Only a direct repeat is dropped: "A", "A", "B", "A" prints "A", "B", "A".
            if(text == lastMessage)
            { return; }
            lastMessage = text;

            Console.ForegroundColor = ConsoleColor.Green;
            try
            {
                // The timestamp goes only to the console; the log gets the bare text.
                string actText = string.Format("{0} {1}", DateTime.Now.ToShortTimeString(), text); ;
                if(Logger != null)
                {
                    Logger.AddLog(text);
                }
                Console.WriteLine(actText);
            }
            finally
            {
                Console.ForegroundColor = ConsoleColor.Gray;
            }
        }

        /// <summary>
        /// Display the given message as well as a timestamp on the main console and log it using the global message logger if possible.
        /// </summary>
        /// <param name="message">Message containing an ascii comment as well as other infos</param>
        private static void ShowOnlineDebugMessages(IMessage message, bool noConsoleOutput = false)
        {
            // Filters by MessageFilter first, then drops direct repeats, then colours the console
            // by type, prints unless noConsoleOutput is set, and logs at the matching level.
            Console.ForegroundColor = ConsoleColor.White;
            // Exception and Error both depend on the LogErrors bit; a type not listed here passes
            // unfiltered.
            if(message.Type == MessageSewerage.Exception || message.Type == MessageSewerage.Error)
            {
                if((MessageFilter & (uint)MessageLogger.DebugActions.LogErrors) == 0)
                { return; }
            }
            else if(message.Type == MessageSewerage.Warning)
            {
                if((MessageFilter & (uint)MessageLogger.DebugActions.LogWarnings) == 0)
                { return; }
            }
            else if(message.Type == MessageSewerage.Information)
            {
                if((MessageFilter & (uint)MessageLogger.DebugActions.LogInformations) == 0)
                { return; }
            }
            else if(message.Type == MessageSewerage.Debug)
            {
                if((MessageFilter & (uint)MessageLogger.DebugActions.LogDebug) == 0)
                { return; }
            }

            // Repeat checking comes after filtering, so a filtered message does not update
            // lastDebugMessage.
            if(message.Description == lastDebugMessage)
            { return; }
            lastDebugMessage = message.Description;

            if(message.Type == MessageSewerage.Exception || message.Type == MessageSewerage.Error)
            {
                Console.ForegroundColor = ConsoleColor.Red;
            }
            else if(message.Type == MessageSewerage.Warning)
            {
                Console.ForegroundColor = ConsoleColor.Yellow;
            }
            else if(message.Type == MessageSewerage.Information)
            {
                Console.ForegroundColor = ConsoleColor.Gray;
            }
            else if(message.Type == MessageSewerage.Debug)
            {
                Console.ForegroundColor = ConsoleColor.DarkGray;
            }

            try
            {
                if(noConsoleOutput == false)
                {
                    Console.WriteLine("{0} message at {1}\n [TXT] = {2}\n [OBJ] = {3}\n [POS] = {4}",
                                      message.Type,
                                      message.Time.ToShortTimeString(),
                                      message.Description,
                                      message.Object,
                                      message.Position);
                }

                if(Logger != null)
                {
                    LogLevel logLevel;
                    // Exception and Error, and any other type, fall to the default and log as
                    // errors.
                    switch(message.Type)
                    {
                        case MessageSewerage.Information:
                            logLevel = LogLevel.Information;
                            break;
                        case MessageSewerage.Warning:
                            logLevel = LogLevel.Warning;
                            break;
                        case MessageSewerage.Debug:
                            logLevel = LogLevel.Debug;
                            break;
                        default:
                            logLevel = LogLevel.Error;
                            break;
                    }

                    string logMessage = string.Format("[TXT] = {0}\n     [OBJ] = {1}\n     [POS] = {2}",
                                                       message.Description,
                                                       message.Object,
                                                       message.Position);
                    Logger.AddLog(logLevel, logMessage);
                }
            }
            finally
            {
                Console.ForegroundColor = ConsoleColor.Gray;
            }
        }

        /// <summary>
        /// Throws an Exception carrying the message. Each call in the folder checks therefore ends
        /// the check at that finding, and the text reaches the user through ShowException.
        /// </summary>
        static void Log(String message)
        {
            throw new Exception(message);
        }

        /// <summary>
        /// Checks every directory and file below the folder for characters and names that are not
        /// allowed, and checks each file's path length as it would be once installed. Zip files are
        /// unpacked and checked through CheckZip. The first finding throws through Log, so the
        /// method either returns with no findings or throws.
        /// </summary>
        static void CheckFolderContent(string folder)
        {
            tooLongPathList = new List<string>();
            tooLongPathList.Clear();
            // A made-up install location used only to measure path lengths; the company name comes
            // from the resources.
            string kernelRoot = string.Format(@"C:\Program Files(x86)\{0}\Kemro\DriveManager - Package\1.0.0.0\Common\Kernel",
                                      Resource1.Company_Text);
            // A fresh GUID (36 characters) and a version folder give the test root the length of a
            // real installed plug-in path.
            string testRootPath = Path.Combine(kernelRoot, @"Plug-in", Guid.NewGuid().ToString(), "5.15.0.0");
            string plugInRoot = Path.Combine(kernelRoot, "Plug-in");
            // Matches any character that Path.GetInvalidPathChars lists.
            Regex containsABadCharacter = new Regex("[" + Regex.Escape(new String(Path.GetInvalidPathChars())) + "]");
            // Matches any character that Path.GetInvalidFileNameChars lists; it is applied to file
            // names, not full paths.
            Regex containsABadFileName = new Regex("[" + Regex.Escape(new String(Path.GetInvalidFileNameChars())) + "]");
            //attempt to match against the reg exp that checks for reserved words.  Note that this string
            //should be split across lines if viewing this in source.  This reg expression also checks for invalid path
            //chars and invalid file name chars.
            Regex containsABadName = new Regex(@"(^(PRN|AUX|NUL|CON|COM[1-9]|LPT[1-9]|(\.+)$)(\..*)?$)|(([\x00-\x1f\\?*:"";|/<>])+)|([\. ]+$)",
                                              RegexOptions.IgnoreCase);
            // Directories are checked for characters only; lengths are checked per file below.
            foreach(DirectoryInfo fi in new DirectoryInfo(folder).GetDirectories("*.*", SearchOption.AllDirectories))
            {
                if(_doFileNameTest)
                {
                    // Every character of the full path must pass GeneralCharacterCheck. ':' (58)
                    // and '\' (92) are in range, but '|' (124), '~' (126) or 'ü' (252) fail unless
                    // allowed.
                    foreach(char c in fi.FullName.ToCharArray())
                    {
                        if(GeneralCharacterCheck(c) == false)
                        { Log(string.Format(@"Path of file ""{0}"" contains invalid character ""{1}""!", fi.FullName, c)); }
                    }
                    // On a match, the loop reports the first listed invalid character that the
                    // path contains, and that Log call throws.
                    if(containsABadCharacter.IsMatch(fi.FullName))
                    {
                        foreach(char cx in Path.GetInvalidPathChars())
                        {
                            if(fi.FullName.Contains(cx))
                            {
                                Log(string.Format(@"Path of file ""{0}"" contains invalid character ""{1}""!", fi.FullName, cx));
                            }
                        }
                        Log(string.Format(@"Path of file ""{0}"" contains invalid characters!", fi.FullName));
                    }
                }
            }
            bool checkFullPathLen = false;
            int zipCorrectDeepth = 0;
            int pathLength = 0;

            const int MaxPath = 260;

            foreach(FileInfo fi in new DirectoryInfo(folder).GetFiles("*.*", SearchOption.AllDirectories))
            {
                // Zip contents are checked in a temporary folder. The archive's own path then gets
                // a 7-character allowance in the length test below.
                if(fi.Extension.ToLower() == ".zip")
                {
                    CheckZip(fi);
                    zipCorrectDeepth = 7;
                }
                else
                {
                    zipCorrectDeepth = 0;
                }

                if(_doFileNameTest)
                {
                    foreach(char c in fi.FullName.ToCharArray())
                    {
                        if(GeneralCharacterCheck(c) == false)
                        { Log(string.Format(@"Path of file ""{0}"" contains invalid character ""{1}""!", fi.FullName, c)); }
                    }
                }

                {
                    string targetPath = null;
                    if(_doPathLenTest)
                    {
                        checkFullPathLen = false;
                        pathLength = 0;
                        string subdir = null;
                        // A file under a folder named "plugin" is measured as if that folder were
                        // testRootPath. For example, C:\Src\Pkg\PlugIn\assemblies\a.dll gives
                        // suffix "assemblies" and target testRootPath\assemblies\a.dll.
                        if(CheckForSubDir(fi.Directory.FullName, @"plugin", out subdir))
                        {
                            try
                            {
                                // The suffix is the part of the directory below the matched
                                // folder, with leading separators trimmed.
                                string suffixPath = fi.Directory.FullName.Substring(subdir.Length).TrimStart('\\', '/');
                                targetPath = Path.Combine(testRootPath, suffixPath, fi.Name);
                                pathLength = targetPath.Length;
                                checkFullPathLen = true;
                            }
                            catch
                            { }
                        }
                        else if(CheckForSubDir(fi.Directory.FullName, "Plug-in", out subdir))
                        {
                            try
                            {
                                // Under a "Plug-in" folder, paths starting with "c:\pro" are
                                // mapped onto plugInRoot; other paths are measured as they stand.
                                // A failure inside either try leaves checkFullPathLen false, and
                                // the file is not measured.
                                if(fi.Directory.FullName.ToLower().StartsWith("c:\\pro"))
                                {
                                    string suffixPath = fi.Directory.FullName.Substring(subdir.Length).TrimStart('\\', '/');
                                    targetPath = Path.Combine(plugInRoot, suffixPath, fi.Name);
                                    pathLength = targetPath.Length;
                                    checkFullPathLen = true;
                                }
                                else
                                {
                                    pathLength = fi.FullName.Length;
                                    checkFullPathLen = true;
                                }
                            }
                            catch
                            { }
                        }

                        // checkFullPathLen stays false for files under neither folder name, so
                        // their length is not tested.
                        if(checkFullPathLen)
                        {
                            {
                                // For a zip file, 7 characters are taken off first. A
                                // 265-character target becomes 258 and passes the first test, but
                                // 258 + 14 = 272 still triggers the second.
                                pathLength -= zipCorrectDeepth;
                                // Paths are measured against the Windows MAX_PATH of 260. For
                                // example, pathLength = 270 asks to remove 10 characters, better 24. pathLength =
                                // 250 passes this test but fails the next one, since 250 + 14 =
                                // 264 > 260, and it asks to remove 4.
                                if(pathLength > MaxPath)
                                {
                                    Log(string.Format("Path of file\n\"{0}\"\n" +
                                                      "if used as\n\"{3}\"\n" +
                                                      "is too long! Please remove at least {1} character(s), " +
                                                      "better remove {2}.",
                                                      fi.FullName, pathLength - MaxPath,
                                                      pathLength - MaxPath + _saveLenReserve, targetPath));
                                }
                                else if(pathLength + _saveLenReserve > MaxPath)
                                {
                                    Log(string.Format("Path of file\n\"{0}\"\n" +
                                                      "if used as\n\"{2}\"\n" +
                                                      "may be too long!  Please remove {1} character(s).",
                                                      fi.FullName, pathLength - MaxPath + _saveLenReserve, targetPath));
                                }
                            }
                        }
                    }

                    // File names are checked on their own: an invalid file name character throws,
                    // and a reserved device name or a trailing dot or space is reported through
                    // Log.
                    if(_doFileNameTest)
                    {
                        if(containsABadFileName.IsMatch(fi.Name))
                        {
                            foreach(char cx in Path.GetInvalidFileNameChars())
                            {
                                if(fi.FullName.Contains(cx)) { Log(string.Format(@"Name of file ""{0}"" contains invalid character ""{1}""!", fi.Name, cx)); }
                            }
                            throw new Exception(string.Format(@"Path of file ""{0}"" contains invalid characters!", fi.Name));
                        }

                        // Matches reserved names with or without an extension, and names ending in
                        // dots or spaces; "aux.txt", "COM3" and "data." all match, "auxiliary.txt"
                        // does not.
                        if(containsABadName.IsMatch(fi.Name))
                        {
                            Log(string.Format(@"Path of file ""{0}"" contains invalid characters!", fi.Name));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks up from mainPath until a segment equals subDirName, ignoring case, and returns
        /// that ancestor's path. For example, C:\A\PlugIn\b with "plugin" gives C:\A\PlugIn, while
        /// C:\A\PlugIns\b gives false after reaching the root.
        /// </summary>
        private static bool CheckForSubDir(string mainPath, string subDirName, out string subDirPath)
        {
            subDirPath = null;
            try
            {
                subDirName = subDirName.ToLower();
                // Quick exit: if the name occurs nowhere in the path text, no segment can match.
                if(mainPath.ToLower().Contains(subDirName) == false)
                { return false; }
                while(true)
                {
                    if(Path.GetFileName(mainPath).ToLower().Equals(subDirName) == true)
                    {
                        subDirPath = mainPath;
                        return true;
                    }
                    else
                    {
                        string newPath = Path.GetDirectoryName(mainPath);
                        // At the root, GetDirectoryName returns null, which ends the walk with
                        // false.
                        if(newPath == null || mainPath.Equals(newPath) == true)
                        { return false; }
                        mainPath = newPath;
                    }
                }
            }
            catch
            {
                // Any exception, such as an invalid path in GetFileName, counts as no match.
                return false;
            }
        }


        /// <summary>
        /// Accepts code points 32 through 123. Anything outside that range is accepted only if it
        /// is in allowedUpperAscciiChars, so '|', '}', '~', control characters and non-ASCII
        /// letters fail by default.
        /// </summary>
        static private bool GeneralCharacterCheck(char c)
        {
            int i = Convert.ToInt32(c);
            if(i > 123 || i < 32)
            {
                if(allowedUpperAscciiChars.Contains(c) == false)
                { return false; }
            }
            return true;
        }


        /// <summary>
        /// Turns the character and name checks in CheckFolderContent on or off.
        /// </summary>
        private static bool _doFileNameTest = true;

        /// <summary>
        /// Turns the installed-path length check in CheckFolderContent on or off.
        /// </summary>
        private static bool _doPathLenTest = true;

        /// <summary>
        /// Extra characters kept free below 260; a path within 14 characters of the limit is
        /// reported as possibly too long.
        /// </summary>
        private static int _saveLenReserve = 14;

        /// <summary>
        /// List that contains too long pathes.
        /// </summary>
        private static List<string> tooLongPathList = null;

        /// <summary>
        /// Characters outside 32..123 that GeneralCharacterCheck still accepts; the list starts
        /// empty.
        /// </summary>
        private static List<char> allowedUpperAscciiChars = new List<char>();



        /// <summary>
        /// Unpacks the archive into a new random folder under the temp path and runs
        /// CheckFolderContent on it, so nested archives are checked recursively. The folder is
        /// erased afterwards in every case, after a one-second pause.
        /// </summary>
        private static void CheckZip(FileInfo zip)
        {
            DirectoryInfo d = new DirectoryInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            d.Create();
            try
            {
                ZentemexZipFile z = new ZentemexZipFile(zip.FullName);
                try
                { z.ExtractToFolder(d.FullName); }
                finally
                { z.Close(); }
                CheckFolderContent(d.FullName);
            }
            finally
            {
                Thread.Sleep(1000);
                BDirectories.EraseDir(d.FullName, null, true, true);
            }
        }

        /// <summary>
        /// Writes the archive's files as if they had been unpacked into the archive's own folder,
        /// relative to parent. For example, with parent C:\P, C:\P\res\data.zip holding lib\x.dll
        /// gives "res\lib\x.dll"; the .zip itself is not listed.
        /// </summary>
        private static void AnalyzeZipContent(string parent, StreamWriter writer, string zipFilePath)
        {
            string tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // A random name that already exists is refused rather than mixed with other files.
            if(new DirectoryInfo(tempPath).Exists == true)
            { throw new Exception(string.Format("Temporary folder \"{0}\" already exists!", tempPath)); }

            try
            {
                ZentemexZipFile z = new ZentemexZipFile(zipFilePath);
                try
                { z.ExtractToFolder(tempPath); }
                finally
                { z.Close(); }
                foreach(FileInfo fi in new DirectoryInfo(tempPath).GetFiles("*.*", SearchOption.AllDirectories))
                {
                    if(fi.Extension.ToLower().Equals(".zip") == true)
                    {
                        // A nested archive is listed into memory relative to tempPath, then each
                        // line is moved onto the outer archive's folder. For example, sub\n.zip
                        // holding y.txt gives "sub\y.txt", which becomes "res\sub\y.txt" for the
                        // archive above.
                        using(MemoryStream ms = new MemoryStream())
                        {
                            StreamWriter nested = new StreamWriter(ms);
                            AnalyzeZipContent(tempPath, nested, fi.FullName);
                            // The writer must be flushed before reading, or buffered lines would
                            // not yet be in the stream.
                            nested.Flush();
                            ms.Position = 0;
                            StreamReader nestedReader = new StreamReader(ms);
                            string line;
                            while((line = nestedReader.ReadLine()) != null)
                            {
                                string nestedname = Path.Combine(tempPath, line).Replace(tempPath, Path.GetDirectoryName(zipFilePath));
                                writer.WriteLine(nestedname.Replace(parent + "\\", ""));
                            }
                        }
                    }
                    else
                    {
                        string fullfilename = fi.FullName;
                        fullfilename = fullfilename.Replace(tempPath, Path.GetDirectoryName(zipFilePath));
                        fullfilename = fullfilename.Replace(parent + "\\", "");
                        writer.WriteLine(fullfilename);
                    }
                }
            }
            finally
            {
                // The temporary folder is removed in every case, including after an extraction
                // failure.
                if(new DirectoryInfo(tempPath).Exists == true)
                {
                    BDirectories.EraseDir(tempPath, null, true, true);
                }
            }
        }


        /// <summary>
        /// Adds every file below the folder to the archive under its path relative to the folder.
        /// Each file gets up to five attempts with one-second pauses, and there is a 5 ms pause
        /// between files; a missing folder returns without adding anything.
        /// </summary>
        private static void zip_AddFolder(ZentemexZipFile file, string folder)
        {
            string actFile = "";
            try
            {
                DirectoryInfo actDir = new DirectoryInfo(folder);
                if(actDir.Exists == false)
                {
                    return;
                }

                int failCounter = 0;
                foreach(FileInfo fi in actDir.GetFiles("*.*", SearchOption.AllDirectories))
                {
                    actFile = fi.FullName;
                    // Makes the entry name relative. For example, with folder C:\P, C:\P\bin\a.dll
                    // gives "\bin\a.dll", trimmed to "bin\a.dll".
                    string path = actFile.Substring(folder.Length);
                    path = path.Trim('\\', '/');

                    while(true)
                    {
                        try
                        {
                            file.Add(actFile, path);
                            failCounter = 0;
                            break;
                        }
                        catch
                        {
                            // Attempts one to four wait a second and retry; the fifth failure
                            // rethrows to the outer catch. The counter is reset after each
                            // success, so every file gets its own five attempts.
                            if((++failCounter) >= 5)
                            { throw; }
                            BService.Instance.Sleep(1000);
                        }
                    }
                    BService.Instance.Sleep(5);
                }
            }
            catch(Exception e)
            {
                // Reports the file being added when the error occurred, with the original
                // exception as the inner one.
                throw new Exception(string.Format("Cannot add file '{0}' to zip file '{1}'! Tried 5 times", actFile, file.FileName), e);
            }
        }
    }
}
