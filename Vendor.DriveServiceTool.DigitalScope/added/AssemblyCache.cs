// Written for the gap `GeneralRessources.IAssemblyName` that 025's PlotAppli names (with
// `GeneralRessources.AssemblyCache`): the name of an assembly in the assembly cache and the
// reading of its parts. Only 025 uses them, so they are declared here in the namespace it names.
using System;
using System.Globalization;

namespace Vendor.DriveServiceTool.GeneralRessources
{
    /// <summary>An assembly's identity as the assembly cache keeps it.</summary>
    public interface IAssemblyName
    {
        System.Reflection.AssemblyName Name { get; }
    }

    public static class AssemblyCache
    {
        public static string GetName(IAssemblyName name) { return name.Name.Name; }
        public static Version GetVersion(IAssemblyName name) { return name.Name.Version; }
        public static CultureInfo GetCulture(IAssemblyName name) { return name.Name.CultureInfo; }
        public static byte[] GetPublicKeyToken(IAssemblyName name) { return name.Name.GetPublicKeyToken(); }
    }
}
