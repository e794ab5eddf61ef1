using System;
using System.Collections;
using Vendor.DriveServiceTool.MathScopeInterface;

namespace Vendor.DriveServiceTool.Frequency_Response
{
    /// <summary>
    /// Frequency response H = Y/X of the response Goblet[1] to the excitation Goblet[0], from
    /// averaged spectra: H1 = Pxy/Pxx, H2 = Pyy/Pyx, H0 = sqrt(Pyy/Pxx) with the phase of Pxy.
    /// Adds two curves to output: the phase in degrees, then the magnitude, over frequency.
    /// </summary>
    public class Frequency_Response_Application
    {
        private static readonly string[] window_names = { "hamming", "hann", "blackman", "flattopwin", "rectwin", "kaiser", "gausswin" };
        private Spectral_Estimator Spectral_Estimator_Obj = new Spectral_Estimator();

        /// <summary>
        /// overlap is a fraction of the window (0.5), or a percentage when 1 or more. The window
        /// is cut to the record, and Nfft raised to a power of two not below the window. The DC
        /// bin is left out, as its spectra are zero once the mean is removed.
        /// </summary>
        public bool frequency_response_application(InputGoblet input, ref OutputGoblet output,
            int window_width, string window_type, string function_type, double overlap, int nfft,
            double range_min, double range_max, string detrend)
        {
            if (input.Goblet.Count < 2)
            {
                return false;
            }
            PointDouble[] px = (input.Goblet[0] as Goblet).DataPoints;
            PointDouble[] py = (input.Goblet[1] as Goblet).DataPoints;
            int n = Math.Min(px.Length, py.Length);
            if (n < 3)
            {
                return false;
            }
            double[] x = new double[n];
            double[] y = new double[n];
            for (int i = 0; i < n; i++)
            {
                x[i] = px[i].Y;
                y[i] = py[i].Y;
            }
            window_width = Math.Min(window_width, n);
            int Nfft = 1;
            while (Nfft < Math.Max(nfft, window_width))
            {
                Nfft = 2 * Nfft;
            }
            int overlap_samples = (int)((overlap < 1.0 ? overlap : overlap / 100.0) * window_width);
            overlap_samples = Math.Min(overlap_samples, window_width - 1);
            int window_index = Array.IndexOf(window_names, window_type);
            int detrend_index = (int)Detrend_Args.zero_means;
            if (detrend == "none")
            {
                detrend_index = (int)Detrend_Args.none;
            }
            else if (detrend == "constant")
            {
                detrend_index = (int)Detrend_Args.constant;
            }

            ArrayList re_a = new ArrayList(), im_a = new ArrayList(), re_b = new ArrayList(), im_b = new ArrayList();
            string first = (function_type == "H2") ? "Pyy" : "Pxx";
            string second = (function_type == "H2") ? "Pyx" : "Pxy";
            Spectral_Estimator_Obj.estimate_spectrum(x, y, window_width, window_index, overlap_samples, Nfft, 0, detrend_index, first, ref re_a, ref im_a);
            Spectral_Estimator_Obj.estimate_spectrum(x, y, window_width, window_index, overlap_samples, Nfft, 0, detrend_index, second, ref re_b, ref im_b);
            ArrayList re_c = new ArrayList(), im_c = new ArrayList();
            if (function_type == "H0")
            {
                Spectral_Estimator_Obj.estimate_spectrum(x, y, window_width, window_index, overlap_samples, Nfft, 0, detrend_index, "Pyy", ref re_c, ref im_c);
            }

            double Fs = 1.0 / (px[2].X - px[1].X);
            ArrayList phase = new ArrayList(), magnitude = new ArrayList();
            for (int k = 1; k < re_a.Count; k++)
            {
                double f = k * Fs / Nfft;
                if (f < range_min || f > range_max)
                {
                    continue;
                }
                double a = (double)re_a[k], br = (double)re_b[k], bi = (double)im_b[k];
                double hr, hi, mag;
                if (function_type == "H2")
                {
                    // Pyy / Pyx, with Pyx = conj(Y)X.
                    hr = a * br / (br * br + bi * bi);
                    hi = -a * bi / (br * br + bi * bi);
                    mag = Math.Sqrt(hr * hr + hi * hi);
                }
                else if (function_type == "H0")
                {
                    hr = br;
                    hi = bi;
                    mag = Math.Sqrt((double)re_c[k] / a);
                }
                else
                {
                    // Pxy / Pxx, with Pxy = conj(X)Y.
                    hr = br / a;
                    hi = bi / a;
                    mag = Math.Sqrt(hr * hr + hi * hi);
                }
                phase.Add(new PointDouble(f, Math.Atan2(hi, hr) * 180.0 / Math.PI));
                magnitude.Add(new PointDouble(f, mag));
            }

            Goblet gobPhase = new Goblet();
            gobPhase.DataPoints = (PointDouble[])phase.ToArray(typeof(PointDouble));
            Goblet gobMagnitude = new Goblet();
            gobMagnitude.DataPoints = (PointDouble[])magnitude.ToArray(typeof(PointDouble));
            output.Goblet.Add(gobPhase);
            output.Goblet.Add(gobMagnitude);
            return magnitude.Count > 0;
        }
    }
}
