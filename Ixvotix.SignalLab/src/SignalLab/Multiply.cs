/*
 * Wraps the native component registered as TSLMultiply, exposing its inputs as one OpenWire pin
 * list rather than fixed pins. _VCL_InitializeDefaults opens the native instance, runs the base
 * setup and then replaces and registers the list proxy, and the setter, register, unregister and
 * disposal overrides all act on that same proxy. Content serialization makes the designer write
 * out the list's contents rather than a new list object.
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

  //$!TD_START_INS class_attributes[Multiply]
  [System.Drawing.ToolboxBitmapAttribute( typeof( LPResFinder ), "Ixvotix.SignalLab.Multiply.bmp" )]
  [ToolboxItem( true )]
  [Description("Combines multiple input real signals by performing Multiply operation.")]
  [System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter  ) )]
  [System.ComponentModel.Designer( "Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design" )]
  //$!TD_END_INS
  public class Multiply : RealMultiInput
  {
    
    //$!TD_START_INS properties[Multiply]

    [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
    [Description("The input pins for the multiplication.")]
    [Browsable( true )]
    [Category("OpenWire")]
    public virtual Proxy.PinListOwner InputPins
    {
      get { return __m_VCL_InputPins; }

      set
      {
        // The old list is deleted from OpenWire before its replacement is built and registered,
        // and it is disposed last.
        var lOldValue = InputPins;
        Proxy.Pin.OWPinDeleted( lOldValue );
        __m_VCL_InputPins = new Proxy.PinListOwner( this, "InputPins", value );
        Proxy.Pin.OWPinRegister( InputPins );
        lOldValue.Dispose();
      }    
    }
    /// <summary>
    /// Recreated on every _VCL_InitializeDefaults call and disposed in __INT_Disposed.
    /// </summary>
    Proxy.PinListOwner __m_VCL_InputPins;
    //$!TD_END_INS

    //$!TD_START_INS constructors[Multiply]
    public override void _VCL_RegisterPins()
    {
      // The list is registered before the base registers its pins; unregistration keeps that
      // order.
      Proxy.Pin.OWPinRegister( InputPins );

      base._VCL_RegisterPins();
    }

    public override void _VCL_UnRegisterPins()
    {
      Proxy.Pin.OWPinDeleted( InputPins );

      base._VCL_UnRegisterPins();
    }

    public override void MakeVCLInstance( bool FromAddRange )
    {
      // Skipped while a root or container constructor holds m_InUpdate raised.
      if( m_InUpdate == 0 )
      {
        _VCL_InitializeDefaults(false, false );

        if( !FromAddRange )
          VCL_DestroyIntStorge();
      }
    }

    /// <summary>
    /// m_InUpdate is left alone, so the third OpenVcl argument is true whenever m_InUpdate is zero.
    /// </summary>
    public Multiply() : base( null, null, true )
    {
      _VCL_InitializeDefaults(false, false );
    }

    public Multiply( IComponent root ) : base( null, root, false )
    {
		// Raising m_InUpdate makes that argument reduce to m_FromDesignMode.
		m_InUpdate ++;    
	  _VCL_InitializeDefaults( root != null, false );

      m_InUpdate --;
    }

    public Multiply( IContainer container ) : base( container, null, false )
    {
		m_InUpdate ++;    
	  _VCL_InitializeDefaults( container != null, false );

      m_InUpdate --;
    }

    public Multiply ( bool FormInitSection ) : base ( null, null, false )
    {
      _VCL_InitializeDefaults ( FormInitSection, false );
    }

    public Multiply( IComponent root, bool FormInitSection ) : base( null, root, false )
    {
      // Only m_InLayerUpdate is raised; FormInitSection comes from the caller as given.
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults ( FormInitSection, false );

      m_InLayerUpdate --;
    }

    protected Multiply( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }

    static IntPtr _LoadVCLLibrary_()
    {
      return Package.Get_Package();
    }

    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      _LoadVCLLibrary_();

      // Opened is false on each call in this class, so OpenVcl always runs and the base then gets
      // true.
      if( !Opened )
        OpenVcl( "TSLMultiply", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

      base._VCL_InitializeDefaults(FormInitSection, true);

      //$!TD_START_INS _VCL_InitializeDefaults_Methods[Multiply]
      Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins ); 
      // The earlier list is disposed first so re-initialisation does not leave it alive.
      __m_VCL_InputPins = new Proxy.PinListOwner( this, "InputPins" );
      Proxy.Pin.OWPinRegister( InputPins );
      //$!TD_END_INS
    }

    ~Multiply()
    {
      Dispose( false );
    }

    /// <summary>
    /// Runs whatever disposing is, so the finalizer path also deletes and disposes the list.
    /// </summary>
    protected override void __INT_Disposed( System.Boolean disposing )
    {
      //$!TD_START_INS _INT_Disposed[Multiply]
      Proxy.Pin.OWPinDeleted( InputPins );

      Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins );
      //$!TD_END_INS

      base.__INT_Disposed( disposing );
    }
  //$!TD_END_INS

  //$!TD_START_INS class_suffix[Multiply]
    static Multiply()
    {
      // Maps TSLMultiply to this type's name the first time the type is used.
      Vcl.TGlobalMap.RegisterVclName( "TSLMultiply", "Ixvotix.SignalLab.Multiply" );
    }

    public static void ____ForceInit____()
    {
    }
  //$!TD_END_INS
  }
}
