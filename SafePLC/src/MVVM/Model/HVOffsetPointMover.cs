/*
 * Moves an offset point to the position its segment's connector reports. The far end of every
 * other attached segment is dragged along one axis only, so horizontal and vertical segments keep
 * their orientation. Singleton creates one shared instance lazily. After the move the connection
 * is optionally harmonized, then an undo event is recorded.
 */
using System.Windows;


namespace SafePLC.MVVM.Model
{
    class HVOffsetPointMover
    {
        #region Singleton  Pattern
        private static HVOffsetPointMover _singleton;
        public static HVOffsetPointMover Singleton
        {
            get
            {
                if (_singleton == null)
                {
                    _singleton = new HVOffsetPointMover();
                }
                return _singleton;
            }
        }
        protected HVOffsetPointMover()
        {
        }
        #endregion


        public bool Move(OffsetPointM offsetPnt, bool doHarmonize = true)
        {
            if (offsetPnt == null)
                return false;

            OffsetSegmentM offsetSeg = offsetPnt.OffsetSegmentM;
            Point pntOld = offsetPnt.Pos;
            Point pntOff = offsetSeg.Connector.GetOffsetPos();
            Vector dirT = pntOff - pntOld;
            // A zero move returns false before anything changes, including the undo record.
            if (dirT.Length == 0)
                return false;
            for (int i = 0; i < offsetPnt.SegmentsCount; i++) {
                ConSegmentM seg = offsetPnt.GetSegmentAt(i);
                if (seg == offsetSeg)
                    continue;
                IConPoint nxtPoint = seg.NextPoint(offsetPnt);
                if (HVConSegmentMoveHandler.CreateHelperIfNeeded(seg, nxtPoint)) {
                    nxtPoint = seg.NextPoint(offsetPnt);
                }
                // A horizontal neighbour takes only the Y delta, so dirT (5,3) moves its far point
                // by (0,3); zero-length segments are left alone.
                if (seg.Length != 0) {
                    if (seg.IsHorizontal)
                        nxtPoint.Pos += new Vector(0, dirT.Y);
                    else
                        nxtPoint.Pos += new Vector(dirT.X, 0);
                }
            }
            offsetPnt.Pos += dirT;
            if (doHarmonize)
                Harmonizer.Singleton.Harmonize(offsetSeg.ConnectionM);
            offsetSeg.ConnectionM.RecordUndoEvent();
            return true;
        }
    }

}
