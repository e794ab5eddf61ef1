/*
 * Wraps the native inverse-FFT component base as a .NET component that owns one OpenWire sink pin,
 * InputPin. The static constructor maps the native class name to this type. Each public
 * constructor calls _VCL_InitializeDefaults, which runs the base initialization with Opened set to
 * true, then disposes any existing InputPin, creates a fresh one and registers it. Registering and
 * unregistering handle this class's own pin first and then call the base, and disposal deletes and
 * disposes the pin before the base teardown runs.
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
		/// Native entry points that read and write the InputPin property of the native instance
		/// passed as _Instance.
		/// </summary>
		internal class BasicInverseFourierComponent
		{
			[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLBasicInverseFourierComponent_o_GetProperty_o_InputPin", SetLastError=true)]
			public static extern global::System.IntPtr SLFourier_o_TSLBasicInverseFourierComponent_o_GetProperty_o_InputPin(global::System.IntPtr _Instance);

			[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLBasicInverseFourierComponent_o_SetProperty_o_InputPin", SetLastError=true)]
			public static extern void SLFourier_o_TSLBasicInverseFourierComponent_o_SetProperty_o_InputPin(global::System.IntPtr _Instance, global::System.IntPtr _Value);

		}

	}

	/// <summary>
	/// Base abstract class for inverse FFT components.
	/// </summary>
	[ToolboxItem(false)]
	[Description("Base abstract class for inverse FFT components.")]
	public class BasicInverseFourierComponent : FourierComponent
	{
		/// <summary>
		/// Backing field for InputPin; it is replaced, not changed in place, each time the pin is
		/// set or defaults are initialized.
		/// </summary>
		OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		static BasicInverseFourierComponent()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLBasicInverseFourierComponent", "Ixvotix.SignalLab.BasicInverseFourierComponent" );
		}

		/// <summary>
		/// Calling this static method makes the runtime run the static constructor, so the name
		/// registration happens before it returns.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// The Complex input pin for the component.
		/// </summary>
		[Category( "OpenWire" )]
		[Description( "The Complex input pin for the component." )]
		[Browsable( true )]
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get { return __m_VCL_InputPin;  }
			set
			{
				// The previous pin is captured before the field is overwritten, so it is disposed
				// only after the new pin, built from value, has been registered.
				OpenWire.Proxy.SinkPin OldVal = this.InputPin;
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( this.InputPin );
				OldVal.Dispose();
			}
		}
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( this.InputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( this.InputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Only this constructor passes true as from_default to the base; it initializes with
		/// FormInitSection false.
		/// </summary>
		public BasicInverseFourierComponent() : base( null, null, true )
		{
			this._VCL_InitializeDefaults( false, false );
		}

		public BasicInverseFourierComponent( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// m_InUpdate is raised only while initialization runs; subclass initializers test
			// m_InUpdate == 0 to decide how to open the native instance.
			++m_InUpdate;
			this._VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public BasicInverseFourierComponent( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			this._VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public BasicInverseFourierComponent( bool FormInitSection ) : base( null, null, false )
		{
			this._VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicInverseFourierComponent( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			this._VCL_InitializeDefaults( FormInitSection, false );
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Does no initialization, so subclass constructors chain through it and run only their own
		/// _VCL_InitializeDefaults.
		/// </summary>
		protected BasicInverseFourierComponent( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) 
		{
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// Passing true for Opened tells the base that the native instance is already open, so
			// it does not open another.
			base._VCL_InitializeDefaults( FormInitSection, true );

			// Disposing the old pin first lets this method run again, as MakeVCLInstance in
			// subclasses does, without leaving the earlier pin alive.
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( this.InputPin );
		}

		~BasicInverseFourierComponent()
		{
			this.Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// The pin is removed from the OpenWire registry before it is disposed and before the
			// base teardown, the reverse of the order used in _VCL_InitializeDefaults.
			OpenWire.Proxy.Pin.OWPinDeleted( this.InputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );

			base.__INT_Disposed( disposing );
		}
	}
}
