/*
 * Copies the real and imaginary inputs and runs the forward FFT over the full input length. The
 * result comes back through two ArrayLists that are cleared first. The input length must be a
 * power of two, and m is its base-2 logarithm; the aq factor keeps exact powers from rounding up.
 */
using System;
using System.Collections;

namespace Vendor.DriveServiceTool.ComplexFFT
{
    public class Init_ComplexFFTAlgorithm
    {
        private ComplexFFTAlgorithm Complexe_FFT_Algorithm_Obj = new ComplexFFTAlgorithm();

        public Init_ComplexFFTAlgorithm()
        {
        }

        #region //Beginn Init FFT comples -> Call FFT and write Results in ARRAY LISTS

        public bool INIT_Complex_FFT(double[] xx_real,
                                     double[] xx_imag,
                                     ref ArrayList ary_xr,
                                     ref ArrayList ary_xi,
                                     ref int nfft)
        {
            ary_xr.Clear();
            ary_xi.Clear();

            // nfft is passed by reference, so the caller sees the length actually used.
            nfft = xx_real.Length;
            double dbd10 = Math.Log10(2.0);
            double aq = 0.99999999999;
            int m = Convert.ToInt32(Math.Ceiling(Math.Log10(nfft) * aq / dbd10));

            double[] xr = new double[nfft];
            double[] xi = new double[nfft];
            xx_real.CopyTo(xr, 0);
            xx_imag.CopyTo(xi, 0);
            int d = 1;

            Complexe_FFT_Algorithm_Obj.FFT(ref xr, ref xi, nfft, m, d);

            //Data are written in Arraylist to save memory
            for (int i = 0; i < xr.Length; i++)
            {
                ary_xr.Add(xr[i]);
                ary_xi.Add(xi[i]);
            }

            return true;
        }

        #endregion
    }
}
