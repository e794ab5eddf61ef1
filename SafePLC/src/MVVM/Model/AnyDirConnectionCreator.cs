/*
 * Builds a connection point by point. Each new leg is first drawn as a rubberband segment that
 * follows the pointer, and it becomes an ordinary connection segment once a next point or the end
 * point is fixed. OnCurrentPos creates the rubberband and moves its loose end. OnNextPoint and
 * OnEndPoint make the rubberband permanent before the base creator handles the point. Splitting an
 * existing segment is left to that segment.
 */
using System.Windows;

using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model
{
    class AnyDirConnectionCreator : ConnectionCreator
    {
        public AnyDirConnectionCreator(ConnectionManagerM parent)
            : base(parent)
        {
        }

        // a rubberband between 2 points -> change it to a normal connection
        protected void ReplaceRubberband() 
        {
            var segemnt = _actPnt.GetSegmentAt(0) as RubberbandSegmentM; 
            IConPoint oldPnt = segemnt.NextPoint(_actPnt);
            var connectionSegment = new ConSegmentM(_connection);

             _actPnt.DisconnectFrom(segemnt);
            _actPnt.ConnectTo(connectionSegment);

            oldPnt.DisconnectFrom(segemnt);
            oldPnt.ConnectTo(connectionSegment);
        }

        protected override bool OnCurrentPos(Point pnt, IConItem conItem)  // true if completed
        {
            // With no start point there is nothing to drag from, so the move reports that it is
            // not complete.
            if (_lastPnt == null)
                return false;

            // The first move after the start links _lastPnt to a new moving point through a
            // rubberband, and later moves only reposition that point.
            if (_actPnt == null) // == connectStart
            {
                var newsegemnt = new RubberbandSegmentM(_connection);
                _lastPnt.ConnectTo(newsegemnt);

                _actPnt = new ConPointM(pnt);
                _actPnt.ConnectTo(newsegemnt);
            }

            _actPnt.Pos = pnt;
            return true;
        }

        protected override bool OnNextPoint(Point pnt)  // apply lastpoint _actpoint, set a new action point
        {
            // The rubberband on _actPnt is made permanent before the base creator processes the
            // new point.
            ReplaceRubberband();
            return base.OnNextPoint(pnt);
        }

        protected override IConPoint OnSplitSegment(ConSegmentM segment, Point pnt)
        {
            return segment.SplitAt(pnt);
        }

        protected override bool OnEndPoint(IConPoint conPnt) // only end point
        {
            ReplaceRubberband();
            return base.OnEndPoint(conPnt);
        }
    }
}
