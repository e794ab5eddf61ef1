/*
 * P/Invoke declarations that read and write the two input pin handles of a native complex-division
 * component in the package library. Each entry point takes the native instance handle first, and
 * the pin crosses the boundary as a raw IntPtr rather than as a managed pin object.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
    class DivideComplex
    {
        /// <summary>
        /// SetLastError=true lets a caller read Marshal.GetLastWin32Error right after any of these
        /// calls. No call here checks whether the instance handle is zero.
        /// </summary>
        [DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLDivideComplex_o_TSLDivideComplex_o_GetProperty_o_DivisibleInputPin", SetLastError=true)]
        public extern static IntPtr SLDivideComplex_o_TSLDivideComplex_o_GetProperty_o_DivisibleInputPin( IntPtr _Instance );
        [DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLDivideComplex_o_TSLDivideComplex_o_SetProperty_o_DivisibleInputPin", SetLastError=true)]
        public extern static void SLDivideComplex_o_TSLDivideComplex_o_SetProperty_o_DivisibleInputPin( IntPtr _Instance, IntPtr _Value );
        [DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLDivideComplex_o_TSLDivideComplex_o_GetProperty_o_DividerInputPin", SetLastError=true)]
        public extern static IntPtr SLDivideComplex_o_TSLDivideComplex_o_GetProperty_o_DividerInputPin( IntPtr _Instance );
        [DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLDivideComplex_o_TSLDivideComplex_o_SetProperty_o_DividerInputPin", SetLastError=true)]
        public extern static void SLDivideComplex_o_TSLDivideComplex_o_SetProperty_o_DividerInputPin( IntPtr _Instance, IntPtr _Value );
    }
}
