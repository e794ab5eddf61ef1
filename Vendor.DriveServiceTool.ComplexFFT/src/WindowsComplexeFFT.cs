/*
 * Builds window vectors. cosine_windows always takes the symmetric path, where sym_window gets the
 * first half from calc_window(half, n, ...) and mirrors it to length n. calc_window(n, ...) builds
 * whole windows directly: a Gaussian for "gausswin" and all ones otherwise. Every method shares
 * the one scratch list ar and clears it, so calls on one instance must not overlap.
 */
using System;
using System.Collections;

namespace Vendor.DriveServiceTool.ComplexFFT
{
    public class WindowsComplexeFFT
    {
        private ArrayList ar;

        public WindowsComplexeFFT()
        {
            ar = new ArrayList();
        }
        #region Start Cosinus-Windows
        public bool cosine_windows(int n, string window, ref double[] w)
        {
            ar.Clear();
            // midthru is fixed to "symmetric", so only the first case runs and n passes through
            // unchanged.
            string midthru = "symmetric";
            switch (midthru)
            {
                case "symmetric":
                    sym_window(n, window, ref w);
                    break;

                case "periodic":
                    sym_window(n + 1, window, ref w);

                    for (int i = 0; i < w.Length; i++)
                    {
                        ar.Add(w[i]);
                    }
                    w = (double[])ar.ToArray(typeof(double));
                    ar.Clear();
                    break;
                default:
                    sym_window(n, window, ref w);
                    break;
            }
            return true;
        }
        #endregion
        #region start SymWindow
        public void sym_window(int n, string window, ref double[] win)
        {
            ar.Clear();
            // Even n: the half holds n/2 values and is mirrored whole, so n = 4 gives w0 w1 w1 w0.
            if ((n % 2) == 0)
            {
                int half = n / 2;
                // calc_window clears ar itself, so ar is filled here only after it returns.
                calc_window(half, n, window, ref win);
                for (int i = 0; i < win.Length; i++)
                {
                    ar.Add(win[i]);
                }
                for (int i = (win.Length - 1); i >= 0; i--)
                {
                    ar.Add(win[i]);
                }
                win = (double[])ar.ToArray(typeof(double));
                ar.Clear();
            }
            else
            {
                // Odd n: the half includes the centre value, and the mirror loop skips it by
                // starting at Length - 2. So n = 5 gives w0 w1 w2 w1 w0.
                int half = ((n + 1) / 2);
                calc_window(half, n, window, ref win);

                for (int i = 0; i < win.Length; i++)
                {
                    ar.Add(win[i]);
                }
                for (int i = win.Length - 2; i >= 0; i--)
                {
                    ar.Add(win[i]);
                }
                win = (double[])ar.ToArray(typeof(double));
                ar.Clear();

            }
        }
        #endregion
        #region Start calc_window
        public void calc_window(int half, int n, string window, ref double[] win)
        {
            ar.Clear();
            double a0 = 0;
            double a1 = 0;
            double a2 = 0;
            double a3 = 0;
            double a4 = 0;

            // Sets the coefficients of the cosine sum below; unknown names get the Hamming set.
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

                default:
                    a0 = 0.54;
                    a1 = 0.46;
                    a2 = 0.0;
                    a3 = 0.0;
                    a4 = 0.0;
                    break;
            }

            double x = 0.0;
            double f = 0.0;
            for (int i = 0; i < half; i++)
            {
                // x spans the whole window with divisor n - 1, so the half points cover its first
                // half. Hamming with n = 5 gives 0.08, 0.54, 1.0 before mirroring. For n = 1 the
                // divisor is 0 and the value is NaN.
                x = Convert.ToDouble(i) / (Convert.ToDouble(n - 1));

                f = a0 - a1 * Math.Cos((2 * Math.PI * x))
                       + a2 * Math.Cos(4 * Math.PI * x)
                       - a3 * Math.Cos(6 * Math.PI * x)
                       + a4 * Math.Cos(8 * Math.PI * x);

                ar.Add(f);
            }
            win = (double[])ar.ToArray(typeof(double));
            ar.Clear();
        }
        #endregion
        #region Start Calc_Window
        public void calc_window(int n, string window, ref double[] win)
        {
            ar.Clear();
            switch (window)
            {
                // "rectwin" and unrecognised names both produce n ones.
                case "rectwin":
                    double h = 1.0;
                    for (int i = 0; i < n; i++)
                    {
                        ar.Add(h);
                    }
                    win = (double[])ar.ToArray(typeof(double));
                    ar.Clear();
                    break;

                case "gausswin":
                    // Yields n points, centred on zero.
                    double j = -(n - 1) / 2.0;
                    // j steps by one, so even n uses half-integer positions; n = 4 gives -1.5,
                    // -0.5, 0.5, 1.5.
                    while (j <= ((n - 1) / 2.0))
                    {
                        // For n = 1 the divisor is 0 and the single value is NaN.
                        double b = 2.5 * j / ((n - 1) / 2.0);
                        // b runs from -2.5 to 2.5, so the ends are exp(-3.125) ≈ 0.044. For
                        // example, n = 3 gives 0.044, 1, 0.044.
                        ar.Add(Math.Exp(-0.5 * Math.Pow(b, 2)));
                        j++;
                    }//fin del while
                    win = (double[])ar.ToArray(typeof(double));
                    ar.Clear();
                    break;

                default:
                    double d = 1.0;
                    for (int i = 0; i < n; i++)
                    {
                        ar.Add(d);
                    }
                    win = (double[])ar.ToArray(typeof(double));
                    ar.Clear();
                    break;
            }
        }
        #endregion
    }
}
