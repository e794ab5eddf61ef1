/*
 * Wraps a native "TSLMultiplyComplex" object as a designer component whose own managed state is
 * one list of input pins, InputPins. _VCL_InitializeDefaults builds a fresh list after base
 * initialization and registers it with the OpenWire pin registry. The setter swaps in a new list
 * and disposes the old one. _VCL_RegisterPins and _VCL_UnRegisterPins register or delete the list
 * before handing over to the base, and __INT_Disposed deletes and disposes it before base cleanup.
 * Construction follows the same counter and FormInitSection pattern as Median.
 */
#pragma warning disable 1591
#pragma warning disable 1573


using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;

using Vcl;
using Vcs;


namespace Ixvotix.SignalLab
{
/// <summary>Combines multiple input complex signals by performing Multiply operation.</summary>
[DesignerAttribute( "Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design" )]
[DescriptionAttribute( "Combines multiple input complex signals by performing Multiply operation." )]
[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
[global::System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.SignalLab.MultiplyComplex.bmp" )]
[ToolboxItem( true )]
public class MultiplyComplex : ComplexMultiInput
{
    #region Class design code parts
    /// <summary>
    /// Owned by this component: it is replaced in _VCL_InitializeDefaults and the setter, and
    /// disposed in __INT_Disposed.
    /// </summary>
    private global::OpenWire.Proxy.PinListOwner __m_VCL_InputPins;

    /// <summary>The input pins for the multiplication.</summary>
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
    [DescriptionAttribute( "The input pins for the multiplication." )]
    [Browsable( true )]
    [Category( "OpenWire" )]
    public virtual OpenWire.Proxy.PinListOwner InputPins
    {
        get { return __m_VCL_InputPins; }

        set
        {
            // The old list is captured before the field is replaced, so it can still be
            // disposed after the new list is registered.
            OpenWire.Proxy.PinListOwner previous = InputPins;
            // A new owner is built from value rather than storing value itself, so the field holds
            // a list tied to this component under the name "InputPins".
            __m_VCL_InputPins = new OpenWire.Proxy.PinListOwner( this, "InputPins", value );
            OpenWire.Proxy.Pin.OWPinRegister( InputPins );
            Vcl.VclProperty.DisposeElement( ref previous );
        }
    }

    public override void _VCL_RegisterPins()
    {
        // The pin list is registered before the base registers its own pins.
        OpenWire.Proxy.Pin.OWPinRegister( InputPins );
        base._VCL_RegisterPins();
    }

    public override void _VCL_UnRegisterPins()
    {
        // The pin list is deleted before the base unregisters its own pins.
        OpenWire.Proxy.Pin.OWPinDeleted( InputPins );
        base._VCL_UnRegisterPins();
    }
    #endregion Class design code parts

    #region Class Support
    static MultiplyComplex()
    {
        // Maps the native class name "TSLMultiplyComplex" to this managed type; calling
        // ____ForceInit____ triggers it.
        Vcl.TGlobalMap.RegisterVclName( "TSLMultiplyComplex", "Ixvotix.SignalLab.MultiplyComplex" );
    }

    public static void ____ForceInit____()
    {
    }

    #endregion Class Support
    #region Class Lifecycle

    #region Class data members
    #endregion Class data members
        /// <summary>
        ///Called after all properties are initialized
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange )
        {
            // Skipped while m_InUpdate is non-zero, as inside the root and container constructors.
            if(m_InUpdate != 0)
            	return;

            _VCL_InitializeDefaults(false, false);
            // Unless FromAddRange is set, pending stored values are discarded after the list is
            // rebuilt.
            if(!FromAddRange) VCL_DestroyIntStorge();
        }

    public MultiplyComplex() : base( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    public MultiplyComplex( System.ComponentModel.IComponent root ) : base( null, root, false )
    {
        // The try/finally restores the counter even if initialization throws.
        m_InUpdate++;

        try
        {
            _VCL_InitializeDefaults( root != null, false );
        }
        finally
        {
            m_InUpdate--;
        }
    }

    public MultiplyComplex( System.ComponentModel.IContainer container ) : base( container, null, false )
    {
        m_InUpdate++;

        try
        {
            _VCL_InitializeDefaults( container != null, false );
        }
        finally
        {
            m_InUpdate--;
        }
    }

    public MultiplyComplex( bool FormInitSection ) : base( null, null, false)
    {
        _VCL_InitializeDefaults( FormInitSection, false);
    }

    public MultiplyComplex( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false)
    {
        // Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument is not forced
        // to m_FromDesignMode.
        m_InLayerUpdate++;

        try
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }
        finally
        {
            m_InLayerUpdate--;
        }
    }

    /// <summary>
    /// Performs no initialization, and so builds no pin list.
    /// </summary>
    protected MultiplyComplex( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }

    static IntPtr _LoadVCLLibrary_(  )
    {
        return Ixvotix.SignalLab.Package.Get_Package(  );
    }

    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
        _LoadVCLLibrary_(  );
        if( !Opened )
            base.OpenVcl( "TSLMultiplyComplex", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

        base._VCL_InitializeDefaults( FormInitSection, true );
        // MakeVCLInstance can run this again after a constructor already has, so the earlier list
        // is disposed before a fresh one replaces it. A list assigned through InputPins before
        // that point is replaced as well.
        Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins );
        __m_VCL_InputPins = new OpenWire.Proxy.PinListOwner( this, "InputPins" );
        OpenWire.Proxy.Pin.OWPinRegister( InputPins );
    }
    #endregion Class Lifecycle
    #region Class Methods
    #endregion Class Methods

    #region Dispose
    /// <summary>
    /// Destructor
    /// </summary>
    ~MultiplyComplex()
    {
    	// Runs Dispose on the finalizer path with false.
    	Dispose( false );
    }

    protected override void __INT_Disposed( bool disposing )
    {
        // Pins are deleted from the registry before the list that owns them is disposed, then base
        // cleanup follows. Neither step depends on disposing.
        OpenWire.Proxy.Pin.OWPinDeleted( InputPins );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins );
        base.__INT_Disposed( disposing );
    }
    #endregion Dispose
}
} // Ixvotix.SignalLab
