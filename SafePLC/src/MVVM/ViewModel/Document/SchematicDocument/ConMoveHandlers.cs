using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using System.Windows;
using SafePLC.MVVM.Model;

using SafePLC.MVVM.ViewModel.Document.SchematicDocument;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.SchematicDocument.Extensions;
using SafePLC.MVVM.ViewModel.Document.BeconDocument;

namespace SafePLC.MVVM.ViewModel.Document.SchematicDocument
{
    /// <summary>
    /// A handler is used as Start, then repeated Move calls with deltas, then Finish.
    /// </summary>
    abstract class ConMoveHandler
    {
        #region Members
        protected ConnectionItemMover _owner;
        protected readonly double _sensitivity;

        //the handler has an own record position. This is important especially for mouse control, as we calculate the delta regural every 20ms, an angain when pressing arrows.
        protected Point _recordedPos;
        protected bool _isPosRecorded;
        #endregion

        #region Ctor
        protected ConMoveHandler(ConnectionItemMover owner = null)
        {
            _owner = owner;
            // Falls back to 7.0 when the resource is missing or is not a double.
            double tmp = (Application.Current.TryFindResource("ConnectionLineSelectorThickness") as double?) ?? 7.0;
            _sensitivity = tmp;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Indicates if we can do highlighting after a move - only local moves.
        /// </summary>
        public virtual bool CanHighlight { get { return false; } }

        #endregion

        #region Overrides
        public abstract bool CanHandle(object item);
        public abstract void Start(object item);
        public virtual void Finish(object item, bool abort, ReadOnlyCollection<ISelectionObj> highlightSet)
        {
            _isPosRecorded = false;
        }

        /// <summary>
        /// Some overrides have an own position cache...
        /// </summary>
        public virtual void RecordPos(object item)
        {
            _isPosRecorded = false;
        }

        public virtual void MoveUsingRecord(object item)
        {
            // Nothing moves until RecordPos has stored a position; the base RecordPos clears the
            // flag, so handlers without their own cache never move here.
            if (!_isPosRecorded)
                return;

            // The old position must be saved before RecordPos overwrites it. Example: recorded
            // (10,20), connector now at (13,20), delta (3,0).
            Point p = _recordedPos;
            RecordPos(item);
            Vector delta = (_recordedPos - p);
            Move(item, delta, null);
        }
             
        public abstract bool Move(object item, Vector delta, ReadOnlyCollection<ISelectionObj> highlightSet);
        #endregion
    }
    #region Base class for item and connector move handlers
    abstract class BaseItemMoveHandler : ConMoveHandler
    {
        protected List<VisualConnectorM> _connectors = new List<VisualConnectorM>();

        protected List<BaseConnectorMoveHelper> _partialConnectors = new List<BaseConnectorMoveHelper>();
        protected List<ConnectionM> _fullConnections = new List<ConnectionM>();

        protected BaseItemMoveHandler()
            : base()
        {
        }

        /// <summary>
        /// Raised in class, tells you that a connector is a part of something moveable and you need to build a helper class based on the connector
        /// </summary>
        protected abstract BaseConnectorMoveHelper OnBuildHelper(VisualConnectorM connector);

        public override bool CanHandle(object item)
        {
            // Exact type match; a subclass of List or any other collection is rejected.
            if (item.GetType() != typeof(List<VisualElementM>))
                return false;
            foreach (var topEl in (List<VisualElementM>)item)
            {
                List<ObjectM> allDescendants = new List<ObjectM>();
                topEl.GetAllDescendants(allDescendants, obj => obj is VisualConnectorM);
                if (allDescendants.OfType<VisualConnectorM>().Any(iterCon => iterCon.ConnectionM != null))
                    return true;
            }
            return false;            
        }

        public override void Start(object item)
        {
            List<VisualElementM> topItems = (List<VisualElementM>)item;

            // Get all the connectors in the object
            _connectors.Clear();
            foreach (var topEl in topItems)
            {
                List<ObjectM> allDescendants = new List<ObjectM>();
                topEl.GetAllDescendants(allDescendants, obj => obj is VisualConnectorM);
                // Get all connectors that are actually a part of a connection
                _connectors.AddRange(allDescendants.OfType<VisualConnectorM>().Where(iterCon => iterCon.ConnectionM != null));
            }

            _partialConnectors.Clear();
            _fullConnections.Clear();

            // Now check what the cons are to
            foreach (var iterCon in _connectors)
            {
                // A connection is full when all its connectors, output plus inputs, are being
                // moved. Example: output and two inputs with all three moved is full; with two
                // moved it is partial.
                int totalCount = iterCon.ConnectionM.InputConnectorsCount;
                if (iterCon.ConnectionM.OutputConnector != null)
                    ++totalCount;

                int myPartCount = 0;

                if (_connectors.Contains(iterCon.ConnectionM.OutputConnector))
                    ++myPartCount;

                for (int inp = 0; inp < iterCon.ConnectionM.InputConnectorsCount; inp++)
                {
                    if (_connectors.Contains( iterCon.ConnectionM.GetInputConnectorAt(inp)))
                        ++myPartCount;
                }

                // Each connector of a full connection reaches this point, so the connection is
                // added only once; a partial connection gets one helper per moved connector.
                if (myPartCount == totalCount)
                {
                    // This is a complete connection and we can move it in a special 
                    if (!_fullConnections.Contains(iterCon.ConnectionM))
                        _fullConnections.Add(iterCon.ConnectionM);
                }
                else
                {
                    // This is a partial connection and we just need to start these ones
                    var helper = OnBuildHelper(iterCon);
                    if (helper != null)
                        _partialConnectors.Add(helper);
                }
            }
        }

        public override bool Move(object item, Vector delta, ReadOnlyCollection<ISelectionObj> highlightSet)
        {
            // Move the connectors of the partial connections
            _partialConnectors.ForEach(iter => iter.Move(delta));


            // Go by all points
            foreach (var iterCon in _fullConnections)
            {
                // Full connections are translated rigidly, every point by the same delta, so their
                // shape is kept.
                iterCon.ConPoints.ForEach(iterPnt => { iterPnt.Pos += delta; });
            }

            return true;
        }

        public override void Finish(object item, bool abort, ReadOnlyCollection<ISelectionObj> highlightSet)
        {
            // Connectors that lost their connection are skipped, and Distinct harmonizes each
            // connection once.
            var affectedConnections = _partialConnectors.Where(iter => iter.Connector.ConnectionM != null).Select(iter => iter.Connector.ConnectionM).Distinct().ToList();

            // Now, harmonize them
            affectedConnections.ForEach(obj => obj.Audit());
            foreach (var iter in affectedConnections)
            {
                Harmonizer.Singleton.Harmonize(iter);
                iter.RecordUndoEvent();
            }

            // Full connections kept their shape, so they are only audited, not harmonized.
            _fullConnections.ForEach(iter => iter.Audit());
            _fullConnections.ForEach(iter => iter.RecordUndoEvent());

            _connectors.Clear();
            _partialConnectors.Clear();
            _fullConnections.Clear();

            base.Finish(item, abort, highlightSet);
        }

        public override void RecordPos(object item)
        {
            // Without connectors nothing is recorded; the first connector serves as the reference
            // position.
            if(_connectors.Count>0)
            {
                _recordedPos = _connectors.First().Pos;
                _isPosRecorded = true;
            }
        }
    }
    #endregion
    #region Base class for connector move helpers - useful when only one connector from a connection is grabbed
    /// <summary>
    /// This is a helper class that helps ConItemMover deal efficiently with local connection moves...
    /// </summary>
    abstract class BaseConnectorMoveHelper
    {
        #region Members
        protected VisualConnectorM _connector;
        /// <summary>
        /// Keys are segment indices at the reference point, so the segment order there must not
        /// change between SetupRefPoint and MoveRefPoint.
        /// </summary>
        protected Dictionary<int, bool> _segment2HorizMap = new Dictionary<int, bool>();
        #endregion

        #region Properties
        public VisualConnectorM Connector { get { return _connector; } }

        #endregion

        #region Methods
        public abstract bool Initialize(VisualConnectorM connector);

        /// <summary>
        /// This is only used to move the local connections and keeps the h/v direction of the segments...
        /// </summary>
        public abstract void Move(Vector delta);
        #endregion

        #region Protected methods
        protected void SetupRefPoint(IConPoint refPnt, ConSegmentM refSegment)
        {
            // Go by all segments
            for (int ndx = 0; ndx < refPnt.SegmentsCount; ndx++)
            {
                ConSegmentM seg = refPnt.GetSegmentAt(ndx);
                if (seg != refSegment)
                {
                    ConPointM otherPnt = seg.NextPoint(refPnt) as ConPointM;

                    bool isHoriz = false;
                    if (seg.Length != 0)
                    {
                        isHoriz = seg.IsHorizontal;
                    }
                    else
                    {
                        // A zero-length segment has no direction of its own; it takes the
                        // direction perpendicular to a neighbour at its other end, and an
                        // OffsetSegmentM neighbour is replaced if another one is found.
                        ConSegmentM otherSeg = null;

                        for (int inner = 0; inner < otherPnt.SegmentsCount; inner++)
                        {
                            ConSegmentM innerSeg = otherPnt.GetSegmentAt(inner);
                            if(innerSeg != seg)
                            {
                                if (otherSeg == null || otherSeg is OffsetSegmentM)
                                {
                                    otherSeg = innerSeg;
                                    isHoriz = !innerSeg.IsHorizontal;
                                }
                            }
                        }
                    }

                    // Dictionary.Add throws if the same index is added twice without the map being
                    // cleared.
                    _segment2HorizMap.Add(ndx, isHoriz); // Only for the case when we do not intersect the tmp con

                    HVConSegmentMoveHandler.CreateHelperIfNeeded(seg, otherPnt);
                }
            }
        }

        protected void MoveRefPoint(IConPoint refPnt, ConSegmentM refSegment, Vector delta)
        {
            refPnt.Pos += delta;
            // We got this last time - move only the other non anchoring end of the segments - but move it ok
            for (int ndx = 0; ndx < refPnt.SegmentsCount; ndx++)
            {
                ConSegmentM seg = refPnt.GetSegmentAt(ndx);
                if (seg != refSegment)
                {
                    IConPoint otherPnt = seg.NextPoint(refPnt);

                    // if it is connected to the same visual con, then (rightly) it is not in the map
                    bool isHoriz = _segment2HorizMap[ndx];

                    // The far end follows only across the segment, so the direction is kept.
                    // Example: delta (5,3) on a horizontal segment moves the far end by (0,3).
                    if (isHoriz)
                        otherPnt.Pos += new Vector(0, delta.Y);
                    else
                        otherPnt.Pos += new Vector(delta.X, 0);
                }
            }
        }
        #endregion
    }
    #endregion
}
