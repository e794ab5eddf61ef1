/*
 * Turns the program's command-line arguments in args into project actions: opening or creating a
 * project, adding online or offline devices over TCP/IP, USB or USB-RS232, turning on a change log
 * and importing communication settings from files. InterpretCommandLine walks the argument list
 * once with a single index. Each dash token selects an option, and that option's inner loop
 * consumes the slash sub-options and plain values after it until the next dash token. The project
 * path, online flag and population name are locals shared by all options in one run, so an earlier
 * option can change what a later one does. A malformed token shows a warning and the command-line
 * help, then stops parsing, while actions already carried out stay in effect. The helpers below
 * find or create the communication manager for a connection type, then either scan a network or
 * add a device built from a cached device signature.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.IO;
using System.Security.Principal;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Administration;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.GuiServices;
using Vendor.DriveServiceTool.Services;
using Vendor.DriveServiceTool.Presentation;
using Vendor.DriveServiceTool.BaseTools;
using System.Resources;
using Vendor.DriveServiceTool.DomainBase;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts.SharpPDF;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.DataSet;

namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1 : Form, IMainForm
    {
        #region InterpretCommandLine
        /// <summary>
        /// Each branch advances i itself, and every path through the outer loop either moves i
        /// forward or returns, which is what lets the loop end. Exceptions thrown by the device
        /// helpers are only caught inside the -CE and -CI branches. Anywhere else they leave this
        /// method after the finally block has closed the wait message.
        /// </summary>
        private void InterpretCommandLine()
		{
			// Default target when neither /P nor /N is given: a folder named after the localized
			// new-project resource under the projects directory, holding a file of the same name
			// with the project extension. The value is shared across options, so a later -Po
			// without a path opens whatever an earlier /P or /N set.
			string new_file = Path.Combine(Path.Combine(BService.Instance.Directories.DirProjects, global::Vendor.DriveServiceTool.Version5.Resources.Resource1.NewProject), global::Vendor.DriveServiceTool.Version5.Resources.Resource1.NewProject + "." + BProject.ProjectFileExtension);
			
            // The wait message is shown before any parsing. The finally block closes it on a
            // normal end, on every early return and on exceptions alike.
            var progressMessage = BService.Instance.WaitMessage;
            progressMessage.ShowMessage(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOpt_StartingOptionParser);
            
            try {

                // Shared by -Po and -Pc. Once any /On has been seen it stays true for the rest of
                // the command line.
                Boolean onlineProject = false;
                // Only the -Ac and -Ad branches read and write this. Each of them resets it to a
                // fixed default address when it starts.
                IPAddress ipAddrETH = null;
                String namePopu;

                // Population name passed to CreateProject. It starts as the localized default text
                // and is replaced by the value after /I.
                namePopu = global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOpt_CreateProject_Intro_Default;

                // Device count for network scans started by /IPnet. Every -Ac resets it, so a
                // count given in one -Ac group does not carry into the next.
                Int32 numOfEthernetDevicesBoundToTheOnlineProject = 50;

                // Keeps the exact sub-option token while i moves on to its values. Error messages
                // and the single-device versus network-scan choice in -Ac still need it at that
                // point.
                String subOption;

                int i = 0;
                // A top-level token that does not start with '-' is treated as a file to open.
                // Every option branch leaves i on the next dash token or past the end.
                while (i < args.Count)
                {
                    if (args[i].StartsWith("-", StringComparison.Ordinal))
                    {
                        // Matching is an ordinal prefix test, so any token beginning with "-Po" is
                        // taken as this option. The same holds for every option and sub-option
                        // below, which is why the order of the tests decides which branch a token
                        // lands in.
                        if (args[i].StartsWith("-Po", StringComparison.Ordinal)) // Open Project
                        {
                            i++; // next command component
                            // Consumes tokens until the next dash option. Each one must be a slash
                            // sub-option; a bare value at this level is reported as an error.
                            while ((i < args.Count) && (!args[i].StartsWith("-", StringComparison.Ordinal)))
                            {
                                if (args[i].StartsWith("/", StringComparison.Ordinal))
                                {
                                    if (args[i].StartsWith("/On", StringComparison.Ordinal))
                                    {
                                        onlineProject = true;
                                    }
                                    else if (args[i].StartsWith("/P", StringComparison.Ordinal))
                                    {
                                        // A value is taken only if there is a next token and it
                                        // looks like neither a sub-option nor an option. A path
                                        // that itself begins with '/' or '-' therefore cannot be
                                        // given here.
                                        if ((args.Count > (i + 1)) &&
                                            (!(args[i + 1].StartsWith("/", StringComparison.Ordinal))) &&
                                            (!(args[i + 1].StartsWith("-", StringComparison.Ordinal))))
                                        {
                                            // The path is used exactly as written; no projects
                                            // directory or extension is added, unlike /N.
                                            new_file = args[++i];
                                        }
                                        else
                                        {
                                            // Every error path follows the same pattern: a warning
                                            // naming the bad token and its option, then the help
                                            // text, then return. The return abandons all remaining
                                            // arguments.
                                            MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOptionValueMissing, args[i], "-Po"),
                                                global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            ShowCommandLineHelp();
                                            return;
                                        }
                                    }
                                    else if (args[i].StartsWith("/N", StringComparison.Ordinal))
                                    {
                                        if ((args.Count > (i + 1)) &&
                                            (!(args[i + 1].StartsWith("/", StringComparison.Ordinal))) &&
                                            (!(args[i + 1].StartsWith("-", StringComparison.Ordinal))))
                                        {
                                            i++;
                                            // The name is expanded the same way as the default
                                            // target. For "/N Demo" the target becomes
                                            // DirProjects\Demo\Demo.<ProjectFileExtension>.
                                            new_file = Path.Combine(Path.Combine(BService.Instance.Directories.DirProjects, args[i]), args[i] + "." + BProject.ProjectFileExtension);
                                        }
                                        else
                                        {
                                            MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOptionValueMissing, args[i], "-Po"),
                                                global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            ShowCommandLineHelp();
                                            return;
                                        }

                                    }
                                    else
                                    {
                                        MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOption, args[i], "-Po"),
                                            global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ShowCommandLineHelp();
                                        return;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_OptionValue, args[i], "-Po"),
                                        global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ShowCommandLineHelp();
                                    return;
                                }

                                // Moves past the sub-option, or past its value when args[++i] or
                                // i++ above already stepped onto it.
                                i++; // next command component
                            }

                            // Called only after all of this option's sub-options are consumed, so
                            // a sub-option's position inside the group does not matter. The third
                            // argument is always false here.
                            OpenProject(new_file, onlineProject, false);
                        }
                        else if (args[i].StartsWith("-Pc", StringComparison.Ordinal)) // Create Project
                        {
                            i++; // next command component
                            while ((i < args.Count) && (!args[i].StartsWith("-", StringComparison.Ordinal)))
                            {
                                if (args[i].StartsWith("/", StringComparison.Ordinal))
                                {
                                    if (args[i].StartsWith("/On", StringComparison.Ordinal))
                                    {
                                        onlineProject = true;
                                    }
                                    else if (args[i].StartsWith("/I", StringComparison.Ordinal))
                                    {
                                        if ((args.Count > (i + 1)) &&
                                            (!(args[i + 1].StartsWith("/", StringComparison.Ordinal))) &&
                                            (!(args[i + 1].StartsWith("-", StringComparison.Ordinal))))
                                        {
                                            // The value after /I becomes the population name for
                                            // the project created at the end of this group.
                                            namePopu = args[++i];
                                        }
                                        else
                                        {
                                            MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOptionValueMissing, args[i], "-Pc"),
                                                global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            ShowCommandLineHelp();
                                            return;
                                        }
                                    }
                                    else if (args[i].StartsWith("/P", StringComparison.Ordinal))
                                    {
                                        if ((args.Count > (i + 1)) &&
                                            (!(args[i + 1].StartsWith("/", StringComparison.Ordinal))) &&
                                            (!(args[i + 1].StartsWith("-", StringComparison.Ordinal))))
                                        {
                                            new_file = args[++i];
                                        }
                                        else
                                        {
                                            MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOptionValueMissing, args[i], "-Pc"),
                                                global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            ShowCommandLineHelp();
                                            return;
                                        }
                                    }
                                    else if (args[i].StartsWith("/N", StringComparison.Ordinal))
                                    {
                                        if ((args.Count > (i + 1)) &&
                                            (!(args[i + 1].StartsWith("/", StringComparison.Ordinal))) &&
                                            (!(args[i + 1].StartsWith("-", StringComparison.Ordinal))))
                                        {
                                            i++;
                                            // Same expansion as /N under -Po. Only the
                                            // folder-and-file path is built here; the project
                                            // itself is created after the loop.
                                            new_file = Path.Combine(Path.Combine(BService.Instance.Directories.DirProjects, args[i]), args[i] + "." + BProject.ProjectFileExtension);
                                        }
                                        else
                                        {
                                            MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOptionValueMissing, args[i], "-Pc"),
                                                global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            ShowCommandLineHelp();
                                            return;
                                        }

                                    }
                                    else
                                    {
                                        MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOption, args[i], "-Pc"),
                                            global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ShowCommandLineHelp();
                                        return;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_OptionValue, args[i], "-Pc"),
                                        global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ShowCommandLineHelp();
                                    return;
                                }

                                i++; // next command component
                            }

                            // Only the file name without extension is taken from new_file, and the
                            // project is always placed in the projects directory. For "/P
                            // C:\x\Demo.ext" the project is created as "Demo", and the directory
                            // part of the /P path is not used.
                            CreateProject(Path.GetFileNameWithoutExtension(new_file), namePopu, BService.Instance.Directories.DirProjects);
                            // The online flag is applied to the project after CreateProject, not
                            // passed in as a creation argument.
                            BService.Instance.Project.Online = onlineProject;
                        }
                        else if (args[i].StartsWith("-Ac", StringComparison.Ordinal)) // Add Online bus netwoirks
                        {
                            // Each -Ac group starts from the fixed default address and the default
                            // count. An /IP or /IPnet without values uses these.
                            ipAddrETH = IPAddress.Parse("192.168.39.5");
                            numOfEthernetDevicesBoundToTheOnlineProject = 50;
                            i++;
                            while (i < args.Count && !args[i].StartsWith("-", StringComparison.Ordinal))
                            {
                                if (args[i].StartsWith("/", StringComparison.Ordinal))
                                {
                                    // Any token beginning with "/IP", "/IPnet" included, enters
                                    // here. Whether it adds one device or scans a network is
                                    // decided below by an exact comparison of subOption.
                                    if (args[i].StartsWith("/IP", StringComparison.Ordinal) ||
                                        args[i].StartsWith("/IPnet", StringComparison.Ordinal))
                                    {
                                        subOption = args[i];
                                        // Up to two optional values follow, first an address and
                                        // then a count. Each is taken only if the next token is
                                        // neither an option nor a sub-option.
                                        if (args.Count > (i + 1))
                                        {
                                            if ((!(args[i + 1].StartsWith("/", StringComparison.Ordinal))) &&
                                                (!(args[i + 1].StartsWith("-", StringComparison.Ordinal))))
                                            {
                                                i++;
                                                // A failed parse leaves ipAddrETH null, but the
                                                // warning is followed by a return, so that null is
                                                // never passed on.
                                                if (!IPAddress.TryParse(args[i], out ipAddrETH))
                                                {
                                                    MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOptionValue, args[i], subOption, "-Ac"),
                                                        global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    ShowCommandLineHelp();
                                                    return;
                                                }
                                            }
                                            // This check runs whether or not an address was
                                            // consumed. If the token after the sub-option was
                                            // rejected above, this check sees the same token and
                                            // rejects it too, so a count can only follow an
                                            // address.
                                            if ((args.Count > (i + 1)) &&
                                                (!(args[i + 1].StartsWith("/", StringComparison.Ordinal))) &&
                                                (!(args[i + 1].StartsWith("-", StringComparison.Ordinal))))
                                            {
                                                i++;
                                                // A count is read for plain "/IP" as well, but only
                                                // the network-scan call below uses it.
                                                if (!int.TryParse(args[i], out numOfEthernetDevicesBoundToTheOnlineProject))
                                                {
                                                    MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOptionValue, args[i], subOption, "-Ac"),
                                                        global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    ShowCommandLineHelp();
                                                    return;
                                                }
                                            }
                                        }
                                        // Only the exact token "/IP" adds a single device. Every
                                        // other token that entered this branch, such as "/IPnet",
                                        // scans a network from ipAddrETH for
                                        // numOfEthernetDevicesBoundToTheOnlineProject devices.
                                        if (subOption == "/IP")
                                        {
                                            Add_IP_DeviceOnline(ipAddrETH, false);
                                        }
                                        else
                                        {
                                            // Passing false keeps a TCP manager that is already in
                                            // the project, with its devices intact, instead of
                                            // clearing it.
                                            Add_IPnet_DevicesOnline(ipAddrETH, numOfEthernetDevicesBoundToTheOnlineProject, false);
                                        }
                                    }
                                    else if (args[i].StartsWith("/USB_RS232", StringComparison.Ordinal))
                                    {
                                        // This test has to come before the plain "/USB" test,
                                        // because "/USB_RS232" also starts with "/USB" and would
                                        // otherwise be handled as plain USB.
                                        subOption = args[i];
                                        // If no value follows, an empty port name is passed on.
                                        String portname = "";
                                        if (args.Count > (i + 1))
                                        {
                                            if ((!(args[i + 1].StartsWith("/", StringComparison.Ordinal))) &&
                                                (!(args[i + 1].StartsWith("-", StringComparison.Ordinal))))
                                            {
                                                i++;
                                                portname = args[i];
                                            }
                                        }
                                        Add_USB_RS232_DeviceOnline(portname, false);
                                    }
                                    else if (args[i].StartsWith("/USB", StringComparison.Ordinal))
                                    {
                                        subOption = args[i];
                                        // Plain /USB takes no value. Any non-option token right
                                        // after it is reported as an error and stops parsing.
                                        if (args.Count > (i + 1))
                                        {
                                            if ((!(args[i + 1].StartsWith("/", StringComparison.Ordinal))) &&
                                                (!(args[i + 1].StartsWith("-", StringComparison.Ordinal))))
                                            {
                                                MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOptionValue, args[i], "/USB", "-Ac"),
                                                    global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                ShowCommandLineHelp();
                                                return;
                                            }
                                        }
                                        Add_USBIO_DeviceOnline(false);
                                    }
                                    else
                                    {
                                        MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOption, args[i], "-Ac"),
                                            global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ShowCommandLineHelp();
                                        return;
                                    }
                                }
                                else
                                {
                                    // Inside -Ac every token before the next dash option must be a
                                    // slash sub-option.
                                    MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_OptionValue, args[i], "-Ac"),
                                        global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ShowCommandLineHelp();
                                    return;
                                }

                                i++; // next command component
                            }


                        }
                        else if (args[i].StartsWith("-Ad", StringComparison.Ordinal)) // Add Offline devices
                        {
                            // The last /IP, /USB_RS232 or /USB seen selects the connection mode;
                            // it is IP until one of them appears. The mode, address and port apply
                            // to every later /Da in the same group, so a connection sub-option
                            // must come before the article it belongs to.
                            InterpretCommandLine_Connections currentConnectionMode = InterpretCommandLine_Connections.IP;
                            // Reset at the start of each -Ad group, as in -Ac.
                            ipAddrETH = IPAddress.Parse("192.168.39.5");
                            String articleInFile = null;
                            String portnameRS232 = "";
                            i++;
                            while (i < args.Count && !args[i].StartsWith("-", StringComparison.Ordinal))
                            {
                                if (args[i].StartsWith("/", StringComparison.Ordinal))
                                {
                                    // /IP without a value keeps the current address. Several /Da
                                    // entries can therefore share one address, or each can get its
                                    // own after a new /IP.
                                    if (args[i].StartsWith("/IP", StringComparison.Ordinal))
                                    {
                                        currentConnectionMode = InterpretCommandLine_Connections.IP;
                                        subOption = args[i];
                                        if (args.Count > (i + 1))
                                        {
                                            if ((!(args[i + 1].StartsWith("/", StringComparison.Ordinal))) &&
                                                (!(args[i + 1].StartsWith("-", StringComparison.Ordinal))))
                                            {
                                                i++;
                                                if (!IPAddress.TryParse(args[i], out ipAddrETH))
                                                {
                                                    MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOptionValue, args[i], subOption, "-Ad"),
                                                        global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    ShowCommandLineHelp();
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    else if (args[i].StartsWith("/USB_RS232", StringComparison.Ordinal))
                                    {
                                        // The port name persists for later /Da entries in this
                                        // group until another /USB_RS232 with a value replaces it.
                                        currentConnectionMode = InterpretCommandLine_Connections.USB_RS232;
                                        subOption = args[i];
                                        if (args.Count > (i + 1))
                                        {
                                            if ((!(args[i + 1].StartsWith("/", StringComparison.Ordinal))) &&
                                                (!(args[i + 1].StartsWith("-", StringComparison.Ordinal))))
                                            {
                                                i++;
                                                portnameRS232 = args[i];
                                            }
                                        }
                                    }
                                    else if (args[i].StartsWith("/USB", StringComparison.Ordinal))
                                    {
                                        currentConnectionMode = InterpretCommandLine_Connections.USB;
                                        subOption = args[i];
                                        if (args.Count > (i + 1))
                                        {
                                            if ((!(args[i + 1].StartsWith("/", StringComparison.Ordinal))) &&
                                                (!(args[i + 1].StartsWith("-", StringComparison.Ordinal))))
                                            {
                                                MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOptionValue, args[i], "/USB", "-Ad"),
                                                    global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                ShowCommandLineHelp();
                                                return;
                                            }
                                        }
                                    }
                                    else if (args[i].StartsWith("/Da", StringComparison.Ordinal))
                                    {
                                        // Each /Da adds one offline device at once, using the
                                        // article that follows and the connection state collected
                                        // so far. For "-Ad /USB /Da A1 /IP <address> /Da A2" the
                                        // first device is added over USB and the second over
                                        // TCP/IP.
                                        subOption = args[i];
                                        if (args.Count > (i + 1))
                                        {
                                            if ((!(args[i + 1].StartsWith("/", StringComparison.Ordinal))) &&
                                                (!(args[i + 1].StartsWith("-", StringComparison.Ordinal))))
                                            {
                                                articleInFile = args[++i];
                                                // One more plain value after the article is consumed
                                                // and not used, so it is not mistaken for a stray
                                                // token.
                                                if (args.Count > (i + 1))
                                                {
                                                    if ((!(args[i + 1].StartsWith("/", StringComparison.Ordinal))) &&
                                                        (!(args[i + 1].StartsWith("-", StringComparison.Ordinal))))
                                                    {
                                                        i++;
                                                    }
                                                }
                                                // The branch is chosen by the mode in effect at the
                                                // moment of this /Da, not by any sub-option that
                                                // comes later.
                                                switch (currentConnectionMode)
                                                {
                                                    case InterpretCommandLine_Connections.IP:
                                                        {
                                                            Add_IP_DeviceOffline(ipAddrETH, articleInFile, false);
                                                        }
                                                        break;
                                                    case InterpretCommandLine_Connections.USB:
                                                        {
                                                            Add_USBIO_DeviceOffline(articleInFile, false);
                                                        }
                                                        break;
                                                    case InterpretCommandLine_Connections.USB_RS232:
                                                        {
                                                            Add_USB_RS232_DeviceOffline(articleInFile, portnameRS232, false);
                                                        }
                                                        break;
                                                    default:
                                                        {
                                                            // Reached only for a mode outside the three cases
                                                            // above. It is reported as a missing /Da value.
                                                            MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOptionValueMissing, "/Da", "-Ad"),
                                                                global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                            ShowCommandLineHelp();
                                                            return;
                                                        }
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOptionValueMissing, "/Da", "-Ad"),
                                                    global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                ShowCommandLineHelp();
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOptionValueMissing, "/Da", "-Ad"),
                                                global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            ShowCommandLineHelp();
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOption, args[i], "-Ad"),
                                            global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ShowCommandLineHelp();
                                        return;
                                    }
                                }
                                // Tokens that do not begin with '/' fall through without an error
                                // here and are skipped.
                                i++; // next command component
                            }
                        }

                        else if (args[i].StartsWith("-CE", StringComparison.Ordinal)) // Allchanges Test protocol
                        {
                            i++; // next command component
                            while ((i < args.Count) && (!args[i].StartsWith("-", StringComparison.Ordinal)))
                            {
                                if (args[i].StartsWith("/", StringComparison.Ordinal))
                                {
                                    // /ETH_ID only sets a flag, so it may come before or after the
                                    // log path.
                                    if (args[i].StartsWith("/ETH_ID", StringComparison.Ordinal))
                                    {
                                        AllChanges_AsEtherCatID = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOption, args[i], "-CE"),
                                            global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ShowCommandLineHelp();
                                        return;
                                    }
                                }
                                else
                                {
                                    try // fill in protocol file path
                                    {
                                        // The log file is deleted as soon as its path is read,
                                        // before any change is written. An existing file with that
                                        // name is lost even if parsing stops afterwards.
                                        AllChanges_LogFile = new FileInfo(args[i]);
                                        if (AllChanges_LogFile.Exists) AllChanges_LogFile.Delete();
                                        // A missing directory is raised as an exception so that
                                        // the catch below reports it exactly like an invalid path.
                                        if (!AllChanges_LogFile.Directory.Exists) throw (new Exception(String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_DirectoryDosNotExist, AllChanges_LogFile.Directory)));
                                    }
                                    catch (Exception exc)
                                    {
                                        MessageBox.Show(this, (String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_OptionValue, args[i], "-CE") + "\n---> " + exc.Message),
                                            global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ShowCommandLineHelp();
                                        return;
                                    }
                                    // Logging is switched on only after the path has passed both
                                    // checks. If several paths are given, the last valid one stays
                                    // in AllChanges_LogFile.
                                    AllChanges_Log = true;
                                }
                                i++;
                            }
                        }

                        else if (args[i].StartsWith("-CI", StringComparison.Ordinal)) // Import Com
                        {
                            i++; // next command component
                            while ((i < args.Count) && (!args[i].StartsWith("-", StringComparison.Ordinal)))
                            {
                                // -CI accepts no sub-options. Every plain token is a file that is
                                // imported immediately, in command-line order.
                                if (args[i].StartsWith("/", StringComparison.Ordinal))
                                {
                                    MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_SubOption, args[i], "-CI"),
                                        global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ShowCommandLineHelp();
                                    return;
                                }
                                else
                                {
                                    try // import COM from specified file path
                                    {
                                        // Any exception during an import stops parsing. The
                                        // warning appends the exception message after the
                                        // formatted text.
                                        AllChanges_ImportFromFile(new FileInfo(args[i]));
                                    }
                                    catch (Exception exc)
                                    {
                                        MessageBox.Show(this, (String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_OptionValue, args[i], "-CI") + "\n---> " + exc.Message),
                                            global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ShowCommandLineHelp();
                                        return;
                                    }
                                }
                                i++;
                            }
                        }
                        else
                        {
                            // An unknown dash option ends parsing. Options already processed
                            // earlier keep their effect.
                            MessageBox.Show(this, String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.CmdOptError_Option, args[i]),
                                global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ShowCommandLineHelp();
                            return;
                        }
                    }
                    else
                    {
                        // The post-increment hands the current token to OpenAnyFile and moves on
                        // to the next token in one step.
                        OpenAnyFile(args[i++]);
                    }
                }
            }
            finally
            {
                // Runs on every exit from the try block, including the early returns after each
                // warning.
                progressMessage.Close();
            }
        }
        #endregion
        #region AddOnlineDevices


        /// <summary>
        /// Returns the first IPv4 unicast address on the interface, in the order the system lists
        /// them. Returns null when the interface has only IPv6 addresses or none at all.
        /// </summary>
        private UnicastIPAddressInformation IP4addressInfo(NetworkInterface net)
        {

            foreach (UnicastIPAddressInformation ip in net.GetIPProperties().UnicastAddresses)
            {
                if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    return ip;
                }
            }

            return null;
        }
        /// <summary>
        /// Reduces the result to the bare address. The empty catch turns a null from
        /// IP4addressInfo, or any failure while reading the interface properties, into a null
        /// return.
        /// </summary>
        private IPAddress IP4address(NetworkInterface net)
        {
            try
            {
                return (IP4addressInfo(net).Address);
            }
            catch
            {
            }
            return null;
        }

        #region Add_IPnet_DevicesOnline
        /// <summary>
        /// Finds or creates the project's TCP communication manager, marks it online and scans from
        /// IP for count devices. clearExisting only empties a manager that was already in the
        /// project; a newly added one is used as it is.
        /// </summary>
        private void Add_IPnet_DevicesOnline(IPAddress IP, Int32 count, Boolean clearExisting)
        {
            IATCPComManager tcpComMan = null;

            // The loop breaks after the first item, so only the first manager returned by the
            // project search is used.
            foreach (IATCPComManager com_man in BService.Instance.Project.SearchBranch<IATCPComManager>(SearchMode.LocalOnly))
            {
                tcpComMan = com_man;
                break;
            }

            if (tcpComMan != null)
            {
                if (clearExisting)
                {
                    tcpComMan.Clear();
                }
            }
            else
            {
                // With no manager in the project, the first entry in the device manager's TCP
                // factory list that also implements IATCPComManager is taken and added to the
                // project.
                foreach (ITCPComManager comMan in BService.Instance.DeviceManager.Factory_TCPComMan)
                {
                    if (comMan is IATCPComManager)
                    {
                        tcpComMan = (IATCPComManager)comMan;
                        break;
                    }
                }

                if (tcpComMan == null)
                {
                    // Without such a factory entry nothing is added to the project, and the
                    // exception goes to the caller.
                    throw new Exception(String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.Error_NoPluggedInterfaceExisting, "TCP/IP"));
                }

                (BService.Instance.Project as IADmObject).Add(tcpComMan);
            }

            // Set before the scan, once the manager belongs to the project.
            tcpComMan.Online = true;
            ScanOneNetwork(tcpComMan, IP, (Int32)count, false);
        }
        #endregion

        #region Add_IP_DeviceOffline
        /// <summary>
        /// Adds one device without contacting it, using the cached device signature for the article
        /// over Ethernet. The address becomes the device's text id and is also the key used to find
        /// an earlier entry under the TCP manager.
        /// </summary>
        private void Add_IP_DeviceOffline(IPAddress IP, String article, Boolean clearExisting)
        {
            IATCPComManager tcpComMan = null;

            foreach (IATCPComManager com_man in BService.Instance.Project.SearchBranch<IATCPComManager>(SearchMode.LocalOnly))
            {
                tcpComMan = com_man;
                break;
            }

            ICom com = null;
            IComManager comMan = null;

            // The article must be found in the device cache for the Ethernet interface type.
            // Otherwise an exception is thrown and nothing is added.
            ICachedDeviceTypeSignature cachedDJSig = BService.Instance.DeviceCacheManager.Search(article, InterfaceType.Ethernet);
            if (cachedDJSig != null)
            {
                // GetComFromSignature supplies both the communication object and its manager. The
                // manager's type is then checked against the interfaces the device manager
                // supports before anything is added.
                GetComFromSignature(cachedDJSig, out comMan, out com);

                // Create COM Manager if necessary
                if (!BService.Instance.DeviceManager.IsInterFaceSupported(comMan.GetType()))
                {
                    throw new Exception(String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.Error_NoPluggedInterfaceExisting, comMan));
                }
                if (com is IACom)
                {
                    (com as IACom).TextId = IP.ToString();
                }
            }
            else
            {
                throw new Exception(string.Format("Device article {0} with connection type TCP/IP is unknown. Import matching device repository or create it by contacting such device online one time", article));
            }

            // When the project already has a TCP manager, an existing entry with the same address
            // is either kept, in which case the method returns without adding, or removed so it
            // can be replaced.
            if (tcpComMan != null)
            {
                IDmObject child = tcpComMan.Child(IP.ToString());
                if (child != null)
                {
                    // The conditions are evaluated left to right. The device lookup therefore runs
                    // only when no clear was requested and the cached signature matches, and the
                    // entry is kept only if its device identification is ready.
                    if (!clearExisting && ((child as IACom).CachedDeviceTypeSignature == cachedDJSig) && child.SearchFirst<IParaDevice>(SearchMode.LocalOnly).DeviceIdentificationReady)
                    {
                        return;
                    }
                    (child as IDmAdminObject).Remove();
                }
            }

            // The device is added with the manager obtained from the signature, not with tcpComMan
            // found above.
            BService.Instance.Project.AddDeviceOffline(com, comMan, cachedDJSig, null);

        }
        #endregion

        #region Add_USBIO_DeviceOffline
        /// <summary>
        /// Same flow as the TCP/IP version, using the USB interface type for the cache lookup and
        /// setting no text id. The entry checked for replacement is the one at index 0 of the
        /// project's USB manager.
        /// </summary>
        private void Add_USBIO_DeviceOffline(String article, Boolean clearExisting)
        {
            IAUSBComMan USBComMan = null;

            foreach (IAUSBComMan com_man in BService.Instance.Project.SearchBranch<IAUSBComMan>(SearchMode.LocalOnly))
            {
                USBComMan = com_man;
                break;
            }

            ICom com = null;
            IComManager comMan = null;

            // An unknown article throws before any existing entry is touched, so a failed lookup
            // leaves the project unchanged.
            ICachedDeviceTypeSignature cachedDJSig = BService.Instance.DeviceCacheManager.Search(article, InterfaceType.USB);
            if (cachedDJSig != null)
            {
                GetComFromSignature(cachedDJSig, out comMan, out com);

                // Create COM Manager if necessary
                if (!BService.Instance.DeviceManager.IsInterFaceSupported(comMan.GetType()))
                {
                    throw new Exception(String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.Error_NoPluggedInterfaceExisting, comMan));
                }
            }
            else
            {
                throw new Exception(string.Format("Device article {0} with connection type USB is unknown. Import matching device repository or create it by contacting such device online one time", article));
            }

            if (USBComMan != null)
            {
                // Only index 0 is examined. Other entries under the USB manager are left as they
                // are.
                IDmObject child = USBComMan.Child((UInt32)0);
                if (child != null)
                {
                    if (!clearExisting && ((child as IACom).CachedDeviceTypeSignature == cachedDJSig) && child.SearchFirst<IParaDevice>(SearchMode.LocalOnly).DeviceIdentificationReady)
                    {
                        return;
                    }
                    (child as IDmAdminObject).Remove();
                }
                // When the project already has a USB manager, the device is added under it.
                BService.Instance.Project.AddDeviceOffline(com, USBComMan, cachedDJSig, null);
            }
            else
            {
                // Without a USB manager in the project, the manager that came from the signature
                // is passed instead.
                BService.Instance.Project.AddDeviceOffline(com, comMan, cachedDJSig, null);
            }
        }
        #endregion

        #endregion
	}
}
