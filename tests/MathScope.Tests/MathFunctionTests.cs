using System;
using System.Collections;
using System.Linq;
using Vendor.DriveServiceTool.Frequency_Response;
using Vendor.DriveServiceTool.MathScopeFunc;
using Vendor.DriveServiceTool.MathScopeInterface;
using Xunit;

namespace MathScope.Tests
{
    /// <summary>
    /// The digital scope's math functions as its plot view runs them (PlotAppli.DialogApply): fresh
    /// Input/Output goblets, one goblet per chosen signal, Calculate, then the output goblets.
    /// </summary>
    public class MathFunctionTests
    {
        static Goblet Signal(string name, Func<int, double> time, Func<int, double> value, int count)
        {
            var g = new Goblet();
            g.DataPointsCreate(Enumerable.Range(0, count).Select(i => new PointDouble(time(i), value(i))).ToArray());
            g.Label = name;
            g.Name = name;
            g.Type = SignalType_Type.ScopeSignal;
            return g;
        }

        static void Run(IMathFunc1 function, params Goblet[] inputs)
        {
            function.Input = new InputGoblet(0);
            function.Output = new OutputGoblet(0);
            foreach (var g in inputs)
                function.Input.Goblet.Add(g);
            Assert.True(function.Calculate());
        }

        static PointDouble[] Curve(IMathFunc1 function, int index)
        {
            return ((Goblet)function.Output.Goblet[index]).DataPoints;
        }

        static PointDouble At(PointDouble[] curve, double x)
        {
            return curve.OrderBy(p => Math.Abs(p.X - x)).First();
        }

        [Fact]
        public void Fft_OfSineWithOffset_ShowsAmplitudeAtItsFrequency()
        {
            // 1024 samples at 1024 Hz: a sine of amplitude 2 at 64 Hz on 0.5 offset.
            var fft = new MathFFTOperation();
            Run(fft, Signal("n_ist", i => i / 1024.0, i => 0.5 + 2 * Math.Sin(2 * Math.PI * 64 * i / 1024.0), 1024));

            Assert.Single(fft.Output.Goblet);
            var spectrum = Curve(fft, 0);
            Assert.Equal(513, spectrum.Length);   // 0..512 Hz, rectangular window, no detrend
            Assert.Equal(2.0, At(spectrum, 64).Y, 9);
            Assert.Equal(0.5, At(spectrum, 0).Y, 9);
            Assert.True(spectrum.Where(p => p.X != 0 && p.X != 64).All(p => p.Y < 1e-9));
            Assert.Equal("FFT absolute value", ((Goblet)fft.Output.Goblet[0]).Title);
            Assert.Equal("n_ist", ((Goblet)fft.Output.Goblet[0]).Label);

            // Expanded: Hamming window, mean removed, range 32..128 Hz.
            fft.Expanded = true;
            fft.WindowTypeIndex = 0;
            fft.DetrendIndex = 0;
            fft.RangeMinEntry = 32;
            fft.RangeMaxEntry = 128;
            Run(fft, Signal("n_ist", i => i / 1024.0, i => 0.5 + 2 * Math.Sin(2 * Math.PI * 64 * i / 1024.0), 1024));
            spectrum = Curve(fft, 0);
            Assert.True(spectrum.All(p => p.X >= 32 && p.X <= 128));
            Assert.Equal(2.0, At(spectrum, 64).Y, 2);
            Assert.True(At(spectrum, 100).Y < 0.01);
        }

        [Fact]
        public void ComplexFft_OfRotatingPhasor_ShowsOnlyThePositiveFrequency()
        {
            // 3 * exp(j 2 pi 64 t): real part cos, imaginary part sin, 1024 samples at 1024 Hz.
            var cfft = new MathComplexFFTOperation();
            Run(cfft,
                Signal("re", i => i / 1024.0, i => 3 * Math.Cos(2 * Math.PI * 64 * i / 1024.0), 1024),
                Signal("im", i => i / 1024.0, i => 3 * Math.Sin(2 * Math.PI * 64 * i / 1024.0), 1024));

            var spectrum = Curve(cfft, 0);
            Assert.Equal(1024, spectrum.Length);
            Assert.Equal(-512.0, spectrum[0].X);
            Assert.Equal(3.0, At(spectrum, 64).Y, 4);
            Assert.True(At(spectrum, -64).Y < 1e-4);
            Assert.True(spectrum.Where(p => p.X != 64).All(p => p.Y < 1e-4));
        }

        [Fact]
        public void BodePlot_OfTwoTapAverage_GivesItsKnownResponse()
        {
            // y[n] = (x[n] + x[n-1]) / 2 at 1000 Hz: |H| = cos(pi f / Fs), phase = -180 f / Fs degrees.
            var random = new Random(1);
            double[] x = Enumerable.Range(0, 8192).Select(i => random.NextDouble() - 0.5).ToArray();
            var bode = new MathBodePlotOperation();
            // Default (H1), then expanded with each estimator: H0, H1, H2.
            foreach (int estimator in new[] { -1, 0, 1, 2 })
            {
                bode.Expanded = estimator >= 0;
                bode.FrequencyResponseTypeIndex = Math.Max(estimator, 0);
                Run(bode,
                    Signal("x", i => i / 1000.0, i => x[i], 8192),
                    Signal("y", i => i / 1000.0, i => 0.5 * x[i] + (i > 0 ? 0.5 * x[i - 1] : 0), 8192));

                Assert.Equal(2, bode.Output.Goblet.Count);
                PointDouble[] phase = Curve(bode, 0), magnitude = Curve(bode, 1);
                foreach (double f in new[] { 50.0, 100.0, 250.0, 400.0 })
                {
                    var m = At(magnitude, f);
                    Assert.InRange(m.Y, Math.Cos(Math.PI * m.X / 1000) - 0.02, Math.Cos(Math.PI * m.X / 1000) + 0.02);
                    Assert.InRange(At(phase, f).Y, -180 * m.X / 1000 - 2, -180 * m.X / 1000 + 2);
                }
            }
            Assert.Equal("Phase y / x", ((Goblet)bode.Output.Goblet[0]).Label);
            Assert.True(((Goblet)bode.Output.Goblet[0]).RightSide);
            Assert.Equal("Absolute value y / x", ((Goblet)bode.Output.Goblet[1]).Label);
        }

        [Fact]
        public void SpectralEstimator_WithConstantDetrend_RemovesEachSegmentsOffset()
        {
            // Four rectangular segments of 256 samples of 5 + sin on bin 8.
            Func<double[]> signal = () => Enumerable.Range(0, 1024).Select(i => 5 + Math.Sin(2 * Math.PI * 8 * i / 256.0)).ToArray();
            var estimator = new Spectral_Estimator();
            ArrayList re = new ArrayList(), im = new ArrayList();

            estimator.estimate_spectrum(signal(), signal(), 256, (int)Window_Args.rectangular, 0, 256, 0, (int)Detrend_Args.constant, "Pxx", ref re, ref im);
            Assert.Equal(128, re.Count);
            Assert.True((double)re[0] < 1e-9);
            Assert.Equal(128.0, (double)re[8], 6);   // A^2 N / 2

            estimator.estimate_spectrum(signal(), signal(), 256, (int)Window_Args.rectangular, 0, 256, 0, (int)Detrend_Args.none, "Pxx", ref re, ref im);
            Assert.Equal(12800.0, (double)re[0], 6); // 2 (5 N)^2 / N with the offset kept
        }

        [Fact]
        public void GaussianWindow_DampsTheLeakageOfASineBetweenTwoBins()
        {
            // A sine on bin 8.5 leaks far through the rectangular window; the Gaussian one damps it.
            Func<double[]> signal = () => Enumerable.Range(0, 256).Select(i => Math.Sin(2 * Math.PI * 8.5 * i / 256.0)).ToArray();
            var estimator = new Spectral_Estimator();
            ArrayList rect = new ArrayList(), gauss = new ArrayList(), im = new ArrayList();
            estimator.estimate_spectrum(signal(), signal(), 256, (int)Window_Args.rectangular, 0, 256, 0, (int)Detrend_Args.none, "Pxx", ref rect, ref im);
            estimator.estimate_spectrum(signal(), signal(), 256, (int)Window_Args.gaussian, 0, 256, 0, (int)Detrend_Args.none, "Pxx", ref gauss, ref im);
            Assert.True((double)gauss[40] < (double)rect[40] / 100);

            // The scope's FFT, expanded with the Gaussian window, mean kept: a sine of amplitude 2 on 64.5 Hz.
            var fft = new MathFFTOperation();
            fft.Expanded = true;
            fft.WindowTypeIndex = 3;
            fft.DetrendIndex = 1;
            Run(fft, Signal("n_ist", i => i / 1024.0, i => 2 * Math.Sin(2 * Math.PI * 64.5 * i / 1024.0), 1024));
            Assert.True(At(Curve(fft, 0), 200).Y < 1e-3);
        }

        [Fact]
        public void Sub_OfOverlappingSignals_SubtractsOnTheMergedTimeAxis()
        {
            // A at t = 0..5, B at t = 2..5; before B starts the result is A alone.
            double[] a = { 10, 11, 12, 13, 14, 15 }, b = { 1, 2, 3, 4 };
            var sub = new MathSubOperation();
            Run(sub, Signal("A", i => i, i => a[i], 6), Signal("B", i => i + 2, i => b[i], 4));

            var result = Curve(sub, 0);
            Assert.Equal(new double[] { 0, 1, 2, 3, 4, 5 }, result.Select(p => p.X).ToArray());
            Assert.Equal(new double[] { 10, 11, 11, 11, 11, 11 }, result.Select(p => p.Y).ToArray());
            Assert.Equal("(A)-(B)", ((Goblet)sub.Output.Goblet[0]).Label);
            Assert.Equal("Sub", ((IMathFunc1)sub).ShortName);
        }

        [Fact]
        public void Sub_WhereOnlyTheSecondSignalHasSamples_GivesItsNegativeValue()
        {
            // A at t = 0..3, B at t = 2..5; after A ends the result is 0 - B.
            double[] b = { 1, 2, 3, 4 };
            var sub = new MathSubOperation();
            Run(sub, Signal("A", i => i, i => 10, 4), Signal("B", i => i + 2, i => b[i], 4));

            Assert.Equal(new double[] { 10, 10, 9, 8, -3, -4 }, Curve(sub, 0).Select(p => p.Y).ToArray());
        }

        [Fact]
        public void Sub_OfThreeSignals_GivesZeroWhereNeitherTheFirstNorTheSecondHasSamples()
        {
            // Only the first two signals are subtracted; a third one only adds its times.
            var sub = new MathSubOperation();
            Run(sub, Signal("A", i => i, i => 10, 3), Signal("B", i => i, i => 1, 3), Signal("C", i => i + 3, i => 5, 2));

            Assert.Equal(new double[] { 9, 9, 9, 0, 0 }, Curve(sub, 0).Select(p => p.Y).ToArray());
        }
    }
}
