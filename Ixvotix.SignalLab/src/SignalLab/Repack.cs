/*
 * Wraps a native buffer-repacking filter object as a designer component with one source pin, one
 * sink pin and a BufferSize setting that defaults to 1024. BufferSize is held in a managed storage
 * object while there is no native handle, and otherwise goes through the imported get and set
 * entry points. VCL_PopulateStorage snapshots the native value into storage, and
 * VCL_PopulateFromStorage writes it back and drops the storage. MakeVCLInstance opens the native
 * object when no update is in progress, and pins are rebuilt and registered on each default
 * initialization.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.SignalLab
{
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.Repack.bmp")]
[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
[Description("Rearranges the samples into buffers with a specified size.")]
[ToolboxItem(true)]
[TypeConverterAttribute(typeof(VCLCopmonentConverter))]
public class
	Repack : Ixvotix.SignalLab.CommonFilter
{
    /// <summary>
    /// Keeps a BufferSize written while no native object exists. An unset slot reports not
    /// assigned, so reads fall through.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<int> BufferSize;		
    };
	
    /// <summary>
    /// While this is non-null, BufferSize writes land here and an assigned value wins on reads,
    /// whether or not a handle exists.
    /// </summary>
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	static Repack() 
	{
		TGlobalMap.RegisterVclName( "TSLRepack", "Ixvotix.SignalLab.Repack" );
	}
	/// <summary>
	/// Calling this runs the static constructor first, so the native-to-managed name mapping is
	/// registered before it returns.
	/// </summary>
	public static void ____ForceInit____()
	{
	}	
	
	/// <summary>
	/// True while BufferSize is held in managed storage rather than the native object.
	/// </summary>
	override public bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }

	OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

    [Category("OpenWire")]
    [Browsable(true)]
    [Description("The output pin of the filter.")]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
    public virtual OpenWire.Proxy.SourcePin OutputPin { 
		get { return __m_VCL_OutputPin; } 
		set 
		{ 
			// The old pin is captured before the field is replaced so it can be disposed after the
			// replacement pin is built and registered.
			OpenWire.Proxy.SourcePin LPrevValue = OutputPin; 
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); 
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
 			LPrevValue.Dispose(); 
		} 
	}
	

	OpenWire.Proxy.SinkPin __m_VCL_InputPin;

    [Category("OpenWire")]
    [Browsable(true)]
    [Description("The Input Pin of the filter.")]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
    public virtual OpenWire.Proxy.SinkPin InputPin { 
		get { return __m_VCL_InputPin; } 
		set 
		{ 
			// Same replace-register-dispose order as OutputPin, applied to the sink pin.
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
	[DefaultValue(1024)]
	[Description("Desired buffer size.")]
	public virtual int BufferSize
	{
		// With no storage and no handle, this returns the 1024 default. For example, setting 512
		// before the native object exists stores it, and this getter then returns 512.
		get { return __VCL_Getter_BufferSize(1024); }
		set	{
			// With no handle, storage is created on demand so the value survives until the native
			// object opens. Existing storage captures the write even with a handle. Only a handle
			// with no storage reaches the native setter.
			if( Get_Own_Handle() == IntPtr.Zero )
			if( __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.BufferSize.Set( value );
			else
				Ixvotix.SignalLab.LocalImports.Repack.SLRepack_o_TSLRepack_o_SetProperty_o_BufferSize(Get_Own_Handle(), value);
			}
	}
	
	/// <summary>
	/// Precedence is an assigned storage slot, then the native object, then the caller's default.
	/// </summary>
	protected int __VCL_Getter_BufferSize( int _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.BufferSize.IsAssigned() )
			return __VCL_TMP_Storage__.BufferSize.Get();
		else
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.Repack.SLRepack_o_TSLRepack_o_GetProperty_o_BufferSize(Get_Own_Handle());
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

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( OutputPin ); 
		OpenWire.Proxy.Pin.OWPinDeleted( InputPin ); 
		base._VCL_UnRegisterPins();
	}	
	
	override public void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ LStorage= new __T_VCL_TMP_STORAGE__();
			
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				// The getter runs before LStorage becomes the field, so it reads the native value.
				// For example, a native size of 2048 is stored as 2048.
				LStorage.BufferSize.Set( BufferSize );
			}
			
			__VCL_TMP_Storage__ = LStorage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	
	override public void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}
	
	override public void VCL_PopulateFromStorage()
	{
		if( Get_Own_Handle() != IntPtr.Zero )
		if( __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__;
			// Clearing the field first makes the BufferSize setter forward to the native object
			// instead of storing the value again. An unassigned slot leaves the native value
			// untouched.
			__VCL_TMP_Storage__ = null;
			
			if( LStorage.BufferSize.IsAssigned() )
				BufferSize = LStorage.BufferSize.Get();
		}
		
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Skipped while m_InUpdate is nonzero. When FromAddRange is false, stored values are discarded
	/// without being applied.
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
	
	
	public Repack() : base( null, null, true )
	{
		_VCL_InitializeDefaults(false, false);
	}
	
	/// <summary>
	/// The m_InUpdate increment makes the third OpenVcl argument false unless m_FromDesignMode is
	/// set.
	/// </summary>
	public Repack( IComponent root ) : base( null, root,  false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}
	public Repack( IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	
	public Repack(bool FormInitSection) : base( null, null, false )
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}
	
	/// <summary>
	/// Raises m_InLayerUpdate instead, so OpenVcl still receives true when m_InUpdate is zero.
	/// </summary>
	public Repack( IComponent root, bool FormInitSection ) : base( null, root, false )
	{	
		++m_InLayerUpdate;
		_VCL_InitializeDefaults(FormInitSection, false);
		--m_InLayerUpdate;
	}

	protected Repack( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

    private static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.SignalLab.Package.Get_Package();
	}	
		
	/// <summary>
	/// Opened=true skips opening the native object here, and the base call is always passed true.
	/// Old pins are disposed before new ones are created and registered, so repeated calls replace
	/// the pins rather than adding to them.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		
		if( !Opened )
			OpenVcl( "TSLRepack", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

		base._VCL_InitializeDefaults(FormInitSection, true);

		VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" ); 
		OpenWire.Proxy.Pin.OWPinRegister( OutputPin ); 
		VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" ); 
		OpenWire.Proxy.Pin.OWPinRegister( InputPin ); 
	}	
	

	~Repack() 
	{ 
		Dispose(false);
	}	
	
	/// <summary>
	/// Pins are unregistered before they are disposed, and both steps come before the base cleanup.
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
/// Holds the native entry points, each taking the instance handle first; BufferSize crosses as an
/// int.
/// </summary>
class Repack
{		

    #region Imports
	
    [DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRepack_o_TSLRepack_o_GetProperty_o_OutputPin", SetLastError = true)]
	public static extern IntPtr SLRepack_o_TSLRepack_o_GetProperty_o_OutputPin( IntPtr _Instance );

    [DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRepack_o_TSLRepack_o_SetProperty_o_OutputPin", SetLastError = true)]
	public static extern void SLRepack_o_TSLRepack_o_SetProperty_o_OutputPin( IntPtr _Instance,  IntPtr _Value );

    [DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRepack_o_TSLRepack_o_GetProperty_o_InputPin", SetLastError = true)]
	public static extern IntPtr SLRepack_o_TSLRepack_o_GetProperty_o_InputPin( IntPtr _Instance );

    [DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRepack_o_TSLRepack_o_SetProperty_o_InputPin", SetLastError = true)]
	public static extern void SLRepack_o_TSLRepack_o_SetProperty_o_InputPin( IntPtr _Instance,  IntPtr _Value );

    [DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRepack_o_TSLRepack_o_GetProperty_o_BufferSize", SetLastError = true)]
	public static extern int SLRepack_o_TSLRepack_o_GetProperty_o_BufferSize( IntPtr _Instance );

    [DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRepack_o_TSLRepack_o_SetProperty_o_BufferSize", SetLastError = true)]
	public static extern void SLRepack_o_TSLRepack_o_SetProperty_o_BufferSize( IntPtr _Instance, int _Value );

    #endregion Imports
}
}
