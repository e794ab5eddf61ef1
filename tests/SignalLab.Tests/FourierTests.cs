/*
 * Feeds test buffers to the Fourier transforms and checks the spectrum they put out, the
 * FrequencyResult event that reports the peak, and adding and removing its handler. Other tests
 * carry the normalization and window settings over through GetEnumsData and SetEnumsData, and
 * check the order an inverse transform reports from storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixvotix.SignalLab;
using Xunit;

namespace SignalLab.Tests
{
	public class FourierTests
	{
		[Fact]
		public void FourierOfASineHasItsPeakAtTheSinesBin()
		{
			using(var fourier = new Fourier())
			{
				fourier.Order = 10;                       // 1024 points, 1000/1024 Hz a bin
				var results = new List<FrequencyEventArgs>();
				fourier.FrequencyResult += (sender, e) => results.Add(e);

				var spectra = Signals.Run(fourier.InputPin, fourier.SpectrumOutputPin,
					new RealBuffer(Signals.Sines(1024, (125, 1.0)), Signals.SampleRate));

				double[] spectrum = ((RealBuffer)spectra.Single()).Data;
				Assert.Equal(512, spectrum.Length);
				// With 1024 points at 1 kHz, each bin spans 1000/1024 Hz, so 125 Hz falls exactly
				// on bin 125 × 1024 / 1000 = 128; the 512 bins reach half the sample rate, 500 Hz,
				// which is the reported MaxFrequency.
				Assert.Equal(128, Array.IndexOf(spectrum, spectrum.Max()));   // 125 Hz = bin 128
				var result = Assert.Single(results);
				Assert.Equal(125, result.Frequency, 6);
				Assert.Equal(500, result.MaxFrequency, 6);
			}
		}

		[Fact]
		public void RemovedFrequencyHandlerIsNoLongerCalled()
		{
			using(var fourier = new Fourier())
			{
				fourier.Order = 6;
				int calls = 0;
				FrequencyEvent handler = (sender, e) => calls++;
				fourier.FrequencyResult += handler;
				// Order 6 gives 64 points, so each 64-sample buffer fills one transform; only the
				// run before the handler is removed may be counted.
				Signals.Run(fourier.InputPin, fourier.SpectrumOutputPin, new RealBuffer(new double[64], Signals.SampleRate));
				fourier.FrequencyResult -= handler;
				Signals.Run(fourier.InputPin, fourier.SpectrumOutputPin, new RealBuffer(new double[64], Signals.SampleRate));

				Assert.Equal(1, calls);
			}
		}

		[Fact]
		public void EnumsDataCarriesNormalizationAndWindowToAnotherTransform()
		{
			using(var source = new Fourier())
			using(var target = new Fourier())
			{
				Assert.Null(source.GetEnumsData());        // all defaults: nothing to store

				source.Normalization = FourierNormalization.Sqrt;
				source.WindowType = ExtendedWindowType.Hanning;
				int[] enums = source.GetEnumsData();
				// The array holds the normalization first and the window second, and SetEnumsData
				// reads them back in that order from the given start index.
				Assert.Equal(new[] { (int)FourierNormalization.Sqrt, (int)ExtendedWindowType.Hanning }, enums);

				target.SetEnumsData(enums, 0);
				Assert.Equal(FourierNormalization.Sqrt, target.Normalization);
				Assert.Equal(ExtendedWindowType.Hanning, target.WindowType);

				target.SetEnumsData(new[] { 0, 0 }, 2);    // start past the end: nothing changes
				Assert.Equal(FourierNormalization.Sqrt, target.Normalization);
			}
		}

		[Fact]
		public void StorageMadeWithoutANativeInstanceReadsTheDefault()
		{
			using(var inverse = new BasicInverseFourier())
			{
				inverse.VCL_PopulateStorage(false);
				Assert.True(inverse.Get_Has_Storage());
				Assert.Equal(10, inverse.Order);
			}
		}
	}
}
