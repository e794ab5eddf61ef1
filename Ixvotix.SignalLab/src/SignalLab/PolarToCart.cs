/*
 * Wraps the native component registered as TSLPolarToCart, which takes magnitude and phase on two
 * OpenWire sink pins and offers its result on one source pin. All three pins share one lifecycle:
 * _VCL_InitializeDefaults disposes, rebuilds and registers each proxy after the native instance is
 * opened and the base is set up; each setter swaps in a proxy built around the assigned value; the
 * register and unregister overrides act on all three before the base; and __INT_Disposed deletes
 * every pin before disposing any.
 */
using System;
using System.ComponentModel;
using OpenWire;
using Proxy = OpenWire.Proxy;
using System.Drawing.Design;

//$!TD_START_INS ns_ref
//$!TD_END_INS

//$!TD_START_INS header_config[$FileName]
//$!TD_END_INS
namespace Ixvotix.SignalLab //$!TD INS c_orca_designer_namespace_name
{
	//$!TD_START_INS declarations[$FileName]
	//$!TD_END_INS

	// Wrappers

  //$!TD_START_INS class_attributes[PolarToCart]
  [System.Drawing.ToolboxBitmapAttribute( typeof( LPResFinder ), "Ixvotix.SignalLab.PolarToCart.bmp" )]
  [Description("Converts the polar form magnitude/phase pairs stored in input signals to Cartesian coordinate form.")]
  [ToolboxItem( true )]
  [System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter  ) )]
  [System.ComponentModel.Designer( "Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design" )]
  //$!TD_END_INS
  public class PolarToCart : MultiInput
  {
    
    //$!TD_START_INS properties[PolarToCart]

    [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [Description("The Magnitude Input Pin of the component.")]
    [Browsable( true )]
    [Category("OpenWire")]
    public virtual Proxy.SinkPin MagnInputPin
    {
      get { return __m_VCL_MagnInputPin; }

      set
      {
        // The old proxy is disposed only after the replacement wrapping the assigned value is
        // created and registered.
        var lOldValue = MagnInputPin;
        __m_VCL_MagnInputPin = new Proxy.SinkPin( this, "MagnInputPin", value );
        Proxy.Pin.OWPinRegister( MagnInputPin );
        lOldValue.Dispose();
      }    
    }
    Proxy.SinkPin __m_VCL_MagnInputPin;

    [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [Description("The Phase Input Pin of the component.")]
    [Browsable( true )]
    [Category("OpenWire")]
    public virtual Proxy.SinkPin PhaseInputPin
    {
      get { return __m_VCL_PhaseInputPin; }

      set
      {
        var lOldValue = PhaseInputPin;
        __m_VCL_PhaseInputPin = new Proxy.SinkPin( this, "PhaseInputPin", value );
        Proxy.Pin.OWPinRegister( PhaseInputPin );
        lOldValue.Dispose();
      }    
    }
    Proxy.SinkPin __m_VCL_PhaseInputPin;

    [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [Description("The Complex output pin of the component.")]
    [Browsable( true )]
    [Category("OpenWire")]
    public virtual Proxy.SourcePin OutputPin
    {
      get { return __m_VCL_OutputPin; }

      set
      {
        // The output is a SourcePin, so a source proxy is built here; the order of steps matches
        // the input setters.
        var lOldValue = OutputPin;
        __m_VCL_OutputPin = new Proxy.SourcePin( this, "OutputPin", value );
        Proxy.Pin.OWPinRegister( OutputPin );
        lOldValue.Dispose();
      }    
    }
    Proxy.SourcePin __m_VCL_OutputPin;

    //$!TD_END_INS

    //$!TD_START_INS methods[PolarToCart]
    public override void _VCL_RegisterPins()
    {
      // Registers magnitude, phase and output, then lets the base register its own pins.
      Proxy.Pin.OWPinRegister( MagnInputPin );
      Proxy.Pin.OWPinRegister( PhaseInputPin );
      Proxy.Pin.OWPinRegister( OutputPin );

      base._VCL_RegisterPins();
    }

    public override void _VCL_UnRegisterPins()
    {
      // Deletes the same three pins, again before the base.
      Proxy.Pin.OWPinDeleted( MagnInputPin );
      Proxy.Pin.OWPinDeleted( PhaseInputPin );
      Proxy.Pin.OWPinDeleted( OutputPin );

      base._VCL_UnRegisterPins();
    }
    //$!TD_END_INS

    //$!TD_START_INS constructors[PolarToCart]
    public override void MakeVCLInstance( bool FromAddRange )
    {
      // Skipped while a root or container constructor holds m_InUpdate raised; add-range callers
      // also keep the internal storage.
      if( m_InUpdate == 0 )
      {
        _VCL_InitializeDefaults(false, false );

        if( !FromAddRange )
          VCL_DestroyIntStorge();
      }
    }

    /// <summary>
    /// from_default is true and m_InUpdate is untouched, so the third OpenVcl argument is true
    /// whenever m_InUpdate is zero.
    /// </summary>
    public PolarToCart() : base( null, null, true )
    {
      _VCL_InitializeDefaults(false, false );
    }

    public PolarToCart( IComponent root ) : base( null, root, false )
    {
		// With m_InUpdate raised, say from 0 to 1, that argument reduces to m_FromDesignMode;
		// FormInitSection is true when a root is given.
		m_InUpdate ++;    
	  _VCL_InitializeDefaults( root != null, false );

      m_InUpdate --;
    }

    public PolarToCart( IContainer container ) : base( container, null, false )
    {
		m_InUpdate ++;    
	  _VCL_InitializeDefaults( container != null, false );

      m_InUpdate --;
    }

    public PolarToCart ( bool FormInitSection ) : base ( null, null, false )
    {
      _VCL_InitializeDefaults ( FormInitSection, false );
    }

    public PolarToCart( IComponent root, bool FormInitSection ) : base( null, root, false )
    {
      // Only m_InLayerUpdate is raised, so the third OpenVcl argument is still decided by
      // m_InUpdate and m_FromDesignMode.
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults ( FormInitSection, false );

      m_InLayerUpdate --;
    }

    protected PolarToCart( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }

    static IntPtr _LoadVCLLibrary_()
    {
      return Package.Get_Package();
    }

    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      _LoadVCLLibrary_();

      // Opened is false on each call in this class, so OpenVcl always runs here; the base then
      // gets true.
      if( !Opened )
        OpenVcl( "TSLPolarToCart", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

      base._VCL_InitializeDefaults(FormInitSection, true);

      //$!TD_START_INS _VCL_InitializeDefaults_Methods[PolarToCart]
      Vcl.VclProperty.DisposeElement( ref __m_VCL_MagnInputPin ); 
      // Each earlier proxy is disposed before its replacement is built, so re-initialisation from
      // MakeVCLInstance does not leave old pins alive.
      __m_VCL_MagnInputPin = new Proxy.SinkPin( this, "MagnInputPin" );
      Proxy.Pin.OWPinRegister( MagnInputPin );

      Vcl.VclProperty.DisposeElement( ref __m_VCL_PhaseInputPin ); 
      __m_VCL_PhaseInputPin = new Proxy.SinkPin( this, "PhaseInputPin" );
      Proxy.Pin.OWPinRegister( PhaseInputPin );
      Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin ); 
      // The output proxy is the only SourcePin of the three.
      __m_VCL_OutputPin = new Proxy.SourcePin( this, "OutputPin" );
      Proxy.Pin.OWPinRegister( OutputPin );
      //$!TD_END_INS
    }

    ~PolarToCart()
    {
      Dispose( false );
    }

    /// <summary>
    /// Runs whatever disposing is, so the finalizer path cleans up the pins as well.
    /// </summary>
    protected override void __INT_Disposed( System.Boolean disposing )
    {
      //$!TD_START_INS _INT_Disposed[PolarToCart]
      Proxy.Pin.OWPinDeleted( MagnInputPin );

      Proxy.Pin.OWPinDeleted( PhaseInputPin );

      Proxy.Pin.OWPinDeleted( OutputPin );

      // All three pins were deleted from OpenWire above before any of them is disposed.
      Vcl.VclProperty.DisposeElement( ref __m_VCL_MagnInputPin );
      Vcl.VclProperty.DisposeElement( ref __m_VCL_PhaseInputPin );
      Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
      //$!TD_END_INS

      base.__INT_Disposed( disposing );
    }
  //$!TD_END_INS

  //$!TD_START_INS class_suffix[PolarToCart]
    static PolarToCart()
    {
      // Maps TSLPolarToCart to this type's name the first time the type is used.
      Vcl.TGlobalMap.RegisterVclName( "TSLPolarToCart", "Ixvotix.SignalLab.PolarToCart" );
    }

    public static void ____ForceInit____()
    {
    }
  //$!TD_END_INS
  }
}
