/*
 * Exposes the native real-valued inverse FFT as a toolbox component, adding a real OutputPin and a
 * Normalization setting to the inherited InputPin and Order. Normalization follows the same scheme
 * as Order: it lives in a temporary storage object while there is no native handle or while
 * storage exists, otherwise on the native instance, and it defaults to 0. It is hidden from
 * designer property serialization, while GetEnumsData puts it in the first slot of its integer
 * array and SetEnumsData reads it back from that slot. Initialization opens a native
 * TSLInverseFourier, runs the base chain with Opened true, then recreates and registers OutputPin.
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
		/// Native entry points for OutputPin and Normalization on the native instance passed as
		/// _Instance; Normalization crosses the boundary as the FourierNormalization enum.
		/// </summary>
		internal class InverseFourier
		{
			[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLInverseFourier_o_GetProperty_o_OutputPin", SetLastError=true)]
			public static extern global::System.IntPtr SLFourier_o_TSLInverseFourier_o_GetProperty_o_OutputPin(global::System.IntPtr _Instance);

			[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLInverseFourier_o_SetProperty_o_OutputPin", SetLastError=true)]
			public static extern void SLFourier_o_TSLInverseFourier_o_SetProperty_o_OutputPin(global::System.IntPtr _Instance, global::System.IntPtr _Value);

			[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLInverseFourier_o_GetProperty_o_Normalization", SetLastError=true)]
			public static extern global::Ixvotix.SignalLab.FourierNormalization SLFourier_o_TSLInverseFourier_o_GetProperty_o_Normalization(global::System.IntPtr _Instance);

			[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLInverseFourier_o_SetProperty_o_Normalization", SetLastError=true)]
			public static extern void SLFourier_o_TSLInverseFourier_o_SetProperty_o_Normalization(global::System.IntPtr _Instance, global::Ixvotix.SignalLab.FourierNormalization _Value);

		}

	}

	/// <summary>
	/// Performs Real Inverse Fast Fourier Transformation (Inverse FFT).
	/// </summary>
	[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[System.Drawing.ToolboxBitmap(typeof( LPResFinder ), "Ixvotix.SignalLab.InverseFourier.bmp")]
	[ToolboxItem(true)]
	[Description("Performs Real Inverse Fast Fourier Transformation (Inverse FFT).")]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class InverseFourier : BasicInverseFourier
	{
		/// <summary>
		/// This class is separate from the storage class of the same name in BasicInverseFourier,
		/// and each level keeps its own field for it.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage< Ixvotix.SignalLab.FourierNormalization > Normalization;
		}

		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static InverseFourier()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLInverseFourier", "Ixvotix.SignalLab.InverseFourier" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Reports only this level's storage and does not consult the base override.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Uses the same rule as for Order: Normalization is read from the native side only when a
		/// handle exists, before the new storage is installed, and storage that already exists is
		/// left untouched.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tmpStorage = new __T_VCL_TMP_STORAGE__();

				if( this.Get_Own_Handle() != System.IntPtr.Zero )
                    tmpStorage.Normalization.Set( Normalization );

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
					// Cleared first so the Normalization setter below reaches the native setter
					// rather than re-storing the value.
					__VCL_TMP_Storage__ = null;

					if( tmpStorage.Normalization.IsAssigned() )
						Normalization = tmpStorage.Normalization.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// The normalization type for the Inverse FFT operation.
		/// </summary>
		[Browsable( true )]
		[DefaultValue( (Ixvotix.SignalLab.FourierNormalization) (0) )]
		[Description( "The normalization type for the Inverse FFT operation." )]
        [DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		public virtual Ixvotix.SignalLab.FourierNormalization Normalization
		{
			get { return __VCL_Getter_Normalization( (Ixvotix.SignalLab.FourierNormalization) (0) );}
			set
			{
				// Example: with no handle, setting Normalization to 1 creates storage and stores
				// 1; reading it then returns 1 without calling into the native library.
				if( this.Get_Own_Handle() == System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Normalization.Set( value );
				else
					LocalImports.InverseFourier.SLFourier_o_TSLInverseFourier_o_SetProperty_o_Normalization( this.Get_Own_Handle(), value );
			}
		}

		protected Ixvotix.SignalLab.FourierNormalization __VCL_Getter_Normalization( Ixvotix.SignalLab.FourierNormalization _default_value_ )
		{
			// The order of precedence is an assigned stored value, then the native value, then
			// _default_value_, which is 0 from the getter.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Normalization.IsAssigned() )
				return __VCL_TMP_Storage__.Normalization.Get();
			else
			{
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
					return LocalImports.InverseFourier.SLFourier_o_TSLInverseFourier_o_GetProperty_o_Normalization( this.Get_Own_Handle() );
				else
					return _default_value_;
			}
		}


		/// <summary>
		/// Not shown in the property grid; reads come from the base, while writes go through
		/// __VCL_SetBinaryDataProperty rather than the base setter.
		/// </summary>
		[Browsable(false)]
		[DefaultValue( null )]
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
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
		/// The Real(double) output pin of the Inverse FFT.
		/// </summary>
		[Browsable( true )]
		[Category( "OpenWire" )]
		[Description( "The Real(double) output pin of the Inverse FFT." )]
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin;  }
			set
			{
				// The new pin is registered before the previous one is disposed.
				OpenWire.Proxy.SourcePin OldVal = this.OutputPin;
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( this.OutputPin );
				OldVal.Dispose();
			}
		}
		/// <summary>
		/// Builds this level's enum array with Normalization in slot 0, followed by whatever the
		/// base returns.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] Value = base.GetEnumsData();
			int Length = 1;
			if( Value != null )
				Length += Value.Length;

			int[] result = new int[ Length ];
			// NonEmpty stays true only while Normalization equals its default 0; any other value
			// sets it to false.
			bool NonEmpty = true;

			result[ 0 ] = (int) Normalization;
			if( Normalization != (Ixvotix.SignalLab.FourierNormalization) (0) )
				NonEmpty = false;

			// With no base data and Normalization at its default, null is returned. Example: base
			// null and Normalization 0 gives null; base null and Normalization 1 gives {1}; base
			// {2,5} and Normalization 1 gives {1,2,5}.
			if( Value == null )
			{
				if( NonEmpty )
					return null;
			}
			else
			{
				// Base values are shifted one slot to the right, after Normalization in slot 0.
				for( int i = 0; i < Value.Length; ++i )
					result[ i + 1 ] = Value[ i ];
			}
			return result;
		}

		public override void SetEnumsData( int[] enums, int start_index )
		{
			// An index past the end leaves Normalization and all base values unchanged. Otherwise
			// this level takes one slot and hands the next index to the base, matching the
			// GetEnumsData layout: enums {1,2,5} at index 0 sets Normalization to 1, and the base
			// starts at index 1.
			if( start_index >= enums.Length )
				return;

            Normalization = (Ixvotix.SignalLab.FourierNormalization) enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}

		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( this.OutputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( this.OutputPin );
			base._VCL_UnRegisterPins();
		}

		public override void VCL_DestroyIntStorge()
		{
			// Only this level's Normalization storage is cleared here; the base clears its own
			// Order storage.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Outside constructor-time updates, this opens the native instance and recreates
			// OutputPin. Unless the call comes from an AddRange, values held in storage at each
			// level are then discarded rather than written back.
			if( m_InUpdate == 0 )
			{
				this._VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					this.VCL_DestroyIntStorge();
			}
		}

		public InverseFourier() : base( null, null, true )
		{
			this._VCL_InitializeDefaults( false, false );
		}

		public InverseFourier( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// m_InUpdate is raised so OpenVcl receives false as its last argument unless
			// m_FromDesignMode is set.
			++m_InUpdate;
			this._VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public InverseFourier( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			this._VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public InverseFourier( bool FormInitSection ) : base( null, null, false )
		{
			this._VCL_InitializeDefaults( FormInitSection, false );
		}

		public InverseFourier( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's last argument is decided
			// only by m_FromDesignMode and the outer m_InUpdate.
			++m_InLayerUpdate;
			this._VCL_InitializeDefaults( FormInitSection, false );
			--m_InLayerUpdate;
		}

		protected InverseFourier( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) 
		{
		}

		static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.SignalLab.Package.Get_Package();
		}

		/// <summary>
		/// Every public constructor calls this with Opened false, so this level opens the
		/// TSLInverseFourier native object and the base levels only add their pins and settings.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( !Opened )
				this.OpenVcl( "TSLInverseFourier", FormInitSection, m_FromDesignMode ||  m_InUpdate == 0 );

			base._VCL_InitializeDefaults( FormInitSection, true );

			// Disposing the previous pin first keeps repeated initialization from MakeVCLInstance
			// to a single registered OutputPin.
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( this.OutputPin );
		}

		~InverseFourier()
		{
			this.Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// OutputPin is unregistered and disposed here; the base then handles InputPin.
			OpenWire.Proxy.Pin.OWPinDeleted( this.OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );

			base.__INT_Disposed( disposing );
		}
	}
}
