using System.Linq;
using System.Windows;
using SafePLC.Core;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Removes zero-length non-offset segments and joins their ends.
    /// </summary>
    class ZeroLengthHarmonizerRule : HarmonizerRule
    {
        public override bool Harmonize(ConnectionM connection)
        {
            bool ret = false;

            //Gets all the segments with zero length, that are not a rubber band or offset and deletes them and joins corresponding points.
            //Rubber band at the beggining/end of connection is deleted in other harmonizer, therefore begining/ending offset that turns into zero is not deleted.
            foreach (var seg in connection.Segments.Where(obj => obj.Length == 0))
            {
                if (!(seg is OffsetSegmentM))
                {
                    IConPoint start = seg.StartPnt;
                    IConPoint end = seg.EndPnt;

                    // The point that survives is the offset point: start is swapped so that the
                    // offset point becomes end. A segment with offset points at both ends is kept.
                    if (start is OffsetPointM)
                    {
                        if (end is OffsetPointM) continue;
                        else { var swap = start; start = end; end = swap; }
                    }

                    seg.Delete();
                    start.ConnectTo(end);
                    ret = true;
                }
            }

            return ret;
        }
    }
}
