/*
 * Holds a model's connections and builds them from points. It can make a single straight segment,
 * use an HVConnectionCreator, or follow a given list of bend points. Each build ends in OnChanged,
 * which adds a new connection, sets its owner and raises PropertyChanged for "_connections".
 * ConnectionUpdtSuspender counts open suspension scopes in a static counter. While any scope is
 * open, notifications are skipped, and closing the outermost scope raises one OnChanged(null).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Runtime.Serialization;
using System.ComponentModel;
using SafePLC.Core;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel;
using SafePLC.CircuitViewer;
using SafePLC.Core.UndoFw; 


namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// The counter is static, so it is shared by every instance and every manager; each
    /// construction must be matched by one Dispose.
    /// </summary>
    class ConnectionUpdtSuspender : IDisposable
    {
        static int _suspendCount;
        ConnectionManagerM _conMgr;

        public ConnectionUpdtSuspender(ConnectionManagerM conMgr) 
        {
            _suspendCount++;
            _conMgr = conMgr;
        }

        public static bool SuspendUpdate
        {
            get { return _suspendCount > 0; }
        }

        #region IDisposable Members

        public void Dispose()
        {
            _suspendCount--;
            // Only the outermost scope notifies, and only when it was given a manager.
            if (!SuspendUpdate && _conMgr != null)
                _conMgr.OnChanged(null);
        }

        #endregion
    }

    [DataContract(IsReference = false)]
    class ConnectionManagerM : ObjectM, INotifyPropertyChanged
    {
        [DataMember]
        UndoObservableCollection<ConnectionM> _connections = 
            new UndoObservableCollection<ConnectionM>(true, false);

        public ConnectionManagerM() { }

        public event PropertyChangedEventHandler PropertyChanged;

        public IEnumerable<ConnectionM> Connections
        {
            get 
            {
                // Returns the live collection, not a copy.
                return _connections; 
            }
        }

        /// <summary>
        /// Recreate the pathway between the connectors according to its current position.
        /// </summary>
        public ConnectionM CreateLineConnection(IConPoint conPnt1, IConPoint conPnt2, bool isClear = false, ConnectionM reuseConnection = null)
        {
            // Reuses conPnt1's connection, or else conPnt2's. With isClear, both existing
            // connections are deleted first, but the object is still reused. reuseConnection
            // overrides both, and a new connection is made only when none was found.
            ConnectionM conM = conPnt1.ConnectionM;
            if (isClear)
            {
                if (conM != null)
                    conM.Delete();
                if (conM == null)
                    conM = conPnt2.ConnectionM;
                if (conPnt2.ConnectionM != null)
                    conPnt2.ConnectionM.Delete();
            }
            else
            {
                if (conM == null)
                    conM = conPnt2.ConnectionM;
            }

            if (reuseConnection != null)
            {
                conM = reuseConnection;
            }

            if (conM == null)
                conM = new ConnectionM(this);

            // A visual connector is swapped for its offset point tied to this connection.
            if (conPnt1 is VisualConnectorM)
                conPnt1 = ((VisualConnectorM)conPnt1).GetOffsetPointM(conM);
            if (conPnt2 is VisualConnectorM)
                conPnt2 = ((VisualConnectorM)conPnt2).GetOffsetPointM(conM);

            // A single segment must share X or Y within 1e-05; with isClear the old connections
            // are already deleted when this returns null.
            if (Math.Abs(conPnt1.Pos.X - conPnt2.Pos.X) > 1e-05 &&
                Math.Abs(conPnt1.Pos.Y - conPnt2.Pos.Y) > 1e-05)
                return null;
            // When conPnt2 is not a mid point the two are swapped, so the far end handled below is
            // the original first point.
            if (!ConPointM.IsMidPoint(conPnt2))
            {
                var temp = conPnt1;
                conPnt1 = conPnt2;
                conPnt2 = temp;
            }

            ConSegmentM segment = new ConSegmentM(conM);
            segment.ConnectTo(conPnt1);
            bool isNoEndCon = false;
            // If the far point belongs to another connection, a new ConPointM at its position ends
            // the segment and is linked to it. If that link fails, null is returned after conM is
            // registered.
            if (conPnt2.ConnectionM == null || conPnt2.ConnectionM == conM)
            {
                segment.ConnectTo(conPnt2);
            }
            else
            {
                ConPointM midConPnt = new ConPointM(conPnt2.Pos);
                segment.ConnectTo(midConPnt);
                if (!conPnt2.ConnectTo(midConPnt))
                    isNoEndCon = true;
            }

            // for drawing unfinished connection
            if (conM.Connectors.Count == 0)
                conM.TempStartPoint = conPnt1;
            else
            if (conM.TempStartPoint != null)
                conM.TempStartPoint = null;
            // Registers and notifies even when null is returned below.
            OnChanged(conM);
            if (isNoEndCon)
                return null;
            return conM;
        }

        /// <summary>
        /// Recreate the pathway between the connectors according to its current position.
        /// </summary>
        public ConnectionM CreateConnection(IConPoint conPnt1, IConPoint conPnt2, bool checkCanConnect = true)
        {
            // The creator starts at conPnt1; the result is whatever connection conPnt2 holds after
            // EndPoint.
            ConnectionCreator creator = GetCreatorFor(conPnt1);
            if (creator == null)
                return null;
            if (checkCanConnect && !creator.CanConnectTo(conPnt2))
                return null;
            creator.EndPoint(conPnt2);
            return conPnt2.ConnectionM;
        }

        public ConnectionM CreateConnectionAtPoints(VisualConnectorM con1, 
            VisualConnectorM con2, params Point[] points)
        {
            if (con1 == null || con2 == null || points == null)
                return null;

            // The connector offset positions bracket the bend points. Each point is checked
            // against the previous one with MathUtils.IsAlignedWith, and the first against itself.
            // A failed check returns null before anything is deleted.
            var pnt1 = con1.GetOffsetPos();
            var pnt2 = con2.GetOffsetPos();
            List<Point> pnts = new List<Point>(points);
            pnts.Insert(0, pnt1);
            pnts.Add(pnt2);
            // check points
            Point pnt = pnts.First();
            foreach (Point p in pnts)
            {
                if (!MathUtils.IsAlignedWith(p, pnt))
                    return null;
                pnt = p;
            }
            
            // Same choice as CreateLineConnection: both existing connections are deleted, and the
            // first one found is reused.
            var conM = con1.ConnectionM;
            if (conM != null)
                conM.Delete();
            if (conM == null)
                conM = con2.ConnectionM;
            if (con2.ConnectionM != null)
                con2.ConnectionM.Delete();
            if (conM == null)
                conM = new ConnectionM(this);

            OffsetPointM conPnt1 = con1.GetOffsetPointM(conM);
            OffsetPointM conPnt2 = con2.GetOffsetPointM(conM);
            // Bend points become new ConPointM objects, and consecutive points are joined by
            // segments; e.g. (0,0),(0,5),(8,5),(8,9) gives three segments, and an empty list gives
            // one.
            var middlePnt = points.Select(p => new ConPointM(p)).ToList();
            middlePnt.Insert(0, conPnt1);
            middlePnt.Add(conPnt2);

            for (int i = 0; i < middlePnt.Count - 1; i++)
            {
                var cPnt1 = middlePnt[i];
                var cPnt2 = middlePnt[i + 1];
                ConSegmentM seg = new ConSegmentM(conM);
                seg.ConnectTo(cPnt1);
                seg.ConnectTo(cPnt2);
            }

            OnChanged(conM);
            return conM;
        }

        /// <summary>
        /// Always an HVConnectionCreator; null when StartDrawing refuses the item.
        /// </summary>
        public ConnectionCreator GetCreatorFor(IConItem conItem, Point pnt = new Point(), 
            bool startUndo = true)
        {
            ConnectionCreator creator = new HVConnectionCreator(this);
            if (!creator.StartDrawing(conItem, pnt, startUndo))
                return null;
            return creator;
        }

        /// <summary>
        /// The owner is cleared even while notifications are suspended.
        /// </summary>
        public void Remove(ConnectionM connection)
        {
            _connections.Remove(connection);
            connection.Owner = null;
            if (!ConnectionUpdtSuspender.SuspendUpdate)
                this.OnPropertyChanged("_connections");
        }

        /// <summary>
        /// Null only notifies; a connection already present is not added twice.
        /// </summary>
        public void OnChanged(ConnectionM connection)
        {
            if (connection != null && !_connections.Contains(connection))
            {
                _connections.Add(connection);
                connection.Owner = this;
            }
            if (!ConnectionUpdtSuspender.SuspendUpdate)
                this.OnPropertyChanged("_connections");
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Builds a fresh collection of cloned connections, skipping null clones and pointing each
        /// clone's owner at the copy.
        /// </summary>
        public override ICloneableObj Clone(CloneMgr mgr)
        {
            var res = (ConnectionManagerM)base.Clone(mgr);
            res._connections = new UndoObservableCollection<ConnectionM>();
            foreach (var item in _connections)
            {
                var conM = (ConnectionM)mgr.Clone(item);
                if (conM != null)
                {
                    res._connections.Add(conM);
                    conM.Owner = res;
                }
            }
            return res;
        }
    }
}
