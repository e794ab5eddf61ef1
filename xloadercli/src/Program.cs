/*
 * Runs a console tool that loads a commissioning file into a drive device through
 * DriveServiceEnvironment. Program.Main creates a separate application domain, creates
 * OtherProgram inside it and calls its Main through a proxy. Any exception that escapes is printed
 * through that instance, or, if the instance was never created, as a plain message chain.
 * OtherProgram.Main first parses the options into instance fields. It then prints the title and
 * options, builds the project, reports device status, loads the archive, optionally restarts the
 * device and ends the process with an exit code. Library events are wired to handlers that print
 * progress and filtered debug messages, and all of them honour the silent flag.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Apps.ComLib;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace xloadercli
{
    /// <summary>
    /// Entry point only; the actual work runs in OtherProgram inside another application domain.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// STAThread gives the main thread a single-threaded apartment; Main only hosts the
        /// cross-domain call and its error output.
        /// </summary>
        [STAThread]
        static void Main(string[] Arguments)
        {
            // Declared outside the try block so the catch can tell whether the remote instance
            // exists and can format the error itself.
            OtherProgram Prog = null;
            try
            {
                // The domain comes from DriveServiceEnvironment.CreateDomain, and OtherProgram is
                // then loaded into it by assembly and type name.
                AppDomain appDomain = DriveServiceEnvironment.CreateDomain("ConsoleTest");
                Type type = typeof(OtherProgram);
                // Because OtherProgram derives from MarshalByRefObject, the returned object is a
                // proxy. Every call on it, including the later ShowException, runs in the new
                // domain with that instance's parsed options. The as-cast yields null instead of
                // throwing if the unwrapped object has another type.
                Prog = appDomain.CreateInstanceAndUnwrap(type.Assembly.FullName, type.FullName) as OtherProgram;
                // Normally does not return, because OtherProgram.Main ends with Environment.Exit,
                // which terminates the whole process. Exceptions arrive here only when they are
                // thrown outside its own catch, for example from ShowTitle or the
                // DriveServiceEnvironment constructor.
                Prog.Main(Arguments);
            }
            catch (Exception ex)
            {
                // When the instance exists, its ShowException applies the user's -s, -nb and -d
                // settings.
                if (Prog != null)
                    Prog.ShowException(ex);
                else
                {
                    // Fallback when the domain or instance could not be created: it joins the
                    // messages of the whole inner-exception chain. Example: an outer "A" wrapping
                    // "B" prints "A\n---> B", followed by the stack trace of the outer exception
                    // only.
                    string s = "";
                    Exception inex = ex;
                    while (inex != null)
                    {
                        s += inex.Message;
                        if (inex.InnerException != null)
                            s += "\n---> ";
                        inex = inex.InnerException;
                    }
                    s += "\nStack:\n";
                    s += ex.StackTrace;
                    Console.WriteLine(s);
                }
            }
        }
    }


    /// <summary>
    /// Holds all parsed options and the console output helpers; deriving from MarshalByRefObject
    /// lets Program reach it through a cross-domain proxy.
    /// </summary>
    internal class OtherProgram : MarshalByRefObject
    {
        /// <summary>
        /// Values passed to Environment.Exit, so the caller sees them as the process exit code.
        /// </summary>
        enum ExitCode
        {
            NoError = 0,
            CommandLineError = 1,
            ProgramException = 2
        }

        /// <summary>
        /// Bit flags combined in _messageFilter; each bit enables console output of one debug
        /// message category.
        /// </summary>
        enum DebugMesssageFilter
        {
            Log = 0x01,
            Info = 0x02,
            Warning = 0x04,
            Error = 0x08
        }
        
        /// <summary>
        /// Shown both in the title banner and in the help text.
        /// </summary>
        static string ProgHelp = "Command line version of device commissioning loader";
        /// <summary>
        /// Default target address. Selecting USB with -I replaces it with "0", and -A replaces it
        /// with any text.
        /// </summary>
        private string _address = "192.168.39.5";
        /// <summary>
        /// Device type ID; -T replaces it, and it is passed to BuildProject together with the
        /// interface and address.
        /// </summary>
        private uint _deviceID = 20100;
        private InterfaceType _interface = InterfaceType.TCP_IP;
        /// <summary>
        /// Set by -s: suppresses every output routed through Write, WriteLine and the show helpers,
        /// and all prompts.
        /// </summary>
        private bool _silent;
        /// <summary>
        /// Set by -nu: suppresses prompts and key waits but leaves output on.
        /// </summary>
        private bool _noUserInteraction;
        private string _filePath;
        private bool _postRestart;
        /// <summary>
        /// Set by -d: adds the stack trace for exceptions that do not implement IException.
        /// </summary>
        private bool _showCallStack;
        private bool _noBeepOnError;
        /// <summary>
        /// Set by -bse: makes the device-error question return false.
        /// </summary>
        private bool _BreakAfterSettingError;
        /// <summary>
        /// Starts with only the Error bit (0x08) set; -p options OR bits in and -np options mask
        /// them out.
        /// </summary>
        private uint _messageFilter = (uint)DebugMesssageFilter.Error;

        /// <summary>
        /// All normal output goes through these helpers, so silent mode is enforced in one place.
        /// </summary>
        private void Write(string str)
        {
            if (_silent)
                return;
            Console.Write(str);
        }
        /// <summary>
        /// Formats with String.Format before the silent check, so format errors such as unmatched
        /// braces throw even in silent mode.
        /// </summary>
        private void Write(string str, params object[] args)
        {
            Write(String.Format(str, args));
        }
        private void WriteLine(string str)
        {
            if (_silent)
                return;
            Console.WriteLine(str);
        }
        /// <summary>
        /// With a single value, calls bind to this overload rather than to the params overload.
        /// </summary>
        private void WriteLine(string str, object arg0)
        {
            WriteLine(String.Format(str, arg0));
        }
        private void WriteLine(string str, params object[] args)
        {
            WriteLine(String.Format(str, args));
        }
        private void WriteLine()
        {
            WriteLine("");
        }

        /// <summary>
        /// Writes directly to Console, bypassing WriteLine, and restores the previous foreground
        /// color afterwards.
        /// </summary>
        private void ShowWarning(string message)
        {
            if (_silent) return;
            ConsoleColor TmpColor = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.DarkYellow;
            Console.WriteLine("Warning: {0}", message);
            Console.ForegroundColor = TmpColor;
        }

        /// <summary>
        /// Returns true without asking in silent or no-interaction mode; otherwise only the Y key
        /// counts as yes. The finally block ends the line after the echoed key. It also runs on the
        /// early return, where silent mode makes it print nothing.
        /// </summary>
        private bool AskToContinue()
        {
            try
            {
                if (_silent || _noUserInteraction)
                    return true;

                Console.Write("Do you want to continue (y/n)?");
                return Console.ReadKey().Key == ConsoleKey.Y;
            }
            finally
            {
                WriteLine();
            }
        }

        /// <summary>
        /// Returns at once when prompts are off; otherwise blocks until any key is pressed, and the
        /// finally block ends the line.
        /// </summary>
        private void WaitToContinue()
        {
            try
            {
                if (_silent || _noUserInteraction)
                    return;

                WriteLine("\nPress any key to continue...");
                Console.ReadKey();
            }
            finally
            {
                WriteLine();
            }
        }

        /// <summary>
        /// Reads the first AssemblyTitleAttribute of the executing assembly; the [0] index throws
        /// if the assembly carries none.
        /// </summary>
        private static string ProgName
        {
            get { return ((AssemblyTitleAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), true)[0]).Title; }
        }

        /// <summary>
        /// Same lookup for AssemblyFileVersionAttribute, with the same requirement that the
        /// attribute is present.
        /// </summary>
        private static string ProgVersion
        {
            get { return ((AssemblyFileVersionAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)[0]).Version; }
        }

        /// <summary>
        /// Main prints this banner right after option parsing, so -s anywhere on the command line
        /// already suppresses it.
        /// </summary>
        private void ShowTitle()
        {
            WriteLine("-------------------------------------------------------------------");
            WriteLine("{0}  {1}           Copyright © Sample Drives GmbH 2016", ProgName, ProgVersion);
            WriteLine("");
            WriteLine(ProgHelp);
            WriteLine("-------------------------------------------------------------------");
        }

        /// <summary>
        /// The address line is left out for USB, where ParseOptions sets the address to "0".
        /// </summary>
        private void ShowOptions()
        {
            WriteLine("Interface: {0}", _interface);
            if (_interface != InterfaceType.USB)
                WriteLine("Address: {0}", _address);
            WriteLine("File: {0}", _filePath);
        }

        /// <summary>
        /// Lists every named DeviceTypeID member with its numeric value by parsing each name back
        /// to the enum. It then waits for a key unless prompts are off.
        /// </summary>
        private void ShowHelp()
        {
            WriteLine("Program introduction:");
            WriteLine("---------------------");
            WriteLine(ProgHelp);
            WriteLine("");
            WriteLine("Syntax: {0} [full commissioning file path] <Options>", ProgName);
            WriteLine("");
            WriteLine("Options:");
            WriteLine("--------");
            WriteLine("-s            Silent mode without console output and no user interaction");
            WriteLine("-nu           No user interaction (independent of silent mode)");
            WriteLine("-p[x] -np[x]  Set/reset logger filter for console output.");
            WriteLine("              Default: -pe -npw - npi -npl");
            WriteLine("              [x] may be one of the following message types:");
            WriteLine("              e  error (default)");
            WriteLine("              w  warning");
            WriteLine("              i  info");
            WriteLine("              l  log");
            WriteLine("-r            Restart device after commissioning ready");
            WriteLine("-bse          Break on device in error state after device setting transmission");
            WriteLine("-d            Show debug information (call stack) in exception messages");
            WriteLine("-nb           No acoustic information (beep) in event of a fault");
            WriteLine("-I<interface> Type of communication interface (TCP_IP, UDP, USB, USB_COM");
            WriteLine("              Default: TCP_IP       Example: -ITCP_IP");
            WriteLine("-A<address>   Address of the device");
            WriteLine("              Default: 192.168.39.5  Example1: -A192.168.39.5  Example2: -ACOM4");
            WriteLine("-T<device>    Device type identfitication");
            WriteLine("              Default: 20100       Example: -D20100");
            WriteLine("              List of currently available devices:");
           foreach (string d in Enum.GetNames(typeof(DriveServiceEnvironment.DeviceTypeID)))
               WriteLine("              ID: {0}       Device: {1}", (uint)(DriveServiceEnvironment.DeviceTypeID)Enum.Parse(typeof(DriveServiceEnvironment.DeviceTypeID), d), d);
           WriteLine("-?            Show this help");
           WaitToContinue();
        }

        /// <summary>
        /// Writes in red straight to Console, so parser errors appear even with -s, then sets the
        /// color to white.
        /// </summary>
        private void ParserError(string option, string val)
        {
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Command line error: Illegal value \"{0}\" in option \"{1}\"!", val, option);
            Console.ForegroundColor = ConsoleColor.White;
        }

        /// <summary>
        /// Same as the two-argument form, followed by a help text listing the accepted values.
        /// </summary>
        private void ParserError(string option, string val, string help)
        {
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Command line error: Illegal value \"{0}\" in option \"{1}\"!", val, option);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(help);
        }
        
        /// <summary>
        /// Processes arguments left to right, so later options overwrite earlier ones. Each
        /// argument is matched by prefix against the branches in order and the first match wins;
        /// for example, "-rX" still sets restart. Any argument not starting with "-" becomes the
        /// file path, and the last one wins. Invalid values, unknown options and -? end the process
        /// with CommandLineError.
        /// </summary>
        private void ParseOptions(string[] args)
        {
            foreach (string arg in args)
            {
                if (arg.StartsWith("-I"))
                {
                    try
                    {
                        // Enum.Parse is case sensitive here, so only exact member names or numeric
                        // values are accepted; anything else throws into the catch.
                        _interface = (InterfaceType)Enum.Parse(typeof(InterfaceType), arg.Substring("-I".Length));
                        // Choosing USB resets the address. An -A given later still overrides it,
                        // while one given earlier is lost.
                        if (_interface == InterfaceType.USB)
                            _address = "0";
                    }
                    catch
                    {
                        ParserError("-I", arg.Substring("-I".Length), "Use TCP_IP, UDB, USB, or USB_COM");
                        Environment.Exit((int)ExitCode.CommandLineError);
                    }
                }
                else if (arg.StartsWith("-A"))
                    _address = arg.Substring("-A".Length);
                else if (arg.StartsWith("-r"))
                    _postRestart = true;
                else if (arg.StartsWith("-bse"))
                    _BreakAfterSettingError = true;
                else if (arg.StartsWith("-d"))
                    _showCallStack = true;
                else if (arg.StartsWith("-nu"))
                    _noUserInteraction = true;
                else if (arg.StartsWith("-nb"))
                    _noBeepOnError = true;
                else if (arg.StartsWith("-T"))
                {
                    try
                    {
                        // UInt32.Parse rejects empty, negative, non-numeric or too-large text.
                        // Enum.ToObject does not check that the number names a defined member, so
                        // any value that parses is stored.
                        _deviceID = (uint)(DriveServiceEnvironment.DeviceTypeID)Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), UInt32.Parse(arg.Substring("-T".Length)));
                    }
                    catch
                    {
                        // Builds the list of valid IDs the same way ShowHelp does.
                        string help = "Use on of the following ID´s:\r\n";
                        foreach (string d in Enum.GetNames(typeof(DriveServiceEnvironment.DeviceTypeID)))
                            help += string.Format("ID: {0}       Device: {1}\r\n", (uint)(DriveServiceEnvironment.DeviceTypeID)Enum.Parse(typeof(DriveServiceEnvironment.DeviceTypeID), d), d);

                        ParserError("-T", arg.Substring("-T".Length), help);
                        Environment.Exit((int)ExitCode.CommandLineError);
                    }
                }
                else if (arg.StartsWith("-s"))
                    _silent = true;
                else if (arg.StartsWith("-p"))
                {
                    // Only a single exact letter is accepted: "-pw" adds Warning, while "-pwe" or
                    // a bare "-p" exits with an error. Example: the default 0x08 plus "-pw" and
                    // "-pi" gives 0x0E.
                    string type = arg.Substring("-p".Length);
                    switch (type)
                    {
                        case "e": _messageFilter |= (uint)DebugMesssageFilter.Error; break;
                        case "w": _messageFilter |= (uint)DebugMesssageFilter.Warning; break;
                        case "i": _messageFilter |= (uint)DebugMesssageFilter.Info; break;
                        case "l": _messageFilter |= (uint)DebugMesssageFilter.Log; break;
                        default:
                            string help = "Use e, w, i or l";
                            ParserError("-p", arg.Substring("-p".Length), help);
                            Environment.Exit((int)ExitCode.CommandLineError);
                            break;
                    }
                }
                else if (arg.StartsWith("-np"))
                {
                    // Clears one bit: from the default 0x08, "-npe" leaves 0x00, so no debug
                    // messages are printed at all.
                    string type = arg.Substring("-np".Length);
                    switch (type)
                    {
                        case "e": _messageFilter &= ~(uint)DebugMesssageFilter.Error; break;
                        case "w": _messageFilter &= ~(uint)DebugMesssageFilter.Warning; break;
                        case "i": _messageFilter &= ~(uint)DebugMesssageFilter.Info; break;
                        case "l": _messageFilter &= ~(uint)DebugMesssageFilter.Log; break;
                        default:
                            string help = "Use e, w, i or l";
                            ParserError("-np", arg.Substring("-np".Length), help);
                            Environment.Exit((int)ExitCode.CommandLineError);
                            break;
                    }
                }
                else if (arg.StartsWith("-?"))
                {
                    // If -s came earlier on the line, the help prints nothing because ShowHelp
                    // writes through WriteLine; the process exits with CommandLineError either
                    // way.
                    ShowHelp();
                    Environment.Exit((int)ExitCode.CommandLineError);
                }
                else if (arg.StartsWith("-"))
                {
                    // The error line is written directly to Console, so it appears even in silent
                    // mode.
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Command line error: Unknown option '{0}'!", arg);
                    Console.ForegroundColor = ConsoleColor.White;
                    ShowHelp();
                    Environment.Exit((int)ExitCode.CommandLineError);
                }
                else
                    _filePath = arg;
            }
        }

        /// <summary>
        /// Called through the proxy from Program.Main. It ends the process itself with
        /// Environment.Exit and does not return normally.
        /// </summary>
        public void Main(string[] args)
        {
            ParseOptions(args);
            ShowTitle();
            WriteLine();

            // Without a file argument, the path is read from the console in interactive mode. In
            // silent or no-interaction mode the process exits with 1, the CommandLineError value.
            if (_filePath == null)
            {
                if(!_silent && !_noUserInteraction)
                {
                    WriteLine("Please enter full path to device commissioning file:");
                    _filePath = Console.ReadLine();
                }
                else
                {
                    WriteLine("Commissioning file definition missing.");
                    WriteLine("*** {0} terminated ***", OtherProgram.ProgName);
                    System.Environment.Exit(1);
                }
            }

            ShowOptions();

            Write("Loading plug-in, ");
            DriveServiceEnvironment env = new DriveServiceEnvironment();
            WriteLine("done.");
            // Starts as ProgramException; only the last step of the try block sets NoError.
            int exitCode = (int)ExitCode.ProgramException;

            try
            {
                // Handlers are attached before BuildProject so that progress, journal and debug
                // messages from building and loading reach the console.
                env.WaitMessageOpened += new WaitTextMessageHandler(env_WaitMessageOpened);
                env.ProgressStart += new StartSequence(env_ProgressStart);
                env.ProgressTextChanged += new TextSequence(env_ProgressTextChanged);
                env.BatchComLoader_Journal += new journalDelegate(env_BatchComLoader_Journal);
                env.ProgressEnd += new EndSequence(env_ProgressEnd);
                env.Progress += new ProgressSequence(env_Progress);
                env.DebugMessageAdded += new DebugMessageHandler(env_DebugMessageAdded);
                env.BatchComLoader_AskForContinueAfterDeviceError += new Question(env_BatchComLoader_AskForContinueAfterDeviceError);

                WriteLine("\n--------------- Build project -----------------");
                // Builds the project for the selected interface, address and device type; every
                // later call addresses device 0.
                env.BuildProject(_interface, _address, _deviceID);
                
                WriteLine("\n--------------- General device description -----------------");
                Vendor.DriveServiceTool.Apps.ComLib.Descriptor_Device dDevice = env.Device_GetDescription(0);
                // The alias is appended in parentheses only when it is not empty.
                WriteLine("Device = {0}{1}\r\nSW: {2}\r\nSN: {3}",
                    dDevice.ProductName,
                    dDevice.AliasName.Equals("") ? "" : "(" + dDevice.AliasName + ")",
                    dDevice.Version, dDevice.SerialNumber);

                Descriptor_Axis dAxes = env.Device_GetAxisDescription(0);
                WriteLine("\n--------------- Device status -----------------");
                // Multi-axis devices report one state line per axis name, for indexes 0 to
                // AxisCount-1; other devices report a single device state.
                if (dAxes.IsMultiAxisDevice)
                    for (uint ax = 0; ax < dAxes.AxisCount; ax++)
                        WriteLine("{0} status: {1}", dAxes.AxisName[ax], env.Axis_GetState(0, ax));
                else
                    WriteLine("Device status: {0}", env.Device_GetState(0));

                WriteLine("\n--------------- Device commissioning -----------------");
                // Loads the commissioning file. A device-error question raised during this call is
                // answered by env_BatchComLoader_AskForContinueAfterDeviceError.
                env.BatchCom_LoadDeviceArchive(0, _filePath);

                // Runs when -r was given or output is on. With -r the device restarts without
                // asking; otherwise only an interactive user pressing y or Y restarts it. With -nu
                // alone, the header appears but nothing else happens.
                if (_postRestart || !_silent)
                {
                    WriteLine("\n--------------- Device restart -----------------");
                    if (!_silent && !_noUserInteraction)
                    {
                        WriteLine("\nNote: The new device settings are active after next device restart");
                        WriteLine("Do you want to restart device now (y/n)?");
                    }
                    if (_postRestart || (!_silent && !_noUserInteraction && new String(Console.ReadKey().KeyChar, 1).ToLower() == "y"))
                    {
                        env.Device_Restart(0);
                        // Error display and reset prompts happen only interactively; in
                        // non-interactive mode only the device state is printed.
                        if (!_silent && !_noUserInteraction && env.Device_IsError(0))
                        {
                            ShowDeviceError(env, 0);
                            WriteLine("Reset device error now (y/n)?");
                            if (new String(Console.ReadKey().KeyChar, 1).ToLower() == "y")
                            {
                                // After the reset request, waits 10 ms before reading the error
                                // state again; if an error remains, a further restart is offered.
                                env.Device_ResetError(0);
                                Thread.Sleep(10);

                                if (env.Device_IsError(0))
                                {
                                    WriteLine("May be that current device error can´t be resetted!\r\nDo you want to restart device now (y/n)?");
                                    if (new String(Console.ReadKey().KeyChar, 1).ToLower() == "y")
                                        env.Device_Restart(0);
                                }
                            }
                            WriteLine("Device status: {0}", env.Device_GetState(0));
                        }
                        else
                            WriteLine("Device status: {0}", env.Device_GetState(0));
                    }
                }
                // Interactive runs wait for a key here before the process exits.
                WriteLine("*** ready ***");
                if (!_silent && !_noUserInteraction)
                    Console.ReadKey();
                
                exitCode = (int)ExitCode.NoError;
            }
            catch (Exception exc)
            {
                // Errors from any step are shown, the project is still closed in finally, and the
                // process exits with ProgramException.
                ShowException(exc);
                if (!_silent && !_noUserInteraction)
                    Console.ReadKey();
                exitCode = (int)ExitCode.ProgramException;
            }
            finally
            {
                // Runs on both success and failure, before Environment.Exit, which is called after
                // the finally block.
                if (env != null) env.Project_Close();
            }
            System.Environment.Exit(exitCode);

        }

        /// <summary>
        /// Prints a warning (suppressed by -s) and returns false only when -bse was given; the
        /// boolean goes back to the loader through the Question delegate.
        /// </summary>
        private bool env_BatchComLoader_AskForContinueAfterDeviceError(string device, string question)
        {
            ShowWarning(String.Format("Device ({0}) in error state after setting transmission!", device));
            return !_BreakAfterSettingError;
        }

        /// <summary>
        /// Public so Program.Main can call it through the proxy. The beep ignores -s and is stopped
        /// only by -nb; everything else is skipped in silent mode.
        /// </summary>
        public void ShowException(Exception exc)
        {
            if (!_noBeepOnError)
                Console.Beep();
            if (_silent) return;

            Console.ForegroundColor = ConsoleColor.Red;
            try
            {
                // Exceptions implementing IException print their error type, message and any
                // additional info, but never a stack trace. Other exceptions print the
                // inner-exception chain, one " --> " line each, and the stack only with -d.
                if ((exc as IException) != null)
                {
                    IException iExc = (exc as IException);

                    WriteLine("Error of type '{0}' occured:", iExc.ErrorType.ToString());
                    WriteLine(iExc.Message);
                    Console.ForegroundColor = ConsoleColor.White;
                    if (iExc.AdditionalInfo != "")
                    {
                        WriteLine("\r\nAdditional information:");
                        WriteLine(iExc.AdditionalInfo);
                    }
                }
                else
                {
                    WriteLine("Error:");
                    WriteLine(exc.Message);
                    for (Exception innerException = exc.InnerException; innerException != null; innerException = innerException.InnerException)
                        WriteLine(" --> {0}", innerException.Message);
                    Console.ForegroundColor = ConsoleColor.White;
                    if (_showCallStack)
                    {
                        WriteLine("\r\nStack:");
                        WriteLine(exc.StackTrace);
                    }
                }
            }
            catch (Exception exc2)
            {
                WriteLine("Error while error output:");
                WriteLine(exc2.Message);
            }
        }

        /// <summary>
        /// Reads the current error record of the given device and prints its position, cause,
        /// remedy and info tag in colors; nothing is printed in silent mode.
        /// </summary>
        private void ShowDeviceError(DriveServiceEnvironment env, uint device)
        {
            if (_silent) return;

            string text;
            string remedy;
            string tag;
            string pos;
            uint level;

            env.Device_ActualErrorData(device, out level, out text, out remedy, out tag, out pos);
            Console.ForegroundColor = ConsoleColor.Red;
            WriteLine("Device error occured at {0}", pos);
            WriteLine("Cause: {0}", text);
            Console.ForegroundColor = ConsoleColor.Gray;
            WriteLine("Remedy: {0}", remedy);
            WriteLine("Info tag: {0}", tag);
            Console.ForegroundColor = ConsoleColor.White;
        }

        /// <summary>
        /// Same layout for a single axis, named by its entry in the device's axis description.
        /// </summary>
        private void ShowDeviceAxisError(DriveServiceEnvironment env, uint device, uint ax)
        {
            if (_silent) return;

            string text;
            string remedy;
            string tag;
            string pos;
            uint level;

            env.Axis_ActualErrorData(device, ax, out level, out text, out remedy, out tag, out pos);
            Console.ForegroundColor = ConsoleColor.Red;
            WriteLine("Device error on axis '{0}' occured at {1}", env.Device_GetAxisDescription(device).AxisName[ax], pos);
            WriteLine("Cause: {0}", text);
            Console.ForegroundColor = ConsoleColor.Gray;
            WriteLine("Remedy: {0}", remedy);
            WriteLine("Info tag: {0}", tag);
            Console.ForegroundColor = ConsoleColor.White;
        }

        private void env_ProgressTextChanged(string text)
        {
            ShowOnlineMessages(text);
        }

        /// <summary>
        /// Percent thresholds still to be announced for the current progress sequence.
        /// </summary>
        List<int> ProgressValuesToShow = new List<int>();

        /// <summary>
        /// Each sequence start adds the five thresholds 10, 25, 50, 75 and 90; ProgressEnd clears
        /// them.
        /// </summary>
        private void env_ProgressStart(string text, bool isMarquee)
        {
            ProgressValuesToShow.AddRange(new int[]{10, 25, 50, 75, 90});
            ShowOnlineMessages(text);
        }
        
        private void env_ProgressEnd()
        {
            ProgressValuesToShow.Clear();
        }

        /// <summary>
        /// Reports every pending threshold the percentage has reached, then drops it so each is
        /// announced once. Example: 60 prints 10, 25 and 50, and a later 80 prints only 75. Removal
        /// happens in a second loop because changing a List inside its own foreach throws
        /// InvalidOperationException.
        /// </summary>
        private void env_Progress(int ProgressInPercent)
        {
            List<int> toRemove = new List<int>();

            foreach (int v in ProgressValuesToShow)
                if (v <= ProgressInPercent)
                {
                    toRemove.Add(v);
                    ShowOnlineMessages(String.Format("{0}% done ...", v));
                }
            foreach (int v in toRemove)
                ProgressValuesToShow.Remove(v);
        }
        
        private void env_WaitMessageOpened(string text)
        {
            ShowOnlineMessages(text);
        }

        private void env_BatchComLoader_Journal(string Message)
        {
            ShowOnlineMessages(Message);
        }

        /// <summary>
        /// Shared by all online messages; only a message equal to the one printed immediately
        /// before is suppressed.
        /// </summary>
        static string lastMessage;
        /// <summary>
        /// Prints in green with a short time prefix and restores white in finally, even if the
        /// output throws.
        /// </summary>
        private void ShowOnlineMessages(string text)
        {
            if (_silent) return;

            if (text == lastMessage)
                return;

            lastMessage = text;

            Console.ForegroundColor = ConsoleColor.Green;
            try
            {
                WriteLine("{0} {1}", DateTime.Now.ToShortTimeString(), text);
            }
            finally
            {
                Console.ForegroundColor = ConsoleColor.White;
            }
        }

        /// <summary>
        /// Drops a message whose category bit is clear in _messageFilter. Error and FatalError both
        /// use the Error bit, and types outside the four listed are not filtered. The duplicate
        /// check runs after filtering and compares only Description with the last printed one.
        /// </summary>
        private void ShowOnlineDebugMessages(IMessage message)
        {
            if (_silent) return;

            if (message.Type == MessageSewerage.Error || message.Type == MessageSewerage.FatalError)
            {
                if ((_messageFilter & (uint)DebugMesssageFilter.Error) == 0)
                    return;
            }
            else if (message.Type == MessageSewerage.Warning)
            {
                if ((_messageFilter & (uint)DebugMesssageFilter.Warning) == 0)
                    return;
            }
            else if (message.Type == MessageSewerage.Info)
            {
                if ((_messageFilter & (uint)DebugMesssageFilter.Info) == 0)
                    return;
            }
            else if (message.Type == MessageSewerage.Log)
            {
                if ((_messageFilter & (uint)DebugMesssageFilter.Log) == 0)
                    return;
            }

            if (message.Description == lastDebugMessage)
                return;

            lastDebugMessage = message.Description;

            // Color depends on category; other types keep the current color.
            if (message.Type == MessageSewerage.Error || message.Type == MessageSewerage.FatalError)
                Console.ForegroundColor = ConsoleColor.Red;
            else if (message.Type == MessageSewerage.Warning)
                Console.ForegroundColor = ConsoleColor.Yellow;
            else if (message.Type == MessageSewerage.Info)
                Console.ForegroundColor = ConsoleColor.Gray;
            else if (message.Type == MessageSewerage.Log)
                Console.ForegroundColor = ConsoleColor.DarkGray;

            try
            {
                WriteLine("{0} message at {1}\n [TXT] = {2}\n [OBJ] = {3}\n [POS] = {4}", message.Type, message.Time.ToShortTimeString(), message.Description, message.Object, message.Position);
            }
            finally
            {
                Console.ForegroundColor = ConsoleColor.White;
            }
        }

        /// <summary>
        /// Last printed debug description, kept apart from lastMessage so online and debug messages
        /// do not suppress each other.
        /// </summary>
        string lastDebugMessage;
        /// <summary>
        /// The first argument is not used; only the message object is passed on.
        /// </summary>
        private void env_DebugMessageAdded(string sew, IMessage msg)
        {
            ShowOnlineDebugMessages(msg);
        }
    }
}
