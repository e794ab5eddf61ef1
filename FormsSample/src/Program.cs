/*
 * Creates a separate application domain through DriveServiceEnvironment.CreateDomain and starts
 * the form inside it through a cross-domain proxy. Any failure on that path is reported in a
 * single message box.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Apps.ComLib;


namespace FormsSample
{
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
                AppDomain domain = DriveServiceEnvironment.CreateDomain("ConsoleTest");
                Type program = typeof(OtherProgram);
                // OtherProgram derives from MarshalByRefObject, so inst is a proxy and the call
                // below runs inside the new domain.
                OtherProgram inst = (domain.CreateInstanceAndUnwrap(program.Assembly.FullName, program.FullName)) as OtherProgram;
                inst.Main(Arguments);
            }
            catch (Exception ex)
            {
                string message = "";
                // Joins the whole inner-exception chain. For an outer error A wrapping B, the
                // message is A, then a line starting with "---> " followed by B, then the outer
                // stack only.
                for (Exception exp = ex; exp != null; exp = exp.InnerException)
                {
                    message += exp.Message;
                    if (exp.InnerException != null)
                        message += "\n---> ";
                }
                message += "\nStack:\n";
                message += ex.StackTrace;
                MessageBox.Show(message);
            }
        }
    }

    class OtherProgram : MarshalByRefObject
    {
        [STAThread]
        public void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form = new Form1();
            if (args.Length > 0) form.IP = args[0]; // the device address, when given as first argument
            // Blocks until the form closes.
            Application.Run(form);
        }
    }
}
