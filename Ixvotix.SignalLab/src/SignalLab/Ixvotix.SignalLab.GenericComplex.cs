/*
 * Exposes a native user-defined complex-data filter as a .NET component whose ProcessData event
 * receives each incoming buffer. Handlers added to the event are combined into one delegate held
 * in __m_VCL_OnProcessData and handed to a dispatch object. Once a native handle exists, that
 * object registers a single static callback with the native side. When native code calls back,
 * StaticDispatch wraps the two COM buffers, finds the handler object through the GCHandle pointer
 * it registered, and Dispatch runs the delegate with a ProcessComplexNotifyArgs. The OutBuffer and
 * SendOutputData left in the args are written back to the native caller, while SendData pushes a
 * buffer out directly.
 */
using System;
using System.Runtime.InteropServices;
using OpenWire;
using OpenWire.Proxy;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;

using Vcl;

using Ixvotix.SignalLab.LocalImports;


namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Carries one callback's buffers: InBuffer is read-only, while the handler can replace
	/// OutBuffer and SendOutputData, which Dispatch reads back after the handler returns.
	/// </summary>
	public class ProcessComplexNotifyArgs : EventArgs
	{
		ComplexBuffer _m_InBuffer;
		public ComplexBuffer InBuffer { get { return _m_InBuffer; } }

		ComplexBuffer _m_OutBuffer;
		public ComplexBuffer OutBuffer
		{
			set
			{
				_m_OutBuffer = value;
			}
			get { return _m_OutBuffer; }
		}

		bool _m_SendOutputData;
		public bool SendOutputData
		{
			set
			{
				_m_SendOutputData = value;
			}
			get { return _m_SendOutputData; }
		}

		public ProcessComplexNotifyArgs( ComplexBuffer _a_InBuffer, ComplexBuffer _a_OutBuffer, bool _a_SendOutputData )
		{
			_m_InBuffer = _a_InBuffer;
			_m_OutBuffer = _a_OutBuffer;
			_m_SendOutputData = _a_SendOutputData;
		}
	}
	public abstract class _TSLProcessComplexNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<ProcessComplexNotify>
	{
		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLComplexBuffer P2, Ixvotix.Imports.ISLComplexBuffer P3, ref IntPtr PR3, ref bool P4 );
		/// <summary>
		/// Keeps the callback delegate referenced from managed code while native code holds it;
		/// null means no callback is registered for this handler object yet.
		/// </summary>
		CallbackDelegateType m_Delegate;

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		public _TSLProcessComplexNotify_EventHandler_( Object aOwner ) : base( aOwner )
		{
		}

		/// <summary>
		/// P1 is not forwarded; the handler receives mOwner as its sender.
		/// </summary>
		private void Dispatch( Object P1, ComplexBuffer P2, ref ComplexBuffer P3, ref bool P4 )
		{
			ProcessComplexNotifyArgs processcomplexnotifyargs = new ProcessComplexNotifyArgs( P2, P3, P4 );
			mCallBack( mOwner, processcomplexnotifyargs );
			// SendOutputData and the output buffer are copied back by reference; the output buffer
			// returns through PR3 in StaticDispatch.
			P3 = processcomplexnotifyargs.OutBuffer;
			P4 = processcomplexnotifyargs.SendOutputData;
		}

		private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLComplexBuffer P2, Ixvotix.Imports.ISLComplexBuffer P3, ref IntPtr PR3, ref bool P4 )
		{
			// Both COM interfaces are wrapped before dispatch, and P3's wrapper is passed by
			// reference so the handler may swap in a different output buffer.
			ComplexBuffer p2 = new ComplexBuffer( P2 );
			ComplexBuffer p3 = new ComplexBuffer( P3 );
			( ( _TSLProcessComplexNotify_EventHandler_ ) ( GCHandle.FromIntPtr((IntPtr) __Instance__ ).Target ) ).Dispatch( P1, p2, ref p3, ref P4 );
			Marshal.ReleaseComObject( P2 );
			// PR3 is read from p3 after dispatch, so it refers to the handler's chosen output
			// buffer, and it is taken before P3 is released.
			PR3 = p3.GetDelphiProxy().GetInstance();
			Marshal.ReleaseComObject( P3 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}

	    protected override void AddReffInt( IntPtr aHandle )
	    {
		// Registers at most once: later calls do nothing until IntClearDelegate clears m_Delegate,
		// and a zero handle means there is no native instance to register with.
		if(( m_Delegate == null ) && ( aHandle != IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				IntPtr aInstance = IntPtr.Zero;
				aInstance = (IntPtr) GCHandle;
				RegisterDelegate( aHandle, m_Delegate, aInstance );
			}
		}
	}
}

namespace Ixvotix.SignalLab
{
	[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
	[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[ToolboxItem(true)]
	[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.GenericComplex.bmp")]
	[Description( "User defined filter for Complex data." )]
	public class GenericComplex : BasicStartGenericComplex
	{
		static GenericComplex()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLGenericComplex", "Ixvotix.SignalLab.GenericComplex");
		}

		public static void ____ForceInit____()
		{
		}

		private Vcl.VclEventStorage<Ixvotix.SignalLab.ProcessComplexNotify,LocalImports.GenericComplex.__t_VCL_OnProcessData> __m_VCL_OnProcessData;

		public override void VCL_PopulateFromStorage()
		{
			// Stored handlers are pushed to the native instance only when a handle exists; with a
			// zero handle only the base step runs.
			IntPtr 	handle = Get_Own_Handle();
			if( handle != IntPtr.Zero )
				__m_VCL_OnProcessData.Dispatch.CheckReff( handle, __m_VCL_OnProcessData.Value );
			base.VCL_PopulateFromStorage();
		}


		[Description("Occurs when a data buffer is received.")]
		public event Ixvotix.SignalLab.ProcessComplexNotify ProcessData 
		{
			add
			{
				// Value holds the full combined handler list, and the dispatch object is given
				// that whole list together with the current handle.
				__m_VCL_OnProcessData.Value = (Ixvotix.SignalLab.ProcessComplexNotify)System.Delegate.Combine( __m_VCL_OnProcessData.Value, value );
				__m_VCL_OnProcessData.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnProcessData.Value );
			}
			remove
			{
				// Delegate.Remove yields null when the last handler is removed, and that null is
				// what RemoveReff receives.
				__m_VCL_OnProcessData.Value = (Ixvotix.SignalLab.ProcessComplexNotify)System.Delegate.Remove( __m_VCL_OnProcessData.Value, value );
				__m_VCL_OnProcessData.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnProcessData.Value );
			}
		}

		public void SendData( ComplexBuffer OutBuffer )
		{
			// OutBuffer must not be null, since its Delphi proxy is taken before the native call.
			LocalImports.GenericComplex.SLGenericComplex_o_TSLGenericComplex_o_Method_o_SendData_o_ISLComplexBuffer( Get_Own_Handle(), OutBuffer.GetDelphiProxy() );
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Skips re-opening while a constructor holds m_InUpdate; otherwise it re-opens and,
			// unless FromAddRange, destroys the internal storage.
			if( m_InUpdate != 0 ) return;

			_VCL_InitializeDefaults( false, false );
			if( FromAddRange == false )
				this.VCL_DestroyIntStorge();
		}

//----------------------------------------------------------------------
	public GenericComplex( ) : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
//----------------------------------------------------------------------
	public GenericComplex( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// With the counter raised, OpenVcl's third argument becomes m_FromDesignMode alone.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
//----------------------------------------------------------------------
	public GenericComplex( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}
//----------------------------------------------------------------------
	public GenericComplex( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
//----------------------------------------------------------------------
	public GenericComplex( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// Raises m_InLayerUpdate and passes FormInitSection through.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( FormInitSection, false );
			--m_InLayerUpdate;
		}
//----------------------------------------------------------------------
	protected GenericComplex( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		private static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened  )
    {
		_LoadVCLLibrary_();
      if( ! Opened )
	     OpenVcl( "TSLGenericComplex", FormInitSection, base.m_FromDesignMode || ( base.m_InUpdate <= 0 ), false );

		base._VCL_InitializeDefaults( FormInitSection, true );
		// A new dispatch object bound to this component is created on every initialization, after
		// the native instance is opened and the base step has run.
		__m_VCL_OnProcessData.Dispatch = new LocalImports.GenericComplex.__t_VCL_OnProcessData( this );
    }
		~GenericComplex()
        {
            this.Dispose(false);
        }

        protected override void __INT_Disposed(bool disposing)
        {
            // Only an explicit dispose clears and releases the dispatch object; the finalizer path
            // passes false and leaves it to the base.
            if (disposing)
            {
                IntPtr handle = Get_Own_Handle();
                // Native references are cleared with the current handle before the dispatch object
                // is disposed and dropped.
                __m_VCL_OnProcessData.Dispatch.ClearReff( handle );
                __m_VCL_OnProcessData.Dispatch.Dispose();
                __m_VCL_OnProcessData.Dispatch = null;
            }
            base.__INT_Disposed(disposing);
        }
    }
}

namespace Ixvotix.SignalLab.LocalImports
{
	internal class GenericComplex
	{
		[DllImport( "VSSignalLabPkgD16.bpl" ,SetLastError = true )]
		public static extern void SLGenericComplex_o_TSLGenericComplex_o_Method_o_SendData_o_ISLComplexBuffer( IntPtr _Instance, Ixvotix.Imports.ISLComplexBuffer _OutBuffer );

		/// <summary>
		/// Binds the generic event handler to the native export that registers the OnProcessData
		/// callback for one native instance.
		/// </summary>
		public class __t_VCL_OnProcessData: _TSLProcessComplexNotify_EventHandler_
		{
			public __t_VCL_OnProcessData( Object aOwner ) : base( aOwner ) { }
			[DllImport( "VSSignalLabPkgD16.bpl" ,SetLastError = true )]
			private static extern void SLGenericComplex_o_TSLGenericComplex_o_EventRegistration_o_TSLProcessComplexNotify_o_OnProcessData( IntPtr aHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLGenericComplex_o_TSLGenericComplex_o_EventRegistration_o_TSLProcessComplexNotify_o_OnProcessData( aVCLHandle, aDelegate, aInstance );
			}
		}

	}
}
