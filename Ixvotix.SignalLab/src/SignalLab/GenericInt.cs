/*
 * Wraps the native component registered as TSLGenericInt, bridging its data event into .NET and
 * sending integer buffers to it. ProcessData keeps handlers in __m_VCL_OnProcessData and passes
 * the combined delegate to the dispatcher that _VCL_InitializeDefaults creates.
 * VCL_PopulateFromStorage re-checks that dispatcher against the current native handle, and
 * __INT_Disposed clears and drops it on explicit disposal. SendData forwards a buffer to the
 * native instance through a direct import.
 */
using System;
using System.ComponentModel;
using OpenWire;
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

  //$!TD_START_INS class_attributes[GenericInt]
  [System.Drawing.ToolboxBitmapAttribute( typeof( LPResFinder ), "Ixvotix.SignalLab.GenericInt.bmp" )]
  [ToolboxItem( true )]
  [Description("User defined filter for Integer data.")]
  [System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter  ) )]
  [System.ComponentModel.Designer( "Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design" )]
  //$!TD_END_INS
  public class GenericInt : BasicStartGenericInt
  {
    
    //$!TD_START_INS properties[GenericInt]
    //$!TD_END_INS

    //$!TD_START_INS methods[GenericInt]

    [Description("Occurs when a data buffer is received.")]
    public event ProcessIntegerNotify ProcessData
    {
      add
      {
        // The whole combined delegate, not only the new handler, is given to AddReff together with
        // this instance's handle.
        __m_VCL_OnProcessData.Value += value;
        __m_VCL_OnProcessData.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnProcessData.Value );
      }

      remove
      {
        // After the last handler is removed Value becomes null, and that null is what RemoveReff
        // receives.
        __m_VCL_OnProcessData.Value -= value;
        __m_VCL_OnProcessData.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnProcessData.Value );
      }
    }

    public void SendData( IntegerBuffer OutBuffer )
    {
      // Only the buffer's native proxy and this instance's handle are passed to the native
      // SendData entry point.
      LocalImports.GenericInt.SLGenericInt_o_TSLGenericInt_o_Method_o_SendData_o_ISLIntegerBuffer( this.Get_Own_Handle(), OutBuffer.GetDelphiProxy() );
    }

    //$!TD_END_INS

    //$!TD_START_INS constructors[GenericInt]
    //$!TD_END_INS
  //$!TD_START_INS class_suffix[GenericInt]
    static GenericInt()
    {
      // Maps TSLGenericInt to this type's name the first time the type is used.
      Vcl.TGlobalMap.RegisterVclName( "TSLGenericInt", "Ixvotix.SignalLab.GenericInt" );
    }

    public static void ____ForceInit____()
    {
    }

    public override void VCL_PopulateFromStorage()
    {
      IntPtr _VCLHandle = this.Get_Own_Handle();

      // A zero handle means there is no native instance yet, so the dispatcher check is skipped
      // and only the base implementation runs.
      if( _VCLHandle != IntPtr.Zero )
        __m_VCL_OnProcessData.Dispatch.CheckReff( _VCLHandle, __m_VCL_OnProcessData.Value );

		base.VCL_PopulateFromStorage();
    }

        //$!TD_START_INS MakeVCLInstance[GenericInt]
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
    /// Leaves m_InUpdate alone, so the third OpenVcl argument is true whenever m_InUpdate is zero.
    /// </summary>
    public GenericInt() : base( null, null, true )
    {
      _VCL_InitializeDefaults(false, false );
    }

    public GenericInt( IComponent root ) : base( null, root, false )
    {
		// With m_InUpdate raised to 1, that argument reduces to m_FromDesignMode; FormInitSection
		// is true when a root is given.
		m_InUpdate ++;    
	  _VCL_InitializeDefaults( root != null, false );

      m_InUpdate --;
    }

    public GenericInt( IContainer container ) : base( container, null, false )
    {
		m_InUpdate ++;    
	  _VCL_InitializeDefaults( container != null, false );

      m_InUpdate --;
    }

    public GenericInt ( bool FormInitSection ) : base ( null, null, false )
    {
      _VCL_InitializeDefaults ( FormInitSection, false );
    }

    /// <summary>
    /// This overload raises m_InLayerUpdate instead of m_InUpdate, and passes its FormInitSection
    /// argument on.
    /// </summary>
    public GenericInt( IComponent root, bool FormInitSection ) : base( null, root, false )
    {
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults ( FormInitSection, false );

      m_InLayerUpdate --;
    }

    protected GenericInt( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }

    /// <summary>
    /// _VCL_InitializeDefaults calls this first and ignores the returned handle.
    /// </summary>
    static IntPtr _LoadVCLLibrary_()
    {
      return Package.Get_Package();
    }

    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      _LoadVCLLibrary_();

      if( !Opened )
        OpenVcl( "TSLGenericInt", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

      // The event dispatcher is created after the base setup, once per initialisation.
      base._VCL_InitializeDefaults(FormInitSection, true);

      //$!TD_START_INS _VCL_InitializeDefaults_Methods[GenericInt]
      __m_VCL_OnProcessData.Dispatch = new LocalImports.GenericInt.__t_VCL_OnProcessData( this );
      //$!TD_END_INS
    }

    ~GenericInt()
    {
      Dispose( false );
    }

    protected override void __INT_Disposed( System.Boolean disposing )
    {
      // On the finalizer path only the base runs; dispatcher teardown requires disposing to be
      // true.
      if( disposing )
      {
        // Read once and handed to ClearReff before the dispatcher is disposed and set to null.
        IntPtr _VCLHandle = this.Get_Own_Handle();
        //$!TD_START_INS _INT_Disposed[GenericInt]
        __m_VCL_OnProcessData.Dispatch.ClearReff( _VCLHandle );
        __m_VCL_OnProcessData.Dispatch.Dispose();
        __m_VCL_OnProcessData.Dispatch = null;
        //$!TD_END_INS
      }

      base.__INT_Disposed( disposing );
    }
  //$!TD_END_INS
  //$!TD_START_INS class_output[GenericInt]
    Vcl.VclEventStorage<ProcessIntegerNotify, LocalImports.GenericInt.__t_VCL_OnProcessData> __m_VCL_OnProcessData;
  //$!TD_END_INS
  }
}
