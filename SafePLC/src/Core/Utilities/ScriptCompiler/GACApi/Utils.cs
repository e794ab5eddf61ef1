/*
 * Declares P/Invoke entry points into fusion.dll, the native global assembly cache API. One
 * creates an enumerator over cached assemblies, optionally filtered by an assembly name object,
 * and the other builds such a name object from a display string.
 */
using System;
using System.Runtime.InteropServices;

namespace SafePLC.Core.Utilities.ScriptCompiler.GACApi
{
    internal class Utils
    {
        [DllImport("fusion.dll")]
        internal static extern int CreateAssemblyEnum(out IAssemblyEnum ppEnum, IntPtr pUnkReserved, IAssemblyName pName,
         AssemblyCacheFlags flags, IntPtr pvReserved);

        [DllImport("fusion.dll")]
        internal static extern int CreateAssemblyNameObject(out IAssemblyName ppAssemblyNameObj,
            [MarshalAs(UnmanagedType.LPWStr)] String szAssemblyName, CreateAssemblyNameObjectFlags flags, IntPtr pvReserved);
    }
}
