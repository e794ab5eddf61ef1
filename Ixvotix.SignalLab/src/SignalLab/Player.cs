/*
 * Exposes a native player component as a .NET component whose property, event and pin operations
 * go through the native instance handle from Get_Own_Handle. When there is no handle, Mode,
 * FileName and CurrentSample are buffered in a temporary storage object. VCL_PopulateFromStorage
 * later detaches that object and replays the buffered values into the native instance. Events keep
 * a managed delegate chain whose combined value is handed to a per-event dispatcher. Pins and
 * dispatchers are created in _VCL_InitializeDefaults and torn down in __INT_Disposed, so both must
 * run in that order for a given instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using Vcl;
using OpenWire;
using OpenWire.Proxy;
using Ixvotix.PascalTypes.RTL;
using Plachet.Win32;
using Ixvotix.Streaming;
using Ixvotix.SignalLab.LocalImports;

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.SignalLab.Player.bmp")]
	[ToolboxItem(true)]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[Description( "Plays signal from file." )]
	public class Player : CommonBaseRealGen
	{
		/// <summary>
		/// Empty on purpose: calling any static member forces the static constructor below to run
		/// first, so the native class name gets registered.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		static unsafe Player()
		{
			// Maps the native class name to this type's full name, so native-side instances can be
			// matched to Player.
			Vcl.TGlobalMap.RegisterVclName( "TSLPlayer", "Ixvotix.SignalLab.Player" );
		}

		[Description( "Player progress notification event." )]
		public event Ixvotix.SignalLab.SignalProgressEvent Progress
		{
			add
			{
				// The whole combined chain, not just the added handler, is handed to the
				// dispatcher together with the current handle.
				this.__m_VCL_OnProgress.Value = (Ixvotix.SignalLab.SignalProgressEvent) Delegate.Combine( this.__m_VCL_OnProgress.Value, value );
				this.__m_VCL_OnProgress.Dispatch.AddReff( Get_Own_Handle(), this.__m_VCL_OnProgress.Value );
			}
			remove
			{
				// Removing the last handler leaves Value null, and that null chain is what
				// RemoveReff receives.
				this.__m_VCL_OnProgress.Value = (Ixvotix.SignalLab.SignalProgressEvent) Delegate.Remove( this.__m_VCL_OnProgress.Value, value );
				this.__m_VCL_OnProgress.Dispatch.RemoveReff( Get_Own_Handle(), this.__m_VCL_OnProgress.Value );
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
		[Description("The output pin of the player.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return this.__m_VCL_OutputPin;
			}

			set
			{
				// The old pin is captured first, and the replacement wrapping value is registered
				// before the old one is disposed. This way a registered pin exists at every step.
				OpenWire.Proxy.SourcePin LOldValue = OutputPin;
				this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( OutputPin );

				((IDisposable)LOldValue).Dispose();
			}
		}

		[Category("OpenWire")]
		[Description("The File Name pin of the Player.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public virtual OpenWire.Proxy.SinkPin FileNamePin
		{
			get
			{
				return this.__m_VCL_FileNamePin;
			}

			set
			{
				OpenWire.Proxy.SinkPin LOldValue = FileNamePin;
				this.__m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin( this, "FileNamePin", value );
				OpenWire.Proxy.Pin.OWPinRegister( FileNamePin );

				((IDisposable)LOldValue).Dispose();
			}
		}

		[Category("OpenWire")]
		[Description("The Play Progress Pin of the player.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public virtual OpenWire.Proxy.StatePin ProgressPin
		{
			get
			{
				return this.__m_VCL_ProgressPin;
			}

			set
			{
				OpenWire.Proxy.StatePin LOldValue = ProgressPin;
				this.__m_VCL_ProgressPin = new OpenWire.Proxy.StatePin( this, "ProgressPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( ProgressPin );

				((IDisposable)LOldValue).Dispose();
			}
		}

		/// <summary>
		/// Holds property values set while no native instance is available. Each VclTmpStorage
		/// field records whether it was assigned, so getters can tell a stored value from an absent
		/// one.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<Ixvotix.SignalLab.PlayerMode> Mode;
			public Vcl.VclTmpStorage<String> FileName;
			public Vcl.VclTmpStorage<Int64> CurrentSample;
		}

		/// <summary>
		/// True while values are being buffered instead of written to the native instance.
		/// </summary>
		public override Boolean Get_Has_Storage()
		{
			return !( this.__VCL_TMP_Storage__ == null );
		}

		public override void VCL_PopulateStorage(Boolean InvalidateHandle)
		{
			// Storage is created only once. If a handle already exists, Mode and FileName are
			// snapshotted from the native side, so they outlive the handle being invalidated.
			// CurrentSample is not snapshotted.
			if( this.__VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ LStorage = new __T_VCL_TMP_STORAGE__();

				if( this.Get_Own_Handle() != IntPtr.Zero )
				{
					LStorage.Mode.Set( this.Mode );
					LStorage.FileName.Set( this.FileName );
				}

				this.__VCL_TMP_Storage__ = LStorage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// Without a handle nothing is replayed, and the storage stays in place for a later
			// call.
			IntPtr LIntPtr = Get_Own_Handle();
			if( LIntPtr != IntPtr.Zero )
			{
				if( this.__VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ LStorage = this.__VCL_TMP_Storage__;
					// The field is cleared before the setters run. Otherwise the Mode and FileName
					// setters would see storage and write back into it instead of to the native
					// instance.
					this.__VCL_TMP_Storage__ = null;

					if( LStorage.Mode.IsAssigned() )
						this.Mode = LStorage.Mode.Get();

					if( LStorage.FileName.IsAssigned() )
						this.FileName = LStorage.FileName.Get();
				}

				// Re-binds the existing handler chains to the current handle, which may differ
				// from the one used when the handlers were added.
				this.__m_VCL_OnProgress.Dispatch.CheckReff( LIntPtr, this.__m_VCL_OnProgress.Value );
				this.__m_VCL_OnError.Dispatch.CheckReff( LIntPtr, this.__m_VCL_OnError.Value );
			}

			base.VCL_PopulateFromStorage();
		}

		#region Properties
		[DefaultValue(PlayerMode.Stop)]
		[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description("Specifies the player mode - pmStop, pmRepeat, pmZero.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		public virtual Ixvotix.SignalLab.PlayerMode Mode
		{
			get { return this.__VCL_Getter_Mode(PlayerMode.Stop); }
			// With no handle, storage is created on demand. While storage exists, the value goes
			// there even if a handle is present, and only a null storage sends it straight to
			// native.
			set
			{
				if( this.Get_Own_Handle() == IntPtr.Zero )
				{
					if( this.__VCL_TMP_Storage__ == null )
						this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( this.__VCL_TMP_Storage__ != null )
					this.__VCL_TMP_Storage__.Mode.Set( value );

				else
					Ixvotix.SignalLab.LocalImports.Player.SLPlayer_o_TSLPlayer_o_SetProperty_o_Mode( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Precedence is an assigned stored value, then the native value if a handle exists, then
		/// _default_value_. For example, with no handle and nothing stored, Mode returns Stop.
		/// </summary>
		protected Ixvotix.SignalLab.PlayerMode __VCL_Getter_Mode( PlayerMode _default_value_ )
		{
			if( this.__VCL_TMP_Storage__ != null && this.__VCL_TMP_Storage__.Mode.IsAssigned() )
				return this.__VCL_TMP_Storage__.Mode.Get();

			else
				if( this.Get_Own_Handle() != IntPtr.Zero )
					return Ixvotix.SignalLab.LocalImports.Player.SLPlayer_o_TSLPlayer_o_GetProperty_o_Mode( Get_Own_Handle() );

				else
					return _default_value_;
		}

		[DefaultValue("")]
		[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description("Name of the file to be Played.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public virtual String FileName
		{
			get { return this.__VCL_Getter_FileName(""); }
			set
			{
				if( this.Get_Own_Handle() == IntPtr.Zero )
				{
					if( this.__VCL_TMP_Storage__ == null )
						this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( this.__VCL_TMP_Storage__ != null )
					this.__VCL_TMP_Storage__.FileName.Set( value );

				else
					Ixvotix.SignalLab.LocalImports.Player.SLPlayer_o_TSLPlayer_o_SetProperty_o_FileName( Get_Own_Handle(), value );
			}
		}
		protected String __VCL_Getter_FileName( String _default_value_ )
		{
			if( this.__VCL_TMP_Storage__ != null && this.__VCL_TMP_Storage__.FileName.IsAssigned() )
				return this.__VCL_TMP_Storage__.FileName.Get();

			else
				if( this.Get_Own_Handle() != IntPtr.Zero )
					return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.SignalLab.LocalImports.Player.SLPlayer_o_TSLPlayer_o_GetProperty_o_FileName( Get_Own_Handle() ) );

				else
					return _default_value_;
		}

		[Description("Returns the total number of data samples in the file.")]
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		public virtual Int64 SamplesCount
		{
			// Not buffered: this always calls native with the current handle, zero included.
			get { return Ixvotix.SignalLab.LocalImports.Player.SLPlayer_o_TSLPlayer_o_GetProperty_o_SamplesCount( Get_Own_Handle() ); }
		}

		[Description("Current data sample being played.")]
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		public virtual Int64 CurrentSample
		{
			get { return this.__VCL_Getter_CurrentSample(0); }
			set
			{
				if( this.Get_Own_Handle() == IntPtr.Zero )
				{
					if( this.__VCL_TMP_Storage__ == null )
						this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( this.__VCL_TMP_Storage__ != null )
					this.__VCL_TMP_Storage__.CurrentSample.Set( value );

				else
					Ixvotix.SignalLab.LocalImports.Player.SLPlayer_o_TSLPlayer_o_SetProperty_o_CurrentSample( Get_Own_Handle(), value );
			}
		}
		protected Int64 __VCL_Getter_CurrentSample( Int64 _default_value_ )
		{
			if( this.__VCL_TMP_Storage__ != null && this.__VCL_TMP_Storage__.CurrentSample.IsAssigned() )
				return this.__VCL_TMP_Storage__.CurrentSample.Get();

			else
				if( this.Get_Own_Handle() != IntPtr.Zero )
					return Ixvotix.SignalLab.LocalImports.Player.SLPlayer_o_TSLPlayer_o_GetProperty_o_CurrentSample( Get_Own_Handle() );

				else
					return _default_value_;
		}

		[DefaultValue((String)null)]
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			// Writes go through the base binary-data setter rather than a plain field assignment.
			set { base.__VCL_SetBinaryDataProperty( value ); }
		}
		#endregion Properties

		public override Int32[] GetEnumsData()
		{
			// Layout is Mode at index 0, followed by the ancestor's values. SetEnumsData reads
			// them back in the same order.
			Int32[] LAncestor = base.GetEnumsData();
			Int32 LCount = 1;
			if( LAncestor != null )
				LCount += LAncestor.Length;

			Int32[] LResult = new Int32[LCount];

			// LNonDefault starts true and becomes false only when Mode is not Stop.
			Boolean LNonDefault = true;
			LResult[0] = (Int32)this.Mode;
			if( this.Mode != PlayerMode.Stop )
				LNonDefault = false;

			// With no ancestor data, Mode Stop returns null, and any other Mode returns a
			// one-element array. With ancestor data [a, b], the result is always [Mode, a, b].
			if( LAncestor == null )
			{
				if( LNonDefault )
					return null;

			}
			else
				for( int i = 0; i < LAncestor.Length; ++i )
					LResult[i + 1] = LAncestor[i];

			return LResult;
		}

		public override void SetEnumsData( Int32[] enums, Int32 start_index )
		{
			// An index past the end stops the chain here, so base.SetEnumsData is not called
			// either.
			if ( start_index >= enums.Length )
				return;

			this.Mode = (Ixvotix.SignalLab.PlayerMode)enums[start_index];
			// This class consumes one slot, and the ancestor reads from the next index onward.
			base.SetEnumsData( enums, start_index + 1 );
		}

		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( OutputPin );
			Pin.OWPinRegister( FileNamePin );
			Pin.OWPinRegister( ProgressPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( OutputPin );
			Pin.OWPinDeleted( FileNamePin );
			Pin.OWPinDeleted( ProgressPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Drops any buffered values without writing them to the native instance.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			this.__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		public override void MakeVCLInstance( Boolean FromAddRange )
		{
			// Skipped while an update counted by m_InUpdate is in progress.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );

				// Unless called from AddRange, buffered values are discarded after reinitializing.
				if( !FromAddRange ) 
					 ((Vcl.VclComponent)this).VCL_DestroyIntStorge();
			}
		}

		/// <summary>
		/// The only public constructor passing from_default as true to the base.
		/// </summary>
		public Player()
			: base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public Player( System.ComponentModel.IComponent root )
			: base( null, root, false )
		{
			// m_InUpdate is non-zero during initialization, so the third OpenVcl argument is false
			// unless m_FromDesignMode is set. FormInitSection is true when root is non-null.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}

		public Player( System.ComponentModel.IContainer container )
			: base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}

		/// <summary>
		/// Leaves m_InUpdate untouched, so OpenVcl's third argument is true when no other update is
		/// in progress.
		/// </summary>
		public Player( Boolean FormInitSection )
			: base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// This overload bumps m_InLayerUpdate rather than m_InUpdate, and it passes
		/// FormInitSection on.
		/// </summary>
		public Player( System.ComponentModel.IComponent root, Boolean FormInitSection )
			: base( null, root, false )
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( FormInitSection, false );
			m_InLayerUpdate --;
		}

		/// <summary>
		/// Runs no _VCL_InitializeDefaults, so no native instance, dispatchers or pins are set up
		/// here.
		/// </summary>
		protected Player( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, Boolean from_default )
			: base( container, root, from_default )
		{
		}
		
		~Player()
		{
			// The finalizer passes false, so the dispatcher cleanup in __INT_Disposed, which is
			// guarded by disposing, is skipped.
			Dispose( false );
		}
		private static IntPtr _LoadVCLLibrary_()
		{
			// _VCL_InitializeDefaults discards the returned handle and calls this only so the
			// package is obtained before OpenVcl.
			return Ixvotix.SignalLab.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( Boolean FormInitSection, Boolean Opened )
		{
			_LoadVCLLibrary_();
			// When Opened is true, the caller already has a native instance, and opening is
			// skipped.
			if( !Opened )
				base.OpenVcl( "TSLPlayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

			// Base is passed Opened=true so it does not open a second native instance.
			base._VCL_InitializeDefaults( FormInitSection, true );

			// Dispatchers are created after the native instance exists, and each is bound to this
			// component.
			this.__m_VCL_OnProgress.Dispatch = new Ixvotix.SignalLab.LocalImports.Player.__t_VCL_OnProgress( this );
			this.__m_VCL_OnError.Dispatch = new Ixvotix.SignalLab.LocalImports.Player.__t_VCL_OnError( this );

			// Each pin is disposed before its replacement is created and registered, so
			// re-initializing does not leak the previous pin.
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref this.__m_VCL_OutputPin );
			this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref this.__m_VCL_FileNamePin );
			this.__m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin( this, "FileNamePin" );
			OpenWire.Proxy.Pin.OWPinRegister( FileNamePin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref this.__m_VCL_ProgressPin );
			this.__m_VCL_ProgressPin = new OpenWire.Proxy.StatePin( this, "ProgressPin" );
			OpenWire.Proxy.Pin.OWPinRegister( ProgressPin );
		}

		protected override void __INT_Disposed( Boolean disposing )
		{
			if( disposing )
			{
				// The handle is read before base.__INT_Disposed runs, so ClearReff still gets the
				// live handle.
				IntPtr LIntPtr = Get_Own_Handle();
				this.__m_VCL_OnProgress.Dispatch.ClearReff( LIntPtr );
				this.__m_VCL_OnProgress.Dispatch.Dispose();
				this.__m_VCL_OnProgress.Dispatch = null;
				this.__m_VCL_OnError.Dispatch.ClearReff( LIntPtr );
				this.__m_VCL_OnError.Dispatch.Dispose();
				this.__m_VCL_OnError.Dispatch = null;
			}
			// Pins are unregistered and disposed on both the disposing and finalizer paths.
			// DisposeElement takes them by ref.
			Pin.OWPinDeleted( OutputPin );
			Pin.OWPinDeleted( FileNamePin );
			Pin.OWPinDeleted( ProgressPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref this.__m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref this.__m_VCL_FileNamePin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref this.__m_VCL_ProgressPin );

			base.__INT_Disposed( disposing );
		}

		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		private OpenWire.Proxy.SinkPin __m_VCL_FileNamePin;
		private OpenWire.Proxy.StatePin __m_VCL_ProgressPin;
		/// <summary>
		/// Pairs the managed handler chain (Value) with the native-side dispatcher (Dispatch) for
		/// the Progress event.
		/// </summary>
		private Vcl.VclEventStorage< Ixvotix.SignalLab.SignalProgressEvent, Ixvotix.SignalLab.LocalImports.Player.__t_VCL_OnProgress > __m_VCL_OnProgress;
		private Vcl.VclEventStorage< Vcl.ErrorEvent, Ixvotix.SignalLab.LocalImports.Player.__t_VCL_OnError > __m_VCL_OnError;
		/// <summary>
		/// Null whenever values go straight to the native instance, and non-null while they are
		/// being buffered.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	}
}
