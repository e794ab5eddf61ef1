/*
 * FileName, Enabled and Ceiling are each read from pending storage first, then from the native
 * instance, then from a fixed default. Each is written to storage when storage exists or no handle
 * does, and otherwise to the native setter. VCL_PopulateStorage snapshots native values into
 * storage, and VCL_PopulateFromStorage replays them once a handle exists. Every constructor except
 * the protected one goes through _VCL_InitializeDefaults, which builds the dispatchers and input
 * pin that __INT_Disposed releases.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Managed wrapper over the native TSLLogger (its entry points are in LocalImports.Logger): logs
	/// the data arriving at InputPin to the file FileName. Before a native handle exists, property
	/// values are kept in a temporary storage object and pushed to the native instance once it is
	/// created.
	/// </summary>
	[System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.SignalLab.Logger.bmp")]
	[ToolboxItem(true)]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[Description( "Logs signal to file." )]
	public class Logger : BasicThreadedFilter
	{
		static Logger()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLLogger", "Ixvotix.SignalLab.Logger" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Slots report IsAssigned only after Set, so storage created without a handle holds
		/// nothing and the getters fall through.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<String> FileName;
			public Vcl.VclTmpStorage<bool> Enabled;
			public Vcl.VclTmpStorage<long> Ceiling;
		}

		/// <summary>
		/// Non-null means values are pending; while it is set, each property setter writes here
		/// even if a handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		/// <summary>
		/// Each event keeps the managed combined delegate in Value and the native bridge in
		/// Dispatch, which _VCL_InitializeDefaults creates.
		/// </summary>
		private Vcl.VclEventStorage< Ixvotix.SignalLab.SignalProgressEvent, Ixvotix.SignalLab.LocalImports.Logger.__t_VCL_OnProgress > __m_VCL_OnProgress;
		private Vcl.VclEventStorage< EventHandler, Ixvotix.SignalLab.LocalImports.Logger.__t_VCL_OnFileClose > __m_VCL_OnFileClose;
		private Vcl.VclEventStorage< Vcl.ErrorEvent, Ixvotix.SignalLab.LocalImports.Logger.__t_VCL_OnError > __m_VCL_OnError;

		[Description( "Logger progress notification event." )]
		public event Ixvotix.SignalLab.SignalProgressEvent Progress
		{
			add
			{
				// The whole combined delegate, not just the new handler, goes to the dispatcher
				// with the current handle, which may still be IntPtr.Zero.
				this.__m_VCL_OnProgress.Value = (Ixvotix.SignalLab.SignalProgressEvent) Delegate.Combine( this.__m_VCL_OnProgress.Value, value );
				this.__m_VCL_OnProgress.Dispatch.AddReff( Get_Own_Handle(), this.__m_VCL_OnProgress.Value );
			}
			remove
			{
				// Delegate.Remove returns null once the last handler is gone, so RemoveReff can
				// receive a null delegate.
				this.__m_VCL_OnProgress.Value = (Ixvotix.SignalLab.SignalProgressEvent) Delegate.Remove( this.__m_VCL_OnProgress.Value, value );
				this.__m_VCL_OnProgress.Dispatch.RemoveReff( Get_Own_Handle(), this.__m_VCL_OnProgress.Value );
			}
		}

		[Description( "Occurs when the log file is closed." )]
		public event EventHandler FileClose
		{
			add
			{
				this.__m_VCL_OnFileClose.Value = (EventHandler) Delegate.Combine( this.__m_VCL_OnFileClose.Value, value );
				this.__m_VCL_OnFileClose.Dispatch.AddReff( Get_Own_Handle(), this.__m_VCL_OnFileClose.Value );
			}
			remove
			{
				this.__m_VCL_OnFileClose.Value = (EventHandler) Delegate.Remove( this.__m_VCL_OnFileClose.Value, value );
				this.__m_VCL_OnFileClose.Dispatch.RemoveReff( Get_Own_Handle(), this.__m_VCL_OnFileClose.Value );
			}
		}

		[Description( "Occurs on file error." )]
		public event Vcl.ErrorEvent Error
		{
			add
			{
				this.__m_VCL_OnError.Value = (Vcl.ErrorEvent) Delegate.Combine( this.__m_VCL_OnError.Value, value );
				this.__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), this.__m_VCL_OnError.Value );
			}
			remove
			{
				this.__m_VCL_OnError.Value = (Vcl.ErrorEvent) Delegate.Remove( this.__m_VCL_OnError.Value, value );
				this.__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), this.__m_VCL_OnError.Value );
			}
		}

		[Category("OpenWire")]
		[Description("The input pin of the logger.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get { return this.__m_VCL_InputPin; }
			set
			{
				// The replacement wraps value and is registered before the old proxy is disposed.
				OpenWire.Proxy.SinkPin LOldValue = this.__m_VCL_InputPin;
				this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( InputPin );
				LOldValue.Dispose();
			}
		}

		public override bool Get_Has_Storage()
		{
			return this.__VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( Boolean InvalidateHandle )
		{
			// Existing storage is kept, so a second call does not overwrite values set since the
			// first.
			if( this.__VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ LStorage = new __T_VCL_TMP_STORAGE__();
				// Without a handle the storage starts empty; with one, the current native values
				// are captured for VCL_PopulateFromStorage to replay.
				if( this.Get_Own_Handle() != IntPtr.Zero )
				{
					LStorage.FileName.Set( this.FileName );
					LStorage.Enabled.Set( this.Enabled );
					LStorage.Ceiling.Set( this.Ceiling );
				}
				this.__VCL_TMP_Storage__ = LStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr LIntPtr = Get_Own_Handle();
			if( LIntPtr != IntPtr.Zero )
			{
				if( this.__VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ LStorage = this.__VCL_TMP_Storage__;
					// Clearing the field first makes __VCL_Writable_Storage return null, so the
					// setters below reach the native instance; assigned slots replay as Enabled,
					// Ceiling, FileName.
					this.__VCL_TMP_Storage__ = null;
					if( LStorage.Enabled.IsAssigned() )
						this.Enabled = LStorage.Enabled.Get();
					if( LStorage.Ceiling.IsAssigned() )
						this.Ceiling = LStorage.Ceiling.Get();
					if( LStorage.FileName.IsAssigned() )
						this.FileName = LStorage.FileName.Get();
				}
				// Runs on every call with a handle, even with nothing pending, giving each
				// dispatcher the handle and its current combined delegate.
				this.__m_VCL_OnProgress.Dispatch.CheckReff( LIntPtr, this.__m_VCL_OnProgress.Value );
				this.__m_VCL_OnFileClose.Dispatch.CheckReff( LIntPtr, this.__m_VCL_OnFileClose.Value );
				this.__m_VCL_OnError.Dispatch.CheckReff( LIntPtr, this.__m_VCL_OnError.Value );
			}
			base.VCL_PopulateFromStorage();
		}

		private __T_VCL_TMP_STORAGE__ __VCL_Writable_Storage()
		{
			// Storage is created only without a handle; once present it is returned regardless of
			// the handle until it is cleared.
			if( this.Get_Own_Handle() == IntPtr.Zero && this.__VCL_TMP_Storage__ == null )
				this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			return this.__VCL_TMP_Storage__;
		}

		[DefaultValue("")]
		[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description("The file name to log to.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public virtual String FileName
		{
			get
			{
				// A pending value wins over the native one; with neither, the result is the empty
				// string.
				if( this.__VCL_TMP_Storage__ != null && this.__VCL_TMP_Storage__.FileName.IsAssigned() )
					return this.__VCL_TMP_Storage__.FileName.Get();
				if( this.Get_Own_Handle() != IntPtr.Zero )
					return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.SignalLab.LocalImports.Logger.SLLogger_o_TSLLogger_o_GetProperty_o_FileName( Get_Own_Handle() ) );
				return "";
			}
			set
			{
				if( __VCL_Writable_Storage() != null )
					this.__VCL_TMP_Storage__.FileName.Set( value );
				else
					Ixvotix.SignalLab.LocalImports.Logger.SLLogger_o_TSLLogger_o_SetProperty_o_FileName( Get_Own_Handle(), value );
			}
		}

		[DefaultValue(true)]
		[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description("Enables the logging.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public virtual bool Enabled
		{
			get
			{
				// Unlike FileName and Ceiling, any existing storage answers for Enabled: an
				// unassigned slot yields true without asking the native instance.
				if( this.__VCL_TMP_Storage__ != null )
					return this.__VCL_TMP_Storage__.Enabled.IsAssigned() ? this.__VCL_TMP_Storage__.Enabled.Get() : true;
				if( this.Get_Own_Handle() != IntPtr.Zero )
					return Ixvotix.SignalLab.LocalImports.Logger.SLLogger_o_TSLLogger_o_GetProperty_o_Enabled( Get_Own_Handle() );
				return true;
			}
			set
			{
				if( __VCL_Writable_Storage() != null )
					this.__VCL_TMP_Storage__.Enabled.Set( value );
				else
					Ixvotix.SignalLab.LocalImports.Logger.SLLogger_o_TSLLogger_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}

		[DefaultValue(0L)]
		[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description("Maximal number of samples to log; 0 logs without limit.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public virtual long Ceiling
		{
			get
			{
				if( this.__VCL_TMP_Storage__ != null && this.__VCL_TMP_Storage__.Ceiling.IsAssigned() )
					return this.__VCL_TMP_Storage__.Ceiling.Get();
				if( this.Get_Own_Handle() != IntPtr.Zero )
					return Ixvotix.SignalLab.LocalImports.Logger.SLLogger_o_TSLLogger_o_GetProperty_o_Ceiling( Get_Own_Handle() );
				return 0;
			}
			set
			{
				if( __VCL_Writable_Storage() != null )
					this.__VCL_TMP_Storage__.Ceiling.Set( value );
				else
					Ixvotix.SignalLab.LocalImports.Logger.SLLogger_o_TSLLogger_o_SetProperty_o_Ceiling( Get_Own_Handle(), value );
			}
		}

		[Browsable(false)]
		[Description("Number of samples logged to the current file.")]
		public virtual long Logged
		{
			get
			{
				// Logged has no storage slot, so it reads 0 whenever there is no handle and cannot
				// be set.
				if( this.Get_Own_Handle() != IntPtr.Zero )
					return Ixvotix.SignalLab.LocalImports.Logger.SLLogger_o_TSLLogger_o_GetProperty_o_Logged( Get_Own_Handle() );
				return 0;
			}
		}

		public override void VCL_DestroyIntStorge()
		{
			this.__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		public Logger() : base( null, null, true )
		{
			// Unlike the root and container constructors, this leaves m_InUpdate as it is, so the
			// third OpenVcl argument depends on its current value.
			_VCL_InitializeDefaults( false, false );
		}

		public Logger( IComponent root ) : base( null, root, false )
		{
			// Raising m_InUpdate reduces the third OpenVcl argument to m_FromDesignMode;
			// FormInitSection is true only when a root is given.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public Logger( IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		/// <summary>
		/// Only forwards to the base; nothing is opened and no pin or dispatcher is created unless
		/// _VCL_InitializeDefaults is called.
		/// </summary>
		protected Logger( IContainer container, IComponent root, Boolean from_default ) : base( container, root, from_default )
		{
		}

		~Logger()
		{
			Dispose( false );
		}

		private static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.SignalLab.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( Boolean FormInitSection, Boolean Opened )
		{
			_LoadVCLLibrary_();
			// Opened true skips opening, keeping the existing native instance; dispatchers and the
			// pin are rebuilt either way.
			if( !Opened )
				base.OpenVcl( "TSLLogger", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

			this.__m_VCL_OnProgress.Dispatch = new Ixvotix.SignalLab.LocalImports.Logger.__t_VCL_OnProgress( this );
			this.__m_VCL_OnFileClose.Dispatch = new Ixvotix.SignalLab.LocalImports.Logger.__t_VCL_OnFileClose( this );
			this.__m_VCL_OnError.Dispatch = new Ixvotix.SignalLab.LocalImports.Logger.__t_VCL_OnError( this );

			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref this.__m_VCL_InputPin );
			this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );
		}

		/// <summary>
		/// Dispatchers are unbound from the handle before they are disposed, so the native instance
		/// closing its file calls back into nothing.
		/// </summary>
		protected override void __INT_Disposed( Boolean disposing )
		{
			// Dispatchers are handled only on an explicit Dispose; from the finalizer they are
			// left untouched, while the input pin below is released on both paths.
			if( disposing )
			{
				IntPtr LIntPtr = Get_Own_Handle();
				this.__m_VCL_OnProgress.Dispatch.ClearReff( LIntPtr );
				this.__m_VCL_OnProgress.Dispatch.Dispose();
				this.__m_VCL_OnFileClose.Dispatch.ClearReff( LIntPtr );
				this.__m_VCL_OnFileClose.Dispatch.Dispose();
				this.__m_VCL_OnError.Dispatch.ClearReff( LIntPtr );
				this.__m_VCL_OnError.Dispatch.Dispose();
			}
			// The pin is unregistered before it is disposed and cleared, and both happen before
			// the base tears down the rest.
			OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref this.__m_VCL_InputPin );

			base.__INT_Disposed( disposing );
		}
	}
}
