/*
 * Bridges the native TSLGenericIntGen OnGenerate callback to a .NET Generate event that fills
 * integer buffers. The component keeps the .NET handlers and a dispatcher in __m_VCL_OnGenerate.
 * Adding a handler asks the dispatcher to register one static callback with the native instance,
 * passing a GCHandle value for the dispatcher itself. When the native side fires, StaticDispatch
 * recovers the dispatcher and wraps the native buffer. It then runs the handlers through an
 * IntegerBufferGenEventArgs and writes the possibly replaced buffer and both flags back through
 * ref parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
/// <summary>
/// All three members are settable, so a handler can hand back a different buffer and change
/// Populated and Finished. Dispatch copies all three back after the handlers run.
/// </summary>
public class IntegerBufferGenEventArgs: System.EventArgs
{
private IntegerBuffer _m_OutBuffer;
public IntegerBuffer OutBuffer
{
	get { return _m_OutBuffer; } 
	set { _m_OutBuffer = value;}
}

private bool _m_Populated;
public bool Populated
{
	get { return _m_Populated; } 
	set { _m_Populated = value;}
}

private bool _m_Finished;
public bool Finished
{
	get { return _m_Finished; } 
	set { _m_Finished = value;}
}

public IntegerBufferGenEventArgs(
	IntegerBuffer _a_OutBuffer,
	bool _a_Populated, 
	bool _a_Finished)
{
	_m_OutBuffer = _a_OutBuffer;
	_m_Populated = _a_Populated;
	_m_Finished = _a_Finished;
}
}

public abstract class _TSLIntegerBufferGenEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<IntegerBufferGenEvent>
{
	/// <summary>
	/// __Instance__ carries the dispatcher's GCHandle value and P2 is the incoming buffer. PR2
	/// receives the instance pointer of the buffer in effect after the handlers run. P3 and P4
	/// carry the two flags in both directions.
	/// </summary>
	protected delegate void CallbackDelegateType( 
		IntPtr __Handler__Instance__,
		IntPtr __Instance__,
		
		IntPtr P1,
		Ixvotix.Imports.ISLIntegerBuffer P2,
		ref IntPtr PR2,
		ref bool P3,
		ref bool P4
	);
	
	/// <summary>
	/// Keeps the delegate passed to native code referenced from managed code, so the garbage
	/// collector does not reclaim it while the native side can still call it.
	/// </summary>
	private CallbackDelegateType m_Delegate = null;

	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

	public _TSLIntegerBufferGenEvent_EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	private void Dispatch( 
		object P1,
		ref IntegerBuffer P2,
		ref bool P3,
		ref bool P4 )
	{
		var LArgs = new IntegerBufferGenEventArgs( P2, P3, P4 );
		mCallBack( mOwner, LArgs );

		P2 = LArgs.OutBuffer;
		P3 = LArgs.Populated;
		P4 = LArgs.Finished;
	}

	private static void StaticDispatch( 
		IntPtr __Handler__Instance__,
		IntPtr __Instance__,
		
		IntPtr P1,
		Ixvotix.Imports.ISLIntegerBuffer P2,
		ref IntPtr PR2,
		ref bool P3,
		ref bool P4
	)
	{
		// The native buffer is wrapped first so handlers see an IntegerBuffer. If a handler swaps
		// OutBuffer, LArgs1 holds that new buffer by the time PR2 is set.
		var LArgs1 = new IntegerBuffer( P2 );
		var LInstance = (_TSLIntegerBufferGenEvent_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;

		LInstance.Dispatch( 
			P1,
			ref LArgs1,
			ref P3,
			ref P4 );

		PR2 = LArgs1.GetDelphiProxy().GetInstance();
		// Released only after PR2 has been set from the buffer the handlers left behind.
		System.Runtime.InteropServices.Marshal.ReleaseComObject( P2 );
	}

	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	/// <summary>
	/// Registers the callback only if none is registered yet and the native handle is nonzero. The
	/// GCHandle value passed here is what StaticDispatch turns back into this object.
	/// IntClearDelegate resets m_Delegate, so a later call registers again.
	/// </summary>
	protected override void AddReffInt( IntPtr aHandle )
	{
		if( m_Delegate == null && aHandle != IntPtr.Zero )
		{
			m_Delegate = StaticDispatch;
			var LHandlerInstance = (IntPtr) GCHandle;
			RegisterDelegate( aHandle, m_Delegate, LHandlerInstance );
		}
	}
}

[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.GenericIntGen.bmp")]
[System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Description("User defined generator for Integer data.")]


[System.ComponentModel.ToolboxItem(true)]

public class GenericIntGen: Ixvotix.SignalLab.CommonIntGen

{
	static GenericIntGen()
	{
		Vcl.TGlobalMap.RegisterVclName("TSLGenericIntGen", "Ixvotix.SignalLab.GenericIntGen");
	}

	public new static void ____ForceInit____(){}

	/// <summary>
	/// Holds the combined .NET handlers in Value and the native dispatcher in Dispatch. Dispatch is
	/// replaced on each _VCL_InitializeDefaults call and set to null on Dispose.
	/// </summary>
	private Vcl.VclEventStorage<IntegerBufferGenEvent, Ixvotix.SignalLab.LocalImports.GenericIntGen.__t_VCL_OnGenerate> __m_VCL_OnGenerate;


	/// <summary>
	/// Once a native handle exists, the current handlers go to CheckReff. AddReffInt ignores a zero
	/// handle, so handlers added before the handle existed were not registered through that path.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr LHandle = this.Get_Own_Handle();
		if(LHandle != IntPtr.Zero)
			__m_VCL_OnGenerate.Dispatch.CheckReff( LHandle, __m_VCL_OnGenerate.Value );
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Each add or remove updates Value first and then informs the dispatcher with the current
	/// handle, which may still be zero.
	/// </summary>
	[System.ComponentModel.Description("Occurs when a new buffer of data is generated.")]
	public event IntegerBufferGenEvent Generate { add { __m_VCL_OnGenerate.Value += value; __m_VCL_OnGenerate.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGenerate.Value ); } remove { __m_VCL_OnGenerate.Value -= value; __m_VCL_OnGenerate.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGenerate.Value ); } }

	public override void MakeVCLInstance( System.Boolean FromAddRange )
	{
		if( m_InUpdate != 0)
			return;
		_VCL_InitializeDefaults(false, false);

		if( FromAddRange )
			return;

		this.VCL_DestroyIntStorge();
	}

	public GenericIntGen() : base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}

	public GenericIntGen(System.ComponentModel.IComponent root) : base(null, root, false)
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate --;
	}

	public GenericIntGen(System.ComponentModel.IContainer container) : base(container, null, false)
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate --;
	}

	public GenericIntGen(bool FormInitSection) : base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	public GenericIntGen(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults(FormInitSection, false);
		m_InLayerUpdate --;
	}

	protected GenericIntGen(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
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
			this.OpenVcl("TSLGenericIntGen", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false);

		base._VCL_InitializeDefaults(FormInitSection, true);
		__m_VCL_OnGenerate.Dispatch = new Ixvotix.SignalLab.LocalImports.GenericIntGen.__t_VCL_OnGenerate(this);
	}

	~GenericIntGen()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// Event cleanup runs only on the Dispose path; the finalizer path runs only the base cleanup.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		if (disposing)
		{
			IntPtr LHandle = this.Get_Own_Handle();
			__m_VCL_OnGenerate.Dispatch.ClearReff( LHandle ); 
			__m_VCL_OnGenerate.Dispatch.Dispose();
			__m_VCL_OnGenerate.Dispatch = null;
		}
		base.__INT_Disposed(disposing);
	}
}
}
namespace Ixvotix.SignalLab.LocalImports
{
internal class GenericIntGen
{
	/// <summary>
	/// Supplies the native OnGenerate set and clear calls to the shared dispatcher base.
	/// </summary>
	internal class __t_VCL_OnGenerate : _TSLIntegerBufferGenEvent_EventHandler_
	{
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError=true )]
		private static extern IntPtr SLGenericIntGen_o_TSLGenericIntGen_o_SetProperty_o_OnGenerate( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError=true )]
		private static extern void SLGenericIntGen_o_TSLGenericIntGen_o_ClearProperty_o_OnGenerate( IntPtr _Instance );

		public __t_VCL_OnGenerate(object aOwner) : base(aOwner)
		{ }

		protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance)
		{
			SLGenericIntGen_o_TSLGenericIntGen_o_SetProperty_o_OnGenerate( aVCLHandle, aDelegate, aInstance);
		}

		protected override void ClearDelegate( IntPtr aVCLHandle )
		{
			SLGenericIntGen_o_TSLGenericIntGen_o_ClearProperty_o_OnGenerate( aVCLHandle);
		}
	}

}
}
