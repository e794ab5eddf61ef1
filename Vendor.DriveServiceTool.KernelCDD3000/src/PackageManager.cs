/*
 * Each read of PlugInfo builds a new plug-in description from this assembly. It points the kernel
 * path at "assemblies" plus this assembly's file name and names "firmdata" as the firmware data
 * folder.
 */
using Vendor.DriveServiceTool.Interfaces;
using System;

namespace Vendor.DriveServiceTool.KernelCDD3000
{
    public partial class PackageManager : IPackage
    {
        public IPlugInDefinition PlugInfo
        {
            get {
                Abstracts.APlugInDefinition Pi = new Abstracts.APlugInDefinition(this.GetType().Assembly);
                // The assembly's CodeBase URI is turned into a local path and only the file name
                // is kept, e.g. "Kernel.dll".
                String FileName = new System.IO.FileInfo(new Uri(System.Reflection.Assembly.GetAssembly(this.GetType()).CodeBase).LocalPath).Name;
                Pi.DeviceKernelPathString =
                    new string[]{
                        System.IO.Path.Combine("assemblies", FileName)
                    };
                Pi.FirmDataFolderString = "firmdata";
                return Pi; 
            }
        }
    }
}
