/*
 * Converts a CSV file of drive settings into an axis motor data set file, and can then load that
 * file onto a second device. Program.Main creates a separate application domain and runs
 * OtherProgram.Main there through a proxy, printing any exception chain that escapes.
 * OtherProgram.Main parses the options and either installs an existing project or builds a TCP/IP
 * project for the given address and sets it offline. It then imports the CSV into device 0 and
 * saves the axis setting next to the CSV or in the chosen directory. Progress events from both
 * environments go to one console printer, and both projects are closed in the finally block.
 */
using Vendor.DriveServiceTool.Apps.ComLib;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Interfaces.Scope;
using System;
using System.IO;

namespace ConsoleSample7
{
    static class Program
    {
        [STAThread]
        static void Main(string[] Arguments)
        {
            try
            {

                // OtherProgram derives from MarshalByRefObject, so CreateInstanceAndUnwrap returns
                // a proxy and the call on the next lines runs inside this new domain.
                AppDomain appDomain = DriveServiceEnvironment.CreateDomain("ConsoleTest");
                Type classType = typeof (OtherProgram);
                OtherProgram otherProgram = (appDomain.CreateInstanceAndUnwrap(classType.Assembly.FullName, classType.FullName)) as OtherProgram;
                otherProgram.Main(Arguments);


            }
            catch (Exception exc)
            {
                // Builds one text from the outer message and every inner message, joined by
                // "\n---> ". For example, outer "A" wrapping "B" gives "A\n---> B", followed by
                // the outer stack trace only.
                string strException = "";
                Exception inner = exc;
                while (inner != null)
                {
                    strException += inner.Message;
                    if (inner.InnerException != null)
                        strException += "\n---> ";
                    inner = inner.InnerException;
                }

                strException += "\nStack:\n";
                strException += exc.StackTrace;
                Console.WriteLine(strException);
            }
        }
    }

    class OtherProgram : MarshalByRefObject
    {
        /// <summary>
        /// Shared by ShowHelp and the catch block in Main. It is cleared by -c, so -c only takes
        /// effect for help or errors that come after it on the command line.
        /// </summary>
        static bool PauseOnError = true;
        const string ProgName = "AxisSet_Converter";
        /// <summary>
        /// Last text printed by ShowOnlineMessages, used to drop consecutive duplicates coming from
        /// any of the four event handlers.
        /// </summary>
        static string lastMessage;

        private static void ShowHelp()
        {
            Console.WriteLine("Program introduction:");
            Console.WriteLine("---------------------");
            Console.WriteLine("Convert CSV files to axis motor setting");
            Console.WriteLine("");
            Console.WriteLine("Syntax: {0} [CSV file path] <Options>", ProgName);
            Console.WriteLine("");
            Console.WriteLine("Options:");
            Console.WriteLine("--------");
            Console.WriteLine("-d<out dir>        Output directory for axis motor data sets");
            Console.WriteLine("                   Default: same as csv file   Example: -dc:\\tmp");
            Console.WriteLine("-I<IP address>     IP address of device if proceed in online mode");
            Console.WriteLine("                   Default: 192.168.39.5       Example: -I192.168.39.5");
            Console.WriteLine("-p<project path>   Path of the existing project file used for offline work");
            Console.WriteLine("                   Default: none, work online  Example: -pc:\\tmp\\xproject.dmprj");
            Console.WriteLine("-tip<IP address>   IP address of device to overtake created axis data set");
            Console.WriteLine("                   Default: no overtake        Example: -tip192.168.39.5");
            Console.WriteLine("-tax<axis index>   Index of axis of device to overtake created axis data set");
            Console.WriteLine("                   Default: 0                  Example: -tax0");
            Console.WriteLine("-c                 No pause if error occured (don´t wait for key pressed)");
            Console.WriteLine("                   Default: pause on error");
            Console.WriteLine("-nw                Ignore CSV import warnings and use factory setting instead");
            Console.WriteLine("                   Default: Halt on warning");

            // "-c -?" shows help without waiting, while "-? -c" still waits, because arguments are
            // handled in order and -? exits at once.
            if (PauseOnError)
            {
                Console.WriteLine("\nPress any key to continue...");
                Console.ReadKey();
            }

        }


        public void Main(string[] args)
        {
            string input_CSVFile = null;
            string output_Dir = null;
            string ip = "192.168.39.5";
            string ip_copyTo = null;
            uint axIndex_copyTo = 0;
            string project = null;
            bool failOnWarning = true;

            Console.Title = ProgName;
            Console.WriteLine("--------------------------------------------------------------------");
            Console.WriteLine("{0} V1.1         10.06.2016    copyright by Northwind Drives AG", ProgName);
            Console.WriteLine("--------------------------------------------------------------------");

            // Each option is matched by prefix, with its value attached directly to it, as in
            // "-dC:\out". The first matching branch wins, so "-cx" still counts as -c.
            foreach (string arg in args)
            {
                if (arg.StartsWith("-d"))
                {
                    output_Dir = arg.Substring("-d".Length);
                }
                else if (arg.StartsWith("-I"))
                {
                    ip = arg.Substring("-I".Length);
                }
                else if (arg.StartsWith("-p"))
                {
                    project = arg.Substring("-p".Length);
                }
                else if (arg.StartsWith("-tip"))
                {
                    ip_copyTo = arg.Substring("-tip".Length);
                }
                else if (arg.StartsWith("-tax"))
                {
                    // "-tax2" gives axis 2. A non-numeric value throws FormatException and
                    // "-tax-1" throws OverflowException. Either exception occurs before the try
                    // block below, so it leaves this method uncaught here.
                    axIndex_copyTo = uint.Parse(arg.Substring("-tax".Length));
                }
                else if (arg.StartsWith("-c"))
                {
                    PauseOnError = false;
                }
                else if (arg.StartsWith("-nw"))
                {
                    failOnWarning = false;
                }
                else if (arg.StartsWith("-?"))
                {
                    ShowHelp();
                    Environment.Exit(1);
                }
                else
                {
                    // Any other dash argument is an unknown option and ends the program with exit
                    // code 1 after showing help.
                    if (arg.StartsWith("-"))
                    {
                        Console.ForegroundColor = ConsoleColor.Red;
                        Console.WriteLine("Command line error: Unknown option '{0}'!", arg);
                        Console.ForegroundColor = ConsoleColor.White;
                        ShowHelp();
                        Environment.Exit(1);
                    }

                    // Only one bare argument is allowed. It becomes the CSV path, and a second one
                    // shows help and exits.
                    if (input_CSVFile == null)
                    {
                        input_CSVFile = arg;
                    }
                    else
                    {
                        ShowHelp();
                        Environment.Exit(1);
                    }
                 }

            }

            // Without a CSV path there is nothing to convert, so the program stops before the
            // plug-in is loaded.
            if (input_CSVFile == null)
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("Command line error: No CSV file defined!");
                Console.ForegroundColor = ConsoleColor.White;
                ShowHelp();
                Environment.Exit(1);
            }




            // **********************************************
            // load plug-in

            Console.Write("Loading plug-in, ");
            DriveServiceEnvironment env = new DriveServiceEnvironment();
            Console.WriteLine(" done.");


            // Stays null unless -tip is given, so the finally block closes it only when it was
            // created.
            DriveServiceEnvironment env2 = null;



            // **********************************************
            try
            {

                // Handlers are attached before any project call so that progress text from
                // building, importing and saving is shown.
                env.WaitMessageOpened += new WaitTextMessageHandler(env_WaitMessageOpened);
                env.ProgressStart += new StartSequence(env_ProgressStart);
                env.ProgressTextChanged += new TextSequence(env_ProgressTextChanged);
                env.BatchComLoader_Journal += new journalDelegate(env_BatchComLoader_Journal);

                // **********************************************
                Console.WriteLine("Input:\n{0}\n", input_CSVFile);

                if (project != null)
                {
                    Console.WriteLine("Project:\n{0}\n ", project);
                }
                else
                {
                    Console.WriteLine("IP:  {0}", ip);
                }                    

                // "C:\data\motor.csv" becomes "C:\data\motor.DmAxMotDat". With -dD:\out, only the
                // file name is kept, giving "D:\out\motor.DmAxMotDat".
                string output_DMAxMotDatFile = Path.ChangeExtension(input_CSVFile, "DmAxMotDat");
                if (output_Dir != null) output_DMAxMotDatFile = Path.Combine(output_Dir, Path.GetFileName(output_DMAxMotDatFile));
                Console.WriteLine("Output:\n{0}\n", output_DMAxMotDatFile);

                if (ip_copyTo != null)
                {
                    Console.WriteLine("Test:\nCopy created data set to axis {1} of device {0} \n", ip_copyTo, axIndex_copyTo);
                }



                Console.ForegroundColor = ConsoleColor.White;
                string result;


                // **********************************************
                if (project != null)
                {
                    FileInfo fpoNFO = new FileInfo(project);

                    Console.WriteLine("Opening project...");
                    if (!fpoNFO.Exists)
                    {
                        Console.ForegroundColor = ConsoleColor.Red;
                        Console.WriteLine("Error: Project file does not exist!");
                        Console.ForegroundColor = ConsoleColor.White;
                        Environment.Exit(1);
                    }


                    env.InstallProject(fpoNFO.FullName);
                }
                else
                {
                    Console.WriteLine("Creating project...");
                    env.BuildProject_ServoOne_TCP_IP(ip);

                    Console.WriteLine("Going offline with device...");
                    // Device index 0 is the one the CSV import and the save below also address.
                    env.Device_SetOnlineStatus(0, false);
                }


                // **********************************************
                Console.WriteLine("Starting CSV import of file '{0}'", input_CSVFile);
                // The returned text lists import problems. A result that is empty or whitespace
                // only means the import reported nothing.
                result = env.DeviceSetting_Load_CSV_File(input_CSVFile, 0);
                if (result.Trim(" \t\n\r".ToCharArray()).Length > 0)
                {
                    result = "Error(s) while CSV data import:\n-------------------------------\n" + result;

                    // By default any reported problem aborts the run through the catch below, so
                    // no output file is written. With -nw, the text is printed in yellow and the
                    // run continues.
                    if (failOnWarning)
                        throw  new Exception(result);

                    Console.ForegroundColor = ConsoleColor.Yellow;
                    Console.WriteLine(result);
                    Console.ForegroundColor = ConsoleColor.White;

                }


                // **********************************************
                Console.WriteLine("Writing axis motor data set '{0}'", output_DMAxMotDatFile);
                // Writes the data set with a description that names the source CSV, so the file
                // can be traced back to its input.
                env.AxisSetting_SaveToFile(output_DMAxMotDatFile, 0, 0, String.Format("Automatic created motor data set out of CSV file '{0}'", input_CSVFile));






                // **********************************************
                // **********************************************

                if (ip_copyTo != null)
                {
                    Console.WriteLine("Trying to copy created axis data set to device '{0}', axis {1} ...", ip_copyTo, axIndex_copyTo);

                    // **********************************************
                    // load plug-in

                    Console.Write("Loading plug-in, ");
                    // A second environment is used so the target device gets its own project, and
                    // the first project stays open until the finally block.
                    env2 = new DriveServiceEnvironment();
                    Console.WriteLine(" done.");

                    env2.WaitMessageOpened += new WaitTextMessageHandler(env_WaitMessageOpened);
                    env2.ProgressStart += new StartSequence(env_ProgressStart);
                    env2.ProgressTextChanged += new TextSequence(env_ProgressTextChanged);
                    env2.BatchComLoader_Journal += new journalDelegate(env_BatchComLoader_Journal);


                    env2.BuildProject_ServoOne_TCP_IP(ip_copyTo);

                    int rChanged = 0;
                    int rFailed = 0;

                    // Loads the file just written into the chosen axis of device 0 in the new
                    // project. The two counters are filled through ref, and the returned code is
                    // printed as well.
                    int rCode = env2.AxisSetting_LoadFromFile(output_DMAxMotDatFile, 0, axIndex_copyTo, ref rChanged, ref rFailed);

                    Console.WriteLine("Copy of {2} parameter done, {0} errors and {1} warnings occured", rChanged, rFailed, rCode);
                }

            }
            catch (Exception exc)
            {
                // Any failure, including the halt on CSV warnings, ends here. The return still
                // runs the finally block, so the opened projects are closed.
                ShowException(exc);
                if (PauseOnError)
                {
                    Console.WriteLine("\nPress any key to continue...");
                    Console.ReadKey();
                }
                return;
            }
            finally
            {
                if (env != null)
                    env.Project_Close();
                if (env2 != null)
                    env2.Project_Close();
            }
        }





        /// <summary>
        /// Exceptions implementing IException are shown with their error type and additional info.
        /// Other exceptions get the message chain and stack trace. Output errors are caught so that
        /// reporting never throws.
        /// </summary>
        public static void ShowException(Exception exc)
        {
            Console.Beep();
            Console.ForegroundColor = ConsoleColor.Red;

            try
            {
                if (exc is IException)
                {
                    IException inExc = exc as IException;
                    Console.WriteLine("Error of type '{0}' occured:", inExc.ErrorType.ToString());
                    Console.WriteLine(inExc.Message);
                    Console.ForegroundColor = ConsoleColor.White;

                    // The additional information block is printed only when it holds text.
                    if (inExc.AdditionalInfo != "")
                    {
                        Console.WriteLine("\r\nAdditional information:");
                        Console.WriteLine(inExc.AdditionalInfo);
                    }


                }
                else
                {
                    Console.WriteLine("Error:");
                    Console.WriteLine(exc.Message);

                    // Prints each inner message on its own " --> " line, innermost last, before
                    // the stack trace of the outer exception.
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
            catch (Exception exc1)
            {
                Console.WriteLine("Error while error output:");
                Console.WriteLine(exc1.Message);
            }


        }




        /// <summary>
        /// Reads the current error record of a device through out parameters and prints path,
        /// cause, remedy and info tag in separate colours. The error ID is read but not printed.
        /// </summary>
        private static void ShowDeviceError(DriveServiceEnvironment env, uint device)
        {
            string rCause, rRemedy, rInfotag, rPath;
            uint rErrorID;


            env.Device_ActualErrorData(device, out rErrorID, out rCause, out rRemedy, out rInfotag, out rPath);
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Device error occured at {0}", rPath);
            Console.WriteLine("Cause: {0}", rCause);
            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("Remedy: {0}", rRemedy);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Info tag: {0}", rInfotag);

        }

        /// <summary>
        /// Works the same way as ShowDeviceError for one axis. The axis name is taken from the
        /// device's axis description by indexing AxisName with the axis number.
        /// </summary>
        private static void ShowDeviceAxisError(DriveServiceEnvironment env, uint device, uint ax)
        {
            string rCause, rRemedy, rInfotag, rPath;
            uint rErrorID;

            env.Axis_ActualErrorData(device, ax, out rErrorID, out rCause, out rRemedy, out rInfotag, out rPath);
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Device error on axis '{1}' occured at {0}", rPath, env.Device_GetAxisDescription(device).AxisName[(int)ax]);
            Console.WriteLine("Cause: {0}", rCause);
            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("Remedy: {0}", rRemedy);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Info tag: {0}", rInfotag);

        }

        /// <summary>
        /// The four event handlers all forward their text to ShowOnlineMessages. The marquee flag
        /// of ProgressStart is ignored.
        /// </summary>
        static void env_ProgressTextChanged(string text)
        {
            ShowOnlineMessages(text);
        }

        static void env_ProgressStart(string text, bool isMarquee)
        {
            ShowOnlineMessages(text);
        }

        static void env_WaitMessageOpened(string text)
        {
            ShowOnlineMessages(text);
        }

        static void env_BatchComLoader_Journal(string Message)
        {
            ShowOnlineMessages(Message);
        }


        /// <summary>
        /// Prints a message with the short current time in green and skips it when it equals the
        /// previous one. For example, ProgressStart("Connecting") followed by
        /// ProgressTextChanged("Connecting") prints a single line.
        /// </summary>
        static void ShowOnlineMessages(string text)
        {
            if (text == lastMessage)
                return;

            lastMessage = text;

            Console.ForegroundColor = ConsoleColor.Green;
            // The finally block resets the colour to white even if writing fails, so later output
            // is not left green.
            try
            {
                Console.WriteLine("{0} {1}", DateTime.Now.ToShortTimeString(), text);
            }
            finally
            {
                Console.ForegroundColor = ConsoleColor.White;
            }
        }




    }
}
