using System;
using System.IO;
using System.Reflection;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.Safety.VisuKernel
{
  public class PackageManager : IPackage
  {
    /// <summary>
    /// Status changes are not supported by this plugin and always throw (as in the other kernels' packages).
    /// </summary>
    public bool ChangePackageStatus(SoftwareStatus New)
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Builds a new definition on every read, so callers never share one instance.
    /// </summary>
    public IPlugInDefinition PlugInfo
    {
      get
      {
        // Definition is tied to this assembly, which presumably locates the relative visualization
        // and firmware paths.
        APlugInDefinition PlugIn = new APlugInDefinition(GetType().Assembly);

        // Geräte Visualisierung
        PlugIn.DeviceVisualizationPathString = new string[] 
        { 
          Path.Combine("assemblies", "ALVERO.SO8_Safety_Visualization.dll")
        };

        // Firmwaredateiname (Gerätesoftware)
        PlugIn.FirmDataFolderString = "firmdata";

        // Aggregated PlugIn gets loaded when its PlugIn gets loaded
        PlugIn.DependendOfPlugIn = new Guid[] { PlugIn.ParentPlugIn, // Eigenes ENG PlugIn
                                                new Guid("EDEBAAE6-8AA2-45AD-878D-0A598914CADA") }; // FSoE PlugIn

        // Dependencies include the parent plug-in and a fixed GUID, so both load before this
        // package.
        return PlugIn;
      }
    }
  }
}
