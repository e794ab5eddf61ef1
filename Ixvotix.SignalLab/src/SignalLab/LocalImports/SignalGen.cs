/*
 * Declares the native entry points for a signal generator object's settings. Each setting has a
 * getter and a setter that take the instance handle first, except CurrentPhase, which has only a
 * getter. Values cross as doubles, except FrequencyPin, passed as a raw pointer, and SignalType,
 * passed as an enum.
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
class SignalGen
{
/// <summary>
/// No EntryPoint is given, so each method name is the exported name looked up in the library and
/// must match exactly. FrequencyPin crosses as an IntPtr, so the caller sends and receives the
/// native pointer unchanged.
/// </summary>
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern IntPtr  SLSignalGen_o_TSLSignalGen_o_GetProperty_o_FrequencyPin( IntPtr _Instance );
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern void  SLSignalGen_o_TSLSignalGen_o_SetProperty_o_FrequencyPin( IntPtr _Instance, IntPtr _Value );

/// <summary>
/// An enum is marshaled as its underlying integer type, so the SignalType member values must line
/// up with the native numbering.
/// </summary>
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern Ixvotix.SignalLab.SignalType  SLSignalGen_o_TSLSignalGen_o_GetProperty_o_SignalType( IntPtr _Instance );
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern void  SLSignalGen_o_TSLSignalGen_o_SetProperty_o_SignalType( IntPtr _Instance, Ixvotix.SignalLab.SignalType _Value );

/// <summary>
/// Phase, Amplitude, Frequency, Offset and Asymmetry all use the same double get/set pair shape. No
/// range check happens on this side.
/// </summary>
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern double  SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Phase( IntPtr _Instance );
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern void  SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Phase( IntPtr _Instance, double _Value );

[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern double  SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Amplitude( IntPtr _Instance );
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern void  SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Amplitude( IntPtr _Instance, double _Value );

[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern double  SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Frequency( IntPtr _Instance );
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern void  SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Frequency( IntPtr _Instance, double _Value );

/// <summary>
/// A value written through a setter is whatever the matching getter reports back only if the native
/// side keeps it unchanged; this code adds no conversion.
/// </summary>
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern double  SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Offset( IntPtr _Instance );
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern void  SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Offset( IntPtr _Instance, double _Value );

[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern double  SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Asymmetry( IntPtr _Instance );
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern void  SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Asymmetry( IntPtr _Instance, double _Value );

/// <summary>
/// CurrentPhase has a getter only, so it can be read but not written, and it is a separate entry
/// point from the settable Phase.
/// </summary>
[DllImport( @"VSSignalLabPkgD16.bpl", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false )]public static extern double  SLSignalGen_o_TSLSignalGen_o_GetProperty_o_CurrentPhase( IntPtr _Instance );
} // SignalGen
} // Ixvotix.SignalLab.LocalImports
