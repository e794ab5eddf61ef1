/*
 * Program.Main creates a separate application domain through DriveServiceEnvironment, creates
 * OtherProgram inside it and runs its interactive console walk-through there, printing the message
 * chain and stack of any exception that escapes. OtherProgram shows an intro, builds a project for
 * one device over the configured connection, and reports device or per-axis status with an
 * optional error reset and restart. For one device type it then loads a commissioning archive and
 * offers a restart. Environment events for progress, wait texts, journal entries and debug
 * messages are routed to console printers that remember the last printed text to drop repeats, and
 * debug messages pass a bit-mask filter first. Static fields choose the connection, address and
 * device type, and once the environment exists its project is closed in a finally block on every
 * exit path.
 */
using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Apps.ComLib;
using System.Threading;

namespace ConsoleSample4
{
    static class Program
    {
        [STAThread]
        static void Main(string[] Arguments)
        {
            try
            {
                AppDomain dm = DriveServiceEnvironment.CreateDomain("ConsoleTest");      // erzeugt Domäne
                Type t = typeof(OtherProgram);
                // Because OtherProgram derives from MarshalByRefObject, the unwrapped object is a
                // proxy, and every call on it executes inside the new domain rather than this one.
                Object o = dm.CreateInstanceAndUnwrap(t.Assembly.FullName, t.FullName);
                OtherProgram op = o as OtherProgram;    // o ist inside other AppDomain so we can use it as OtherProgram here also
                // Everything OtherProgram does, including reading and writing its static fields,
                // happens in the new domain. Exceptions that escape it come back across the
                // boundary to the catch below.
                op.Main(Arguments);
            }
            catch (Exception e)
            {
                // output error
                string err = "";
                // Walks the inner-exception chain outermost first, joining messages with an arrow.
                // For example, outer "A" wrapping "B" gives "A\n---> B\nStack:\n" followed by the
                // outer exception's stack only.
                for (Exception exc = e; exc != null; exc = exc.InnerException)
                {
                    err += exc.Message;
                    if (exc.InnerException != null) err += "\n---> ";
                }
                err += "\nStack:\n";
                err += e.StackTrace;
                Console.WriteLine(err);
            }
        }
    }

    /// <summary>
    /// Runs the whole interactive sequence. It is created in another domain and called through a
    /// proxy from Program.Main.
    /// </summary>
    class OtherProgram : MarshalByRefObject
    {
        /// <summary>
        /// Selects which BuildProject variant Main calls and which target line ShowTitle prints.
        /// PlugIn defers the choice to PlugInterface and PlugDeviceID.
        /// </summary>
        private enum Connection
        {
            TCPIP,      // special IP connection
            RS232,      // special rs232 connection
            USB,        // ServoOne CM USB connection
            UDP,        // some devices support UDP
            PlugIn,     // manual interface selection
            RS232_STREAM        // package stream without header
        }

        /// <summary>
        /// Bit flags, so several categories can be ORed into MessageFilter. ShowOnlineDebugMessages
        /// tests each message type against its own bit.
        /// </summary>
        private enum DebugMesssageFilter
        { 
            Log = 0x00000001,
            Info = 0x00000002,
            Warning = 0x00000004,
            Error = 0x00000008
        }


        /// <summary>
        /// Defaults to PlugIn, so Main uses the generic BuildProject with PlugInterface, the
        /// address and PlugDeviceID unless this is changed.
        /// </summary>
        private static Connection connect = Connection.PlugIn;
        /// <summary>
        /// Default address, replaced by the first command-line argument when Main receives one.
        /// </summary>
        private static string IP = "192.168.39.5";
        /// <summary>
        /// Serial port number. It is used as a number by the RS232 builders and turned into a port
        /// name such as "COM4" for the plug-in RS232 path.
        /// </summary>
        private static int COM = 4;
        /// <summary>
        /// Passed to BuildProject on the PlugIn path and shown in the title as a DeviceTypeID name.
        /// Main later compares the connected device's type with the same literal.
        /// </summary>
        private static uint PlugDeviceID = 20100;
        private static InterfaceType PlugInterface = InterfaceType.TCP_IP;
        private static string[] Intro = new string[] {
            "This sample shows how to", 
           "- Build a project",
           "- Get device status and error message",
           "- Quit axis error",
           "- Load device commissioning file" 
        };
        /// <summary>
        /// Only the Error bit is set, so by default only Exception and Error debug messages are
        /// printed. OR in Warning, Info or Log to widen the output.
        /// </summary>
        private static uint MessageFilter = (uint)DebugMesssageFilter.Error;

        private static void ShowTitle()
        { 
            Console.WriteLine("-------------------------------------------------------------------");
            // Placeholder {1} is the assembly name and {0} is the library description text, so the
            // arguments appear in the reverse of their format order.
            Console.WriteLine("Simple test program ({1}) for:\n{0}\nfunctionality", 
                DriveServiceEnvironment.AboutComLib(), typeof(Program).Assembly.GetName().Name);
            Console.WriteLine("");
            // The connection-specific branch prints only the fixed target for each mode. The
            // PlugIn branch below also names the device type.
            if (connect != Connection.PlugIn)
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
                    default:
                        break;
                }
            }
            else
            {
                switch (PlugInterface)
                {
                    case InterfaceType.TCP_IP:
                        Console.WriteLine("    Useable for devices of type {0} supporting TCP/IP on IP {1}",
                            Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID), IP);
                        break;
                    case InterfaceType.RS232:
                        Console.WriteLine("    Useable for devices of type {0} on COM {1}", 
                            Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID), COM);
                        break;
                    case InterfaceType.USB:
                        Console.WriteLine("    Useable for devices of type {0} on USB port", Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID));
                        break;
                    case InterfaceType.UDP:
                        Console.WriteLine("    Useable for devices of type {0} supporting UDP on IP {1}",
                            Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID), IP);
                        break;
                    default:
                        break;
                }
            }
            Console.WriteLine("-------------------------------------------------------------------");
            Console.WriteLine("");
        }

        private static bool ShowIntro()
        { 
            try{
                // Sets the window title before the banner so that the assembly name shows even if
                // the user declines.
                Console.Title = string.Format("ComLib console sample ({0})", typeof(Program).Assembly.GetName().Name);
                ShowTitle();
                foreach (string text in Intro)
                    Console.WriteLine(text);
                Console.Write("\nDo you want to continue (y/n)?");
                // ConsoleKey.Y matches both y and Y, and any other key declines. The finally block
                // still writes the blank lines after the key press, or after an exception.
                return (Console.ReadKey().Key == ConsoleKey.Y);
            }finally{
                Console.WriteLine("\n");
            }
        }


        public void Main(string[] args)
        {
            if (args.Length > 0) IP = args[0]; // the device address, when given as first argument
            // The address override above runs first so that the title shown by ShowIntro already
            // prints the address actually used. Declining returns before any environment is
            // created.
            if (!ShowIntro()) return;
            Console.Write("Loading plug-in, ");
            // Constructed before the try, so a failure here skips this method's handler and its
            // Project_Close, and reaches the catch in Program.Main instead.
            DriveServiceEnvironment env = new DriveServiceEnvironment();
            Console.WriteLine(" done.");
            // Archive that the upload step loads for device 0. It is also named in the message
            // shown when the connected device type does not match.
            string fileName = @"S:\Vendor\Firmware\ServoOneCM\Test_SW\V000\V001_40_04\V001_40_04.comdvarc";

            try
            {
                // All handlers are attached before the project is built, so progress, wait and
                // debug output produced during the build already reach the console.
                env.WaitMessageOpened += new WaitTextMessageHandler(env_WaitMessageOpened);
                env.ProgressStart += new Vendor.DriveServiceTool.Interfaces.StartSequence(env_ProgressStart);
                env.ProgressTextChanged += new TextSequence(env_ProgressTextChanged);
                env.BatchComLoader_Journal += new journalDelegate(env_BatchComLoader_Journal);
                env.ProgressEnd += new EndSequence(env_ProgressEnd);
                env.Progress += new ProgressSequence(env_Progress);
                env.DebugMessageAdded += new DebugMessageHandler(env_DebugMessageAdded);

                Console.WriteLine("\n--------------- Build project -----------------");
                // Used only by the PlugIn branch, which needs the target as a string.
                string dev = null;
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
                    case Connection.PlugIn:
                        // The generic builder expects a port name for serial links, for example
                        // COM = 4 gives "COM4". Every other interface gets the IP string.
                        if (PlugInterface == InterfaceType.RS232)
                            dev = "COM" + COM.ToString();
                        else
                            dev = IP;
                        env.BuildProject(PlugInterface, dev, PlugDeviceID);
                        break;
                    case Connection.RS232_STREAM:
                        env.BuildProject_ServoOne_RS485(COM, 115200);
                        break;
                }

                Console.WriteLine("\n--------------- Get general device description -----------------");
                // Every device call in this method passes device index 0.
                Descriptor_Device devDesc = env.Device_GetDescription(0);
                // An empty alias prints nothing after the product name. An alias such as "X1"
                // prints as "Name(X1)".
                Console.WriteLine("Device = {0}{1}\r\nSW: {2}\r\nSN: {3}", 
                    devDesc.ProductName,
                    devDesc.AliasName.Equals("") ? "" : "(" + devDesc.AliasName + ")", 
                    devDesc.Version, 
                    devDesc.SerialNumber);

                Descriptor_Axis AxisDesc = env.Device_GetAxisDescription(0);
                Console.WriteLine("\n--------------- Check device status -----------------");
                // Multi-axis devices are checked axis by axis through the Axis_* calls.
                // Single-axis devices fall through to the device-level checks below.
                if (AxisDesc.IsMultiAxisDevice)
                {
                    // we use all axis including master axis breake axis and measurement axis

                    for (uint ax = 0; ax < AxisDesc.AxisCount; ax++)
                    {
                        // The axis index runs from 0 to AxisCount - 1 and is also used to index
                        // AxisName in ShowDeviceAxisError and in the status lines.
                        if (env.Axis_IsError(0, ax))    // tests if some error is pending
                        {
                            ShowDeviceAxisError(env, 0, ax);
                            Console.WriteLine("Reset axis error now (y/n)?");
                            // Turning KeyChar into a one-character lower-case string accepts both
                            // y and Y. Any other key leaves the error untouched.
                            if (new string(Console.ReadKey().KeyChar, 1).ToLower() == "y")
                            {
                                // try to reset error
                                env.Axis_ResetError(0, ax);
                                Thread.Sleep(10);   // little wait long the firmware set the error state in response
                                // A reset the firmware cannot clear leaves the error set, and only
                                // then is a restart offered as the remaining option.
                                if (env.Axis_IsError(0, ax))    // if axis error is still pending
                                {
                                    Console.WriteLine("May be that actual axis error can´t be resetted!\r\nDo you want to restart device now (y/n)?");
                                    if (new string(Console.ReadKey().KeyChar, 1).ToLower() == "y")
                                        env.Device_Restart(0);
                                }
                            }
                            // The axis state is printed whether or not the reset was attempted or
                            // succeeded, so the user sees the final state.
                            Console.WriteLine("{0} status: {1}", AxisDesc.AxisName[(int)ax], env.Axis_GetState(0, ax));
                        }
                        else
                        {
                            Console.WriteLine("{0} status: {1}", AxisDesc.AxisName[(int)ax], env.Axis_GetState(0, ax));
                        }
                    }
                }
                else if (env.Device_IsError(0))     // Some devices, as e.g. ServoOne CM are only single axis devices without axis setting see: env.Axis_IsReady(uint,int);
                {
                    ShowDeviceError(env, 0);
                    Console.WriteLine("Reset device error now (y/n)?");
                    if (new string(Console.ReadKey().KeyChar, 1).ToLower() == "y")
                    {
                        // try to reset error
                        env.Device_ResetError(0);
                        Thread.Sleep(10);   // little wait until the firmware set the error state in response
                        if (env.Device_IsError(0))  // if device error is still pending
                        {
                            Console.WriteLine("May be that current device error can´t be resetted!\r\nDo you want to restart device now (y/n)?");
                            if (new string(Console.ReadKey().KeyChar, 1).ToLower() == "y")
                                env.Device_Restart(0);
                        }
                    }
                    Console.WriteLine("Device status: {0}", env.Device_GetState(0));
                }
                else      // simple check the device status
                {
                    Console.WriteLine("Device status: {0}", env.Device_GetState(0));
                }

                // Any device type other than this literal, which equals PlugDeviceID's initial
                // value, ends the run here after a key press. The finally block still closes the
                // project.
                if (devDesc.DeviceType != 20100u)
                {
                    Console.WriteLine("\nRest of this sample fits ServoOne CM only");
                    Console.WriteLine("If you change the used device commissioning file '{0}'\r\nto one matching your device you can go one with this sample", fileName);
                    Console.WriteLine("*** ready ***");
                    Console.ReadKey();
                    return;
                }
                else
                {
                    Console.WriteLine("\nNow we perform a device commissioning file");
                    Console.WriteLine("Note: The firmware, setting and configuration of your device will be changed!");
                    Console.Write("Do you want to continue (y/n)?");
                    // Anything other than Y aborts before the archive is touched. This path
                    // returns without waiting for a key.
                    if (Console.ReadKey().Key != ConsoleKey.Y)
                    {
                        Console.WriteLine("*** user break ***");
                        Console.WriteLine("*** ready ***");
                        return;
                    }
                    else
                        Console.WriteLine("");
                }

                Console.WriteLine("\n--------------- Upload of commissioning file -----------------");
                // While the archive loads, the environment's progress and journal events print
                // through env_Progress and env_BatchComLoader_Journal.
                env.BatchCom_LoadDeviceArchive(0, fileName);

                Console.WriteLine("\nNote: The new device settings are active after next device restart");
                Console.WriteLine("Do you want to restart device now (y/n)?");
                // Restarting is optional. Without it the uploaded settings stay inactive, as the
                // message above says.
                if (new string(Console.ReadKey().KeyChar, 1).ToLower() == "y")
                {
                    env.Device_Restart(0);      // devices restarts immediately
                    // The device is checked again right after the restart, and any pending error
                    // goes through the same reset-then-restart prompts used earlier.
                    if (env.Device_IsError(0))  // if device error is still pending
                    {
                        ShowDeviceError(env, 0);
                        Console.WriteLine("Reset device error now (y/n)?");
                        if (new string(Console.ReadKey().KeyChar, 1).ToLower() == "y")
                        {
                            // try to reset error
                            env.Device_ResetError(0);
                            Thread.Sleep(10);   // little wait until the firmware set the error state in response
                            if (env.Device_IsError(0))  // if device error is still pending
                            {
                                Console.WriteLine("May be that current device error can´t be resetted!\r\nDo you want to restart device now (y/n)?");
                                if (new string(Console.ReadKey().KeyChar, 1).ToLower() == "y")
                                    env.Device_Restart(0);
                            }
                        }
                        Console.WriteLine("Device status: {0}", env.Device_GetState(0));
                    }
                    else
                    {
                        Console.WriteLine("Device status: {0}", env.Device_GetState(0));
                    }
                }

                Console.WriteLine("*** ready ***");
                Console.ReadKey();
            }
            catch (Exception exc)
            {
                // The key wait keeps the error text visible before the finally block closes the
                // project.
                ShowException(exc);
                Console.ReadKey();
            }
            finally
            {
                // Runs on every exit after the environment exists, including the early returns for
                // an unmatched device type or a user abort.
                env?.Project_Close();
            }
        }

        static private string lastMessage = null;
        static private string lastDebugMessage = null;

        /// <summary>
        /// Library exceptions implementing IException are shown with their error type and optional
        /// additional info but without a stack. Other exceptions print their inner-message chain
        /// and stack trace.
        /// </summary>
        static public void ShowException(Exception exc)
        {
            Console.Beep();
            Console.ForegroundColor = ConsoleColor.Red;
            try
            {
                if (exc is Vendor.DriveServiceTool.Interfaces.IException)
                {
                    IException myExc = exc as IException;
                    Console.WriteLine("Error of type '{0}' occured:", myExc.ErrorType.ToString());
                    Console.WriteLine(myExc.Message);
                    Console.ForegroundColor = ConsoleColor.White;
                    // An empty AdditionalInfo suppresses the extra section, so only library errors
                    // that carry details print it.
                    if (myExc.AdditionalInfo != "")
                    {
                        Console.WriteLine("\r\nAdditional information:");
                        Console.WriteLine(myExc.AdditionalInfo);
                    }
                }
                else
                {
                    Console.WriteLine("Error:");
                    Console.WriteLine(exc.Message);
                    // Starts at the first inner exception because the outer message was already
                    // printed above, prefixing each further message with an arrow.
                    for (Exception ex = exc.InnerException; ex != null; ex = ex.InnerException)
                        Console.WriteLine(" --> {0}", ex.Message);
                    Console.ForegroundColor = ConsoleColor.White;
                    Console.WriteLine("\r\nStack:");
                    Console.WriteLine(exc.StackTrace);
                }
            }
            catch (Exception exc2)
            {
                Console.WriteLine("Error while error output:");
                Console.WriteLine(exc2.Message);
            }
        }

        /// <summary>
        /// Fetches the current error data of the given device in one call and prints location and
        /// cause in red, then remedy and info tag in gray, and resets the colour to white.
        /// </summary>
        static private void ShowDeviceError(DriveServiceEnvironment env, uint device)
        {
            string cause, remedy, tag, location;
            uint errNum;
            env.Device_ActualErrorData(device,  out errNum, out cause, out remedy, out tag, out location);
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Device error occured at {0}", location);
            Console.WriteLine("Cause: {0}", cause);
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.WriteLine("Remedy: {0}", remedy);
            Console.WriteLine("Info tag: {0}", tag);
            Console.ForegroundColor = ConsoleColor.White;
        }

        /// <summary>
        /// Like ShowDeviceError but for one axis. It queries the axis description again to print
        /// the axis name taken from AxisName at the axis index.
        /// </summary>
        static private void ShowDeviceAxisError(DriveServiceEnvironment env, uint device, uint ax)
        {
            string cause, remedy, tag, location;
            uint errNum;
            env.Axis_ActualErrorData(device, ax, out errNum, out cause, out remedy, out tag, out location);
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Device error on axis '{0}' occured at {1}", env.Device_GetAxisDescription(device).AxisName[(int)ax], location);
            Console.WriteLine("Cause: {0}", cause);
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.WriteLine("Remedy: {0}", remedy);
            Console.WriteLine("Info tag: {0}", tag);
            Console.ForegroundColor = ConsoleColor.White;
        }

        /// <summary>
        /// This handler and the wait, start and journal handlers all feed ShowOnlineMessages, so
        /// they share its last-message check, and identical consecutive text from different events
        /// prints once.
        /// </summary>
        static private void env_ProgressTextChanged(string text)
        {
            ShowOnlineMessages(text);
        }

        /// <summary>
        /// Percent milestones still waiting to be announced for the running progress sequence. Each
        /// one is removed once reached.
        /// </summary>
        static List<int> ProgressValuesToShow = new List<int>();

        static private void env_ProgressStart(string text, bool isMarquee)
        {
            // Arms the milestones 10, 25, 50, 75 and 90 for the new sequence before printing its
            // start text.
            ProgressValuesToShow.AddRange(new int[] { 10, 25, 50, 75, 90 });
            ShowOnlineMessages(text);
        }

        static private void env_ProgressEnd()
        {
            // Drops milestones that were never reached, so the next sequence starts from its own
            // fresh set.
            ProgressValuesToShow.Clear();
        }

        static private void env_Progress(int ProgressInPercent)
        {
            // Reached values are collected first and removed afterwards, because removing from
            // ProgressValuesToShow inside its own foreach would throw InvalidOperationException.
            List<int> remove = new List<int>();
            foreach (int i in ProgressValuesToShow)
            {
                // A jump past several milestones announces each one. For example, 30 prints 10%
                // and 25%, and a later 80 prints 50% and 75%, leaving only 90.
                if (i <= ProgressInPercent)
                {
                    remove.Add(i);
                    ShowOnlineMessages(string.Format("{0}% done ...", i));
                }
            }
            foreach (int i in remove)
                ProgressValuesToShow.Remove(i);
        }

        static private void env_WaitMessageOpened(string text)
        {
            ShowOnlineMessages(text);
        }

        static private void env_BatchComLoader_Journal(string Message)
        {
            ShowOnlineMessages(Message);
        }

        /// <summary>
        /// Ausgabe von Ereignissen, Meldungen, Fortschritt...
        /// </summary>
        /// <param name="text">auszugebende Meldung</param>
        static private void ShowOnlineMessages(string text)
        {
            // Compares string contents, so only an exact repeat of the immediately preceding text
            // is skipped. Different text in between lets it print again.
            if (text == lastMessage) return;     // meldung unverändert -> ausgabe nicht nötig
            lastMessage = text;
            Console.ForegroundColor = ConsoleColor.Green;
            // The finally block restores white even when writing fails, so later output is not
            // left green.
            try{
                Console.WriteLine("{0} {1}", DateTime.Now.ToShortTimeString(), text);
            }finally{
                Console.ForegroundColor = ConsoleColor.White;
            }
        }

        /// <summary>
        /// Each of the four known message types returns early unless its bit is set in
        /// MessageFilter. With the default mask 0x8, a warning gives 0x8 &amp; 0x4 = 0 and is
        /// dropped. A type outside these four skips the filter and keeps the current colour.
        /// </summary>
        static private void ShowOnlineDebugMessages(IMessage message)
        {
            if (message.Type == MessageSewerage.Exception ||
                message.Type == MessageSewerage.Error)
            {   // new exception print it...
                if ((MessageFilter & (uint)DebugMesssageFilter.Error) == 0) return;
            }
            else if (message.Type == MessageSewerage.Warning)
            {   // new warning print it...
                if ((MessageFilter & (uint)DebugMesssageFilter.Warning) == 0) return;
            }
            else if (message.Type == MessageSewerage.Note)
            {   // new information print it...
                if ((MessageFilter & (uint)DebugMesssageFilter.Info) == 0) return;
            }
            else if (message.Type == MessageSewerage.Log)
            {   // new information print it...
                if ((MessageFilter & (uint)DebugMesssageFilter.Log) == 0) return;
            }

            // Repeat detection uses its own field, so online messages and debug messages do not
            // suppress each other. It compares Description only, so the same text arriving with a
            // different type is also skipped.
            if (message.Description == lastDebugMessage) return;     // meldung unverändert -> ausgabe nicht nötig
            lastDebugMessage = message.Description;
            if (message.Type == MessageSewerage.Exception ||
                 message.Type == MessageSewerage.Error)
            {   // error message
                Console.ForegroundColor = ConsoleColor.Red;
            }
            else if (message.Type == MessageSewerage.Warning)
            {   // warning
                Console.ForegroundColor = ConsoleColor.Yellow;
            }
            else if (message.Type == MessageSewerage.Note)
            {   // information
                Console.ForegroundColor = ConsoleColor.Gray;
            }
            else if (message.Type == MessageSewerage.Log)
            {   // log
                Console.ForegroundColor = ConsoleColor.DarkGray;
            }
            try
            {
                // Prints type, time, description, object and position on separate labelled lines,
                // then the finally block below restores white.
                Console.WriteLine("{0} message at {1}\n [TXT] = {2}\n [OBJ] = {3}\n [POS] = {4}",
                    message.Type, message.Time.ToShortTimeString(), message.Description,
                    message.Object, message.Position);
            }
            finally
            {
                Console.ForegroundColor = ConsoleColor.White;
            }
        }

        /// <summary>
        /// Treatment of debug messages
        /// </summary>
        static private void env_DebugMessageAdded(string sew, IMessage msg)
        {
            // Only the message object is passed on. Filtering, repeat suppression and colouring
            // all happen in ShowOnlineDebugMessages.
            ShowOnlineDebugMessages(msg);
        }

    }
}
