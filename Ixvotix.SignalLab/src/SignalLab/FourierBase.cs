/*
 * Wraps a native FFT component, reached through the handle from Get_Own_Handle, as a .NET
 * component with five settings, a FrequencyResult event and an OpenWire source pin. Each setting
 * is read and written either on the native object, through the imported GetProperty and
 * SetProperty functions, or in a nested temporary storage object while no handle exists or values
 * are pending. VCL_PopulateStorage copies the current settings into that storage.
 * VCL_PopulateFromStorage, once a handle exists, writes them back to the native object and drops
 * the storage. The event dispatcher and the pin are created in _VCL_InitializeDefaults and
 * released in __INT_Disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

using Vcl;

using System.Runtime.CompilerServices;
using static Ixvotix.SignalLab.LocalImports.FourierBase;
namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Base abstract class for FFT components.
	/// </summary>
	[ToolboxItem(false)]
	[Description("Base abstract class for FFT components.")]
	public class FourierBase : Ixvotix.SignalLab.FourierBaseComponent
	{
		/// <summary>
		/// Pin owned by this component; it is replaced, and the previous one disposed, whenever
		/// FrequencyOutputPin is set, and it is unregistered and disposed in __INT_Disposed.
		/// </summary>
		private OpenWire.Proxy.SourcePin __m_VCL_FrequencyOutputPin;

		/// <summary>
		/// Holds the combined FrequencyResult delegate together with the Dispatch object that
		/// reports the current delegate to the native side for a handle.
		/// </summary>
		private VclEventStorage< FrequencyEvent, __t_VCL_OnFrequencyResult >  __m_VCL_OnFrequencyResult;
		/// <summary>
		/// Null means the properties go straight to the native object; non-null means setters write
		/// here and getters prefer any entry assigned here.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Each entry records whether it was assigned, so VCL_PopulateFromStorage replays only
		/// values that were actually set.
		/// </summary>
		class __T_VCL_TMP_STORAGE__ 
		{
			public VclTmpStorage< ExtendedWindowType > WindowType;
			public VclTmpStorage< uint > NumberTerms;
			public VclTmpStorage< int > Order;
			public VclTmpStorage< uint > SamplingWindowStep;
			public VclTmpStorage< bool > Synchronize;
		}

		/// <summary>
		/// Maps the native class name to this .NET type once, before the type is first used.
		/// </summary>
		static FourierBase()
		{
			TGlobalMap.RegisterVclName("TSLFourierBase", "Ixvotix.SignalLab.FourierBase");
		}

		/// <summary>
		/// Calling this makes the runtime run the static constructor, and so the name registration,
		/// if it has not run yet.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			// True while settings are held in the temporary storage rather than on the native
			// object.
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle)
		{
			{
				// An existing storage is kept as is, so a second call does not overwrite values
				// already pending.
				if(__VCL_TMP_Storage__ == null)
				{
					__T_VCL_TMP_STORAGE__ LStorage = new __T_VCL_TMP_STORAGE__();
					// The storage field is still null here, so each property read below returns
					// the live native value; without a handle the new storage stays empty and
					// later reads return the defaults.
					if(Get_Own_Handle() != System.IntPtr.Zero)
					{
						LStorage.WindowType.Set(this.WindowType);
						LStorage.NumberTerms.Set(NumberTerms);
						LStorage.Order.Set(Order);
						LStorage.SamplingWindowStep.Set(SamplingWindowStep);
						LStorage.Synchronize.Set(Synchronize);
					}

					__VCL_TMP_Storage__ = LStorage;
				}

			}

			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
			{
				IntPtr LHandle = Get_Own_Handle();
				if(LHandle != System.IntPtr.Zero)
				{
					if(__VCL_TMP_Storage__ != null)
					{
						__T_VCL_TMP_STORAGE__ LStorge = __VCL_TMP_Storage__;
						// Cleared before the assignments because each setter writes into the
						// storage while it is non-null; without this the values would be stored
						// again instead of reaching the native object.
						__VCL_TMP_Storage__ = null;
						// Only assigned entries are written, so untouched settings keep the native
						// object's current values.
						if(LStorge.WindowType.IsAssigned()) this.WindowType = LStorge.WindowType.Get();
						if(LStorge.NumberTerms.IsAssigned()) NumberTerms = LStorge.NumberTerms.Get();
						if(LStorge.Order.IsAssigned()) Order = LStorge.Order.Get();
						if(LStorge.SamplingWindowStep.IsAssigned()) SamplingWindowStep = LStorge.SamplingWindowStep.Get();
						if(LStorge.Synchronize.IsAssigned()) Synchronize = LStorge.Synchronize.Get();
					}

					// Passes the current handle and delegate to the dispatcher, so handlers added
					// while the handle was zero are matched to the handle now in use.
					__m_VCL_OnFrequencyResult.Dispatch.CheckReff(LHandle, __m_VCL_OnFrequencyResult.Value);
				}

			}

			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Occurs when highest amplitude frequency is detected.
		/// </summary>
		[Description("Occurs when highest amplitude frequency is detected.")]
		public event  FrequencyEvent FrequencyResult
		{
			add
			{
				// Updates the stored delegate in place through a ref to the field, then hands the
				// handle and the new combined delegate to Dispatch.
				ref VclEventStorage< FrequencyEvent, __t_VCL_OnFrequencyResult > Storage = ref __m_VCL_OnFrequencyResult;
				Storage.Value = (FrequencyEvent)Delegate.Combine(Storage.Value, value);
				__m_VCL_OnFrequencyResult.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnFrequencyResult.Value);
			}

			remove
			{
				ref VclEventStorage< FrequencyEvent, __t_VCL_OnFrequencyResult > Storage = ref __m_VCL_OnFrequencyResult;
				// Delegate.Remove returns null once the last handler is gone, and that null is
				// what RemoveReff receives.
				Storage.Value = (FrequencyEvent)Delegate.Remove(Storage.Value, value);
				__m_VCL_OnFrequencyResult.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnFrequencyResult.Value);
			}


		}
		/// <summary>
		/// Single Sample Real(double) data Highest Frequency Output Pin.
		/// </summary>
		[Description("Single Sample Real(double) data Highest Frequency Output Pin.")]
		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.SourcePin FrequencyOutputPin
		{
			get
			{
				return __m_VCL_FrequencyOutputPin;
			}

			set
			{
				OpenWire.Proxy.SourcePin LOldValue = FrequencyOutputPin;
				// The assigned pin is not kept itself: a new SourcePin bound to this container
				// under the name FrequencyOutputPin is built from it and registered, and only then
				// is the previous pin disposed.
				__m_VCL_FrequencyOutputPin = new OpenWire.Proxy.SourcePin((IPinContainer)this, "FrequencyOutputPin", value);
				OpenWire.Proxy.Pin.OWPinRegister(FrequencyOutputPin);
				VclProperty.DisposeElement< OpenWire.Proxy.SourcePin >(ref LOldValue);
			}
		}

		/// <summary>
		/// Windowing function to be applied on the signal prior performing FFT.
		/// </summary>
		[Description("Windowing function to be applied on the signal prior performing FFT.")]
		[Browsable(true)]
		[DefaultValue((ExtendedWindowType)0)]
		[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof (System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ExtendedWindowType WindowType
		{
			get
			{
				return __VCL_Getter_WindowType((ExtendedWindowType)0);
			}

			set
			{
				// LIsHandleCreated is true when Get_Own_Handle returns zero; in that case storage
				// is created, so the value waits there until a handle exists.
				bool LIsHandleCreated = Get_Own_Handle() == System.IntPtr.Zero;
				if(LIsHandleCreated)
				{
					if(__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
				}
				// With a handle and no pending storage the value goes straight to the native
				// object; otherwise it joins the pending values, even when a handle exists.
				if(__VCL_TMP_Storage__ == null) SLFourier_o_TSLFourierBase_o_SetProperty_o_WindowType(Get_Own_Handle(),  value);
				else __VCL_TMP_Storage__.WindowType.Set(value);
			}
		}
		protected ExtendedWindowType __VCL_Getter_WindowType(ExtendedWindowType _default_value_)
		{
			// Lookup order is pending value, then native value, then the caller's default, which
			// matches the DefaultValue attribute of each property.
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.WindowType.IsAssigned()) return __VCL_TMP_Storage__.WindowType.Get();
			if(Get_Own_Handle() != System.IntPtr.Zero) return SLFourier_o_TSLFourierBase_o_GetProperty_o_WindowType(Get_Own_Handle());
			return _default_value_;
		}

		/// <summary>
		/// Specifies the number of Cosine sum window function terms.
		/// </summary>
		[Description("Specifies the number of Cosine sum window function terms.")]
		[Browsable(true)]
		[DefaultValue(4)]
		[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof (System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual uint NumberTerms
		{
			get
			{
				return __VCL_Getter_NumberTerms(4);
			}

			set
			{
				bool LIsHandleCreated = Get_Own_Handle() == System.IntPtr.Zero;
				if(LIsHandleCreated)
				{
					if(__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
				}
				if(__VCL_TMP_Storage__ == null) SLFourier_o_TSLFourierBase_o_SetProperty_o_NumberTerms(Get_Own_Handle(),  value);
				else __VCL_TMP_Storage__.NumberTerms.Set(value);
			}
		}
		protected uint __VCL_Getter_NumberTerms(uint _default_value_)
		{
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.NumberTerms.IsAssigned()) return __VCL_TMP_Storage__.NumberTerms.Get();
			if(Get_Own_Handle() != System.IntPtr.Zero) return SLFourier_o_TSLFourierBase_o_GetProperty_o_NumberTerms(Get_Own_Handle());
			return _default_value_;
		}

		/// <summary>
		/// The order of the FFT.
		/// </summary>
		[Description("The order of the FFT.")]
		[Browsable(true)]
		[DefaultValue(10)]
		[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof (System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual int Order
		{
			get
			{
				return __VCL_Getter_Order(10);
			}

			set
			{
				// For example, setting Order to 12 with no handle stores 12; reading Order then
				// returns 12 from storage, and VCL_PopulateFromStorage later sends 12 to the
				// native object.
				bool LIsHandleCreated = Get_Own_Handle() == System.IntPtr.Zero;
				if(LIsHandleCreated)
				{
					if(__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
				}
				if(__VCL_TMP_Storage__ == null) SLFourier_o_TSLFourierBase_o_SetProperty_o_Order(Get_Own_Handle(),  value);
				else __VCL_TMP_Storage__.Order.Set(value);
			}
		}
		protected int __VCL_Getter_Order(int _default_value_)
		{
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Order.IsAssigned()) return __VCL_TMP_Storage__.Order.Get();
			if(Get_Own_Handle() != System.IntPtr.Zero) return SLFourier_o_TSLFourierBase_o_GetProperty_o_Order(Get_Own_Handle());
			return _default_value_;
		}

		/// <summary>
		/// Step in samples when the next FFT will be applied.
		/// </summary>
		[Description("Step in samples when the next FFT will be applied.")]
		[Browsable(true)]
		[DefaultValue(0)]
		[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof (System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual uint SamplingWindowStep
		{
			get
			{
				// With neither storage nor handle this reads 0, the same as the DefaultValue
				// attribute.
				return __VCL_Getter_SamplingWindowStep((uint)0);
			}

			set
			{
				bool LIsHandleCreated = Get_Own_Handle() == System.IntPtr.Zero;
				if(LIsHandleCreated)
				{
					if(__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
				}
				if(__VCL_TMP_Storage__ == null) SLFourier_o_TSLFourierBase_o_SetProperty_o_SamplingWindowStep(Get_Own_Handle(),  value);
				else __VCL_TMP_Storage__.SamplingWindowStep.Set(value);
			}
		}
		protected uint __VCL_Getter_SamplingWindowStep(uint _default_value_)
		{
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.SamplingWindowStep.IsAssigned()) return __VCL_TMP_Storage__.SamplingWindowStep.Get();
			if(Get_Own_Handle() != System.IntPtr.Zero) return SLFourier_o_TSLFourierBase_o_GetProperty_o_SamplingWindowStep(Get_Own_Handle());
			return _default_value_;
		}

		/// <summary>
		/// Specifies if the OnFrequencyResult event will be synchronized with the main thread.
		/// </summary>
		[Description("Specifies if the OnFrequencyResult event will be synchronized with the main thread.")]
		[Browsable(true)]
		[DefaultValue(true)]
		[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof (System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool Synchronize
		{
			get
			{
				// Reads true when neither a pending value nor a handle exists.
				return __VCL_Getter_Synchronize(true);
			}

			set
			{
				bool LIsHandleCreated = Get_Own_Handle() == System.IntPtr.Zero;
				if(LIsHandleCreated)
				{
					if(__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
				}
				if(__VCL_TMP_Storage__ == null) SLFourier_o_TSLFourierBase_o_SetProperty_o_Synchronize(Get_Own_Handle(),  value);
				else __VCL_TMP_Storage__.Synchronize.Set(value);
			}
		}
		protected bool __VCL_Getter_Synchronize(bool _default_value_)
		{
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Synchronize.IsAssigned()) return __VCL_TMP_Storage__.Synchronize.Get();
			if(Get_Own_Handle() != System.IntPtr.Zero) return SLFourier_o_TSLFourierBase_o_GetProperty_o_Synchronize(Get_Own_Handle());
			return _default_value_;
		}

		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}

			set
			{
				// Writes go through the base binary-data setter rather than a plain base property
				// assignment.
				base.__VCL_SetBinaryDataProperty(value);
			}
		}
		/// <summary>
		/// WindowType goes first and the base values follow it; for example, WindowType 2 with a
		/// base result of [3, 5] gives [2, 3, 5]. A null base result with WindowType 0 gives null,
		/// and a null base result with a nonzero WindowType gives a one-element array.
		/// </summary>
		public override System.Int32[] GetEnumsData()
		{
			int[] LBaseResult = base.GetEnumsData();

			int LCount = 1;

			if(LBaseResult != null) LCount += LBaseResult.Length;

			int[] LResult = new int[LCount];


			bool LAllZero = true;

			LResult[0] = (int)WindowType;

			if(WindowType != (ExtendedWindowType)0) LAllZero = false;

			if(LBaseResult == null)
			{
				if(LAllZero) return null;
			}
			else
				for(int i = 0; i < LBaseResult.Length; i++)
					LResult[i + 1] = LBaseResult[i];
		
			return LResult;
		}

		public override void SetEnumsData( int[] enums, int start_index)
		{
			// An index past the end returns here, so the base is not called either.
			if(start_index >= enums.Length) return;
		
			// Consumes one slot and hands the next index to the base, reading in the same order
			// GetEnumsData writes.
			WindowType = (ExtendedWindowType)enums[start_index];
			base.SetEnumsData(enums, start_index + 1);

		}

		public override void _VCL_RegisterPins()
		{
			// This class's pin is registered before the base registers its own pins.
			OpenWire.Proxy.Pin.OWPinRegister(FrequencyOutputPin);
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			// Unregisters this class's pin first, mirroring the order of _VCL_RegisterPins.
			OpenWire.Proxy.Pin.OWPinDeleted(FrequencyOutputPin);
			base._VCL_UnRegisterPins();
		}

		public override void VCL_DestroyIntStorge()
		{
			// Drops pending values without applying them to the native object.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		public FourierBase() : 
		base(null, null, true)
		{
			// Of the public constructors, only this one passes true as the base's from_default
			// argument.
			_VCL_InitializeDefaults(false, false);
		}

		public FourierBase( System.ComponentModel.IComponent root) : 
		base(null, root, false)
		{
			// m_InUpdate stays raised while initializing, and FormInitSection is true exactly when
			// a root was given.
			++m_InUpdate;
			_VCL_InitializeDefaults(root != null, false);
			--m_InUpdate;
		}

		public FourierBase( System.ComponentModel.IContainer container) : 
		base(container, null, false)
		{
			++m_InUpdate;
			// Same pattern as the root overload, with FormInitSection true exactly when a
			// container was given.
			_VCL_InitializeDefaults(container != null, false);
			--m_InUpdate;
		}

		public FourierBase( bool FormInitSection) : 
		base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		public FourierBase( System.ComponentModel.IComponent root,  bool FormInitSection) : 
		base(null, root, false)
		{
			// This overload raises m_InLayerUpdate instead of m_InUpdate. The FormInitSection
			// argument is passed on as given.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults(FormInitSection, false);
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Does no default initialization here, so neither the event dispatcher nor the pin is
		/// created by this constructor.
		/// </summary>
		protected FourierBase( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root,  bool from_default) : 
		base(container, root, from_default)
		{
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection,  bool Opened)
		{
			base._VCL_InitializeDefaults(FormInitSection, true);
			__m_VCL_OnFrequencyResult.Dispatch = new __t_VCL_OnFrequencyResult(this);
			// Disposing any existing pin first means a repeated call does not leave an old pin
			// registered and undisposed.
			VclProperty.DisposeElement< OpenWire.Proxy.SourcePin >(ref __m_VCL_FrequencyOutputPin);
			__m_VCL_FrequencyOutputPin = new OpenWire.Proxy.SourcePin((IPinContainer)this, "FrequencyOutputPin");
			OpenWire.Proxy.Pin.OWPinRegister(FrequencyOutputPin);
		}

		~FourierBase()
		{
			// Passes false, so __INT_Disposed skips the event dispatcher and only releases the
			// pin.
			this.Dispose(false);
		}

		protected override void __INT_Disposed( bool disposing)
		{
			// The dispatcher's references are cleared for the current handle before the dispatcher
			// is disposed and dropped.
			if(disposing)
			{
				IntPtr LHandle = Get_Own_Handle();
				__m_VCL_OnFrequencyResult.Dispatch.ClearReff(LHandle);
				__m_VCL_OnFrequencyResult.Dispatch.Dispose();
				__m_VCL_OnFrequencyResult.Dispatch = null;
			}

			// In both paths the pin is unregistered before it is disposed, and the base finishes
			// last.
			OpenWire.Proxy.Pin.OWPinDeleted(FrequencyOutputPin);
			VclProperty.DisposeElement< OpenWire.Proxy.SourcePin >(ref __m_VCL_FrequencyOutputPin);
			base.__INT_Disposed(disposing);
		}
	}
}
