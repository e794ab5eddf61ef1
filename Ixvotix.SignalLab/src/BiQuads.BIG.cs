/*
 * Managed wrapper for the native coefficient list of a biquad IIR filter. Count follows the same
 * cache-until-handle scheme as the filter frequencies. The indexed A and B coefficient accessors
 * and the Clear, Add, BeginUpdate and EndUpdate methods always call straight into native code with
 * the current handle. _VCL_InitMembers, run by every constructor, decides whether the wrapper
 * starts with a storage, based on its container. It also copies Count from another wrapper when
 * one is given.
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
		[ToolboxItem(false)]
		[Description("Array of cascades of BiQuads to be used as Taps for the IIR filters.")]
		public class BiQuads : VclProperty
		{
			static BiQuads()
			{
				TGlobalMap.RegisterVclName("TSLBiQuads", "Ixvotix.SignalLab.BiQuads");
			}

			public static new void ____ForceInit____()
			{
			}

			class __T_VCL_TMP_STORAGE__
			{
				public VclTmpStorage<int> Count;
			}

			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
			public override bool Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}

			/// <summary>
			/// Snapshots Count from native code only when a handle exists; an existing storage is
			/// kept as is.
			/// </summary>
			public override void VCL_PopulateStorage(bool InvalidateHandle)
			{
				if(__VCL_TMP_Storage__ == null)
				{
					__T_VCL_TMP_STORAGE__ ts = new __T_VCL_TMP_STORAGE__();
					if(Get_Own_Handle() != IntPtr.Zero)
					{
						ts.Count.Set(Count);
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

						// Cleared first so the Count setter below writes to the native object
						// instead of back into storage.
						__VCL_TMP_Storage__ = null;

						if(tss.Count.IsAssigned()) Count = tss.Count.Get();
					}
				}

				base.VCL_PopulateFromStorage();
			}

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			[Browsable(true)]
			[Description("Count cascades of BiQuads.")]
			[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
			public virtual int Count
			{
				get { return __VCL_Getter_Count(0); }
				// For example, a wrapper built with the parameterless constructor already has a
				// storage, so Count = 3 is cached and read back as 3 without any native call.
				set
				{
					if(Get_Own_Handle() == IntPtr.Zero)
					{
						if(__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}

					if(__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.Count.Set(value);
					else LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_Count(Get_Own_Handle(), value);
				}
			}

			/// <summary>
			/// Returns the assigned cached Count, else the native Count when a handle exists, else
			/// the default 0.
			/// </summary>
			protected int __VCL_Getter_Count(int _default_value_)
			{
				if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Count.IsAssigned()) return __VCL_TMP_Storage__.Count.Get() ;
				else
				{
					if(Get_Own_Handle() != IntPtr.Zero) return LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_Count(Get_Own_Handle());
				}

				return _default_value_;
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Description("\"B\" value of an individual BiQuad in the array.")]
			public virtual double get_BValues(int Index1, int Index2)
			{
				return LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_BValues(Get_Own_Handle(), Index1, Index2);
			}

			public void set_BValues(int Index1, int Index2, double value)
			{
				LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_BValues(Get_Own_Handle(), Index1, Index2, value);
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Description("\"A\" value of an individual BiQuad in the array.")]
			public virtual double get_AValues(int Index1, int Index2)
			{
				return LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_AValues(Get_Own_Handle(), Index1, Index2);
			}

			public void set_AValues(int Index1, int Index2, double value)
			{
				LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_AValues(Get_Own_Handle(), Index1, Index2, value);
			}

			[Browsable(false)]
			[DefaultValue((string)null)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			public override VclBinaryData InternalData { get { return base.InternalData; } set { __VCL_SetBinaryDataProperty(value); } }

			public void Clear()
			{
				LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_Method_o_Clear(Get_Own_Handle());
			}

			/// <summary>
			/// The six coefficients are passed to native code in the order B0, B1, B2, A0, A1, A2.
			/// </summary>
			public void Add(double B0, double B1, double B2, double A0, double A1, double A2)
			{
				LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_Method_o_Add_o_Real_o_Real_o_Real_o_Real_o_Real_o_Real(Get_Own_Handle(), B0, B1, B2, A0, A1, A2);
			}

			/// <summary>
			/// Forwarded as is; each call should be matched by EndUpdate on the same handle.
			/// </summary>
			public void BeginUpdate()
			{
				LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_Method_o_BeginUpdate(Get_Own_Handle());
			}

			public void EndUpdate()
			{
				LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_Method_o_EndUpdate(Get_Own_Handle());
			}

			public override void VCL_DestroyIntStorge()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorge();
			}

			/// <summary>
			/// A wrapper whose container holds a storage gets its own storage too, so its values
			/// are cached along with the container's.
			/// </summary>
			void _VCL_InitMembers(IVclContainer container, BiQuads other)
			{
				if(container != null)
				{
					if(container.Get_Has_Storage()) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if(other != null)
				{
					// When the source has a storage, only an assigned Count is copied; an
					// unassigned slot leaves this wrapper's Count untouched.
					if(other.__VCL_TMP_Storage__ != null)
					{
						if(other.__VCL_TMP_Storage__.Count.IsAssigned()) Count = other.__VCL_TMP_Storage__.Count.Get(); 
					}
					else
					{
						// Otherwise Count is read through the source's getter, which may call
						// native code, as long as the source reports storage or has a handle.
						if(other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero) Count = other.Count;
					}
				}
			}

			/// <summary>
			/// Without a container there is no handle to write through, so a storage is created up
			/// front and Count is always cached.
			/// </summary>
			public BiQuads()
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				_VCL_InitMembers(null, null);
			}

			public BiQuads(IVclContainer container)
				: base(container)
			{
				_VCL_InitMembers(container, null);
			}

			public BiQuads(IVclContainer container, string property_name)
				: base(container, property_name)
			{
				_VCL_InitMembers(container, null);
			}

			public BiQuads(IVclContainer container, string property_name, BiQuads other)
				: base(container, property_name, other)
			{
				_VCL_InitMembers(container, other);
			}

			public BiQuads(IVclContainer container, IntPtr handle)
				: base(container, handle)
			{
				_VCL_InitMembers(container, null);
			}

			public BiQuads(IVclContainer container, IntPtr handle, BiQuads other)
				: base(container, handle, other)
			{
				_VCL_InitMembers(container, other);
			}

			/// <summary>
			/// Built on an existing native handle with no container, so no storage is created and
			/// Count goes straight to native code.
			/// </summary>
			public BiQuads(IntPtr handle)
				: base(handle)
			{
				_VCL_InitMembers(null, null);
			}
		}
	}
}
