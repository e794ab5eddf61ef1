/*
 * Wraps a native Fourier-transform object, reached through the handle from Get_Own_Handle, and
 * exposes its Normalization setting. While no handle exists, Normalization is written to and read
 * from a private storage object, and falls back to None when nothing was set. VCL_PopulateStorage
 * copies the native value into storage, and VCL_PopulateFromStorage writes it back and drops the
 * storage once a handle exists. GetEnumsData and SetEnumsData flatten enum settings into an int
 * array, with this class's value first and the base class's after it. The public constructors end
 * in _VCL_InitializeDefaults, which loads the package and opens the native "TSLFourier" object.
 */
namespace Ixvotix
{
	namespace SignalLab
	{
		[System.ComponentModel.ToolboxItem(true)]
		[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
		[System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
		[System.ComponentModel.Description("Performs Fast Fourier Transformation (FFT).")]
		[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.SignalLab.Fourier.bmp")]
		public class Fourier: Ixvotix.SignalLab.FourierBase
		{
			[System.ComponentModel.Description("The normalization type for the FFT operation."),
			System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
			System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor) ),
			System.ComponentModel.DefaultValue( FourierNormalization.None),
			System.ComponentModel.Browsable(true)]
			public virtual FourierNormalization Normalization 
			{
				get 
				{
					return __VCL_Getter_Normalization( FourierNormalization.None );
				}

				// With no handle, the storage object is created on demand. Whenever storage
				// exists, including storage made by VCL_PopulateStorage while a handle is live,
				// the value lands in storage. The native object is not touched until
				// VCL_PopulateFromStorage runs.
				set
				{
					if( this.Get_Own_Handle() == System.IntPtr.Zero )
					{
						if( __VCL_TMP_Storage__ == null ) 
							__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                            
					}
                     
					if( __VCL_TMP_Storage__ != null )
						__VCL_TMP_Storage__.Normalization.Set( value );
					else
						Ixvotix.SignalLab.LocalImports.Fourier.SLFourier_o_TSLFourier_o_SetProperty_o_Normalization( this.Get_Own_Handle(), value );
				}
			}

			/// <summary>
			/// The value is chosen in this order: an assigned stored value, then the native value
			/// when a handle exists, then _default_value_. So a fresh instance with no handle and
			/// no earlier set reads None.
			/// </summary>
			protected FourierNormalization __VCL_Getter_Normalization( FourierNormalization _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Normalization.IsAssigned() )
					return __VCL_TMP_Storage__.Normalization.Get();

				if( this.Get_Own_Handle() != System.IntPtr.Zero )
					return Ixvotix.SignalLab.LocalImports.Fourier.SLFourier_o_TSLFourier_o_GetProperty_o_Normalization( this.Get_Own_Handle() );

				return _default_value_;
			}

			[System.ComponentModel.Browsable(false),
			System.ComponentModel.DefaultValue((string)null),
			System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			public override Vcl.VclBinaryData InternalData
			{
				get
				{
					return base.InternalData;
				}
				// Reads come from the base, but writes go through __VCL_SetBinaryDataProperty
				// instead of the base setter.
				set
				{
					__VCL_SetBinaryDataProperty( value );
				}
			}

			// All Storage Methods
			private class __T_VCL_TMP_STORAGE__ 
			{
				/// <summary>
				/// IsAssigned tells a stored None apart from a value that was never set, which is
				/// why the getter checks it before calling Get.
				/// </summary>
				public Vcl.VclTmpStorage<FourierNormalization> Normalization;
			}

			/// <summary>
			/// When this is non-null, settings are held here instead of in the native object;
			/// Get_Has_Storage reports exactly this.
			/// </summary>
			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
			/// <summary>
			/// Puts Normalization at index 0 and shifts the base entries up by one, so SetEnumsData
			/// can consume them in the same order. Example: the base returns {3, 1} and
			/// Normalization casts to 2, giving {2, 3, 1}. When the base returns null and
			/// Normalization is still None, null is returned.
			/// </summary>
			public override int[] GetEnumsData()
			{
				int[] enums = base.GetEnumsData();
				int enum_len = 1;
				if( enums != null )
					enum_len += enums.Length;

				int[] new_enums = new int[ enum_len ];
				bool is_default = true;
				new_enums[0] = ((int)Normalization);
				if( Normalization != Ixvotix.SignalLab.FourierNormalization.None ) is_default = false;
				if( enums == null )
				{
					if( is_default )
						return null;

					return new_enums;
				}
				for( int i = 0; i < enums.Length; ++i )
					new_enums[ i + 1 ] = enums[i];

				return new_enums;
			}// function

			/// <summary>
			/// Reads this class's entry at start_index and hands start_index + 1 to the base,
			/// mirroring GetEnumsData. With {2, 3, 1} and a start of 0, Normalization becomes 2 and
			/// the base starts at index 1. If start_index is at or past the end, neither this class
			/// nor the base changes. enums must be non-null.
			/// </summary>
			public override void SetEnumsData( int[] enums, int start_index)
			{
				if( start_index >= enums.Length )
					return;

				Normalization = (Ixvotix.SignalLab.FourierNormalization)(enums[start_index]);
				base.SetEnumsData( enums, start_index + 1 );
			}// function

			/// <summary>
			/// Discards stored settings without writing them to the native object, then lets the
			/// base drop its own.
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
			/// Builds storage only when none exists, so a second call keeps the earlier values.
			/// Normalization is read while the field is still null, so the getter returns the
			/// native value rather than the empty new storage. With no handle, the stored slot
			/// stays unassigned.
			/// </summary>
			public override void VCL_PopulateStorage(bool InvalidateHandle)
			{
				if( __VCL_TMP_Storage__ == null ) 
				{
					__T_VCL_TMP_STORAGE__ _LocalTmpStorageType = new __T_VCL_TMP_STORAGE__();
					{
						if( this.Get_Own_Handle() != System.IntPtr.Zero )
							_LocalTmpStorageType.Normalization.Set( Normalization );

						__VCL_TMP_Storage__ = _LocalTmpStorageType;
					}

				}

				base.VCL_PopulateStorage( InvalidateHandle );
			}

			public override void VCL_PopulateFromStorage()
			{
				System.IntPtr _Handle = this.Get_Own_Handle();
				// With no handle, storage is left in place for a later call.
				if( _Handle != System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ != null )
					{
						__T_VCL_TMP_STORAGE__ _LocalTmpStorageType = __VCL_TMP_Storage__;
						// Clearing the field before assigning Normalization makes the setter see a
						// live handle and no storage. The value therefore goes to the native
						// object instead of back into storage.
						__VCL_TMP_Storage__ = null;
						{
							if( _LocalTmpStorageType.Normalization.IsAssigned() )
								Normalization = _LocalTmpStorageType.Normalization.Get();

							__VCL_TMP_Storage__ = null;
						}

					}
                 
				}// if

				base.VCL_PopulateFromStorage();
			}

			/// <summary>
			/// Passes true for from_default to the base, unlike the other public constructors.
			/// </summary>
			public Fourier() : base( null, null, true )
			{
				_VCL_InitializeDefaults(false, false);
			}

			/// <summary>
			/// Creates instance for the specified root component.
			/// </summary>
			public Fourier( System.ComponentModel.IComponent root ) : base( null, root, false )  
			{
				// Raising m_InUpdate during initialization makes the third OpenVcl argument false
				// unless m_FromDesignMode is set. It also makes MakeVCLInstance do nothing during
				// that span.
				m_InUpdate++;
				_VCL_InitializeDefaults(root != null, false); m_InUpdate--;
			}

			/// <summary>
			/// Creates instance for the specified root container (Form/Frame/Panel).
			/// </summary>
			public Fourier( System.ComponentModel.IContainer container ) : base( container, null, false )  
			{
				m_InUpdate++;
				_VCL_InitializeDefaults(container != null, false); m_InUpdate--;
			}

			/// <summary>
			/// Acts only when m_InUpdate is zero. It re-opens the native object and, unless called
			/// from AddRange, discards stored settings without applying them.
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

			public Fourier( bool FormInitSection ) : base( null, null, false )
			{
				_VCL_InitializeDefaults(FormInitSection, false);
			}

			/// <summary>
			/// Creates instance for the specified root component.
			/// </summary>
			public Fourier( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
			{
				// This constructor raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl still
				// receives true when no other update is running.
				m_InLayerUpdate++;
				_VCL_InitializeDefaults(FormInitSection, false);m_InLayerUpdate--;
			}// function

			protected Fourier( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ): base( container, root, from_default )  
			{
			}

            private static System.IntPtr _LoadVCLLibrary_()
            {
                return Package.Get_Package();
            }

			/// <summary>
			/// Loads the package first and ignores the returned pointer. It opens the native object
			/// only when Opened is false, then calls the base with Opened set to true.
			/// </summary>
			protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened )
			{
                _LoadVCLLibrary_();
                if( !Opened )
					base.OpenVcl("TSLFourier", FormInitSection, ( m_FromDesignMode || (m_InUpdate == 0) ), false );

				base._VCL_InitializeDefaults(FormInitSection, true);
			}// _VCL_InitializeDefaults

			/// <summary>
			/// Runs once per type and maps the native class name to this managed type name.
			/// </summary>
			static Fourier()
			{
				Vcl.TGlobalMap.RegisterVclName("TSLFourier", "Ixvotix.SignalLab.Fourier" );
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
			/// Native entry points for Normalization; each takes the instance handle from
			/// Get_Own_Handle.
			/// </summary>
			class Fourier
			{
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourier_o_GetProperty_o_Normalization", SetLastError=true)]
				public static extern Ixvotix.SignalLab.FourierNormalization SLFourier_o_TSLFourier_o_GetProperty_o_Normalization(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourier_o_SetProperty_o_Normalization", SetLastError=true)]
				public static extern void SLFourier_o_TSLFourier_o_SetProperty_o_Normalization(System.IntPtr _Instance,Ixvotix.SignalLab.FourierNormalization _Value);
			}
		}
	}
}
