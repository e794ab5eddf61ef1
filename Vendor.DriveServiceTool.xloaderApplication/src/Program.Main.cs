/*
 * Starts the loader by creating a separate application domain through DomainBaseServices and
 * running OtherProgram inside it through a cross-domain proxy, so a failure anywhere in startup
 * reaches one handler that shows the full exception chain and exits with code 1. OtherProgram.Main
 * reads the command-line switches into local settings. It then either shows the help text and
 * exits (0 for a help request, 1 after a parse error) or runs a device-loader or project-loader
 * form chosen by the file type. Program.exitCode is the shared state through which ExitApplication
 * passes the process exit code to Environment.Exit.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Vendor.DriveServiceTool.Interfaces.PlugInInterfaces;
using Vendor.DriveServiceTool.IFrame.PlugIn;
using Vendor.DriveServiceTool.Abstracts;
using System.Collections;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Resources.PlugInManager;
using System.Collections.Generic;
using Vendor.DriveServiceTool.PlugInManager;
using Vendor.DriveServiceTool.Applications.PlugInAnchors;
using System.Net;
using System.IO.Ports;
using System.Globalization;
using Vendor.DriveServiceTool.OEM_Dialogs;
using Vendor.DriveServiceTool.OEM_Resources.xLoader.forms;
using Vendor.DriveServiceTool.DomainBase;
using System.Diagnostics;

namespace Vendor.DriveServiceTool.xloaderApplication
{

    public static class Program
	{
		/// <summary>
		/// Handed by reference to CreateDomain, so that call can assign it; it starts as null.
		/// </summary>
		private static Dictionary<string, string> appPlugInDlls;

        /// <summary>
        /// Exit code used by the parameterless ExitApplication; it stays 0 unless
        /// ExitApplication(int) overwrites it.
        /// </summary>
        public static int exitCode = 0;

		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		static void Main(string[] Arguments)
		{
            try
            {
                AppDomain domain = DomainBaseServices.CreateDomain("DM5_Domain", ref appPlugInDlls);

                Type t = typeof(OtherProgram);

                // OtherProgram derives from MarshalByRefObject, so the object returned here is a
                // proxy and its Main executes inside the new domain, not the default one; the type
                // is located there by its assembly's full name.
                OtherProgram other = (OtherProgram)domain.CreateInstanceAndUnwrap(
                                     t.Assembly.FullName, t.FullName);

                // Other Program startet den eigentlichen Teil der Applikation in der künstlich erstellten Appdomain
                other.Main(Arguments);
            }
            catch (Exception ex)
            {
                // Builds one text from the whole inner-exception chain, outermost first, joined by
                // a line break and "---> "; for example an outer "Load failed" wrapping "File not
                // found" gives "Load failed", then a line "---> File not found".
                string msgs = "";

                Exception e = ex;

                while (e != null)
                {
                    msgs += e.Message;

                    if (e.InnerException != null)
                    {
                        msgs += "\n---> ";
                    }

                    e = e.InnerException;
                }

                msgs += "\nStack:\n";
                msgs += ex.StackTrace; // Stack des Top-Exception
                MessageBox.Show(msgs);
                // Ends the whole process with exit code 1 after the message box is closed, because
                // Environment.Exit terminates every domain, not just the one that failed.
                ExitApplication(1);
            }
		}

        /// <summary>
        /// Stores the code first so the parameterless overload, which reads the static field, exits
        /// with it.
        /// </summary>
        public static void ExitApplication(int exitCode)
        {
            Program.exitCode = exitCode;

            ExitApplication();
        }

        public static void ExitApplication()
        {
            // Environment.Exit does not return; the process ends here, including the domain in
            // which OtherProgram runs.
            Environment.Exit(exitCode);
        }
	}

    public class OtherProgram : MarshalByRefObject
    {
        public void Main(string[] Arguments)
        {
            #region Main

            // Defaults used when a switch is absent: device file type "d", Ethernet interface,
            // pre- and postload enabled, empty file path, and no culture, log directory or log
            // file, so the forms receive null for those.
            bool showResults = false;

            bool useGui = true;
            IPAddress address = null;
            string filePath = "";
            string fileType = "d";
            string deviceName = "ServoOne";
            bool skipConfig = false;
            bool skipConfigPreload = false;
            uint dspRuntimeSize = 0;
            bool preload = true;
            bool postload = true;
            bool skipPreload = false;
            bool skipPostload = false;
            string logDir = null;
            string logFileName = null;
            CultureInfo culture = null;

            InterfaceType type = InterfaceType.Ethernet;
            SerialPort port = null;

            // Set by any malformed value or unknown argument; it does not stop the loop, so every
            // argument is still processed, and afterwards it routes execution to the help text and
            // exit code 1.
            bool parsingError = false;

            // Later arguments override earlier ones, so "-tp" placed after a .comdvarc file still
            // selects the project loader.
            foreach (string arg in Arguments)
            {
                // Switches are matched case-insensitively on the lowered copy, but each value is
                // cut from the original argument so paths, port names and culture names keep their
                // case. The chain is first-match, so longer prefixes must stay ahead of shorter
                // ones they begin with: "-spre", "-spost" and "-sc" before "-s", and "-pre" and
                // "-post" before "-p", otherwise "-pre1" would create a serial port named "re1".
                string locarg = arg.ToLower();

                if (locarg.StartsWith("-lang"))
                {
                    culture = new CultureInfo(arg.Substring("-lang".Length));
                    // The culture is also kept in the local variable so the help dialog and the
                    // loader forms receive it.
                    Application.CurrentCulture = culture;
                }
                else
                    if (locarg.StartsWith("-pre"))
                    {
                        // Any value other than zero enables preload, so "-pre0" disables it and
                        // "-pre2" enables it.
                        preload = (uint.Parse(arg.Substring("-pre".Length)) != 0);                        
                    }
                    else
                        if (locarg.StartsWith("-post"))
                        {
                            postload = (uint.Parse(arg.Substring("-post".Length)) != 0);
                        }
                        else
                            if (locarg.StartsWith("-spre"))
                            {
                                skipPreload = true;
                                // Skipping either the pre- or postload also sets
                                // skipConfigPreload, the same flag that "-sc" sets on its own.
                                skipConfigPreload = true;
                            }
                            else
                                if (locarg.StartsWith("-spost"))
                                {
                                    skipPostload = true;
                                    skipConfigPreload = true;
                                }
                                else
                                    if (locarg.StartsWith("-lf"))
                                    {
                                        logFileName = arg.Substring("-lf".Length);
                                    }
                                    else
                                        if (locarg.StartsWith("-ld"))
                                        {
                                            logDir = arg.Substring("-ld".Length);
                                        }
                                        else
                                            if (locarg.StartsWith("-f"))
                                            {
                                                filePath = arg.Substring("-f".Length);
                                                // The extension picks the loader: .comdvarc,
                                                // .comfwarc and .tftpcom select the device loader,
                                                // .comprjarc the project loader; any other extension
                                                // leaves fileType as it was, "d" by default.
                                                if (Path.GetExtension(filePath).ToLower() == ".comdvarc" || Path.GetExtension(filePath).ToLower() == ".comfwarc" || Path.GetExtension(filePath).ToLower() == ".tftpcom")
                                                {
                                                    fileType = "d";
                                                }
                                                else
                                                    if (Path.GetExtension(filePath).ToLower() == ".comprjarc")
                                                    {
                                                        fileType = "p";
                                                    }
                                            }
                                            else
                                                if (locarg.StartsWith("-c"))
                                                {
                                                    try
                                                    {
                                                        // An unparsable address only sets parsingError;
                                                        // address then keeps its previous value, null if
                                                        // none was given.
                                                        address = IPAddress.Parse(arg.Substring("-c".Length));
                                                    }
                                                    catch
                                                    {
                                                        parsingError = true;
                                                    }
                                                }
                                                else
                                                    if (locarg.StartsWith("-d"))
                                                    {
                                                        try
                                                        {
                                                            // Parsed from the raw text; for example "-d4096"
                                                            // gives 4096, while "-d" alone or a negative number
                                                            // fails the parse and sets parsingError.
                                                            dspRuntimeSize = uint.Parse(arg.Substring("-d".Length));
                                                        }
                                                        catch
                                                        {
                                                            parsingError = true;
                                                        }
                                                    }
                                                    else
                                                        if (locarg.StartsWith("-n"))
                                                        {
                                                            deviceName = arg.Substring("-n".Length);
                                                        }
                                                        else
                                                            if (locarg.StartsWith("-i"))
                                                            {
                                                                try
                                                                {
                                                                    // Enum.Parse is called without ignoring case on the
                                                                    // text after the switch, so "-iEthernet" works while
                                                                    // "-iethernet" sets parsingError.
                                                                    type = (InterfaceType)Enum.Parse(typeof(InterfaceType), arg.Substring("-i".Length));
                                                                }
                                                                catch
                                                                {
                                                                    parsingError = true;
                                                                }
                                                            }
                                                            else
                                                                if (locarg.StartsWith("-t"))
                                                                {
                                                                    // Only lowercase letters are accepted because the
                                                                    // value comes from the original argument: "-tp"
                                                                    // selects the project loader, "-tf" is mapped to
                                                                    // "d", and "-tD" sets parsingError.
                                                                    fileType = arg.Substring("-t".Length);
                                                                    if (!(fileType == "d" || fileType == "p"))
                                                                    {
                                                                        if (fileType == "f")
                                                                            fileType = "d";
                                                                        else
                                                                            parsingError = true;
                                                                    }
                                                                }
                                                                else
                                                                    if (locarg.StartsWith("-p"))
                                                                    {
                                                                        try
                                                                        {
                                                                            // The SerialPort constructor only records the name
                                                                            // and does not open the port, so a name with no
                                                                            // matching device is not detected here.
                                                                            port = new SerialPort(arg.Substring("-p".Length));
                                                                        }
                                                                        catch
                                                                        {
                                                                            parsingError = true;
                                                                        }
                                                                    }
                                                                        else
                                                                            if (locarg.StartsWith("-sc"))
                                                                            {
                                                                                skipConfigPreload = true;
                                                                            }
                                                                            else
                                                                                if (locarg.StartsWith("-s"))
                                                                                {
                                                                                    // Catches every remaining switch that begins with
                                                                                    // "-s", for example "-skip", since the chain reaches
                                                                                    // this test only after the longer "-s" forms.
                                                                                    skipConfig = true;
                                                                                }                                                                                                                                                                                            
                                                                                else
                                                                                    if ((locarg == "-?") || (locarg == "/?") || (locarg == "-help") || (locarg == "/help"))
                                                                                        showResults = true;
                                                                                    else
                                                                                    {
                                                                                        // An argument without a leading dash is taken as a
                                                                                        // file path if the file exists. Errors raised by the
                                                                                        // check are ignored, and the argument then counts as
                                                                                        // invalid.
                                                                                        if (!locarg.StartsWith("-"))
                                                                                        {
                                                                                            try
                                                                                            {
                                                                                                if (File.Exists(arg))
                                                                                                {
                                                                                                    filePath = arg;
                                                                                                    if (Path.GetExtension(filePath).ToLower() == ".comdvarc" || Path.GetExtension(filePath).ToLower() == ".comfwarc" || Path.GetExtension(filePath).ToLower() == ".tftpcom")
                                                                                                    {
                                                                                                        fileType = "d";
                                                                                                    }
                                                                                                    else
                                                                                                        if (Path.GetExtension(filePath).ToLower() == ".comprjarc")
                                                                                                        {
                                                                                                            fileType = "p";
                                                                                                        }

                                                                                                    // Skips the invalid-option handling below, which a
                                                                                                    // recognised bare file path must not reach.
                                                                                                    continue;
                                                                                                }
                                                                                            }
                                                                                            catch
                                                                                            {
                                                                                            }

                                                                                        }

                                                                                        // Reached by any unknown dash switch and by a bare
                                                                                        // argument that is not an existing file; only these
                                                                                        // cases show the invalid-option message, while
                                                                                        // malformed values of known switches set
                                                                                        // parsingError without a message.
                                                                                        parsingError = true;
                                                                                        if (useGui)
                                                                                            MessageBox.Show(String.Format(Properties.Resources.Console_InvalidOption, arg), "Loader error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                                                        else
                                                                                            Console.WriteLine(String.Format(Properties.Resources.Console_InvalidOption, arg));
                                                                                        
                                                                                    }
            }
#endregion
            // A parse error also shows the help text, and the loader forms are not started in that
            // case.
            if (showResults || parsingError)
            {
                #region Show Help

                if (useGui)
                {
                    ShowTextDialog dlg = new ShowTextDialog();
                    // The dialog is passed through the culture changer, with every apply flag set,
                    // only when -lang supplied a culture; otherwise it is shown without this step.
                    if (culture != null)
                    {
                        UICultureChanger cultureChanger = new UICultureChanger();
                        cultureChanger.AddForm(dlg);
                        cultureChanger.ApplyHelp = cultureChanger.ApplyLocation = cultureChanger.ApplyRightToLeft = cultureChanger.ApplyRightToLeftLayout = cultureChanger.ApplySize = cultureChanger.ApplyText = cultureChanger.ApplyToolTip = true;
                        cultureChanger.ApplyCulture(culture);
                        cultureChanger.ApplyCultureToForm(dlg);
                    }
                    dlg.Title = Properties.Resources.OptionTitle;
                    dlg.DialogText = Properties.Resources.Console_LoaderHelpText;
                    dlg.ShowDialog();
                }
                else
                    Console.WriteLine(Properties.Resources.Console_LoaderHelpText);

                // When both a help request and a parse error occurred, the parse error wins and
                // the exit code is 1.
                if (parsingError)
                    Program.ExitApplication(1);
                else
                    Program.ExitApplication(0);

                #endregion
            }
            else
            {
                // These two calls must come before the first form is created, which is why they
                // precede the Application.Run calls below.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                if (fileType == "d")
                {
                    #region Device load

                    // The device loader receives every parsed setting, including an empty filePath
                    // when no file was named and a null port unless -p was given.
                    Application.Run(new Form_DeviceLoader(filePath, address, dspRuntimeSize, deviceName, type, port, skipConfig, skipConfigPreload,
                                                            preload, postload, skipPreload, skipPostload, logDir, logFileName, culture));

                    #endregion
                }
                else
                    if (fileType == "p")
                    {
                        #region Project load

                        // The project loader takes only the file, the skipConfig flag, log
                        // settings and culture; address, interface, port, DSP size and the load
                        // switches play no part for project files.
                        Application.Run(new Form_ProjectLoader(filePath, skipConfig, logDir, logFileName, culture));

                        #endregion
                    }
                    else
                    {
                        if (useGui)
                            MessageBox.Show(String.Format(Properties.Resources.NoCommFile, filePath), "Loader call", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        else
                            Console.WriteLine(String.Format(Properties.Resources.NoCommFile, filePath));
                    }
            }
        }
    }
}
