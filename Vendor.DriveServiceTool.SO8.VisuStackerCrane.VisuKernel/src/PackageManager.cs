/*
 * Reports this plug-in to its host through the IPackage contract. Each read of PlugInfo builds a
 * new definition naming the kernel and visualization assemblies and the firmware data folder.
 */
using System;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using System.Reflection;

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane.VisuKernel
{
  public class PackageManager : IPackage
  {
    public bool ChangePackageStatus(SoftwareStatus New)
    {
      throw new NotImplementedException();
    }

    public IPlugInDefinition PlugInfo
    {
      get
      {
        APlugInDefinition PlugIn = new APlugInDefinition(GetType().Assembly);

        // The assembly's code base URI is turned into a local path, so the kernel entry keeps this
        // assembly's real file name.
        string fileName = new FileInfo(new Uri(Assembly.GetAssembly(this.GetType()).CodeBase).LocalPath).Name;
        PlugIn.DeviceKernelPathString = new string[] { Path.Combine("assemblies", fileName) };
        PlugIn.DeviceVisualizationPathString = new string[] { Path.Combine("assemblies", "ALVERO.SO8_StackerCrane_Visualization.dll") };
        PlugIn.FirmDataFolderString = "firmdata";

        return (PlugIn);
      }
    }
  }
}
