using System;
using System.IO;
using Vendor.DriveServiceTool.PlugInManager;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    // Written for the programs on this library that run where no plug-in repository is installed: the
    // constructor then loads the plug-ins of the plug-in folder that the build ships beside the program,
    // where the main program finds its own (BasicWorkingPath\1Kernel\3PlugInManager\install\plug-in, the
    // program folder when BasicWorkingPath is unset). They are loaded as the repository would list them,
    // and nothing is written: an installed repository stays the one source.
    public partial class DriveServiceEnvironment
    {
        private void AddPlugInFolder()
        {
            PlugInManager.PlugInManager manager = service.PlugInManager as PlugInManager.PlugInManager;
            if (manager == null || manager.DefaultRepository.Exists)
                return;
            string workingPath = Environment.GetEnvironmentVariable("BasicWorkingPath");
            if (string.IsNullOrEmpty(workingPath))
                workingPath = AppDomain.CurrentDomain.BaseDirectory;
            DirectoryInfo plugIns = new DirectoryInfo(Path.Combine(workingPath, "1Kernel", "3PlugInManager", "install", "plug-in"));
            if (!plugIns.Exists)
                return;
            PlugInRepository repository = new PlugInRepository();
            foreach (FileInfo package in plugIns.GetFiles("*.package.xml", SearchOption.AllDirectories))
                repository.TB_Entry.AddTB_EntryRow(package.FullName);
            manager.AddRepository(repository, service.ProgressView, 100);
            service.ProgressView.Close();
        }
    }
}
