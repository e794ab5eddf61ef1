/*
 * Wraps the native component registered as "TSLBandPass" as a .NET component. The static
 * constructor maps that native name to this class, and each public constructor opens the native
 * instance through _VCL_InitializeDefaults. MakeVCLInstance repeats that opening later unless
 * m_InUpdate is non-zero. The m_InUpdate counter also feeds the third OpenVcl argument, so
 * constructors that raise it change how the instance is opened.
 */
using System;
using OpenWire;
using OpenWire.Proxy;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;

using Vcl;

using Ixvotix.SignalLab.LocalImports;


namespace Ixvotix.SignalLab
{
	[ToolboxItem(true)]
	[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.BandPass.bmp")]
	[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
	[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[Description( "Performs a BandPass filter over the input signal." )]
	public class BandPass : BandFilter
	{
		static BandPass()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLBandPass", "Ixvotix.SignalLab.BandPass");
		}

		/// <summary>
		/// Calling this empty method makes the runtime run the static constructor first, so the
		/// name mapping exists once it returns.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Returns without work while a constructor holds m_InUpdate raised; otherwise it opens
			// the instance, and with FromAddRange false it then destroys the internal storage.
			if( m_InUpdate != 0 ) return;

			_VCL_InitializeDefaults( false, false );
			if( FromAddRange == false )
				this.VCL_DestroyIntStorge();
		}

//----------------------------------------------------------------------
	public BandPass( ) : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
//----------------------------------------------------------------------
	public BandPass( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// While the counter is above zero, OpenVcl's third argument reduces to
			// m_FromDesignMode, and any MakeVCLInstance call returns early.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
//----------------------------------------------------------------------
	public BandPass( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}
//----------------------------------------------------------------------
	public BandPass( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
//----------------------------------------------------------------------
	public BandPass( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// Raises m_InLayerUpdate and passes FormInitSection through.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( FormInitSection, false );
			--m_InLayerUpdate;
		}
//----------------------------------------------------------------------
	protected BandPass( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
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
	     OpenVcl( "TSLBandPass", FormInitSection, base.m_FromDesignMode || ( base.m_InUpdate <= 0 ), false );

		// The base step runs after the native instance is opened here and is passed true for
		// Opened.
		base._VCL_InitializeDefaults( FormInitSection, true );
    }
	}
}
