using System.Collections.Generic;
using Vendor.DriveServiceTool.MathScopeInterface;

namespace Vendor.DriveServiceTool.Add_Signals
{
    /// <summary>
    /// Adds signal B (Goblet[1]) to signal A (Goblet[0]) on their merged, ascending time axis, as
    /// the sub-signals function (067) subtracts them: where only one signal has a sample, the
    /// other counts as 0.
    /// </summary>
    public class Add_Signals
    {
        /// <summary>
        /// Returns false without touching output if there are fewer than two signals, one has
        /// fewer than three samples, or their sample times differ; else appends one goblet.
        /// </summary>
        public bool add_signals_in_time_range(InputGoblet input, ref OutputGoblet output)
        {
            if (input.Goblet.Count < 2)
            {
                return false;
            }
            PointDouble[] a = (input.Goblet[0] as Goblet).DataPoints;
            PointDouble[] b = (input.Goblet[1] as Goblet).DataPoints;
            if (a.Length < 3 || b.Length < 3 || a[2].X - a[1].X != b[2].X - b[1].X)
            {
                return false;
            }
            SortedDictionary<double, double> sum = new SortedDictionary<double, double>();
            foreach (PointDouble[] signal in new PointDouble[][] { a, b })
            {
                foreach (PointDouble p in signal)
                {
                    double v;
                    sum.TryGetValue(p.X, out v);
                    sum[p.X] = v + p.Y;
                }
            }
            List<PointDouble> points = new List<PointDouble>();
            foreach (KeyValuePair<double, double> kv in sum)
            {
                points.Add(new PointDouble(kv.Key, kv.Value));
            }
            Goblet outputGoblet = new Goblet();
            outputGoblet.DataPoints = points.ToArray();
            output.Goblet.Add(outputGoblet);
            return true;
        }
    }
}
