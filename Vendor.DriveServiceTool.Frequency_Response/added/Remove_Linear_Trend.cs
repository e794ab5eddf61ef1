namespace Vendor.DriveServiceTool.Frequency_Response
{
    /// <summary>
    /// Removes the trend of one segment: "constant" its mean, any other mode ("linear") its
    /// least-squares straight line.
    /// </summary>
    public class Remove_Linear_Trend
    {
        public void remove_linear_trend(double[] measured_values, string mode, ref double[] result)
        {
            int n = measured_values.Length;
            result = new double[n];
            double mean = 0;
            for (int i = 0; i < n; i++)
            {
                mean = mean + measured_values[i];
            }
            mean = mean / n;

            // Slope of the fit over the index centred on its middle, so the line passes the mean.
            double middle = (n - 1) / 2.0, sxy = 0, sxx = 0;
            if (mode != "constant")
            {
                for (int i = 0; i < n; i++)
                {
                    sxy = sxy + (i - middle) * (measured_values[i] - mean);
                    sxx = sxx + (i - middle) * (i - middle);
                }
            }
            double slope = (sxx == 0) ? 0 : sxy / sxx;
            for (int i = 0; i < n; i++)
            {
                result[i] = measured_values[i] - mean - slope * (i - middle);
            }
        }
    }
}
