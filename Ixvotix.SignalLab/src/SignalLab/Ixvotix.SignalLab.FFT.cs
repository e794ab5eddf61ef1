/*
 * Exposes FFT filter components to .NET as proxies over native objects reached through
 * Get_Own_Handle. FourierBaseComponent owns three OpenWire pins, which its initializer creates and
 * registers and its teardown unregisters and then disposes, plus the Alpha and IgnoreDC
 * properties. Each property uses a private temporary storage object when there is no native handle
 * or when that storage exists, and otherwise calls the native getter or setter directly.
 * VCL_PopulateStorage and VCL_PopulateFromStorage move values between the two sides, so values set
 * before a handle exists are later replayed onto the native object.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using Ixvotix.Components;
using OpenWire;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.PlatformInterop;
using LocalImports = Ixvotix.SignalLab.LocalImports;

namespace Ixvotix.SignalLab
{
// Hidden from the designer toolbox; FourierBaseComponent below derives from this class.
[ToolboxItem( false ) ]  
[Description("Base abstract class for FFT components.")]
#region Class Definition
public class FourierComponent: BasicThreadedFilter
{
	#region Class TSLFourierComponent
	/// <summary>
	/// Runs once before the type is first used and records the native class name against this .NET
	/// type name in TGlobalMap.
	/// </summary>
	static FourierComponent()
	{
		TGlobalMap.RegisterVclName( "TSLFourierComponent", "Ixvotix.SignalLab.FourierComponent" );
	}

	/// <summary>
	/// The body is empty because calling it is enough to force the static constructor above to run,
	/// so the name gets registered without creating an instance; new hides the inherited method of
	/// the same name.
	/// </summary>
	public static new void ____ForceInit____()
	{}
	#endregion Class TSLFourierComponent
    #region Constructors
    /// <summary>
    /// The parameterless form passes true as from_default to the base and initializes as if outside
    /// a form-init section.
    /// </summary>
    public FourierComponent() : base( (IContainer)null, (IComponent)null, true ) 
    {
        base._VCL_InitializeDefaults( false, false );
    }

    public FourierComponent( IComponent root ) : base( (IContainer)null, root, false ) 
    {
        // m_InUpdate is raised only around the initializer. A root counts as a form-init section
        // only when it is not null.
        m_InUpdate ++;
        base._VCL_InitializeDefaults( root != null, false );
        m_InUpdate --;
    }

    public FourierComponent( IContainer container ) : base( container, (IComponent)null, false ) 
    {
        m_InUpdate ++;
        base._VCL_InitializeDefaults( container != null, false );
        m_InUpdate --;
    }

    /// <summary>
    /// Lets the caller state directly whether construction happens inside a form-init section.
    /// </summary>
    public FourierComponent( bool FormInitSection )
        : base( (IContainer)null, (IComponent)null, false )
    {
        base._VCL_InitializeDefaults( FormInitSection, false );
    }

    public FourierComponent( IComponent root, bool FormInitSection )
        : base( (IContainer)null, root, false )
    {
        // Unlike the single-argument root constructor, this one brackets initialization with
        // m_InLayerUpdate instead of m_InUpdate.
        m_InLayerUpdate ++;
        base._VCL_InitializeDefaults( FormInitSection, false );
        m_InLayerUpdate --;
    }

	/// <summary>
	/// Passes straight through without running the initializer, so a subclass can run its own
	/// _VCL_InitializeDefaults instead; every FourierBaseComponent constructor chains here.
	/// </summary>
	protected FourierComponent( IContainer container, IComponent root, bool from_default ) : 
			base( container, root, from_default )
	{
	}
    #endregion Constructors
};

#endregion Class Definition
}

namespace Ixvotix.SignalLab
{
[ToolboxItem( false ) ]  
[Description("Base abstract class for FFT components.")]
#region Class Definition
public class FourierBaseComponent: FourierComponent
{
	/// <summary>
	/// The pin setters call Dispose on the previous value of these fields, so they rely on the
	/// initializer having filled them first.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	private OpenWire.Proxy.SourcePin __m_VCL_SpectrumOutputPin;
	/// <summary>
	/// Holds Alpha and IgnoreDC values while they live locally; null means reads and writes go to
	/// the native object.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	static FourierBaseComponent()
	{
		TGlobalMap.RegisterVclName( "TSLFourierBaseComponent", "Ixvotix.SignalLab.FourierBaseComponent" );
	}

	public static new void ____ForceInit____()
	{}

#region Properties

[Category( "OpenWire" )]
[Description ( "The Real(double) or Complex input pin of the FFT." )]
[Browsable( true )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Visible  )]
public virtual OpenWire.Proxy.SinkPin InputPin
{
	get
	{
		return __m_VCL_InputPin;
	}

	// Builds and registers the new pin before disposing the old one, so the field never points at
	// a disposed pin. The other two pin setters follow the same order.
	set
	{
		OpenWire.Proxy.SinkPin oldValue = InputPin;
		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
		OpenWire.Proxy.Pin.OWPinRegister( InputPin );
		oldValue.Dispose();
	}
}

[Category( "OpenWire" )]
[Description ( "The Complex output pin of the FFT." )]
[Browsable( true )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Visible  )]
public virtual OpenWire.Proxy.SourcePin OutputPin
{
	get
	{
		return __m_VCL_OutputPin;
	}

	set
	{
		OpenWire.Proxy.SourcePin oldValue = OutputPin;
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
		OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
		oldValue.Dispose();
	}
}

[Category( "OpenWire" )]
[Description ( "The Real(double) spectrum output pin." )]
[Browsable( true )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Visible  )]
public virtual OpenWire.Proxy.SourcePin SpectrumOutputPin
{
	get
	{
		return __m_VCL_SpectrumOutputPin;
	}

	set
	{
		OpenWire.Proxy.SourcePin oldValue = SpectrumOutputPin;
		__m_VCL_SpectrumOutputPin = new OpenWire.Proxy.SourcePin( this, "SpectrumOutputPin", value );
		OpenWire.Proxy.Pin.OWPinRegister( SpectrumOutputPin );
		oldValue.Dispose();
	}
}

[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
[Description ( "Adjustable parameter associated with some of the windowing equations." )]
[Browsable( true )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Visible  )]
public virtual double Alpha
{
	get
	{
		// Passes 0 as the fallback, returned when neither the storage nor a native handle supplies
		// a value.
		return __VCL_Getter_Alpha( 0 );
	}

	set
	{
		// Without a native handle the value has to be kept locally, so storage is created on
		// demand. Once storage exists, writes go there even if a handle has appeared since, until
		// VCL_PopulateFromStorage detaches it.
		if( Get_Own_Handle() == IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new global::Ixvotix.SignalLab.FourierBaseComponent.__T_VCL_TMP_STORAGE__();
		}
		    
		if( __VCL_TMP_Storage__ != null )
			__VCL_TMP_Storage__.Alpha.Set( value );
		else
			Ixvotix.SignalLab.LocalImports.FourierBaseComponent.SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_Alpha( Get_Own_Handle(), value );
	}
}

/// <summary>
/// Lookup order is an assigned stored value first, then the native getter if a handle exists, else
/// the caller's default. For example, before any handle exists and before any set, Alpha reads as
/// 0.
/// </summary>
protected double __VCL_Getter_Alpha( double _default_value_ )
{
	if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Alpha.IsAssigned() )
		return __VCL_TMP_Storage__.Alpha.Get();

	if( Get_Own_Handle() != IntPtr.Zero ) 
		return Ixvotix.SignalLab.LocalImports.FourierBaseComponent.SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_Alpha( Get_Own_Handle() );
    
	return _default_value_;
}

[Browsable( true )]
[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
[Description ( "Ignores the DC component." )]
[DefaultValue ( false )]
[DesignerSerializationVisibility(  DesignerSerializationVisibility.Visible  )]
public virtual bool IgnoreDC
{
	get
	{
		// The false fallback matches the DefaultValue attribute, so the designer treats an unset
		// IgnoreDC as being at its default.
		return __VCL_Getter_IgnoreDC( false );
	}

	set
	{
		if( Get_Own_Handle() == IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new global::Ixvotix.SignalLab.FourierBaseComponent.__T_VCL_TMP_STORAGE__();
		}
		    
		if( __VCL_TMP_Storage__ != null )
			__VCL_TMP_Storage__.IgnoreDC.Set( value );
		else
			Ixvotix.SignalLab.LocalImports.FourierBaseComponent.SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_IgnoreDC( Get_Own_Handle(), value );
	}
}

/// <summary>
/// Uses the same lookup order as the Alpha getter: stored value, then native value, then default.
/// </summary>
protected bool __VCL_Getter_IgnoreDC( bool _default_value_ )
{
	if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.IgnoreDC.IsAssigned() )
		return __VCL_TMP_Storage__.IgnoreDC.Get();

	if( Get_Own_Handle() != IntPtr.Zero ) 
		return Ixvotix.SignalLab.LocalImports.FourierBaseComponent.SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_IgnoreDC( Get_Own_Handle() );
    
	return _default_value_;
}
#endregion Properties


#region Events
/// <summary>
/// Registers this class's three pins before the base registers its own; _VCL_UnRegisterPins follows
/// the same order with OWPinDeleted.
/// </summary>
public override void _VCL_RegisterPins()
{
	OpenWire.Proxy.Pin.OWPinRegister( InputPin );
	OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
	OpenWire.Proxy.Pin.OWPinRegister( SpectrumOutputPin );
	base._VCL_RegisterPins();
}

public override void _VCL_UnRegisterPins()
{
	OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
	OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
	OpenWire.Proxy.Pin.OWPinDeleted( SpectrumOutputPin );
	base._VCL_UnRegisterPins();
}
#endregion Events


#region Destroy handling
/// <summary>
/// Dropping the reference discards any values not yet pushed to the native object.
/// </summary>
public override void VCL_DestroyIntStorge()
{
	__VCL_TMP_Storage__ = null;
	base.VCL_DestroyIntStorge();
}
#endregion Destroy handling


#region Storage Handling
/// <summary>
/// True only while property values are held locally rather than on the native object.
/// </summary>
public override bool Get_Has_Storage()
{
	return __VCL_TMP_Storage__ != null;
}

/// <summary>
/// An existing storage object is kept as it is, which preserves its pending values. A new one
/// copies the current native values through the properties only when a handle exists; otherwise it
/// starts with nothing assigned.
/// </summary>
public override void VCL_PopulateStorage( bool InvalidateHandle )
{
	if( __VCL_TMP_Storage__ == null )
	{
		__T_VCL_TMP_STORAGE__ VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			VCL_TMP_Storage.Alpha.Set( Alpha );
			VCL_TMP_Storage.IgnoreDC.Set( IgnoreDC );
		}
		__VCL_TMP_Storage__ = VCL_TMP_Storage;
	}
	base.VCL_PopulateStorage( InvalidateHandle );
}

/// <summary>
/// The storage is detached before the replay, so the property setters see no storage and a non-zero
/// handle and write to the native object; left attached, each set would land back in storage. Only
/// assigned slots are replayed, and without a handle the storage stays as it is.
/// </summary>
public override void VCL_PopulateFromStorage()
{
	IntPtr own_handle = Get_Own_Handle();
	if( own_handle != IntPtr.Zero )
	{
		if( __VCL_TMP_Storage__ != null ) 
		{
			__T_VCL_TMP_STORAGE__ stored_value = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( stored_value.Alpha.IsAssigned() )
				Alpha = stored_value.Alpha.Get();
			if( stored_value.IgnoreDC.IsAssigned() )
				IgnoreDC = stored_value.IgnoreDC.Get();
		}
	}
	base.VCL_PopulateFromStorage();
}

/// <summary>
/// Each VclTmpStorage slot records whether it was assigned, so an unset property can be told apart
/// from one set to its default.
/// </summary>
private class __T_VCL_TMP_STORAGE__
{
	public VclTmpStorage<double> Alpha;
	public VclTmpStorage<bool> IgnoreDC;
};
#endregion Storage Handling


#region Constructor
public FourierBaseComponent():
	base( (IContainer)null, (IComponent)null, true )
{
	_VCL_InitializeDefaults( false, false );
}

public FourierBaseComponent( IComponent root):
	base( (IContainer)null, root, false )
{
	m_InUpdate ++;
    _VCL_InitializeDefaults( root != null, false);
	m_InUpdate --;
}

public FourierBaseComponent( IContainer container):
	base( container, (IComponent)null, false )
{
	m_InUpdate ++;
    _VCL_InitializeDefaults( container != null, false);
	m_InUpdate --;
}


public FourierBaseComponent( bool FormInitSection):
	base( (IContainer)null, (IComponent)null, false )
{
	_VCL_InitializeDefaults( FormInitSection, false);
}

public FourierBaseComponent( IComponent root, bool FormInitSection):
	base( (IContainer)null, root, false )
{
	m_InLayerUpdate ++;
    _VCL_InitializeDefaults( FormInitSection, false);
	m_InLayerUpdate --;
}

protected FourierBaseComponent( IContainer container, IComponent root, bool from_default ) : 
		base( container, root, from_default )
{
}

/// <summary>
/// Always passes true as Opened to the inherited initializer, whatever the caller gave. Each pin is
/// disposed if present, then recreated and registered, so running this again replaces the pins
/// instead of adding to them.
/// </summary>
protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
{
	base._VCL_InitializeDefaults( FormInitSection, true );
	VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
    __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
    OpenWire.Proxy.Pin.OWPinRegister( InputPin );
	VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
    __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
    OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
	VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_SpectrumOutputPin);
    __m_VCL_SpectrumOutputPin = new OpenWire.Proxy.SourcePin( this, "SpectrumOutputPin" );
    OpenWire.Proxy.Pin.OWPinRegister( SpectrumOutputPin );
}
#endregion Constructor


#region Destructor
/// <summary>
/// Finalizer path, which calls Dispose with disposing set to false.
/// </summary>
~FourierBaseComponent()
{
	Dispose( false );
}

/// <summary>
/// Pins are unregistered from OpenWire before they are disposed, and the base tears down its own
/// state last.
/// </summary>
protected override void __INT_Disposed( bool disposing )
{
	OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
	OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
	OpenWire.Proxy.Pin.OWPinDeleted( SpectrumOutputPin );
	VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
	VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
	VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_SpectrumOutputPin);
	base.__INT_Disposed( disposing );
}
#endregion Destructor
};

#endregion Class Definition
}
