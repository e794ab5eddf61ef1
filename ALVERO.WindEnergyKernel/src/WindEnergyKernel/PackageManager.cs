using System;
using System.IO;
using System.Reflection;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    /// <summary>
    /// This class is the device specific package manager.
    /// </summary>
    public class PackageManager : IPackage
    {
        /// <summary>
        /// Not implemented: every call throws.
        /// </summary>
        public bool ChangePackageStatus(SoftwareStatus New)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Property should answer with a plugin description object. 
        /// </summary>
        /// <value>the plugin description</value>
        public IPlugInDefinition PlugInfo
        {
            get
            {
                APlugInDefinition p = new APlugInDefinition(this.GetType().Assembly);
                // The file name of the assembly that holds this class is used as the device kernel
                // name.
                string fileKernel = new FileInfo(new Uri(Assembly.GetAssembly(GetType()).CodeBase).LocalPath).Name;
                p.DeviceKernelPathString = new string[] { Path.Combine("assemblies", fileKernel) };
                p.FirmDataFolderString = "firmdata";

                return p;
            }
        }
    }
}
