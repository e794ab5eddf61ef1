/*
 * Removes dangling segments from a connection. It collects the connection's non-rigid ConSegmentM
 * items marked blind, then deletes them from the end of the list. After each deletion, a segment
 * left alone at either former endpoint is queued and deleted too, so dead-end chains collapse
 * until no point with a single segment remains. Returns true only if blind segments were found at
 * the start.
 */
using System.Linq;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Implementation of the <see cref="HarmonizerRule"/> rule to delete a dangling connections
    /// </summary>
    internal class BlindSegmentHarmonizerRule : HarmonizerRule
    {
        #region Override (Public)

        public override bool Harmonize(ConnectionM connection)
        {
            var connectableItems = new ConItemCollector(connection);
            connectableItems.Filter = obj => obj is ConSegmentM && !obj.IsRigid && ((ConSegmentM)obj).IsBlind;
            var segments = connectableItems.Collect().OfType<ConSegmentM>().ToList();
            var res = segments.Count != 0;
            while (segments.Count != 0)
            {
                var seg = segments.Last();

                var pnt1 = seg.StartPnt;
                var pnt2 = seg.EndPnt;
                seg.Delete();
                segments.RemoveAt(segments.Count - 1);

                // Queued follow-up segments are deleted without checking IsRigid or IsBlind. The
                // Contains checks stop the same segment from being queued twice.
                if (pnt1.SegmentsCount == 1 && !segments.Contains(pnt1.GetSegmentAt(0)))
                    segments.Add(pnt1.GetSegmentAt(0));
                if (pnt2.SegmentsCount == 1 && !segments.Contains(pnt2.GetSegmentAt(0)))
                    segments.Add(pnt2.GetSegmentAt(0));
            }
            return res;
        }

        #endregion
    }
}
