/*
 * Wraps a native RMS meter as a .NET designer component and reaches the native package through the
 * P/Invoke entry points in LocalImports.RMSMeter. While no native handle exists, SynchronizeType
 * is kept in a storage object of pending values; once a handle exists it is read from and written
 * to the native instance. VCL_PopulateStorage and VCL_PopulateFromStorage move the value between
 * the two places. The input and output pins are OpenWire proxies that are created, registered and
 * disposed together with the native instance. ValueChange handlers go to a dispatch object, which
 * registers the combined delegate against the native handle.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using OpenWire;
using Proxy = OpenWire.Proxy;
using OpenWire.Design;
using Vcl;
using Vcl.Design;

namespace Ixvotix.SignalLab
{
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    [Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
    [Description("RMS (Root Mean Square) Meter.")]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.RMSMeter.bmp")]
    public class RMSMeter : Vcl.VclComponent
    {
        private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        /// <summary>
        /// Registers the native class name against this type's full name in the global map; runs
        /// once, before the type is first used.
        /// </summary>
        static RMSMeter()
        {
			Vcl.TGlobalMap.RegisterVclName("TSLRMSMeter", "Ixvotix.SignalLab.RMSMeter");
        }

        /// <summary>
        /// The body is empty, but calling this static method triggers the static constructor above
        /// and so the name registration.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }

		/// <summary>
		/// True while property values are held locally as pending values rather than in a native
		/// instance.
		/// </summary>
		public override bool Get_Has_Storage()
		{
		    return __VCL_TMP_Storage__ != null;
		}
		
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				// The current SynchronizeType is read before Aux is stored in the field, so the
				// getter still finds no storage and takes the native value; with no handle, Aux
				// stays unassigned and the getter later falls back to its default.
				__T_VCL_TMP_STORAGE__ Aux = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
					Aux.SynchronizeType.Set( this.SynchronizeType );
				
				__VCL_TMP_Storage__	= Aux;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		/// <summary>
		/// Pending values are applied only once a native handle exists; until then they remain
		/// stored.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if( Handle != IntPtr.Zero )
			{

				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ Aux = __VCL_TMP_Storage__;
					// The field is cleared before the property is set, so the setter sees a handle
					// and no storage and calls the native setter instead of writing the value back
					// into storage.
					__VCL_TMP_Storage__	= null;
					
					if( Aux.SynchronizeType.IsAssigned() )
						this.SynchronizeType = Aux.SynchronizeType.Get();
				}
				
                // Hands the current ValueChange delegate to the dispatch again for this handle,
                // which covers handlers added while the handle was zero.
                __m_VCL_OnValueChange.Dispatch.CheckReff( Handle, __m_VCL_OnValueChange.Value );
			}
			
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Holds values set while no native handle exists; each VclTmpStorage tracks whether it has
		/// been assigned.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<SynchronizeType>	SynchronizeType;
		};

        /// <summary>
        /// Pairs the managed multicast delegate for ValueChange with the dispatch object that
        /// registers it on the native side.
        /// </summary>
        private VclEventStorage< RealNotifyEvent, LocalImports.RMSMeter.__t_VCL_OnValueChange >	__m_VCL_OnValueChange;
        private __T_VCL_TMP_STORAGE__												__VCL_TMP_Storage__;

        [Description("Occurs when a new value has been calculated and is available.")]
        public event RealNotifyEvent	ValueChange
        {
            add
            {
                __m_VCL_OnValueChange.Value += value;
                // The combined delegate is passed on, not just the added handler, so the dispatch
                // always gets the full handler list.
                __m_VCL_OnValueChange.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueChange.Value );
            }

            remove
            {
                __m_VCL_OnValueChange.Value -= value;
                // After the last handler is removed, the combined delegate is null, and that null
                // is what the dispatch receives.
                __m_VCL_OnValueChange.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueChange.Value );
            }
        }

        [Category("OpenWire")]
        [Description("The Real(double) input pin of the RMS Meter.")]
        [Browsable(true)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        public virtual OpenWire.Proxy.SinkPin InputPin
        {
            get
            {
                return __m_VCL_InputPin;
            }

            set
            {
                // The old pin is read before the field is replaced; the new proxy wraps value and
                // is registered, and only then is the old pin disposed.
                OpenWire.Proxy.SinkPin orig_value = InputPin;
                    __m_VCL_InputPin		= new OpenWire.Proxy.SinkPin( this, "InputPin", value );
                    OpenWire.Proxy.Pin.OWPinRegister( InputPin );
                orig_value.Dispose();
            }
        }

        [Category("OpenWire")]
        [Description("Single Sample Real(double) data Output Pin.")]
        [Browsable(true)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        public virtual OpenWire.Proxy.SourcePin OutputPin
        {
            get
            {
                return __m_VCL_OutputPin;
            }

            set
            {
                // Same replace, register, then dispose sequence as InputPin, applied to the source
                // pin.
                OpenWire.Proxy.SourcePin orig_value = OutputPin;
                    __m_VCL_OutputPin		= new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
                    OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
                orig_value.Dispose();
            }
        }

        [DefaultValue( (SynchronizeType)1 )]
        [Description("Type of thread buffer synchronization.")]
        [Browsable(true)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual SynchronizeType SynchronizeType
        {
            get
            {
                // 1 matches the DefaultValue attribute and is returned only when neither a stored
                // value nor a native instance is available.
                return __VCL_Getter_SynchronizeType( (SynchronizeType)1 );
            }

            set
            {
              // Without a native handle the value has to go into storage, which is created on
              // demand.
              if( Get_Own_Handle() == IntPtr.Zero )
              {
                if( __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
              };
              // Storage wins even when a handle exists, so a value set between VCL_PopulateStorage
              // and VCL_PopulateFromStorage stays pending until it is applied.
              if( __VCL_TMP_Storage__ != null )
                  __VCL_TMP_Storage__.SynchronizeType.Set( value );
              else
				LocalImports.RMSMeter.SLRMSMeter_o_TSLRMSMeter_o_SetProperty_o_SynchronizeType( Get_Own_Handle(), value );
            }
        }

        protected SynchronizeType __VCL_Getter_SynchronizeType( SynchronizeType _default_value_ )
        {
            // The lookup order is an assigned stored value first, then the native instance, then
            // the caller's default.
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.SynchronizeType.IsAssigned() )
                return __VCL_TMP_Storage__.SynchronizeType.Get();
        
            if( Get_Own_Handle() != IntPtr.Zero )
                return LocalImports.RMSMeter.SLRMSMeter_o_TSLRMSMeter_o_GetProperty_o_SynchronizeType( Get_Own_Handle() );
            else
                return _default_value_;
        }

        [DefaultValue(null)]
        [Browsable(false)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        public override Vcl.VclBinaryData InternalData
        {
            get
            {
                return base.InternalData;
            }

            set
            {
            base.__VCL_SetBinaryDataProperty( value );
            }
        }

        public override int[] GetEnumsData()
        {
			// This class's enum value goes first, followed by the base values, in the order
			// SetEnumsData reads them; for example, base values [4, 7] with SynchronizeType 2 give
			// [2, 4, 7].
			int[]	Value = base.GetEnumsData();
			int Length = 1;
			if( Value != null )
				Length += Value.Length;
			
			int[]	Result = new int[Length];

			// NeedsStorage stays true only while SynchronizeType holds its default 1; if the base
			// also has no values, null is returned, because nothing differs from the defaults.
			bool	NeedsStorage;
			NeedsStorage = true;

			Result[0]	= (int)SynchronizeType;
			if( SynchronizeType != (SynchronizeType)1 )
				NeedsStorage = false;

			if( Value == null )
			{
				if( NeedsStorage )
					return null;
			}
			else
				for( int i = 0; i < Value.Length; ++i )
					Result[ i + 1 ] = Value[ i ];

			return Result;        
        }

        public override void SetEnumsData( int[] enums, int start_index )
        {
          // Reads one value at start_index for SynchronizeType and passes the rest to the base
          // from the next index; an index past the end leaves every property unchanged.
          if( start_index >= enums.Length )
            return;
            
            SynchronizeType	= (SynchronizeType)enums[ start_index ];

            base.SetEnumsData( enums, start_index + 1 );
        }

        public override void _VCL_RegisterPins()
        {
            // This class's pins are registered before the base registers its own.
            Proxy.Pin.OWPinRegister( InputPin );
            Proxy.Pin.OWPinRegister( OutputPin );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            Proxy.Pin.OWPinDeleted( InputPin );
            Proxy.Pin.OWPinDeleted( OutputPin );
            base._VCL_UnRegisterPins();
        }

        public override void VCL_DestroyIntStorge()
        {
            // Pending values are discarded without being applied.
            __VCL_TMP_Storage__	= null;
            base.VCL_DestroyIntStorge();
        }

        public override void MakeVCLInstance( bool FromAddRange )
        {
        // Does nothing while a constructor holds m_InUpdate above zero; otherwise it reinitializes
        // the native instance and pins and, unless FromAddRange is set, drops pending values.
        if( m_InUpdate == 0 )
        {
            _VCL_InitializeDefaults( false, false );
          if( !FromAddRange )
			VCL_DestroyIntStorge();
        };
        }

        public RMSMeter()	: base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }

        public RMSMeter( System.ComponentModel.IComponent root )	: base( null, root, false )
        {
            // Raising m_InUpdate during initialization makes the third OpenVcl argument false
            // unless m_FromDesignMode is set, and it keeps MakeVCLInstance inactive meanwhile.
            ++m_InUpdate;
            _VCL_InitializeDefaults( root != null, false );
            --m_InUpdate;
        }

        public RMSMeter( System.ComponentModel.IContainer container )	: base( container, null, false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( container != null, false );
            --m_InUpdate;
        }

        public RMSMeter( bool FormInitSection )	: base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        public RMSMeter( System.ComponentModel.IComponent root, bool FormInitSection )	: base( null, root, false )
        {
            // This overload raises m_InLayerUpdate instead and leaves m_InUpdate unchanged, so the
            // OpenVcl flag depends on m_InUpdate as it already stands.
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults( FormInitSection, false );
            --m_InLayerUpdate;
        }

        /// <summary>
        /// Performs no initialization of its own.
        /// </summary>
        protected RMSMeter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )	: base( container, root, from_default )
        {
        }

		private static IntPtr _LoadVCLLibrary_()
		{
			// _VCL_InitializeDefaults ignores the result and makes this call before OpenVcl.
			return Package.Get_Package();
		}

        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            // Opens the native "TSLRMSMeter" instance unless Opened is true, then passes true for
            // Opened to the base initialization.
            _LoadVCLLibrary_();
            if( !Opened )
                OpenVcl( "TSLRMSMeter", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

            base._VCL_InitializeDefaults( FormInitSection, true );
            
            // A new dispatch bound to this component is created on every initialization.
            __m_VCL_OnValueChange.Dispatch	= new LocalImports.RMSMeter.__t_VCL_OnValueChange( this );
                // Existing pins are disposed before they are replaced, because MakeVCLInstance can
                // run this method again on a live component.
                Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
                __m_VCL_InputPin		= new OpenWire.Proxy.SinkPin( this, "InputPin" );
                OpenWire.Proxy.Pin.OWPinRegister( InputPin );
                Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
                __m_VCL_OutputPin		= new OpenWire.Proxy.SourcePin( this, "OutputPin" );
                OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
        }

        ~RMSMeter()
        {
            // The finalizer passes false, so __INT_Disposed skips the dispatch cleanup but still
            // releases the pins.
            Dispose ( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            // The dispatch is cleaned up only on explicit disposal: its references are cleared
            // from the native handle, then it is disposed and dropped.
            if( disposing )
            {
                IntPtr Handle = Get_Own_Handle();
                __m_VCL_OnValueChange.Dispatch.ClearReff( Handle );
                __m_VCL_OnValueChange.Dispatch.Dispose();
                __m_VCL_OnValueChange.Dispatch	= null;
            };
            // Pins are unregistered first and then disposed.
            Proxy.Pin.OWPinDeleted( InputPin );
            Proxy.Pin.OWPinDeleted( OutputPin );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
            base.__INT_Disposed( disposing );
        }
    }
}
namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// P/Invoke declarations for the native RMS meter's property accessors; each takes the native
	/// instance handle.
	/// </summary>
	class RMSMeter
	{
		[DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLRMSMeter_o_TSLRMSMeter_o_GetProperty_o_InputPin", SetLastError=true)]
		public static extern 	System.IntPtr 	SLRMSMeter_o_TSLRMSMeter_o_GetProperty_o_InputPin( System.IntPtr _Instance );

		[DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLRMSMeter_o_TSLRMSMeter_o_SetProperty_o_InputPin", SetLastError=true)]
		public static extern 	void 		SLRMSMeter_o_TSLRMSMeter_o_SetProperty_o_InputPin( System.IntPtr _Instance,  System.IntPtr _Value );
		[DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLRMSMeter_o_TSLRMSMeter_o_GetProperty_o_OutputPin", SetLastError=true)]
		public static extern 	System.IntPtr 	SLRMSMeter_o_TSLRMSMeter_o_GetProperty_o_OutputPin( System.IntPtr _Instance );

		[DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLRMSMeter_o_TSLRMSMeter_o_SetProperty_o_OutputPin", SetLastError=true)]
		public static extern 	void 		SLRMSMeter_o_TSLRMSMeter_o_SetProperty_o_OutputPin( System.IntPtr _Instance,  System.IntPtr _Value );
		[DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLRMSMeter_o_TSLRMSMeter_o_GetProperty_o_SynchronizeType", SetLastError=true)]
		public static extern	SynchronizeType	SLRMSMeter_o_TSLRMSMeter_o_GetProperty_o_SynchronizeType( System.IntPtr _Instance );

		[DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLRMSMeter_o_TSLRMSMeter_o_SetProperty_o_SynchronizeType", SetLastError=true)]
		public static extern 	void 			SLRMSMeter_o_TSLRMSMeter_o_SetProperty_o_SynchronizeType( System.IntPtr _Instance, 
			SynchronizeType _Value );

		/// <summary>
		/// Binds the real-notify event handler base to the RMS meter's native functions for setting
		/// and clearing OnValueChange.
		/// </summary>
		internal class __t_VCL_OnValueChange : _TSLRealNotifyEvent_EventHandler_
		{
			[DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLRMSMeter_o_TSLRMSMeter_o_SetProperty_o_OnValueChange", SetLastError=true)]
			private extern static 	System.IntPtr 	SLRMSMeter_o_TSLRMSMeter_o_SetProperty_o_OnValueChange	( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );
			[DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLRMSMeter_o_TSLRMSMeter_o_ClearProperty_o_OnValueChange", SetLastError=true)]
			private extern static 	void 			SLRMSMeter_o_TSLRMSMeter_o_ClearProperty_o_OnValueChange		( System.IntPtr _Instance );

			public __t_VCL_OnValueChange( object aOwner )	: base( aOwner ) {}

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				SLRMSMeter_o_TSLRMSMeter_o_SetProperty_o_OnValueChange( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				SLRMSMeter_o_TSLRMSMeter_o_ClearProperty_o_OnValueChange( aVCLHandle );
			}
		}
	}
}
