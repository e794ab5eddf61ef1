/*
 * Wraps the native TSLDct filter as a .NET component derived from CommonRealFilter. Every public
 * constructor, and MakeVCLInstance, ends in _VCL_InitializeDefaults. That method calls
 * Package.Get_Package, opens the native object by name unless it is already open, then defers to
 * the base class. The update counters raised around that call decide OpenVcl's third argument.
 */
using Vcl;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Ixvotix.SignalLab
{
    [ToolboxItem(true), ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.Dct.bmp"), Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
    [Description("Performs Discrete Cosine Transform (DCT).")]
    [TypeConverter(typeof(VCLCopmonentConverter))]

    // !!! You Should never need to create an instance of Dct class: !!!
    // !!! root and FormInitSection parameters are internally used by VCL.NET !!!
    public class Dct : CommonRealFilter
    {
               
        /// <summary>
        /// Runs once per type and pairs the native name TSLDct with this type's full name in
        /// TGlobalMap.
        /// </summary>
        static Dct()
        {
            TGlobalMap.RegisterVclName("TSLDct", "Ixvotix.SignalLab.Dct");
        }

        static public new void ____ForceInit____()
        {
            // NOP
        }

        /// <summary>
        /// Does nothing while m_InUpdate is nonzero; otherwise opens the native object and, unless
        /// reached from AddRange, drops the temporary storage.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange)
        {
            if( m_InUpdate != 0 )
                return;

            _VCL_InitializeDefaults( false, false );

            if( ! FromAddRange )
                VCL_DestroyIntStorge();
        }

        public Dct() : base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }

        /// <summary>
        /// Raising m_InUpdate makes OpenVcl's third argument equal m_FromDesignMode; e.g. the
        /// counter goes from 0 to 1 for the call, then back to 0.
        /// </summary>
        public Dct( System.ComponentModel.IComponent root ) : base( null, root, false )
        {
            m_InUpdate += 1;
            _VCL_InitializeDefaults( root != null, false );
            m_InUpdate -= 1;
        }

        public Dct( System.ComponentModel.IContainer container ) : base( container, null, false )
        {
            m_InUpdate += 1;
            _VCL_InitializeDefaults( container != null, false );
            m_InUpdate -= 1;
        }

        public Dct( bool FormInitSection ) : base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        public Dct( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
        {
            m_InLayerUpdate += 1;
            _VCL_InitializeDefaults( FormInitSection, false );
            m_InLayerUpdate -= 1;
        }

        protected Dct(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
        {
        }
        
        private static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

        /// <summary>
        /// When Opened is true OpenVcl is skipped; the base call always receives Opened as true.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened  )
        {
            _LoadVCLLibrary_();          
            if( ! Opened )
                OpenVcl( "TSLDct", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
            base._VCL_InitializeDefaults( FormInitSection, true );
        }
    }
}
