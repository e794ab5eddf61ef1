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
        /// Works on the array in place; the mode string o selects the branch, with any unknown
        /// value taking the default branch.
        /// </summary>
        public void remove_linear_trend(string o, ref float[] measured_values)
        {
            int bp, i, k;
            float[] b;

            bp = measured_values.Length;

            float meanValue = mean(measured_values);

            switch (o)
            {
                case "constant":

                    for (i = 0; i < measured_values.Length; i++)
                    {
                        measured_values[i] = measured_values[i] - i * meanValue;
                    }
                    break;

                case "linear":
                    bp_ary.Add((float)measured_values[0]);
                    bp_ary.Add((float)measured_values[bp - 1]);
                    float[] pt = (float[])bp_ary.ToArray(typeof(float));
                    bp_ary.Clear();
                    k = pt.Length;

                    for (i = 1; i < bp; i++)
                    {
                        // i / bp is integer division, so every added value is 0.
                        a_ary.Add(i / bp);
                    }
                    // The list is kept between calls and never cleared, so b grows by bp-1 entries
                    // per call; a float cast of a boxed int fails at ToArray.
                    b = (float[])a_ary.ToArray(typeof(float));

                    for (i = 0; i < bp; i++)
                    {
                        // Indexes b up to bp-1, but one call adds only bp-1 entries.
                        measured_values[i] = measured_values[i]
                                           - b[i] * (b[i] / measured_values[i]);
                    }
                    break;
                default:
                    bp_ary.Add((float)measured_values[0]);
                    bp_ary.Add((float)measured_values[bp - 1]);
                    float[] breakpoints = (float[])bp_ary.ToArray(typeof(float));
                    bp_ary.Clear();
                    k = breakpoints.Length;

                    for (i = 1; i < bp; i++)
                    {
                        a_ary.Add(i / bp);
                    }
                    b = (float[])a_ary.ToArray(typeof(float));

                    for (i = 0; i < bp; i++)
                    {
                        measured_values[i] = measured_values[i]
                                           - b[i] * (b[i] / measured_values[i]);
                    }
                    break;
            }
        }

        public float mean(float[] x)
        {
            int c = x.Length;
            float mean = 0;

            for (int i = 0; i < c; i++)
            {
                mean = mean + x[i];
            }

            // An empty array gives 0/0, which is NaN in float.
            return mean / c;
        }
    }
}
