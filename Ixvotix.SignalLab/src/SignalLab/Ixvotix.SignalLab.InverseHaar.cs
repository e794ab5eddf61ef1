/*
 * Wraps the native component registered as "TSLInverseHaar", adding two sink pins, DetailInputPin
 * and CoarseInputPin, to whatever RealMultiInput provides. The static constructor maps the native
 * name to this class. Each public constructor, and MakeVCLInstance when m_InUpdate is zero, opens
 * the native instance and then rebuilds both pins. Registration, unregistration and disposal
 * handle these two pins first and then defer to the base.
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
	[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.InverseHaar.bmp")]
	[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[Description( "Performs Inverse single-level discrete wavelet Haar transformation." )]
	public class InverseHaar : RealMultiInput
	{
		/// <summary>
		/// Backing fields for the two sink pins; they are replaced on each initialization and
		/// released in __INT_Disposed.
		/// </summary>
		private SinkPin __m_VCL_DetailInputPin;
		private SinkPin __m_VCL_CoarseInputPin;

		static InverseHaar()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLInverseHaar", "Ixvotix.SignalLab.InverseHaar");
		}

		/// <summary>
		/// Calling this empty method makes the runtime run the static constructor, so the native
		/// name mapping is in place.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		[Description("Real(double) Input Pin of the component, for the detail \"high frequency” component of the output signal.")]
		[Category( "OpenWire" )]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual SinkPin DetailInputPin
		{
			get
			{
				return __m_VCL_DetailInputPin;
			}

			set
			{
				// The replacement pin wraps the assigned value and is registered before the old
				// pin is disposed.
				SinkPin OldValue = DetailInputPin;
				__m_VCL_DetailInputPin = new SinkPin( this, "DetailInputPin", value );
				SinkPin.OWPinRegister( DetailInputPin );
				OldValue.Dispose();
			}
		}

		[Description("Real(double) Input Pin of the component, for the coarse “low frequency” component of the output signal.")]
		[Category( "OpenWire" )]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual SinkPin CoarseInputPin
		{
			get
			{
				return __m_VCL_CoarseInputPin;
			}

			set
			{
				// Same build, register, dispose order as DetailInputPin.
				SinkPin OldValue = CoarseInputPin;
				__m_VCL_CoarseInputPin = new SinkPin( this, "CoarseInputPin", value );
				SinkPin.OWPinRegister( CoarseInputPin );
				OldValue.Dispose();
			}
		}
	
		/// <summary>
		/// Registers this class's two pins before the base's pins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			SinkPin.OWPinRegister( DetailInputPin );
			SinkPin.OWPinRegister( CoarseInputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			SinkPin.OWPinDeleted( DetailInputPin );
			SinkPin.OWPinDeleted( CoarseInputPin );
			base._VCL_UnRegisterPins();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Returns early while a constructor holds m_InUpdate; otherwise it re-opens, rebuilds
			// both pins and, unless FromAddRange, destroys the internal storage.
			if( m_InUpdate != 0 ) return;

			_VCL_InitializeDefaults( false, false );
			if( FromAddRange == false )
				this.VCL_DestroyIntStorge();
		}

//----------------------------------------------------------------------
	public InverseHaar( ) : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
//----------------------------------------------------------------------
	public InverseHaar( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// With the counter raised, OpenVcl's third argument reduces to m_FromDesignMode.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
//----------------------------------------------------------------------
	public InverseHaar( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}
//----------------------------------------------------------------------
	public InverseHaar( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
//----------------------------------------------------------------------
	public InverseHaar( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// Raises m_InLayerUpdate rather than m_InUpdate; FormInitSection is passed
			// on as given.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( FormInitSection, false );
			--m_InLayerUpdate;
		}
//----------------------------------------------------------------------
	protected InverseHaar( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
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
	     OpenVcl( "TSLInverseHaar", FormInitSection, base.m_FromDesignMode || ( base.m_InUpdate <= 0 ), false );

		base._VCL_InitializeDefaults( FormInitSection, true );
		// Any pin from an earlier initialization goes to DisposeElement before the field gets a
		// new pin, which is registered at once.
		VclProperty.DisposeElement( ref __m_VCL_DetailInputPin );
	    __m_VCL_DetailInputPin = new SinkPin( this, "DetailInputPin");
	    SinkPin.OWPinRegister( DetailInputPin);
		VclProperty.DisposeElement( ref __m_VCL_CoarseInputPin );
	    __m_VCL_CoarseInputPin = new SinkPin( this, "CoarseInputPin");
	    SinkPin.OWPinRegister( CoarseInputPin);
    }
		~InverseHaar()
        {
            // The finalizer reaches the same disposal path with disposing false.
            this.Dispose(false);
        }

        protected override void __INT_Disposed(bool disposing)
        {
            // Runs regardless of disposing: both pins are unregistered, then disposed, then the
            // base disposes.
            SinkPin.OWPinDeleted(DetailInputPin);
            SinkPin.OWPinDeleted(CoarseInputPin);
            VclProperty.DisposeElement( ref __m_VCL_DetailInputPin );
            VclProperty.DisposeElement( ref __m_VCL_CoarseInputPin );
            base.__INT_Disposed(disposing);
        }
    }
}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native property accessors for the two input pins, each taking the native instance handle.
	/// </summary>
	internal class InverseHaar
	{
		[DllImport( "VSSignalLabPkgD16.bpl" ,SetLastError = true )]
		public static extern IntPtr SLHaar_o_TSLInverseHaar_o_GetProperty_o_DetailInputPin( IntPtr _Instance );

		[DllImport( "VSSignalLabPkgD16.bpl" ,SetLastError = true )]
		public static extern void SLHaar_o_TSLInverseHaar_o_SetProperty_o_DetailInputPin( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSSignalLabPkgD16.bpl" ,SetLastError = true )]
		public static extern IntPtr SLHaar_o_TSLInverseHaar_o_GetProperty_o_CoarseInputPin( IntPtr _Instance );

		[DllImport( "VSSignalLabPkgD16.bpl" ,SetLastError = true )]
		public static extern void SLHaar_o_TSLInverseHaar_o_SetProperty_o_CoarseInputPin( IntPtr _Instance, IntPtr _Value );
	}
}
