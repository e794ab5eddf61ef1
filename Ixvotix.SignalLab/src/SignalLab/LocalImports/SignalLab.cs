/*
 * Exposes native SignalLab objects from a package library as designer-visible .NET components and
 * properties, calling the native side through P/Invoke entry points that take an instance handle
 * first. Each public class maps a native class name to its managed type in a static constructor.
 * The components open their native object through OpenVcl in _VCL_InitializeDefaults, then build
 * OpenWire pin proxies or child property wrappers. RealTodB keeps Mode in a temporary managed
 * storage object while no native handle exists and moves it across with VCL_PopulateStorage and
 * VCL_PopulateFromStorage. Constructors raise m_InUpdate or m_InLayerUpdate around initialization,
 * and MakeVCLInstance does nothing while m_InUpdate is nonzero.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{

	/// <summary>
	/// Native entry points for a switch object: three pins and two flags, each with a getter and a
	/// setter taking the native instance handle.
	/// </summary>
	internal class Switch
	{
		/// <summary>
		/// Pins cross the boundary as raw IntPtr values in both directions, so no managed pin type
		/// is involved at this level.
		/// </summary>
		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static IntPtr SLSwitch_o_TSLSwitch_o_GetProperty_o_OutputPin(IntPtr _Instance);

		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static void   SLSwitch_o_TSLSwitch_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static IntPtr SLSwitch_o_TSLSwitch_o_GetProperty_o_InputPin(IntPtr _Instance);

		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static void   SLSwitch_o_TSLSwitch_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static IntPtr SLSwitch_o_TSLSwitch_o_GetProperty_o_EnabledPin(IntPtr _Instance);

		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static void   SLSwitch_o_TSLSwitch_o_SetProperty_o_EnabledPin(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// The flags use default bool marshalling, which for P/Invoke is the 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static bool   SLSwitch_o_TSLSwitch_o_GetProperty_o_Enabled(IntPtr _Instance);

		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static void   SLSwitch_o_TSLSwitch_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);

		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static bool   SLSwitch_o_TSLSwitch_o_GetProperty_o_ResetOnEnable(IntPtr _Instance);

		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static void   SLSwitch_o_TSLSwitch_o_SetProperty_o_ResetOnEnable(IntPtr _Instance, bool _Value);

	}

}

namespace Ixvotix.SignalLab
{

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using Ixvotix.Design;
    using AWire = OpenWire;
    using Vcl.Atl;
    using System.Runtime.InteropServices;
	using Vcl;
	using System.Diagnostics;

    using Direct = Ixvotix.SignalLab.LocalImports.Switch;

    /// <summary>
    /// A complex-signal component that adds two OpenWire sink pins, PositiveInputPin and
    /// NegativeInputPin, to what ComplexMultiInput already provides.
    /// </summary>
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    [Description("Combines two input complex signals by performing Subtract operation.")]
    [Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
    [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.SubtractComplex.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    public class SubtractComplex : ComplexMultiInput
    {
        /// <summary>
        /// Runs once before the type is first used and records that the native class name
        /// TSLSubtractComplex belongs to this managed type.
        /// </summary>
        static SubtractComplex()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLSubtractComplex", "Ixvotix.SignalLab.SubtractComplex");
        }

    	/// <summary>
    	/// The body is empty; calling any static member makes the runtime run the static
    	/// constructor first, so a call here is enough to force the name registration.
    	/// </summary>
    	public static void ____ForceInit____()
    	{
    	}

        // OpenWire
        OpenWire.Proxy.SinkPin m_VCL_PositiveInputPin;

        // OpenWire
        OpenWire.Proxy.SinkPin m_VCL_NegativeInputPin;


        [Category("OpenWire")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The positive input pin for the subtraction.")]
        [Browsable(true)]
        public virtual OpenWire.Proxy.SinkPin PositiveInputPin
        {
          get
          {
            return m_VCL_PositiveInputPin;
          }
          set
          {
            // The old pin is captured before the field is replaced, so it can still be
            // disposed after the replacement is registered.
            AWire.Proxy.SinkPin _outPin = PositiveInputPin;
            // The new proxy wraps value under the fixed name "PositiveInputPin", which is the same
            // name _VCL_InitializeDefaults uses.
            m_VCL_PositiveInputPin = new AWire.Proxy.SinkPin( this, "PositiveInputPin", value );
            // The new pin is registered before the old one is disposed, so at no point is the name
            // left without a registered pin.
            AWire.Proxy.Pin.OWPinRegister(PositiveInputPin);
            _outPin.Dispose();
          }
        }

        [Category("OpenWire")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The negative input pin for the subtraction.")]
        [Browsable(true)]
        public virtual OpenWire.Proxy.SinkPin NegativeInputPin
        {
          get
          {
            return m_VCL_NegativeInputPin;
          }
          set
          {
            // Same replace sequence as PositiveInputPin: capture the old pin, build and register
            // the new one, then dispose the old one.
            AWire.Proxy.SinkPin _outPin = NegativeInputPin;
            m_VCL_NegativeInputPin = new AWire.Proxy.SinkPin( this, "NegativeInputPin", value );
            AWire.Proxy.Pin.OWPinRegister(NegativeInputPin);
            _outPin.Dispose();
          }
        }


        /// <summary>
        /// Registers this class's two pins first and then lets the base register its own pins.
        /// _VCL_InitializeDefaults already registers each new pin as it is created.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
          AWire.Proxy.Pin.OWPinRegister(PositiveInputPin);
          AWire.Proxy.Pin.OWPinRegister(NegativeInputPin);

          base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
           // Mirrors _VCL_RegisterPins: both pins are deleted from registration before the base
           // handles its own pins.
           AWire.Proxy.Pin.OWPinDeleted(PositiveInputPin);
           AWire.Proxy.Pin.OWPinDeleted(NegativeInputPin);

           base._VCL_UnRegisterPins();
        }

		// GenerateCreateVCLInstanceCode
		public  override void MakeVCLInstance( bool FromAddRange )
		{
            // Constructors that take a root or a container raise m_InUpdate around their own
            // initialization, so a call made during that time returns without doing anything.
            if( m_InUpdate != 0 )
                return;

			// Opened is false, so the native object is opened again and both pins are replaced.
			_VCL_InitializeDefaults( false, false );

			// When the call does not come from AddRange, the internal storage is dropped once the
			// native object exists.
			if( ! FromAddRange )
				VCL_DestroyIntStorge();
		}



        // GenerateFormDefaults
        public SubtractComplex() : base(null, null, true)
        {
            // Passes from_default true to the base and initializes with FormInitSection false,
            // leaving m_InUpdate as it is.
            _VCL_InitializeDefaults( false, false );
        }

        // GenerateFormDefaults
        public SubtractComplex(System.ComponentModel.IComponent root) : base(null, root, false)
        {
            // With m_InUpdate at 1, the third OpenVcl argument (m_FromDesignMode || m_InUpdate ==
            // 0) reduces to m_FromDesignMode. For example, outside design mode it is false.
            m_InUpdate += 1;

            // FormInitSection is true exactly when a root is given.
            _VCL_InitializeDefaults( ( root != null ) ? true : false, false );

            // The counter is restored, so later MakeVCLInstance calls are no longer skipped
            // because of this constructor.
            m_InUpdate -= 1;
        }

        // GenerateFormDefaults
        public SubtractComplex(System.ComponentModel.IContainer container) : base(container, null, false)
        {
            m_InUpdate += 1;

            // FormInitSection is true exactly when a container is given; otherwise this matches
            // the root constructor.
            _VCL_InitializeDefaults( ( container != null ) ? true : false, false );

            m_InUpdate -= 1;
        }
        
        // GenerateFormDefaults
        public SubtractComplex(bool FormInitSection) : base(null, null, false)
        {
            // Leaves both counters as they are and passes the caller's FormInitSection straight
            // through.
            _VCL_InitializeDefaults( FormInitSection, false );
        }
        
        // GenerateFormDefaults
        public SubtractComplex(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
        {
            // This constructor raises m_InLayerUpdate rather than m_InUpdate, and it passes its
            // FormInitSection argument on.
            m_InLayerUpdate += 1;

            // m_InUpdate is not raised here, so the OpenVcl flag depends on its current value
            // rather than on m_FromDesignMode alone.
            _VCL_InitializeDefaults( FormInitSection, false );

            m_InLayerUpdate -= 1;
        }

        /// <summary>
        /// Does no initialization of its own. Only the base constructor runs, and the native object
        /// is not opened here.
        /// </summary>
        protected SubtractComplex(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
        {
        }        

        private static IntPtr _LoadVCLLibrary_()
        {
			// The returned handle is discarded by _VCL_InitializeDefaults; the call is made so
			// that Package.Get_Package runs before OpenVcl.
			return Ixvotix.SignalLab.Package.Get_Package();
        }
        

        // GenerateFormInitialize
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();

            // Opens the native object under the class name registered in the static constructor.
            // Callers that pass Opened true skip this step.
            if( ! Opened )
                OpenVcl( "TSLSubtractComplex", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );

            // Passes true for Opened, the same flag that skips OpenVcl at this level, so the
            // object is opened once for the whole hierarchy.
            base._VCL_InitializeDefaults( FormInitSection, true );


            // Any pin left by an earlier initialization is disposed before a fresh unbound proxy
            // is created and registered, so repeated calls through MakeVCLInstance replace both
            // pins.
            Vcl.VclProperty.DisposeElement( ref m_VCL_PositiveInputPin );
            m_VCL_PositiveInputPin = new AWire.Proxy.SinkPin( this, "PositiveInputPin" );
            AWire.Proxy.Pin.OWPinRegister(PositiveInputPin);

            Vcl.VclProperty.DisposeElement( ref m_VCL_NegativeInputPin );
            m_VCL_NegativeInputPin = new AWire.Proxy.SinkPin( this, "NegativeInputPin" );
            AWire.Proxy.Pin.OWPinRegister(NegativeInputPin);



        }

        ~SubtractComplex()
        {
          	// Passes false, the argument that marks disposal coming from the finalizer.
          	Dispose( false );
       	}
        
        /// <summary>
        /// Each pin is unregistered before it is disposed through DisposeElement, which also
        /// clears the field.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
          AWire.Proxy.Pin.OWPinDeleted(PositiveInputPin);
          AWire.Proxy.Pin.OWPinDeleted(NegativeInputPin);
          Vcl.VclProperty.DisposeElement( ref m_VCL_PositiveInputPin );
          Vcl.VclProperty.DisposeElement( ref m_VCL_NegativeInputPin );

            // The base runs after both pins are gone, so its cleanup never sees a registered pin
            // from this class.
            base.__INT_Disposed(disposing); 
        }                
    }
    
}

namespace Ixvotix.SignalLab.LocalImports
{

	/// <summary>
	/// Native getters and setters for the two subtraction pins, passing the pins as raw IntPtr
	/// values.
	/// </summary>
	internal class SubtractComplex
	{
		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static IntPtr SLSubtractComplex_o_TSLSubtractComplex_o_GetProperty_o_PositiveInputPin(IntPtr _Instance);

		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static void   SLSubtractComplex_o_TSLSubtractComplex_o_SetProperty_o_PositiveInputPin(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static IntPtr SLSubtractComplex_o_TSLSubtractComplex_o_GetProperty_o_NegativeInputPin(IntPtr _Instance);

		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static void   SLSubtractComplex_o_TSLSubtractComplex_o_SetProperty_o_NegativeInputPin(IntPtr _Instance, IntPtr _Value);

	}

}

namespace Ixvotix.SignalLab
{

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using Ixvotix.Design;
    using AWire = OpenWire;
    using Vcl.Atl;
    using System.Runtime.InteropServices;
	using Vcl;
	using System.Diagnostics;

    using Direct = Ixvotix.SignalLab.LocalImports.RealTodB;

    /// <summary>
    /// A real-signal filter with one enum property, Mode, that can live in temporary managed
    /// storage before a native handle exists.
    /// </summary>
    [Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    [Description("Converts real data to dB format.")]
    [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.RealTodB.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    public class RealTodB : CommonRealFilter
    {
        static RealTodB()
        {
            // Maps the native name TSLRealTodB to this type, once per process, before first use.
            Vcl.TGlobalMap.RegisterVclName("TSLRealTodB", "Ixvotix.SignalLab.RealTodB");
        }

    	public static void ____ForceInit____()
    	{
    	}

    	/// <summary>
    	/// Non-null means Mode values are held on the managed side rather than in the native
    	/// object. Get_Has_Storage reports exactly this.
    	/// </summary>
    	RealTodB.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    	
    	public override bool Get_Has_Storage()
    	{
    		return ( __VCL_TMP_Storage__ != null );
    	}
    	
    	/// <summary>
    	/// Creates storage only when none exists. It copies Mode only when a native handle exists;
    	/// without one, Mode stays unassigned in the new storage.
    	/// </summary>
    	public override void VCL_PopulateStorage( bool InvalidateHandle )
    	{
    		RealTodB.__T_VCL_TMP_STORAGE__ _locObject;
    		if( __VCL_TMP_Storage__ == null )
    		{
    			_locObject = new RealTodB.__T_VCL_TMP_STORAGE__();
    			if( Get_Own_Handle() != IntPtr.Zero )
    			{
    				// The storage field is still null at this point, so reading Mode goes to the
    				// native getter rather than to the empty storage object.
    				_locObject.Mode.Set( Mode );
    			}
    			// The storage is published only after the copy; assigning it earlier would make
    			// the Mode getter read from the storage being filled.
    			__VCL_TMP_Storage__ = _locObject;
    		}
    		base.VCL_PopulateStorage(  InvalidateHandle );
    	}
    	
    	public override void VCL_PopulateFromStorage()
    	{
    		// Does nothing on this level without a native handle, so the storage stays in place
    		// until a handle exists.
    		IntPtr _ownHandle = Get_Own_Handle();
    		RealTodB.__T_VCL_TMP_STORAGE__ _locStorage;
    		if( _ownHandle != IntPtr.Zero )
    		{
    			if( __VCL_TMP_Storage__ != null )
    			{
    				_locStorage = __VCL_TMP_Storage__;
    				// The field is cleared before Mode is assigned, so the Mode setter takes its
    				// native branch and writes through Direct instead of back into storage.
    				__VCL_TMP_Storage__ = null;
    				// A Mode that was never set leaves the native value untouched.
    				if( _locStorage.Mode.IsAssigned() )
    				{
    					Mode = _locStorage.Mode.Get();
    				}
    			}
    		}
    		base.VCL_PopulateFromStorage();
    	}
    	
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(LdBMode.Power)]
        [Description("The way the dB will be calculated.")]
        [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
        public virtual LdBMode Mode
        {
        	get
        	{
        		// Power is the fallback when there is neither assigned storage nor a native
        		// handle, matching the DefaultValue attribute.
        		return __VCL_Getter_Mode( LdBMode.Power );
        	}
        	set
        	{
        		// Without a handle, storage is created on demand so the value is not lost.
        		if( Get_Own_Handle() == IntPtr.Zero )
        		{
        			if( __VCL_TMP_Storage__ == null )
        			{
        				__VCL_TMP_Storage__ = new RealTodB.__T_VCL_TMP_STORAGE__();
        			}
        		}
        		// Once storage exists, writes go there even if a handle is present, until
        		// VCL_PopulateFromStorage clears the storage.
        		if( __VCL_TMP_Storage__ != null )
        		{
        			__VCL_TMP_Storage__.Mode.Set( value );
        		}
        		else
        		{
        			Direct.SLRealTodB_o_TSLRealTodB_o_SetProperty_o_Mode( Get_Own_Handle(), value );
        		}
        	}
        }

        /// <summary>
        /// Resolves Mode in this order: assigned storage first, then the native getter if a handle
        /// exists, then the caller's default. For example, with no storage and no handle it returns
        /// Power.
        /// </summary>
        protected LdBMode __VCL_Getter_Mode( LdBMode _default_value_ )
        {
        	if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Mode.IsAssigned() )
        	{
        		return __VCL_TMP_Storage__.Mode.Get();
        	}
        	else
        	{
        		if( Get_Own_Handle() != IntPtr.Zero )
        		{
        			return Direct.SLRealTodB_o_TSLRealTodB_o_GetProperty_o_Mode( Get_Own_Handle() );
        		}
        		else
        		{
        			return _default_value_;
        		}
        	}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        public override Vcl.VclBinaryData InternalData
        {
        	get
        	{
        		return base.InternalData;
        	}
        	set
        	{
        		__VCL_SetBinaryDataProperty( value );
        	}
        }
        
        /// <summary>
        /// Puts Mode in slot 0 and shifts the base values up by one. For example, base [3, 5] with
        /// Mode m gives [(int)m, 3, 5].
        /// </summary>
        public override int[] GetEnumsData()
        {
        	int[] enums = base.GetEnumsData();
        	int _locArrayLen = 1;
        	if( enums != null )
        	{
        		_locArrayLen += enums.Length;
        	}
        	// With a null base and a non-Power Mode, the result is the single-element array
        	// [(int)Mode].
        	int[] _locResult = new int[ _locArrayLen ];
        	bool _hasEnums = true;
        	_locResult[0] = (int)(Mode);
        	// Only a non-default value counts as "has enums" here, so the default Mode is treated
        	// as needing no enum data.
        	if( Mode == LdBMode.Power )
        	{
        		_hasEnums = false;
        	}
        	// If the base returns null and Mode is Power, the result is null.
        	if( enums == null )
        	{
        		if( _hasEnums == false )
        		{
        			return null;
        		}
        	}
        	else
        	{
        		for( int i = 0; i < enums.Length; ++ i )
        		{
        			_locResult[i + 1] = enums[i];
        		}
        	}
        	return _locResult;
        }
        
        /// <summary>
        /// Reads in the same order GetEnumsData writes: enums[start_index] becomes Mode, and the
        /// rest goes to the base from start_index + 1.
        /// </summary>
        public override void SetEnumsData( int[] enums, int start_index )
        {
        	// An index past the end sets neither Mode nor anything in the base.
        	if( start_index >= enums.Length )
        		return;
        	Mode = (LdBMode)(enums[start_index]);
        	base.SetEnumsData( enums, start_index + 1 );
        }
        
        public override void VCL_DestroyIntStorge()
        {
        	// Drops the storage without copying it to the native object, so unapplied values are
        	// discarded.
        	__VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }
        


		// GenerateCreateVCLInstanceCode
		public  override void MakeVCLInstance( bool FromAddRange )
		{
            // Same guard as in the other components: nothing happens while a constructor holds
            // m_InUpdate above zero.
            if( m_InUpdate != 0 )
                return;

			_VCL_InitializeDefaults( false, false );

			if( ! FromAddRange )
				VCL_DestroyIntStorge();
		}



        // GenerateFormDefaults
        public RealTodB() : base(null, null, true)
        {
            _VCL_InitializeDefaults( false, false );
        }

        // GenerateFormDefaults
        public RealTodB(System.ComponentModel.IComponent root) : base(null, root, false)
        {
            // Holding m_InUpdate at 1 makes the OpenVcl flag depend on m_FromDesignMode alone
            // during this initialization.
            m_InUpdate += 1;

            _VCL_InitializeDefaults( ( root != null ) ? true : false, false );

            m_InUpdate -= 1;
        }

        // GenerateFormDefaults
        public RealTodB(System.ComponentModel.IContainer container) : base(container, null, false)
        {
            m_InUpdate += 1;

            _VCL_InitializeDefaults( ( container != null ) ? true : false, false );

            m_InUpdate -= 1;
        }
        
        // GenerateFormDefaults
        public RealTodB(bool FormInitSection) : base(null, null, false)
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }
        
        // GenerateFormDefaults
        public RealTodB(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
        {
            // Raises m_InLayerUpdate instead of m_InUpdate and passes FormInitSection through
            // unchanged.
            m_InLayerUpdate += 1;

            _VCL_InitializeDefaults( FormInitSection, false );

            m_InLayerUpdate -= 1;
        }

        /// <summary>
        /// Only the base runs here; the native object is not opened.
        /// </summary>
        protected RealTodB(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
        {
        }        

        private static IntPtr _LoadVCLLibrary_()
        {
			return Ixvotix.SignalLab.Package.Get_Package();
        }
        

        // GenerateFormInitialize
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();

            if( ! Opened )
                OpenVcl( "TSLRealTodB", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );

            base._VCL_InitializeDefaults( FormInitSection, true );

        }

        /// <summary>
        /// Holds one slot per storable property. IsAssigned tells a value that was set apart from
        /// one never set, which VCL_PopulateFromStorage relies on.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
        	public VclTmpStorage<LdBMode> Mode;
        }
    }
    
}

namespace Ixvotix.SignalLab.LocalImports
{

	/// <summary>
	/// Mode crosses the boundary as the enum type itself, which marshals as its underlying integer.
	/// </summary>
	internal class RealTodB
	{
        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static LdBMode SLRealTodB_o_TSLRealTodB_o_GetProperty_o_Mode( IntPtr _Instance );
        
        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static void SLRealTodB_o_TSLRealTodB_o_SetProperty_o_Mode( IntPtr _Instance, 
        	LdBMode _Value );
	}

}

namespace Ixvotix.SignalLab
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using Ixvotix.Design;
    using Vcl.Atl;
    using System.Runtime.InteropServices;
	using Vcl;
	
	using Direct = Ixvotix.SignalLab.LocalImports.Reals; 

    /// <summary>
    /// A property wrapper for a native array of doubles. Every member forwards to the native side
    /// with Get_Own_Handle, and no managed copy of the values is kept.
    /// </summary>
    [Description("Array of Real(double) values.")]
    [ToolboxItem(false)]
    public class Reals : Vcl.VclProperty
    {
        static Reals()
        {
            // Maps the native name TSLReals to this type once, before first use.
            Vcl.TGlobalMap.RegisterVclName("TSLReals", "Ixvotix.SignalLab.Reals");
        }

    	public static void ____ForceInit____()
    	{
    	}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double get_Values( int Index )
        {
        	// Index is passed to the native getter unchecked; Count is the only bound exposed
        	// here.
        	return Direct.SLFir_o_TSLReals_o_GetProperty_o_Values( Get_Own_Handle(), Index );
        }
        
        public void set_Values( int Index, double value )
        {
        	// Writes one element in place by index; this call does not change the count.
        	Direct.SLFir_o_TSLReals_o_SetProperty_o_Values( Get_Own_Handle(), Index, value );
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("The count of values in the array.")]
        public virtual int Count
        {
        	get
        	{
        		// Read from the native side on every access, so it reflects Clear and Add at once.
        		return Direct.SLFir_o_TSLReals_o_GetProperty_o_Count( Get_Own_Handle() );
        	}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        public override Vcl.VclBinaryData InternalData
        {
        	get
        	{
        		return base.InternalData;
        	}
        	set
        	{
        		__VCL_SetBinaryDataProperty( value );
        	}
        }

        public void Clear()
        {
        	// Empties the native array; Count reads zero afterwards through the same handle.
        	Direct.SLFir_o_TSLReals_o_Method_o_Clear( Get_Own_Handle() );
        }
        
        public void Add( double AValue )
        {
        	// Appends one value to the end of the native array.
        	Direct.SLFir_o_TSLReals_o_Method_o_Add_o_Real( Get_Own_Handle(), AValue );
        }
        
        public void BeginUpdate()
        {
        	// Forwarded as is. Nothing on the managed side counts or pairs BeginUpdate and
        	// EndUpdate calls.
        	Direct.SLFir_o_TSLReals_o_Method_o_BeginUpdate( Get_Own_Handle() );
        }
        
        public void EndUpdate()
        {
        	Direct.SLFir_o_TSLReals_o_Method_o_EndUpdate( Get_Own_Handle() );
        }
        
        

        /// <summary>
        /// Each constructor only forwards to VclProperty with the same arguments. The overloads
        /// taking other pass a source wrapper, as Fir.Taps does.
        /// </summary>
        public Reals() : base()
        {
        }

        public Reals( Vcl.IVclContainer container ) : base( container )
        {
        }

        public Reals( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
        }

        public Reals( Vcl.IVclContainer container, string property_name, Reals other ) : base( container, property_name, other )
        {
        }

        public Reals(Vcl.IVclContainer container, IntPtr handle) : base( container, handle )
        {
        }

        public Reals( Vcl.IVclContainer container, IntPtr handle, Reals other ) : base( container, handle, other )
        {
        }

        public Reals(IntPtr handle) : base( handle )
        {
        }
    }
    
}

namespace Ixvotix.SignalLab.LocalImports
{

	/// <summary>
	/// Native entry points behind Reals. They use the prefix as declared and pass the index and
	/// value as int and Double.
	/// </summary>
	internal class Reals
	{
        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static Double SLFir_o_TSLReals_o_GetProperty_o_Values( IntPtr _Instance, 
        	int Index );
        
        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static void SLFir_o_TSLReals_o_SetProperty_o_Values( IntPtr _Instance, 
        	int Index, 
        	Double _Value );
        
        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static int SLFir_o_TSLReals_o_GetProperty_o_Count( IntPtr _Instance );
        
        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static void SLFir_o_TSLReals_o_Method_o_Clear( IntPtr _Instance );
        
        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static void SLFir_o_TSLReals_o_Method_o_Add_o_Real( IntPtr _Instance, 
        	Double AValue );
        
        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static void SLFir_o_TSLReals_o_Method_o_BeginUpdate( IntPtr _Instance );
        
        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static void SLFir_o_TSLReals_o_Method_o_EndUpdate( IntPtr _Instance );
	}

}

namespace Ixvotix.SignalLab
{

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using Ixvotix.Design;
    using AWire = OpenWire;
    using Vcl.Atl;
    using System.Runtime.InteropServices;
	using Vcl;
	using System.Diagnostics;

    using Direct = Ixvotix.SignalLab.LocalImports.Fir;

    /// <summary>
    /// A taps-based filter whose coefficients are a Reals child property named Taps.
    /// </summary>
    [Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    [Description("Performs a FIR filter over the input signal.")]
    [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.Fir.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    public class Fir : CommonTapsFilter
    {
        static Fir()
        {
            // Maps TSLFir to this type once, before first use.
            Vcl.TGlobalMap.RegisterVclName("TSLFir", "Ixvotix.SignalLab.Fir");
        }

    	public static void ____ForceInit____()
    	{
    	}

        /// <summary>
        /// Owned by this component; it is replaced, not mutated, by the Taps setter and by
        /// _VCL_InitializeDefaults.
        /// </summary>
        Reals __m_VCL_Taps;

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The FIR filter Coefficients(Taps).")]
        [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
        public virtual Reals Taps
        {
          get
          {
            return __m_VCL_Taps;
          }
          set
          {
            // The old wrapper is kept as IDisposable and removed from the child list before the
            // new one is built, then disposed last.
            System.IDisposable _prop = __m_VCL_Taps;
            Remove_VCL_Child( __m_VCL_Taps );
            // The new Reals is built from value, which stays the caller's.
            __m_VCL_Taps = new Reals( this, "Taps", value );
            Vcl.VclProperty.DisposeElement(ref _prop);
          }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        public override Vcl.VclBinaryData InternalData
        {
        	get
        	{
        		return base.InternalData;
        	}
        	set
        	{
        		__VCL_SetBinaryDataProperty( value );
        	}
        }

        public override void VCL_DestroyIntStorge()
        {
         // Taps drops its storage before the base does.
         __m_VCL_Taps.VCL_DestroyIntStorge();

            base.VCL_DestroyIntStorge();
        }
        
        


		// GenerateCreateVCLInstanceCode
		public  override void MakeVCLInstance( bool FromAddRange )
		{
            // Skips initialization while a constructor holds m_InUpdate above zero.
            if( m_InUpdate != 0 )
                return;

			_VCL_InitializeDefaults( false, false );

			if( ! FromAddRange )
				VCL_DestroyIntStorge();
		}



        // GenerateFormDefaults
        public Fir() : base(null, null, true)
        {
            _VCL_InitializeDefaults( false, false );
        }

        // GenerateFormDefaults
        public Fir(System.ComponentModel.IComponent root) : base(null, root, false)
        {
            // Holding m_InUpdate makes the OpenVcl flag follow m_FromDesignMode during this
            // initialization.
            m_InUpdate += 1;

            _VCL_InitializeDefaults( ( root != null ) ? true : false, false );

            m_InUpdate -= 1;
        }

        // GenerateFormDefaults
        public Fir(System.ComponentModel.IContainer container) : base(container, null, false)
        {
            m_InUpdate += 1;

            _VCL_InitializeDefaults( ( container != null ) ? true : false, false );

            m_InUpdate -= 1;
        }
        
        // GenerateFormDefaults
        public Fir(bool FormInitSection) : base(null, null, false)
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }
        
        // GenerateFormDefaults
        public Fir(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
        {
            // Raises m_InLayerUpdate rather than m_InUpdate, so MakeVCLInstance is not blocked
            // during this constructor.
            m_InLayerUpdate += 1;

            _VCL_InitializeDefaults( FormInitSection, false );

            m_InLayerUpdate -= 1;
        }

        /// <summary>
        /// Only the base runs; Taps is not created here and stays null.
        /// </summary>
        protected Fir(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
        {
        }        

        private static IntPtr _LoadVCLLibrary_()
        {
			return Ixvotix.SignalLab.Package.Get_Package();
        }
        

        // GenerateFormInitialize
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();

            if( ! Opened )
                OpenVcl( "TSLFir", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );

            // The base is called before Taps is rebuilt, so the new Reals is created against an
            // opened native object.
            base._VCL_InitializeDefaults( FormInitSection, true );


            // Same sequence as the Taps setter, except that the new Reals has no source object to
            // take values from.
            System.IDisposable _prop = __m_VCL_Taps;
            Remove_VCL_Child( __m_VCL_Taps );
            __m_VCL_Taps = new Reals( this, "Taps" );
            Vcl.VclProperty.DisposeElement(ref _prop);


        }

        ~Fir()
        {
          	// Passes false to mark disposal coming from the finalizer.
          	Dispose( false );
       	}
        
        protected override void __INT_Disposed( bool disposing )
        { 
          // Disposes Taps and clears the field before the base disposes, so the base no longer
          // sees this child.
          Vcl.VclProperty.DisposeElement( ref __m_VCL_Taps );

            base.__INT_Disposed(disposing); 
        }                
    }
    
}

namespace Ixvotix.SignalLab.LocalImports
{

	/// <summary>
	/// Native getter and setter for the Taps object, passed as a raw IntPtr.
	/// </summary>
	internal class Fir
	{
		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static IntPtr SLFir_o_TSLFir_o_GetProperty_o_Taps(IntPtr _Instance);

		[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public extern static void   SLFir_o_TSLFir_o_SetProperty_o_Taps(IntPtr _Instance, IntPtr _Value);

	}

}
