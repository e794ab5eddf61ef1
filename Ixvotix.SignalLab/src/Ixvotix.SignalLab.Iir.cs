/*
 * Managed wrapper for the native IIR filter class registered as "TSLIir". _VCL_InitializeDefaults
 * loads the package, opens the native instance unless told it is already open, runs the base
 * setup, and then attaches a fresh DualReals child named "Taps" to this component. Assigning Taps
 * swaps in a new child that copies from the given object. Storage teardown and disposal reach the
 * child before the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace SignalLab
{
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[Description("Performs an Arbitrary IIR filter over the input signal.")]

	[ToolboxItem(true)]
	[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.Iir.bmp")]
	public class Iir : CommonIirFilter
	{
		static Iir()
		{
			TGlobalMap.RegisterVclName( "TSLIir", "Ixvotix.SignalLab.Iir");
		}

		/// <summary>
		/// Calling it runs the static constructor, which registers the name mapping.
		/// </summary>
		public new static void ____ForceInit____() 
		{
		}

		[Description("The IIR filter Coefficients(Taps).")]
		[Browsable(true)]
		[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof( UITypeEditor ) )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual DualReals Taps
		{
			get
			{
				return __m_VCL_Taps;
			}
			// The getter afterwards returns the new wrapper, not the object that was assigned.
			set
			{
				// A new wrapper copies from value while the old child is still detached but alive;
				// value stays the caller's.
				IDisposable OldChild = __m_VCL_Taps;
				Remove_VCL_Child( __m_VCL_Taps );
 				__m_VCL_Taps = new Ixvotix.SignalLab.DualReals( this, "Taps", value );
				VclProperty.DisposeElement( ref OldChild );
			}
		}
		DualReals __m_VCL_Taps;

		public override void VCL_DestroyIntStorge()
		{
			// The child drops its pending storage before the base class does.
			__m_VCL_Taps.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Does nothing while m_InUpdate is above zero. From an add-range path the buffered storage
		/// is kept; otherwise it is discarded once defaults are rebuilt.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
			    _VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorge();
			}
		}


		public Iir() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public Iir( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// Raising m_InUpdate from 0 to 1 makes the third OpenVcl argument reduce to
			// m_FromDesignMode during this setup.
			++ m_InUpdate;
 			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}
		public Iir( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}

		public Iir( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public Iir( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// Only m_InLayerUpdate is raised here, so the OpenVcl argument still depends on
			// m_InUpdate being zero.
			++ m_InLayerUpdate;
			 _VCL_InitializeDefaults( FormInitSection, false );
			-- m_InLayerUpdate;
		}
		/// <summary>
		/// Performs no setup and creates no Taps child; the caller must do so before Taps is used.
		/// </summary>
		protected Iir( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		private static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.SignalLab.Package.Get_Package();
		}

		/// <summary>
		/// Order matters: the package is loaded before OpenVcl, and the base class gets true as
		/// Opened. The Taps child is rebuilt last, after the instance is set up.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl( "TSLIir", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
			IDisposable OldChild;
			OldChild = __m_VCL_Taps;
			Remove_VCL_Child( __m_VCL_Taps );
 			__m_VCL_Taps = new Ixvotix.SignalLab.DualReals( this, "Taps" );
			VclProperty.DisposeElement( ref OldChild );
		}

		~Iir()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// The Taps child is disposed before the base class releases the component.
			VclProperty.DisposeElement( ref __m_VCL_Taps );
			base.__INT_Disposed( disposing );
		}
	}
}

namespace LocalImports
{
	internal class Iir
	{
		/// <summary>
		/// Taps crosses the boundary as a raw native object handle.
		/// </summary>
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern IntPtr SLIir_o_TSLIir_o_GetProperty_o_Taps( IntPtr _Instance ); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLIir_o_TSLIir_o_SetProperty_o_Taps( IntPtr _Instance, IntPtr _Value	); 
	}
}
}
