/*
 * Adds an integer Order property, default 10, to the inverse-FFT base and keeps its value either
 * on the native instance or in a temporary storage object. When there is no native handle, writes
 * go to __VCL_TMP_Storage__. Reads prefer a stored value that has been assigned, then fall back to
 * the native getter, then to 10. VCL_PopulateStorage copies the native value into new storage,
 * VCL_PopulateFromStorage writes a stored value back once a handle exists, and
 * VCL_DestroyIntStorge discards the storage; each then passes control to the base.
 */
using System;
using OpenWire;
using Vcl;

namespace Ixvotix.SignalLab
{
	using System.ComponentModel;

	namespace LocalImports
	{

		/// <summary>
		/// Native entry points for reading and writing Order on the native instance passed as
		/// _Instance.
		/// </summary>
		internal class BasicInverseFourier
		{
			[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLBasicInverseFourier_o_GetProperty_o_Order", SetLastError=true)]
			public static extern int SLFourier_o_TSLBasicInverseFourier_o_GetProperty_o_Order(global::System.IntPtr _Instance);

			[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLBasicInverseFourier_o_SetProperty_o_Order", SetLastError=true)]
			public static extern void SLFourier_o_TSLBasicInverseFourier_o_SetProperty_o_Order(global::System.IntPtr _Instance, int _Value);

		}

	}

	/// <summary>
	/// Base abstract class for inverse FFT components.
	/// </summary>
	[ToolboxItem(false)]
	[Description("Base abstract class for inverse FFT components.")]
	public class BasicInverseFourier : BasicInverseFourierComponent
	{
		/// <summary>
		/// Holds Order while the native instance does not; IsAssigned separates a stored value from
		/// one that was never set.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage< int > Order;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static BasicInverseFourier()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLBasicInverseFourier", "Ixvotix.SignalLab.BasicInverseFourier" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// True whenever temporary storage exists, even if Order in it was never assigned.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tmpStorage = new __T_VCL_TMP_STORAGE__();

				// Order is read before the new storage is installed, so the getter still reaches
				// the native handle; with no handle, the stored Order stays unassigned.
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
                    tmpStorage.Order.Set( Order );

				__VCL_TMP_Storage__ = tmpStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr _Handle = this.Get_Own_Handle();
			if( _Handle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
					// The field is cleared before Order is assigned, so the setter writes through
					// to the native instance instead of back into storage.
					__VCL_TMP_Storage__ = null;

					// An unassigned stored Order leaves the native value as it was.
					if( tmpStorage.Order.IsAssigned() )
						Order = tmpStorage.Order.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// The order of the FFT.
		/// </summary>
		[Browsable( true )]
		[DefaultValue( (int) 10 )]
		[Description( "The order of the FFT." )]
        [DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		public virtual int Order
		{
			get { return __VCL_Getter_Order( (int) 10 );}
			set
			{
				// Without a handle, storage is created on demand. Once storage exists it takes
				// every write, even when a handle is present, until VCL_PopulateFromStorage or
				// VCL_DestroyIntStorge clears it. Example: with no handle, setting 12 stores 12
				// and the getter returns 12; a later VCL_PopulateFromStorage with a handle passes
				// 12 to the native setter.
				if( this.Get_Own_Handle() == System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Order.Set( value );
				else
					LocalImports.BasicInverseFourier.SLFourier_o_TSLBasicInverseFourier_o_SetProperty_o_Order( this.Get_Own_Handle(), value );
			}
		}

		protected int __VCL_Getter_Order( int _default_value_ )
		{
			// The order of precedence is an assigned stored value, then the native value, then
			// _default_value_, which is 10 when called from the Order getter.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Order.IsAssigned() )
				return __VCL_TMP_Storage__.Order.Get();
			else
			{
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
					return LocalImports.BasicInverseFourier.SLFourier_o_TSLBasicInverseFourier_o_GetProperty_o_Order( this.Get_Own_Handle() );
				else
					return _default_value_;
			}
		}

		/// <summary>
		/// Dropping the storage without writing it back discards any Order set while there was no
		/// handle.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// No _VCL_InitializeDefaults is declared at this level, so these constructors call the one
		/// from BasicInverseFourierComponent, which sets up InputPin after base initialization with
		/// Opened true.
		/// </summary>
		public BasicInverseFourier() : base( null, null, true )
		{
			this._VCL_InitializeDefaults( false, false );
		}

		public BasicInverseFourier( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			++m_InUpdate;
			this._VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public BasicInverseFourier( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			this._VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public BasicInverseFourier( bool FormInitSection ) : base( null, null, false )
		{
			this._VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicInverseFourier( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			this._VCL_InitializeDefaults( FormInitSection, false );
			--m_InLayerUpdate;
		}

		protected BasicInverseFourier( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) 
		{
		}
	}
}
