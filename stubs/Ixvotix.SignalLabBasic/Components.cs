// Stand-in for the basic SignalLab runtime package: the abstract component classes the SignalLab
// filters, generators and multi-input components derive from, with their common pins.
using System;
using System.ComponentModel;
using OpenWire.Proxy;
using Vcl;

namespace Ixvotix.SignalLab
{
	public class CommonFilter : VclComponent, OpenWire.IPinDataReceiver
	{
		/// <summary>Real data arriving at an input pin goes to the native instance.</summary>
		void OpenWire.IPinDataReceiver.PinDataReceived(Pin pin, object data)
		{
			RealBuffer buffer = data as RealBuffer;
			if(buffer != null && Get_Own_Handle() != IntPtr.Zero)
				NativePins.Send(Get_Own_Handle(), pin.Name, buffer);
		}

		public static void ____ForceInit____() { }
		public CommonFilter() : this(null, null, true) { }
		protected CommonFilter(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
	}

	public class BasicThreadedFilter : CommonFilter
	{
		public BasicThreadedFilter() : this(null, null, true) { }
		protected BasicThreadedFilter(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
	}

	public class BasicThreadedEnableFilter : BasicThreadedFilter
	{
		protected BasicThreadedEnableFilter(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
	}

	/// <summary>Filter with one input pin and one output pin.</summary>
	public class CommonIOFilter : BasicThreadedFilter
	{
		SinkPin m_InputPin;
		SourcePin m_OutputPin;

		protected CommonIOFilter(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
		{
			m_InputPin = new SinkPin(this, "InputPin");
			m_OutputPin = new SourcePin(this, "OutputPin");
			Pin.OWPinRegister(m_InputPin);
			Pin.OWPinRegister(m_OutputPin);
		}

		[Category("OpenWire")]
		public virtual SinkPin InputPin { get { return m_InputPin; } }
		[Category("OpenWire")]
		public virtual SourcePin OutputPin { get { return m_OutputPin; } }
	}

	public class CommonRealFilter : CommonIOFilter
	{
		protected CommonRealFilter(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
	}

	public class CommonTapsFilter : CommonRealFilter
	{
		protected CommonTapsFilter(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
	}

	public class CommonIntegerFilter : CommonIOFilter
	{
		protected CommonIntegerFilter(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
	}

	public class CommonComplexFilter : CommonIOFilter
	{
		protected CommonComplexFilter(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
	}

	public class BasicStartGenericInt : BasicThreadedFilter
	{
		protected BasicStartGenericInt(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
	}

	public class BasicStartGenericComplex : BasicThreadedFilter
	{
		protected BasicStartGenericComplex(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
	}

	public class MultiInput : BasicThreadedFilter
	{
		protected MultiInput(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
	}

	/// <summary>Multi-input component with one output pin.</summary>
	public class RealMultiInput : MultiInput
	{
		SourcePin m_OutputPin;

		protected RealMultiInput(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
		{
			m_OutputPin = new SourcePin(this, "OutputPin");
			Pin.OWPinRegister(m_OutputPin);
		}

		[Category("OpenWire")]
		public virtual SourcePin OutputPin { get { return m_OutputPin; } }
	}

	public class ComplexMultiInput : RealMultiInput
	{
		protected ComplexMultiInput(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
	}

	public class CommonBaseRealGen : VclComponent
	{
		protected CommonBaseRealGen(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
	}

	/// <summary>Generator with one output pin.</summary>
	public class CommonRealGen : CommonBaseRealGen
	{
		SourcePin m_OutputPin;

		protected CommonRealGen(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
		{
			m_OutputPin = new SourcePin(this, "OutputPin");
			Pin.OWPinRegister(m_OutputPin);
		}

		[Category("OpenWire")]
		public virtual SourcePin OutputPin { get { return m_OutputPin; } }
	}

	public class CommonComplexGen : CommonRealGen
	{
		protected CommonComplexGen(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
	}

	public class CommonIntGen : CommonRealGen
	{
		protected CommonIntGen(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
	}

	public class OptionalDisabledPersistent : VclProperty
	{
		public OptionalDisabledPersistent() { }
		public OptionalDisabledPersistent(IntPtr handle) : base(handle) { }
		public OptionalDisabledPersistent(IVclContainer container) : base(container) { }
		public OptionalDisabledPersistent(IVclContainer container, string property_name) : base(container, property_name) { }
		public OptionalDisabledPersistent(IVclContainer container, string property_name, VclProperty other) : base(container, property_name, other) { }
		public OptionalDisabledPersistent(IVclContainer container, IntPtr handle) : base(container, handle) { }
		public OptionalDisabledPersistent(IVclContainer container, IntPtr handle, VclProperty other) : base(container, handle, other) { }
	}

	public class DelayValue : VclProperty
	{
		public DelayValue(IVclContainer container, string property_name) : base(container, property_name) { }
		public DelayValue(IVclContainer container, string property_name, VclProperty other) : base(container, property_name, other) { }
	}
}
