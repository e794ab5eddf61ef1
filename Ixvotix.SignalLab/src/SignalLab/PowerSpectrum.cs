/*
 * Wraps a native power-spectrum filter object as a designer component with one source pin and one
 * sink pin. The ProcessHalf and Magnitude flags live in a managed storage object while there is no
 * native handle, and otherwise pass through the imported entry points. VCL_PopulateStorage
 * snapshots native values into storage. VCL_PopulateFromStorage writes stored values back and
 * drops the storage. MakeVCLInstance opens the native object when no update is in progress, and
 * pins are rebuilt on each default initialization and unregistered before disposal.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.SignalLab
{
[TypeConverterAttribute(typeof(VCLCopmonentConverter))]
[ToolboxItem(true)]
[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
[Description("Computes the Power Spectrum or the Magnitude of a Real Buffer.")]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.PowerSpectrum.bmp")]
public class
	PowerSpectrum : Ixvotix.SignalLab.BasicThreadedFilter
{
    /// <summary>
    /// Holds one slot per property for values written while no native object exists. A slot that
    /// was never set reports not assigned, so reads skip it.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<bool> ProcessHalf; 
        public VclTmpStorage<bool> Magnitude;		
    };
	
    /// <summary>
    /// Null while values live in the native object. While it is non-null, writes land here and
    /// assigned slots win on reads, even if a handle exists.
    /// </summary>
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	static PowerSpectrum() 
	{
		// Maps the native class name to this managed type name in the global map.
		TGlobalMap.RegisterVclName( "TSLPowerSpectrum", "Ixvotix.SignalLab.PowerSpectrum" );
	}
	/// <summary>
	/// Calling any static member runs the static constructor first, so the name registration is
	/// done before this returns.
	/// </summary>
	public static void ____ForceInit____()
	{
	}	
	
	/// <summary>
	/// True while property values are held in managed storage rather than read from the native
	/// object.
	/// </summary>
	override public bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }

	OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

    [Category("OpenWire")]
    [Browsable(true)]
    [Description("The output pin of the component.")]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
    public virtual OpenWire.Proxy.SourcePin OutputPin { 
		get { return __m_VCL_OutputPin; } 
		set 
		{ 
			OpenWire.Proxy.SourcePin LPrevValue = OutputPin; 
			// The replacement pin wraps the assigned pin under the same name and is registered
			// before the previous one is disposed.
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); 
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
 			LPrevValue.Dispose(); 
		} 
	}
	

	OpenWire.Proxy.SinkPin __m_VCL_InputPin;

    [Category("OpenWire")]
    [Browsable(true)]
    [Description("The Complex input pin for the Power Spectrum.")]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
    public virtual OpenWire.Proxy.SinkPin InputPin { 
		get { return __m_VCL_InputPin; } 
		set 
		{ 
			OpenWire.Proxy.SinkPin LPrevValue = InputPin; 
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value ); 
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );
 			LPrevValue.Dispose(); 
		} 
	}
		
    #region Properties
	
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	[DefaultValue(false)]
	[Description("Process only half buffer.")]
	public virtual bool ProcessHalf
	{
		get { return __VCL_Getter_ProcessHalf(false); }
		set	{
			// With no handle, storage is created on demand, so the write is kept until a native
			// object exists. If storage already exists, the write goes there even when a handle is
			// present. The native setter is reached only with a handle and no storage.
			if( Get_Own_Handle() == IntPtr.Zero )
			if( __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.ProcessHalf.Set( value );
			else
				Ixvotix.SignalLab.LocalImports.PowerSpectrum.SLPowerSpectrum_o_TSLPowerSpectrum_o_SetProperty_o_ProcessHalf(Get_Own_Handle(), value);
			}
	}
	
	protected bool __VCL_Getter_ProcessHalf( bool _default_value_ )
	{
		// Storage wins over the native handle. A fresh storage object whose flag was never set
		// falls through to the handle or the false default.
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ProcessHalf.IsAssigned() )
			return __VCL_TMP_Storage__.ProcessHalf.Get();
		else
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.PowerSpectrum.SLPowerSpectrum_o_TSLPowerSpectrum_o_GetProperty_o_ProcessHalf(Get_Own_Handle());
		else
			return _default_value_;
	}
	#endregion Properties

    #region Properties
	
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	[DefaultValue(false)]
	[Description("Magnitude/Power Spectrum mode.")]
	public virtual bool Magnitude
	{
		get { return __VCL_Getter_Magnitude(false); }
		set	{
			if( Get_Own_Handle() == IntPtr.Zero )
			if( __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Magnitude.Set( value );
			else
				Ixvotix.SignalLab.LocalImports.PowerSpectrum.SLPowerSpectrum_o_TSLPowerSpectrum_o_SetProperty_o_Magnitude(Get_Own_Handle(), value);
			}
	}
	
	/// <summary>
	/// Same precedence as ProcessHalf: an assigned storage slot, then the native object, then the
	/// false default.
	/// </summary>
	protected bool __VCL_Getter_Magnitude( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Magnitude.IsAssigned() )
			return __VCL_TMP_Storage__.Magnitude.Get();
		else
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.PowerSpectrum.SLPowerSpectrum_o_TSLPowerSpectrum_o_GetProperty_o_Magnitude(Get_Own_Handle());
		else
			return _default_value_;
	}
	#endregion Properties
	
	
	
	
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( OutputPin ); 
		OpenWire.Proxy.Pin.OWPinRegister( InputPin ); 
		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Both pins are deleted before the base class unregisters its own.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( OutputPin ); 
		OpenWire.Proxy.Pin.OWPinDeleted( InputPin ); 
		base._VCL_UnRegisterPins();
	}	
	
	/// <summary>
	/// The getters run before the new storage is assigned to the field, so they read the native
	/// object rather than the empty slots. With no handle the slots stay unassigned, and reads keep
	/// falling back to the handle or the defaults.
	/// </summary>
	override public void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ LStorage= new __T_VCL_TMP_STORAGE__();
			
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				LStorage.ProcessHalf.Set( ProcessHalf );
				LStorage.Magnitude.Set( Magnitude );
			}
			
			__VCL_TMP_Storage__ = LStorage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	
	override public void VCL_DestroyIntStorge()
	{
		// Drops stored values without applying them; afterwards reads go to the native object or
		// the defaults.
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}
	
	override public void VCL_PopulateFromStorage()
	{
		if( Get_Own_Handle() != IntPtr.Zero )
		if( __VCL_TMP_Storage__ != null )
		{
			// The field is cleared before re-applying, so the setters find no storage and forward
			// to the native object instead of writing back into the same storage. Unassigned slots
			// are skipped, leaving the native values as they are.
			__T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			
			if( LStorage.ProcessHalf.IsAssigned() )
				ProcessHalf = LStorage.ProcessHalf.Get();

			if( LStorage.Magnitude.IsAssigned() )
				Magnitude = LStorage.Magnitude.Get();
		}
		
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Does nothing while m_InUpdate is nonzero, as inside the root and container constructors.
	/// When FromAddRange is true the storage is kept; otherwise stored values are dropped without
	/// being applied.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			
			if( !FromAddRange )
				VCL_DestroyIntStorge();
		}
	}
	
	
	/// <summary>
	/// Passes true for from_default and opens the native object at once with m_InUpdate unchanged,
	/// so OpenVcl receives true for its third argument.
	/// </summary>
	public PowerSpectrum() : base( null, null, true )
	{
		_VCL_InitializeDefaults(false, false);
	}
	
	public PowerSpectrum( IComponent root ) : base( null, root,  false )
	{
		// Raising m_InUpdate makes the third OpenVcl argument false unless m_FromDesignMode is
		// set. FormInitSection is true exactly when a root is given.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}
	public PowerSpectrum( IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	
	public PowerSpectrum(bool FormInitSection) : base( null, null, false )
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}
	
	public PowerSpectrum( IComponent root, bool FormInitSection ) : base( null, root, false )
	{	
		// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl still receives true when
		// m_InUpdate is zero.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults(FormInitSection, false);
		--m_InLayerUpdate;
	}

	/// <summary>
	/// Calls only the base constructor; no native object is opened and no pins are created here.
	/// </summary>
	protected PowerSpectrum( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

    private static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.SignalLab.Package.Get_Package();
	}	
		
	/// <summary>
	/// Opened=true skips OpenVcl, and the base call is always passed true for Opened. Existing pins
	/// are disposed before new ones are made, so repeated calls from MakeVCLInstance replace the
	/// pins rather than adding more.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		
		if( !Opened )
			OpenVcl( "TSLPowerSpectrum", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

		base._VCL_InitializeDefaults(FormInitSection, true);

		VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" ); 
		OpenWire.Proxy.Pin.OWPinRegister( OutputPin ); 
		VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" ); 
		OpenWire.Proxy.Pin.OWPinRegister( InputPin ); 
	}	
	

	~PowerSpectrum() 
	{ 
		Dispose(false);
	}	
	
	/// <summary>
	/// Pins are unregistered while still alive, then disposed, before the base class cleanup runs.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDeleted( OutputPin ); 
		OpenWire.Proxy.Pin.OWPinDeleted( InputPin ); 
		VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
		VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

		base.__INT_Disposed( disposing );
	}	
	
}
}
namespace Ixvotix.SignalLab.LocalImports
{
/// <summary>
/// Holds the native entry points. Each takes the native instance handle first; pin accessors pass
/// pins as IntPtr.
/// </summary>
class PowerSpectrum
{		

    #region Imports
	
    [DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLPowerSpectrum_o_TSLPowerSpectrum_o_GetProperty_o_OutputPin", SetLastError = true)]
	public static extern IntPtr SLPowerSpectrum_o_TSLPowerSpectrum_o_GetProperty_o_OutputPin( IntPtr _Instance );

    [DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLPowerSpectrum_o_TSLPowerSpectrum_o_SetProperty_o_OutputPin", SetLastError = true)]
	public static extern void SLPowerSpectrum_o_TSLPowerSpectrum_o_SetProperty_o_OutputPin( IntPtr _Instance,  IntPtr _Value );

    [DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLPowerSpectrum_o_TSLPowerSpectrum_o_GetProperty_o_InputPin", SetLastError = true)]
	public static extern IntPtr SLPowerSpectrum_o_TSLPowerSpectrum_o_GetProperty_o_InputPin( IntPtr _Instance );

    [DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLPowerSpectrum_o_TSLPowerSpectrum_o_SetProperty_o_InputPin", SetLastError = true)]
	public static extern void SLPowerSpectrum_o_TSLPowerSpectrum_o_SetProperty_o_InputPin( IntPtr _Instance,  IntPtr _Value );

    [DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLPowerSpectrum_o_TSLPowerSpectrum_o_GetProperty_o_ProcessHalf", SetLastError = true)]
	public static extern bool SLPowerSpectrum_o_TSLPowerSpectrum_o_GetProperty_o_ProcessHalf( IntPtr _Instance );

    [DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLPowerSpectrum_o_TSLPowerSpectrum_o_SetProperty_o_ProcessHalf", SetLastError = true)]
	public static extern void SLPowerSpectrum_o_TSLPowerSpectrum_o_SetProperty_o_ProcessHalf( IntPtr _Instance, bool _Value );

    [DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLPowerSpectrum_o_TSLPowerSpectrum_o_GetProperty_o_Magnitude", SetLastError = true)]
	public static extern bool SLPowerSpectrum_o_TSLPowerSpectrum_o_GetProperty_o_Magnitude( IntPtr _Instance );

    [DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLPowerSpectrum_o_TSLPowerSpectrum_o_SetProperty_o_Magnitude", SetLastError = true)]
	public static extern void SLPowerSpectrum_o_TSLPowerSpectrum_o_SetProperty_o_Magnitude( IntPtr _Instance, bool _Value );

    #endregion Imports
}
}
