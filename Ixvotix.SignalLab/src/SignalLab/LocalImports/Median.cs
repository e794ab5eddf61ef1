/*
 * Declares the native entry points that read and write a median object's Mask as a 32-bit integer,
 * each taking the instance handle first. The managed Median wrapper calls them only when it holds
 * a handle and has no pending stored value.
 */
#pragma warning disable 1591
#pragma warning disable 1573


using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;

using Vcl;
using Vcs;


namespace Ixvotix.SignalLab.LocalImports
{
class Median
{
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern Int32  SLMedian_o_TSLMedian_o_GetProperty_o_Mask( IntPtr _Instance );
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern void  SLMedian_o_TSLMedian_o_SetProperty_o_Mask( IntPtr _Instance, Int32 _Value );
} // Median
} // Ixvotix.SignalLab.LocalImports
