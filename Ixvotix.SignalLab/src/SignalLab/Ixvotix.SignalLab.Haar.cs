/*
 * Wraps the native component registered as "TSLHaar" and exposes one sink pin and two source pins
 * as OpenWire pins. Each initialization opens the native instance, then hands any pins already
 * held to DisposeElement and creates and registers fresh ones named "InputPin", "DetailOutputPin"
 * and "CoarseOutputPin". The pin setters, the register and unregister overrides and disposal all
 * act on the same three fields. Disposal removes the pins from registration before disposing them,
 * on both the explicit and the finalizer paths.
 */
using System;
using System.Runtime.InteropServices;
using OpenWire;
using OpenWire.Proxy;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;

using Vcl;

using Ixvotix.SignalLab.LocalImports;


namespace Ixvotix.SignalLab
{
	[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
	[ToolboxItem(true)]
	[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.Haar.bmp")]
	[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[Description( "Performs Forward single-level discrete wavelet Haar transformation." )]
	public class Haar : Vcl.VclComponent
	{
		/// <summary>
		/// Backing fields for the three pins; _VCL_InitializeDefaults replaces them and
		/// __INT_Disposed releases them.
		/// </summary>
		private SinkPin __m_VCL_InputPin;
		private SourcePin __m_VCL_DetailOutputPin;
		private SourcePin __m_VCL_CoarseOutputPin;

		static Haar()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLHaar", "Ixvotix.SignalLab.Haar");
		}

		/// <summary>
		/// Calling this empty method makes the runtime run the static constructor, so the native
		/// name mapping is in place.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		[Description("The Real(double) Input Pin of the filter.")]
		[Category( "OpenWire" )]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}

			set
			{
				// The new pin is built around the assigned value and registered before the
				// previous pin is disposed, so the field never holds the disposed pin.
				SinkPin OldValue = InputPin;
				__m_VCL_InputPin = new SinkPin( this, "InputPin", value );
				SinkPin.OWPinRegister( InputPin );
				OldValue.Dispose();
			}
		}

		[Description( "Real(double) Output Pin of the component, for the detail \"high frequency” component of the input signal." )]
		[Category( "OpenWire" )]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual SourcePin DetailOutputPin
		{
			get
			{
				return __m_VCL_DetailOutputPin;
			}

			set
			{
				// Same order as InputPin: build, register, then dispose the old pin.
				SourcePin OldValue = DetailOutputPin;
				__m_VCL_DetailOutputPin = new SourcePin( this, "DetailOutputPin", value );
				SourcePin.OWPinRegister( DetailOutputPin );
				OldValue.Dispose();
			}
		}

		[Description( "Real(double) Output Pin of the component, for the coarse “low frequency” component of the input signal." )]
		[Category( "OpenWire" )]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual SourcePin CoarseOutputPin
		{
			get
			{
				return __m_VCL_CoarseOutputPin;
			}

			set
			{
				// Same order as InputPin: build, register, then dispose the old pin.
				SourcePin OldValue = CoarseOutputPin;
				__m_VCL_CoarseOutputPin = new SourcePin( this, "CoarseOutputPin", value );
				SourcePin.OWPinRegister( CoarseOutputPin );
				OldValue.Dispose();
			}
		}
	
		/// <summary>
		/// Registers this component's three pins before the base registers any of its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			SinkPin.OWPinRegister( InputPin );
			SourcePin.OWPinRegister( DetailOutputPin );
			SourcePin.OWPinRegister( CoarseOutputPin );
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Removes the three pins before the base unregisters its own, in the same order as
		/// _VCL_RegisterPins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			SinkPin.OWPinDeleted( InputPin );
			SourcePin.OWPinDeleted( DetailOutputPin );
			SourcePin.OWPinDeleted( CoarseOutputPin );
			base._VCL_UnRegisterPins();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Returns early while a constructor holds m_InUpdate; otherwise it re-opens, rebuilds
			// the pins and, unless FromAddRange, destroys the internal storage.
			if( m_InUpdate != 0 ) return;

			_VCL_InitializeDefaults( false, false );
			if( FromAddRange == false )
				VCL_DestroyIntStorge();
		}

//----------------------------------------------------------------------
	public Haar( ) : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
//----------------------------------------------------------------------
	public Haar( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// With the counter raised, OpenVcl's third argument reduces to m_FromDesignMode, and
			// MakeVCLInstance returns early.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
//----------------------------------------------------------------------
	public Haar( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}
//----------------------------------------------------------------------
	public Haar( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
//----------------------------------------------------------------------
	public Haar( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// This overload raises m_InLayerUpdate instead of m_InUpdate and passes
			// FormInitSection through as given.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( FormInitSection, false );
			--m_InLayerUpdate;
		}
//----------------------------------------------------------------------
	protected Haar( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		private static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened  )
    {
		// The pointer returned here is not used.
		_LoadVCLLibrary_();
      if( ! Opened )
	     OpenVcl( "TSLHaar", FormInitSection, base.m_FromDesignMode || ( base.m_InUpdate <= 0 ), false );

		base._VCL_InitializeDefaults( FormInitSection, true );
		// Passing each field by reference lets DisposeElement act on a pin left from an earlier
		// initialization before the field is overwritten and the new pin is registered.
		VclProperty.DisposeElement( ref __m_VCL_InputPin );
	    __m_VCL_InputPin = new SinkPin( this, "InputPin");
	    SinkPin.OWPinRegister( InputPin);
		VclProperty.DisposeElement( ref __m_VCL_DetailOutputPin );
	    __m_VCL_DetailOutputPin = new SourcePin( this, "DetailOutputPin");
	    SourcePin.OWPinRegister( DetailOutputPin);
		VclProperty.DisposeElement( ref __m_VCL_CoarseOutputPin );
	    __m_VCL_CoarseOutputPin = new SourcePin( this, "CoarseOutputPin");
	    SourcePin.OWPinRegister( CoarseOutputPin);
    }
		~Haar()
        {
            // The finalizer runs the same disposal path with disposing false.
            this.Dispose(false);
        }

        protected override void __INT_Disposed(bool disposing)
        {
            // Neither step checks disposing, so the pins are unregistered and then disposed on
            // both paths before the base disposes.
            SinkPin.OWPinDeleted(InputPin);
            SourcePin.OWPinDeleted(DetailOutputPin);
            SourcePin.OWPinDeleted(CoarseOutputPin);
            VclProperty.DisposeElement( ref __m_VCL_InputPin );
            VclProperty.DisposeElement( ref __m_VCL_DetailOutputPin );
            VclProperty.DisposeElement( ref __m_VCL_CoarseOutputPin );
            base.__INT_Disposed(disposing);
        }
    }
}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native property accessors for the three pins, each taking the native instance handle.
	/// </summary>
	internal class Haar
	{
		[DllImport( "VSSignalLabPkgD16.bpl" ,SetLastError = true )]
		public static extern IntPtr SLHaar_o_TSLHaar_o_GetProperty_o_InputPin( IntPtr _Instance );

		[DllImport( "VSSignalLabPkgD16.bpl" ,SetLastError = true )]
		public static extern void SLHaar_o_TSLHaar_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSSignalLabPkgD16.bpl" ,SetLastError = true )]
		public static extern IntPtr SLHaar_o_TSLHaar_o_GetProperty_o_DetailOutputPin( IntPtr _Instance );

		[DllImport( "VSSignalLabPkgD16.bpl" ,SetLastError = true )]
		public static extern void SLHaar_o_TSLHaar_o_SetProperty_o_DetailOutputPin( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSSignalLabPkgD16.bpl" ,SetLastError = true )]
		public static extern IntPtr SLHaar_o_TSLHaar_o_GetProperty_o_CoarseOutputPin( IntPtr _Instance );

		[DllImport( "VSSignalLabPkgD16.bpl" ,SetLastError = true )]
		public static extern void SLHaar_o_TSLHaar_o_SetProperty_o_CoarseOutputPin( IntPtr _Instance, IntPtr _Value );
	}
}
