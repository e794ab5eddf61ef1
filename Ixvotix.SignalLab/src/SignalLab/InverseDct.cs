/*
 * Wraps the native TSLInverseDct filter as a .NET component derived from CommonRealFilter, with
 * the same construction path as the forward transform. Each public constructor, and
 * MakeVCLInstance, ends in _VCL_InitializeDefaults. That method calls Package.Get_Package, opens
 * the native object under the name TSLInverseDct unless already opened, and then hands over to the
 * base class.
 */
using Vcl;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Ixvotix.SignalLab
{
    [ToolboxItem(true), ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.InverseDct.bmp"), Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
    [Description("Performs Inverse Discrete Cosine Transform (Inverse DCT).")]
    [TypeConverter(typeof(VCLCopmonentConverter))]

    // !!! You Should never need to create an instance of InverseDct class: !!!
    // !!! root and FormInitSection parameters are internally used by VCL.NET !!!
    public class InverseDct : CommonRealFilter
    {
               
        /// <summary>
        /// Runs once per type, recording in TGlobalMap that the native name TSLInverseDct belongs
        /// to this type's full name.
        /// </summary>
        static InverseDct()
        {
            TGlobalMap.RegisterVclName("TSLInverseDct", "Ixvotix.SignalLab.InverseDct");
        }

        static public new void ____ForceInit____()
        {
            // NOP
        }

        /// <summary>
        /// Returns early while a constructor still holds m_InUpdate raised; otherwise opens the
        /// native object and, unless called from AddRange, discards temporary storage.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange)
        {
            if( m_InUpdate != 0 )
                return;

            _VCL_InitializeDefaults( false, false );

            if( ! FromAddRange )
                VCL_DestroyIntStorge();
        }

        public InverseDct() : base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }

        public InverseDct( System.ComponentModel.IComponent root ) : base( null, root, false )
        {
            m_InUpdate += 1;
            _VCL_InitializeDefaults( root != null, false );
            m_InUpdate -= 1;
        }

        /// <summary>
        /// A non-null container makes FormInitSection true; with m_InUpdate at 1 during the call,
        /// OpenVcl's third argument reduces to m_FromDesignMode.
        /// </summary>
        public InverseDct( System.ComponentModel.IContainer container ) : base( container, null, false )
        {
            m_InUpdate += 1;
            _VCL_InitializeDefaults( container != null, false );
            m_InUpdate -= 1;
        }

        public InverseDct( bool FormInitSection ) : base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        /// <summary>
        /// Brackets with m_InLayerUpdate instead, leaving m_InUpdate untouched, so OpenVcl's third
        /// argument is true whenever m_InUpdate is 0.
        /// </summary>
        public InverseDct( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
        {
            m_InLayerUpdate += 1;
            _VCL_InitializeDefaults( FormInitSection, false );
            m_InLayerUpdate -= 1;
        }

        protected InverseDct(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
        {
        }
        
        private static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened  )
        {
            _LoadVCLLibrary_();          
            if( ! Opened )
                OpenVcl( "TSLInverseDct", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
            base._VCL_InitializeDefaults( FormInitSection, true );
        }
    }
}
