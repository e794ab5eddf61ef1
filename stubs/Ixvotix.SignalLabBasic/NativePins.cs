// Stand-in for the basic SignalLab runtime package: carries pin data between the managed pins and
// the native component instances (data into an input pin of an instance; data the instance puts
// out on one of its output pins goes to that managed source pin).
using System;
using System.Runtime.InteropServices;
using OpenWire.Proxy;
using Vcl;

namespace Ixvotix.SignalLab
{
	internal static class NativePins
	{
		const int DataReal = 0, DataInteger = 1, DataComplex = 2;

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		delegate void PinDataFunc(IntPtr instance, [MarshalAs(UnmanagedType.LPStr)] string pin, double[] data, int count, double sampleRate);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		delegate void EmitFunc(IntPtr instance, IntPtr pin, int kind, IntPtr data, int count, double sampleRate);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		delegate void SetEmitFunc(EmitFunc callback);

		static readonly EmitFunc s_Emit = Emit; // kept alive while native code holds it
		static PinDataFunc s_PinData;

		public static void Send(IntPtr instance, string pin, RealBuffer buffer)
		{
			if(s_PinData == null)
			{
				IntPtr pinData = Vcl.Imports.VCL_FindExport("SL_PinData");
				IntPtr setEmit = Vcl.Imports.VCL_FindExport("SL_SetEmitCallback");
				if(pinData == IntPtr.Zero || setEmit == IntPtr.Zero) return;
				((SetEmitFunc)Marshal.GetDelegateForFunctionPointer(setEmit, typeof(SetEmitFunc)))(s_Emit);
				s_PinData = (PinDataFunc)Marshal.GetDelegateForFunctionPointer(pinData, typeof(PinDataFunc));
			}
			double[] data = buffer.Data ?? new double[0];
			s_PinData(instance, pin, data, data.Length, buffer.SampleRate);
		}

		static void Emit(IntPtr instance, IntPtr pinName, int kind, IntPtr data, int count, double sampleRate)
		{
			VclComponent owner = VclComponent.FromHandle(instance);
			SourcePin pin = owner == null ? null : Pin.Find(owner, Marshal.PtrToStringAnsi(pinName)) as SourcePin;
			if(pin == null) return;
			object buffer;
			if(kind == DataInteger)
			{
				int[] values = new int[count];
				Marshal.Copy(data, values, 0, count);
				buffer = new IntegerBuffer(values, sampleRate);
			}
			else
			{
				double[] values = new double[kind == DataComplex ? 2 * count : count];
				Marshal.Copy(data, values, 0, values.Length);
				buffer = kind == DataComplex ? (object)new ComplexBuffer(values, sampleRate) : new RealBuffer(values, sampleRate);
			}
			pin.SendData(buffer);
		}
	}
}
