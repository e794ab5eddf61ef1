using System;
using System.Collections.Generic;
using Ixvotix.SignalLab;
using OpenWire.Proxy;

namespace SignalLab.Tests
{
	/// <summary>Signals made in the tests, and a probe that collects what a component puts out.</summary>
	internal static class Signals
	{
		public const double SampleRate = 1000;

		public static double[] Sines(int count, params (double frequency, double amplitude)[] parts)
		{
			double[] data = new double[count];
			for(int i = 0; i < count; i++)
				foreach(var part in parts)
					data[i] += part.amplitude * Math.Sin(2 * Math.PI * part.frequency * i / SampleRate);
			return data;
		}

		/// <summary>Amplitude of the given frequency in data[from..] (projection on sin and cos).</summary>
		public static double Amplitude(double[] data, double frequency, int from)
		{
			double s = 0, c = 0;
			int n = data.Length - from;
			for(int i = from; i < data.Length; i++)
			{
				double phase = 2 * Math.PI * frequency * i / SampleRate;
				s += data[i] * Math.Sin(phase);
				c += data[i] * Math.Cos(phase);
			}
			return 2 * Math.Sqrt(s * s + c * c) / n;
		}

		/// <summary>Sends data into an input pin and returns what arrives at the output pin.</summary>
		public static List<object> Run(SinkPin input, SourcePin output, GenericBuffer data)
		{
			var received = new List<object>();
			var probe = new SinkPin();
			probe.DataReceived += (pin, item) => received.Add(item);
			output.Connect(probe);
			var source = new SourcePin();
			source.Connect(input);
			source.SendData(data);
			source.Dispose();
			probe.Dispose();
			return received;
		}

		public static double[] RunReal(SinkPin input, SourcePin output, double[] data)
		{
			var result = new List<double>();
			foreach(RealBuffer buffer in Run(input, output, new RealBuffer(data, SampleRate)))
				result.AddRange(buffer.Data);
			return result.ToArray();
		}
	}
}
