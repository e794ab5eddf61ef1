using System;
using System.Collections;
using Vendor.DriveServiceTool.ComplexFFT;
using Vendor.DriveServiceTool.MathScopeInterface;

namespace Vendor.DriveServiceTool.FFT
{
    /// <summary>
    /// FFT of a real signal, on the radix-2 algorithm of the complex FFT: the one-sided amplitude
    /// spectrum of one scope signal, and the bins of one segment for the spectral estimator.
    /// </summary>
    public class FastFourierTransformApplication
    {
        private WindowsComplexeFFT Window_Functions_Obj;
        private Init_ComplexFFTAlgorithm Init_FastFourierAlgorithm_Obj;

        public FastFourierTransformApplication()
        {
            Window_Functions_Obj = new WindowsComplexeFFT();
            Init_FastFourierAlgorithm_Obj = new Init_ComplexFFTAlgorithm();
        }

        /// <summary>
        /// Transforms x, whose length must be a power of two, and writes all x.Length bins into
        /// the lists (cleared first).
        /// </summary>
        public bool Application_FFT_FrequencyResponse(double[] x, ref ArrayList ary_xr, ref ArrayList ary_xi)
        {
            int nfft = x.Length;
            return Init_FastFourierAlgorithm_Obj.INIT_Complex_FFT(x, new double[nfft], ref ary_xr, ref ary_xi, ref nfft);
        }

        /// <summary>
        /// Amplitude spectrum of Goblet[0] (X time, Y value) from f_start to f_end. n_fft ==
        /// Int32.MaxValue means the next power of two of the signal length, at least 128; any
        /// other length is rounded up to a power of two and never below the signal length. Only
        /// det == "none" keeps the mean. A sine of amplitude A on a bin shows as A at its frequency.
        /// </summary>
        public bool Application_FFT_OneSignal(double f_start, double f_end, int n_fft, string win_type,
                                              string det, InputGoblet Input, ref OutputGoblet Output)
        {
            if (Input.Goblet.Count < 1)
            {
                return false;
            }
            PointDouble[] pointf = (Input.Goblet[0] as Goblet).DataPoints;
            int n = pointf.Length;
            if (n < 3)
            {
                return false;
            }
            double[] real_vek = new double[n];
            double mean = 0;
            for (int i = 0; i < n; i++)
            {
                real_vek[i] = pointf[i].Y;
                mean = mean + real_vek[i];
            }
            mean = (det == "none") ? 0 : mean / n;

            double[] win = new double[n];
            if (win_type == "")
            {
                win_type = "hamming";
            }
            if (win_type == "hamming" || win_type == "hann" || win_type == "blackman" || win_type == "flattopwin")
            {
                Window_Functions_Obj.cosine_windows(n, win_type, ref win);
            }
            else
            {
                Window_Functions_Obj.calc_window(n, win_type, ref win);
            }
            double sumWin = 0;
            for (int i = 0; i < n; i++)
            {
                sumWin = sumWin + win[i];
            }
            double CG = n / sumWin;

            int NFFT = NextPowerOfTwo(n);
            NFFT = (n_fft == Int32.MaxValue) ? Math.Max(128, NFFT) : Math.Max(NextPowerOfTwo(n_fft), NFFT);
            double[] xxr = new double[NFFT];
            for (int i = 0; i < n; i++)
            {
                xxr[i] = win[i] * (real_vek[i] - mean);
            }

            ArrayList ary_xr = new ArrayList();
            ArrayList ary_xi = new ArrayList();
            Init_FastFourierAlgorithm_Obj.INIT_Complex_FFT(xxr, new double[NFFT], ref ary_xr, ref ary_xi, ref NFFT);
            double[] xr = (double[])ary_xr.ToArray(typeof(double));
            double[] xi = (double[])ary_xi.ToArray(typeof(double));

            double Fs = 1.0 / (pointf[2].X - pointf[1].X);
            ArrayList points = new ArrayList();
            for (int k = 0; k <= NFFT / 2; k++)
            {
                double f = k * Fs / NFFT;
                if (f < f_start || f > f_end)
                {
                    continue;
                }
                // One-sided: every bin but DC and Nyquist also holds the negative frequency's half.
                double amplitude = Math.Sqrt(xr[k] * xr[k] + xi[k] * xi[k]) / n * CG;
                if (k != 0 && k != NFFT / 2)
                {
                    amplitude = 2.0 * amplitude;
                }
                points.Add(new PointDouble(f, amplitude));
            }

            Goblet gobF = new Goblet();
            gobF.DataPoints = (PointDouble[])points.ToArray(typeof(PointDouble));
            Output.Goblet.Add(gobF);
            return points.Count > 0;
        }

        private static int NextPowerOfTwo(int n)
        {
            int p = 1;
            while (p < n)
            {
                p = 2 * p;
            }
            return p;
        }
    }
}
