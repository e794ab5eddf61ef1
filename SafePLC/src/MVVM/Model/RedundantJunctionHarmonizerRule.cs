/*
 * Removes redundant junction points from a connection by merging their two segments, but
 * explicitly marked points only lose the mark this pass. Returns true when any redundant point was
 * found.
 */
using System.Linq;
using SafePLC.CircuitViewer;

namespace SafePLC.MVVM.Model
{
    class RedundantJunctionHarmonizerRule : HarmonizerRule
    {
        #region HarmonizerRule Members

        public override bool Harmonize(ConnectionM connection)
        {
            var colleсt = new ConItemCollector(connection);
            colleсt.Filter = (obj) => obj is ConPointM && ((ConPointM)obj).IsRedundant;
            var redundant = colleсt.Collect().OfType<ConPointM>().ToList();

            bool isChanged = redundant.Count != 0;

            foreach (var item in redundant)
            {
                if (item.IsExplicitRedundant)
                {
                    item.IsExplicitRedundant = false;
                    continue;
                }

                // For A–P–B, seg2 P–B is deleted and seg1 moves from P to B, leaving A–B; the
                // point must hold two segments.
                ConSegmentM seg1 = item.GetSegmentAt(0);
                ConSegmentM seg2 = item.GetSegmentAt(1);
                IConPoint nextPnt = seg2.NextPoint(item);
                seg2.Delete();
                seg1.DisconnectFrom(item);
                seg1.ConnectTo(nextPnt);
            }

            return isChanged;
        }

        #endregion
    }
}
