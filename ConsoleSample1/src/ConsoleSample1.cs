using System;
using System.Collections.Generic;
using System.Linq;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Apps.ComLib;

namespace ConsoleSample1
{
    /// <summary>
    /// Program only hosts the entry point: it creates a second AppDomain through
    /// DriveServiceEnvironment.CreateDomain, runs OtherProgram inside it, and prints the exception
    /// chain and stack if starting or running it fails.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] Arguments)
        {
            try
            {
                // Everything will come off on the proxy object of the remote domain
                // as an Com library is included explicitly to avoid lock issues just
                // unpack the Main function to a derived class
                // Nevertheless, the Com Lib is neccessary on the remote domain so we
                // query the DEV assembly path for it to get it loaded
                AppDomain otherDomain = DriveServiceEnvironment.CreateDomain("ConsoleDeviceSearcher");
                Type type = typeof(OtherProgram);
                // CreateInstanceAndUnwrap needs the assembly's full name and the type's full name.
                // Because OtherProgram derives from MarshalByRefObject, the call returns a
                // transparent proxy, so the Main call below executes inside otherDomain rather
                // than in the default domain.
                OtherProgram otherProgram = (OtherProgram)otherDomain.CreateInstanceAndUnwrap(type.Assembly.FullName, type.FullName);
                // Exceptions that OtherProgram.Main lets escape, for example from ShowIntro or
                // from the DriveServiceEnvironment constructor, cross back to this domain and land
                // in the catch below.
                otherProgram.Main(Arguments);
                return;
            }
            catch (System.Exception ex)
            {
                // Fehlerbehandlung beim ABFANGEN (... Falls OtherProgram nichzt audgeführt werden kann, weil z.B. kein VendorComLib3 aindet werden kann)

                string errortext = "";
                // Walks the InnerException chain so the root cause is kept, joining each level
                // with an arrow; the text is built here and written out below.
                for (System.Exception err = ex; err != null; err = err.InnerException)
                {
                    errortext += err.Message;
                    // The separator is added only when another level follows, so a chain A caused
                    // by B yields "A\n---> B" with no trailing arrow.
                    if (err.InnerException != null)
                        errortext += "\n---> ";
                }
                errortext += "\nStack:\n";
                // Only the outermost exception's stack trace is appended; inner exceptions
                // contribute their messages alone.
                errortext += ex.StackTrace;
                System.Console.WriteLine(errortext);
            }
        }

    }



    /// <summary>
    /// Embedded program to be able to unload all libraries from memory when program  as an Com library is included explicitly
    /// </summary>
    class OtherProgram : MarshalByRefObject     // Liefert Transparent Proxy. Sehr wichtig 
    {
        /// <summary>
        /// Flag values are distinct bits so they can be OR-ed into MessageFilter and tested with a
        /// bitwise AND in ShowOnlineDebugMessages.
        /// </summary>
        [Flags]
        enum DebugMesssageFilter
        {
            Log = 1,
            Info = 2,
            Warning = 4,
            Error = 8
        }
        /// <summary>
        /// With only Error (8) set, ShowOnlineDebugMessages lets FsmState and Workflow messages
        /// through and drops Collector, Projector and Infrastructure ones. Types not tested there
        /// pass unfiltered.
        /// </summary>
        static uint MessageFilter  = (uint)(DebugMesssageFilter.Error);

        /// <summary>
        /// Lines printed by ShowIntro between the title banner and the continue prompt.
        /// </summary>
        static string[] Intro = new string[] {
            "This sample shows how to",
            "- Create an empty project",
            "- Get device identification information outside project",
            "- Test your exception handling"
        };

        private static void ShowTitle()
        {
            System.Console.WriteLine("-------------------------------------------------------------------");
            // The placeholders are swapped against argument order: {1} receives the assembly name
            // and {0} the AboutComLib text.
            System.Console.WriteLine("Simple test program ({1}) for:\n{0}\nfunctionality",
                DriveServiceEnvironment.AboutComLib(), typeof(Program).Assembly.GetName().Name);
            System.Console.WriteLine("Try to detect any connected device");
            System.Console.WriteLine("-------------------------------------------------------------------");
            System.Console.WriteLine("");
        }

        /// <summary>
        /// Returns true only when the Y key is pressed. ConsoleKey compares physical keys, so both
        /// y and Y count. Any other key makes Main return before the plug-in is loaded.
        /// </summary>
        private static bool ShowIntro()
        {
            try
            {
                System.Console.Title = string.Format("ComLib console sample ({0})", typeof(Program).Assembly.GetName().Name);
                ShowTitle();
                foreach (string line in Intro)
                {
                    System.Console.WriteLine(line);
                }
                System.Console.Write("\nDo you want to continue (y/n)?");
                ConsoleKeyInfo cki = System.Console.ReadKey();
                return (cki.Key == ConsoleKey.Y);
            }
            finally
            {
                // Runs even if ReadKey throws, so later output starts on a fresh line after the
                // echoed key.
                System.Console.WriteLine("\n");
            }
        }

        #region ab hier etwas messy ...
        public OtherProgram()
        {
        }

        /// <summary>
        /// Percentage thresholds still waiting to be reported. env_ProgressStart fills it,
        /// env_Progress consumes entries as they are reached, and env_ProgressEnd empties it.
        /// </summary>
        static List<int> ProgressValuesToShow = new List<int>();
        // the scanned address range, else the two first arguments
        static string LowestIp = "192.168.39.1", HighestIp = "192.168.39.50";
        public void Main(string[] args)
        {
            // Both bounds are replaced only when at least two arguments are given. A single
            // argument is ignored and the default range stays.
            if (args.Length > 1) { LowestIp = args[0]; HighestIp = args[1]; }
            if (!ShowIntro())
                return;

            Console.Write("Loading plug-in, ");
            // The environment is created before the try block, so a failure here skips
            // Project_Close and goes straight to Program.Main's catch.
            DriveServiceEnvironment env = new DriveServiceEnvironment();
            System.Console.WriteLine(" done.");

            // Handlers are attached before BuildProject_Empty so that wait and progress events
            // raised while building or scanning are already shown.
            env.WaitMessageOpened += new WaitTextMessageHandler(env_WaitMessageOpened);

            env.ProgressStart += new StartSequence(env_ProgressStart);
            env.ProgressTextChanged += new TextSequence(env_ProgressTextChanged);
            env.ProgressEnd += new EndSequence(env_ProgressEnd);
            env.Progress += new ProgressSequence(env_Progress);

            try
            {
                env.BuildProject_Empty();
                // Enum names are parsed back into values so each interface type is visited once.
                // None is skipped. A type without a matching branch below only prints its header
                // line.
                foreach (string itf in Enum.GetNames(typeof(InterfaceType)))
                {
                    InterfaceType interfaceType = (InterfaceType)Enum.Parse(typeof(InterfaceType), itf);
                    if (interfaceType == InterfaceType.None)
                        continue;
                    Console.WriteLine("\n--------------- Lookup interface {0} -----------------", itf);
                    if (interfaceType==InterfaceType.TCP_NetworkConnection)
                    {
                        // The scan covers LowestIp to HighestIp. Each result key is printed with
                        // the device's product name, and with the alias in parentheses when it is
                        // non-empty. Alias "X" appends "(X)" directly after the product name, with
                        // no space.
                        IDictionary<string, Descriptor_Device> found = env.Connection_TCP_IP_ScanIP(LowestIp, HighestIp);
                        foreach (string key in found.Keys)
                            Console.WriteLine("{0}    {1}{2}", key, 
                                found[key].ProductName, 
                                (found[key].AliasName.Equals("")?"":( "("+found[key].AliasName+")")));
                    }
                    else if (interfaceType == InterfaceType.UDP_NetworkConnection)
                    {
                        IDictionary<string, Descriptor_Device> found = env.Connection_UDP_ScanIP(LowestIp, HighestIp);
                        foreach (string key in found.Keys)
                            Console.WriteLine("{0}    {1}{2}", key,
                                found[key].ProductName,
                                (found[key].AliasName.Equals("") ? "" : ("(" + found[key].AliasName + ")")));

                    }
                    else if (interfaceType == InterfaceType.VirtualCOMPortConnection)
                    {
                        IDictionary<string, Descriptor_Device> found = env.Connection_USB_COM_Scan();
                        foreach (string key in found.Keys)
                            Console.WriteLine("{0}    {1}{2}", key, 
                                found[key].ProductName, 
                                (found[key].AliasName.Equals("") ? "" : ("(" + found[key].AliasName + ")")));
                    }
                    else if (interfaceType == InterfaceType.UsbConnection)
                    {
                        // The USB scan returns a plain list rather than a keyed dictionary, so
                        // only the product name and alias are printed.
                        IList<Descriptor_Device> found = env.Connection_USB_Scan();
                        foreach (Descriptor_Device key in found)
                            Console.WriteLine("{0}{1}", key.ProductName,
                                (key.AliasName.Equals("") ? "" : ("(" + key.AliasName + ")")));
                    }

                }
                Console.WriteLine("*** ready ***");
                // Waits for a key so the results stay visible before the project is closed.
                Console.ReadKey();
            }
            catch (Exception ex)
            {
                ShowException(ex);
                System.Console.ReadKey();
            }
            finally
            {
                // Project_Close runs after both a successful scan and a reported exception.
                if (env != null)
                    env.Project_Close();
            }
        }


        /// <summary>
        /// Beeps and prints the headline in red, then switches to white for the details. Exceptions
        /// implementing IException show their ErrorType, message and optional AdditionalInfo. Any
        /// other exception shows its message, every inner message and its stack trace. The console
        /// colour is left white afterwards.
        /// </summary>
        public static void ShowException(System.Exception exc)
        {
            System.Console.Beep();
            System.Console.ForegroundColor = System.ConsoleColor.Red;
            try
            {
                if (exc is IException)
                {
                    IException cryptoException = exc as IException;
                    System.Console.WriteLine("Error of type '{0}' occured:", cryptoException.ErrorType.ToString());
                    System.Console.WriteLine(cryptoException.Message);
                    System.Console.ForegroundColor = System.ConsoleColor.White;
                    if (cryptoException.AdditionalInfo != "")
                    {
                        System.Console.WriteLine("\r\nAdditional information:");
                        System.Console.WriteLine(cryptoException.AdditionalInfo);
                    }
                }
                else
                {
                    System.Console.WriteLine("Error:");
                    System.Console.WriteLine(exc.Message);
                    for (System.Exception ex = exc.InnerException; ex != null; ex = ex.InnerException)
                        System.Console.WriteLine(" --> {0}", ex.Message);

                    System.Console.ForegroundColor = System.ConsoleColor.White;

                    System.Console.WriteLine("\r\nStack:");
                    System.Console.WriteLine(exc.StackTrace);
                }
            }
            catch (Exception ex2)
            {
                System.Console.WriteLine("Error while error output:");
                System.Console.WriteLine(ex2.Message);
            }
        }

        /// <summary>
        /// Last text written by ShowOnlineMessages, shared by every progress and wait handler to
        /// suppress immediate repeats.
        /// </summary>
        static string lastMessage = null;

        static void env_ProgressTextChanged(string text)
        {
            ShowOnlineMessages(text);
        }

        static void env_ProgressStart(string text, bool isMarquee)
        {
            // Uses AddRange, so the thresholds are appended to whatever the list still holds.
            ProgressValuesToShow.AddRange(new int[] { 10, 25, 50, 75, 90 });
            ShowOnlineMessages(text);
        }

        static void env_ProgressEnd()
        {
            ProgressValuesToShow.Clear();
        }

        /// <summary>
        /// Reports every pending threshold at or below the current percentage, then removes it so
        /// it is reported once. With {10,25,50,75,90} and 30%, it prints "10% done" and "25% done"
        /// and leaves {50,75,90}; a second 30% prints nothing.
        /// </summary>
        static void env_Progress(int ProgressInPercent)
        {
            List<int> found = new List<int>();
            foreach (int v in ProgressValuesToShow)
            {
                if (v <= ProgressInPercent)
                {
                    found.Add(v);
                    ShowOnlineMessages(string.Format("{0}% done ...", v));
                }
            }
            // Removal happens after the loop because changing a List<T> during foreach throws
            // InvalidOperationException.
            foreach (int f in found)
                ProgressValuesToShow.Remove(f);
        }

        static void env_WaitMessageOpened(string text)
        {
            ShowOnlineMessages(text);
        }

        static void env_BatchComLoader_Journal(string Message)
        {
            ShowOnlineMessages(Message);
        }
        private static void ShowOnlineMessages(string text)
        {
            // Only the immediately preceding text is compared, so A, B, A prints all three while
            // A, A prints once.
            if (text==lastMessage)
                return;
            lastMessage = text;

            System.Console.ForegroundColor = System.ConsoleColor.Green;
            try
            {
                System.Console.WriteLine("{0} {1}", System.DateTime.Now.ToShortTimeString(), text);
            }
            finally
            {
                // Restores white even if the write throws, so later output does not stay green.
                System.Console.ForegroundColor = System.ConsoleColor.White;
            }
        }

        static string lastDebugMessage = null;

        /// <summary>
        /// First applies MessageFilter by message type, then drops a repeat of the previous
        /// description, then picks a colour per type and prints. With MessageFilter = 8, a
        /// Collector message gives 8 &amp; 4 = 0 and returns early.
        /// </summary>
        static void ShowOnlineDebugMessages(IMessage message)
        {
            if (message.Type == MessageSewerage.FsmState || message.Type == MessageSewerage.Workflow)
            {
                if ((MessageFilter & (uint)DebugMesssageFilter.Error) == 0)
                    return;
            }
            else if (message.Type == MessageSewerage.Collector)
            {
                if ((MessageFilter & (uint)DebugMesssageFilter.Warning) == 0)
                    return;
            }
            else if (message.Type == MessageSewerage.Projector)
            {
                if ((MessageFilter & (uint)DebugMesssageFilter.Info) == 0)
                    return;
            }
            else if (message.Type == MessageSewerage.Infrastructure)
            {
                if ((MessageFilter & (uint)DebugMesssageFilter.Log) == 0)
                    return;
            }

            // Checked after filtering, so a filtered-out message never updates lastDebugMessage
            // and cannot suppress the next shown one.
            if (message.Description == lastDebugMessage)
                return;
            lastDebugMessage = message.Description;
            // Colours follow the filter mapping: red for Error-class types, yellow for Collector,
            // gray for Projector, dark gray for Infrastructure. Other types keep the current
            // colour.
            if (message.Type == MessageSewerage.Workflow || message.Type == MessageSewerage.FsmState)
            {
                System.Console.ForegroundColor = System.ConsoleColor.Red;
            }
            else if (message.Type == MessageSewerage.Collector)
            {
                System.Console.ForegroundColor = System.ConsoleColor.Yellow;
            }
            else if (message.Type == MessageSewerage.Projector)
            {
                System.Console.ForegroundColor = System.ConsoleColor.Gray;
            }
            else if (message.Type == MessageSewerage.Infrastructure)
            {
                System.Console.ForegroundColor = System.ConsoleColor.DarkGray;
            }
            try
            {
                // Prints the type and short time on one line, followed by indented description,
                // object and position lines.
                System.Console.WriteLine("{0} message at {1}\n [TXT] = {2}\n [OBJ] = {3}\n [POS] = {4}",
                    message.Type, message.Time.ToShortTimeString(),
                    message.Description, message.Object, message.Position);
            }
            finally
            {
                System.Console.ForegroundColor = System.ConsoleColor.White;
            }
        }

        /// <summary>
        /// Ignores the string argument and forwards only the message object.
        /// </summary>
        static void env_DebugMessageAdded(string sew, IMessage msg)
        {
            ShowOnlineDebugMessages(msg);
        }
        #endregion ab hier etwas messy ...

    }
}
