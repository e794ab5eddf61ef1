using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Abstract base class for drawing algorithms.
    /// </summary>
    abstract class ConnectionCreator : IDisposable
    {
        protected readonly double _sensitivity;
        protected ConnectionManagerM _parent;
        protected bool _abort;
        protected ConnectionM _connection;
        protected bool _ownedConnection;
        protected IConPoint _lastPnt;
        protected IConPoint _actPnt;

        protected ConnectionCreator(ConnectionManagerM parent)
        {
            _parent = parent;
            _abort = false;

            // Falls back to 7.0 when the resource is missing or not a double. It is used below as
            // the snap distance per axis.
            _sensitivity = Application.Current.TryFindResource("ConnectionLineSelectorThickness") as double? ?? 7.0;
        }

        /// <summary>
        /// Connection that was created.
        /// </summary>
        public ConnectionM ConnectionM
        {
            get { return _connection; }
        }

        /// <summary>
        /// Determines whether the creation process has failed.
        /// </summary>
        public bool Abort
        {
            get { return _abort; }
            set { _abort = value; }
        }

        /// <summary>
        /// Starts the drawing from the given item. If connection is newly created, the first point is snapped to the connection item.
        /// </summary>
        /// <param name="conItem">Item to start drawing from, whether to create or extend a connection.</param>
        /// <param name="pnt">Determines the position of first point.</param>
        /// <returns>Returns true when drawing was started.</returns>
        public bool StartDrawing(IConItem conItem, Point pnt = new Point(), bool startUndo = true)
        {
            if (startUndo)
            {
                // Opened before any model change, so the drawing steps that follow are recorded
                // under this command.
                SafePLC.Core.UndoFw.Undo.NewUndoCommand("IDS_Undo_Draw_Connection");
            }

            // Reset for each drawing. Dispose deletes the whole connection only when it was
            // created here.
            _ownedConnection = false;

            if (conItem is VisualConnectorM)
            {
                VisualConnectorM connector = (VisualConnectorM)conItem;
                if (connector.SegmentsCount == 0)
                {
                    _connection = new ConnectionM(_parent);
                    _ownedConnection = true;
                }
                _lastPnt = connector.GetOffsetPointM(_connection);
            }
            else if (conItem is ConSegmentM)
            {
                ConSegmentM segment = (ConSegmentM)conItem;
                // Starting on a segment splits it there, and the new point becomes the first fixed
                // point.
                _lastPnt = segment.SplitAt(pnt);
            }
            else if (conItem is IConPoint)
            {
                _lastPnt = (IConPoint)conItem;
            }
            _connection = conItem.ConnectionM;
            // Stays a preview until EndPoint or Dispose clears it.
            _connection.IsPreview = true;

            if (!SetCurrentPos(_lastPnt.Pos)) return false;
            _parent.OnChanged(_connection);

            return true;
        }

        /// <summary>
        /// Sets first-in-line cursor to given position. It tries to connect to the given item.
        /// </summary>
        /// <param name="pnt"></param>
        /// <param name="conItem"></param>
        /// <param name="checkCanConnect"></param>
        /// <returns>Returns True, if sucessfully connected to the item or no item given.</returns>
        public bool SetCurrentPos(Point pnt, IConItem conItem = null, bool checkCanConnect = true)
        {
            bool succ = true;
            if (conItem != null)
            {
                // A refused item is ignored: the position is still processed, but false is
                // returned.
                if (checkCanConnect && !CanConnectTo(conItem))
                {
                    succ = false;
                    conItem = null;
                }
            }

            if (!OnCurrentPos(pnt, conItem)) return false;

            // we are forced to change type of point between rigid and rubber band
            if (_actPnt != null)
            {
                IConPoint newPnt = null;
                // The loose end is a RubberbandPointM while over an item and a ConPointM
                // otherwise. Swapping the point moves its one segment to the new point.
                if (conItem != null && _actPnt is RubberbandPointM == false)
                {
                    newPnt = new RubberbandPointM(_actPnt.Pos);
                }
                else if (conItem == null && _actPnt is RubberbandPointM == true)
                {
                    newPnt = new ConPointM(_actPnt.Pos);
                }

                if (newPnt != null)
                {
                    ConSegmentM seg = _actPnt.GetSegmentAt(0);
                    seg.DisconnectFrom(_actPnt);
                    seg.ConnectTo(newPnt);
                    _actPnt = newPnt;
                }
            }

            return succ;
        }

        /// <summary>
        /// Delete the last made change e.g. returns to the last point. It does not work on the point beneath the cursor when calling EndPoint()
        /// </summary>
        public void PreviousPoint()
        {
            // Stepping back never goes past the offset point of the starting connector.
            if (_lastPnt is OffsetPointM) return;

            OnPreviousPoint();
        }

        /// <summary>
        /// Sets the last-in-line point. This function also calls SetCurrentPos().
        /// </summary>
        /// <param name="pnt"></param>
        /// <returns></returns>
        public bool NextPoint(Point pnt)
        {
            if (!SetCurrentPos(pnt)) return false;

            // A click within _sensitivity of the last point on both axes adds nothing. Example:
            // with 7.0 and the last point at (100,100), a click at (105,94) is ignored and returns
            // true.
            if (Math.Abs(_lastPnt.Pos.X - _actPnt.Pos.X) < _sensitivity && Math.Abs(_lastPnt.Pos.Y - _actPnt.Pos.Y) < _sensitivity) return true;
            if (_lastPnt is OffsetPointM)
            {
                Point ctrlPnt = ((OffsetPointM)_lastPnt).OffsetSegmentM.Connector.Pos;
                // The same test is applied against the connector's own position.
                if (Math.Abs(ctrlPnt.X - _actPnt.Pos.X) < _sensitivity && Math.Abs(ctrlPnt.Y - _actPnt.Pos.Y) < _sensitivity) return true;
            }

            if (!OnNextPoint(pnt)) return false;

            // Puts a new loose end at the click position after the last point was fixed.
            return (SetCurrentPos(pnt));
        }

        /// <summary>
        /// Determines whether it is possible to connect the given item to current connection.
        /// </summary>
        /// <param name="conItem"></param>
        /// <returns>True when remaining active or connecting to the item possible.</returns>
        public bool CanConnectTo(IConItem conItem)
        {
            if (!_connection.CanConnectTo(conItem)) return false;

            return true;
        }

        /// <summary>
        /// After calling it no changes can be made to connection.
        /// </summary>
        /// <param name="conItem">item to end the connection except new points</param>
        /// <param name="pnt">determines where to breakup the segment</param>
        public void EndPoint(IConItem conItem, Point pnt = new Point())
        {
            // Captured before conItem is replaced by an offset or split point.
            ConnectionM connM = conItem.ConnectionM;

            if (conItem is VisualConnectorM)
            {
                VisualConnectorM connector = (VisualConnectorM)conItem;
                conItem = connector.GetOffsetPointM(_connection);
            }
            else if (conItem is ConSegmentM)
            {
                ConSegmentM segment = (ConSegmentM)conItem;
                conItem = OnSplitSegment(segment, pnt);
            }

            IConPoint lastPnt = conItem as IConPoint;
            if (lastPnt == null) throw new Exception("Unexpected end point!");

            if (!OnEndPoint(lastPnt)) throw new Exception("Can't finish the connection!");

            if (_actPnt != null)
            {
                // The loose end is joined to the final point, and after that no loose end remains.
                _actPnt.ConnectTo(lastPnt);
                _actPnt = null;
            }

            ConnectionM _destConnection = connM;
            // An end item without a connection makes the drawn connection the destination.
            // _connection is cleared so it is neither removed below nor deleted by Dispose.
            if (connM == null)
            {
                _destConnection = _connection;
                _connection.IsPreview = false;
                _connection = null;
            }

            _destConnection.IsPreview = false;

            // Merges overlapping segments created by the drawing.
            Harmonizer.Singleton.Harmonize(_destConnection);

            if (_destConnection != _connection && _connection != null)
            {
                // When the drawing ended on another connection, the drawn connection is removed
                // from the manager.
                _parent.Remove(_connection);
            }

            OnFinishConnection();
        }

        #region Protect methods

        /// <summary>
        /// Undoes last made chage.
        /// </summary>
        protected virtual void OnPreviousPoint()
        {
            // The cursor position is kept so a new loose end can be placed there at the end.
            Point pnt = _actPnt.Pos;

            IConPoint pntSeg = _actPnt;
            _actPnt = null;
            ConSegmentM seg;
            // Deletes segments from the loose end back to _lastPnt. The segment before _lastPnt is
            // then also deleted, moving _lastPnt back by one point.
            do
            {
                seg = pntSeg.GetSegmentAt(0);
                pntSeg = seg.NextPoint(pntSeg);
                seg.Delete();
            } while (pntSeg != _lastPnt);

            ConSegmentM lastSegm = _lastPnt.GetSegmentAt(0);
            _lastPnt = lastSegm.NextPoint(_lastPnt);
            lastSegm.Delete();

            SetCurrentPos(pnt);
        }

        /// <summary>
        /// Finishes the last-in-line point, and continues creating a new connection.
        /// </summary>
        /// <param name="pnt"></param>
        /// <returns></returns>
        protected virtual bool OnNextPoint(Point pnt)
        {
            // The loose end becomes the fixed point. SetCurrentPos creates the next loose end.
            _lastPnt = _actPnt;
            _actPnt = null;

            return true;
        }

        /// <summary>
        /// Finishes the connection at given point.
        /// </summary>
        /// <param name="conPnt"></param>
        /// <returns></returns>
        protected virtual bool OnEndPoint(IConPoint conPnt)
        {
            return true;
        }

        /// <summary>
        /// Opertions that should be done when drawing a connection is finished.
        /// </summary>
        protected virtual void OnFinishConnection()
        {
            _lastPnt = null;
            _actPnt = null;
        }

        /// <summary>
        /// Processes current position of the cursor.
        /// </summary>
        /// <param name="pnt"></param>
        /// <param name="conItem">Item current position is on.</param>
        /// <returns></returns>
        protected abstract bool OnCurrentPos(Point pnt, IConItem conItem);

        /// <summary>
        /// Split-ups a segment in point pnt.
        /// </summary>
        /// <param name="segment"></param>
        /// <param name="pnt"></param>
        /// <returns></returns>
        protected abstract IConPoint OnSplitSegment(ConSegmentM segment, Point pnt);

        #endregion

        public void Dispose()
        {
            if (_connection != null)
            {
                if (_ownedConnection)
                {
                    // Deletes the whole connection
                    _connection.Delete();
                    _connection = null;
                }
                else if (_abort)
                {
                    // Deletes actual line
                    IConPoint pnt = _actPnt;
                    // On abort, segments are deleted from the loose end until a point with two or
                    // more segments is reached, leaving the existing part of the connection in
                    // place.
                    while (pnt.SegmentsCount < 2)
                    {
                        ConSegmentM segment = pnt.GetSegmentAt(0);
                        pnt = segment.NextPoint(pnt);
                        segment.Delete();
                    }
                    Harmonizer.Singleton.Harmonize(_connection);
                }
            }
            if (_connection != null)
            {
                // The preview flag is cleared in every case that keeps the connection.
                _connection.IsPreview = false;
            }
            _lastPnt = null;
            _actPnt = null;
        }
    }
}
