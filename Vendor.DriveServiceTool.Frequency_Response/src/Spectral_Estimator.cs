/*
 * Estimates an averaged one-sided power spectrum or cross spectrum of an input record and an
 * output record using overlapping segments. estimate_spectrum uses the estimator type to decide
 * which signals it needs, and gets a weight vector from Windows. For each segment it can remove a
 * mean or call Remove_Linear_Trend, then it passes the windowed, zero-padded segment to the FFT
 * helper, which fills the list fields. Per-bin products of those FFT results are summed across
 * segments. The first Nfft/2 bins are then doubled, scaled and written to the caller's two lists.
 */
using System;
using System.Collections;

namespace Vendor.DriveServiceTool.Frequency_Response
{
	public class Spectral_Estimator
	{
        /// <summary>
        /// These helpers are created once in the constructor and reused by every call to
        /// estimate_spectrum.
        /// </summary>
        private Windows Windows_Obj;
        private Remove_Linear_Trend Remove_Linear_Trend_Obj;
        private FFT.FastFourierTransformApplication  FastFourierTransformApplication_Obj;

  
        /// <summary>
        /// These lists hold the real and imaginary FFT output of the current y segment and, below,
        /// of the x segment. Each pair is cleared before the FFT call fills it and again after its
        /// bins are accumulated, so it never holds more than one segment.
        /// </summary>
        private ArrayList arylist_fft_yr;
        private ArrayList arylist_fft_yi;
        private ArrayList arylist_fft_xr;
        private ArrayList arylist_fft_xi;


        /// <summary>
        /// These flags are reset and set from estimator_type at the start of each call.
        /// need_bothsignals marks the two cross spectra, which need an FFT of both signals per
        /// segment. At most one of the _only flags names the quantity that is accumulated.
        /// </summary>
        private bool need_Pxx_only, need_Pyy_only, need_Pxy_only, need_Pyx_only, need_bothsignals;

        private string window_type_string = "";

        public Spectral_Estimator()
        {
            Windows_Obj = new Windows();
            Remove_Linear_Trend_Obj = new Remove_Linear_Trend();
            FastFourierTransformApplication_Obj = new FFT.FastFourierTransformApplication();

            arylist_fft_xi = new ArrayList();
            arylist_fft_xr = new ArrayList();
            arylist_fft_yi = new ArrayList();
            arylist_fft_yr = new ArrayList();

        }


        #region Spectral_Estimator
        /// <summary>
        /// Both output lists are cleared and then receive Nfft/2 values each. The loops rely on
        /// three preconditions: Nfft is at least window_length, overlap is smaller than
        /// window_length, and out_val is at least as long as in_val, because segment positions are
        /// taken from in_val only. A step of zero or less never leaves the segment loop. With
        /// zero_means, the caller's in_val and out_val arrays are changed in place.
        /// </summary>
        public void estimate_spectrum(double[] in_val, double[] out_val, 
            int window_length, int window_type, int overlap, int Nfft, 
            int range, int detrend, string estimator_type, 
            ref ArrayList arylist_estimator_real, ref ArrayList arylist_estimator_imag)
        {
            arylist_estimator_real.Clear();
            arylist_estimator_imag.Clear();


            need_Pxx_only = false;
            need_Pyy_only = false;
            need_Pxy_only = false;
            need_Pyx_only = false;
            need_bothsignals = false;

            window_type_string = "";

            #region decisions based on spectrum type
            // An unrecognised type leaves every flag false. No segment is then transformed, and
            // the final else branch emits Nfft/2 values taken from the untouched Pyy accumulators.
            switch (estimator_type)
            {
                case "Pxy":
                    need_bothsignals = true;
                    need_Pxy_only = true;
                    break;
                case "Pyx":
                    need_bothsignals = true;
                    need_Pyx_only = true;
                    break;
                case "Pxx":
                    need_bothsignals = false;
                    need_Pxx_only = true;
                    break;
                case "Pyy":
                    need_bothsignals = false;
                    need_Pyy_only = true;
                    break;

            }
            #endregion

            #region Arrange windowing fucntion/weight - Fill the array in with the window weight
            // Each case below replaces this array through ref with a new array of window_length
            // weights, so its in_val.Length size is never what later code sees.
            double[] win = new double[in_val.Length];

            // The four cosine-sum names go through cosine_windows, which builds a symmetric window
            // by mirroring. The other names use the two-argument calc_window.
            switch (window_type)
            {
                case (int)Window_Args.hamming: //hamming
                    window_type_string = "hamming";
                    Windows_Obj.cosine_windows(window_length, window_type_string, ref win);
                    break;
                case (int)Window_Args.hanning: //hann
                    window_type_string = "hann";
                    Windows_Obj.cosine_windows(window_length, window_type_string, ref win);
                    break;
                case (int)Window_Args.blackman: //blackman
                    window_type_string = "blackman";
                    Windows_Obj.cosine_windows(window_length, window_type_string, ref win);
                    break;
                case (int)Window_Args.flat_top://flattop
                    window_type_string = "flattopwin";
                    Windows_Obj.cosine_windows(window_length, window_type_string, ref win);
                    break;
                case (int)Window_Args.rectangular: //rectangular win
                    window_type_string = "rectwin";
                    Windows_Obj.calc_window(window_length, window_type_string, ref win);
                    break;
                // The two-argument calc_window matches only rectwin and gausswin by name. This
                // case therefore gets 1.0 at every point.
                case (int)Window_Args.kaiser: //kaiser
                    window_type_string = "kaiser";
                    Windows_Obj.calc_window(window_length, window_type_string, ref win);
                    break;
                case (int)Window_Args.gaussian: //guass
                    window_type_string = "gausswin";
                    Windows_Obj.calc_window(window_length, window_type_string, ref win);
                    break;
                // This default path also ends in the two-argument calc_window, whose fallback
                // gives 1.0 at every point whatever the label says.
                default:
                    window_type_string = "hamming";
                    Windows_Obj.calc_window(window_length, window_type_string, ref win);
                    break;
            }
            # endregion

            #region sum of weights
            double window_sum = 0.0;
            for (int i = 0; i < win.Length; i++)
            {
                window_sum = window_sum + win[i];
            }
            // The int window_length is divided by a double, so the ratio keeps its fraction. It is
            // 1 for a rectangular window. Example: a symmetric Hann of length 4 is [0, 0.75, 0.75,
            // 0], which sums to 1.5, so scale_ratio is about 2.667.
            double scale_ratio = window_length / window_sum;

            #endregion


            #region Make Ready variables for FFT
            // These buffers are Nfft long, but each segment writes only the first window_length
            // entries. The rest stay zero and act as zero padding before the FFT. The P arrays
            // collect sums across all segments.
            double[] x = new double[Nfft];
            double[] y = new double[Nfft];
            double[] Pxx_real = new double[Nfft];
            double[] Pxx_imag = new double[Nfft];
            double[] Pxy_real = new double[Nfft];
            double[] Pxy_imag = new double[Nfft];
            double[] Pyx_real = new double[Nfft];
            double[] Pyx_imag = new double[Nfft];
            double[] Pyy_real = new double[Nfft];
            double[] Pyy_imag = new double[Nfft];

            for (int i = 0; i < Nfft; i++)
            {
                x[i] = 0.0;
                y[i] = 0.0;
                Pxx_real[i] = 0.0;
                Pxy_real[i] = 0.0;
                Pyx_real[i] = 0.0;
                Pyy_real[i] = 0.0;
                Pxx_imag[i] = 0.0;
                Pxy_imag[i] = 0.0;
                Pyx_imag[i] = 0.0;
                Pyy_imag[i] = 0.0;
            }
            #endregion

            #region variables for FFT
            int seg_count = 0;
            #endregion

            #region Sum of Input signal and sum of output signal
            // zero_means subtracts the mean of the whole record once, before segmenting, and only
            // for the signals the flags require. The result is written back into the caller's
            // arrays.
            if (detrend == (int)Detrend_Args.zero_means)
            {
                if (need_Pxx_only == true || need_bothsignals == true)
                {
                    double sum_of_input = 0;
                    for (int i = 0; i < in_val.Length; i++)
                    {
                        sum_of_input = sum_of_input + in_val[i];
                    }
                    for (int i = 0; i < in_val.Length; i++)
                    {
                        in_val[i] = in_val[i] - (sum_of_input / in_val.Length);
                    }
                }
                if (need_Pyy_only == true || need_bothsignals == true)
                {
                    double sum_of_output = 0;
                    for (int i = 0; i < out_val.Length; i++)
                    {
                        sum_of_output = sum_of_output + out_val[i];
                    }
                    for (int i = 0; i < out_val.Length; i++)
                    {
                        out_val[i] = out_val[i] - (sum_of_output / out_val.Length);
                    }
                }
            }
            #endregion

            int stop = 0;
            // Segment starts advance by window_length minus overlap for as long as a full window
            // still fits. Example: 11 samples with window 4 and overlap 2 give starts 0, 2, 4 and
            // 6, which is four segments, and sample 10 is never used.
            for (int increment = 0; increment <= in_val.Length - window_length; increment += (window_length - overlap))
            {
                stop = (increment) + window_length;

                if (need_Pxx_only == true || need_bothsignals == true)
                {
                    #region 'detrending'
                    // This option subtracts the segment's own mean before weighting. zero_means
                    // instead uses the mean of the whole record.
                    if (detrend == (int)Detrend_Args.detrend)
                    {
                        double sum_of_window = 0;
                        for (int i = increment; i < stop; i++)
                        {
                            sum_of_window = sum_of_window + in_val[i];
                        }
                        for(int i = 0; i < window_length; i++)
                        {
                            x[i] = win[i] * (in_val[(i + increment)] - sum_of_window / window_length);
                        }
                    }
                    #endregion
                    #region 'constant'
                    else if (detrend == (int)Detrend_Args.constant)
                    {
                        // The segment is copied out so that remove_linear_trend works on
                        // window_length samples starting at index zero. Its result, not the raw
                        // samples, is then weighted.
                        double[] temp = new double[(stop - increment)];
                        double[] temp2 = new double[(stop - increment)];
                        for (int i = increment; i < stop; i++)
                        { 
                             temp2[i - increment] = in_val[i];                        
                        }
                        Remove_Linear_Trend_Obj.remove_linear_trend(temp2, "constant", ref temp);
                        for (int i = 0; i < window_length; i++)
                        {
                            x[i] = win[i] * temp[i];
                        }
                    }
                    #endregion
                    #region 'none'
                    else
                    {
                        for (int i = 0; i < window_length; i++)
                        {
                            x[i] = win[i] * in_val[(i + increment)];
                        }
                    }
                    #endregion

                    // The lists are emptied so they hold nothing from an earlier segment when the
                    // helper fills them.
                    arylist_fft_xr.Clear();
                    arylist_fft_xi.Clear();
                    FastFourierTransformApplication_Obj.Application_FFT_FrequencyResponse(x,ref arylist_fft_xr,ref arylist_fft_xi);

                }

                // The same three preprocessing choices are applied to out_val, at the same segment
                // positions used for x.
                if (need_Pyy_only == true || need_bothsignals == true)
                {
                    #region 'detrend'
                    if (detrend == (int)Detrend_Args.detrend)
                    {
                        double sum_of_window = 0;
                        for (int i = increment; i < stop; i++)
                        {
                            sum_of_window = sum_of_window + out_val[i];
                        }
                        for (int i = 0; i < window_length; i++)
                        {
                            y[i] = win[i] * (out_val[(i + increment)] - sum_of_window / window_length);
                        }
                    }
                    #endregion
                    #region 'constant'
                    else if (detrend == (int)Detrend_Args.constant)
                    {
                        double[] temp = new double[(stop - increment)];
                        double[] temp2 = new double[(stop - increment)];
                        for (int i = increment; i < stop; i++)
                        {
                            temp2[i - increment] = out_val[i];
                        }
                        Remove_Linear_Trend_Obj.remove_linear_trend(temp2, "constant", ref temp);
                        for (int i = 0; i < window_length; i++)
                        {
                            y[i] = win[i] * temp[i];
                        }
                    }
                    #endregion
                    #region 'none'
                    else
                    {
                        for (int i = 0; i < window_length; i++)
                        {
                            y[i] = win[i] * out_val[(i + increment)];
                        }
                    }
                    #endregion

                    arylist_fft_yr.Clear();
                    arylist_fft_yi.Clear();
                    FastFourierTransformApplication_Obj.Application_FFT_FrequencyResponse(y, ref arylist_fft_yr, ref arylist_fft_yi);
                }

                if (need_Pxx_only == true)
                {
                    // Pxx adds the squared magnitude of each bin. Its imaginary accumulator only
                    // ever receives zeros, and the same holds for Pyy below.
                    double[] xrt = (double[])arylist_fft_xr.ToArray(typeof(double));
                    double[] xit = (double[])arylist_fft_xi.ToArray(typeof(double));         
                    arylist_fft_xr.Clear();
                    arylist_fft_xi.Clear();
                    double[] out_psd_r = new double[xrt.Length];
                    double[] out_psd_i = new double[xit.Length];

                    for (int i = 0; i < xrt.Length; i++)
                    {
                        out_psd_r[i] = Math.Pow(xrt[i], 2) + Math.Pow(xit[i], 2);
                        out_psd_i[i] = 0;

                        Pxx_real[i] = Pxx_real[i] + out_psd_r[i];
                        Pxx_imag[i] = Pxx_imag[i] + out_psd_i[i];
                    }
                }
                if (need_Pyy_only == true)
                {
                    double[] yrt = (double[])arylist_fft_yr.ToArray(typeof(double));
                    double[] yit = (double[])arylist_fft_yi.ToArray(typeof(double));
                    arylist_fft_yr.Clear();
                    arylist_fft_yi.Clear();
                    double[] out_psd_r = new double[yrt.Length];
                    double[] out_psd_i = new double[yit.Length];

                    for (int i = 0; i < yrt.Length; i++)
                    {
                        out_psd_r[i] = Math.Pow(yrt[i], 2) + Math.Pow(yit[i], 2);
                        out_psd_i[i] = 0;

                        Pyy_real[i] = Pyy_real[i] + out_psd_r[i];
                        Pyy_imag[i] = Pyy_imag[i] + out_psd_i[i];
                    }
                }

                // The cross term is conj(X)·Y: the real part is xr·yr + xi·yi and the imaginary
                // part is xr·yi − xi·yr. Example: X = 1+2i and Y = 3+1i give a real part of 3+2 =
                // 5 and an imaginary part of 1−6 = −5.
                if (need_Pxy_only == true)
                {
                    double[] xr = (double[])arylist_fft_xr.ToArray(typeof(double));
                    double[] xi = (double[])arylist_fft_xi.ToArray(typeof(double));
                    double[] yr = (double[])arylist_fft_yr.ToArray(typeof(double));
                    double[] yi = (double[])arylist_fft_yi.ToArray(typeof(double));
                    arylist_fft_yr.Clear();
                    arylist_fft_yi.Clear();
                    arylist_fft_xr.Clear();
                    arylist_fft_xi.Clear();

                    for (int i = 0; i < yr.Length; i++)
                    {
                        Pxy_real[i] = Pxy_real[i] + (xr[i] * yr[i] + xi[i] * yi[i]);
                        Pxy_imag[i] = Pxy_imag[i] + (xr[i] * yi[i] - xi[i] * yr[i]);
                    }
                }
                // Pyx is conj(Y)·X. It has the same real part as Pxy and the opposite imaginary
                // sign, so the example above gives 5 and +5.
                if (need_Pyx_only == true)
                {
                    double[] xr = (double[])arylist_fft_xr.ToArray(typeof(double));
                    double[] xi = (double[])arylist_fft_xi.ToArray(typeof(double));
                    double[] yr = (double[])arylist_fft_yr.ToArray(typeof(double));
                    double[] yi = (double[])arylist_fft_yi.ToArray(typeof(double));
                    arylist_fft_yr.Clear();
                    arylist_fft_yi.Clear();
                    arylist_fft_xr.Clear();
                    arylist_fft_xi.Clear();

                    for (int i = 0; i < yr.Length; i++)
                    {
                        Pyx_real[i] = Pyx_real[i] + (xr[i] * yr[i] + xi[i] * yi[i]);
                        Pyx_imag[i] = Pyx_imag[i] + (xi[i] * yr[i] - xr[i] * yi[i]);
                    }
                }
                // The count goes up for every segment, even when the estimator type matched
                // nothing and no segment was accumulated.
                seg_count = seg_count + 1;

            }

            // Only the first Nfft/2 bins are returned. Nfft 8 gives bins 0 to 3, and an odd Nfft
            // of 9 also gives 4 bins.
            int fix1 = Nfft / 2;
            // This equals seg_count · window_length² / window_sum. Continuing the Hann example
            // with four segments gives 4 · 4 · 2.667 ≈ 42.67. If in_val is shorter than
            // window_length, seg_count is 0, and 0 divided by 0 makes every output value NaN.
            double scale_factor = seg_count * window_length * scale_ratio;


            #region 'Pxy - Pyx'
            // Every returned bin, including bin 0, is doubled and then divided by scale_factor.
            if (need_Pxy_only == true || need_Pyx_only == true)
            {
                if (need_Pxy_only == true)
                {
                    for (int i = 0; i < fix1; i++)
                    {
                        arylist_estimator_real.Add(2.0 * Pxy_real[i] / scale_factor);
                        arylist_estimator_imag.Add(2.0 * Pxy_imag[i]/ scale_factor);
                    }
                }
                else
                {
                    for (int i = 0; i < fix1; i++)
                    {
                        arylist_estimator_real.Add(2.0 * Pyx_real[i]/ scale_factor);
                        arylist_estimator_imag.Add(2.0 * Pyx_imag[i]/ scale_factor);
                    }
                }

            }
            #endregion
            #region 'Pxx - Pyy'
            else
            {
                if (need_Pxx_only == true)
                {
                    for (int i = 0; i < fix1; i++)
                    {
                        arylist_estimator_real.Add(2.0*Pxx_real[i]/ scale_factor);
                        arylist_estimator_imag.Add(2.0*Pxx_imag[i]/ scale_factor);
                    }
                }
                else
                {
                    for (int i = 0; i < fix1; i++)
                    {
                        arylist_estimator_real.Add(2.0 *Pyy_real[i]/scale_factor);
                        arylist_estimator_imag.Add(2.0*Pyy_imag[i]/ scale_factor);
                    }
                }
            }
            #endregion
        }

      #endregion
    }
}
