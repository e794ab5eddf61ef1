/*
 * Concrete band-stop filter component that adds no properties of its own and takes its cutoff
 * frequencies from BandFilter. Its main job is to open the native object under its own class name
 * during default initialization. Then it runs the ancestors' initialization with Opened set, so
 * that step is marked as already done. MakeVCLInstance repeats that initialization when no update
 * is in progress.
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
		// BandStop - Performs a BandStop filter over the input signal.
		// ---------------------------------------------------------------------------

		[ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.BandStop.bmp")]
		[TypeConverter(typeof(VCLCopmonentConverter))]
		[Description("Performs a BandStop filter over the input signal.")]
		[ToolboxItem(true)]
		[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
		public class BandStop : BandFilter
		{
			static BandStop()
			{
				TGlobalMap.RegisterVclName("TSLBandStop", "Ixvotix.SignalLab.BandStop");
			}

			public static new void ____ForceInit____()
			{
			}

			/// <summary>
			/// Does nothing while m_InUpdate is raised, so calls made during a constructor's
			/// guarded initialization are ignored.
			/// </summary>
			public override void MakeVCLInstance(bool FromAddRange)
			{
				if(m_InUpdate == 0)
				{
					_VCL_InitializeDefaults(false, false);
					// Cached property values are thrown away only when the call is not part of an
					// AddRange.
					if(!FromAddRange) VCL_DestroyIntStorge();
				}
			}

			public BandStop()
				: base(null, null, true)
			{
				_VCL_InitializeDefaults(false, false);
			}

			public BandStop(IComponent root)
				: base(null, root, false)
			{
				m_InUpdate++;
				_VCL_InitializeDefaults(root != null, false);
				m_InUpdate--;
			}

			public BandStop(IContainer container)
				: base(container, null, false)
			{
				m_InUpdate++;
				_VCL_InitializeDefaults(container != null, false);
				m_InUpdate--;
			}

			public BandStop(bool FormInitSection)
				: base(null, null, false)
			{
				_VCL_InitializeDefaults(FormInitSection, false);
			}

			public BandStop(IComponent root, bool FormInitSection)
				: base(null, root, false)
			{
				m_InLayerUpdate++;
				_VCL_InitializeDefaults(FormInitSection, false);
				m_InLayerUpdate--;
			}

			protected BandStop(IContainer container, IComponent root, bool from_default)
				: base(container, root, from_default)
			{
			}

			/// <summary>
			/// The returned package handle is discarded by its caller; the call only makes sure the
			/// package is loaded before OpenVcl.
			/// </summary>
			static IntPtr _LoadVCLLibrary_()
			{
				return Package.Get_Package();
			}

			protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
			{
				_LoadVCLLibrary_();

				// The last flag passed to OpenVcl is true in design mode or when no update is in
				// progress.
				if(!Opened) OpenVcl("TSLBandStop", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);

				// Passing Opened as true tells the ancestors the native object has already been
				// opened here.
				base._VCL_InitializeDefaults(FormInitSection, true);
			}
		}
	}
}
