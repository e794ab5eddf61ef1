/*
 * Connects to a drive device through the DriveServiceEnvironment library and copies files between
 * the device file system and the user's documents folder. Program.Main creates a separate
 * application domain and builds OtherProgram inside it through a proxy, so OtherProgram's static
 * settings and handlers live in that domain. OtherProgram.Main asks for confirmation, then builds
 * a project from the static connection settings and reads the device description. It downloads the
 * backup files and then sends the power stage files on a round trip: saved locally, deleted on the
 * device, written back. Event handlers attached to the environment print progress and debug text,
 * using static fields to suppress repeated messages and track progress thresholds; Project_Close
 * always ends the run once the environment exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Apps.ComLib;
using System.IO;

namespace ConsoleSample6
{
    static class Program
    {
        [STAThread]
        static void Main(string[] Arguments)
        {
            try
            {
                // This starts a sub program in a separate application domain
                AppDomain Domain = Vendor.DriveServiceTool.Apps.ComLib.DriveServiceEnvironment.CreateDomain("ConsoleTest");
                Type App = typeof(OtherProgram);
                // OtherProgram derives from MarshalByRefObject, so the unwrapped object is a proxy
                // and Instance.Main runs inside the new domain, not in this one.
                OtherProgram Instance = Domain.CreateInstanceAndUnwrap(App.Assembly.FullName, App.FullName) as OtherProgram;

                // The argument array is marshaled into the other domain, so assigning IP there
                // changes only that domain's copy of the static fields.
                Instance.Main(Arguments);
            }
            catch (Exception exc)
            {
                // Anything thrown before OtherProgram's own try block lands here, for example a
                // failing DriveServiceEnvironment constructor or a console error in ShowIntro.
                string all_texts = "";
                // Joins the whole inner-exception chain into one text; outer "A" with inner "B"
                // gives "A\n---> B", followed by the outer exception's stack trace.
                for (Exception e = exc; e != null; e = e.InnerException)
                {
                    all_texts += e.Message;
                    if (e.InnerException != null)
                    {
                        all_texts += "\n---> ";
                    }
                }

                all_texts += "\nStack:\n";
                all_texts += exc.StackTrace;
                Console.WriteLine(all_texts);
            }
        }
    }

    class OtherProgram : MarshalByRefObject
    {
        #region example settings

        // **********************************************************************
        // do some example settings what to do ...
        // **********************************************************************

        private enum Connection
        {
            TCPIP,
            RS232,
            USB,
            UDP,
            PlugIn,
            RS232_STREAM
        };

        /// <summary>
        /// Chooses which BuildProject call Main makes and which line ShowTitle prints; with PlugIn
        /// the interface and device type come from PlugInterface and PlugDeviceID.
        /// </summary>
        private static Connection connect = Connection.PlugIn;

        // *** Get a path to save device data
        private static string UserOutputDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>
        /// Used by TCPIP, UDP and by PlugIn with any interface except RS232; Main replaces it with
        /// its first argument when one is given.
        /// </summary>
        private static string IP = "192.168.39.5";
        /// <summary>
        /// Port number for RS232 and RS232_STREAM; with PlugIn over RS232 it becomes the connection
        /// string "COM4".
        /// </summary>
        private static int COM = 4;
        /// <summary>
        /// Passed to BuildProject as the expected device type and shown by ShowTitle; Main's check
        /// of the connected device compares against the same literal, 20100.
        /// </summary>
        private static uint PlugDeviceID = 20100;
        private static InterfaceType PlugInterface = InterfaceType.TCP_IP;

        /// <summary>
        /// Printed after the title and before the y/n prompt in ShowIntro.
        /// </summary>
        private static string[] Intro =
            new string[]
                {
                    "This sample shows how to access internal device filesystem",
                };

        #endregion example settings

        #region header tools

        // ***********************************************************************************
        // Tools, settings, methodes for the console output
        // ***********************************************************************************

        private static void ShowTitle()
        {
            Console.WriteLine("-------------------------------------------------------------------");
            Console.WriteLine("Simple test program ({1}) for:\n{0}\nfunctionality",
                    Vendor.DriveServiceTool.Apps.ComLib.DriveServiceEnvironment.AboutComLib(),
                    typeof(Program).Assembly.GetName().Name);
            Console.WriteLine("");

            // show used interface ...
            if (connect != Connection.PlugIn)
            {
                // No case matches PlugIn here, because the else branch handles it.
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
            else
            {
                switch (PlugInterface)
                {
                    case InterfaceType.TCP_IP:
                        // Enum.ToObject turns the number into a DeviceTypeID value, so the member
                        // name is printed when one exists and the plain number otherwise.
                        Console.WriteLine("    Useable for devices of type {0} supporting TCP/IP on IP {1}",
                                           Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID), IP);
                        break;
                    case InterfaceType.RS232:
                        Console.WriteLine("    Useable for devices of type {0} on COM {1}",
                                            Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID), COM);
                        break;
                    case InterfaceType.USB:
                        Console.WriteLine("    Useable for devices of type {0} on USB port",
                                            Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID));
                        break;
                    case InterfaceType.UDP:
                        Console.WriteLine("    Useable for devices of type {0} supporting UDP on IP {1}",
                                            Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID), IP);
                        break;
                }
            }
            Console.WriteLine("-------------------------------------------------------------------");
            Console.WriteLine("");
        }

        /// <summary>
        /// Returns true only when the Y key is pressed; ConsoleKey ignores case, so 'y' and 'Y'
        /// both continue and every other key ends Main before any connection is made.
        /// </summary>
        private static bool ShowIntro()
        {
            try
            {
                // Console Title
                Console.Title = string.Format("ComLib console sample ({0})", typeof(Program).Assembly.GetName().Name);

                // Console Header
                ShowTitle();

                // Console Actions 
                foreach (var intro in Intro) Console.WriteLine(intro);

                Console.Write("\nDo you want to continue (y/n)?");
                ConsoleKeyInfo msg = Console.ReadKey();
                return (msg.Key == ConsoleKey.Y);
            }
            finally
            {
                // Runs even if setting the title or reading the key throws, so the next output
                // still starts on a fresh line.
                Console.WriteLine("\n");
            }
        }

        #endregion header tools

        #region from here, do the example ...

        // ***********************************************************************************
        // Get a little example about
        // downloading all files from servo drive device filesystem
        // ***********************************************************************************
        public void Main(string[] args)   // console sample
        {
            // Only the first argument is read; any further arguments are ignored.
            if (args.Length > 0) IP = args[0]; // the device address, when given as first argument
            // If connect, show version info
            if (!ShowIntro())
                return;

            // create environment
            Console.Write("Loading plug-in, ");
            // Created outside the try block, so a failing constructor skips the Project_Close in
            // finally and reaches the catch in Program.Main instead.
            DriveServiceEnvironment Env = new DriveServiceEnvironment();

            Console.WriteLine(" done.");

            // path on drive to copy
            string SourceDIR = "Settings:\\DV_MO\\DeviceSetting\\Backup";
            string PowerStageSourceDIR = "Software update:\\DV_MO\\ServoBaseSoft\\Power_Stage";

            try
            {
                // add event handler to show some information on the console
                Env.WaitMessageOpened += new WaitTextMessageHandler(env_WaitMessageOpened);
                // Handlers are attached before BuildProject so that progress and debug messages
                // raised while connecting are printed too.
                Env.ProgressStart += new StartSequence(env_ProgressStart);
                Env.ProgressTextChanged += new TextSequence(env_ProgressTextChanged);
                Env.BatchComLoader_Journal += new journalDelegate(env_BatchComLoader_Journal);
                Env.ProgressEnd += new EndSequence(env_ProgressEnd);
                Env.Progress += new ProgressSequence(env_Progress);

                Env.DebugMessageAdded += new DebugMessageHandler(env_DebugMessageAdded);

                // try to connect to device
                Console.WriteLine("\n--------------- Build project -----------------");
                // Set only in the PlugIn case; the other connection types pass their address or
                // port directly.
                string ConnectionString = null;

                switch (connect)
                {
                    case Connection.TCPIP:
                        Env.BuildProject_ServoOne_TCP_IP(IP);
                        break;
                    case Connection.RS232:
                        Env.BuildProject_cline_RS232(COM);
                        break;
                    case Connection.USB:
                        Env.BuildProject_ServoOne_USB();
                        break;
                    case Connection.UDP:
                        Env.BuildProject_ServoOne_UDP(IP);
                        break;
                    case Connection.RS232_STREAM:
                        Env.BuildProject_ServoOne_RS485(COM);
                        break;

                    // give some information about the device you want to connect to
                    case Connection.PlugIn:
                        // RS232 needs a port name such as "COM4"; every other plug-in interface is
                        // given the IP string.
                        if (PlugInterface == InterfaceType.RS232)
                            ConnectionString = "COM" + COM.ToString();
                        else
                            ConnectionString = IP;

                        Env.BuildProject(PlugInterface, ConnectionString, PlugDeviceID);
                        break;
                }


                // *** get a general description of the device(s)
                // we use here the general device index ALL for device function access
                Console.WriteLine("\n--------------- Get general device description -----------------");

                // !!! use this only and only to get all devices general data !!!
                Descriptor_Device Device_0 = Env.Device_GetDescription(0);
                // The alias is shown in parentheses only when it is not empty; product "P" with
                // alias "X" prints "P(X)".
                Console.WriteLine("Device = {0}{1}\r\nSW: {2}\r\nSN: {3}",
                    Device_0.ProductName, Device_0.AliasName.Equals("") ? "" : "(" + Device_0.AliasName + ")",
                    Device_0.Version, Device_0.SerialNumber
                );

                // Only warns; answering Y carries on with the same directory paths even for
                // another device type.
                if (Device_0.DeviceType != 20100)
                {
                    Console.WriteLine("\nMay be, the following example doesn´t match the file system structure of your device.");
                    Console.Write("\nDo you want to continue anyway (y/n)?");
                    ConsoleKeyInfo msg = Console.ReadKey();
                    if (msg.Key != ConsoleKey.Y)
                    {
                        System.Environment.Exit(1);         // the only way to get out without closing connection
                    }
                }


                // Get infos about the dynamic file system structure
                Console.WriteLine("--------------------- Get list of subdirectories --------------------");
                // Get subdirectories of a dynamic directory
                // We use here the general device index ALL for device function access (bundle 1 or more device real all )
                Console.WriteLine("--- Subdirectories of directory '{0}' ---", SourceDIR);
                // Device index 0 is used for every file-system call in this method; the
                // subdirectory names are copied into a list before the nested loops start.
                List<string> subdirs = new List<string>(Env.FileSystem_GetDirectoryInfos(0, SourceDIR, ""));
                foreach (string subdir in subdirs)
                {
                    // prepare output directory tree
                    Console.WriteLine("--- files of subdirectory '{0}' ---", subdir);
                    // Lists the files in one subdirectory; each full device path is built from
                    // SourceDIR, the subdirectory name and the file name, separated by
                    // backslashes.
                    List<string> filNames = new List<string>(Env.FileSystem_GetFileInfos(0, SourceDIR + "\\" + subdir, ""));
                    // Every file is saved straight into UserOutputDirectory, with no folder for
                    // each subdirectory.
                    foreach (string file in filNames)
                    {
                        Console.WriteLine("\t" + SourceDIR + "\\" + file);
                        // get all dynamic files from device system
                        // we use here the general device index ALL for device function access (bundle 1 or more device real all)
                        Env.FileSystem_GetFile(0, SourceDIR + "\\" + subdir + "\\" + file, UserOutputDirectory, "");
                    }
                }


                Console.WriteLine("--------------------- Get power stage files --------------------");
                // A fixed "PowerStage" folder under the documents folder holds the local copy that
                // the later upload reads from.
                DirectoryInfo PowerStagePath = new DirectoryInfo(Path.Combine(UserOutputDirectory, "PowerStage"));
                // clear any old files and create fresh output path
                if (PowerStagePath.Exists)
                    PowerStagePath.Delete(true);
                // Deleting recursively first means the upload below sends only files fetched in
                // this run, not leftovers from an earlier one.
                PowerStagePath.Create();

                // get all power stage files 
                // we use here the general device index ALL for device function access (bundle 1 or more device real all)
                Env.FileSystem_GetFiles(0, PowerStageSourceDIR, PowerStagePath.FullName, "");

                // The order matters: the download above must finish before the device files are
                // deleted, and if any earlier step throws, the catch block skips both the delete
                // and the upload.
                Console.WriteLine("---------- Delete power stage files on target device -----------");
                // delete all power stage files on target device
                // we use here the general device index ALL for device function access (bundle 1 or more device real all)
                Env.FileSystem_DeleteFiles(0, PowerStageSourceDIR, "");

                Console.WriteLine("done");
                Console.WriteLine("---------- Write back power stage files to target device -----------");

                // put all power stage files on target device
                // we use here the general device index ALL for device function access (bundle 1 or more device real all)
                Env.FileSystem_PutFiles(0, PowerStageSourceDIR, PowerStagePath.FullName, "");

                // Waits for a key so the output stays visible before finally closes the project.
                Console.WriteLine("*** done, press any key to continue ***");
                Console.ReadKey();
            }

            catch (Exception exc)
            {
                // show any error here on your console
                ShowException(exc);
                // Waits after the error text so it can be read before the connection is closed.
                Console.ReadKey();
            }
            finally
            {
                // Close active connectionen and free the memory
                if (Env != null)
                {
                    // Runs on success and after any caught exception, so the connection is closed
                    // whichever way the try block ends.
                    Env.Project_Close();
                }
            }
        }

        /// <summary>
        /// Library errors that implement IException are shown with their error type and additional
        /// text, without a stack trace; any other exception is shown with its inner messages, each
        /// prefixed " --&gt; ", and its stack trace.
        /// </summary>
        public static void ShowException(Exception exc)
        {
            Console.Beep();
            Console.ForegroundColor = ConsoleColor.Red;
            try
            {
                // Checked first so that library errors take the shorter format even when they are
                // also ordinary exceptions.
                if (exc is IException)
                {
                    IException Ex = exc as IException;
                    Console.WriteLine("Error of type '{0}' occured:", Ex.ErrorType.ToString());
                    Console.WriteLine(Ex.Message);
                    Console.ForegroundColor = ConsoleColor.White;
                    // The additional block is printed only when the text is not empty.
                    if (Ex.AdditionalInfo != "")
                    {
                        Console.WriteLine("\r\nAdditional information:");
                        Console.WriteLine(Ex.AdditionalInfo);
                    }
                }
                else
                {
                    Console.WriteLine("Error:");
                    Console.WriteLine(exc.Message);
                    for (Exception ex = exc.InnerException; ex != null; ex = ex.InnerException)
                    {
                        Console.WriteLine(" --> {0}", ex.Message);
                    }
                    Console.ForegroundColor = ConsoleColor.White;

                    Console.WriteLine("\r\nStack:");
                    Console.WriteLine(exc.StackTrace);
                }
            }
            catch (Exception exc2)
            {
                // Catches failures while printing, so the error display itself never throws to the
                // caller.
                Console.WriteLine("Error while error output:");
                Console.WriteLine(exc2.Message);
            }
        }

        // event handling
        private static void ShowDeviceError(Vendor.DriveServiceTool.Apps.ComLib.DriveServiceEnvironment env, uint device)
        {
            // The five locals receive the device's current error through out parameters; the cause
            // is printed in red, the remedy in blue and the info tag in white.
            string CauseText;
            string RemedyText;
            string InfoTag;
            string NoticeTime;
            uint NoticeTimestamp;
            env.Device_ActualErrorData(device, out NoticeTimestamp, out CauseText, out RemedyText, out InfoTag, out NoticeTime);

            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Device error occured at {0}", NoticeTime);
            Console.WriteLine("Cause: {0}", CauseText);

            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("Remedy: {0}", RemedyText);

            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Info tag: {0}", InfoTag);
        }

        private static void ShowDeviceAxisError(Vendor.DriveServiceTool.Apps.ComLib.DriveServiceEnvironment env, uint device, uint ax)
        {
            string CauseText;
            string RemedyText;
            string InfoTag;
            string NoticeTime;
            uint NoticeTimestamp;
            // Same sequence as ShowDeviceError but for one axis; ax also indexes the AxisName list
            // of the device's axis description to label the output.
            env.Axis_ActualErrorData(device, ax, out NoticeTimestamp, out CauseText, out RemedyText, out InfoTag, out NoticeTime);
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Device error on axis '{0}' occured at {1}", env.Device_GetAxisDescription(device).AxisName[ax], NoticeTime);
            Console.WriteLine("Cause: {0}", CauseText);

            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("Remedy: {0}", RemedyText);

            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Info tag: {0}", InfoTag);
        }

        /// <summary>
        /// Holds the last text printed by ShowOnlineMessages and is shared by every progress, wait
        /// and journal handler, so a text repeated by any of them is shown once.
        /// </summary>
        private static string lastMessage;

        private static void env_ProgressTextChanged(string text)
        {
            ShowOnlineMessages(text);
        }

        /// <summary>
        /// Each sequence arms five progress thresholds that env_Progress prints at most once.
        /// </summary>
        private static void env_ProgressStart(string text, bool isMarquee)
        {
            ProgressValuesToShow.Add(10);
            ProgressValuesToShow.Add(25);
            ProgressValuesToShow.Add(50);
            ProgressValuesToShow.Add(75);
            ProgressValuesToShow.Add(90);
            ShowOnlineMessages(text);
        }

        private static void env_ProgressEnd()
        {
            // Drops thresholds never reached, so they are not carried into the next sequence.
            ProgressValuesToShow.Clear();
        }

        private static List<int> ProgressValuesToShow = new List<int>();
        /// <summary>
        /// Prints every armed threshold at or below the reported percent and then disarms it; with
        /// all five armed, 60 prints 10, 25 and 50, and a later 95 prints 75 and 90.
        /// </summary>
        private static void env_Progress(int ProgressInPercent)
        {
            // Matches are collected first because removing items from ProgressValuesToShow inside
            // its own foreach would throw InvalidOperationException.
            List<int> remove = new List<int>();
            foreach (int Value in ProgressValuesToShow)
            {
                if (Value <= ProgressInPercent)
                {
                    remove.Add(Value);
                    ShowOnlineMessages(string.Format("{0}% done ...", Value));
                }
            }

            foreach (int Value in remove)
            {
                ProgressValuesToShow.Remove(Value);
            }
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
        /// Prints a text with the short local time in green, unless it equals the text printed just
        /// before.
        /// </summary>
        private static void ShowOnlineMessages(string text)
        {
            if (text == lastMessage)
                return;

            lastMessage = text;

            Console.ForegroundColor = ConsoleColor.Green;
            try
            {
                Console.WriteLine("{0} {1}",
                     DateTime.Now.ToShortTimeString(),
                     text);
            }
            finally
            {
                // Restores white even when writing fails, so later output keeps its normal color.
                Console.ForegroundColor = ConsoleColor.White;
            }
        }

        /// <summary>
        /// Flag values 1, 2, 4 and 8 can be combined with a bitwise OR into MessageFilter, each bit
        /// enabling one message level.
        /// </summary>
        private enum DebugMesssageFilter
        {
            // Normal debug log
            Log = 0x01,
            // Debug with lower discussion priority
            // i.e. "Limited By positive PLC command velocity limit switch"
            Info = 2,
            // Debug with higher discussion priority
            // i.e. "Limited By positive REFERENCE value velocity limit switch"
            Warning = 4,
            // Error, critical change 
            // i.e. "drive disabled", "drive enabled"
            Error = 0x08,
        }

        /// <summary>
        /// With only Error (8) set, Error and Exception messages are shown; for Warning, 8 &amp; 4
        /// is 0, so it is dropped. Setting Error | Warning (12) shows both.
        /// </summary>
        private static UInt32 MessageFilter = (UInt32)DebugMesssageFilter.Error;

        /// <summary>
        /// Updated only for messages that pass the filter, so a filtered-out message never
        /// suppresses a later one.
        /// </summary>
        private static string lastDebugMessage;

        private static void ShowOnlineDebugMessages(IMessage message)
        {
            // Message types not named in this switch skip the filter and are always printed.
            switch (message.Type)
            {
                case MessageSewerage.Error:
                case MessageSewerage.Exception:
                    if ((MessageFilter & (UInt32)DebugMesssageFilter.Error) == 0) return;
                    break;
                case MessageSewerage.Warning:
                    if ((MessageFilter & (UInt32)DebugMesssageFilter.Warning) == 0) return;
                    break;
                case MessageSewerage.Info:
                    if ((MessageFilter & (UInt32)DebugMesssageFilter.Info) == 0) return;
                    break;
                case MessageSewerage.Log:
                    if ((MessageFilter & (UInt32)DebugMesssageFilter.Log) == 0) return;
                    break;
            }

            // A message whose description equals the previously shown one is skipped, whatever its
            // type.
            if (message.Description == lastDebugMessage)
            {
                return;
            }
            // store last received message
            lastDebugMessage = message.Description;


            // error
            if ((message.Type == MessageSewerage.Error) || (message.Type == MessageSewerage.Exception))
            {
                Console.ForegroundColor = ConsoleColor.Red;
            }
            // warning
            else if (message.Type == MessageSewerage.Warning)
            {
                Console.ForegroundColor = ConsoleColor.Yellow;
            }
            // info
            else if (message.Type == MessageSewerage.Info)
            {
                Console.ForegroundColor = ConsoleColor.Gray;
            }
            // log
            else if (message.Type == MessageSewerage.Log)
            {
                Console.ForegroundColor = ConsoleColor.DarkGray;
            }


            try
            {
                // Prints the type, short time, description, object and position, each on its own
                // line under the header.
                Console.WriteLine("{0} message at {1}\n [TXT] = {2}\n [OBJ] = {3}\n [POS] = {4}",
                    message.Type,
                    message.Time.ToShortTimeString(),
                    message.Description,
                    message.Object,
                    message.Position);
            }
            finally
            {
                Console.ForegroundColor = ConsoleColor.White;
            }
        }

        /// <summary>
        /// Here, the example methode to get debug message listening
        /// </summary>
        private static void env_DebugMessageAdded(string sew, IMessage msg)
        {
            // Forwards only the message; the string argument is not used.
            ShowOnlineDebugMessages(msg);
        }

        #endregion from here, do the example ...
    }
}
