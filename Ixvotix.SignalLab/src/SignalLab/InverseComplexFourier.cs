/*
 * Exposes the native complex inverse FFT as a toolbox component with a complex OutputPin,
 * alongside the InputPin and Order it inherits. Each constructor calls _VCL_InitializeDefaults,
 * which fetches the package, opens a native TSLInverseComplexFourier instance unless Opened is
 * true, runs the base initialization with Opened true, and finally recreates and registers
 * OutputPin. MakeVCLInstance repeats that initialization later when no update is in progress, and
 * it can then discard the temporarily stored property values. Pin registration, unregistration and
 * disposal all handle OutputPin before delegating to the base.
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
		/// Native entry points that read and write OutputPin on the native instance passed as
		/// _Instance.
		/// </summary>
		internal class InverseComplexFourier
		{
			[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLInverseComplexFourier_o_GetProperty_o_OutputPin", SetLastError=true)]
			public static extern global::System.IntPtr SLFourier_o_TSLInverseComplexFourier_o_GetProperty_o_OutputPin(global::System.IntPtr _Instance);

			[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLInverseComplexFourier_o_SetProperty_o_OutputPin", SetLastError=true)]
			public static extern void SLFourier_o_TSLInverseComplexFourier_o_SetProperty_o_OutputPin(global::System.IntPtr _Instance, global::System.IntPtr _Value);

		}

	}

	/// <summary>
	/// Performs Complex Inverse Fast Fourier Transformation (Inverse FFT).
	/// </summary>
	[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[System.Drawing.ToolboxBitmap(typeof( LPResFinder ), "Ixvotix.SignalLab.InverseComplexFourier.bmp")]
	[ToolboxItem(true)]
	[Description("Performs Complex Inverse Fast Fourier Transformation (Inverse FFT).")]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class InverseComplexFourier : BasicInverseFourier
	{
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		static InverseComplexFourier()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLInverseComplexFourier", "Ixvotix.SignalLab.InverseComplexFourier" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// The Complex output pin of the Inverse FFT.
		/// </summary>
		[Browsable( true )]
		[Category( "OpenWire" )]
		[Description( "The Complex output pin of the Inverse FFT." )]
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin;  }
			set
			{
				// Uses the same replacement order as InputPin: the new pin wraps value and is
				// registered before the old pin is disposed.
				OpenWire.Proxy.SourcePin OldVal = this.OutputPin;
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( this.OutputPin );
				OldVal.Dispose();
			}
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

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// This method acts only when no constructor-time update is in progress, so during the
			// root or container constructors, where m_InUpdate is above zero, it does nothing.
			// Unless the call comes from an AddRange, temporary property storage is dropped after
			// the native instance is opened.
			if( m_InUpdate == 0 )
			{
				this._VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					this.VCL_DestroyIntStorge();
			}
		}

		/// <summary>
		/// Passes true as from_default to the base and initializes outside any update, so OpenVcl
		/// receives true as its last argument.
		/// </summary>
		public InverseComplexFourier() : base( null, null, true )
		{
			this._VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// While m_InUpdate is raised, OpenVcl receives false as its last argument unless
		/// m_FromDesignMode is set. A null root also gives FormInitSection false.
		/// </summary>
		public InverseComplexFourier( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			++m_InUpdate;
			this._VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public InverseComplexFourier( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			this._VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public InverseComplexFourier( bool FormInitSection ) : base( null, null, false )
		{
			this._VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// This overload raises m_InLayerUpdate rather than m_InUpdate, so the m_InUpdate == 0 test
		/// in _VCL_InitializeDefaults is not affected by it.
		/// </summary>
		public InverseComplexFourier( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			this._VCL_InitializeDefaults( FormInitSection, false );
			--m_InLayerUpdate;
		}

		protected InverseComplexFourier( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) 
		{
		}

		/// <summary>
		/// Returns the package accessor's result; _VCL_InitializeDefaults calls this before OpenVcl
		/// and ignores the returned value.
		/// </summary>
		static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.SignalLab.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			// Opened true means a more-derived class has already opened its own native class, so
			// only the most-derived initializer creates the native object.
			if( !Opened )
				this.OpenVcl( "TSLInverseComplexFourier", FormInitSection, m_FromDesignMode ||  m_InUpdate == 0 );

			base._VCL_InitializeDefaults( FormInitSection, true );

			// Recreated on every initialization, so a repeated MakeVCLInstance leaves exactly one
			// registered OutputPin.
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( this.OutputPin );
		}

		~InverseComplexFourier()
		{
			this.Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// Deletes the pin's registration before disposing it, then lets the base release
			// InputPin and the rest.
			OpenWire.Proxy.Pin.OWPinDeleted( this.OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );

			base.__INT_Disposed( disposing );
		}
	}
}
