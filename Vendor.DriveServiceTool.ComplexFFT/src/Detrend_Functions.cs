/*
 * Removes either the mean or a least-squares straight line from a float array in place, and
 * supplies the float mean used for both. The two lists are per-instance scratch space for building
 * the breakpoint and ramp arrays. They are cleared around each use.
 */
using System.Collections;

namespace Vendor.DriveServiceTool.ComplexFFT
{
    public class Detrend_Functions
    {
        private ArrayList bp_ary;
        private ArrayList a_ary;

        public Detrend_Functions()
        {
            bp_ary = new ArrayList();
            a_ary = new ArrayList();
        }

        /// <summary>
        /// o selects the model: "constant" subtracts the mean, while "linear" and any other value
        /// fit and remove a line. The line paths read the first and last element, so an empty array
        /// throws there.
        /// </summary>
        public void remove_linear_trend(string o, ref float[] measured_values)
        {
            int bp, i, k;
            float[] b;
            float meanB, sxy, sxx, slope;

            bp = measured_values.Length;

            float meanValue = mean(measured_values);

            switch (o)
            {
                case "constant":

                    for (i = 0; i < measured_values.Length; i++)
                    {
                        measured_values[i] = measured_values[i] - meanValue;
                    }
                    break;

                case "linear":
                    bp_ary.Add((float)measured_values[0]);
                    bp_ary.Add((float)measured_values[bp - 1]);
                    float[] pt = (float[])bp_ary.ToArray(typeof(float));
                    bp_ary.Clear();
                    k = pt.Length;

                    a_ary.Clear();
                    for (i = 0; i < bp; i++)
                    {
                        // Ramp values from 0 up to (bp-1)/bp.
                        a_ary.Add((float)i / bp);
                    }
                    // The list is cleared first, so b holds exactly bp entries.
                    b = (float[])a_ary.ToArray(typeof(float));

                    meanB = mean(b);
                    sxy = 0;
                    sxx = 0;
                    // Take values 1, 2, 3, 4. Then b = 0, .25, .5, .75, meanB = .375 and the mean
                    // is 2.5. That gives sxy = 1.25, sxx = .3125 and slope = 4, and every residual
                    // becomes 0.
                    for (i = 0; i < bp; i++)
                    {
                        sxy += (b[i] - meanB) * (measured_values[i] - meanValue);
                        sxx += (b[i] - meanB) * (b[i] - meanB);
                    }
                    // Zero ramp variance, as with a single sample, leaves slope 0, so only the
                    // mean is removed.
                    slope = sxx != 0 ? sxy / sxx : 0;

                    for (i = 0; i < bp; i++)
                    {
                        // Subtracts the least-squares line fitted against the ramp b.
                        measured_values[i] = measured_values[i]
                                           - meanValue - slope * (b[i] - meanB);
                    }
                    break;
                // Any other mode runs the same line fit as "linear".
                default:
                    bp_ary.Add((float)measured_values[0]);
                    bp_ary.Add((float)measured_values[bp - 1]);
                    float[] breakpoints = (float[])bp_ary.ToArray(typeof(float));
                    bp_ary.Clear();
                    k = breakpoints.Length;

                    a_ary.Clear();
                    for (i = 0; i < bp; i++)
                    {
                        a_ary.Add((float)i / bp);
                    }
                    b = (float[])a_ary.ToArray(typeof(float));

                    meanB = mean(b);
                    sxy = 0;
                    sxx = 0;
                    for (i = 0; i < bp; i++)
                    {
                        sxy += (b[i] - meanB) * (measured_values[i] - meanValue);
                        sxx += (b[i] - meanB) * (b[i] - meanB);
                    }
                    slope = sxx != 0 ? sxy / sxx : 0;

                    for (i = 0; i < bp; i++)
                    {
                        measured_values[i] = measured_values[i]
                                           - meanValue - slope * (b[i] - meanB);
                    }
                    break;
            }
        }

        /// <summary>
        /// Sums in float and divides by the length. An empty array gives 0/0, which is NaN for
        /// float.
        /// </summary>
        public float mean(float[] x)
        {
            int c = x.Length;
            float mean = 0;

            for (int i = 0; i < c; i++)
            {
                mean = mean + x[i];
            }

            return mean / c;
        }
    }
}
