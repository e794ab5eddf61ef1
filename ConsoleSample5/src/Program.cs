using System;
using Vendor.DriveServiceTool.Apps.ComLib;
using Vendor.DriveServiceTool.Interfaces;
namespace ConsoleSample5
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        private static void Main(string[] Arguments)
        {
            // start in seperated AppDomain
            try
            {
                // Runs the real program in a separate AppDomain; OtherProgram derives from
                // MarshalByRefObject, so op is a proxy and Main executes in that domain.
                AppDomain dom = DriveServiceEnvironment.CreateDomain("ConsoleTest");
                Type t = typeof(OtherProgram);
                // If the created object is not an OtherProgram, the as-cast gives null and the
                // next call throws, which the catch below then handles.
                OtherProgram op = dom.CreateInstanceAndUnwrap(t.Assembly.FullName, t.FullName) as OtherProgram;
                op.Main(Arguments);
            }
            catch (Exception exc)
            {
                string all = "";
                // Walks the inner-exception chain so every message is collected, joined by arrows.
                for (Exception ex = exc; ex != null; ex = ex.InnerException)
                {
                    all += ex.Message;
                    if (ex.InnerException != null)
                        all += "\n---> ";
                }
                all += "\nStack:\n";
                // The collected text is written to the error stream and a failure exit code is set.
                all += exc.StackTrace;
                Console.Error.WriteLine(all);
                Environment.ExitCode = 1;
            }
        }
    }
}
