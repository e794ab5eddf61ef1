/*
 * P/Invoke declarations for a native filter component's tap count, window type, alpha and
 * individual tap values, all in the package library. Every entry point takes the native instance
 * handle first, and plain values cross the boundary directly, with no managed storage in between.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
    class SimpleFilter
    {
        [DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_NumTaps", SetLastError=true)]
        public extern static Int32 SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_NumTaps( IntPtr _Instance );
        [DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLSimpleFilter_o_TSLSimpleFilter_o_SetProperty_o_NumTaps", SetLastError=true)]
        public extern static void SLSimpleFilter_o_TSLSimpleFilter_o_SetProperty_o_NumTaps( IntPtr _Instance, Int32 _Value );
        [DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_WindowType", SetLastError=true)]
        public extern static WindowType SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_WindowType( IntPtr _Instance );
        [DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLSimpleFilter_o_TSLSimpleFilter_o_SetProperty_o_WindowType", SetLastError=true)]
        public extern static void SLSimpleFilter_o_TSLSimpleFilter_o_SetProperty_o_WindowType( IntPtr _Instance, WindowType _Value );
        [DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_Alpha", SetLastError=true)]
        public extern static Double SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_Alpha( IntPtr _Instance );
        [DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLSimpleFilter_o_TSLSimpleFilter_o_SetProperty_o_Alpha", SetLastError=true)]
        public extern static void SLSimpleFilter_o_TSLSimpleFilter_o_SetProperty_o_Alpha( IntPtr _Instance, Double _Value );
        /// <summary>
        /// Taps is read-only and indexed: the caller passes a tap Index and gets one Double back.
        /// There is no matching setter, and nothing here checks Index against NumTaps.
        /// </summary>
        [DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_Taps", SetLastError=true)]
        public extern static Double SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_Taps( IntPtr _Instance, Int32 Index );
    }
}
