/*
 * Starts a drive service environment in its own application domain and, from there, reads and
 * prints the identification of one connected drive. Program.Main creates the domain, builds an
 * OtherProgram inside it and calls that instance's Main. OtherProgram.Main prints a title and
 * intro, asks whether to continue, loads the environment and builds an empty project. It then asks
 * for the device description by the route chosen in the static connection settings, prints it and
 * closes the project. Errors inside that run are printed by ShowException; errors while setting up
 * the domain reach the catch in Program.Main.
 */
using System;
using Vendor.DriveServiceTool.Apps.ComLib;
using Vendor.DriveServiceTool.Interfaces;

namespace ConsoleSample
{
  static class Program
    {
        [STAThread]
        static void Main(string[] Arguments)
        {
            try
            {
                AppDomain AppEnv = DriveServiceEnvironment.CreateDomain("ConsoleTest");
                Type Type = typeof(OtherProgram);
                // OtherProgram derives from MarshalByRefObject, so this returns a proxy and the
                // call to rpm.Main runs inside the new domain, including its reads and writes of
                // OtherProgram's static fields.
                OtherProgram rpm = AppEnv.CreateInstanceAndUnwrap(Type.Assembly.FullName, Type.FullName) as OtherProgram;
                rpm.Main(Arguments);
          }
            catch (Exception exc)
            {
                // Joins the messages of the whole exception chain with arrows, for example an
                // outer "A" wrapping "B" gives "A\n---> B", then appends only the outermost stack
                // trace.
                string msg = "";
                Exception e = exc;
                while (e != null)
                {
                    msg += e.Message;
                    if (e.InnerException != null)
                        msg += "\n---> ";
                    e = e.InnerException;
                }
                msg += "\nStack:\n";
                msg += exc.StackTrace;
                System.Console.WriteLine(msg);
            }

        }
    }

  class OtherProgram : MarshalByRefObject
    {
        /// <summary>
        /// Selects which description call Main uses: PlugIn goes through the generic call with
        /// PlugInterface and PlugDeviceID, and every other value uses its own fixed call.
        /// </summary>
        enum Connection { PlugIn, TCPIP, RS232, USB, UDP,RS232_STREAM } // TCPIP: ServoOne only!

        // connect paramateres:
        static Connection connect = Connection.PlugIn;
        /// <summary>
        /// IP is replaced by the first command line argument when one is given, while COM,
        /// PlugDeviceID and PlugInterface are fixed here.
        /// </summary>
        static string IP = "192.168.39.5";
        static int COM = 4;
        static uint PlugDeviceID = 20100;
        static InterfaceType PlugInterface = InterfaceType.TCP_IP;

        // some instructions bevore system startup
        static string[] Intro = new string[]{
            "This sample shows how to",
            "- Create an empty project",
            "- Get device identification information outside project",
            "- Test your exception handling"
        };

        private static void ShowTitle()
        {
            System.Console.WriteLine("-------------------------------------------------------------------");

            System.Console.WriteLine("Simple test program ({1}) for:\n{0}\nfunctionality", Vendor.DriveServiceTool.Apps.ComLib.DriveServiceEnvironment.AboutComLib(), typeof(Program).Assembly.GetName().Name);
            System.Console.WriteLine("");

            // In PlugIn mode the text depends on PlugInterface and on PlugDeviceID cast to
            // DeviceTypeID. An interface type without a case here prints no connection line at
            // all.
            if (connect == Connection.PlugIn)
            {
                switch (PlugInterface)
                {
                    case InterfaceType.TCP_IP: System.Console.WriteLine("    Useable for devices of type {0} supporting TCP/IP on IP {1}", (DriveServiceEnvironment.DeviceTypeID)PlugDeviceID, IP); break;
                    case InterfaceType.RS232: System.Console.WriteLine("    Useable for devices of type {0} on COM {1}", (DriveServiceEnvironment.DeviceTypeID)PlugDeviceID, COM); break;
                    case InterfaceType.USB: System.Console.WriteLine("    Useable for devices of type {0} on USB port", (DriveServiceEnvironment.DeviceTypeID)PlugDeviceID); break;
                    case InterfaceType.UDP: System.Console.WriteLine("    Useable for devices of type {0} supporting UDP on IP {1}", (DriveServiceEnvironment.DeviceTypeID)PlugDeviceID, IP); break;
                }
            }
            else
            {
                switch (connect)
                {
                    case Connection.TCPIP: System.Console.WriteLine("    Useable for any device on IP {0}", IP); break;
                    case Connection.RS232: System.Console.WriteLine("    Useable for any device on COM {0}", COM); break;
                    case Connection.USB: System.Console.WriteLine("    Useable for any device on USB port"); break;
                    case Connection.UDP: System.Console.WriteLine("    Useable for any device supporting UDP on IP {0}", IP); break;
                    case Connection.RS232_STREAM: System.Console.WriteLine("    Useable for any device on COM {0}", COM); break;
                }
            }
            System.Console.WriteLine("-------------------------------------------------------------------");
            System.Console.WriteLine("");
        }

        /// <summary>
        /// Returns true only for the Y key. ConsoleKey does not tell upper case from lower case, so
        /// both "y" and "Y" continue, and any other key ends the program.
        /// </summary>
        private static bool ShowIntro()
        {
            try
            {
                System.Console.Title = string.Format("ComLib console sample ({0})", typeof(Program).Assembly.GetName().Name);
                ShowTitle();
                foreach (string text in Intro) System.Console.WriteLine(text);

                System.Console.Write("\nDo you want to continue (y/n)?");
                ConsoleKeyInfo key = System.Console.ReadKey();
                return ((key.Key == ConsoleKey.Y));;
            }
            finally
            {
                // Runs whether the key was read or an exception was thrown, so the next output
                // starts below the prompt.
                System.Console.WriteLine("\n");
            }
        }

        public void Main(string[] args)
        {
            // Set before ShowIntro so the title already shows the address that will be used.
            if (args.Length > 0) IP = args[0]; // the device address, when given as first argument
            if (!ShowIntro()) return;

            System.Console.Write("Loading plug-in, ");
            DriveServiceEnvironment env = new DriveServiceEnvironment(false, "", "?????");
            System.Console.WriteLine(" done.");
            try
            {
                // The project is built inside the try, so the finally closes it even when a later
                // step throws.
                env.BuildProject_Empty();
                System.Console.WriteLine("\n--------------- Get general device description -----------------");


                Descriptor_Device desc = new Descriptor_Device(); // initialize empty

                string DeviceID = null;
                switch (connect)
                {
                    case Connection.PlugIn:
                        // In PlugIn mode the device ID depends on the interface: RS232 gets a port
                        // name built from COM, for example 4 gives "COM4", and every other
                        // interface gets the IP string.
                        if (PlugInterface == InterfaceType.RS232)
                        {
                            DeviceID = "COM" + COM.ToString();
                        }
                        else
                        {
                            DeviceID = IP;
                        }
                        desc = env.Device_GetDescription(PlugInterface, DeviceID, PlugDeviceID);
                        break;
                    case Connection.TCPIP: desc = env.Device_GetDescription_ServoOne_TCP_IP(IP); break;
                    case Connection.RS232: desc = env.Device_GetDescription_cline_RS232(COM); break;
                    case Connection.USB: desc = env.Device_GetDescription_ServoOne_USB(); break;
                    case Connection.UDP: desc = env.Device_GetDescription_ServoOne_UDP(IP); break;
                    case Connection.RS232_STREAM: desc = env.Device_GetDescription_ServoOne_RS485(COM, 115200); break;
                }

                // A null ProductName means no device answered. The alias is added in parentheses
                // only when it is not an empty string.
                if (desc.ProductName != null)
                    System.Console.WriteLine("Device = {0}{1}\r\nSW: {2}\r\nSN: {3}", desc.ProductName, (desc.AliasName.Equals("")) ? ("") : ("(" + desc.AliasName + ")"), desc.Version, desc.SerialNumber);
                else
                    System.Console.WriteLine("No device found");


                System.Console.WriteLine("*** ready ***");
                System.Console.ReadKey(); // wait for key press

            }
            catch (Exception exc)
            {
                // The key wait after the error message keeps the output on screen before the
                // finally closes the project.
                ShowException(exc);
                System.Console.ReadKey(); // wait for key press
            }
            finally
            {
                // Runs after both the success path and the error path, so the project is closed
                // however the description step ended.
                if (env != null)
                {
                    env.Project_Close();
                }
            }
 }

        /// <summary>
        /// Beeps and prints the error headline in red, then switches to white for the details. For
        /// an IException it prints the error type, the message and any non-empty additional
        /// information. For other exceptions it prints the message, each inner message prefixed
        /// with " --&gt;", and the outermost stack trace.
        /// </summary>
        public static void ShowException(Exception exc)
        {
            System.Console.Beep();
            System.Console.ForegroundColor = ConsoleColor.Red;

           try
            {
                if (exc is IException)
                {
                    IException sce = exc as IException;
                    System.Console.WriteLine("Error of type '{0}' occured:", sce.ErrorType.ToString());
                    System.Console.WriteLine("{0}", sce.Message);
                    System.Console.ForegroundColor = ConsoleColor.White;

                    if (sce.AdditionalInfo != "")
                    {
                        System.Console.WriteLine("\r\nAdditional information:");
                        System.Console.WriteLine(sce.AdditionalInfo);
                    }

               }
                else
                {
                    System.Console.WriteLine("Error:");
                    System.Console.WriteLine(exc.Message);
                    Exception Inner = exc.InnerException;
                    while (Inner != null)
                    {
                        System.Console.WriteLine(" --> {0}", Inner.Message);
                        Inner = Inner.InnerException;
                    }

                    System.Console.ForegroundColor = ConsoleColor.White;
                    System.Console.WriteLine("\r\nStack:");
                    System.Console.WriteLine(exc.StackTrace);
                }
            }
            catch (Exception showExc)
            {
                System.Console.WriteLine("Error while error output:");
                System.Console.WriteLine(showExc.Message);
            }

        }
    }
}
