/*
 * Builds arrays of window weights for the spectral estimator. The hann, hamming, blackman and
 * flattopwin windows come from cosine_windows and sym_window, which compute the first half with
 * the four-argument calc_window and mirror it. The rectwin, gausswin and any other names go
 * straight to the two-argument calc_window. Results are returned by replacing the caller's array
 * through ref. All methods use the ar list as scratch space and clear it before and after use.
 */
using System;
using System.Collections;

namespace Vendor.DriveServiceTool.Frequency_Response
{
    public class Windows
    {
        #region Windows
        /// <summary>
        /// Every method shares this scratch list. sym_window relies on calc_window having cleared
        /// it at the end before sym_window refills it with the mirrored window.
        /// </summary>
        private ArrayList ar; //For Cosine_Window

        public Windows()
        {
            this.ar = new ArrayList();
        }

        public bool cosine_windows(int n, string window, ref double[] w)
        {
            ar.Clear();

            // The switch receives symmetric, so the call builds a symmetric window of n points.
            // True is returned in every branch.
            string sampling = "symmetric";
            switch (sampling)
            {
                case "symmetric":
                    this.sym_window(n, window, ref w);
                    break;
                case "periodic":
                    this.sym_window(n + 1, window, ref w);

                    for (int i = 0; i < w.Length; i++)
                    {
                        ar.Add(w[i]);
                    }
                    w = (double[])ar.ToArray(typeof(double));

                    ar.Clear();
                    break;
                default:
                    this.sym_window(n, window, ref w);
                    break;
            }
         
            return true ;
        }

        public void sym_window(int n, string window, ref double[] win)
        {
            ar.Clear();
            // For even n, n/2 points are computed and then appended in reverse, so n = 4 gives [a,
            // b, b, a]. For odd n, (n + 1)/2 points are computed and all but the last, which is
            // the centre, are mirrored, so n = 5 gives [a, b, c, b, a].
            if (n % 2 == 0)
            {
                int half = n / 2;
                this.calc_window(half, n, window, ref win);
                for (int i = 0; i < win.Length; i++)
                {
                    ar.Add(win[i]);
                }
                for (int i = (win.Length) - 1; i >= 0; i--)
                {
                    ar.Add(win[i]);
                }
                win = (double[])ar.ToArray(typeof(double));
                ar.Clear();
            }
            else
            {
                int half = (n + 1) / 2;
                this.calc_window(half, n, window, ref win);
                for (int i = 0; i < win.Length; i++)
                {
                    ar.Add(win[i]);
                }
                for (int i = (win.Length) - 2; i >= 0; i--)
                {
                    ar.Add(win[i]);
                }
                win = (double[])ar.ToArray(typeof(double));
                ar.Clear();
            }
        }

        /// <summary>
        /// Passing the full length n keeps the cosine argument i/(n − 1) of the whole window while
        /// only the first half points are produced. For n = 1 that divisor is zero and the single
        /// weight is NaN.
        /// </summary>
        public void calc_window(int half, int n, string window, ref double[] win)
        {
            ar.Clear();
            double a0 =0.0, a1 = 0.0, a2 = 0.0, a3 = 0.0, a4 = 0.0;

            switch (window)
            {
                case "hann":
                    a0 = 0.5;
                    a1 = 0.5;
                    a2 = 0.0;
                    a3 = 0.0;
                    a4 = 0.0;
                    break;
                case "hamming":
                    a0 = 0.54;
                    a1 = 0.46;
                    a2 = 0.0;
                    a3 = 0.0;
                    a4 = 0.0;
                    break;
                case "blackman":
                    a0 = 0.42;
                    a1 = 0.5;
                    a2 = 0.08;
                    a3 = 0.0;
                    a4 = 0.0;
                    break;
                case "flattopwin":
                    a0 = 0.2156;
                    a1 = 0.416;
                    a2 = 0.2781;
                    a3 = 0.0836;
                    a4 = 0.0069;
                    break;
                // Any name that matches no case gets the hamming coefficients.
                default:
                    a0 = 0.54;
                    a1 = 0.46;
                    a2 = 0.0;
                    a3 = 0.0;
                    a4 = 0.0;
                    break;
            }
            
            double ai = 0.0, winV = 0.0 ;
            for (int i = 0; i < half; i++)
            {
                ai = (double)i / (double)(n - 1);
                // The terms alternate in sign. Example with hamming and n = 5: i = 0 gives 0.54 −
                // 0.46 = 0.08, and i = 2 (ai = 0.5) gives 0.54 + 0.46 = 1.0.
                winV = a0 - (a1 * Math.Cos(2.0 * Math.PI * ai)) + (a2 * Math.Cos(4.0 * Math.PI * ai))
                    - (a3 * Math.Cos(6.0 * Math.PI * ai)) + (a4 * Math.Cos(8.0 * Math.PI * ai));

                ar.Add(winV);
            }

            win = (double[])ar.ToArray(typeof(double));
            ar.Clear();
        }
        public void calc_window(int n, string window, ref double[] win)
        {
            ar.Clear();
            switch (window)
            {
                case "rectwin":
                    double dw = 1.0;
                    for (int i = 0; i < n; i++)
                    {
                        ar.Add(dw);
                    }
                    win = (double[])ar.ToArray(typeof(double));
                    ar.Clear();
                    break;
                case "gausswin":
                    // ip runs over n integer positions, from -(n − 1)/2 to n/2 using truncating
                    // division, and is scaled by n/2. For n = 4 the positions are −1, 0, 1 and 2,
                    // giving about 0.458, 1, 0.458 and 0.044. For n = 1 the divisor is zero and
                    // the weight is NaN.
                    int ip = (-(n - 1) / 2);
                    for (int i = (-(n - 1) / 2); i <= (n / 2); i++)
                    {
                        ar.Add(Math.Exp(-0.5 * Math.Pow((2.5 * (double)ip / (double)(n / 2)), 2)));
                        ip++;
                    }
                    win = (double[])ar.ToArray(typeof(double));
                    ar.Clear();
                    break;
                // Every name other than rectwin and gausswin, kaiser included, gets 1.0 at each of
                // the n points.
                default: //kaiser
                    double dw2 = 1.0;
                    for (int i = 0; i < n; i++)
                    {
                        ar.Add(dw2);
                    }
                    win = (double[])ar.ToArray(typeof(double));
                    ar.Clear();
                    break;
            }
        }
        #endregion
    }
}
