// Written for a gap of this part: the program object that Program.Main creates in the application
// domain "DM5_Domain" (no file declared it). As the samples' and loaders' OtherPrograms do, it is a
// MarshalByRefObject, so Main runs inside the new domain: it creates the main form with the command
// line, lets Form1.Init create the service environment (ServiceEnv) and the splash, and runs the form.
// Before that it finds the plug-in folder that the build ships beside the program (BasicWorkingPath\1Kernel\
// 3PlugInManager\install\plug-in, the program folder when no BasicWorkingPath is set) and, when the plug-in
// manager has no repository yet, registers the plug-ins found there in it, as installing them would.
using System;
using System.IO;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Version5
{
    public class OtherProgram : MarshalByRefObject
    {
        [STAThread]
        public void Main(string[] Arguments)
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("BasicWorkingPath")))
                Environment.SetEnvironmentVariable("BasicWorkingPath", AppDomain.CurrentDomain.BaseDirectory);
            DirectoryInfo plugIns = new DirectoryInfo(Path.Combine(Environment.GetEnvironmentVariable("BasicWorkingPath"), "1Kernel", "3PlugInManager", "install", "plug-in"));
            FileInfo repository = new FileInfo(Path.Combine(Abstracts.APlugInManager.StaticDefaultRepositoryDirectory.FullName, "PackageRepository.xml"));
            if (plugIns.Exists && !repository.Exists)
            {
                PlugInManager.PlugInManager manager = new PlugInManager.PlugInManager();
                foreach (FileInfo package in plugIns.GetFiles("*.package.xml", SearchOption.AllDirectories))
                    manager.RegisterPackage(package.FullName, false);
                manager.SaveRepository(repository);
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form = new Form1(Arguments);
            form.Init();
            Application.Run(form);
        }
    }
}
