/*
 * Turns a two-channel signal into a centred amplitude spectrum. The first goblet supplies the time
 * and real part, and the second supplies the imaginary part. A window is built with
 * WindowsComplexeFFT, and each channel's mean is optionally removed. Both channels are then
 * windowed, zero-padded to a power-of-two length and passed through the forward transform via
 * Init_ComplexFFTAlgorithm. Magnitudes are scaled by the window's coherent gain and the signal
 * length, and reordered so negative frequencies come first. They are appended to Output as one
 * PointDouble[] goblet.
 */
using System;
using System.Collections;
using Vendor.DriveServiceTool.MathScopeInterface;

namespace Vendor.DriveServiceTool.ComplexFFT
{
    public class ComplexFFTApplication
    {
        private WindowsComplexeFFT Complexe_Window_Functions_Obj;
        private Detrend_Functions Complexe_Detrend_Functions_Obj;
        private Init_ComplexFFTAlgorithm Complexe_Init_FastFourierAlgorithm_Obj;

        /// <summary>
        /// Scratch lists that receive the transform results; they are cleared before and after each
        /// use.
        /// </summary>
        private ArrayList ary_xi;
        private ArrayList ary_xr;
        private PointDouble[] pointf;
        /// <summary>
        /// These are fields, so a goblet that fails the type check leaves the values from an
        /// earlier call in place.
        /// </summary>
        private double[] time_vek, real_vek, imag_vek;

        public ComplexFFTApplication()
        {
            Complexe_Window_Functions_Obj = new WindowsComplexeFFT();
            Complexe_Detrend_Functions_Obj = new Detrend_Functions();
            Complexe_Init_FastFourierAlgorithm_Obj = new Init_ComplexFFTAlgorithm();
            ary_xi = new ArrayList();
            ary_xr = new ArrayList(); ;
        }


        /// <summary>
        /// up user to deremine if mean should be removed with 'long-mean'
        /// </summary>
        /// <param name="n_fft">desired FFT length, complex FFT has to be 2^x</param>
        /// <param name="win_type">window type (hanning, hamming etc.)</param>
        /// <returns></returns>

        public bool Application_ComplexFFT_OneSignal(int n_fft,
                                                     string win_type,
                                                     string det,
                                                     InputGoblet Input,
                                                     ref OutputGoblet Output)
        {
            //step size in DFT = fs/NFFT
            //NFFT taken as 2^x -> fs = NFFT * dt
            double dbd10 = Math.Log10(2.0);
            // aq shrinks the log ratio slightly so exact powers of two do not round up. log2(1024)
            // = 10 stays 10, while 1000 gives 9.97 and rounds up to 10, that is 1024.
            double aq = 0.99999999999;

            int detrend = 0;
            int NFFT = 0;

            // Index 0 supplies time (X) and real part (Y), and index 1 supplies the imaginary part
            // (Y). Any goblet whose points are not PointDouble[] is skipped.
            if (Input.Goblet.Count != 2)
            {
                return false;
            }
            int count = Input.Goblet.Count;
            for (int i = 0; i < count; i++)
            {
                if ((Input.Goblet[i] as Goblet).DataPoints.GetType() == typeof(PointDouble[]))
                {
                    pointf = (Input.Goblet[i] as Goblet).DataPoints;

                    if (i == 0)
                    {
                        time_vek = new double[pointf.Length];
                        real_vek = new double[pointf.Length];
                        for (int j = 0; j < pointf.Length; j++)
                        {
                            time_vek[j] = pointf[j].X;
                            real_vek[j] = pointf[j].Y;
                        }
                    }
                    else
                    {
                        imag_vek = new double[pointf.Length];
                        for (int j = 0; j < pointf.Length; j++)
                        {
                            imag_vek[j] = pointf[j].Y;
                        }
                    }
                }
            }
            double[] win_vector_time;

            // The window has the real channel's length n. The imaginary channel must be no longer,
            // because it is windowed by the same index.
            win_vector_time = new double[real_vek.Length];

            int n;
            n = real_vek.Length;

            // An empty type falls back to the symmetric Hamming window. Only "hamming" goes
            // through cosine_windows. Every other name goes to calc_window(n, ...), which shapes
            // only "gausswin" and returns all ones for the rest, including "kaiser".
            if (win_type == "")
            {
                win_type = "hamming";
                Complexe_Window_Functions_Obj.cosine_windows(n, win_type, ref win_vector_time);
            }
            else
            {
                switch (win_type)
                {
                    case "hamming":
                        Complexe_Window_Functions_Obj.cosine_windows(n, win_type, ref win_vector_time);
                        break;

                    case "rectwin":
                        Complexe_Window_Functions_Obj.calc_window(n, win_type, ref win_vector_time);
                        break;

                    case "kaiser":
                        Complexe_Window_Functions_Obj.calc_window(n, win_type, ref win_vector_time);
                        break;

                    case "gausswin":
                        Complexe_Window_Functions_Obj.calc_window(n, win_type, ref win_vector_time);
                        break;
                    default:
                        Complexe_Window_Functions_Obj.calc_window(n, win_type, ref win_vector_time);
                        break;
                }
            }

            double sumWin = 0;
            for (int j = 0; j < win_vector_time.Length; j++)
            {
                sumWin = sumWin + win_vector_time[j];
            }
            // CG is the inverse of the mean window value and restores the amplitude lost to
            // windowing. It is 1 for a rectangular window and about 1.85 for a long Hamming
            // window.
            double CG = n / sumWin;
            // Int32.MaxValue requests an automatic length: the next power of two at or above n,
            // never below 128. For example, n = 300 gives 512.
            if (n_fft == Int32.MaxValue)
            {
                int a = Convert.ToInt32
                      (Math.Pow(2,
                      (Math.Ceiling(Math.Log10((double)n) * aq / dbd10))));
                NFFT = Math.Max(128, a);
            }
            else
            {
                // The requested length is rounded up to a power of two and raised to cover n, so
                // NFFT >= n and the copy below fits. n_fft = 100 with n = 300 gives max(128, 512)
                // = 512.
                NFFT = n_fft;
                NFFT = Convert.ToInt32(Math.Pow(2,
                (Math.Ceiling(Math.Log10((double)NFFT) * aq / dbd10))));

                int a = Convert.ToInt32(Math.Pow(2,
                (Math.Ceiling(Math.Log10((double)n) * aq / dbd10))));
                NFFT = Math.Max(NFFT, a);
            }

            // Only "none" skips mean removal; an empty string, "long-mean" and any other text all
            // select it.
            if (det == "")
            {
                detrend = 3;
            }
            else if (det.Equals("long-mean"))
            {
                detrend = 3;
            }
            else if (det.Equals("none"))
            {
                detrend = 1;
            }
            else
            {
                detrend = 3;
            }

            // Each channel loses its own mean before windowing. Every windowed sample passes
            // through Convert.ToSingle, so stored values carry float precision.
            if (detrend == 3)
            {
                double meanv = 0;
                for (int i = 0; i < real_vek.Length; i++)
                {
                    meanv = meanv + real_vek[i];
                }
                for (int i = 0; i < real_vek.Length; i++)
                {
                    real_vek[i] = real_vek[i] - meanv / real_vek.Length;
                }
                for (int i = 0; i < real_vek.Length; i++)
                {
                    real_vek[i] = Convert.ToSingle(win_vector_time[i] * real_vek[i]);
                }
                meanv = 0;
                for (int i = 0; i < imag_vek.Length; i++)
                {
                    meanv = meanv + imag_vek[i];
                }
                for (int i = 0; i < imag_vek.Length; i++)
                {
                    imag_vek[i] = imag_vek[i] - meanv / imag_vek.Length;
                }
                for (int i = 0; i < imag_vek.Length; i++)
                {
                    imag_vek[i] = Convert.ToSingle(win_vector_time[i] * imag_vek[i]);
                }
            }
            else
            {
                for (int i = 0; i < real_vek.Length; i++)
                {
                    real_vek[i] = Convert.ToSingle(win_vector_time[i] * real_vek[i]);
                }
                for (int i = 0; i < imag_vek.Length; i++)
                {
                    imag_vek[i] = Convert.ToSingle(win_vector_time[i] * imag_vek[i]);
                }
            }

            // New arrays are zero-filled, so the entries past the signal length act as zero
            // padding up to NFFT.
            double[] xxr = new double[NFFT];
            double[] xxi = new double[NFFT];
            for (int i = 0; i < real_vek.Length; i++)
            {
                xxr[i] = real_vek[i];
            }
            for (int i = 0; i < imag_vek.Length; i++)
            {
                xxi[i] = imag_vek[i];
            }

            ary_xr.Clear();
            ary_xi.Clear();
            // INIT_Complex_FFT sets NFFT to xxr.Length, which it already equals. It returns the
            // spectrum in the lists as boxed doubles.
            Complexe_Init_FastFourierAlgorithm_Obj.INIT_Complex_FFT(xxr, xxi, ref ary_xr, ref ary_xi, ref NFFT);
            //Ergebnisse in ARRAYS ARRAYLIST
            double[] xr = (double[])ary_xr.ToArray(typeof(double));
            double[] xi = (double[])ary_xi.ToArray(typeof(double));

            ary_xr.Clear();
            ary_xi.Clear();

            double[] xrr = new double[xr.Length];
            xr.CopyTo(xrr, 0);
            double[] xii = new double[xi.Length];
            xi.CopyTo(xii, 0);

            double[] complexcaseamplitude = new double[xrr.Length];
            double[] complexcasephase = new double[xrr.Length];
            double[] xvar = new double[xrr.Length];

            // The sample period comes from the gap between the second and third time stamps, so
            // the input needs at least three evenly spaced samples.
            double T_sample = (time_vek[2] - time_vek[1]);
            double Fs = 1.0 / T_sample;

            for (int i = 0; i < xrr.Length; i++)
            {
                // The magnitude is divided by the unpadded length and multiplied by CG. A complex
                // tone A·exp(iωt) sitting exactly on a bin therefore reads A.
                complexcaseamplitude[i] = Math.Sqrt(Math.Pow(xii[i], 2) + Math.Pow(xrr[i], 2));
                complexcaseamplitude[i] = complexcaseamplitude[i] / real_vek.Length;

                complexcaseamplitude[i] = complexcaseamplitude[i] * CG;

                // The frequency axis runs from -Fs/2 up to Fs/2 - Fs/NFFT. With NFFT = 8 and Fs =
                // 100 it is -50, -37.5, …, 37.5.
                xvar[i] = (i - xrr.Length / 2) * Fs / NFFT;

                complexcasephase[i] = Convert.ToSingle(Math.Atan(xii[i] / xrr[i]));
            }

            {
                // Swapping the halves moves bins NFFT/2 to NFFT-1, the negative frequencies, to
                // the front, so the amplitudes line up with xvar.
                int k1 = xrr.Length / 2;
                double t;
                for (int k = 0; k < k1; k++)
                {
                    t = complexcaseamplitude[k];
                    complexcaseamplitude[k] = complexcaseamplitude[k + k1];
                    complexcaseamplitude[k + k1] = t;
                }
            }

            // 31 August 2010 Standardize: all outputs are of type POINT[] foreach spectrum channel.
            PointDouble[] pyFreq = new PointDouble[complexcaseamplitude.Length];
            PointDouble[] pyPhase = new PointDouble[complexcaseamplitude.Length];
            for (int i = 0; i < complexcaseamplitude.Length; i++)
            {
                pyFreq[i] = new PointDouble();
                pyFreq[i].Y = complexcaseamplitude[i];
                pyPhase[i] = new PointDouble();
                pyPhase[i].Y = complexcasephase[i];
                pyFreq[i].X = xvar[i];
                pyPhase[i].X = xvar[i];
            }

            // Only the amplitude goblet is appended, after whatever Output already held.
            Goblet gobF = new Goblet();
            gobF.DataPoints = pyFreq;
            Output.Goblet.Add(gobF);

            return true;

        }


    }
}
