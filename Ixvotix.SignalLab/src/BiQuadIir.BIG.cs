/*
 * Wraps the native biquad IIR filter component and owns one BiQuads wrapper that exposes its
 * coefficient cascades. The wrapper is rebuilt each time defaults are initialized and replaced,
 * not mutated, when the BiQuads property is set. A replaced wrapper is unlinked from this
 * container and disposed. Disposal, whether explicit or from the finalizer, releases the wrapper
 * before the base class cleans up. VCL_DestroyIntStorge is forwarded to the wrapper before the
 * base.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using Vcl;
using Ixvotix.SignalLab.LocalImports;

namespace Ixvotix
{
	namespace SignalLab
	{
		// ---------------------------------------------------------------------------
		// BiQuadIir - Performs a BiQuad IIR filter over the input signal.
		// ---------------------------------------------------------------------------

		[ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.BiQuadIir.bmp")]
		[TypeConverter(typeof(VCLCopmonentConverter))]
		[Description("Performs a BiQuad IIR filter over the input signal.")]
		[ToolboxItem(true)]
		[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
		public class BiQuadIir : CommonIirFilter
		{
			static BiQuadIir()
			{
				TGlobalMap.RegisterVclName("TSLBiQuadIir", "Ixvotix.SignalLab.BiQuadIir");
			}

			public static new void ____ForceInit____()
			{
			}

			/// <summary>
			/// Owned child wrapper; it is created in _VCL_InitializeDefaults and released in
			/// __INT_Disposed.
			/// </summary>
			BiQuads __m_VCL_BiQuads;

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Browsable(true)]
			[Description("The BiQuad IIR filter Coefficients(Taps).")]
			[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
			public virtual BiQuads BiQuads
			{
				get
				{
					return __m_VCL_BiQuads;
				}
				set
				{
					// The old wrapper is held so it can be disposed after the new one is built;
					// setting the property to its own current value still works, because the copy
					// reads from it before disposal.
					IDisposable oldValue = __m_VCL_BiQuads;
					Remove_VCL_Child(__m_VCL_BiQuads);

					__m_VCL_BiQuads = new BiQuads(this, "BiQuads", value);
					VclProperty.DisposeElement(ref oldValue);

					// The value passed in is only copied and stays owned by the caller; a null
					// value leaves a fresh default wrapper.
				}
			}

			public override void VCL_DestroyIntStorge()
			{
				// The child's cached values are dropped first, then the component's own.
				__m_VCL_BiQuads.VCL_DestroyIntStorge();
				base.VCL_DestroyIntStorge();
			}

			public override void MakeVCLInstance(bool FromAddRange)
			{
				if(m_InUpdate == 0)
				{
					_VCL_InitializeDefaults(false, false);
					if(!FromAddRange) VCL_DestroyIntStorge();
				}
			}

			public BiQuadIir()
				: base(null, null, true)
			{
				_VCL_InitializeDefaults(false, false);
			}

			public BiQuadIir(IComponent root)
				: base(null, root, false)
			{
				m_InUpdate++;
				_VCL_InitializeDefaults(root != null, false);
				m_InUpdate--;
			}

			public BiQuadIir(IContainer container)
				: base(container, null, false)
			{
				m_InUpdate++;
				_VCL_InitializeDefaults(container != null, false);
				m_InUpdate--;
			}

			public BiQuadIir(bool FormInitSection)
				: base(null, null, false)
			{
				_VCL_InitializeDefaults(FormInitSection, false);
			}

			public BiQuadIir(IComponent root, bool FormInitSection)
				: base(null, root, false)
			{
				m_InLayerUpdate++;
				_VCL_InitializeDefaults(FormInitSection, false);
				m_InLayerUpdate--;
			}

			protected BiQuadIir(IContainer container, IComponent root, bool from_default)
				: base(container, root, from_default)
			{
			}

			static IntPtr _LoadVCLLibrary_()
			{
				return Package.Get_Package();
			}

			protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
			{
				_LoadVCLLibrary_();

				if(!Opened) OpenVcl("TSLBiQuadIir", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);

				base._VCL_InitializeDefaults(FormInitSection, true);

				// Each initialization, including a repeat from MakeVCLInstance, swaps in a fresh
				// wrapper registered under the property name "BiQuads" and disposes the previous
				// one.
				IDisposable oldValue = __m_VCL_BiQuads;
				Remove_VCL_Child(__m_VCL_BiQuads);

				__m_VCL_BiQuads = new BiQuads(this, "BiQuads");
				VclProperty.DisposeElement(ref oldValue);
			}

			/// <summary>
			/// Runs only if Dispose was never called, and passes false so managed members are not
			/// treated as being disposed explicitly.
			/// </summary>
			~BiQuadIir()
			{
				Dispose(false);
			}

			protected override void __INT_Disposed(bool disposing)
			{
				// Releases the wrapper before the base class tears down the component it belongs
				// to.
				VclProperty.DisposeElement(ref __m_VCL_BiQuads);

				base.__INT_Disposed(disposing);
			}
		}
	}
}
