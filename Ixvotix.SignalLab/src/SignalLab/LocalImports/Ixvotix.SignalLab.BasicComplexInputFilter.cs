/*
 * Provides the base component for complex-input filters: a single OpenWire sink pin named InputPin
 * on top of BasicThreadedFilter, plus P/Invoke declarations for the matching native accessors. It
 * makes no OpenVcl call itself; _VCL_InitializeDefaults runs the base initialization first and
 * then creates and registers the pin. Replacing the pin through the setter registers the new proxy
 * before the old one is unregistered and disposed. Disposal unregisters and disposes the pin
 * before handing off to the base class.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using OpenWire;
using Proxy = OpenWire.Proxy;
using OpenWire.Design;
using Vcl;
using Vcl.Design;

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native entry points that read and write the input pin of a native instance, identified by
	/// its handle.
	/// </summary>
	class BasicComplexInputFilter
	{
		[DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLComplexToReal_o_TSLBasicComplexInputFilter_o_GetProperty_o_InputPin", SetLastError=true)]
		public static extern 	System.IntPtr 	SLComplexToReal_o_TSLBasicComplexInputFilter_o_GetProperty_o_InputPin( System.IntPtr _Instance );

		[DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLComplexToReal_o_TSLBasicComplexInputFilter_o_SetProperty_o_InputPin", SetLastError=true)]
		public static extern 	void 		SLComplexToReal_o_TSLBasicComplexInputFilter_o_SetProperty_o_InputPin( System.IntPtr _Instance,  System.IntPtr _Value );
	}
}

namespace Ixvotix.SignalLab
{
    [Description("Base abstract class for complex input components.")]
    [ToolboxItem(false)]
    public class BasicComplexInputFilter : Ixvotix.SignalLab.BasicThreadedFilter
    {
/// <summary>
/// The current proxy pin, replaced on every initialization and by the setter.
/// </summary>
private Proxy.SinkPin			__m_VCL_InputPin;
        static BasicComplexInputFilter()
        {
			Vcl.TGlobalMap.RegisterVclName("TSLBasicComplexInputFilter", "Ixvotix.SignalLab.BasicComplexInputFilter");
        }

        public static new void ____ForceInit____()
        {
        }

        [Category("OpenWire")]
        [Description("The Complex input pin for the component.")]
        [Browsable(true)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        public virtual Proxy.SinkPin InputPin
        {
            get
            {
                return __m_VCL_InputPin;
            }

            set
            {
                // The old pin is captured first; the new proxy wraps value and is registered
                // before the old one is unregistered and disposed.
                OpenWire.Proxy.SinkPin orig_value = InputPin;
                    __m_VCL_InputPin		= new OpenWire.Proxy.SinkPin( this, "InputPin", value );
                    OpenWire.Proxy.Pin.OWPinRegister( InputPin );
                OpenWire.Proxy.Pin.OWPinDeleted( orig_value );
                Vcl.VclProperty.DisposeElement( ref orig_value );
            }
        }

        public override void _VCL_RegisterPins()
        {
            // Registers this pin before the base registers its own.
            Proxy.Pin.OWPinRegister( InputPin );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            Proxy.Pin.OWPinDeleted( InputPin );
            base._VCL_UnRegisterPins();
        }

        public BasicComplexInputFilter()	: base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }

        public BasicComplexInputFilter( System.ComponentModel.IComponent root )	: base( null, root, false )
        {
            // m_InUpdate stays raised for the whole initialization, which also keeps
            // MakeVCLInstance inactive during it.
            ++m_InUpdate;
            _VCL_InitializeDefaults( root != null, false );
            --m_InUpdate;
        }

        public BasicComplexInputFilter( System.ComponentModel.IContainer container )	: base( container, null, false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( container != null, false );
            --m_InUpdate;
        }

        public BasicComplexInputFilter( bool FormInitSection )	: base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        public BasicComplexInputFilter( System.ComponentModel.IComponent root, bool FormInitSection )	: base( null, root, false )
        {
            // Raises m_InLayerUpdate rather than m_InUpdate during initialization.
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults( FormInitSection, false );
            --m_InLayerUpdate;
        }

        protected BasicComplexInputFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )	: base( container, root, from_default )
        {
        }

        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            // Opened is ignored: the base always receives true, and no native instance is opened
            // at this level; the pin is created after the base initialization, and any earlier pin
            // is disposed first.
            base._VCL_InitializeDefaults( FormInitSection, true );
                Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
                __m_VCL_InputPin		= new OpenWire.Proxy.SinkPin( this, "InputPin" );
                OpenWire.Proxy.Pin.OWPinRegister( InputPin );
        }

        ~BasicComplexInputFilter()
        {
            // The finalizer passes false for disposing; the pin cleanup below runs on that path as
            // well.
            Dispose ( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            // Runs for both explicit disposal and finalization: the pin is unregistered, disposed
            // and cleared through its ref before the base cleanup.
            Proxy.Pin.OWPinDeleted( InputPin );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
            base.__INT_Disposed( disposing );
        }
    }
}
