/*
 * Gives the native band filter's low and high cutoff frequencies a managed face. Each value lives
 * in a local temporary storage object until a native handle exists, and after that it is read and
 * written through the native getter and setter calls. VCL_PopulateStorage copies the live native
 * values into a fresh storage object. VCL_PopulateFromStorage clears that storage and writes any
 * assigned values back to the native object, so values set before the handle existed are not lost.
 * The constructors mirror the pattern used by the concrete filters: init counters are raised
 * around default initialization.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using Vcl;
using Ixvotix.SignalLab.LocalImports;

namespace Ixvotix
{
	namespace SignalLab
	{
		// ---------------------------------------------------------------------------
		// BandFilter - Base abstract class for Band filters.
		// ---------------------------------------------------------------------------

		[ToolboxItem(false)]
		[Description("Base abstract class for Band filters.")]
		public class BandFilter : SimpleFilter
		{
			/// <summary>
			/// Registers the native class name against this managed type name in TGlobalMap once
			/// per process, before the type is first used.
			/// </summary>
			static BandFilter()
			{
				TGlobalMap.RegisterVclName("TSLBandFilter", "Ixvotix.SignalLab.BandFilter");
			}

			/// <summary>
			/// Empty on purpose: calling it runs the static constructor, and with it the name
			/// registration, before any instance is created.
			/// </summary>
			public static new void ____ForceInit____()
			{
			}

			/// <summary>
			/// One cached slot per property; a slot counts only once IsAssigned reports a value, so
			/// unassigned slots fall back to the native value or the default.
			/// </summary>
			class __T_VCL_TMP_STORAGE__
			{
				public VclTmpStorage<double> FreqLow;
				public VclTmpStorage<double> FreqHigh;
			}

			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
			public override bool Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}

			/// <summary>
			/// Only builds a new storage when none exists, so a second call keeps values already
			/// cached instead of overwriting them with native ones.
			/// </summary>
			public override void VCL_PopulateStorage(bool InvalidateHandle)
			{
				if(__VCL_TMP_Storage__ == null)
				{
					__T_VCL_TMP_STORAGE__ ts = new __T_VCL_TMP_STORAGE__();
					// Without a handle there is nothing to snapshot, so the slots stay unassigned;
					// the getters read the native side here because the storage field is still
					// null.
					if(Get_Own_Handle() != IntPtr.Zero)
					{
						ts.FreqLow.Set(FreqLow);
						ts.FreqHigh.Set(FreqHigh);
					}

					__VCL_TMP_Storage__ = ts;
				}

				base.VCL_PopulateStorage(InvalidateHandle);
			}

			public override void VCL_PopulateFromStorage()
			{
				IntPtr handle = Get_Own_Handle();
				if(handle != IntPtr.Zero)
				{
					if(__VCL_TMP_Storage__ != null)
					{
						__T_VCL_TMP_STORAGE__ tss = __VCL_TMP_Storage__;

						// The storage is cleared before the assignments below so the setters take
						// the native path; if it were still set, each value would just be written
						// back into storage.
						__VCL_TMP_Storage__ = null;

						if(tss.FreqLow.IsAssigned()) FreqLow = tss.FreqLow.Get();
						if(tss.FreqHigh.IsAssigned()) FreqHigh = tss.FreqHigh.Get();
					}
				}

				base.VCL_PopulateFromStorage();
			}

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Browsable(true)]
			[Description("Low cutoff frequency.")]
			[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
			public virtual double FreqLow
			{
				get { return __VCL_Getter_FreqLow(0.0d); }
				set
				{
					// With no handle a storage is created on demand. For example, FreqLow = 1000
					// before the handle exists is cached, the getter returns 1000, and the value
					// reaches native code later in VCL_PopulateFromStorage.
					if(Get_Own_Handle() == IntPtr.Zero)
					{
						if(__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}

					// Whenever a storage exists, even with a live handle, the value goes to the
					// storage and not to the native object.
					if(__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.FreqLow.Set(value);
					else LocalImports.BandFilter.SLBandFilter_o_TSLBandFilter_o_SetProperty_o_FreqLow(Get_Own_Handle(), value);
				}
			}

			/// <summary>
			/// Lookup order: an assigned storage slot, then the native object if a handle exists,
			/// then the default. With no handle and nothing assigned, FreqLow reads as 0.0.
			/// </summary>
			protected double __VCL_Getter_FreqLow(double _default_value_)
			{
				if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.FreqLow.IsAssigned()) return __VCL_TMP_Storage__.FreqLow.Get() ;
				else
				{
					if(Get_Own_Handle() != IntPtr.Zero) return LocalImports.BandFilter.SLBandFilter_o_TSLBandFilter_o_GetProperty_o_FreqLow(Get_Own_Handle());
				}

				return _default_value_;
			}

			/// <summary>
			/// Same storage-then-native rules as FreqLow, kept in a separate slot.
			/// </summary>
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Browsable(true)]
			[Description("High cutoff frequency.")]
			[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
			public virtual double FreqHigh
			{
				get { return __VCL_Getter_FreqHigh(0.0d); }
				set
				{
					if(Get_Own_Handle() == IntPtr.Zero)
					{
						if(__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}

					if(__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.FreqHigh.Set(value);
					else LocalImports.BandFilter.SLBandFilter_o_TSLBandFilter_o_SetProperty_o_FreqHigh(Get_Own_Handle(), value);
				}
			}

			protected double __VCL_Getter_FreqHigh(double _default_value_)
			{
				if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.FreqHigh.IsAssigned()) return __VCL_TMP_Storage__.FreqHigh.Get() ;
				else
				{
					if(Get_Own_Handle() != IntPtr.Zero) return LocalImports.BandFilter.SLBandFilter_o_TSLBandFilter_o_GetProperty_o_FreqHigh(Get_Own_Handle());
				}

				return _default_value_;
			}

			/// <summary>
			/// Drops cached values without pushing them to native code, then lets the base class
			/// discard its own storage.
			/// </summary>
			public override void VCL_DestroyIntStorge()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorge();
			}

			/// <summary>
			/// The only public constructor that passes from_default as true to the base.
			/// </summary>
			public BandFilter()
				: base(null, null, true)
			{
				_VCL_InitializeDefaults(false, false);
			}

			public BandFilter(IComponent root)
				: base(null, root, false)
			{
				// The counter stays raised only while defaults are set up, so code that checks
				// m_InUpdate sees this as an update in progress.
				m_InUpdate++;
				_VCL_InitializeDefaults(root != null, false);
				m_InUpdate--;
			}

			public BandFilter(IContainer container)
				: base(container, null, false)
			{
				m_InUpdate++;
				_VCL_InitializeDefaults(container != null, false);
				m_InUpdate--;
			}

			public BandFilter(bool FormInitSection)
				: base(null, null, false)
			{
				_VCL_InitializeDefaults(FormInitSection, false);
			}

			public BandFilter(IComponent root, bool FormInitSection)
				: base(null, root, false)
			{
				// This variant raises m_InLayerUpdate rather than m_InUpdate during
				// initialization.
				m_InLayerUpdate++;
				_VCL_InitializeDefaults(FormInitSection, false);
				m_InLayerUpdate--;
			}

			/// <summary>
			/// Does no initialization of its own, so derived classes can run their own
			/// _VCL_InitializeDefaults after the base chain is built.
			/// </summary>
			protected BandFilter(IContainer container, IComponent root, bool from_default)
				: base(container, root, from_default)
			{
			}
		}
	}
}
