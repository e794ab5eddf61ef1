// Written for a gap of this part: the program object that Program.Main creates in the application
// domain "DM5_Domain" (no file declared it). As the samples' and loaders' OtherPrograms do, it is a
// MarshalByRefObject, so Main runs inside the new domain: it creates the main form with the command
// line, lets Form1.Init create the service environment (ServiceEnv) and the splash, and runs the form.
using System;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Version5
{
    public class OtherProgram : MarshalByRefObject
    {
        [STAThread]
        public void Main(string[] Arguments)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form = new Form1(Arguments);
            form.Init();
            Application.Run(form);
        }
    }
}
