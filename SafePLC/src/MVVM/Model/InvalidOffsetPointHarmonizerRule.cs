/*
 * Harmonization rule that replaces every offset point with no OffsetSegmentM among its segments by
 * a plain ConPointM at the same position. All of that point's segments move to the new point, and
 * the rule returns true if any point was replaced.
 */
using System.Collections.Generic;
using System.Linq;
using SafePLC.MVVM.Model.DeviceInterface;

namespace SafePLC.MVVM.Model
{
    class InvalidOffsetPointHarmonizerRule : HarmonizerRule
    {
        public override bool Harmonize(ConnectionM connection)
        {
            bool harmonized = false;

            foreach (OffsetPointM offsetPnt in connection.OffsetPoints.Where(obj => !obj.Segments.OfType<OffsetSegmentM>().Any()))
            {
                harmonized = true;
                // The segments are copied first, so the loops below do not run over the point's
                // own collection while segments are disconnected.
                List<ConSegmentM> segments = offsetPnt.Segments.ToList();
                segments.ForEach(obj => obj.DisconnectFrom(offsetPnt));
                ConPointM newPnt = new ConPointM(offsetPnt.Pos);
                segments.ForEach(obj => obj.ConnectTo(newPnt));
            }

            return harmonized;
        }
    }
}
