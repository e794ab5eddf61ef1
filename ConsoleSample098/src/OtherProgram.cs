/*
 * Runs a console sample that asks the user to confirm, builds an empty project, reads a device
 * description over the connection chosen by the static settings, and then reads and temporarily
 * changes parameters directly on the device. The class derives from MarshalByRefObject so that
 * Program.Main can create it in a separate application domain and call Main through a proxy.
 * ShowTitle and Main both read the shared static settings, and Main overwrites IP from the command
 * line before anything is printed. Any exception from the project or device calls is printed by
 * ShowException, and the project is closed in Main's outer finally.
 */
using System;
using System.Diagnostics;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Hardware;
using Vendor.DriveServiceTool.Modules;
using Vendor.DriveServiceTool.Modules.ParameterAccess;
using Vendor.DriveServiceTool.Apps.ComLib;

// user title and intro text
namespace ConsoleSample
    {
    class OtherProgram : MarshalByRefObject
        {
        // connections
        enum Connection
            {
            /// <summary>
            /// This is the only value that uses PlugDeviceID and PlugInterface, and the only one
            /// with which Main goes on past the device description to native parameter access.
            /// </summary>
            PlugIn,
            TCPIP,
            RS232,
            USB,
            UDP,
            RS232_STREAM,
            }


        // user values
        static Connection connect = Connection.PlugIn;
        /// <summary>
        /// Used by the TCPIP and UDP connections and, with PlugIn, as the address for every
        /// interface except RS232; Main replaces it with the first command line argument.
        /// </summary>
        static string IP = "192.168.39.5";

        /// <summary>
        /// With PlugIn over RS232, Main turns this into a port name, so 4 becomes "COM4"; the RS232
        /// and RS232_STREAM connections pass the number itself.
        /// </summary>
        static int COM = 4;

        /// <summary>
        /// Kept as uint because the library calls take the id that way; every check converts it
        /// back with Enum.ToObject, and its value picks the branch of native parameter access,
        /// where CDA3000 only reads parameters 1 and 2.
        /// </summary>
        static uint PlugDeviceID = (uint)DriveServiceEnvironment.DeviceTypeID.CDA3000;


        /// <summary>
        /// Only consulted when connect is PlugIn; ShowTitle has no case for other interface types
        /// and then prints no usage line.
        /// </summary>
        static InterfaceType PlugInterface = InterfaceType.TCP_IP;
        /// <summary>
        /// ShowIntro prints these lines one by one after the title block.
        /// </summary>
        static string[] Intro = new string[] {  "This sample shows how to",
                                                "- Create an empty project",
                                                "- Get device identification information outside project",
                                                "- Test your exception handling"
                                             };



        // title window
        private static void ShowTitle()
            {
            Console.WriteLine("-------------------------------------------------------------------");
            Console.WriteLine("Simple test program ({1}) for:\n{0}\nfunctionality",
                DriveServiceEnvironment.AboutComLib(), System.Reflection.Assembly.GetExecutingAssembly().GetName().Name);

            Console.WriteLine("");

            // With PlugIn the usage line names the device type and depends on PlugInterface; every
            // other connection is described by connect alone, for any device.
            if (connect == Connection.PlugIn)
                {
                switch (PlugInterface)
                    {
                    case InterfaceType.TCP_IP:
                        // Enum.ToObject turns the stored uint back into DeviceTypeID so the member
                        // name is printed instead of the raw number.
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


        // welcome screen
        private static bool ShowIntro()
            {
            // The finally writes the closing blank lines after the answer, also when reading the
            // key throws, for example when console input is redirected.
            try
                {
                Console.Title = String.Format("ComLib console sample ({0})", System.Reflection.Assembly.GetExecutingAssembly().GetName().Name);

                ShowTitle();

                foreach (string Line in Intro)
                    Console.WriteLine(Line);

                Console.Write("\nDo you want to continue (y/n)?");
                ConsoleKeyInfo Choice = Console.ReadKey();

                // ConsoleKey.Y matches the key regardless of Shift, so y and Y both continue; any
                // other key makes Main return without doing anything.
                return Choice.Key == ConsoleKey.Y;
                }
            finally
                {
                Console.WriteLine("\n");
                }
            }



       /// <summary>
       /// An instance method so that Program.Main can call it on the proxy from
       /// CreateInstanceAndUnwrap; it then runs in the new domain, where these static fields have
       /// their own copies, and IP is replaced before ShowIntro so the title shows the given
       /// address.
       /// </summary>
       public void Main(string[] args)
            {
            if (args.Length > 0) IP = args[0]; // the device address, when given as first argument
            if (!ShowIntro())
                return;

            Console.Write("Loading plug-in, ");

            // this is our servo one environment
            Vendor.DriveServiceTool.Apps.ComLib.DriveServiceEnvironment dsEnv = new Vendor.DriveServiceTool.Apps.ComLib.DriveServiceEnvironment();

            Console.WriteLine(" done.");

            try
                {
                // The project is built first; the outer finally closes it on every path that
                // returns from this method.
                dsEnv.BuildProject_Empty();                   // build empty project

                // for device identification you must not start any bus interface
                // or use projects (o ~ o)

                Console.WriteLine("\n--------------- Get general device description -----------------");


                // The switch replaces this object, and its ProductName decides below between
                // printing the description and printing "No device found".
                Descriptor_Device DeviceDesc = new Descriptor_Device();
                // Stays null for every connection but PlugIn; it is only passed to the native
                // parameter calls, which are reached only with PlugIn.
                String Plug = null;

                switch (connect)
                    {
                    case Connection.PlugIn:
                        {
                        // The address string is "COM" plus the number for RS232, e.g. "COM4", and
                        // IP for every other interface, USB included.
                        if (PlugInterface == InterfaceType.RS232)
                            Plug = "COM" + COM.ToString();
                        else
                            Plug = IP;

                        DeviceDesc = dsEnv.Device_GetDescription( PlugInterface, Plug, PlugDeviceID);
                        }
                        break;
                    case Connection.TCPIP:
                        DeviceDesc = dsEnv.Device_GetDescription_ServoOne_TCP_IP(IP);
                        break;
                    case Connection.RS232:
                        DeviceDesc = dsEnv.Device_GetDescription_cline_RS232(COM);
                        break;
                    case Connection.USB:
                        DeviceDesc = dsEnv.Device_GetDescription_ServoOne_USB();
                        break;
                    case Connection.UDP:
                        DeviceDesc = dsEnv.Device_GetDescription_ServoOne_UDP(IP);
                        break;
                    case Connection.RS232_STREAM:
                        DeviceDesc = dsEnv.Device_GetDescription_ServoOne_RS485(COM, 115200);
                        break;
                    }

                // A null ProductName is treated as no device answering; the alias is added in
                // brackets only when it is not the empty string.
                if (DeviceDesc.ProductName != null)
                    Console.WriteLine("Device = {0}{1}\r\nSW: {2}\r\nSN: {3}",
                        DeviceDesc.ProductName,
                        DeviceDesc.AliasName.Equals("") ? "" : "(" + DeviceDesc.AliasName + ")",
                        DeviceDesc.Version,
                        DeviceDesc.SerialNumber);
                else
                    Console.WriteLine("No device found");


                // Parameter access below needs Plug, PlugInterface and PlugDeviceID, which only
                // the PlugIn branch sets, so every other connection ends the process here with
                // exit code 1.
                if (connect != Connection.PlugIn)
                    {
                    Console.WriteLine("The following test sequence only works with connection type \"PlugIn\"!");
                    Console.WriteLine("Change connection and try again.");
                    Console.WriteLine("*** ready ***");
                    Environment.Exit(1);
                    }






                Console.WriteLine("\n--------------- Native parameter access outside project -----------------");

                #region NativeParameterAccess


                try
                    {
                    // Compares the converted id with the enum's zero value; each later branch
                    // repeats the same Enum.ToObject conversion for its own device types.
                    if ((DriveServiceEnvironment.DeviceTypeID)
                        Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID) == default(DriveServiceEnvironment.DeviceTypeID)) // Global_SimuDevice: no simulated device in the contracts
                        {
                        // Global_SimuDevice
                        Console.WriteLine("Parameter 1[0] = {0}",
                            dsEnv.SubPara_NativeReadNumeric(PlugInterface, Plug, PlugDeviceID, 1, 0,
                                        DriveServiceEnvironment.SubPara_ValueTypes.uint32, true));

                        // Read as a string, with the same interface, address and device id as the
                        // numeric read above.
                        Console.WriteLine("Parameter 3[0] = {0}",
                            dsEnv.SubPara_NativeReadString(PlugInterface, Plug, PlugDeviceID, 3, 0, 31, true));
                        }
                    else if ((DriveServiceEnvironment.DeviceTypeID)
                        Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID) == DriveServiceEnvironment.DeviceTypeID.ServoOne_AC ||
                        (DriveServiceEnvironment.DeviceTypeID)
                        Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID) == DriveServiceEnvironment.DeviceTypeID.ServoOne_DC ||
                        (DriveServiceEnvironment.DeviceTypeID)
                        Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID) == DriveServiceEnvironment.DeviceTypeID.ServoOne_Safety_AC ||
                        (DriveServiceEnvironment.DeviceTypeID)
                        Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID) == DriveServiceEnvironment.DeviceTypeID.ServoOne_Safety_DC ||
                        (DriveServiceEnvironment.DeviceTypeID)
                        Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID) == DriveServiceEnvironment.DeviceTypeID.ServoOneCM)
                        {
                        // Servo One
                        Console.WriteLine("Parameter 1[0] = {0}",
                            dsEnv.SubPara_NativeReadNumeric(PlugInterface, Plug, PlugDeviceID, 1, 0,
                                        DriveServiceEnvironment.SubPara_ValueTypes.int32, true));
                        // The string read for parameter 2 uses the same call shape as the
                        // simulated device's parameter 3 read.
                        Console.WriteLine("Parameter 2[0] = {0}",
                            dsEnv.SubPara_NativeReadString(PlugInterface, Plug, PlugDeviceID, 2, 0, 32, true));

                        // The current value is saved first so it can be written back after the
                        // test; the returned numeric is narrowed to ushort to match the uint16
                        // value type used for the writes.
                        ushort TMP_OLD = ((ushort)dsEnv.SubPara_NativeReadNumeric(PlugInterface, Plug, PlugDeviceID, 450, 0,
                                        DriveServiceEnvironment.SubPara_ValueTypes.uint16, true));
                        Console.WriteLine("Parameter 450[0] = {0}", TMP_OLD);

                        ushort TMP_NEW = 3;
                        // The fixed test value is written, then read back to show that the device
                        // took it.
                        Console.WriteLine("Set to new value 450[0] = {0}", TMP_NEW);
                        dsEnv.SubPara_NativeWrite(PlugInterface, Plug, PlugDeviceID, 450, 0, DriveServiceEnvironment.SubPara_ValueTypes.uint16, TMP_NEW, true);
                        Console.WriteLine("Parameter 450[0] = {0}",
                            (dsEnv.SubPara_NativeReadNumeric(PlugInterface, Plug, PlugDeviceID, 450, 0,
                                        DriveServiceEnvironment.SubPara_ValueTypes.uint16, true)));

                        // Writes the saved value back and reads it again, so a normal run leaves
                        // parameter 450 as it was found.
                        Console.WriteLine("Reset to old value 450[0] = {0}", TMP_OLD);
                        dsEnv.SubPara_NativeWrite(PlugInterface, Plug, PlugDeviceID, 450, 0, DriveServiceEnvironment.SubPara_ValueTypes.uint16, TMP_OLD, true);
                        Console.WriteLine("Parameter 450[0] = {0}",
                            dsEnv.SubPara_NativeReadNumeric(PlugInterface, Plug, PlugDeviceID, 450, 0,
                                        DriveServiceEnvironment.SubPara_ValueTypes.uint16, true));
                        }
                    else if ((DriveServiceEnvironment.DeviceTypeID)System.Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID) == DriveServiceEnvironment.DeviceTypeID.CDA3000)
                        {
                        // cline
                        Console.WriteLine("Parameter 1[0] = {0}",
                            dsEnv.SubPara_NativeReadNumeric(PlugInterface, Plug, PlugDeviceID, 1, 0,
                                        DriveServiceEnvironment.SubPara_ValueTypes.int32, true));
                        Console.WriteLine("Parameter 2[0] = {0}",
                            dsEnv.SubPara_NativeReadString(PlugInterface, Plug, PlugDeviceID, 2, 0, 32, true));
                        }
                    else
                        Console.WriteLine("Here we have no parameter examples for device {0}.\nPlease define it on your own.",
                            (DriveServiceEnvironment.DeviceTypeID)Enum.ToObject(typeof(DriveServiceEnvironment.DeviceTypeID), PlugDeviceID));
                    }
                finally
                    {
                    // Runs after every branch, also when a read or write throws, so the native
                    // channel used by these calls is closed before the outer catch prints the
                    // error.
                    dsEnv.SubPara_NativeComClose(PlugInterface, Plug, PlugDeviceID);
                    }

                #endregion

                Console.WriteLine("*** ready ***");
                // Waits for a key so the output stays visible before the project is closed and
                // Main returns.
                Console.ReadKey();
                return;
                }
            catch (Exception Exc)
                {
                // ShowException prints the details in colour; the key wait then keeps them on
                // screen.
                OtherProgram.ShowException(Exc);
                Console.ReadKey();
                return;
                }
            finally
                {
                // Runs after both the normal return and the caught exception and closes the
                // project built at the start.
                if (dsEnv != null)
                    dsEnv.Project_Close();
                }
            }






        // error output
        public static void ShowException(Exception exc)
            {
            // A beep and red text mark the error; the colour is switched to white after the main
            // message, so the details print in white, and it is not reset afterwards.
            Console.Beep();
            Console.ForegroundColor = ConsoleColor.Red;

            try
                {
                // Library exceptions implementing IException are printed with their error type and
                // additional info but no stack trace; all other exceptions get their inner chain
                // and stack.
                if (exc is IException)
                    {
                    IException Error = exc as IException;
                    Console.WriteLine("Error of type '{0}' occured:", Error.ErrorType.ToString());
                    Console.WriteLine("{0}", Error.Message);

                    Console.ForegroundColor = ConsoleColor.White;

                    // The header and the extra text are printed only when AdditionalInfo differs
                    // from the empty string.
                    if (Error.AdditionalInfo != "")
                        {
                        Console.WriteLine("\r\nAdditional information:");
                        Console.WriteLine("{0}", Error.AdditionalInfo);
                        }
                    }
                else
                    {
                    Console.WriteLine("Error:");
                    Console.WriteLine(exc.Message);


                    // Walks the inner chain from the outermost exception down, so A wrapping B
                    // wrapping C prints A's message and then "--> B" and "--> C"; only the outer
                    // exception's stack is printed.
                    Exception ex = exc.InnerException;
                    while (ex != null)
                        {
                        Console.WriteLine(" --> {0}", ex.Message);			// get all exception messages

                        ex = ex.InnerException;
                        }

                    Console.ForegroundColor = ConsoleColor.White;
                    Console.WriteLine("\r\nStack:");
                    Console.WriteLine("{0}", exc.StackTrace);
                    }


                }
            catch (Exception exc2)
                {
                // An exception thrown while printing, for example by a property of the error
                // object, is reported here instead of leaving ShowException and hiding the
                // original error.
                Console.WriteLine("Error while error output:");
                Console.WriteLine(exc2.Message);
                }
            }



        }
    }
