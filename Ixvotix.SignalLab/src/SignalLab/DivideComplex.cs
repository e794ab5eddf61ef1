/*
 * Wraps the native component registered as TSLDivideComplex, exposing two OpenWire sink pins. Each
 * public constructor, and MakeVCLInstance when m_InUpdate is zero, ends in
 * _VCL_InitializeDefaults, which opens the native instance, runs the base setup, then disposes,
 * recreates and registers both pin proxies. The register, unregister and disposal overrides act on
 * the same pair before deferring to the base.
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

  //$!TD_START_INS class_attributes[DivideComplex]
  [System.Drawing.ToolboxBitmapAttribute( typeof( LPResFinder ), "Ixvotix.SignalLab.DivideComplex.bmp" )]
  [ToolboxItem( true )]
  [Description("Combines two input complex signals by performing Divide operation.")]
  [System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter  ) )]
  [System.ComponentModel.Designer( "Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design" )]
  //$!TD_END_INS
  public class DivideComplex : ComplexMultiInput
  {
    
    //$!TD_START_INS properties[DivideComplex]

    [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [Description("The divisible input pin for the subtraction.")]
    [Browsable( true )]
    [Category("OpenWire")]
    public virtual Proxy.SinkPin DivisibleInputPin
    {
      get { return __m_VCL_DivisibleInputPin; }

      set
      {
        // The old pin is kept so it is disposed only after its replacement, built around the
        // assigned value, is created and registered.
        var lOldValue = DivisibleInputPin;
        __m_VCL_DivisibleInputPin = new Proxy.SinkPin( this, "DivisibleInputPin", value );
        Proxy.Pin.OWPinRegister( DivisibleInputPin );
        if( lOldValue != null )
          lOldValue.Dispose();
      }    
    }
    /// <summary>
    /// Replaced rather than modified by the setter and by _VCL_InitializeDefaults, and released in
    /// __INT_Disposed.
    /// </summary>
    Proxy.SinkPin __m_VCL_DivisibleInputPin;

    [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [Description("The divider input pin for the subtraction.")]
    [Browsable( true )]
    [Category("OpenWire")]
    public virtual Proxy.SinkPin DividerInputPin
    {
      get { return __m_VCL_DividerInputPin; }

      set
      {
        var lOldValue = DividerInputPin;
        __m_VCL_DividerInputPin = new Proxy.SinkPin( this, "DividerInputPin", value );
        Proxy.Pin.OWPinRegister( DividerInputPin );
        if( lOldValue != null )
          lOldValue.Dispose();
      }    
    }
    Proxy.SinkPin __m_VCL_DividerInputPin;

    //$!TD_END_INS

    //$!TD_START_INS methods[DivideComplex]
    public override void _VCL_RegisterPins()
    {
      // This class's pins are registered first, then the base registers its own;
      // _VCL_UnRegisterPins keeps the same order.
      Proxy.Pin.OWPinRegister( DivisibleInputPin );
      Proxy.Pin.OWPinRegister( DividerInputPin );

      base._VCL_RegisterPins();
    }

    public override void _VCL_UnRegisterPins()
    {
      Proxy.Pin.OWPinDeleted( DivisibleInputPin );
      Proxy.Pin.OWPinDeleted( DividerInputPin );

      base._VCL_UnRegisterPins();
    }
    //$!TD_END_INS

    //$!TD_START_INS constructors[DivideComplex]
    public override void MakeVCLInstance( bool FromAddRange )
    {
      // Skipped while m_InUpdate is raised, as the root and container constructors do around their
      // own initialisation.
      if( m_InUpdate == 0 )
      {
        _VCL_InitializeDefaults(false, false );

        // Add-range callers keep the internal storage; any other caller has it destroyed after
        // re-initialisation.
        if( !FromAddRange )
          VCL_DestroyIntStorge();
      }
    }

    /// <summary>
    /// m_InUpdate is not raised here, so the third OpenVcl argument, m_FromDesignMode || m_InUpdate
    /// == 0, is true whenever m_InUpdate is zero.
    /// </summary>
    public DivideComplex() : base( null, null, true )
    {
      _VCL_InitializeDefaults(false, false );
    }

    public DivideComplex( IComponent root ) : base( null, root, false )
    {
		// With m_InUpdate raised, say from 0 to 1, the third OpenVcl argument reduces to
		// m_FromDesignMode; FormInitSection is true whenever a root is supplied.
		m_InUpdate ++;    
	  _VCL_InitializeDefaults( root != null, false );

      m_InUpdate --;
    }

    public DivideComplex( IContainer container ) : base( container, null, false )
    {
		m_InUpdate ++;    
	  _VCL_InitializeDefaults( container != null, false );

      m_InUpdate --;
    }

    public DivideComplex ( bool FormInitSection ) : base ( null, null, false )
    {
      _VCL_InitializeDefaults ( FormInitSection, false );
    }

    public DivideComplex( IComponent root, bool FormInitSection ) : base( null, root, false )
    {
      // Raises m_InLayerUpdate rather than m_InUpdate, and uses the caller's FormInitSection as
      // given.
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults ( FormInitSection, false );

      m_InLayerUpdate --;
    }

    /// <summary>
    /// Calls no initialisation, so this overload opens no native instance and creates no pins
    /// itself.
    /// </summary>
    protected DivideComplex( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }

    static IntPtr _LoadVCLLibrary_()
    {
      // _VCL_InitializeDefaults calls this first and ignores the returned handle.
      return Package.Get_Package();
    }

    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      _LoadVCLLibrary_();

      // Opened is false on every call in this class, so OpenVcl always runs here; the base then
      // receives true for Opened.
      if( !Opened )
        OpenVcl( "TSLDivideComplex", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

      base._VCL_InitializeDefaults(FormInitSection, true);

      //$!TD_START_INS _VCL_InitializeDefaults_Methods[DivideComplex]
      Vcl.VclProperty.DisposeElement( ref __m_VCL_DivisibleInputPin ); 
      // Each earlier proxy is disposed before a fresh one is created and registered, so
      // re-initialisation from MakeVCLInstance replaces the old proxy instead of leaving it alive.
      __m_VCL_DivisibleInputPin = new Proxy.SinkPin( this, "DivisibleInputPin" );
      Proxy.Pin.OWPinRegister( DivisibleInputPin );

      Vcl.VclProperty.DisposeElement( ref __m_VCL_DividerInputPin ); 
      __m_VCL_DividerInputPin = new Proxy.SinkPin( this, "DividerInputPin" );
      Proxy.Pin.OWPinRegister( DividerInputPin );
      //$!TD_END_INS
    }

    ~DivideComplex()
    {
      Dispose( false );
    }

    /// <summary>
    /// The pin cleanup runs whatever the value of disposing, so the finalizer path also deletes and
    /// disposes both pins.
    /// </summary>
    protected override void __INT_Disposed( System.Boolean disposing )
    {
      //$!TD_START_INS _INT_Disposed[DivideComplex]
      if( DivisibleInputPin != null )
        Proxy.Pin.OWPinDeleted( DivisibleInputPin );

      if( DividerInputPin != null )
        Proxy.Pin.OWPinDeleted( DividerInputPin );

      // Both pins have already been deleted from OpenWire above before either is disposed.
      Vcl.VclProperty.DisposeElement( ref __m_VCL_DivisibleInputPin );
      Vcl.VclProperty.DisposeElement( ref __m_VCL_DividerInputPin );
      //$!TD_END_INS

      base.__INT_Disposed( disposing );
    }
  //$!TD_END_INS

  //$!TD_START_INS class_suffix[DivideComplex]
    static DivideComplex()
    {
      // Runs once, on first use of the type, mapping the native name TSLDivideComplex to this
      // type's name.
      Vcl.TGlobalMap.RegisterVclName( "TSLDivideComplex", "Ixvotix.SignalLab.DivideComplex" );
    }

    /// <summary>
    /// Empty; calling it makes the runtime run the static constructor above if it has not run yet.
    /// </summary>
    public static void ____ForceInit____()
    {
    }
  //$!TD_END_INS
  }
}
