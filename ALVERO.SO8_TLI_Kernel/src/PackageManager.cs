using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.IO;

namespace Vendor.DriveServiceTool.SO8.TLI.Kernel
{
    public class PackageManager : IPackage
    {
        /// <summary>
        /// Status changes are not supported by this plugin and always throw.
        /// </summary>
        public bool ChangePackageStatus(SoftwareStatus New)
        {
            throw new NotImplementedException();
        }

        public IPlugInDefinition PlugInfo
        {
            get   // describes what the plugin supports, installation details, ... 
            {
                // The definition is built from this assembly, so install details always follow the
                // loaded kernel file.
                var ret = new APlugInDefinition(this.GetType().Assembly);

                // get name of current assembly, e.g. Company.Project.ALVERO.Plugins.TC45_Kernel.dll:
                var myassemblyName = new FileInfo(new Uri(System.Reflection.Assembly.GetAssembly(this.GetType()).CodeBase).LocalPath).Name;

                // now define, where this assembly should be installed:
                // 1. device related libaries !!! MUST AT LAST CONTAIN DEVICE_KERNEL_ASSEMBLY !!!
                ret.DeviceKernelPathString = new[] { Path.Combine("assemblies", myassemblyName) };  // e.g. assemblies\Company.Project.ALVERO.Plugins.TC45_Kernel.dll

                // best practice would be to install this other temp. assemblies in seperate subfolder:
                ret.FirmDataFolderString = "firmdata";  // e.g. firmdata

                // A new definition is returned on each read, and both paths are relative to the
                // install root.
                return ret;
            }
        }
    }
}
