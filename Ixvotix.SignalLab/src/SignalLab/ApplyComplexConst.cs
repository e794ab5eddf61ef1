/*
 * Wraps a native component that applies a complex constant, given as RealValue and ImagValue
 * together with an ApplyOperation, and mirrors those three settings in managed properties. While
 * the instance has no native handle, each setter writes into a private storage object and each
 * getter reads it back. Otherwise a getter falls through to the native getter and then to a fixed
 * default. Once a handle exists and no storage is held, reads and writes go straight through the
 * LocalImports entry points. VCL_PopulateStorage copies the native values into storage and
 * VCL_PopulateFromStorage writes them back. GetEnumsData and SetEnumsData pack and unpack
 * ApplyOperation ahead of the base class's enum values.
 */
namespace Ixvotix.SignalLab {
	[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.ApplyComplexConst.bmp")]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[System.ComponentModel.Description("Applies a Complex constant to each sample.")]
	[System.ComponentModel.TypeConverterAttribute( typeof( Vcl.VCLCopmonentConverter ))]
	public class ApplyComplexConst : CommonComplexFilter {
		/// <summary>
		/// Runs once, before the first instance is created or any static member is used, and maps
		/// the native class name to this type's full name.
		/// </summary>
		static ApplyComplexConst() {
			 Vcl.TGlobalMap.RegisterVclName( "TSLApplyComplexConst", "Ixvotix.SignalLab.ApplyComplexConst" );
		}

		/// <summary>
		/// Referencing this method runs the static constructor first if it has not run yet, so
		/// calling it is enough to register the name mapping.
		/// </summary>
		public static void ____ForceInit____() {
		}

		/// <summary>
		/// Each slot records whether it was set, so a getter can tell a stored 0.0 or Add from a
		/// slot that was never written.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__ {
			public Vcl.VclTmpStorage<double> RealValue;
			public Vcl.VclTmpStorage<double> ImagValue;
			public Vcl.VclTmpStorage<ComplexApplyOperation> ApplyOperation;
		};
		/// <summary>
		/// Non-null only while settings are cached instead of living on the native instance; every
		/// setter and getter checks it first.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage() {
			return __VCL_TMP_Storage__ != null;
		}
		/// <summary>
		/// Storage is created only if none exists, so values already cached are kept. With a
		/// handle, the getters read native values, because the field stays null until tmpStorage is
		/// assigned to it. Without a handle, the slots stay unassigned.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle ) {
			if( __VCL_TMP_Storage__ == null ) {
				__T_VCL_TMP_STORAGE__ tmpStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero ) {
					tmpStorage.RealValue.Set( RealValue );
					tmpStorage.ImagValue.Set( ImagValue );
					tmpStorage.ApplyOperation.Set( ApplyOperation );
				}
				__VCL_TMP_Storage__ = tmpStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		/// <summary>
		/// Storage is detached before the assignments, so each setter finds no storage and calls
		/// the native setter; had the field still held it, the assignments would only rewrite the
		/// cache. Without a handle the storage is left in place. Only assigned slots are applied,
		/// so unset ones keep their native values.
		/// </summary>
		public override void VCL_PopulateFromStorage() {
			System.IntPtr Handle = Get_Own_Handle();
			if( Handle != System.IntPtr.Zero ) {
				if( __VCL_TMP_Storage__ != null ) {
					__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( tmpStorage.RealValue.IsAssigned() ) RealValue = tmpStorage.RealValue.Get();
					if( tmpStorage.ImagValue.IsAssigned() ) ImagValue = tmpStorage.ImagValue.Get();
					if( tmpStorage.ApplyOperation.IsAssigned() ) ApplyOperation = tmpStorage.ApplyOperation.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description(@"Real part of a complex constant to apply to each buffer.")]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual double RealValue {
			get {
				return __VCL_Getter_RealValue( 0.0d );
			}
			// With no handle, storage is created so the value is kept. With a handle and no
			// storage, the native setter is called. With both, the value still goes into storage
			// and reaches the native side only through VCL_PopulateFromStorage.
			set {
				if( Get_Own_Handle() == System.IntPtr.Zero ) {
					if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.RealValue.Set( value );
				else LocalImports.ApplyComplexConst.SLApplyComplexConst_o_TSLApplyComplexConst_o_SetProperty_o_RealValue(Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Lookup order is the assigned storage slot, then the native getter when a handle exists,
		/// then the caller's default, which the property passes as 0.0.
		/// </summary>
		protected double __VCL_Getter_RealValue( double _default_value_ ) {
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.RealValue.IsAssigned() ) return __VCL_TMP_Storage__.RealValue.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero ) return LocalImports.ApplyComplexConst.SLApplyComplexConst_o_TSLApplyComplexConst_o_GetProperty_o_RealValue(Get_Own_Handle());;
			return _default_value_;		
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description(@"Imaginary part of a complex constant to apply to each buffer.")]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual double ImagValue {
			get {
				return __VCL_Getter_ImagValue( 0.0d );
			}
			// Routed the same way as the RealValue setter: storage first, native setter only with
			// a handle and no storage.
			set {
				if( Get_Own_Handle() == System.IntPtr.Zero ) {
					if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.ImagValue.Set( value );
				else LocalImports.ApplyComplexConst.SLApplyComplexConst_o_TSLApplyComplexConst_o_SetProperty_o_ImagValue(Get_Own_Handle(), value);
			}
		}
		protected double __VCL_Getter_ImagValue( double _default_value_ ) {
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ImagValue.IsAssigned() ) return __VCL_TMP_Storage__.ImagValue.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero ) return LocalImports.ApplyComplexConst.SLApplyComplexConst_o_TSLApplyComplexConst_o_GetProperty_o_ImagValue(Get_Own_Handle());;
			return _default_value_;		
		}

		/// <summary>
		/// Hidden from designer code serialization, while GetEnumsData puts its value in the enum
		/// array; Add is both the DefaultValue attribute and the getter's fallback.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description(@"Type of Apply operation to be performed.")]
		[System.ComponentModel.DefaultValue( ComplexApplyOperation.Add )]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual ComplexApplyOperation ApplyOperation {
			get {
				return __VCL_Getter_ApplyOperation( ComplexApplyOperation.Add );
			}
			set {
				if( Get_Own_Handle() == System.IntPtr.Zero ) {
					if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.ApplyOperation.Set( value );
				else LocalImports.ApplyComplexConst.SLApplyComplexConst_o_TSLApplyComplexConst_o_SetProperty_o_ApplyOperation(Get_Own_Handle(), value);
			}
		}
		protected ComplexApplyOperation __VCL_Getter_ApplyOperation( ComplexApplyOperation _default_value_ ) {
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ApplyOperation.IsAssigned() ) return __VCL_TMP_Storage__.ApplyOperation.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero ) return LocalImports.ApplyComplexConst.SLApplyComplexConst_o_TSLApplyComplexConst_o_GetProperty_o_ApplyOperation(Get_Own_Handle());;
			return _default_value_;		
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
		/// ApplyOperation goes at index 0, followed by the base values. If the base returns null
		/// and ApplyOperation is Add, the result is null rather than a one-element array holding
		/// the default. Example: base [3, 1] with a non-Add operation gives [op, 3, 1]; base null
		/// with Add gives null; base null with another operation gives [op].
		/// </summary>
		public override int[] GetEnumsData() {
			int[] ret = base.GetEnumsData();
			int enums_count = 1;
			if( ret != null ) enums_count += ret.Length;
			int[] enums = new int[ enums_count ];
			bool has_enums = true;
			enums[0] = (int)ApplyOperation;
			if( ApplyOperation != ComplexApplyOperation.Add ) has_enums = false;
			if( ret != null ) {
				for( int __VCL_enum_index = 0; __VCL_enum_index < ret.Length; ++__VCL_enum_index ) enums[__VCL_enum_index + 1] = ret[__VCL_enum_index];
			} else {
				if( has_enums ) return null;
			}
			return enums;
		}
		/// <summary>
		/// Reads in the order GetEnumsData writes: this class takes enums[start_index] and hands
		/// the next index to the base. A start_index past the end sets neither this value nor the
		/// base's, and a null array throws at the Length check.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index ) {
			if( start_index >= enums.Length ) return;
			ApplyOperation = (ComplexApplyOperation)enums[start_index];
			base.SetEnumsData( enums, start_index + 1);
		}
		/// <summary>
		/// Drops cached settings without applying them to the native instance, then lets the base
		/// clear its own.
		/// </summary>
		public override void VCL_DestroyIntStorge() {
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}
		/// <summary>
		/// Does nothing while m_InUpdate is non-zero. Otherwise it opens the native instance with
		/// FormInitSection false and, unless FromAddRange is true, discards cached settings.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange ) {
			if( m_InUpdate == 0 ) {
				_VCL_InitializeDefaults( false, false );
				if (! FromAddRange ) VCL_DestroyIntStorge();
			}
		}
		public ApplyComplexConst( ) : base( null, null, true ) {
			_VCL_InitializeDefaults( false, false );
		}
		/// <summary>
		/// m_InUpdate is raised around the call, so if it started at zero, the m_InUpdate == 0 term
		/// of the OpenVcl flag is false and m_FromDesignMode alone decides it; a non-null root sets
		/// FormInitSection.
		/// </summary>
		public ApplyComplexConst( System.ComponentModel.IComponent root) : base( null, root, false ) {
			++m_InUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			--m_InUpdate;
		}
		/// <summary>
		/// Same as the root constructor, with the container passed to the base instead.
		/// </summary>
		public ApplyComplexConst( System.ComponentModel.IContainer container) : base( container, null, false ) {
			++m_InUpdate;
			_VCL_InitializeDefaults( !( container == null ), false );
			--m_InUpdate;
		}
		public ApplyComplexConst( bool FormInitSection ) : base( null, null, false ) {
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		/// <summary>
		/// FormInitSection is passed on as given, and the count goes into m_InLayerUpdate, not
		/// m_InUpdate.
		/// </summary>
		public ApplyComplexConst( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false ) {
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( FormInitSection, false );
			--m_InLayerUpdate;
		}
		/// <summary>
		/// Only runs the base constructor; no native instance is opened here.
		/// </summary>
		protected ApplyComplexConst( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ) {
		}
		private static System.IntPtr _LoadVCLLibrary_() {
			return LocalImports.Package.Get_Package();
		}
		/// <summary>
		/// OpenVcl is called only when Opened is false, with the flag true in design mode or when
		/// m_InUpdate is zero. The base is then called with Opened true, the value that in this
		/// class skips OpenVcl. _LoadVCLLibrary_ runs first and its handle is ignored.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened) {
			_LoadVCLLibrary_();
			if( !Opened ) this.OpenVcl( "TSLApplyComplexConst", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
		}
	}
}
namespace Ixvotix.SignalLab.LocalImports {
	/// <summary>
	/// P/Invoke entry points, one getter and one setter per property, each taking the instance
	/// handle first. SetLastError makes the runtime save the thread's last error after each call.
	/// </summary>
	class ApplyComplexConst {
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern double SLApplyComplexConst_o_TSLApplyComplexConst_o_GetProperty_o_RealValue(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLApplyComplexConst_o_TSLApplyComplexConst_o_SetProperty_o_RealValue(System.IntPtr _Instance, double _Value);
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern double SLApplyComplexConst_o_TSLApplyComplexConst_o_GetProperty_o_ImagValue(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLApplyComplexConst_o_TSLApplyComplexConst_o_SetProperty_o_ImagValue(System.IntPtr _Instance, double _Value);
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern Ixvotix.SignalLab.ComplexApplyOperation SLApplyComplexConst_o_TSLApplyComplexConst_o_GetProperty_o_ApplyOperation(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLApplyComplexConst_o_TSLApplyComplexConst_o_SetProperty_o_ApplyOperation(System.IntPtr _Instance, Ixvotix.SignalLab.ComplexApplyOperation _Value);
	}
}
