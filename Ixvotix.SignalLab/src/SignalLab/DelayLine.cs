/*
 * Wraps a native delay filter as a component with one OpenWire source pin, one sink pin and a
 * DelayValue child object, all held in managed fields. _VCL_InitializeDefaults opens the native
 * instance and then creates these three objects, disposing any earlier ones before replacing them.
 * Setting a pin or DelayValue builds a new object from the given one and disposes the old. Pins
 * are registered when created, and reported deleted in _VCL_UnRegisterPins and on disposal, each
 * time before the base class handles its own.
 */
namespace Ixvotix.SignalLab {
	[System.ComponentModel.TypeConverterAttribute( typeof( Vcl.VCLCopmonentConverter ))]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[System.ComponentModel.Description("Delays the signal.")]
	[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.DelayLine.bmp")]
	public class DelayLine : CommonFilter {
		/// <summary>
		/// The pin fields stay null until _VCL_InitializeDefaults runs, which the protected
		/// constructor never calls.
		/// </summary>
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		/// <summary>
		/// Owned by this component: replaced by the setter and by _VCL_InitializeDefaults, and
		/// disposed in __INT_Disposed.
		/// </summary>
		private DelayValue __m_VCL_DelayValue;
		static DelayLine() {
			 Vcl.TGlobalMap.RegisterVclName( "TSLDelayLine", "Ixvotix.SignalLab.DelayLine" );
		}

		/// <summary>
		/// Referencing this method runs the static constructor first, which registers the name
		/// mapping.
		/// </summary>
		public static void ____ForceInit____() {
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description(@"The output pin of the Delay Line.")]
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual OpenWire.Proxy.SourcePin OutputPin {
			get {
				return __m_VCL_OutputPin;
			}
			set {
				// The old pin is read before the field is replaced. The old pin is disposed only after
				// the new one, built from value, is registered.
				OpenWire.Proxy.SourcePin tmpPin = OutputPin; __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( OutputPin ); tmpPin.Dispose();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description(@"The Real(double), Complex, Binary and Integer Input Pin of the filter.")]
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual OpenWire.Proxy.SinkPin InputPin {
			get {
				return __m_VCL_InputPin;
			}
			set {
				// Same order as OutputPin; overwriting the field first would lose the only
				// reference to the old pin before it could be disposed.
				OpenWire.Proxy.SinkPin tmpPin = InputPin; __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( InputPin ); tmpPin.Dispose();
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description(@"The delay in samples or time.")]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual DelayValue DelayValue {
			get {
				return __m_VCL_DelayValue;
			}
			// The old DelayValue is detached from the child list before the replacement is
			// created, and disposed after it. The replacement copies from value, which stays the
			// caller's.
			set {
				System.IDisposable tmpObject;
				tmpObject = __m_VCL_DelayValue; 
				Remove_VCL_Child( __m_VCL_DelayValue );  
				__m_VCL_DelayValue = new DelayValue(this, "DelayValue", value);
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref tmpObject ); 
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DefaultValue( null )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public override Vcl.VclBinaryData InternalData {
			get {
				return base.InternalData;
			}
			set {
				 this.__VCL_SetBinaryDataProperty( value );
			}
		}

		/// <summary>
		/// This class's pins are registered before the base's, and _VCL_UnRegisterPins reports them
		/// deleted in the same order.
		/// </summary>
		public override void _VCL_RegisterPins() {
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins() {
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
			base._VCL_UnRegisterPins();
		}
		/// <summary>
		/// The DelayValue child clears its cached state before the base clears its own.
		/// </summary>
		public override void VCL_DestroyIntStorge() {
			__m_VCL_DelayValue.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		/// <summary>
		/// Nothing happens while m_InUpdate is non-zero; otherwise the native instance and child
		/// objects are rebuilt, and cached state is discarded unless FromAddRange is true.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange ) {
			if( m_InUpdate == 0 ) {
				_VCL_InitializeDefaults( false, false );
				if (! FromAddRange ) VCL_DestroyIntStorge();
			}
		}
		public DelayLine( ) : base( null, null, true ) {
			_VCL_InitializeDefaults( false, false );
		}
		public DelayLine( System.ComponentModel.IComponent root) : base( null, root, false ) {
			// m_InUpdate is raised around the call, so if it started at zero, the OpenVcl flag
			// depends only on m_FromDesignMode.
			++m_InUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			--m_InUpdate;
		}
		public DelayLine( System.ComponentModel.IContainer container) : base( container, null, false ) {
			++m_InUpdate;
			_VCL_InitializeDefaults( !( container == null ), false );
			--m_InUpdate;
		}
		public DelayLine( bool FormInitSection ) : base( null, null, false ) {
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public DelayLine( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false ) {
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( FormInitSection, false );
			--m_InLayerUpdate;
		}
		protected DelayLine( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ) {
		}
		private static System.IntPtr _LoadVCLLibrary_() {
			return LocalImports.Package.Get_Package();
		}
		/// <summary>
		/// After opening, both pins are recreated, each disposed first so repeated calls from
		/// MakeVCLInstance do not leave earlier pins undisposed. DelayValue is replaced by a fresh
		/// one built without a source, and the old one is removed from the child list before the
		/// new one is made.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened) {
			_LoadVCLLibrary_();
			if( !Opened ) this.OpenVcl( "TSLDelayLine", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin ); __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" ); OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin ); __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" ); OpenWire.Proxy.Pin.OWPinRegister( InputPin );
			System.IDisposable tmpObject = __m_VCL_DelayValue; 
			Remove_VCL_Child( __m_VCL_DelayValue ); 
			__m_VCL_DelayValue = new DelayValue( this, "DelayValue" );
			Vcl.VclProperty.DisposeElement<System.IDisposable>( ref tmpObject ); 
		}
		/// <summary>
		/// Runs Dispose(false) if the object is finalized without having been disposed.
		/// </summary>
		~DelayLine() { Dispose( false ); }
		/// <summary>
		/// Pins are reported deleted while still alive and only then disposed; DelayValue is
		/// disposed last, before the base. The body does the same work whether disposing is true or
		/// false.
		/// </summary>
		protected override void __INT_Disposed( bool disposing ) {
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement<DelayValue>( ref __m_VCL_DelayValue );
			base.__INT_Disposed( disposing );
		}
	}
}
namespace Ixvotix.SignalLab.LocalImports {
	/// <summary>
	/// Handle-based P/Invoke getters and setters for the two pins and DelayValue, with objects
	/// passed as native pointers.
	/// </summary>
	class DelayLine {
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern System.IntPtr SLDelayLine_o_TSLDelayLine_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLDelayLine_o_TSLDelayLine_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern System.IntPtr SLDelayLine_o_TSLDelayLine_o_GetProperty_o_InputPin(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLDelayLine_o_TSLDelayLine_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern System.IntPtr SLDelayLine_o_TSLDelayLine_o_GetProperty_o_DelayValue(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLDelayLine_o_TSLDelayLine_o_SetProperty_o_DelayValue(System.IntPtr _Instance, System.IntPtr _Value);
	}
}
