/*
 * Describes this kernel assembly to the host as a plugin, giving relative paths to the kernel and
 * visualization assemblies under "assemblies" and naming the firmware data folder.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Reflection;
using System.IO;

namespace Vendor.DriveServiceTool.LO.Kernel {
    public class PackageManager : IPackage {
        public bool ChangePackageStatus(SoftwareStatus New) {
            throw new NotImplementedException();
        }

        public IPlugInDefinition PlugInfo {
            get {
                // Each read of PlugInfo builds and returns a new definition object.
                APlugInDefinition PlugInfo = new APlugInDefinition(this.GetType().Assembly);

                // Only the file name of the loaded assembly's location is kept, so the kernel path
                // follows whatever the DLL is named.
                string kernel = new FileInfo(new Uri(Assembly.GetAssembly(this.GetType()).CodeBase).LocalPath).Name;

                //DESTINATION
                //----------------------------------------------------------
                PlugInfo.DeviceKernelPathString = new string[] { Path.Combine("assemblies", kernel)};
                PlugInfo.DeviceVisualizationPathString = new string[] {Path.Combine("assemblies", "ALVERO.LOVisualization.dll") };

                // This is the definition of the folder that contains the firmdata packages.
                PlugInfo.FirmDataFolderString = "firmdata";

                return PlugInfo;
            }
        }
    }
}
