/*
 * Runs a console sample that talks to a drive device over a serial port through the
 * DriveServiceEnvironment library. Program.Main creates a separate application domain and runs
 * OtherProgram.Main inside it through a cross-domain proxy, printing any exception chain that
 * escapes. OtherProgram.Main asks the user whether to go on, opens the port and reads a fixed set
 * of parameters. It then checks and resets the error byte read by CheckSIOF and scans parameter
 * numbers 1 to 1000 in blocks of 20. Requests are built as ASCII access codes by
 * SingleParaAccessCode and FieldParaAccessCode, and library progress events are funneled into one
 * printer that drops repeated text.
 */
namespace ConsoleSample2
{
    using System;
    using System.Text;

    using Vendor.DriveServiceTool.Apps.ComLib;
    using Vendor.DriveServiceTool.Interfaces;

    internal static class Program
    {
        /// <summary>
        /// Because OtherProgram derives from MarshalByRefObject, CreateInstanceAndUnwrap returns a
        /// proxy, so Other.Main runs inside the new domain while this frame stays in the default
        /// one; any exception that crosses back is caught and printed here.
        /// </summary>
        [STAThread]
        private static void Main(string[] Arguments)
        {
            try
            {
                AppDomain domain = DriveServiceEnvironment.CreateDomain("ConsoleTest");
                Type type = typeof(OtherProgram);
                OtherProgram Other = domain.CreateInstanceAndUnwrap(type.Assembly.FullName, type.FullName) as OtherProgram;
                Other.Main(Arguments);
            }
            catch (Exception exc)
            {
                string error = "";
                // Walks from the outer exception inward and adds the separator only when another
                // inner exception follows, so an outer "A" wrapping "B" prints "A\n---> B\nStack:"
                // followed by the outermost stack trace.
                for (Exception exc2 = exc; exc2 != null; exc2 = exc2.InnerException)
                {
                    error += exc2.Message;
                    if (exc2.InnerException != null) error += "\n---> ";
                }
                error += "\nStack:\n";
                error += exc.StackTrace;
                Console.WriteLine(error);
            }
        }
    }

    /// <summary>
    /// Created inside the domain made by Program.Main; every member except Main is static, so state
    /// such as COM and lastMessage belongs to that domain.
    /// </summary>
    internal class OtherProgram : MarshalByRefObject
    {
        /// <summary>
        /// Port number used by every open, enquiry and select call in Main and printed in the
        /// title; CheckSIOF receives it as a parameter of the same name.
        /// </summary>
        private static int COM = 4; // Configure this to your system COM port !

        /// <summary>
        /// Lines printed one per line by ShowIntro before the continue prompt.
        /// </summary>
        private static string[] Intro = new string[]
            {
                "This sample shows how to operate on basic TorleRo communication", 
            };

        /// <summary>
        /// all erros/warnings of para 85-SIOF are summarized in one byte
        /// </summary>
        [Flags]
        private enum SIOF_MASK : byte
        {
            /// <summary>
            /// Each member is a single bit, so CheckSIOF can cast the parsed byte straight to this
            /// type, and ToString on a combination lists the set names, e.g. 0x0A gives "WATCHDOG,
            /// CHECKSUM".
            /// </summary>
            POWER_ON = 1, 

            WATCHDOG = 2, 

            EEPROM_BUSY = 4, 

            CHECKSUM = 8, 

            INDEX_ERROR = 16, 

            UNKNOWN_PARAMETER = 32, 

            CHANGE_NOT_ALLOWED = 64, 

            INVALID_VALUE = 128, 
        }

        /// <summary>
        /// The library text from AboutComLib fills {0} and this assembly's short name fills {1},
        /// which appears first in the printed text; the configured port follows.
        /// </summary>
        private static void ShowTitle()
        {
            Console.WriteLine("-------------------------------------------------------------------");
            Console.WriteLine("Simple test program ({1}) for:\n{0}\nfunctionality", 
                DriveServiceEnvironment.AboutComLib(), 
                typeof(Program).Assembly.GetName().Name);
            Console.WriteLine("");
            Console.WriteLine("    Useable for devices connected COM{0}", COM);
            Console.WriteLine("-------------------------------------------------------------------");
            Console.WriteLine("");
        }

        /// <summary>
        /// Returns true only when the Y key is pressed, in either case since Key ignores Shift; any
        /// other key declines. The finally block moves past the echoed key even if setting the
        /// title or printing throws.
        /// </summary>
        private static bool ShowIntro()
        {
            try
            {
                Console.Title = string.Format("ComLib console sample ({0})", typeof(Program).Assembly.GetName().Name);
                ShowTitle();
                foreach (string Line in Intro)
                {
                    Console.WriteLine(Line);
                }

                Console.Write("\nDo you want to continue (y/n)?");
                ConsoleKeyInfo KeyInfo = Console.ReadKey();
                return KeyInfo.Key == ConsoleKey.Y;
            }
            finally
            {
                Console.WriteLine("\n");
            }
        }

        /// <summary>
        /// Builds the ASCII request for a single parameter: the prefix "20" plus the id padded to
        /// three digits, so 85 gives "20085" and 7 gives "20007". D3 only sets a minimum width, so
        /// ids above 999 produce more digits.
        /// </summary>
        private static byte[] SingleParaAccessCode(uint Pid)
        {
            // single parameter access
            string AccessCode = string.Format("20{0:D3}", Pid);
            return new ASCIIEncoding().GetBytes(AccessCode);
        }

        /// <summary>
        /// Builds a field request: "70", the id in three digits, the start index in five and the
        /// count in two. For id 7, index 20 and count 10 the text is "700070002010"; Main's scan
        /// always asks for a count of 10.
        /// </summary>
        private static byte[] FieldParaAccessCode(uint Pid, uint SubId, uint Len)
        {
            // parameter field access
            string AccessCode = string.Format("70{0:D3}{1:D5}{2:D2}", Pid, SubId, Len);
            return new ASCIIEncoding().GetBytes(AccessCode);
        }

        /// <summary>
        /// Returns true with "No error" when no bit of parameter 85 is set. A failed read prints
        /// the exception and returns false with its message; otherwise it returns false with the
        /// set flag names, e.g. "SIOF error = POWER_ON" for a reply of "01".
        /// </summary>
        private static bool CheckSIOF(DriveServiceEnvironment env, int COM, out string error)
        {
            string SIOF_Str = "";
            try
            {
                SIOF_Str = System.Text.Encoding.ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(85)));
            }
            catch (Exception exc)
            {
                ShowException(exc);
                error = exc.Message;
                return false;
            }

            // The reply is parsed as hexadecimal, so "80" becomes 128, which is INVALID_VALUE.
            SIOF_MASK SIOF_Info = (SIOF_MASK)byte.Parse(SIOF_Str, System.Globalization.NumberStyles.HexNumber);
            error = "No error";
            if (SIOF_Info == 0) return true;

            error = string.Format("SIOF error = {0}", ((SIOF_MASK)Enum.ToObject(typeof(SIOF_MASK), SIOF_Info)).ToString());
            return false;
        }

        public void Main(string[] args)
        {
            if (!ShowIntro()) return;

            Console.Write("Loading plugin...");
            // Created before the try so the finally block can close its project even when a later
            // step fails.
            DriveServiceEnvironment env = new DriveServiceEnvironment();
            Console.WriteLine(" , done");

            try
            {
                // fill some events out of the ComLibGUI
                env.WaitMessageOpened += new WaitTextMessageHandler(env_WaitMessageOpened);
                env.ProgressStart += new StartSequence(env_ProgressStart);
                env.ProgressTextChanged += new TextSequence(env_ProgressTextChanged);
                // All four handlers route into ShowOnlineMessages, so identical consecutive texts
                // from different events print only once.
                env.BatchComLoader_Journal += new journalDelegate(env_BatchComLoader_Journal);

                env.BuildProject_Empty(); // otherwise client ids are created by an OS GUID, that is not human friendly)
                ASCIIEncoding ASCII = new ASCIIEncoding();
                // The port is tried at 57600 first; the second open runs only if the first returns
                // false, because && short-circuits. If both fail, the program waits for a key and
                // returns, and the finally still closes the project.
                Console.WriteLine("\n--------------- Searching device on COM{0} -----------------", COM);

                // Open serial communication
                if (!env.RS232_Open(COM, 57600) && // first try with the baudrate for connecting communication
                    !env.RS232_Open(COM, 115200)) // second try with the baudrate of the application default communication
                {
                    Console.WriteLine("No device found on COM{0}", COM);
                    Console.WriteLine("*** ready ***");
                    Console.ReadKey();
                    return;
                }

                // here you can ask something to the device to test communication functionality
                try
                {
                    // Each enquiry below has its own try so one unreadable parameter does not stop
                    // the rest; some failures print the full exception, while others are dropped
                    // without output.
                    Console.WriteLine("Device of type {0} found!", ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(91))));
                }
                catch (Exception exc)
                {
                    ShowException(exc);
                }

                Console.WriteLine("\n--------------- Get general device description -----------------");
                // get device info...
                try
                {
                    Console.WriteLine("DeviceType(390) = {0}", ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(390))));
                }
                catch (Exception exc)
                {
                    ShowException(exc);
                }

                try
                {
                    Console.WriteLine("ProductName(3) = {0}", ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(3))));
                }
                catch (Exception exc)
                {
                    string dummy = exc.Message;
                }

                try
                {
                    Console.WriteLine("VendorName(5) = {0}", ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(5))));
                }
                catch (Exception exc)
                {
                    string dummy = exc.Message;
                }

                try
                {
                    Console.WriteLine("Serial number(127) = {0}", ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(127))));
                }
                catch (Exception exc)
                {
                    ShowException(exc);
                }

                try
                {
                    Console.WriteLine("Article number(394) = {0}", ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(394))));
                }
                catch (Exception exc)
                {
                    string dummy = exc.Message;
                }

                try
                {
                    Console.WriteLine("DeviceID(28) = {0}", ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(28))));
                }
                catch (Exception exc)
                {
                    string dummy = exc.Message;
                }

                try
                {
                    Console.WriteLine("DataSetName(89) = {0}", ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(89))));
                }
                catch (Exception exc)
                {
                    string dummy = exc.Message;
                }

                try
                {
                    Console.WriteLine("SW Revision(92) = {0}", ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(92))));
                }
                catch (Exception exc)
                {
                    ShowException(exc);
                }

                try
                {
                    Console.WriteLine("SW Correction index(106) = {0}", ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(106))));
                }
                catch (Exception exc)
                {
                    ShowException(exc);
                }

                Console.WriteLine("\n--------------- Read device status -----------------");

                try
                {
                    Console.WriteLine("Device state(403) = {0}", ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(403))));
                }
                catch (Exception exc)
                {
                    ShowException(exc);
                }

                try
                {
                    Console.WriteLine(
                        "Device running time since last power on(86) = {0}", ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(86))));
                }
                catch (Exception exc)
                {
                    ShowException(exc);
                }

                try
                {
                    Console.WriteLine("Device operation time [h](87) = {0}", ASCII.GetString(env.RS232_Enquiry(COM, SingleParaAccessCode(87))));
                }
                catch (Exception exc)
                {
                    ShowException(exc);
                }

                Console.WriteLine("\n--------------- Reset device error -----------------");
                string error = "";
                // The error byte is checked before and after the reset so the console shows the
                // state on both sides of the select telegram.
                if (!CheckSIOF(env, COM, out error))
                {
                    Console.WriteLine(error + "\n");
                }

                Console.WriteLine("Resetting possible error by select telegram on 74-ERES...");
                // Writes the ASCII text "0" to parameter 74 through a select telegram; a false
                // result prints a notice and waits for a key, then execution continues with the
                // second check.
                if (!env.RS232_Select(COM, SingleParaAccessCode(74), ASCII.GetBytes("0")))
                {
                    Console.WriteLine("Select telegram to para 74-ERES failed");
                    Console.WriteLine("*** ready ***");
                    Console.ReadKey();
                }

                if (!CheckSIOF(env, COM, out error))
                {
                    Console.WriteLine(error + "\n");
                }

                Console.WriteLine("\n----------- Read index 0 of  any available parameter -----------");
                // The outer loop steps Pid by 20 from 1 while below 1000, and the inner loop tests
                // Pid to Pid+19, so the blocks are 1-20, 21-40 and so on up to 981-1000, with a
                // prompt after each block.
                uint Step = 20;
                uint Len = 0;
                uint SubId = 0;
                bool FoundFieldParameters;
                for (uint Pid = 1; Pid < 1000; Pid += Step)
                {
                    for (uint i = 0; i < Step; i++)
                    {
                        uint TestPid = Pid + i;
                        string Text = "";
                        Len = 10;
                        SubId = 0;
                        FoundFieldParameters = false;
                        try
                        {
                            Len = 10;
                            SubId = 0;
                            // Reads the parameter as a field, 10 entries at a time: index 0, then
                            // 10, 20 and so on, until the device returns an empty reply or the
                            // enquiry throws. An exception keeps FoundFieldParameters as set by
                            // the chunks already read.
                            while (true)
                            {
                                byte[] Temp = env.RS232_Enquiry(COM, FieldParaAccessCode(TestPid, SubId, Len));
                                if (Temp.Length == 0) break;
                                Text = ASCII.GetString(Temp);
                                // Prints the range as start - start+Len, e.g. "P7[0 - 10] = ..."
                                // then "P7[10 - 20] = ...", regardless of how many entries the
                                // reply holds.
                                Console.WriteLine("P{0}[{2} - {3}] = {1}", TestPid, Text, SubId, SubId + Len);
                                FoundFieldParameters = true;
                                SubId += Len;
                            }
                        }
                        catch
                        {
                            // we have to check field parameters first because single access is allowed to field parameters, too
                        }

                        // Single access is tried only when no field chunk was read; an empty reply
                        // skips to the next id without printing anything.
                        if (!FoundFieldParameters)
                        {
                            try
                            {
                                byte[] Temp = env.RS232_Enquiry(COM, SingleParaAccessCode(TestPid));
                                if (Temp.Length == 0) continue;
                                Text = ASCII.GetString(Temp);
                                Console.WriteLine("P{0} = {1}", TestPid, Text);
                            }
                            catch (Exception exc)
                            {
                                Console.WriteLine("P{0} = not available --> {1}", TestPid, exc.Message);
                            }
                        }
                    }

                    // Any key other than Y ends the scan early and goes straight to the ready
                    // message.
                    Console.Write("\nDo you want to continue (y/n)?");
                    ConsoleKeyInfo KeyInfo = Console.ReadKey();
                    if (KeyInfo.Key != ConsoleKey.Y) break;
                    Console.WriteLine("");
                }

                Console.WriteLine("\n*** ready ***");
                Console.ReadKey();
            }
            catch (Exception exc)
            {
                ShowException(exc);
                Console.ReadKey();
            }
            finally
            {
                // Runs on every exit path from the try, including the early return when no port
                // opens.
                if (env != null) env.Project_Close();
            }
        }

        /// <summary>
        /// Beeps and prints in red. Exceptions implementing IException show their error type,
        /// message and, when non-empty, additional info; others show the message, each inner
        /// message prefixed by " --&gt; ", and the stack trace. Either branch switches to white
        /// partway through, and a failure while printing is reported instead of escaping.
        /// </summary>
        public static void ShowException(Exception exc)
        {
            Console.Beep();
            Console.ForegroundColor = ConsoleColor.Red;

            try
            {
                if (exc is IException)
                {
                    IException myException = exc as IException;
                    Console.WriteLine("Error of type '{0}' occured:", myException.ErrorType.ToString());
                    Console.WriteLine(myException.Message);
                    Console.ForegroundColor = ConsoleColor.White;
                    if (myException.AdditionalInfo != "")
                    {
                        Console.WriteLine("\r\nAdditional information:");
                        Console.WriteLine(myException.AdditionalInfo);
                    }
                }
                else
                {
                    Console.WriteLine("Error:");
                    Console.WriteLine(exc.Message);
                    for (Exception innerException = exc.InnerException; innerException != null; innerException = innerException.InnerException)
                    {
                        Console.WriteLine(" --> {0}", innerException.Message);
                    }

                    Console.ForegroundColor = ConsoleColor.White;
                    Console.WriteLine("\r\nStack:");
                    Console.WriteLine(exc.StackTrace);
                }
            }
            catch (Exception exc2)
            {
                // may be it's not a error of the TorleRo test program but a package error during loading the ComLib only
                Console.WriteLine("Error while error output:");
                Console.WriteLine(exc2.Message);
            }
        }

        /// <summary>
        /// Fetches the device's current error through out parameters and prints state and cause in
        /// red, remedy in blue and the info tag in white, leaving the console white.
        /// </summary>
        private static void ShowDeviceError(DriveServiceEnvironment env, uint device)
        {
            // Error info
            string description;
            string remedy;
            string infoRef;
            string state;
            uint errorNumber;
            env.Device_ActualErrorData(device, out errorNumber, out description, out remedy, out infoRef, out state);
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Device error occured at {0}", state);
            Console.WriteLine("Cause: {0}", description);
            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("Remedy: {0}", remedy);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Info tag: {0}", infoRef);
        }

        /// <summary>
        /// Same output as ShowDeviceError for one axis; the axis name is taken from the device's
        /// axis description, indexed by ax.
        /// </summary>
        private static void ShowDeviceAxisError(DriveServiceEnvironment env, uint device, uint ax)
        {
            // Error info
            string description;
            string remedy;
            string infoRef;
            string state;
            uint errorNumber;
            env.Axis_ActualErrorData(device, ax, out errorNumber, out description, out remedy, out infoRef, out state);
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Device error on axis '{0}' occured at {1}", env.Device_GetAxisDescription(device).AxisName[ax], state);
            Console.WriteLine("Cause: {0}", description);
            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("Remedy: {0}", remedy);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Info tag: {0}", infoRef);
        }

        /// <summary>
        /// Last text printed by ShowOnlineMessages, shared by all four event handlers; starts as
        /// null.
        /// </summary>
        private static string lastMessage;

        /// <summary>
        /// Skips text equal to the previous one, so a repeated progress message prints once, while
        /// a different text in between lets it print again. The finally restores white even if
        /// writing fails.
        /// </summary>
        private static void ShowOnlineMessages(string text)
        {
            if (text == lastMessage) return;
            lastMessage = text;

            Console.ForegroundColor = ConsoleColor.Green;
            try
            {
                Console.WriteLine("{0} {1}", DateTime.Now.ToShortTimeString(), text);
            }
            finally
            {
                Console.ForegroundColor = ConsoleColor.White;
            }
        }

        /// <summary>
        /// Each handler below forwards only its text argument; isMarquee in ProgressStart is
        /// ignored.
        /// </summary>
        private static void env_ProgressTextChanged(string text)
        {
            ShowOnlineMessages(text);
        }

        private static void env_ProgressStart(string text, bool isMarquee)
        {
            ShowOnlineMessages(text);
        }

        private static void env_WaitMessageOpened(string text)
        {
            ShowOnlineMessages(text);
        }

        private static void env_BatchComLoader_Journal(string Message)
        {
            ShowOnlineMessages(Message);
        }
    }
}
