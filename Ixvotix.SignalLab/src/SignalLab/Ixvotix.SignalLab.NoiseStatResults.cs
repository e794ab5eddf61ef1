/*
 * Exposes read-only noise and distortion measurements held by a native results object. Each
 * property getter passes the object's own handle to a matching native export in
 * LocalImports.NoiseStatResults and returns the result unchanged. Nothing is cached, so every read
 * is a fresh native call that reflects the native object's state at that moment. The constructors
 * add no logic of their own: they pass a container, property name, handle or another instance on
 * to HarmonicBinResults.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;
using System.Runtime.InteropServices;
using OpenWire;
using Ixvotix.PlatformInterop;

namespace Ixvotix.SignalLab
{
[Description( "Supplied as a parameter class in the OnBinMaskOpportunity event." )]
[ToolboxItem(false)]

#region Class Definition
public class NoiseStatResults : HarmonicBinResults
{
	/// <summary>
	/// Runs once before the type is first used and records the native class name against this .NET
	/// type name in TGlobalMap.
	/// </summary>
	static NoiseStatResults()
	{
		TGlobalMap.RegisterVclName( "TSLNoiseStatResults", "Ixvotix.SignalLab.NoiseStatResults" );
	}

	/// <summary>
	/// The body is empty because calling it is enough to make the static constructor's registration
	/// happen without creating an instance.
	/// </summary>
	public static void ____ForceInit____()
	{}


#region Properties
[Description ( "Returns the amplitude of the “I+1”th harmonic of the fundamental (dBFS)." )]
[Browsable( false )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Hidden  )]
public virtual double get_Harmonic( uint I )
{
	return Ixvotix.SignalLab.LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_Harmonic( Get_Own_Handle(), I );
}

[Description ( "Returns the arithmetic mean of the incoming data." )]
[Browsable( false )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Hidden  )]
public virtual double DataMean
{
	get
	{
		// Every getter in this class follows this pattern: a handle read through Get_Own_Handle on
		// each call, with no null-handle check before the native call.
		return Ixvotix.SignalLab.LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_DataMean( Get_Own_Handle() );
	}
}

[Description ( "Returns the offset of the incoming data." )]
[Browsable( false )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Hidden  )]
public virtual double DCDataOffset
{
	get
	{
		return Ixvotix.SignalLab.LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_DCDataOffset( Get_Own_Handle() );
	}
}

[Description ( "Returns the average noise in the spectrum (dBFS)." )]
[Browsable( false )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Hidden  )]
public virtual double AvgNoise
{
	get
	{
		return Ixvotix.SignalLab.LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_AvgNoise( Get_Own_Handle() );
	}
}

/// <summary>
/// Per its description this equals Fundamental minus SNR, but that relation is produced by the
/// native side, since nothing is computed here.
/// </summary>
[Description ( "Returns the amplitude of the Integrated Noise Floor is equivalent to Fundamental – SNR, dBFS." )]
[Browsable( false )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Hidden  )]
public virtual double IntNoiseFloor
{
	get
	{
		return Ixvotix.SignalLab.LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_IntNoiseFloor( Get_Own_Handle() );
	}
}

/// <summary>
/// This is the one result returned as an unsigned bin index; all the others are doubles.
/// </summary>
[Description ( "Returns the bin where SFDR was located." )]
[Browsable( false )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Hidden  )]
public virtual uint SFDRBin
{
	get
	{
		return Ixvotix.SignalLab.LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SFDRBin( Get_Own_Handle() );
	}
}

[Description ( "Returns the Spurious Free Dynamic Range." )]
[Browsable( false )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Hidden  )]
public virtual double SFDR
{
	get
	{
		return Ixvotix.SignalLab.LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SFDR( Get_Own_Handle() );
	}
}

[Description ( "Returns the Effective Number of Bits (ENOB)." )]
[Browsable( false )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Hidden  )]
public virtual double ENOB
{
	get
	{
		return Ixvotix.SignalLab.LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_ENOB( Get_Own_Handle() );
	}
}

[Description ( "Returns the Signal-to-Noise-and-Distortion ratio." )]
[Browsable( false )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Hidden  )]
public virtual double SINAD
{
	get
	{
		return Ixvotix.SignalLab.LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SINAD( Get_Own_Handle() );
	}
}

[Description ( "Returns the Total Harmonic Distortion." )]
[Browsable( false )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Hidden  )]
public virtual double THD
{
	get
	{
		return Ixvotix.SignalLab.LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_THD( Get_Own_Handle() );
	}
}

[Description ( "Returns the Signal-to-Noise ratio." )]
[Browsable( false )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Hidden  )]
public virtual double SNR
{
	get
	{
		return Ixvotix.SignalLab.LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SNR( Get_Own_Handle() );
	}
}

[Description ( "Returns the amplitude of the fundamental frequency (dBFS)." )]
[Browsable( false )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Hidden  )]
public virtual double Fundamental
{
	get
	{
		return Ixvotix.SignalLab.LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_Fundamental( Get_Own_Handle() );
	}
}
#endregion Properties


#region Constructor
/// <summary>
/// The overloads differ only in what they hand to HarmonicBinResults: nothing, a container, a
/// container with a property name, a handle, or a source instance.
/// </summary>
public NoiseStatResults():
	base()
{
}

public NoiseStatResults( IVclContainer container ):
	base( container )
{
}

public NoiseStatResults( IVclContainer container, string property_name ):
	base( container, property_name )
{
}

/// <summary>
/// The source instance is typed as NoiseStatResults here but goes to the base unchanged.
/// </summary>
public NoiseStatResults( IVclContainer container, string property_name, NoiseStatResults other ):
	base( container, property_name, other )
{
}

public NoiseStatResults( IVclContainer container, IntPtr handle ):
	base( container, handle )
{
}

public NoiseStatResults( IVclContainer container, IntPtr handle, NoiseStatResults other ):
	base( container, handle, other )
{
}

/// <summary>
/// Binds to an existing native handle with no container.
/// </summary>
public NoiseStatResults( IntPtr handle ):
	base( handle )
{
}
#endregion Constructor

};
#endregion Class Definition
}


namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Holds the native entry points, each taking the result object's handle as _Instance.
	/// SetLastError = true lets a caller read the native error code through
	/// Marshal.GetLastWin32Error right after a call.
	/// </summary>
	class NoiseStatResults
	{

	[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_Harmonic", SetLastError = true )]
	public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_Harmonic( IntPtr _Instance, uint I);

	[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_DataMean", SetLastError = true )]
	public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_DataMean( IntPtr _Instance );

	[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_DCDataOffset", SetLastError = true )]
	public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_DCDataOffset( IntPtr _Instance );

	[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_AvgNoise", SetLastError = true )]
	public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_AvgNoise( IntPtr _Instance );

	[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_IntNoiseFloor", SetLastError = true )]
	public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_IntNoiseFloor( IntPtr _Instance );

	/// <summary>
	/// Returns uint to match the type of the SFDRBin property.
	/// </summary>
	[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SFDRBin", SetLastError = true )]
	public static extern uint SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SFDRBin( IntPtr _Instance );

	[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SFDR", SetLastError = true )]
	public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SFDR( IntPtr _Instance );

	[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_ENOB", SetLastError = true )]
	public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_ENOB( IntPtr _Instance );

	[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SINAD", SetLastError = true )]
	public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SINAD( IntPtr _Instance );

	[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_THD", SetLastError = true )]
	public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_THD( IntPtr _Instance );

	[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SNR", SetLastError = true )]
	public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SNR( IntPtr _Instance );

	[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_Fundamental", SetLastError = true )]
	public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_Fundamental( IntPtr _Instance );
	}
}
