/*
 * Runs a console firmware-upload sample for drives reached through the ComLib environment.
 * Program.Main creates a separate application domain, builds an OtherProgram proxy inside it and
 * forwards the command-line arguments. Any exception that escapes is flattened to text and turns
 * into exit code 1. OtherProgram.Main asks the user to confirm and checks that the configured
 * device type has a firmware file. It then subscribes console handlers to the environment's
 * progress and debug events, builds a project over the chosen connection, reads the device
 * description and, after a second confirmation, uploads the file. The handlers share static
 * de-duplication state: the last text printed and the progress thresholds still pending.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Apps.ComLib;

namespace ConsoleSample8
{
    /// <summary>
    /// Entry point only; the real work runs in OtherProgram inside the domain created here.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Marks the main thread as a single-threaded COM apartment before any ComLib code runs.
        /// </summary>
        [STAThread]
        private static void Main(string[] Arguments)
        {
            try
            {
                // The worker type is loaded from this same assembly, which is why its assembly
                // full name is passed when the instance is created below.
                AppDomain domain = DriveServiceEnvironment.CreateDomain("ConsoleTest");
                var other_program_type = typeof(OtherProgram);
                // OtherProgram derives from MarshalByRefObject, so CreateInstanceAndUnwrap returns
                // a proxy, and Main and the static fields it uses live in the new domain, not this
                // one. If the cast yields null, the call below throws and lands in the catch.
                var obj = domain.CreateInstanceAndUnwrap(other_program_type.Assembly.FullName, other_program_type.FullName) as OtherProgram;
                obj.Main(Arguments);
            }
            catch(Exception exc)
            {
                string t = "";
                // Walks the inner-exception chain from outermost to innermost; an outer "A"
                // wrapping "B" yields "A\n---> B". The separator is added only while another inner
                // exception follows, so the text never ends with an arrow.
                for(Exception e = exc; e != null; e = e.InnerException)
                {
                    t += e.Message;
                    if(e.InnerException != null) t += "\n---> ";
                }
                // Only the outermost exception's stack trace is appended; inner stacks are not
                // shown.
                t += "\nStack:\n";
                t += exc.StackTrace;
                Console.WriteLine(t);
                // Setting ExitCode rather than calling Exit lets Main return normally while still
                // reporting failure to the caller.
                Environment.ExitCode = 1;
            }
        }
    }

    /// <summary>
    /// Does all the interactive work, called by proxy from Program. All its state is static, and
    /// static fields are per application domain, so these values belong to the worker domain.
    /// </summary>
    class OtherProgram : System.MarshalByRefObject
    {
        #region various constants and vars

        /// <summary>
        /// Firmware image paths chosen by device type in Main; the COM search branch uses FileCDA
        /// directly.
        /// </summary>
        static String FileCDA = @"S:\Drives\Firmware\CDA3000\Freie_SW\V000\30040007\30040007.hex";
        static String FileServoA = @"S:\Drives\Firmware\ServoC\Free_SW\V205\112152507\112052507.hex";
        static String FileCDD = @"S:\Drives\Firmware\CDD3000\Freie_SW\V000\40035005\40035005.HEX";
        static String FileServoOne = @"S:\Drives\Firmware\ServoOne\Freie_SW\V000\200041513\200041513.hex";
        static String FileServoOneJunior = @"S:\Drives\Firmware\ServoOneJunior\Freie_SW\V000\210041513\210041513.hex";

        /// <summary>
        /// Selects which project builder Main calls; PlugIn defers to PlugInterface and
        /// PlugDeviceID instead.
        /// </summary>
        enum Connection { TCPIP, RS232, USB, UDP, PlugIn, RS232_STREAM}
        static Connection connect = Connection.PlugIn;

        /// <summary>
        /// Replaced by the first command-line argument when one is given; used for IP-based
        /// connections and as the port name for non-RS232 plug-in builds.
        /// </summary>
        static String IP = "192.168.39.5";
        /// <summary>
        /// Converted to DriveServiceEnvironment.DeviceTypeID for display and as the key into the
        /// firmware table; a value with no table entry ends the process early.
        /// </summary>
        static uint PlugDeviceID = 12000;
        static InterfaceType PlugInterface = InterfaceType.RS232;
        static int COM = 4;
        /// <summary>
        /// Tried in this order when searching for a device on the COM port; the first rate that
        /// opens wins, so the order sets the search priority.
        /// </summary>
        static int[] Baudrates = { 57600, 9600, 28800, 19200, 115200 };

        static string[] Intro = new string[] { "This sample shows how to upload firmware", " - to device inside project", " - to (older) device outside project with basic LustBus functionality" };

        /// <summary>
        /// Bit values tested against MessageFilter; they can be OR-ed, so 0xC would pass both
        /// warnings and errors.
        /// </summary>
        enum DebugMesssageFilter { Log = 1, Info = 2, Warning = 4, Error = 8 }
        /// <summary>
        /// 0x8 is the Error bit alone, so only Error and Critical debug messages are printed.
        /// </summary>
        static uint MessageFilter = 0x8;
        /// <summary>
        /// Progress percentages still to be announced; filled on progress start, drained as
        /// thresholds are passed and cleared on progress end.
        /// </summary>
        static List<int> ProgressValuesToShow = new List<int>();
        #endregion
        #region INTRODUCTION
        /// <summary>
        /// Prints a banner naming the assembly and the ComLib about text, then one line describing
        /// the target that the current connection settings select.
        /// </summary>
        static void ShowTitle()
        {
            Console.WriteLine("-------------------------------------------------------------------");
            String ns = typeof(Program).Assembly.GetName().Name;
            Console.WriteLine("Simple test program ({1}) for:\n{0}\nfunctionality", DriveServiceEnvironment.AboutComLib(), ns);
            Console.WriteLine("");
            if(connect == Connection.PlugIn)
            {
                uint ID = PlugDeviceID;
                // An interface value with no case here prints no target line.
                switch (PlugInterface)
                {
                    case InterfaceType.TCP_IP:
                        Console.WriteLine("    Useable for devices of type {0} supporting TCP/IP on IP {1}", (DriveServiceEnvironment.DeviceTypeID)Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), ID), IP);
                        break;
                    case InterfaceType.RS232:
                        Console.WriteLine("    Useable for devices of type {0} on COM {1}", (DriveServiceEnvironment.DeviceTypeID)Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), ID), COM);
                        break;
                    case InterfaceType.USB:
                        Console.WriteLine("    Useable for devices of type {0} on USB port", (DriveServiceEnvironment.DeviceTypeID)Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), ID));
                        break;
                    case InterfaceType.UDP:
                        Console.WriteLine("    Useable for devices of type {0} supporting UDP on IP {1}", (DriveServiceEnvironment.DeviceTypeID)Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), ID), IP);
                        break;
                }
            }
            else
            {
                switch (connect)
                {
                    case Connection.TCPIP:
                        Console.WriteLine("    Useable for any device on IP {0}", IP);
                        break;
                    case Connection.RS232:
                        Console.WriteLine("    Useable for any device on COM {0}", COM);
                        break;
                    case Connection.USB:
                        Console.WriteLine("    Useable for any device on USB port");
                        break;
                    case Connection.UDP:
                        Console.WriteLine("    Useable for any device supporting UDP on IP {0}", IP);
                        break;
                    case Connection.RS232_STREAM:
                        Console.WriteLine("    Useable for any device on COM {0}", COM);
                        break;
                }
            }
            Console.WriteLine("-------------------------------------------------------------------");
            Console.WriteLine("");
        }
        
        /// <summary>
        /// Returns true only when the user presses Y; the finally still prints the blank lines when
        /// it returns false or when a console call throws.
        /// </summary>
        static bool ShowIntro()
        {
            try
            {
                String ns = typeof(Program).Assembly.GetName().Name;

                // set console title
                Console.Title = string.Format("ComLib console sample ({0})", ns);
                ShowTitle();
                foreach (string txt in Intro) Console.WriteLine(txt);
                Console.Write("\nDo you want to continue (y/n)?");
                ConsoleKeyInfo k = Console.ReadKey();
                // ConsoleKey.Y is the key regardless of shift, so both y and Y confirm.
                return (k.Key == ConsoleKey.Y);
            }
            finally
            {
                Console.WriteLine("\n");
            }
        }

        /// <summary>
        /// Construct LustBus message to read single parameter of device
        /// </summary>
        /// <param name="Pid"></param>
        /// <returns></returns>
        static byte[] SingleParaAccessCode(uint Pid)
        {
            // D3 pads the id to at least three digits, so Pid 85 gives the ASCII bytes of "20085";
            // ids above 999 produce a longer code.
            string cl = string.Format("20{0:D3}", Pid);
            ASCIIEncoding encoding = new ASCIIEncoding();
            return encoding.GetBytes(cl);
        }
        
        /// <summary>
        /// Construct LustBus message to read field parameter of device
        /// </summary>
        /// <param name="Pid"></param>
        /// <param name="SubId"></param>
        /// <param name="Len"></param>
        /// <returns></returns>
        static byte[] FieldParaAccessCode(uint Pid, uint SubId, uint Len)
        {
            // Fixed-width fields: Pid 12, SubId 3 and Len 4 give "700120000304". A value wider
            // than its pad lengthens the code and shifts the fields after it.
            string cl = string.Format("70{0:D3}{1:D5}{2:D2}", Pid, SubId, Len);
            ASCIIEncoding encoding = new ASCIIEncoding();
            return encoding.GetBytes(cl);
        }
        
        /// <summary>
        /// One bit per status condition; the enum is not marked [Flags], so ToString on a
        /// combination of bits gives the number, not the names.
        /// </summary>
        enum SIOF_MASK : byte
        {
            POWER_ON = 1, WATCHDOG = 2, EEPROM_BUSY = 4, CHECKSUM = 8,
            INDEX_ERROR = 16, UNKNOWN_PARAMETER = 32, CHANGE_NOT_ALLOWED = 64, INVALID_VALUE = 128
        }

        /// <summary>
        /// Reads parameter 85 over the COM port and parses the ASCII reply as a hexadecimal byte.
        /// Zero returns true with "No error"; any other value returns false with the status in
        /// error. A reply of "08" gives "SIOF error = CHECKSUM", while "03" gives "SIOF error = 3".
        /// </summary>
        static bool CheckSIOF(DriveServiceEnvironment env, Int32 COM, out string error)
        {
            string reply = "";
            try
            {
                reply = System.Text.Encoding.ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(85)));
            }
            catch (Exception ex1)
            {
                ShowException(ex1);
            }
            // HexNumber accepts hex digits without a prefix, so a reply "1A" parses to 26.
            byte status = byte.Parse(reply, System.Globalization.NumberStyles.HexNumber);
            error = "No error";
            if (status == 0) return true;
            error = string.Format("SIOF error = {0}", ((SIOF_MASK)Enum.ToObject(typeof(SIOF_MASK), status)).ToString());
            return false;
        }
        #endregion
        /// <summary>
        /// Runs the sample in order: intro, supported-type check, event wiring, project build,
        /// device description, confirmation and upload. Handlers are attached before the build, so
        /// events raised during the build already reach the console.
        /// </summary>
        public void Main(string[] args)
        {
            // Only the first argument is read; any further arguments are ignored.
            if (args.Length > 0) IP = args[0]; // the device address, when given as first argument
            // Declining here returns before the environment is created, so nothing needs closing.
            if (!ShowIntro()) return;

            Console.Write("Loading plug-in, ");

            // create handle to used environment for ComLib
            DriveServiceEnvironment env = new DriveServiceEnvironment();
            Console.WriteLine(" done.");

            // initialize variables
            bool RS232GiveItATry = false;
            // Maps each supported device type to its firmware image; two of the types share the
            // same file.
            Dictionary<DriveServiceEnvironment.DeviceTypeID, string> firmwareFiles = new Dictionary<DriveServiceEnvironment.DeviceTypeID, string>
            {
              { DriveServiceEnvironment.DeviceTypeID.CDA3000, FileCDA } ,
              { DriveServiceEnvironment.DeviceTypeID.CDD3000, FileCDD } ,
              { DriveServiceEnvironment.DeviceTypeID.ServoOne_AC, FileServoOne} ,
              { DriveServiceEnvironment.DeviceTypeID.ServoOneCM, FileServoOne} ,
              { DriveServiceEnvironment.DeviceTypeID.ServoOne_Junior, FileServoOneJunior}
            };
            // PlugDeviceID is checked even when connect is not PlugIn, because the upload below
            // looks the file up by this same key.
            if (!firmwareFiles.ContainsKey((DriveServiceEnvironment.DeviceTypeID) Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID)))
            {
                Console.WriteLine("Sorry, devices of type {0} are not supported by this sample.", PlugDeviceID);
                // Environment.Exit ends the process at once; this runs before the try, so the
                // finally that closes the project does not run, and no project has been built yet.
                Environment.Exit(1);
            }

            try
            {
                // initialize message handling
                env.WaitMessageOpened += new WaitTextMessageHandler(env_WaitMessageOpened);
                env.ProgressStart += new StartSequence(env_ProgressStart);
                env.ProgressTextChanged += new TextSequence(env_ProgressTextChanged);
                env.BatchComLoader_Journal += new journalDelegate(env_BatchComLoader_Journal);
                env.ProgressEnd += new EndSequence(env_ProgressEnd);
                env.Progress += new ProgressSequence(env_Progress);
                // Debug messages go through ShowOnlineDebugMessages, which applies MessageFilter;
                // the other handlers print through ShowOnlineMessages.
                env.DebugMessageAdded += new DebugMessageHandler(env_DebugMessageAdded);

                // connect to object
                Console.WriteLine("\n--------------- Build project -----------------");
                // Stays null for every connection other than PlugIn.
                String ABTportName = null;
                switch (connect)
                {
                    case Connection.TCPIP: env.BuildProject_ServoOne_TCP_IP(IP); break;
                    case Connection.RS232: env.BuildProject_cline_RS232(COM); break;
                    case Connection.USB: env.BuildProject_ServoOne_USB(); break;
                    case Connection.UDP: env.BuildProject_ServoOne_UDP(IP); break;
                    case Connection.RS232_STREAM: env.BuildProject_ServoOne_RS485(COM); break;
                    case Connection.PlugIn:
                        // For RS232 the plug-in build gets a port name built from COM, such as
                        // "COM4"; for other interfaces the IP string is passed in the same
                        // argument.
                        if (PlugInterface == InterfaceType.RS232) ABTportName = "COM" + COM.ToString();
                        else ABTportName = IP;
                        env.BuildProject(PlugInterface, ABTportName, PlugDeviceID);
                        break;
                }

                // initialize some more vars
                Int32 baud = 0;
                // Index of the device in the built project; 0 addresses the first device and is
                // also the target of the online upload.
                uint projectDevice = 0;
                // Replaced by the description read below on the project path; on the COM path it
                // is never filled.
                Descriptor_Device desc = new Descriptor_Device();

                // connect to object
                Console.WriteLine("\n--------------- Get general device description -----------------");
                if (!RS232GiveItATry)
                {
                    projectDevice = 0;

                    // Get general device description
                    desc = env.Device_GetDescription(projectDevice);
                    // A null ProductName is taken to mean no device answered. An empty AliasName
                    // is left out; otherwise it follows the product name in parentheses.
                    if (desc.ProductName != null) Console.WriteLine("Device = {0}{1}\r\nSW: {2}\r\nSN: {3}", desc.ProductName, (desc.AliasName.Equals("")) ? "" : "(" + desc.AliasName + ")", desc.Version, desc.SerialNumber);
                    else
                    {
                        Console.WriteLine("No device found");
                        // CleanUp waits for a key; returning from inside the try still runs the
                        // finally that closes the project.
                        CleanUp(env);
                        return;
                    }
                }
                else
                {
                    // try to search device on COM port
                    Console.WriteLine("\n--------------- Searching device on COM{0} -----------------", COM);
                    // iterate through bautrates and look device is answering on it 
                    foreach (int brate in Baudrates)
                    {
                        // RS232_Open reports success per baud rate; baud stays 0 only if every
                        // rate in Baudrates failed, which the check below relies on.
                        if (env.RS232_Open(COM, brate))
                        {
                            baud = brate;
                            break;
                        }
                    }
                    if (baud == 0)
                    {
                        Console.WriteLine("No device found on COM{0}", COM);
                        CleanUp(env);
                        return;
                    }

                    // Replies from RS232_Enquiry are bytes, decoded as ASCII for printing.
                    Encoding e = Encoding.ASCII;

                    // get device type
                    try { Console.WriteLine("Device of type {0} found!", e.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(91)))); }
                    catch (Exception ex2)
                    {
                        ShowException(ex2);
                    }

                    // Get general device description
                    Console.WriteLine("\n--------------- Get general device description -----------------");

                    // Each parameter is read in its own try, so one failing enquiry does not stop
                    // the rest; some failures are shown and the others are dropped. The numbers in
                    // parentheses are the parameter ids passed to SingleParaAccessCode.
                    try { Console.WriteLine("DeviceType(390) = {0}", e.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(390)))); }
                    catch (Exception ex3)
                    {
                        ShowException(ex3);
                    }
                    try { Console.WriteLine("ProductName(3) = {0}", e.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(3)))); }
                    catch (Exception ex4)
                    {
                        // The message is kept only in a local variable; nothing is printed for
                        // this parameter.
                        string s = ex4.Message;
                    }
                    try { Console.WriteLine("VendorName(5) = {0}", e.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(5)))); }
                    catch (Exception ex5)
                    {
                        string s = ex5.Message;
                    }
                    try { Console.WriteLine("Serial number(127) = {0}", e.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(127)))); }
                    catch (Exception ex6)
                    {
                        ShowException(ex6);
                    }
                    try { Console.WriteLine("Article number(394) = {0}", e.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(394)))); }
                    catch (Exception ex7)
                    {
                        string s = ex7.Message;
                    }
                    try { Console.WriteLine("DeviceID(28) = {0}", e.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(28)))); }
                    catch (Exception ex8)
                    {
                        string s = ex8.Message;
                    }
                    try { Console.WriteLine("DataSetName(89) = {0}", e.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(89)))); }
                    catch (Exception ex9)
                    {
                        string s = ex9.Message;
                    }
                    try { Console.WriteLine("SW Revision(92) = {0}", e.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(92)))); }
                    catch (Exception ex10)
                    {
                        ShowException(ex10);
                    }
                    try { Console.WriteLine("SW Correction index(106) = {0}", e.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(106)))); }
                    catch (Exception ex11)
                    {
                        ShowException(ex11);
                    }
                }

                // upload firmware now
                string file = "";
                if (!RS232GiveItATry)
                {
                    // The firmware file is the configured device type's entry in the table checked
                    // above.
                    file = firmwareFiles[(DriveServiceEnvironment.DeviceTypeID)Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID)];
                }
                else file = FileCDA;

                Console.WriteLine("Upload firmware file {0} to current device", file);
                Console.Write("Do you want to continue (y/n)?");
                ConsoleKeyInfo key = Console.ReadKey();
                // Any key other than Y ends without uploading; the finally still closes the
                // project.
                if (key.Key != ConsoleKey.Y) { CleanUp(env); return; }

                // clear console line first
                Console.WriteLine("");

                // Upload firmware
                if (!RS232GiveItATry)
                {
                    // normal way with ComLib only
                    // Upload Device with bootloader functionality
                    env.FirmwareLoader_Online(projectDevice, file);
                }
                else
                {
                    // try it by direct call of rs232 function of ComLib
                    env.FirmwareLoader_Offline_RS232(COM, file, 3000, "");
                }

                // cleanup and quit program
                CleanUp(env);
            }
            catch (Exception exc)
            {
                // A failure anywhere from event wiring to upload is shown, then the program waits
                // for a key so the message stays readable.
                ShowException(exc);
                Console.ReadKey();
            }
            finally
            {
                // Runs after the normal end, the early returns and the catch, so the project built
                // above is closed on each of them.
                if (env != null) env.Project_Close();
            }
        }

        /// <summary>
        /// Starts a fresh line if output stopped mid-line, as it does after a y/n prompt, then
        /// waits for a key before returning.
        /// </summary>
        private static void CleanUp(DriveServiceEnvironment env)
        {
            if (Console.CursorLeft > 0) Console.WriteLine("");
            Console.WriteLine("*** ready ***"); Console.ReadKey();
        }

        /// <summary>
        /// Beeps and prints in red, switching to white for details. Exceptions implementing
        /// IException show their error type, message and any additional information. Other
        /// exceptions show the message chain joined by " --&gt; " and the outer stack trace. If
        /// printing itself throws, a short fallback message is written instead of letting the error
        /// escape.
        /// </summary>
        public static void ShowException(Exception exc)
        {
            Console.Beep();
            Console.ForegroundColor = ConsoleColor.Red;
            try
            {
                if (exc is IException)
                {
                    IException ie = (exc as IException);
                    Console.WriteLine("Error of type '{0}' occured:", ie.ErrorType.ToString());
                    Console.WriteLine(ie.Message);
                    Console.ForegroundColor = ConsoleColor.White;
                    // The additional-information block is skipped when AdditionalInfo equals the
                    // empty string.
                    if (ie.AdditionalInfo != "")
                    {
                        Console.WriteLine("\r\nAdditional information:");
                        Console.WriteLine(ie.AdditionalInfo);
                    }
                }
                else
                {
                    Console.WriteLine("Error:");
                    Console.WriteLine(exc.Message);
                    Exception ie = exc.InnerException;
                    while (ie != null)
                    {
                        Console.WriteLine(" --> {0}", ie.Message);
                        ie = ie.InnerException;
                    }
                    Console.ForegroundColor = ConsoleColor.White;
                    Console.WriteLine("\r\nStack:");
                    Console.WriteLine(exc.StackTrace);
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine("Error while error output:");
                Console.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// Reads the device's current error data and prints location, cause, remedy and info tag in
        /// turn; the numeric output c is read but not printed.
        /// </summary>
        private static void ShowDeviceError(DriveServiceEnvironment env, uint device)
        {
            string b, r, x, p;
            uint c;
            env.Device_ActualErrorData(device, out c, out b, out r, out x, out p);
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Device error occured at {0}", p);
            Console.WriteLine("Cause: {0}", b);
            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("Remedy: {0}", r);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Info tag: {0}", x);
        }

        /// <summary>
        /// Same layout as ShowDeviceError but for one axis; the axis label comes from the device's
        /// axis description indexed by ax, so ax must be a valid index there.
        /// </summary>
        private static void ShowDeviceAxisError(DriveServiceEnvironment env, uint device, uint ax)
        {
            string b, r, x, p;
            uint c;
            env.Axis_ActualErrorData(device, ax, out c, out b, out r, out x, out p);
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Device error on axis '{0}' occured at {1}", env.Device_GetAxisDescription(device).AxisName[ax], p);
            Console.WriteLine("Cause: {0}", b);
            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("Remedy: {0}", r);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Info tag: {0}", x);
        }

        #region EVENTS
        /// <summary>
        /// Progress and waiting texts all go through ShowOnlineMessages, so a text identical to the
        /// line just printed is not repeated.
        /// </summary>
        private static void env_ProgressTextChanged(string text)
        {
            ShowOnlineMessages(text);
        }

        private static void env_ProgressStart(string text, bool isMarquee)
        {
            // Adds the thresholds rather than replacing them. A second start before an end leaves
            // duplicates, and each copy is announced, except that a repeat directly after the same
            // text is dropped.
            ProgressValuesToShow.AddRange(new int[] { 10, 25, 50, 75, 90 });
            ShowOnlineMessages(text);
        }

        private static void env_ProgressEnd()
        {
            ProgressValuesToShow.Clear();
        }

        /// <summary>
        /// Announces once each remaining threshold at or below the reported percentage. With
        /// {10,25,50,75,90} pending, a report of 60 prints 10%, 25% and 50% and leaves {75,90}; a
        /// later report of 60 prints nothing.
        /// </summary>
        private static void env_Progress(int ProgressInPercent)
        {
            List<int> remove = new List<int>();
            foreach (int p in ProgressValuesToShow)
            {
                if (p <= ProgressInPercent)
                {
                    remove.Add(p);
                    ShowOnlineMessages(string.Format("{0}% done ...", p));
                }
            }
            // Removal happens after the loop because changing a List while foreach enumerates it
            // throws InvalidOperationException.
            foreach (int r in remove) ProgressValuesToShow.Remove(r);
        }

        private static void env_WaitMessageOpened(string text)
        {
            ShowOnlineMessages(text);
        }

        private static void env_BatchComLoader_Journal(string Message)
        {
            ShowOnlineMessages(Message);
        }

        /// <summary>
        /// Shared by every handler that prints through ShowOnlineMessages; holds the last text
        /// written.
        /// </summary>
        static string lastMessage;
        private static void ShowOnlineMessages(string text)
        {
            // Only consecutive duplicates are dropped; a text seen earlier but not last is printed
            // again.
            if (text == lastMessage) return;
            lastMessage = text;
            Console.ForegroundColor = ConsoleColor.Green;
            // The finally restores white even if WriteLine throws.
            try { Console.WriteLine("{0} {1}", DateTime.Now.ToShortTimeString(), text); }
            finally { Console.ForegroundColor = ConsoleColor.White; }
        }

        static string lastDebugMessage;
        /// <summary>
        /// Applies MessageFilter by type, then drops a description equal to the previous one, then
        /// prints in a colour per type. With MessageFilter 0x8, a Warning fails the test (0x8 &amp;
        /// 4 = 0) and returns, while Error or Critical passes (0x8 &amp; 8 = 8). A type matching
        /// none of the four checks is not filtered and prints in the current colour.
        /// </summary>
        private static void ShowOnlineDebugMessages(IMessage message)
        {
            if (message.Type == MessageSewerage.Error || message.Type == MessageSewerage.Critical)
            { if ((MessageFilter & (uint)DebugMesssageFilter.Error) == 0) return; }
            else if (message.Type == MessageSewerage.Warning)
            { if ((MessageFilter & (uint)DebugMesssageFilter.Warning) == 0) return; }
            else if (message.Type == MessageSewerage.Info)
            { if ((MessageFilter & (uint)DebugMesssageFilter.Info) == 0) return; }
            else if (message.Type == MessageSewerage.Log)
            { if ((MessageFilter & (uint)DebugMesssageFilter.Log) == 0) return; }

            // lastDebugMessage changes only for messages that passed the filter, so filtered
            // messages do not affect de-duplication.
            if (message.Description == lastDebugMessage) return;
            lastDebugMessage = message.Description;
            if (message.Type == MessageSewerage.Error || message.Type == MessageSewerage.Critical)
            { Console.ForegroundColor = ConsoleColor.Red; }
            else if (message.Type == MessageSewerage.Warning)
            { Console.ForegroundColor = ConsoleColor.Yellow; }
            else if (message.Type == MessageSewerage.Info)
            { Console.ForegroundColor = ConsoleColor.Gray; }
            else if (message.Type == MessageSewerage.Log)
            { Console.ForegroundColor = ConsoleColor.DarkGray; }
            try
            {
                Console.WriteLine("{0} message at {1}\n [TXT] = {2}\n [OBJ] = {3}\n [POS] = {4}", message.Type, message.Time.ToShortTimeString(), message.Description, message.Object, message.Position);
            }
            finally { Console.ForegroundColor = ConsoleColor.White; }
        }

        /// <summary>
        /// The string argument is ignored; only the message object is passed on.
        /// </summary>
        private static void env_DebugMessageAdded(string sew, IMessage msg)
        {
            ShowOnlineDebugMessages(msg);
        }

        #endregion
    }
}
