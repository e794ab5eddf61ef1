using System;
using System.IO;
using System.Reflection;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.Safety.Kernel
{
  public partial class PackageManager : IPackage
  {
    /// <summary>
    /// A new definition is built on every read, so each caller gets its own object.
    /// </summary>
    public IPlugInDefinition PlugInfo
    {
      get
      {
        var returnValue = new APlugInDefinition(GetType().Assembly);

        // Specify the PlugIn Assembly path, this string must have the assemblyname and directory
        var dllname = new FileInfo(new Uri(Assembly.GetAssembly(GetType()).CodeBase).LocalPath).Name;
        // The path is relative, the "assemblies" folder plus the file name only, for example
        // "assemblies/Kernel.dll".
        returnValue.DeviceKernelPathString = new[] { Path.Combine("assemblies", dllname) };

        return returnValue;
      }
    }

  }
}
