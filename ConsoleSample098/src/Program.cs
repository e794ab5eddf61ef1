using System;


using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Hardware;
using Vendor.DriveServiceTool.Modules;
using Vendor.DriveServiceTool.Modules.ParameterAccess;
using Vendor.DriveServiceTool.Apps.ComLib;

namespace ConsoleSample
    {
    /// <summary>
    /// Entry point that only hosts the sample: all device work runs in OtherProgram inside a
    /// separate application domain created by the environment.
    /// </summary>
    static class Program
        {

        [STAThread]            // some hardware devices must be used in single thread environment only
        static void Main(string[] Arguments)
            {
            try
                {

                // make a new application domain
                AppDomain Subdomain = Vendor.DriveServiceTool.Apps.ComLib.DriveServiceEnvironment.CreateDomain("ConsoleTest");

                // connect to other program 
                Type Obj = typeof(OtherProgram);
                // OtherProgram derives from MarshalByRefObject, so the unwrapped object is a proxy
                // and Main below executes in the subdomain, not here.
                OtherProgram Other =
                    (OtherProgram)Subdomain.CreateInstanceAndUnwrap(Obj.Assembly.FullName, Obj.FullName);
                // execute running method in new domain  
                Other.Main(Arguments);
                }
            catch (Exception Exc)
                {
                string ErrorString = "";

                // get all messages
                Exception Running = Exc;
                // Walks the inner exception chain from the outermost message inward; for a chain
                // of three this gives "A\n---> B\n---> C".
                while (Running != null)
                    {
                    ErrorString += Running.Message;

                    if(Running.InnerException != null)
                        ErrorString += "\n---> ";

                    Running = Running.InnerException;
                    }

                // get staktrace of base exception
                ErrorString += "\nStack:\n";
                // The stack trace is taken from the outermost exception only.
                ErrorString += Exc.StackTrace;
                Console.WriteLine(ErrorString);
                }
            }
        }
    }
