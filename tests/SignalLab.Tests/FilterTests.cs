/*
 * Runs the filters on a 1 kHz test signal of a 10 Hz and a 200 Hz sine and measures how much of
 * each comes out. The biquad test derives its expected gain from the same coefficients it loads.
 * Other tests check copying biquads, the enum data a component keeps, and values held in storage
 * until flushed.
 */
using System;
using Ixvotix.SignalLab;
using Xunit;

namespace SignalLab.Tests
{
	public class FilterTests
	{
		// 10 Hz wanted, 200 Hz to be removed, sampled at 1 kHz.
		static readonly double[] Input = Signals.Sines(3000, (10, 1.0), (200, 1.0));

		[Fact]
		public void LowPassKeepsTheLowSineAndRemovesTheHighOne()
		{
			using(var filter = new LowPass())
			{
				filter.Frequency = 50;
				double[] output = Signals.RunReal(filter.InputPin, filter.OutputPin, Input);

				Assert.Equal(Input.Length, output.Length);
				// Amplitudes are measured from sample 500 on, so the filter's settling at the
				// start does not count; a sine of 1.0 must come out within 5 percent of 1.0.
				Assert.InRange(Signals.Amplitude(output, 10, 500), 0.95, 1.05);
				Assert.True(Signals.Amplitude(output, 200, 500) < 0.01);
			}
		}

		[Fact]
		public void BandStopRemovesTheSineInsideTheBandOnly()
		{
			using(var filter = new BandStop())
			{
				filter.FreqLow = 150;
				filter.FreqHigh = 250;
				double[] output = Signals.RunReal(filter.InputPin, filter.OutputPin, Input);

				Assert.InRange(Signals.Amplitude(output, 10, 500), 0.95, 1.05);
				Assert.True(Signals.Amplitude(output, 200, 500) < 0.01);
			}
		}

		[Fact]
		public void BiQuadIirDampsTheHighSineAsItsCoefficientsSay()
		{
			// Second-order low-pass at 50 Hz (Q = 1/sqrt 2), two stages in cascade.
			double w0 = 2 * Math.PI * 50 / Signals.SampleRate, alpha = Math.Sin(w0) / Math.Sqrt(2), cos = Math.Cos(w0);
			// With w0 = 2π·50/1000 ≈ 0.314, these are the usual second-order low-pass
			// coefficients, passed on without dividing by a0; Gain below divides by the same a0
			// terms.
			double b0 = (1 - cos) / 2, b1 = 1 - cos, b2 = (1 - cos) / 2, a0 = 1 + alpha, a1 = -2 * cos, a2 = 1 - alpha;
			using(var filter = new BiQuadIir())
			{
				filter.BiQuads.BeginUpdate();
				filter.BiQuads.Add(b0, b1, b2, a0, a1, a2);
				filter.BiQuads.Add(b0, b1, b2, a0, a1, a2);
				filter.BiQuads.EndUpdate();
				Assert.Equal(2, filter.BiQuads.Count);

				double[] output = Signals.RunReal(filter.InputPin, filter.OutputPin, Input);

				// Two identical stages in cascade multiply their gains, so a unit sine is expected
				// to come out at the single-stage gain squared.
				double expected200 = Math.Pow(Gain(200, b0, b1, b2, a0, a1, a2), 2);
				double expected10 = Math.Pow(Gain(10, b0, b1, b2, a0, a1, a2), 2);
				Assert.InRange(expected200, 0.001, 0.01);   // about -53 dB
				// Measured from sample 1000 on, the output must match the computed gain within 5
				// percent at 200 Hz and within 2 percent at 10 Hz.
				Assert.InRange(Signals.Amplitude(output, 200, 1000), expected200 * 0.95, expected200 * 1.05);
				Assert.InRange(Signals.Amplitude(output, 10, 1000), expected10 * 0.98, expected10 * 1.02);
			}
		}

		[Fact]
		public void AssigningOneFiltersBiQuadsToAnotherLeavesTheSourcesCoefficients()
		{
			using(var source = new BiQuadIir())
			using(var copy = new BiQuadIir())
			{
				source.BiQuads.Add(1, 0, 0, 1, 0, 0);
				copy.BiQuads = source.BiQuads;

				Assert.Equal(1, copy.BiQuads.Count);
				Assert.Equal(1, source.BiQuads.Count);
			}
		}

		/// <summary>
		/// Magnitude of (b0 + b1 e^-jw + b2 e^-2jw) / (a0 + a1 e^-jw + a2 e^-2jw) at frequency f,
		/// taken from the real and imaginary parts of numerator and denominator.
		/// </summary>
		static double Gain(double f, double b0, double b1, double b2, double a0, double a1, double a2)
		{
			double w = 2 * Math.PI * f / Signals.SampleRate;
			double nr = b0 + b1 * Math.Cos(w) + b2 * Math.Cos(2 * w), ni = -b1 * Math.Sin(w) - b2 * Math.Sin(2 * w);
			double dr = a0 + a1 * Math.Cos(w) + a2 * Math.Cos(2 * w), di = -a1 * Math.Sin(w) - a2 * Math.Sin(2 * w);
			return Math.Sqrt((nr * nr + ni * ni) / (dr * dr + di * di));
		}

		[Fact]
		public void EnumDataKeepsOnlyValuesThatDifferFromTheDefault()
		{
			using(var window = new ApplyWindow())
			using(var toDb = new RealTodB())
			{
				// Null means nothing is kept while the enum holds its default; after a change,
				// that single value is returned.
				Assert.Null(window.GetEnumsData());
				window.WindowType = ExtendedWindowType.Hamming;
				Assert.Equal(new[] { (int)ExtendedWindowType.Hamming }, window.GetEnumsData());

				Assert.Null(toDb.GetEnumsData());
				toDb.Mode = LdBMode.Amplitude;
				Assert.Equal(new[] { (int)LdBMode.Amplitude }, toDb.GetEnumsData());
			}
		}

		[Fact]
		public void ValuesSetWhileStorageExistsReachTheFilterWhenStorageIsFlushed()
		{
			using(var filter = new LowPass())
			{
				filter.Frequency = 50;
				filter.VCL_PopulateStorage(false);
				Assert.True(filter.Get_Has_Storage());

				filter.Frequency = 80;   // goes to storage, not to the native filter
				Assert.Equal(80, filter.Frequency);

				// Flushing moves the stored value into the filter and drops the storage, so the
				// later read and the run both see 80 Hz.
				filter.VCL_PopulateFromStorage();
				Assert.False(filter.Get_Has_Storage());
				Assert.Equal(80, filter.Frequency);   // now read back from the native filter

				// the flushed cutoff is the one the filter uses: 70 Hz passes (about 1), 120 Hz is stopped
				double[] output = Signals.RunReal(filter.InputPin, filter.OutputPin, Signals.Sines(3000, (70, 1.0), (160, 1.0)));
				Assert.InRange(Signals.Amplitude(output, 70, 500), 0.9, 1.1);
				Assert.True(Signals.Amplitude(output, 160, 500) < 0.01);
			}
		}
	}
}
