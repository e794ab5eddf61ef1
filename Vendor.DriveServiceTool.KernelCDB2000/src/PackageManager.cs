/*
 * Reports plug-in metadata for this assembly so the host can find its kernel file and firmware
 * data folder. Requests to change the package status are refused.
 */
namespace Vendor.DriveServiceTool.KernelCDB2000
{
    using System;
    using System.Linq;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.Abstracts;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// This class derived from Vendor.DriveServiceTool.Interfaces.IPackage is needed for
    /// self management
    /// </summary>
    public class PackageManager : Vendor.DriveServiceTool.Interfaces.IPackage
    {
        /// <summary>
        /// Returns false whatever status is requested, and nothing is changed.
        /// </summary>
        public bool ChangePackageStatus(SoftwareStatus New) {
            return false;
        }
     
        /// <summary>
        /// Gives the plugin information as per IPlugInDefinition
        /// </summary>
        public IPlugInDefinition PlugInfo
        {
            get {
                APlugInDefinition plug = new Abstracts.APlugInDefinition(this.GetType().Assembly);
                // Converts the assembly's CodeBase URI to a local path and keeps only the file
                // name. The kernel path then becomes that name under the relative assemblies
                // folder.
                string myName = new FileInfo(new Uri(Assembly.GetAssembly(this.GetType()).CodeBase).LocalPath).Name;
                plug.DeviceKernelPathString = new string[] { Path.Combine("assemblies", myName) };
                plug.FirmDataFolderString = "firmdata";
                return plug;
            }
        }
   }
}
