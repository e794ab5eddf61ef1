/*
 * Describes this kernel as a plug-in package to the host tool.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using System.Reflection;

namespace Vendor.DriveServiceTool.SO8.PSU.Kernel
{
    public class PackageManager : IPackage
    {
        #region IPackage Members

        public bool ChangePackageStatus(SoftwareStatus New)
        {
            throw new NotImplementedException();
        }

        public IPlugInDefinition PlugInfo
        {
            get 
            {
                // A new definition is built on each read; the kernel path is the assembly's file
                // name under "assemblies", taken from its CodeBase URI converted to a local path,
                // and firmware data sits in "firmdata".
                APlugInDefinition plug = new APlugInDefinition(GetType().Assembly);
                FileInfo fi = new FileInfo(new Uri(Assembly.GetAssembly(GetType()).CodeBase).LocalPath);
                plug.DeviceKernelPathString = new string[] { Path.Combine("assemblies", fi.Name) };
                plug.FirmDataFolderString = "firmdata";
                return plug;
            }
        }
        #endregion
    }
}
