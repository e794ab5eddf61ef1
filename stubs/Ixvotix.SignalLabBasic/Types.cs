// Stand-in for the basic SignalLab runtime package: the enums shared by the filters, the data
// buffers passed between components and native code, and the shared error event.
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.Imports
{
	/// <summary>A buffer object handed across the native boundary.</summary>
	public interface ISLBuffer
	{
		IntPtr GetInstance();
	}

	public interface ISLGenericBuffer : ISLBuffer { }
	public interface ISLComplexBuffer : ISLBuffer { }
	public interface ISLIntegerBuffer : ISLBuffer { }
}

namespace Ixvotix.SignalLab
{
	public enum WindowType { Rectangular, Hamming, Hanning, Blackman, Gaussian, Bartlett }
	public enum ExtendedWindowType { Rectangular, Hamming, Hanning, Blackman, Gaussian, Bartlett, Kaiser, FlatTop }
	public enum FourierNormalization { None, Scale, Sqrt }
	public enum SynchronizeType { None, Synchronize, Queue }

	/// <summary>A block of samples with its sample rate, as carried between pins.</summary>
	public class GenericBuffer
	{
		protected readonly Imports.ISLBuffer m_Proxy;
		public GenericBuffer(Imports.ISLGenericBuffer proxy) { m_Proxy = proxy; }
		protected GenericBuffer(Imports.ISLBuffer proxy) { m_Proxy = proxy; }
		protected GenericBuffer(double sampleRate) { SampleRate = sampleRate; }

		public double SampleRate { get; }
	}

	public class RealBuffer : GenericBuffer
	{
		public RealBuffer(double[] data, double sampleRate) : base(sampleRate) { Data = data; }
		public double[] Data { get; }
	}

	/// <summary>Complex samples, interleaved real and imaginary parts.</summary>
	public class ComplexBuffer : GenericBuffer
	{
		public ComplexBuffer(Imports.ISLComplexBuffer proxy) : base(proxy) { }
		public ComplexBuffer(double[] interleaved, double sampleRate) : base(sampleRate) { Data = interleaved; }
		public double[] Data { get; }
		public Imports.ISLComplexBuffer GetDelphiProxy() { return (Imports.ISLComplexBuffer)m_Proxy; }
	}

	public class IntegerBuffer : GenericBuffer
	{
		public IntegerBuffer(Imports.ISLIntegerBuffer proxy) : base(proxy) { }
		public IntegerBuffer(int[] data, double sampleRate) : base(sampleRate) { Data = data; }
		public int[] Data { get; }
		public Imports.ISLIntegerBuffer GetDelphiProxy() { return (Imports.ISLIntegerBuffer)m_Proxy; }
	}

	public abstract class _TSLErrorEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Vcl.ErrorEvent>
	{
		public delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr Sender, [MarshalAs(UnmanagedType.LPWStr)] string Message);
		CallbackDelegateType m_Delegate;

		protected _TSLErrorEvent_EventHandler_(object aOwner) : base(aOwner) { }
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);

		static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr Sender, string Message)
		{
			_TSLErrorEvent_EventHandler_ handler = (_TSLErrorEvent_EventHandler_)GCHandle.FromIntPtr(__Instance__).Target;
			if(handler.mCallBack != null) handler.mCallBack(handler.mOwner, new Vcl.ErrorEventArgs(Message));
		}

		protected override void IntClearDelegate() { m_Delegate = null; }

		protected override void AddReffInt(IntPtr aHandle)
		{
			if(m_Delegate == null && aHandle != IntPtr.Zero)
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				RegisterDelegate(aHandle, m_Delegate, (IntPtr)GCHandle);
			}
		}
	}
}
