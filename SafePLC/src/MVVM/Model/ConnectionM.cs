using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;

using SafePLC.Core;
using SafePLC.Core.UndoFw;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// ConnectionM is the model for a connection in the schematic. It contains a list of segments(ConSegmentM) and points(ConPointM) that make up the connection line.
    /// </summary>
    [DataContract(IsReference = false)]
    [DebuggerDisplay("[ConnectionM] id={_id}")]
    class ConnectionM : Root, IConPointSet
    {
        /// <summary>
        /// RaisePropertyChangedForUndoProperty reacts only to this exact token, so the value
        /// recorded by RecordUndoEvent and the value checked in the setter must stay the same.
        /// </summary>
        private const string _connectionUndoEvent = "ConnectionUndoEvent";

        #region Members
        [DataMember]
        private ConnectionManagerM _owner;

        /// <summary>
        /// Stores a temp point in the connection at init which is free floating to be used as the anchor in the connection until it is connected to the destination point
        /// </summary>
        private IConPoint _tmpStartPoint;
        [DataMember]
        private VisualConnectorM _output;

        /// <summary>
        /// The input connectors
        /// </summary>
        [DataMember]
        private UndoObservableCollection<VisualConnectorM> _inputs = new UndoObservableCollection<VisualConnectorM>(true,false);

        /// <summary>
        /// Style of the connection
        /// </summary>
        [DataMember]
        private ConnectionStyle _style;

        /// <summary>
        /// Do we hide branch point dots
        /// </summary>
        [DataMember]
        private bool _hideJunction;

        /// <summary>
        /// Override of the connection type
        /// </summary>
        [DataMember]
        private string _conTypeOverride;

        /// <summary>
        /// _tmpStartPoint, _preview and _id carry no DataMember, so they are not serialized; _id is
        /// assigned again in OnDeserializing.
        /// </summary>
        private bool _preview;

        private int _id;
        /// <summary>
        /// Process-wide counter, not persisted; a new, deserialized or cloned connection always
        /// takes the next value, so ids are unique only within the running process.
        /// </summary>
        private static int _idGenerator = 1;
        #endregion

        #region Ctor
        public ConnectionM(ConnectionManagerM owner = null)
        {
            _owner = owner;
            _style = ConnectionStyle.eDefault;
            // Post-increment: the first connection created gets id 1, the next one 2.
            _id = _idGenerator++;
        }
        #endregion

        #region Properties
        public int Id
        {
            get { return _id; }
        }

        public ConnectionManagerM Owner
        {
            get { return _owner; }
            set { SetField(ref _owner, value, "_owner", !ConnectionUpdtSuspender.SuspendUpdate); }
        }

        /// <summary>
        /// Free floating start point used as the anchor until the connection is connected to the destination point
        /// </summary>
        public IConPoint TempStartPoint
        {
            get { return _tmpStartPoint; }
            // Unlike the other setters, this one passes true regardless of
            // ConnectionUpdtSuspender.SuspendUpdate.
            set { SetField(ref _tmpStartPoint, value, "_tmpStartPoint", true); }
        }

        /// <summary>
        /// Is the connection a preview
        /// </summary>
        public bool IsPreview
        {
            get { return _preview; }
            set { SetField(ref _preview, value, "_preview", !ConnectionUpdtSuspender.SuspendUpdate); }
        }

        /// <summary>
        /// Returns the count of segments in this connection
        /// </summary>
        public int SegmentsCount
        {
            // Walks the whole connection on every call, so the cost grows with the number of
            // segments.
            get
            {
                int count = 0;
                ConSegmIter iter = new ConSegmIter(this);
                while (!iter.IsDone)
                {
                    ++count;
                    iter.Next();
                }
                return count;
            }
        }

        /// <summary>
        /// Returns the count of the input connectors in the connection
        /// </summary>
        public int InputConnectorsCount 
        {
            get { return _inputs.Count; }
        }

        /// <summary>
        /// Style of the connection
        /// </summary>
        public ConnectionStyle Style
        {
            get { return _style; }
            set { SetField(ref _style, value, "_style", !ConnectionUpdtSuspender.SuspendUpdate); }
        }

        /// <summary>
        /// Do we hide branch point dots
        /// </summary>
        public bool HideJunction
        {
            get { return _hideJunction; }
            set { SetField(ref _hideJunction, value, "_hideJunction", !ConnectionUpdtSuspender.SuspendUpdate); }
        }

        /// <summary>
        /// Override the connection type (BecKey), typically empty unless the points in the connection have mixed types - in that case it will have the types in format "<in1-in2..-o1-o2..>".
        /// </summary>
        public string ConTypeOverride
        {
            get { return _conTypeOverride; }
            set { SetField(ref _conTypeOverride, value, "_conTypeOverride", !ConnectionUpdtSuspender.SuspendUpdate); }
        }
        /// <summary>
        /// Returns the different segment collections...
        /// Gets all the segments in the connection bu using a filter with the item collector
        /// </summary>
        public List<ConSegmentM> Segments 
        { 
            // Each call collects anew and returns a new list; changing the list does not change
            // the connection.
            get {return new ConItemCollector(this){Filter = obj => obj is ConSegmentM }.Collect().OfType<ConSegmentM>().ToList<ConSegmentM>();}
        }

        /// <summary>
        /// Gets the ConPoints that form the connection branch points using the methods in the item colector with a filter predicate
        /// </summary>
        public List<IConPoint> Junctions 
        { 
            get {return new ConItemCollector(this){Filter = obj => obj is IConPoint && ((IConPoint)obj).IsJunction }.Collect().OfType<IConPoint>().ToList<IConPoint>();}
        }

        /// <summary>
        /// Gets the connection points in the connection that are visible in the schematic. Specifically the RubberbandPointM points, the connection branch points and, when not in preview, the redundant points
        /// </summary>
        public List<IConPoint> VisiblePoints
        {
            get 
            {
            	// HideJunction hides every point, including RubberbandPointM points, not only the
            	// branch dots.
            	if (HideJunction) return new List<IConPoint>();
            	// Junctions and RubberbandPointM points always show; redundant points show only
            	// when not in preview.
            	return new ConItemCollector(this){Filter = obj => obj is RubberbandPointM ||
            	                                obj is ConPointM && (((ConPointM) obj).IsJunction ||
            		                                                 (((!IsPreview && ((ConPointM) obj).IsRedundant)))
            	                                                )}.Collect().OfType<IConPoint>().ToList<IConPoint>(); 
            }
        }
        /// <summary>
        /// Returns the  all the ConPointM items in the connection.
        /// </summary>
        public List<IConPoint> ConPoints
        {
            get {return new ConItemCollector(this){Filter = obj => obj is ConPointM}.Collect().OfType<IConPoint>().ToList<IConPoint>();}
        }

        /// <summary>
        /// Returns all the OffsetPointM points in the connection
        /// </summary>
        public List<OffsetPointM> OffsetPoints
        {
            get 
            {
                var collector = new ConItemCollector(this){Filter = obj => obj is OffsetPointM};
                return collector.Collect().OfType<OffsetPointM>().ToList();
            }
        }
        /// <summary>
        /// Hack method to get an input connector at an index.
        /// </summary>
        public VisualConnectorM GetInputConnectorAt(int ndx)
        {
            // ndx must be in [0, InputConnectorsCount); otherwise the collection indexer throws.
            return _inputs[ndx];
        }

        public VisualConnectorM OutputConnector
        {
            get { return _output; }
            set { SetField(ref _output, value, "_output", !ConnectionUpdtSuspender.SuspendUpdate); }
        }

        /// <summary>
        /// Returns the type of the connection
        /// </summary>
        public string ConnectionType
        {
            get
            {
                // Order of precedence: a non-empty override, then the output's type, then the
                // first input whose type is non-empty. Example: output type empty, input types "A"
                // and "B" give "A". The result is null or empty when no connector has a type.
                if (!string.IsNullOrEmpty(ConTypeOverride))
                    return ConTypeOverride;
                string type = null;
                if (_output != null)
                {
                    // Check the type of the drive end...
                    type = _output.ConnectionType;
                }
                for (int ndx = 0; ndx < _inputs.Count && string.IsNullOrEmpty(type); ndx++)
                {
                    type = _inputs[ndx].ConnectionType;
                }
                return type;
            }
        }

        /// <summary>
        /// Output and input connectors
        /// </summary>
        public List<VisualConnectorM> Connectors 
        {
            get
            {
                // The output comes first when set, followed by the inputs in collection order.
                List<VisualConnectorM> connectors = new List<VisualConnectorM>();
                if (_output != null)
                    connectors.Add(_output);
                connectors.AddRange(_inputs);
                return connectors;
            }
        }

        /// <summary>
        /// Used to track changes, when we have changes including Undo/Redo that need to cause a readjustment of the connection we raise this event. See the setter for the RaisePropertyChangedForUndoProperty
        /// </summary>
        public static string FullRefresh
        {
            get { return "fullRefresh"; }
        }

        /// <summary>
        /// String to indicate event, used in this case to raise the full refresh event
        /// </summary>
        public string RaisePropertyChangedForUndoProperty
        {
            set
            {
                // Any other value is ignored, as is the token while the connection has no owner.
                if (value == _connectionUndoEvent && Owner != null)
                    OnPropertyChanged(FullRefresh); // Signal viewmodel for a full refresh
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Moves the offset points of the connectors where needed. If anything was moved and the connection has no open segments, the harmonizer is applied.
        /// Returns true if anything was moved.
        /// </summary>
        public bool Audit()
        {
            // |= does not short-circuit, so every connector's offset point is moved even after an
            // earlier one reported a move.
            bool stitched = false;
            foreach (var connector in Connectors)
                stitched |= HVOffsetPointMover.Singleton.Move(connector.GetOffsetPointM(), false); // Super quick
            if (stitched)
            {
                // A segment with a null end means the connection is still partial; harmonizing
                // runs only when every segment has both ends.
                bool partialConnection = Segments.Any(obj => obj.StartPnt == null || obj.EndPnt == null );
                if (!partialConnection)
                    Harmonizer.Singleton.Harmonize(this); // Fix if free floating
            }
            return stitched;
        }

        /// <summary>
        /// Add an input connector to the connection. There is only one output connector per connection, while there can be several input connectors.
        /// </summary>
        /// <param name="connector"></param>
        public void AddInputConnector(VisualConnectorM connector)
        {
            // Adding the same connector twice keeps a single entry and raises no notification.
            if (_inputs.Contains(connector))
                return;
            _inputs.Add(connector);
            if (!ConnectionUpdtSuspender.SuspendUpdate)
            {
                OnPropertyChanged("_inputs"); // Signal the view to add an input connector in the schematic
            }
        }

        /// <summary>
        /// Just clean out all input connectors from the collection of input connectors, and if the cleanupConnector flag is set, make the visual connectors segments null, to undo the Connectionm association. Nothing else is affected
        /// </summary>
        public void ClearInputConnectors(bool cleanupConnector=false)
        {
            // Segments are detached while _inputs is still populated, because the loop reads it.
            if (cleanupConnector)
            {
                foreach (VisualConnectorM con in _inputs)
                {
                    con.Segment = null;
                }                
            }
            // This is UndoObservableCollection.Clear, which removes one item at a time so each
            // removal is undoable.
            _inputs.Clear();
            if (!ConnectionUpdtSuspender.SuspendUpdate)
            {
                OnPropertyChanged("_inputs"); // Signal the view to remove a ll input connectors from the schematic
            }
        }

        /// <summary>
        /// Remove the connector from the connection. Call this before deleting a visual connector from the document. Nothing else is affected
        /// </summary>
        public void RemoveConnector(VisualConnectorM connector)
        {
            // Any connector that is not an input is treated as the output.
            if (connector.IsInput)
            {
                if (_inputs.Contains(connector))
                {
                    _inputs.Remove(connector);
                    if (!ConnectionUpdtSuspender.SuspendUpdate)
                    {
                        OnPropertyChanged("_inputs"); // Signal the view to remove the input connector
                    }
                }
            }
            else
            {
                OutputConnector = null; // Signal the view to remove the output connector
            }
        }

        /// <summary>
        /// Can this connect to the conItem specified? ConnectionM can connecto to other connection ends or points, and those can connect to this connection.
        /// </summary>
        public bool CanConnectTo(IConItem conItem)
        {
            // Reference comparison; an item already in this connection is never joinable.
            if (this == conItem.ConnectionM) // Resist joining the same connection
                return false;

            // Get the connections on the other item
            VisualConnectorM oldOutput = null;
            List<VisualConnectorM> oldInputs = new List<VisualConnectorM>();
            if (conItem.ConnectionM != null)
            {
                // Existing connection
                oldOutput = conItem.ConnectionM.OutputConnector;
                for (int i = 0; i < conItem.ConnectionM.InputConnectorsCount; i++)
                    oldInputs.Add(conItem.ConnectionM.GetInputConnectorAt(i));
            }
            else if (conItem is VisualConnectorM)
            {
                VisualConnectorM con = (VisualConnectorM)conItem;
                if (con.IsInput)
                    oldInputs.Add(con);
                else
                    oldOutput = con;
            }
            else
            {
                // Items that are neither in a connection nor a VisualConnectorM are rejected with
                // an exception.
                throw new Exception("Unexpected connection item");
            }

            // Check for compatibility
            if (OutputConnector != null && oldOutput != null) // We dont compare the cons in the lists as they come from connections with the same output connector!!
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// If delItems is set, only the branches asked for in delItems are deleted and, if the connection still has connectors, the harmonizer is applied.
        /// Otherwise, or if no connectors are left, all the segments are deleted and then the connection itself
        /// </summary>
        public void Delete(List<IConItem> delItems = null)
        {
            if (delItems != null)
            {
                List<ConSegmentM> segments = new List<ConSegmentM>();
                foreach (var item in delItems)
                {
                    var branch = Branch.CreateFrom(item);
                    // Union keeps a segment shared by several branches only once, so it is deleted
                    // once.
                    segments = segments.Union(branch.Segments).ToList();
                }
                segments.ForEach(obj => obj.Delete());

                // With connectors left, the connection survives and is harmonized; otherwise it
                // falls through to the full delete.
                if (this.InputConnectorsCount != 0 || this.OutputConnector != null)
                {
                    Harmonizer.Singleton.Harmonize(this);
                    return;
                }
            }

            // The segment list is a snapshot taken before deletion, since deleting changes what
            // the collector finds.
            var allSegments = Segments;
            foreach (ConSegmentM seg in allSegments)
                seg.Delete();
            ClearInputConnectors(true);
            if (OutputConnector != null)
                OutputConnector.Segment = null;
            OutputConnector = null;
            TempStartPoint = null;

            // The owner is told last, after segments and connectors are detached; clearing Owner
            // makes a second Delete skip the removal.
            if (Owner != null)
            {
                Owner.Remove(this); // Signal view to remote the connection
                Owner = null;
            }
        }

        /// <summary>
        /// Records an undo event that raises the full refresh, see FullRefresh getter
        /// </summary>
        public void RecordUndoEvent()
        {
            // Undo or redo of this entry later sets the token on
            // RaisePropertyChangedForUndoProperty, which raises FullRefresh.
            UndoRoot.Current.AddRaisePropertyChange(this, _connectionUndoEvent);
        }

        /// <summary>
        /// Notification to the model to raise the change events if there are any changes we are interested in
        /// </summary>
        public void OnSegmentChanged(ConSegmentM segment)
        {
            // Only complete segments (both ends) or deleted segments (no ends) raise a
            // notification; a segment with one end set raises nothing.
            if (!ConnectionUpdtSuspender.SuspendUpdate)
            {
                // Signal the view to add this new segment to the schematic, and maybe a junction, etc
                if (segment.StartPnt != null && segment.EndPnt != null)
                    OnPropertyChanged("segment");
                // Deleted segment
                else if (segment.StartPnt == null && segment.EndPnt == null)
                {
                    OnPropertyChanged("segment");
                }
            }
        }

        /// <summary>
        /// The data contract serializer does not run the constructor, so the id is assigned here.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializing(StreamingContext context)
        {
            _id = _idGenerator++;
        }

        /// <summary>
        /// A special clone that only keeps the input and output connectors that the clone manager clones, without the owner.
        /// </summary>
        public override ICloneableObj Clone(CloneMgr mgr)
        {
            ConnectionM copy = (ConnectionM)base.Clone(mgr);
            // The copy gets its own id instead of sharing the original's.
            copy._id = _idGenerator++;
            // Clone manually because it is a shallow copy that brings along the property change notifications and owner
            copy._owner = null;
            copy._output = (VisualConnectorM)mgr.Clone(_output);
            // A fresh collection, so the copy shares no input list with the original.
            copy._inputs = new UndoObservableCollection<VisualConnectorM>();
            foreach (var input in _inputs)
            {
                VisualConnectorM copyCon = (VisualConnectorM)mgr.Clone(input);
                // Inputs the clone manager returns null for are left out of the copy.
                if (copyCon != null)
                    copy._inputs.Add(copyCon);
            }
            return copy;
        }
        #endregion
    }
}
