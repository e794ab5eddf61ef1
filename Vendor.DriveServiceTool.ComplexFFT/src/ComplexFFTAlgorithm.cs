/*
 * Performs an in-place radix-2 complex FFT on separate real and imaginary arrays. It runs forward
 * when d is 1 and inverse otherwise. Decimation-in-frequency butterfly stages work from span nfft
 * down to 2. A reordering pass then swaps each index with its bit-reversed partner, so the results
 * come out in natural order. The caller must pass nfft equal to 2^m, with both arrays at least
 * nfft long.
 */
using System;
namespace Vendor.DriveServiceTool.ComplexFFT

{
    public class ComplexFFTAlgorithm
    {
        public ComplexFFTAlgorithm()
        {
        }

        public void FFT(ref double[] xr,
                               ref double[] xi,
                               int nfft,
                               int m,
                               int d)
        {
            int i, j, k, ka, pos, partner;
            double a, arg;
            double aq, ar, ai, as_, at;

            // The inverse path divides by nfft before the stages. A forward transform followed by
            // an inverse transform therefore returns the original samples.
            if (d != 1)
            {
                for (i = 0; i < nfft; i++)
                {
                    xr[i] = xr[i] / nfft;
                    xi[i] = xi[i] / nfft;
                }
            } //fin del if

            if (d == 1)
            {
                a = -1.0;
            }
            else
            {
                a = +1.0;
            }//fin del if

            k = 1;

            // k ends as 2^(m+1), so the first halving below gives k = nfft. With m = 3, the spans
            // are 8, 4, 2 and the half-spans j are 4, 2, 1.
            for (i = 1; i <= m + 1; i++)
            {
                k = 2 * (k);
            }

            for (i = 1; i <= m; i++)
            {
                k = k / 2;
                j = k / 2;
                /* first stage, l = 1 */
                aq = 1.0;
                ar = 0.0;
                // The rotation step is π/j = 2π/k. (aq, ar) is advanced by (o, p) after each ka,
                // so the ka-th butterfly column uses the (ka-1)-th power. The sign comes from a.
                arg = 3.141592653589793 / (double)(j);
                double o, p;
                o = Math.Cos(arg);

                p = a * Math.Sin(arg);


                for (ka = 1; ka <= j; ka++)
                {
                    /* apply each complex number to all the n/k groups */
                    pos = ka - 1;

                    while (pos < nfft)
                    {
                        /* butterfly calculations */
                        partner = pos + j;
                        ai = xr[pos] + xr[partner];
                        as_ = xi[pos] + xi[partner];
                        /* complex multiply x[partner] by (aq,ar) */
                        at = xr[pos] - xr[partner];
                        double t;
                        t = xi[pos] - xi[partner];
                        xr[partner] = at * aq - t * ar;
                        xi[partner] = t * aq + at * ar;
                        xr[pos] = ai;
                        xi[pos] = as_;
                        pos = pos + k;
                    }

                    double x, y;
                    x = aq * o - ar * p;
                    y = ar * o + aq * p;

                    aq = x;
                    ar = y;
                }
            }
            /* bit reversal for the output values */
            double jc, kc, k1, k2;
            jc = (double)((nfft / 2));
            kc = (double)((nfft - 1));
            k1 = 1;
            // k and k1 are 1-based, and k1 is the bit-reversed index of k. Swapping only when k <
            // k1 exchanges each pair once. The first and last indices map to themselves, so the
            // loop stops at nfft-2.
            for (k = 1; k <= Math.Floor(kc) - 1; k++)
            {
                /* swap all of the inverted bits */
                if (k < k1)
                {
                    at = xr[(int)k1 - 1];
                    as_ = xi[(int)k1 - 1];
                    xr[(int)k1 - 1] = xr[(int)k - 1];
                    xi[(int)k1 - 1] = xi[(int)k - 1];
                    xr[(int)k - 1] = at;
                    xi[(int)k - 1] = as_;
                } //fin del if

                // Adds one to k1 in reversed bit order. For nfft = 8, k1 runs 1, 5, 3, 7, so
                // 0-based index 1 swaps with 4 and index 3 swaps with 6.
                ka = (int)jc;
                while (ka < k1)
                {
                    k1 = k1 - ka;
                    ka = ka / 2;
                } //fin del while
                k1 = k1 + ka;
            }//fin del for
        } //fin subrutina FFT
    }
}
