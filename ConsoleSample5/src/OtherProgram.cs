/*
 * Connects to a drive device through DriveServiceEnvironment, prints its digital scope settings,
 * swaps in new channel, trigger and time settings, runs one recording, lists the recorded samples
 * and then puts the saved settings back. Main drives the whole sequence: intro confirmation,
 * environment creation, event subscription, project build for the chosen connection, device or
 * axis error handling, scope read, modify, record and restore, and finally Project_Close. The
 * static fields choose the connection and address and are read by both ShowTitle and Main. The
 * event handlers print plugin progress and debug messages in color, skipping a text identical to
 * the one printed just before. Deriving from MarshalByRefObject lets an instance created in
 * another AppDomain be called through a proxy.
 */
using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Apps.ComLib;
using Vendor.DriveServiceTool.Interfaces;

namespace ConsoleSample5
{
    /// <summary>
    /// Main is the only instance member, so it is the entry reached through the proxy; every other
    /// member is static and, like all statics, exists separately in each AppDomain.
    /// </summary>
    class OtherProgram : MarshalByRefObject
    {
        #region Members
        /// <summary>
        /// Chooses which project builder Main calls: PlugIn goes through the generic BuildProject
        /// with PlugInterface and PlugDeviceID, every other value calls a fixed builder for that
        /// interface.
        /// </summary>
        private enum Connection
        {
            TCPIP = 0,
            RS232 = 1,
            USB = 2,
            UDP = 3,
            PlugIn = 4,
            RS232_STREAM = 5
        }

        /// <summary>
        /// With PlugIn selected, ShowTitle branches on PlugInterface and Main builds the project
        /// through env.BuildProject.
        /// </summary>
        static Connection connect = Connection.PlugIn;
        /// <summary>
        /// Replaced by the first command-line argument before the intro is shown, so the title
        /// already prints the address given; used for TCP/IP, UDP and every non-RS232 plugin
        /// interface.
        /// </summary>
        static string IP = "192.168.39.5";
        /// <summary>
        /// In plugin mode over RS232 this number becomes an address string such as "COM4" for the
        /// value 4.
        /// </summary>
        static Int32 COM = 4;
        /// <summary>
        /// Passed unchanged to BuildProject and cast to DeviceTypeID only for display in the title.
        /// </summary>
        static UInt32 PlugDeviceID = 20100;
        /// <summary>
        /// Decides in Main whether the plugin receives a COM name or the IP string as its address.
        /// </summary>
        static InterfaceType PlugInterface= InterfaceType.TCP_IP;

        /// <summary>
        /// Each entry is printed as one line after the title, before the continue prompt.
        /// </summary>
        static string[] Intro = {"This sample shows how to use digital scope functionality"
                                };

        /// <summary>
        /// Bit flags with one power of two per level, so several levels can be combined with OR
        /// into MessageFilter.
        /// </summary>
        private enum DebugMesssageFilter
        {
            Log = 1,
            Info = 2,
            Warning = 4,
            Error = 8
        }
        /// <summary>
        /// Only the Error bit is set, so of the four filtered message kinds only Status_Fatal and
        /// SystemError pass; message types outside those four branches are never filtered. Setting
        /// Error|Warning (12) would also let DeviceAlarm through.
        /// </summary>
        private static UInt32 MessageFilter = (UInt32)DebugMesssageFilter.Error;
        #endregion // Members

        #region console io
        /// <summary>
        /// Prints the library description and this assembly's name, then one line describing the
        /// target taken from connect, or from PlugInterface in plugin mode.
        /// </summary>
        private static void ShowTitle()
        {
            Console.WriteLine("-------------------------------------------------------------------");
            Console.WriteLine("Simple test program ({1}) for:\n{0}\nfunctionality", 
                DriveServiceEnvironment.AboutComLib(),typeof(Program).Assembly.GetName().Name);
            Console.WriteLine("");
            // In plugin mode an InterfaceType other than the four listed prints no target line at
            // all.
            if (connect != Connection.PlugIn)
            {
                // old sample like ServoConnect at selectable interface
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
                        Console.WriteLine("    Useable for any device supporting UDP on IP {0}",IP);
                        break;
                    case  Connection.RS232_STREAM:
                        Console.WriteLine("    Useable for any device on COM {0}", COM);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // use of plug in
                switch (PlugInterface)
                {
                    case InterfaceType.TCP_IP:
                        // Casting the ID to the DeviceTypeID enum prints the member name when one
                        // is defined for that value, otherwise the plain number.
                        Console.WriteLine("    Useable for devices of type {0} supporting TCP/IP on IP {1}", (DriveServiceEnvironment.DeviceTypeID)PlugDeviceID, IP);
                        break;
                    case InterfaceType.RS232:
                        Console.WriteLine("    Useable for devices of type {0} on COM {1}", (DriveServiceEnvironment.DeviceTypeID)PlugDeviceID, COM);
                        break;
                    case InterfaceType.USB:
                        Console.WriteLine("    Useable for devices of type {0} on USB port", (DriveServiceEnvironment.DeviceTypeID)PlugDeviceID);
                        break;
                    case InterfaceType.UDP:
                        Console.WriteLine("    Useable for devices of type {0} supporting UDP on IP {1}", (DriveServiceEnvironment.DeviceTypeID)PlugDeviceID, IP);
                        break;
                }
            }
            Console.WriteLine("-------------------------------------------------------------------");
            Console.WriteLine("");
        }

        /// <summary>
        /// Returns true only when the user answers with the Y key; Main stops at once on any other
        /// key.
        /// </summary>
        private static bool ShowIntro()
        {
            // show information in console
            try
            {
                Console.Title = String.Format("ComLib console sample ({0})", typeof(Program).Assembly.GetName().Name);
                ShowTitle();
                foreach (var line in Intro)
                    Console.WriteLine(line);
                // query confirmation
                Console.Write("\nDo you want to continue (y/n)?");
                // ConsoleKey.Y matches both "y" and "Y", because the key code ignores shift state.
                return (Console.ReadKey().Key == ConsoleKey.Y);
            }
            finally
            {
                // Runs on return as well as on exception, moving the cursor past the echoed key
                // before the next output.
                Console.WriteLine("\n");
            }
        }
        #endregion

        #region main
        /// <summary>
        /// Everything after env is created sits inside try, so Project_Close in finally runs
        /// whether the scope run succeeds or throws.
        /// </summary>
        public void Main(string[] args)
        {
            // Read before ShowIntro so the title shows the address that will actually be used.
            if (args.Length > 0) IP = args[0]; // the device address, when given as first argument
            if (!ShowIntro())
                return;

            Console.Write("Loading plug-in, ");
            // create environment
            DriveServiceEnvironment env = new DriveServiceEnvironment(); 
            // Handlers are attached before the project is built, so progress and debug events
            // raised while connecting are already printed.
            Console.WriteLine(" done.");
            try
            {
				// Plugin events for windows messageloop
                env.WaitMessageOpened += new WaitTextMessageHandler(env_WaitMessageOpened);
                env.ProgressStart += new StartSequence(env_ProgressStart);
                env.ProgressTextChanged += new TextSequence(env_ProgressTextChanged);
                env.BatchComLoader_Journal += new journalDelegate(env_BatchComLoader_Journal);
                env.ProgressEnd += new EndSequence(env_ProgressEnd);
                env.Progress += new ProgressSequence(env_Progress);
                env.DebugMessageAdded += new DebugMessageHandler(env_DebugMessageAdded);

                /// Prepare descriptor
                // and connect the device
                Console.WriteLine("\n--------------- Build project -----------------");
                // Stays null for every connection except PlugIn, where it becomes the address
                // passed to BuildProject.
                string comORip = null;
                switch (connect)
                {
                    case Connection.TCPIP:
                        env.BuildProject_ServoOne_TCP_IP(IP);
                        break;
                    case Connection.RS232:
                        env.BuildProject_cline_RS232(COM);
                        break;
                    case Connection.USB:
                        env.BuildProject_ServoOne_USB();
                        break;
                    case Connection.UDP:
                        env.BuildProject_ServoOne_UDP(IP);
                        break;
                    case Connection.RS232_STREAM:
                        env.BuildProject_ServoOne_RS485(COM);
                        break;
                    case Connection.PlugIn: // older plugins need adressfield
                        // RS232 gets a name like "COM4"; TCP/IP, UDP and USB all receive the IP
                        // string.
                        if (PlugInterface == InterfaceType.RS232) // several standard setups handled by the plugin
                            comORip = "COM" + COM.ToString();
                        else // TCPIP, UDP and USB
                            comORip = IP;
                        env.BuildProject(PlugInterface, comORip, PlugDeviceID);
                        break;
                }
               
                ///
                /// read device description for querying general behavior
                /// (name,version,serial starting guide,device type,..)
                /// using DriveControl.Device_GetDescription(axisId) for single axis plugins
                /// and DriveControl.Device_GetDescription() for multi axis plugins (means same as axis 0)
                Console.WriteLine("\n--------------- Get general device description -----------------");
                // Device 0 is the single device this project built; all later calls also pass 0 as
                // the device id.
                Descriptor_Device devDesc = env.Device_GetDescription(0);
                // The alias is appended in parentheses only when it is non-empty, e.g. "Drive(Axis
                // A)".
                Console.WriteLine("Device = {0}{1}\r\nSW: {2}\r\nSN: {3}",devDesc.ProductName, (devDesc.AliasName.Equals("")) ? "" : "("+devDesc.AliasName+")", devDesc.Version, devDesc.SerialNumber);
                /// get axis info
                Descriptor_Axis axDesc = env.Device_GetAxisDescription(0);
                // get device/axis states
                if (axDesc.IsMultiAxisDevice)
                {
                    // all axis in one device
                    for (UInt32 ax = 0; ax < axDesc.AxisCount; ++ax)
                    {
                        // On a multi-axis device each axis is checked on its own, indices 0 to
                        // AxisCount-1.
                        if (env.Axis_IsError(0,ax))
                        {
                            ShowDeviceAxisError(env,0,ax);
                            Console.WriteLine("Reset axis error now (y/n)?");
                            // Turning KeyChar into a one-character lower-case string accepts both
                            // "y" and "Y".
                            if (new string(Console.ReadKey().KeyChar, 1).ToLower() == "y")
                            {
                                // After a reset the code waits 10 ms and checks again; only an
                                // error still present then leads to the restart offer.
                                env.Axis_ResetError(0, ax);
                                System.Threading.Thread.Sleep(10);
                                if (env.Axis_IsError(0, ax))
                                {
                                    Console.WriteLine("May be that current axis error can´t be resetted!\r\nDo you want to restart device now (y/n)?");
                                    if (new string(Console.ReadKey().KeyChar, 1).ToLower() == "y")
                                    {
                                        env.Device_Restart(0);
                                    }
                                }
                            }
                            // The status line is printed after the error handling, whatever the
                            // user answered.
                            Console.WriteLine("{0} status: {1}", axDesc.AxisName[ax], env.Axis_GetState(0, ax));
                        }
                        else
                        {
                            Console.WriteLine("{0} status: {1}", axDesc.AxisName[ax], env.Axis_GetState(0, ax));
                        }
                    }
                }
                else if (env.Device_IsError(0))
                {
                    // A single-axis device is checked with the device-level error calls instead of
                    // the axis loop.
                    ShowDeviceError(env,0);
                    Console.WriteLine("Reset device error now (y/n)?");
                    if (new string(Console.ReadKey().KeyChar, 1).ToLower() == "y")
                    {
                        env.Device_ResetError(0);
                        System.Threading.Thread.Sleep(10);
                        if (env.Device_IsError(0))
                        {
                            Console.WriteLine("May be that current device error can´t be resetted!\r\nDo you want to restart device now (y/n)?");
                            if (new string(Console.ReadKey().KeyChar, 1).ToLower() == "y")
                            {
                                env.Device_Restart(0);
                            }
                        }
                    }
                    // Printed after the reset and restart prompts, whatever the user answered.
                    Console.WriteLine("Device status: {0}", env.Device_GetState(0));
                }
                else
                    Console.WriteLine("Device status: {0}", env.Device_GetState(0));
				
                /// Scope access works with plugin inherts from plugins genereted by 
                /// CommandDescriptor project as well as native plugins
                /// Properties of scope functionality
                /// 
                Console.WriteLine("\n--------------- Read current scope setting -----------------");
                // Channels
                Console.WriteLine("\n----------- Current channel settings ---------");
                // Need active connection 
                PrintChannelSettings(env, 0);
                // Snapshot of every channel's signal taken before any change, used at the end to
                // restore the channels.
                var ChannelSignals = new ScopeSignal[env.DigitalScope_Channel_Count(0)];
                for (UInt32 ch = 0; ch < env.DigitalScope_Channel_Count(0); ++ch)
                    ChannelSignals[ch] = env.DigitalScope_Channel_GetSignal(0, ch);
                // trigger
                Console.WriteLine("\n----------- Trigger settings ---------");
                // Printed before any modification so the same output can be compared with the new
                // trigger settings later.
                PrintTriggerSettings(env, 0);
                // time
                Console.WriteLine("\n----------- Time settings ---------");
                PrintTimeSettings(env, 0);
                // control
                Console.WriteLine("\n----------- Control settings ---------");
                PrintControlSettings(env, 0);


                // Make some modifications and show them again
                Console.WriteLine("\n----------- Modify settings ---------");
                // ready signal search string (2 for each channel)
                var SignalSearchstring = new string[] { "MON_ActSystemValues[0] - VDC", "uzk", "vdc",
                                                        "Axis 1: usq","usq","usq.Soll",
                                                        "Axis 1: usd", "usd", "usd.Soll",
                                                        "Axis 1: isd","isd","isd.Ist",
                                                        "Axis 1: isq", "isq", "isq.Ist",
                                                        "Axis 1: isalpha","isalpha","isAlfa"
                                                      };
                // Shared by all channels, so each channel continues from where the previous search
                // stopped; if channel 0 matches the first name, channel 1 starts with the second
                // one.
                int searchstringIndex = 0;
                // Each channel tries names until one yields a signal that differs from
                // DigitalScope_NullSignal.
                for (int ch = 0; ch < env.DigitalScope_Channel_Count(0); ++ch)
                {
                    ScopeSignal sig;
                    // Counts attempts for this channel; once every name in the list has been tried
                    // without a match, a fallback signal is built instead.
                    int t = 0;
                    do
                    {
                        ++t;
                        if (t > SignalSearchstring.Length) // no signal available, we use the signal itself
                        {
                            sig = new ScopeSignal();
                            // Fallback for channel ch uses signal Id ch+1 with SubId 0;
                            // CompleteSignal fills in the remaining fields from the device.
                            sig.Id = (int)ch + 1; // ID of displayed signal
                            sig.SubId = 0;
                            sig.Type = 1; // VALUE_CONS
                            sig = env.DigitalScope_Signals_CompleteSignal(0, sig);
                            break;
                        }
                        sig = env.DigitalScope_Signal_SearchByName(0, SignalSearchstring[searchstringIndex++]);
                        // Wraps the shared index so the next search starts again at the first
                        // name.
                        if (searchstringIndex >= SignalSearchstring.Length)
                            searchstringIndex = 0;
                    }
                    while (sig.Equals(env.DigitalScope_NullSignal));
                    // Applied even when the fallback was used, so each channel always gets some
                    // signal.
                    env.DigitalScope_Channel_SetSignal(0, ch, sig);
                }
                // edit trigger signal
                ScopeSignal signal_saved = env.DigitalScope_Trigger_GetSignal(0); // save old setting
                // The trigger follows the new signal of channel 0; each trigger and time value is
                // read and saved just before it is overwritten.
                env.DigitalScope_Trigger_SetSignal(0, env.DigitalScope_Channel_GetSignal(0,0));
                int Mode_saved = env.DigitalScope_Trigger_GetMode(0);
                // The saved mode is written back unchanged during restore.
                env.DigitalScope_Trigger_SetMode(0, 3);
                double preTrigger_saved = env.DigitalScope_Trigger_GetPreTrigger(0);
                // Printed by PrintTriggerSettings as a percentage, so this shows as 30%.
                env.DigitalScope_Trigger_SetPreTrigger(0, 30);
                // edit time
                double recordingtime_saved = env.DigitalScope_Time_GetRecordingTime(0);
                // Also feeds the post-trigger wait below: a 5 s recording gives a 10 s wait limit.
                env.DigitalScope_Time_SetRecordingTime(0, 5);
                /// Show new settings
                // Channels
                Console.WriteLine("\n----------- New channel settings ---------");
                // Need active connection 
                PrintChannelSettings(env, 0);
                // trigger
                Console.WriteLine("\n----------- New trigger settings ---------");
                // Same printer as before, now reading back the values just written.
                PrintTriggerSettings(env, 0);
                // time
                Console.WriteLine("\n----------- New time settings ---------");
                PrintTimeSettings(env, 0);

                ///
                /// Scope settings are now completed
                ///
                /// Values for scope start
                /// 
                Console.WriteLine("\n-------------- Start scope ------------");
                // Starting the scope begins the wait phases below, which only poll status and
                // never change settings.
                env.DigitalScope_Control_Start(0);
                // wait for trigger event
                DateTime waitforpreTrig = DateTime.Now + new TimeSpan(0, 0, 20); // wait in seconds for trigger event
                // Remembered column lets each poll overwrite the same console line instead of
                // printing a new one.
                int cursorpos = Console.CursorLeft;
                bool manualtriggered = false;
                // Polls once per second for up to 20 s, ending early on a key press or when the
                // status id reaches 7 or more.
                while (DateTime.Now < waitforpreTrig)
                {
                    Console.CursorLeft = cursorpos;
                    Console.Write("Waiting (press any key for automatic trigger), state = {0} ...", env.DigitalScope_Control_GetStatusString(0));
                    if (Console.KeyAvailable)
                    {
                        // ReadKey(false) echoes the key, so a backspace is written to step back
                        // over it.
                        Console.ReadKey(false);
                        Console.Write("\b");
                        manualtriggered = true;
                        break;
                    }
                    // A status id of 7 or more ends the wait without a manual trigger.
                    if (env.DigitalScope_Control_GetStatusId(0) >= 7)
                        break;
                    System.Threading.Thread.Sleep(1000);
                }
                Console.WriteLine("");
                // Now we wait after pre trigger time for post trigger 
                if (manualtriggered || (DateTime.Now >= waitforpreTrig)) // activate trigger now, don´t want to wait any longer
                {
                    // Reached when a key was pressed or the 20 s passed without the status leaving
                    // the waiting range.
                    Console.WriteLine("Activating automatic trigger");
                    env.DigitalScope_Control_TriggerManually(0);
                    waitforpreTrig = DateTime.Now + new TimeSpan(0, 0, 20); // wait in seconds for trigger event
                }

                // Wait limit is the current recording time plus 5 s, rounded to a whole second by
                // Convert.ToInt32; 5 s recording gives 10 s.
                TimeSpan recordingTime = new TimeSpan(0, 0, Convert.ToInt32(5 + env.DigitalScope_Time_GetRecordingTime(0)));
                DateTime ready = DateTime.Now + recordingTime;
                while (DateTime.Now < ready)
                {
                    Console.CursorLeft = cursorpos;
                    Console.Write("Waiting, state = {0} ...", env.DigitalScope_Control_GetStatusString(0));
                    // A status id of 6 or more ends this wait before the time limit.
                    if (env.DigitalScope_Control_GetStatusId(0) >= 6)
                        break;
                    System.Threading.Thread.Sleep(500);
                }
                Console.WriteLine("");
                // One more second of delay before the record is fetched from the device.
                System.Threading.Thread.Sleep(1000);

                ///
                /// Now we can grab the record
                /// 

                Console.WriteLine("\n----------- Get scope record ---------");
                // Fetches the last record into the environment; the per-channel GetRecord calls
                // below read from it.
                env.DigitalScope_Control_GetLastRecordFromDevice(0);
                /// Show the channel values
                Console.WriteLine("\n----------- Load channel data ---------");
                // One array of samples per channel, filled in channel order.
                double[][] records = new double[env.DigitalScope_Channel_Count(0)][];
                for (int ch = 0; ch < env.DigitalScope_Channel_Count(0); ++ch)
                {
                    records[ch] = env.DigitalScope_Channel_GetRecord(0, ch);
                    Console.Write("Channel{0,-5:d} ", ch);
                }
                Console.WriteLine("");
                // Row count comes from channel 0, and every other channel is indexed with the same
                // row numbers.
                int length = records[0].Length;
                // Counts printed rows: ++allTwenty > 20 is first true on the 21st row, so the
                // prompt appears after every 21 rows once reset to 0.
                int allTwenty = 0;
                for (int rec = 0; rec < length; ++rec)
                {
                    for (int ch = 0; ch < env.DigitalScope_Channel_Count(0); ++ch)
                    {
                        // Each value is printed with up to eight significant digits in a
                        // left-aligned 12-character column.
                        Console.Write("{0, -12} ", records[ch][rec].ToString("G8"));
                    }
                    Console.WriteLine("");
                    if (++allTwenty > 20)
                    {
                        try
                        {
                            Console.WriteLine("Continue showing samples? (y/n)");
                            if (Console.ReadKey(false).Key != ConsoleKey.Y)
                                break;
                            allTwenty = 0;
                        }
                        finally
                        {
                            // Runs whether or not the user continues, stepping back over the
                            // echoed answer key.
                            Console.Write("\b");
                        }
                    }
                }


                ///
                /// We can restore old settings
                /// 
                Console.WriteLine("\n----------- Restore old settings ---------");
                // Restores channels from the snapshot taken before modification, then each saved
                // trigger and time value.
                for (int ch = 0; ch < env.DigitalScope_Channel_Count(0); ++ch)
                    env.DigitalScope_Channel_SetSignal(0, ch, ChannelSignals[ch]);
                env.DigitalScope_Trigger_SetSignal(0, signal_saved);
                env.DigitalScope_Trigger_SetMode(0, Mode_saved);
                env.DigitalScope_Trigger_SetPreTrigger(0, preTrigger_saved);
                env.DigitalScope_Time_SetRecordingTime(0, recordingtime_saved);
               
                Console.WriteLine("*** ready ***");
                // Waits for a key so the output stays visible before the project is closed.
                Console.ReadKey();
            }

            catch (Exception exc)
            {
                // Any failure after the environment exists is shown and waits for a key, then
                // finally still closes the project.
                ShowException(exc);
                Console.ReadKey();
            }
            finally
            {
                // Project_Close runs on both the normal and the exception path.
                if (env != null)
                    env.Project_Close(); // disconnect device and remove descriptor and other settings made buildproject
            }
        }

        /// <summary>
        /// val is the channel's actual value or, for the trigger, the trigger level, printed with
        /// the signal's unit.
        /// </summary>
        private static void PrintSignal(ScopeSignal sig, double val)
        {
            Console.WriteLine("ID={0}[{1}]\nPath={2}\nName={3}\nDescription={4}\nvalue={5}[{6}]",
                sig.Id, sig.SubId, sig.Path, sig.Name, sig.Description, val, sig.Unit);
        }

        /// <summary>
        /// Lists every channel's assigned signal together with its current value.
        /// </summary>
        private static void PrintChannelSettings(DriveServiceEnvironment env, UInt32 dvId)
        {
            for (UInt32 ch = 0; ch < env.DigitalScope_Channel_Count(dvId); ++ch)
            {
                Console.WriteLine("\n*** Channel{0} ***",ch);
                ScopeSignal sig = env.DigitalScope_Channel_GetSignal(dvId, ch);
                double val = env.DigitalScope_Channel_GetActualValue(dvId, ch);
                PrintSignal(sig, val);
            }
        }

        /// <summary>
        /// The trigger level is printed in the value slot of PrintSignal, followed by mode,
        /// pre-trigger and bit-trigger state.
        /// </summary>
        private static void PrintTriggerSettings(DriveServiceEnvironment env, UInt32 dvId)
        {
            Console.WriteLine("*** Trigger signal ***");
            ScopeSignal sig = env.DigitalScope_Trigger_GetSignal(dvId);
            double val = env.DigitalScope_Trigger_GetLevel(dvId);
            PrintSignal(sig, val);
            Console.WriteLine("Trigger mode={0}", env.DigitalScope_Trigger_GetMode(dvId));
            // prefered, because this shows pre trigger in percent
            Console.WriteLine("Pre trigger time={0}% ({1}s)", env.DigitalScope_Trigger_GetPreTrigger(dvId),env.DigitalScope_Trigger_GetPreTriggerTime(dvId));
            // Prints "available" or "not available" and "on" or "off" from the two boolean
            // queries.
            Console.WriteLine("Bit trigger is {0}available and switched {1}",
                env.DigitalScope_Trigger_CanBitTrigger(dvId)?"":"not ",
                env.DigitalScope_Trigger_IsBitTriggerActivated(dvId)?"on":"off");
        }

        /// <summary>
        /// Prints base sampling time, sampling time and recording time, all in seconds.
        /// </summary>
        private static void PrintTimeSettings(DriveServiceEnvironment env, UInt32 dvId)
        {
            Console.WriteLine("Base samp. time = {0}s", env.DigitalScope_Time_GetBaseSamplingTime(dvId));
            Console.WriteLine("Sampling time   = {0}s", env.DigitalScope_Time_GetSamplingTime(dvId));
            Console.WriteLine("Recordingtime   = {0}s", env.DigitalScope_Time_GetRecordingTime(dvId));
        }

        private static void PrintControlSettings(DriveServiceEnvironment env, UInt32 dvId)
        {
            // Prints whether the recording time is adjustable in percent and its current
            // percentage, then the status text.
            Console.WriteLine("Max. recording time of scope is {0}adjustable and set to {1}%",
                env.DigitalScope_HasAdjustableRecordingTimeInPercent(dvId)?"":"not ",env.DigitalScope_GetRecordingTimeInPercent(dvId));
            Console.WriteLine("Status = {0}", env.DigitalScope_Control_GetStatusString(dvId));
        }
        #endregion

        #region Exceptions / error handling
        /// <summary>
        /// Beeps and prints in red: library exceptions implementing IException show their error
        /// type, message and any additional info; other exceptions show the message, each inner
        /// message and the stack trace.
        /// </summary>
        public static void ShowException(Exception exc)
        {
            Console.Beep();
            Console.ForegroundColor = ConsoleColor.Red;
            try
            {
                if (exc is IException)
                {
                    IException dsExc = (exc as IException);
                    Console.WriteLine("Error of type '{0}' occured:", dsExc.ErrorType.ToString());
                    Console.WriteLine(dsExc.Message);
                    Console.ForegroundColor = ConsoleColor.White;
                    if (dsExc.AdditionalInfo != "")
                    {
                        Console.WriteLine("\r\nAdditional information:");
                        Console.WriteLine(dsExc.AdditionalInfo);
                    }
                }
                else
                {
                    Console.WriteLine("Error:");
                    Console.WriteLine(exc.Message);
                    // Walks the inner-exception chain, printing each message on its own line
                    // prefixed with " --> ".
                    Exception ex = exc.InnerException;
                    while (ex != null)
                    {
                        Console.WriteLine(" --> {0}", ex.Message);
                        ex = ex.InnerException;
                    }
                    Console.ForegroundColor = ConsoleColor.White;
                    Console.WriteLine("\r\nStack:");
                    Console.WriteLine(exc.StackTrace);
                }
            }
            catch (Exception exc2)
            {
                // Catches failures while printing so error output itself never throws out of the
                // handler.
                Console.WriteLine("Error while error output:");
                Console.WriteLine(exc2.Message);
            }
        }

        /// <summary>
        /// Reads the current error data of the device through out parameters and prints date and
        /// cause in red, remedy in blue and info tag in white.
        /// </summary>
        private static void ShowDeviceError(DriveServiceEnvironment env, UInt32 device)
        {
            string cause;
            string remedy;
            string tag;
            string date;
            UInt32 nr;
            env.Device_ActualErrorData(device, out nr, out cause, out remedy, out tag, out date);
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Device error occured at {0}",date);
            Console.WriteLine("Cause: {0}", cause);
            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("Remedy: {0}", remedy);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Info tag: {0}", tag);
        }
        /// <summary>
        /// Same output as ShowDeviceError for one axis, naming the axis from the device's axis
        /// description.
        /// </summary>
        private static void ShowDeviceAxisError(DriveServiceEnvironment env, UInt32 device, UInt32 ax)
        {
            string cause;
            string remedy;
            string tag;
            string date;
            UInt32 nr;
            env.Axis_ActualErrorData(device, ax, out nr, out cause, out remedy, out tag, out date);
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Device error on axis '{1}' occured at {0}", date, env.Device_GetAxisDescription(device).AxisName[ax]);
            Console.WriteLine("Cause: {0}", cause);
            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("Remedy: {0}", remedy);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Info tag: {0}", tag);
        }
        #endregion

        #region environment events
        // PlugIn provides events, add some handlers
        static string lastMessage = null; // to not show a message twice in some cases

        /// <summary>
        /// Progress text goes through ShowOnlineMessages, so a text equal to the previous one is
        /// not printed again.
        /// </summary>
        private static void env_ProgressTextChanged(string text)
        {
            ShowOnlineMessages(text);
        }
        /// <summary>
        /// Percent thresholds still to announce for the running progress sequence; each is printed
        /// once when reached and then removed.
        /// </summary>
        static List<Int32> ProgressValuesToShow = new List<int>();
        /// <summary>
        /// Threshold 0 is left out because any reported progress would already reach it.
        /// </summary>
        private static void env_ProgressStart(string text, bool isMarquee)
        {
            // do not use a 0% message - everything results in > 0%
            ProgressValuesToShow.AddRange(new Int32[] { 10, 25, 50, 75,90 }); // show this values, true also MaxInt32 or even empty
            ShowOnlineMessages(text);
        }
        private static void env_ProgressEnd()
        {
            // Clearing at the end keeps unreached thresholds from carrying over into the next
            // sequence.
            ProgressValuesToShow.Clear();
        }
        /// <summary>
        /// Thresholds 10, 25, 50, 75 and 90 with progress 30 print "10% done" and "25% done" and
        /// remove both; a later 60 prints only "50% done".
        /// </summary>
        static void env_Progress(Int32 ProgressInPercent)
        {
            // Removals are collected first because changing a List while a foreach walks it throws
            // InvalidOperationException.
            List<int> dust = new List<int>();
            foreach (int val in ProgressValuesToShow)
            {
                if (val <= ProgressInPercent)
                {
                    dust.Add(val);
                    ShowOnlineMessages(String.Format("{0}% done ...", val));
                }
            }
            foreach (int val in dust)
                ProgressValuesToShow.Remove(val);
        }
        private static void env_WaitMessageOpened(String text)
        {
            ShowOnlineMessages(text);
        }

        private static void env_BatchComLoader_Journal(String Message)
        {
            ShowOnlineMessages(Message);
        }
        /// <summary>
        /// Only a text equal to the one printed directly before is skipped; the same text after a
        /// different one is printed again.
        /// </summary>
        private static void ShowOnlineMessages(string text)
        {
            if (text == lastMessage)
                return;
            lastMessage = text;
            Console.ForegroundColor = ConsoleColor.Green;
            try
            {
                Console.WriteLine("{0} {1}", DateTime.Now.ToShortTimeString(), text);
            }
            finally
            {
                // Restoring white in finally keeps later output from staying green even if the
                // write throws.
                Console.ForegroundColor = ConsoleColor.White;
            }
        }

        /// <summary>
        /// Tracked apart from lastMessage, so debug and progress texts do not suppress each other.
        /// </summary>
        static string lastDebugMessage = null;
        /// <summary>
        /// Filters by message type against MessageFilter, drops a description equal to the last
        /// shown one, then prints in a color per type.
        /// </summary>
        private static void ShowOnlineDebugMessages(IMessage message)
        {
            // check for MessageFilter    
            if ((message.Type == MessageSewerage.Status_Fatal) || (message.Type == MessageSewerage.SystemError))
            {
                if ((MessageFilter & (UInt32)DebugMesssageFilter.Error) == 0)
                    return;
            }
            else if (message.Type == MessageSewerage.DeviceAlarm)
            {
                if ((MessageFilter & (UInt32)DebugMesssageFilter.Warning) == 0)
                    return;
            }
            else if (message.Type == MessageSewerage.DeviceMessage)
            {
                if ((MessageFilter & (UInt32)DebugMesssageFilter.Info) == 0)
                    return;
            }
            else if (message.Type == MessageSewerage.ComLoggerWrite)
            {
                if ((MessageFilter & (UInt32)DebugMesssageFilter.Log) == 0)
                    return;
            }
            // Checked after the filter, so a filtered-out message never replaces the last shown
            // description.
            if (message.Description == lastDebugMessage) // was already shown
                return;
            lastDebugMessage = message.Description;
            // Red for fatal and system errors, yellow for alarms, gray for device messages, dark
            // gray for logger output; other types keep the current color.
            if ((message.Type == MessageSewerage.Status_Fatal) || (message.Type == MessageSewerage.SystemError))
            {
                Console.ForegroundColor = ConsoleColor.Red;
            }
            else if (message.Type == MessageSewerage.DeviceAlarm)
            {
                Console.ForegroundColor = ConsoleColor.Yellow;
            }
            else if (message.Type == MessageSewerage.DeviceMessage)
            {
                Console.ForegroundColor = ConsoleColor.Gray;
            }
            else if (message.Type == MessageSewerage.ComLoggerWrite)
            {
                Console.ForegroundColor = ConsoleColor.DarkGray;
            }
            try
            {
                Console.WriteLine("{0} message at {1}\n [TXT] = {2}\n [OBJ] = {3}\n [POS] = {4}",
                    message.Type, message.Time.ToShortTimeString(), message.Description, message.Object, message.Position);
            }
            finally
            {
                Console.ForegroundColor = ConsoleColor.White;
            }
        }
        // Handler of the debug message event
        private static void env_DebugMessageAdded(String sew, IMessage msg)
        {
            // Only the message object is used; the first string argument is ignored.
            ShowOnlineDebugMessages(msg);
        }
        #endregion
    }
}
