/*
 * Wraps a native real-to-integer converter, reached through the handle from Get_Own_Handle, with
 * managed proxies for its input and output pins and a Round setting. Round lives in a private
 * storage object while no handle exists or while storage is held; otherwise it is read from and
 * written to the native object. VCL_PopulateStorage and VCL_PopulateFromStorage move Round between
 * the two. The pin proxies are created in _VCL_InitializeDefaults after the native object is
 * opened, replaced by the pin setters, registered and unregistered before the base pins, and
 * deleted and disposed in __INT_Disposed.
 */
namespace Ixvotix
{
	namespace SignalLab
	{
		[System.ComponentModel.ToolboxItem(true)]
		[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
		[System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
		[System.ComponentModel.Description("Converts Real data to Integer.")]
		[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.SignalLab.RealToInt.bmp")]
		public class RealToInt: Ixvotix.SignalLab.BasicThreadedFilter
		{
			/// <summary>
			/// Assigned only in _VCL_InitializeDefaults and the pin setters, so it stays null after
			/// the protected constructor, which never calls initialization.
			/// </summary>
			private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
			private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

			[System.ComponentModel.Category("OpenWire")]
			[System.ComponentModel.Description("The Real(double) input pin of the component.")]
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			public virtual OpenWire.Proxy.SinkPin InputPin 
			{
				get 
				{
					return __m_VCL_InputPin;
				}

				// The old proxy is captured through the getter and disposed only after the
				// replacement built around value has been registered.
				set
				{
					OpenWire.Proxy.SinkPin temp = InputPin;
					__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
					__m_VCL_InputPin.OWPinRegister();
					temp.Dispose();
				}
			}
			[System.ComponentModel.Category("OpenWire")]
			[System.ComponentModel.Description("The Integer output pin of the component.")]
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			public virtual OpenWire.Proxy.SourcePin OutputPin 
			{
				get 
				{
					return __m_VCL_OutputPin;
				}

				// Uses the same order as InputPin: capture the old proxy, then create and register
				// the new one around value, then dispose the old one.
				set
				{
					OpenWire.Proxy.SourcePin temp = OutputPin;
					__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
					__m_VCL_OutputPin.OWPinRegister();
					temp.Dispose();
				}
			}
			[System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor) ),
			System.ComponentModel.DefaultValue(false),
			System.ComponentModel.Description("Round the samples."),
			System.ComponentModel.Browsable(true),
			System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			public virtual bool Round 
			{
				get 
				{
					return __VCL_Getter_Round( false );
				}

				// Example: before the native object is opened, setting true creates storage and
				// records true. Once VCL_PopulateFromStorage has applied it, storage is null and
				// later sets go straight to the native call.
				set
				{
					if( this.Get_Own_Handle() == System.IntPtr.Zero )
					{
						if( __VCL_TMP_Storage__ == null ) 
							__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                            
					}
                     
					if( __VCL_TMP_Storage__ != null )
						__VCL_TMP_Storage__.Round.Set( value );
					else
						Ixvotix.SignalLab.LocalImports.RealToInt.SLRealToInt_o_TSLRealToInt_o_SetProperty_o_Round( this.Get_Own_Handle(), value );
				}
			}

			/// <summary>
			/// Example: if storage holds an assigned false, false is returned even when the native
			/// object says true. With no storage and no handle, the getter's default of false is
			/// returned.
			/// </summary>
			protected bool __VCL_Getter_Round( bool _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Round.IsAssigned() )
					return __VCL_TMP_Storage__.Round.Get();

				if( this.Get_Own_Handle() != System.IntPtr.Zero )
					return Ixvotix.SignalLab.LocalImports.RealToInt.SLRealToInt_o_TSLRealToInt_o_GetProperty_o_Round( this.Get_Own_Handle() );

				return _default_value_;
			}

			/// <summary>
			/// Registers this class's pins before the base registers its own. Both fields are set
			/// by _VCL_InitializeDefaults, so this must not run before it.
			/// </summary>
			public override void _VCL_RegisterPins()
			{
				__m_VCL_InputPin.OWPinRegister();
				__m_VCL_OutputPin.OWPinRegister();
				base._VCL_RegisterPins();
			}

			/// <summary>
			/// Marks both pins deleted before the base unregisters its pins; the proxies themselves
			/// are not disposed here.
			/// </summary>
			public override void _VCL_UnRegisterPins()
			{
				__m_VCL_InputPin.OWPinDeleted();
				__m_VCL_OutputPin.OWPinDeleted();
				base._VCL_UnRegisterPins();
			}

			// All Storage Methods
			private class __T_VCL_TMP_STORAGE__ 
			{
				/// <summary>
				/// Stays unassigned until Round is set or a native value is copied in, so the
				/// getter can tell a stored false apart from no value.
				/// </summary>
				public Vcl.VclTmpStorage<bool> Round;
			}

			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
			/// <summary>
			/// Drops any stored Round without applying it to the native object.
			/// </summary>
			public override void VCL_DestroyIntStorge()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorge( );
			}

			public override bool Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}

			/// <summary>
			/// Copies the native Round into new storage when a handle exists. Existing storage is
			/// never replaced, and InvalidateHandle is only forwarded to the base.
			/// </summary>
			public override void VCL_PopulateStorage(bool InvalidateHandle)
			{
				if( __VCL_TMP_Storage__ == null ) 
				{
					__T_VCL_TMP_STORAGE__ _LocalTmpStorageType = new __T_VCL_TMP_STORAGE__();
					{
						if( this.Get_Own_Handle() != System.IntPtr.Zero )
							_LocalTmpStorageType.Round.Set( Round );

						__VCL_TMP_Storage__ = _LocalTmpStorageType;
					}

				}

				base.VCL_PopulateStorage( InvalidateHandle );
			}

			public override void VCL_PopulateFromStorage()
			{
				System.IntPtr _Handle = this.Get_Own_Handle();
				// With no handle, the stored Round is kept for a later call.
				if( _Handle != System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ != null )
					{
						__T_VCL_TMP_STORAGE__ _LocalTmpStorageType = __VCL_TMP_Storage__;
						// Detaching storage first means the Round assignment below reaches the
						// native setter, because the setter writes to storage only while the field
						// is non-null.
						__VCL_TMP_Storage__ = null;
						{
							if( _LocalTmpStorageType.Round.IsAssigned() )
								Round = _LocalTmpStorageType.Round.Get();

							__VCL_TMP_Storage__ = null;
						}

					}
                 
				}// if

				base.VCL_PopulateFromStorage();
			}

			public RealToInt() : base( null, null, true )
			{
				_VCL_InitializeDefaults(false, false);
			}

			/// <summary>
			/// Creates instance for the specified root component.
			/// </summary>
			public RealToInt( System.ComponentModel.IComponent root ) : base( null, root, false )  
			{
				// While m_InUpdate is raised, OpenVcl receives false for its third argument unless
				// m_FromDesignMode is set.
				m_InUpdate++;
				_VCL_InitializeDefaults(root != null, false); m_InUpdate--;
			}

			/// <summary>
			/// Creates instance for the specified root container (Form/Frame/Panel).
			/// </summary>
			public RealToInt( System.ComponentModel.IContainer container ) : base( container, null, false )  
			{
				m_InUpdate++;
				_VCL_InitializeDefaults(container != null, false); m_InUpdate--;
			}

			/// <summary>
			/// When m_InUpdate is zero, this re-runs initialization, which also recreates both pin
			/// proxies, and then discards stored settings unless FromAddRange is true.
			/// </summary>
			public override void MakeVCLInstance( bool FromAddRange ) 
			{
				if( m_InUpdate == 0 )
				{
					_VCL_InitializeDefaults(false, false);
					if( !FromAddRange )
						VCL_DestroyIntStorge();
				}
			}// function

			public RealToInt( bool FormInitSection ) : base( null, null, false )
			{
				_VCL_InitializeDefaults(FormInitSection, false);
			}

			/// <summary>
			/// Creates instance for the specified root component.
			/// </summary>
			public RealToInt( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
			{
				m_InLayerUpdate++;
				// Raises m_InLayerUpdate rather than m_InUpdate, so the OpenVcl flag still depends
				// only on m_FromDesignMode and any running update.
				_VCL_InitializeDefaults(FormInitSection, false);m_InLayerUpdate--;
			}// function

			protected RealToInt( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ): base( container, root, from_default )  
			{
			}

            private static System.IntPtr _LoadVCLLibrary_()
            {
                return Package.Get_Package();
            }

			protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened )
			{
                _LoadVCLLibrary_();
                if( !Opened )
					base.OpenVcl("TSLRealToInt", FormInitSection, ( m_FromDesignMode || (m_InUpdate == 0) ), false );

				// The pins are rebuilt only after the base initialization. Each existing pin field
				// is passed to DisposeElement before a new proxy with the same name is created and
				// registered.
				base._VCL_InitializeDefaults(FormInitSection, true);
				Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
				__m_VCL_InputPin.OWPinRegister();
				Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
				__m_VCL_OutputPin.OWPinRegister();
			}// _VCL_InitializeDefaults

			/// <summary>
			/// Called by the garbage collector; passes false to Dispose.
			/// </summary>
			~RealToInt()
			{
				Dispose(false);
			}
	
			/// <summary>
			/// Releases unmanaged and optionally managed resources
			/// </summary>
			protected override void __INT_Disposed( bool disposing )
			{
				__m_VCL_InputPin.OWPinDeleted();
				__m_VCL_InputPin.Dispose();
				__m_VCL_OutputPin.OWPinDeleted();
				__m_VCL_OutputPin.Dispose();

				Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
				Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				base.__INT_Disposed(disposing);
			}

			/// <summary>
			/// Runs once per type and maps the native class name to this managed type name.
			/// </summary>
			static RealToInt()
			{
				Vcl.TGlobalMap.RegisterVclName("TSLRealToInt", "Ixvotix.SignalLab.RealToInt" );
			}

			public static void ____ForceInit____() 
			{
			}
			
		}
	}
}

namespace Ixvotix
{
	namespace SignalLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Native entry points for RealToInt: the pin accessors exchange raw pointers, and
			/// Round crosses as a marshalled bool.
			/// </summary>
			class RealToInt
			{
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLRealToInt_o_TSLRealToInt_o_GetProperty_o_InputPin", SetLastError=true)]
				public static extern System.IntPtr SLRealToInt_o_TSLRealToInt_o_GetProperty_o_InputPin(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLRealToInt_o_TSLRealToInt_o_SetProperty_o_InputPin", SetLastError=true)]
				public static extern void SLRealToInt_o_TSLRealToInt_o_SetProperty_o_InputPin(System.IntPtr _Instance,System.IntPtr _Value);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLRealToInt_o_TSLRealToInt_o_GetProperty_o_OutputPin", SetLastError=true)]
				public static extern System.IntPtr SLRealToInt_o_TSLRealToInt_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLRealToInt_o_TSLRealToInt_o_SetProperty_o_OutputPin", SetLastError=true)]
				public static extern void SLRealToInt_o_TSLRealToInt_o_SetProperty_o_OutputPin(System.IntPtr _Instance,System.IntPtr _Value);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLRealToInt_o_TSLRealToInt_o_GetProperty_o_Round", SetLastError=true)]
				public static extern bool SLRealToInt_o_TSLRealToInt_o_GetProperty_o_Round(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLRealToInt_o_TSLRealToInt_o_SetProperty_o_Round", SetLastError=true)]
				public static extern void SLRealToInt_o_TSLRealToInt_o_SetProperty_o_Round(System.IntPtr _Instance,bool _Value);
			}
		}
	}
}
