/*
 * Wraps the native TSLAdd component, which sums several real input signals, and gives it a list of
 * input pins held in an OpenWire PinListOwner. The pin list is rebuilt and registered each time
 * _VCL_InitializeDefaults runs. It is registered and unregistered together with the base pins. It
 * is unregistered and disposed when the component is disposed, whether through Dispose or through
 * the finalizer. The nested LocalImports class declares native entry points for reading and
 * writing the pins of a native instance.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.Add.bmp")]
[System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Description("Combines multiple input signals by performing Add operation over real data.")]


[System.ComponentModel.ToolboxItem(true)]

public class Add: Ixvotix.SignalLab.RealMultiInput

{
	static Add()
	{
		Vcl.TGlobalMap.RegisterVclName("TSLAdd", "Ixvotix.SignalLab.Add");
	}

	public new static void ____ForceInit____(){}

	/// <summary>
	/// Owned by this component: replaced in _VCL_InitializeDefaults and in the InputPins setter,
	/// and disposed in __INT_Disposed.
	/// </summary>
	private OpenWire.Proxy.PinListOwner __m_VCL_InputPins = null;
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content)]
	[System.ComponentModel.Browsable( true)]
	[System.ComponentModel.Description("The Input Pins for the addition.")]
	[System.ComponentModel.Category("OpenWire")]
	public virtual OpenWire.Proxy.PinListOwner InputPins
	{
		get { return __m_VCL_InputPins; }

		// The incoming list is not stored as is. It is wrapped in a fresh PinListOwner named
		// InputPins and registered, and only then is the previous owner disposed.
		set
		{
			OpenWire.Proxy.PinListOwner OldDoNotUseValue = InputPins;
			__m_VCL_InputPins = new OpenWire.Proxy.PinListOwner ( this, "InputPins", value );
			OpenWire.Proxy.Pin.OWPinRegister( InputPins );
			OldDoNotUseValue.Dispose();
		}
	}

	/// <summary>
	/// This component's own pins are handled before the base pins, both here and in
	/// _VCL_UnRegisterPins.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( InputPins );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( InputPins );
		base._VCL_UnRegisterPins();
	}
	public override void MakeVCLInstance( System.Boolean FromAddRange )
	{
		if( m_InUpdate != 0)
			return;
		_VCL_InitializeDefaults(false, false);

		if( FromAddRange )
			return;

		this.VCL_DestroyIntStorge();
	}

	public Add() : base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}

	public Add(System.ComponentModel.IComponent root) : base(null, root, false)
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate --;
	}

	public Add(System.ComponentModel.IContainer container) : base(container, null, false)
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate --;
	}

	public Add(bool FormInitSection) : base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	public Add(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults(FormInitSection, false);
		m_InLayerUpdate --;
	}

	protected Add(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
	{
	}

	private static IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		if( !Opened )
			this.OpenVcl("TSLAdd", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false);

		base._VCL_InitializeDefaults(FormInitSection, true);
		// Runs after the base setup. Any earlier pin list is disposed first, so a repeat call
		// through MakeVCLInstance replaces the list instead of leaving the old one undisposed.
		Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins );
		__m_VCL_InputPins = new OpenWire.Proxy.PinListOwner( this, "InputPins" );
		OpenWire.Proxy.Pin.OWPinRegister( InputPins );
	}

	~Add()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// Unlike the event cleanup in GenericIntGen, the pin cleanup here runs on both the Dispose
	/// path and the finalizer path.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDeleted( InputPins );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins );
		base.__INT_Disposed(disposing);
	}
}
}
namespace Ixvotix.SignalLab.LocalImports
{
internal class Add
{
	[DllImport( "VSSignalLabPkgD16.bpl", SetLastError=true )]
	public static extern System.IntPtr SLAdd_o_TSLAdd_o_GetProperty_o_InputPins( System.IntPtr _Instance );

	[DllImport( "VSSignalLabPkgD16.bpl", SetLastError=true )]
	public static extern void SLAdd_o_TSLAdd_o_SetProperty_o_InputPins( System.IntPtr _Instance, System.IntPtr _Value );
}
}
