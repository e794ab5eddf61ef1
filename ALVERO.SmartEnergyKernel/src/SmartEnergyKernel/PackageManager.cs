/*
 * Describes this assembly as a plug-in package. Each read of PlugInfo builds a new definition. It
 * points the kernel path at this assembly's file name under "assemblies", the visualization at a
 * fixed DLL in the same folder, and firmware data at "firmdata". Status changes are refused.
 */
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

using System;
using System.Reflection;
using System.IO;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    public class PackageManager : IPackage
    {
        #region IPackage Members

        public bool ChangePackageStatus(SoftwareStatus New)
        {
            // Every call throws; the package status cannot be changed through this class.
            throw new NotSupportedException();
        }

        public IPlugInDefinition PlugInfo
        {
	        get 
	        {
                APlugInDefinition package = new APlugInDefinition(GetType().Assembly);
                
                // The CodeBase URI is turned into a local path and only the file name is kept, for
                // example a path ending in "\bin\Kernel.dll" gives "Kernel.dll".
                String FileName = new FileInfo(new Uri(Assembly.GetAssembly(GetType()).CodeBase).LocalPath).Name;
                
                package.DeviceKernelPathString = new String[] { Path.Combine("assemblies", FileName) };

                package.DeviceVisualizationPathString = new String[] { Path.Combine("assemblies", "ALVERO.ZalleZa.dll") };

                package.FirmDataFolderString = "firmdata";

                return package;
	        }
        }

        #endregion
    }
}
