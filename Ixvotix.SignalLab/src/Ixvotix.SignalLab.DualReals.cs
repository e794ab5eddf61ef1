/*
 * Wraps a native array of paired real values, reached through a handle, and exposes a Count,
 * indexed A and B values, and Clear, Add, BeginUpdate and EndUpdate calls that forward to
 * functions exported by the native package. While no handle exists, Count is held in a private
 * tmp_storage holder. VCL_PopulateStorage snapshots the live Count into that holder, and
 * VCL_PopulateFromStorage writes it back once a handle exists, then drops the holder. Constructors
 * go through _VCL_InitMembers, which may create the holder and copy Count from another instance.
 * The indexed values and the methods bypass the holder and call the native side with the current
 * handle.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace SignalLab
{
	[ToolboxItem(false)]
	[Description("Array of Dual Real(double) values.")]
	public class DualReals : Vcl.VclProperty
	{
		/// <summary>
		/// Maps the native class name to this managed type in TGlobalMap; the runtime runs this
		/// once, before the type is first used.
		/// </summary>
		static DualReals()
		{
			TGlobalMap.RegisterVclName( "TSLDualReals", "Ixvotix.SignalLab.DualReals");
		}

		/// <summary>
		/// Empty on purpose: calling any static member forces the static constructor to run, so the
		/// name mapping exists before it is needed.
		/// </summary>
		public new static void ____ForceInit____() 
		{

		}

		/// <summary>
		/// Holds pending values while there is no native object to take them; null means Count is
		/// read from and written to the native side, and Get_Has_Storage reports exactly this null
		/// test.
		/// </summary>
		tmp_storage __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}

		private class tmp_storage
		{
			/// <summary>
			/// Only a value marked assigned by Set is used; an unassigned slot makes readers fall
			/// through to the native value or the default.
			/// </summary>
			public Vcl.VclTmpStorage< int > Count;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				tmp_storage aTmpStorage = new tmp_storage();

				// The field is still the old (null) holder here, so reading Count goes to the
				// native object rather than the empty new holder; assigning the field first would
				// snapshot a default of 0.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					 aTmpStorage.Count.Set( Count ); 
				}

				__VCL_TMP_Storage__ = aTmpStorage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// With no handle, nothing is restored and the holder is kept, so pending values wait for a
		/// later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr aHandle = Get_Own_Handle();
			if( aHandle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					tmp_storage aTmpStorage = __VCL_TMP_Storage__;
					// The field is cleared before Count is assigned so the setter sees no holder
					// and sends the value to the native object instead of storing it back into the
					// holder.
					__VCL_TMP_Storage__ = null;

					if( aTmpStorage.Count.IsAssigned() )
						Count = aTmpStorage.Count.Get();
				}
			}

			base.VCL_PopulateFromStorage();
		}

		[Description("Returns the count of dual values in the array.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof( UITypeEditor ) )]
		public virtual int Count 
		{
			get
			{
				// Falls back to 0 when neither a held value nor a native object exists.
				return __VCL_Getter_Count( 0 );
			}

			set
			{
				// Without a handle, a holder is created so the value is kept instead of being sent
				// with a zero handle.
				if( Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new tmp_storage();
				}

				// A holder wins even when a handle exists, so after VCL_PopulateStorage new values
				// stay buffered until VCL_PopulateFromStorage.
				if( __VCL_TMP_Storage__ != null )
 					__VCL_TMP_Storage__.Count.Set( value );
 				else
 					LocalImports.DualReals.SLIir_o_TSLDualReals_o_SetProperty_o_Count( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Precedence is an assigned held value, then the native value, then the caller's default;
		/// for example, a holder with no assigned Count and a zero handle returns the default.
		/// </summary>
		protected int __VCL_Getter_Count( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Count.IsAssigned() )
				return __VCL_TMP_Storage__.Count.Get();
			else if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.DualReals.SLIir_o_TSLDualReals_o_GetProperty_o_Count( Get_Own_Handle() );

			return _default_value_;
		}


		[Description("The B values in the array.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double get_BValues( int Index )
		{
			// No buffering here, so A and B values cannot be kept before a native object exists.
			return Ixvotix.SignalLab.LocalImports.DualReals.SLIir_o_TSLDualReals_o_GetProperty_o_BValues( Get_Own_Handle(), Index );
		}


		public  void  set_BValues (int Index, double value )
		{
			Ixvotix.SignalLab.LocalImports.DualReals.SLIir_o_TSLDualReals_o_SetProperty_o_BValues( Get_Own_Handle(), Index, value );
		}

		[Description("The A values in the array.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double get_AValues( int Index )
		{
			return Ixvotix.SignalLab.LocalImports.DualReals.SLIir_o_TSLDualReals_o_GetProperty_o_AValues( Get_Own_Handle(), Index );
		}


		public  void  set_AValues (int Index, double value )
		{
			Ixvotix.SignalLab.LocalImports.DualReals.SLIir_o_TSLDualReals_o_SetProperty_o_AValues( Get_Own_Handle(), Index, value );
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[DefaultValue((string)null)]
		public override VclBinaryData InternalData 
		{
			get 
			{
				return base.InternalData;
			}
			set
			{
				// The base getter is kept, but assignment goes through
				// __VCL_SetBinaryDataProperty.
				__VCL_SetBinaryDataProperty( value );
				return; 
			}
		}

		public void Clear()
		{
			LocalImports.DualReals.SLIir_o_TSLDualReals_o_Method_o_Clear( Get_Own_Handle() );
		}

		public void Add( double AValue, double BValue )
		{
			// Appends one pair to the native array, A first and then B.
			LocalImports.DualReals.SLIir_o_TSLDualReals_o_Method_o_Add_o_Real_o_Real( Get_Own_Handle(), AValue, BValue );
		}

		public void BeginUpdate()
		{
			LocalImports.DualReals.SLIir_o_TSLDualReals_o_Method_o_BeginUpdate( Get_Own_Handle() );
		}

		public void EndUpdate()
		{
			LocalImports.DualReals.SLIir_o_TSLDualReals_o_Method_o_EndUpdate( Get_Own_Handle() );
		}


		public override void VCL_DestroyIntStorge()
		{
			// Any Count still held and not yet written to the native object is discarded.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Creates a holder when the container reports one of its own, then copies Count from
		/// other: its held value if assigned, otherwise its live value. If other has a holder with
		/// no assigned Count, nothing is copied.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, DualReals other )
		{
			if( container != null )
			{
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ =  new tmp_storage();
			}

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Count.IsAssigned() )
						Count = other.__VCL_TMP_Storage__.Count.Get();
				}
				else if( ( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) ) )
					Count = other.Count;
			}

		}

		public DualReals() : base() 
		{
			// The holder exists before any handle, so a Count set right after construction is
			// buffered.
			__VCL_TMP_Storage__ =  new tmp_storage();
			_VCL_InitMembers( null, null );
		}

		public DualReals( IVclContainer container ) : base( container ) 
		{
			_VCL_InitMembers( container, null );
		}

		public DualReals( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public DualReals( IVclContainer container, string property_name, DualReals other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public DualReals( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		
		public DualReals( IVclContainer container, IntPtr handle, DualReals other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DualReals( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}

namespace SignalLab.LocalImports
{
	/// <summary>
	/// Each entry point takes the native instance handle as its first argument.
	/// </summary>
	internal class DualReals
	{
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern Int32 SLIir_o_TSLDualReals_o_GetProperty_o_Count( IntPtr _Instance );
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLIir_o_TSLDualReals_o_SetProperty_o_Count( IntPtr _Instance, Int32 _Value );
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern double SLIir_o_TSLDualReals_o_GetProperty_o_BValues( IntPtr _Instance, Int32 Index ); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLIir_o_TSLDualReals_o_SetProperty_o_BValues( IntPtr _Instance, Int32 Index, double _Value ); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern double SLIir_o_TSLDualReals_o_GetProperty_o_AValues( IntPtr _Instance, Int32 Index ); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLIir_o_TSLDualReals_o_SetProperty_o_AValues( IntPtr _Instance, Int32 Index, double _Value ); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLIir_o_TSLDualReals_o_Method_o_Clear( IntPtr _Instance	); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLIir_o_TSLDualReals_o_Method_o_Add_o_Real_o_Real( IntPtr _Instance,
			double	AValue,
			double	BValue	); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLIir_o_TSLDualReals_o_Method_o_BeginUpdate( IntPtr _Instance	); 

		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLIir_o_TSLDualReals_o_Method_o_EndUpdate( IntPtr _Instance	); 
	}
}
}
