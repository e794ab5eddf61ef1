/*
 * Wraps a native DC-removal filter as a .NET designer component that declares no properties, pins
 * or events of its own beyond those of CommonRealFilter. Each public constructor, and
 * MakeVCLInstance when m_InUpdate is zero, obtains the package, opens a native "TSLRemoveDC"
 * instance, and then lets the base class initialize with Opened set to true.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OpenWire;
using OpenWire.Design;
using Vcl;
using Vcl.Design;

namespace Ixvotix.SignalLab
{
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    [Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
    [Description("Removes the DC component from the signal.")]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.RemoveDC.bmp")]
    public class RemoveDC : Ixvotix.SignalLab.CommonRealFilter
    {
        static RemoveDC()
        {
			// Maps the native class name to this type's full name; the empty ____ForceInit____
			// below exists to trigger this constructor.
			Vcl.TGlobalMap.RegisterVclName("TSLRemoveDC", "Ixvotix.SignalLab.RemoveDC");
        }

        public static new void ____ForceInit____()
        {
        }

        public override void MakeVCLInstance( bool FromAddRange )
        {
        // Does nothing while a constructor holds m_InUpdate above zero; otherwise it reopens the
        // native instance and, unless FromAddRange is set, discards pending values.
        if( m_InUpdate == 0 )
        {
            _VCL_InitializeDefaults( false, false );
          if( !FromAddRange )
            VCL_DestroyIntStorge();
        };
        }

        public RemoveDC()	: base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }

        public RemoveDC( System.ComponentModel.IComponent root )	: base( null, root, false )
        {
            // Raising m_InUpdate makes the third OpenVcl argument false unless m_FromDesignMode is
            // set.
            ++m_InUpdate;
            _VCL_InitializeDefaults( root != null, false );
            --m_InUpdate;
        }

        public RemoveDC( System.ComponentModel.IContainer container )	: base( container, null, false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( container != null, false );
            --m_InUpdate;
        }

        public RemoveDC( bool FormInitSection )	: base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        public RemoveDC( System.ComponentModel.IComponent root, bool FormInitSection )	: base( null, root, false )
        {
            // Raises m_InLayerUpdate rather than m_InUpdate, so the OpenVcl flag is not forced to
            // false here.
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults( FormInitSection, false );
            --m_InLayerUpdate;
        }

        protected RemoveDC( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )	: base( container, root, from_default )
        {
        }

		private static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();
            // The native type is opened here, so the base initialization receives Opened as true.
            if( !Opened )
                OpenVcl( "TSLRemoveDC", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

            base._VCL_InitializeDefaults( FormInitSection, true );
        }
    }
}
