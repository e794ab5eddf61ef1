/*
 * Declares native getter and setter entry points for a multiply-complex object's InputPins, both
 * taking the instance handle first. The pin list crosses as a raw pointer, so nothing about the
 * list is marshaled here.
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
class MultiplyComplex
{
/// <summary>
/// With SetLastError set, the runtime saves the native error code after the call for
/// Marshal.GetLastWin32Error.
/// </summary>
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern IntPtr  SLMultiplyComplex_o_TSLMultiplyComplex_o_GetProperty_o_InputPins( IntPtr _Instance );
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern void  SLMultiplyComplex_o_TSLMultiplyComplex_o_SetProperty_o_InputPins( IntPtr _Instance, IntPtr _Value );
} // MultiplyComplex
} // Ixvotix.SignalLab.LocalImports
