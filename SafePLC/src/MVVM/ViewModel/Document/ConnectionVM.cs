/*
 * Wraps a connection model in a view model that keeps two undo-aware collections in step with it:
 * child segment and junction view models, and the visual connectors the connection links.
 * Synchronize rebuilds both from the model whenever the model reports a change other than a style
 * change, then recomputes visibility through the IsFiltered setter. Connectors split into at most
 * one output (IsInput false) and any number of inputs. GetRealInConnectors and GetRealOutConnector
 * follow the signal recursively through terminal pairs and group boundaries, and the
 * logical-element and other-side helpers build on them. SelectBranchOf spreads selection along
 * branches, and the trace methods walk ForwardTraces and BackwardTraces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SafePLC.MVVM.Model;
using System.Collections;
using System.ComponentModel;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.Windows;

namespace SafePLC.MVVM.ViewModel.Document
{
    /// <summary>
    /// Acts as a filterable and traceable connection between visual connectors; the connectors,
    /// segments and junctions it lists are only filled in by Synchronize.
    /// </summary>
    internal class ConnectionVM : ConItemVM, IFilterable, ITraceable
    {
        /// <summary>
        /// Holds ConSegmentVM and ConJunctionVM children that mirror the model's segments and
        /// visible points; ConItemVMOf finds entries by model reference with a linear scan.
        /// </summary>
        private UndoObservableCollection<ConItemVM> _childrenVM = new UndoObservableCollection<ConItemVM>(true, false);
        /// <summary>
        /// Every connector held here has its ConnectionVM set to this instance by Synchronize, and
        /// it is reset to null when the connector is removed or in Destroy.
        /// </summary>
        private UndoObservableCollection<VisualConnectorVM> _connectorsVM = new UndoObservableCollection<VisualConnectorVM>(true, false);

        private ConnectionManagerVM _connectionManagerVM;

        /// <summary>
        /// While _recursionBlocker is set, SelectBranchOf returns at once, so re-entrant calls made
        /// while a branch's own segments are being selected do nothing; _isSignalOn is the value
        /// whose changes make segment children refresh.
        /// </summary>
        private bool _recursionBlocker = false,
                     _isSignalOn = false;

        /// <summary>
        /// The children and connector collections stay empty until Synchronize runs.
        /// </summary>
        public ConnectionVM(ConnectionM model)
            : base(model)
        {
        }

        public UndoObservableCollection<ConItemVM> ChildrenVM
        {
            get { return _childrenVM; }
        }

        /// <summary>
        /// Can not be null if inside a sheet, is null if inside a view !
        /// </summary>
        public ConnectionManagerVM ConnectionManagerVM
        {
            get { return _connectionManagerVM; }
            set
            {
                // Skips the undo record when the value is unchanged.
                if (_connectionManagerVM == value)
                    return;

                // The old value is captured under the field's name before assignment, so undo can
                // restore it; swapping these two lines would record the new value as the old one.
                Undo.OnChangingField(this, "_connectionManagerVM", _connectionManagerVM, value, true, false);
                _connectionManagerVM = value;
            }
        }

        public ConnectionM ModelAsConnectionM
        {
            // Null when the model is not a ConnectionM, yet many members dereference this result
            // without checking it.
            get { return Model as ConnectionM; }
        }

        public VisualConnectorVM OutConnectorVM
        {
            // Scans the connectors on every access and takes the first one that is not an input;
            // null when there is none.
            get { return _connectorsVM.Where(obj => !obj.IsInput).FirstOrDefault(); }
        }

        public List<VisualConnectorVM> InConnectorsVM
        {
            get
            {
                // Builds a new list on every access, so callers can change it without touching the
                // connection.
                return _connectorsVM.Where(obj => obj.IsInput).ToList();
            }
        }

        public List<VisualConnectorVM> RealConnectors
        {
            get
            {
                //If connection is tied to a terminal, then return anything between the terminal and the group components

                VisualConnectorVM termCon = _connectorsVM.Where(obj => obj.ParentVisualElementVMWithLogElement != null && obj.ParentVisualElementVMWithLogElement.IsTerminal).FirstOrDefault();
                // Without a terminal connector, a copy of all connectors is returned; with one,
                // the terminal connector is left out and replaced by the non-terminal connectors
                // reached beyond it.
                if (termCon != null)
                {
                    List<VisualConnectorVM> ret = new List<VisualConnectorVM>();

                    // Uses only the first terminal connector found; any others stay in the loop as
                    // ordinary connectors.
                    foreach (VisualConnectorVM iter in _connectorsVM.Where(obj => obj != termCon))
                    {
                        ret.Add(iter);
                        // GetOtherSideOf with isReal true reads only iter.IsInput: for an input it
                        // adds this connection's real output, and for an output it adds the real
                        // inputs, crossing terminals but not groups; connectors on terminal
                        // elements are filtered out.
                        ret.AddRange(GetOtherSideOf(iter, true).Where(obj => obj.ParentVisualElementVMWithLogElement != null && !obj.ParentVisualElementVMWithLogElement.IsTerminal));
                    }

                    // Distinct removes connectors reached from more than one starting connector.
                    ret = ret.Distinct().ToList();

                    return ret;
                }

                return _connectorsVM.ToList();
            }
        }

        public IEnumerable<VisualConnectorVM> Connectors
        {
            get { return _connectorsVM; }
        }

        public List<VisualItemVM> ConnectedItems
        {
            // Connectors without a parent item are skipped, and Distinct collapses several
            // connectors on the same item into one entry.
            get { return _connectorsVM.Where(obj => obj.ParentVisualItemVM != null).Select(obj => obj.ParentVisualItemVM).Distinct().ToList(); }
        }

        public List<VisualElementVM> ConnectedElements
        {
            get { return _connectorsVM.Where(obj => obj.ParentVisualElementVMWithLogElement != null).Select(obj => obj.ParentVisualElementVMWithLogElement).Distinct().ToList(); }
        }

        public List<VisualItemVM> ConnectedRealItems
        {
            get
            {
                // ConnectedItems returns a fresh list, so adding to it below does not change any
                // shared state.
                List<VisualItemVM> items = ConnectedItems;

                //terminal in
                List<VisualItemVM> terms = TerminalItems;
                // Pulls in the items on every connection the terminal lists, then drops the
                // terminals and duplicates. Example: this connection links element E and terminal
                // T, and T's other connection links T and F; the result is E and F.
                foreach (var term in terms)
                    term.ConnectionsVM.ForEach(obj => items.AddRange(obj.ConnectedItems));
                // Except removes every terminal from TerminalItems, including copies gathered from
                // the terminals' own connections.
                items = items.Except(terms).Distinct().ToList();

                return items;
            }
        }

        public List<VisualElementVM> ConnectedRealElements
        {
            get
            {
                // Same steps as ConnectedRealItems, but seeded with ConnectedElements.
                List<VisualElementVM> elements = ConnectedElements;

                //terminal in
                List<VisualItemVM> terms = TerminalItems;
                foreach (var term in terms)
                    term.ConnectionsVM.ForEach(obj => elements.AddRange(obj.ConnectedItems));
                elements = elements.Except(terms).Distinct().ToList();

                return elements;
            }
        }

        public List<VisualItemVM> TerminalItems
        {
            get
            {
                //Find preceding terminal and successive terminal, if any

                List<VisualItemVM> terms = new List<VisualItemVM>();

                //Preceding
                VisualItemVM term = ConnectedItems.FirstOrDefault(obj => obj.IsTerminal);
                if (term != null)
                {
                    terms.Add(term);

                    // Two hops: first to this connection's other side of the terminal's first
                    // connector, then to the real other side of that, which crosses terminals. A
                    // null connector at either hop yields an empty list, so the chain stops.
                    VisualConnectorVM connector = GetOtherSideOf(term.ItemConnectors.FirstOrDefault(), false).FirstOrDefault();
                    connector = GetOtherSideOf(connector, true).FirstOrDefault();

                    if (connector != null && connector.ConnectionVM != null)
                    {
                        // The first terminal on the connection reached is recorded as the second
                        // entry.
                        term = connector.ConnectionVM.ConnectedItems.FirstOrDefault(obj => obj.IsTerminal);
                        if (term != null)
                        {
                            terms.Add(term);
                        }
                    }
                }
                //Successive
                return terms;
            }
        }

        public override bool CanBeDeletedByUser
        {
            get
            {
                // All is true on an empty list, so a connection with no connected items is never
                // deletable by the user; read-only connections are not deletable either.
                if (ConnectedItems.All(t => t.CanLink == false) || IsReadOnly)
                    return false;

                //Check DeletableAttribute
                if (ModelAsConnectionM.Attribs.Any(obj => obj is NonDeletableAttribute))
                    return false;

                return true;
            }
        }

        public bool IsSignalOn
        {
            get { return _isSignalOn; }
            set
            {
                if (value == _isSignalOn)
                    return;

                // Segment children are refreshed only when the value really changes, so they can
                // re-read the new state.
                _isSignalOn = value;

                foreach (var iter in ChildrenVM.OfType<ConSegmentVM>())
                {
                    iter.RefreshIsSignalOn();
                }
            }
        }

        public override bool IsReadOnly
        {
            get
            {
                // Only applies on a sheet; in a view the manager is null and this check is
                // skipped.
                if (ConnectionManagerVM != null && !ConnectionManagerVM.CanWrite)
                    return true;

                // An Encoder connection is read-only when its only connected item is a
                // LogicalEncoderCombItemVM; with two or more items it stays writable.
                if (ModelAsConnectionM.ConnectionType == "Encoder")
                {
                    List<VisualItemVM> items = ConnectedItems;

                    if (items.Count == 1 && items.First().LogicalElementVM is LogicalEncoderCombItemVM)
                        return true;
                }

                return false;
            }
        }

        #region IFilterable Classes

        /// <summary>
        /// The getter always returns true. The setter ignores the assigned value and recomputes
        /// which children are visible from the connectors' filter state, which is how
        /// RaiseIsFiltered triggers a refresh.
        /// </summary>
        public bool IsFiltered
        {
            get { return true; }
            set
            {
                List<ConItemVM> visibleItems = new List<ConItemVM>();

                // Every child starts as visible, and the filtered-out parts are removed below.
                visibleItems.AddRange(ChildrenVM);

                // A connector whose IsFiltered is false is treated as hidden; a hidden output
                // hides the whole connection.
                if (OutConnectorVM != null && OutConnectorVM.IsFiltered == false)
                {
                    visibleItems.Clear();
                }
                else
                {
                    foreach (VisualConnectorVM con in InConnectorsVM)
                    {
                        if (con.IsFiltered == false)
                        {
                            // The branch of each hidden input starts at the segment attached to
                            // that connector and is removed from the visible set; the loop stops
                            // early once nothing is left.
                            ConSegmentVM segment = GetOffsetSegmentOf(con);
                            List<ConItemVM> branch = GetBranchOf(segment);

                            visibleItems = visibleItems.Except(branch).ToList();

                            if (visibleItems.Count == 0)
                                break;
                        }
                    }
                }

                //Set end/start connection points visibility
                List<VisualItemVM> items = ConnectedItems.Where(obj => obj.LibraryId == "IDE_ConnectionEnd").ToList();
                // Connection-end items are hidden only when no child stays visible.
                if (items.Count != 0)
                    items.ForEach(obj => obj.IsHidden = visibleItems.Count == 0);

                //Set all the children
                foreach (var segment in ChildrenVM.OfType<ConSegmentVM>())
                {
                    // Segments must be set before the junction loop below, because junction
                    // visibility counts the segments' IsVisible values.
                    segment.IsVisible = visibleItems.Contains(segment);
                }
                foreach (var junction in ChildrenVM.OfType<ConJunctionVM>())
                {
                    if (junction.IsRubberband)
                    {
                        // Rubberband junctions stay visible whatever the filter result.
                        junction.IsVisible = true;
                        continue;
                    }

                    List<ConSegmentVM> segments = GetSegmentsOf(junction);

                    // Counts the visible segments that meet at the junction's position.
                    int count = segments.Count;
                    foreach (ConSegmentVM iter in segments)
                    {
                        if (iter.IsVisible == false)
                            count--;
                    }

                    // Three or more visible segments keep the junction; exactly two keep it only
                    // if the model point is marked redundant; fewer hide it. Example: a T-junction
                    // of three segments with one hidden gives a count of 2, so it hides unless
                    // redundant.
                    if (count > 2)
                        junction.IsVisible = true;
                    else if (count == 2)
                    {
                        ConPointM model = junction.Model as ConPointM;
                        if (model != null && model.IsRedundant)
                            junction.IsVisible = true;
                        else
                            junction.IsVisible = false;
                    }
                    else
                        junction.IsVisible = false;
                }
            }
        }

        public string FilterParameter
        {
            // Filtering keys on the model's connection type string.
            get { return ModelAsConnectionM.ConnectionType; }
        }

        public FilterKind FilterKind
        {
            get
            {
                return FilterKind.Others;
            }
        }

        #endregion

        #region ITraceable

        public bool CanBeTraced
        {
            get { return true; }
        }

        public IEnumerable<ITraceable> ForwardTraces
        {
            get
            {
                // Parents of input connectors that are not VisualElementVM become null in this
                // query and are dropped by NotNull; Distinct removes elements reached through
                // several inputs.
                IEnumerable<VisualElementVM> dependencies =
                    from c in InConnectorsVM
                    select c.ParentVM as VisualElementVM;

                return dependencies.NotNull().Distinct();
            }
        }

        public IEnumerable<ITraceable> BackwardTraces
        {
            get
            {
                // With no out connector or no element parent, there is nothing to trace back to.
                VisualElementVM element = OutConnectorVM?.ParentVM as VisualElementVM;
                if (element != null)
                    yield return element;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns true only when some connected item has logDev as its logical element and some
        /// item, possibly the same one, has logItem.
        /// </summary>
        public bool IsConnecting(LogicalDeviceVM logDev, LogicalItemVM logItem)
        {
            bool foundDev = false, foundChan = false;

            foreach (VisualItemVM iter in ConnectedItems)
            {
                foundDev |= (iter.LogicalElementVM == logDev);
                foundChan |= (iter.LogicalElementVM == logItem);
            }

            if (foundDev)
                return foundChan;

            return false;
        }

        public void SelectBranchOf(ConItemVM conItem, bool select)
        {
            if (_recursionBlocker)
                return;
            // The flag covers only the loop that selects this branch's own segments; it is cleared
            // before propagation so the recursive calls below can run.
            _recursionBlocker = true;

            // Builds the model branch around the item; segments without a view model child are
            // skipped.
            Branch branch = Branch.CreateFrom(conItem.Model as IConItem);

            ConItemVM item;
            foreach (ConSegmentM iter in branch.Segments)
            {
                item = ConItemVMOf(iter);
                if (item != null)
                    item.IsSelected = select;
            }

            _recursionBlocker = false;

            // An empty branch has no end points to spread selection to.
            if (branch.Segments.Count == 0)
                return;

            // Pass 0 handles end 1 of the branch (ConPoint1, Segment1, Dir1), and pass 1 handles
            // end 2.
            for (int i = 0; i < 2; i++)
            {
                IConPoint point = i == 0 ? branch.ConPoint1 : branch.ConPoint2;
                ConSegmentM segment = i == 0 ? branch.Segment1 : branch.Segment2;
                Branch.SegmentDirection segDir = i == 0 ? branch.Dir1 : branch.Dir2;

                switch (segDir)
                {
                    // At an eInput end, every other segment meeting at the point takes the same
                    // selection through a recursive call. Segments already in the wanted state are
                    // skipped, which ends the recursion.
                    case Branch.SegmentDirection.eInput:
                        for (int j = 0; j < point.SegmentsCount; j++)
                        {
                            ConSegmentM iter = point.GetSegmentAt(j);
                            if (iter != segment)
                            {
                                ConItemVM itemToSel = ConItemVMOf(iter);

                                if (itemToSel.IsSelected != select)
                                    SelectBranchOf(itemToSel, select);
                            }
                        }
                        break;
                    // At an eOutput end, the other segments at the point are sorted by their own
                    // branch's direction at this point. The eInput one becomes inSegment (the last
                    // one found wins), and the rest count as outputs, with selCount counting the
                    // selected ones.
                    case Branch.SegmentDirection.eOutput:
                        int outCount = 0,
                            selCount = 0;
                        ConSegmentM inSegment = null;

                        for (int j = 0; j < point.SegmentsCount; j++)
                        {
                            ConSegmentM iter = point.GetSegmentAt(j);
                            // The branch's own segment keeps this end's eOutput direction, so it
                            // is counted among the outputs; it was already selected by the first
                            // loop.
                            var netDir = segDir;

                            if (iter != segment)
                            {
                                Branch netBranch = Branch.CreateFrom(iter);
                                netDir = (point == netBranch.ConPoint1 ? netBranch.Dir1 : netBranch.Dir2);
                            }

                            // Any segment of unknown direction cancels propagation at this end.
                            if (netDir == Branch.SegmentDirection.eUnknown)
                            {
                                inSegment = null;
                                break;
                            }

                            if (netDir == Branch.SegmentDirection.eInput)
                            {
                                inSegment = iter;
                            }
                            else
                            {
                                outCount += 1;

                                ConItemVM itemToSel = ConItemVMOf(iter);
                                if (itemToSel != null && itemToSel.IsSelected)
                                {
                                    selCount += 1;
                                }
                            }
                        }

                        if (inSegment != null)
                        {
                            // The input side is selected only once every output is selected, and
                            // deselected only once none is. Example: three outputs with two
                            // selected gives 2 ≠ 3, so the input stays unchanged; selecting the
                            // third makes 3 = 3 and selects the input's branch.
                            if (select == true && outCount == selCount)
                            {
                                ConItemVM itemToSel = ConItemVMOf(inSegment);
                                if (itemToSel.IsSelected == false)
                                    SelectBranchOf(itemToSel, true);
                            }
                            else if (select == false && selCount == 0)
                            {
                                ConItemVM itemToSel = ConItemVMOf(inSegment);
                                if (itemToSel.IsSelected == true)
                                    SelectBranchOf(itemToSel, false);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the view models of the segments in the branch around conItem; null input gives
        /// an empty list.
        /// </summary>
        public List<ConItemVM> GetBranchOf(ConItemVM conItem)
        {
            List<ConItemVM> ret = new List<ConItemVM>();

            if (conItem == null)
                return ret;

            Branch branch = Branch.CreateFrom(conItem.Model as IConItem);

            ConItemVM item;
            foreach (ConSegmentM iter in branch.Segments)
            {
                item = ConItemVMOf(iter);
                if (item != null)
                    ret.Add(item);
            }

            return ret;
        }

        public ConSegmentVM GetOffsetSegmentOf(VisualConnectorVM connector)
        {
            // Finds the child whose model is the connector model's segment; null when no child
            // matches.
            return ChildrenVM.OfType<ConSegmentVM>().FirstOrDefault(obj => obj.Model == connector.ModelAsConnector.Segment);
        }

        public List<ConSegmentVM> GetSegmentsOf(ConJunctionVM junction)
        {
            List<ConSegmentVM> ret = new List<ConSegmentVM>();

            // A segment belongs to the junction when its start or end point equals the junction
            // position exactly; invalid segments are ignored.
            Point pos = junction.ModelAsIConPoint.Pos;

            foreach (ConSegmentVM iter in ChildrenVM.OfType<ConSegmentVM>())
            {
                if (iter.IsValid)
                {
                    if (iter.StartPnt == pos ||
                        iter.EndPnt == pos)
                        ret.Add(iter);
                }
            }

            return ret;
        }

        /// <summary>
        /// Compares by model reference and returns null when no child wraps the item.
        /// </summary>
        public ConItemVM ConItemVMOf(IConItem conItem)
        {
            foreach (var iter in _childrenVM)
            {
                if (iter.Model == conItem)
                    return iter;
            }
            return null;
        }

        /// <summary>
        /// Collects the input connectors this connection's signal finally reaches, passing through
        /// terminal-in/terminal-out pairs and, if goInAndOutOfGroups is set, into and out of groups
        /// by recursing into the next connection. The shared traveledOutConnectors list stops a
        /// connection from being walked twice. addMiddleConnectorsToResult also puts the
        /// passed-through connectors in the result, and outMiddleConnectors receives them
        /// separately. skipConnectors is not passed to the recursive calls, so it filters only this
        /// connection's own inputs.
        /// </summary>
        public IEnumerable<VisualConnectorVM> GetRealInConnectors(bool addMiddleConnectorsToResult = false, IList<VisualConnectorVM> traveledOutConnectors = null,
                                                                  bool goInAndOutOfGroups = true, IEnumerable<VisualConnectorVM> skipConnectors = null, IList<VisualConnectorVM> outMiddleConnectors = null)
        {
            if (traveledOutConnectors == null)
                traveledOutConnectors = new List<VisualConnectorVM>();

            // Marks this connection's output as traveled before walking, so a path that loops back
            // here stops.
            if (OutConnectorVM != null)
                traveledOutConnectors.Add(OutConnectorVM);

            List<VisualConnectorVM> inConnectors = new List<VisualConnectorVM>();

            foreach (var connector in InConnectorsVM)
            {
                if (skipConnectors != null && skipConnectors.Contains(connector))
                    continue;

                // An input entering a terminal-in continues on the connections of each of the
                // terminal's terminal-out children. Example: the terminal has outputs O1 and O2 on
                // connections whose inputs are B and C; the result is B and C, or with middle
                // connectors the terminal's connector, O1, B, O2 and C.
                if (connector.ParentVisualItemVM is VisualTerminalInVM)
                {
                    LogicalTerminalInVM logTerm = connector.ParentVisualItemVM.LogicalElementVM as LogicalTerminalInVM;

                    if (logTerm != null)
                    {
                        if (addMiddleConnectorsToResult)
                            inConnectors.Add(logTerm.GetVisualConnector(true));
                        if (outMiddleConnectors != null)
                            outMiddleConnectors.Add(logTerm.GetVisualConnector(true));

                        foreach (var logTermOut in logTerm.TerminalOutChildren)
                        {
                            VisualConnectorVM visTermOutCon = logTermOut.GetVisualConnector(true);

                            // Terminal outputs that have no connection, or were already traveled,
                            // are not followed.
                            if (visTermOutCon != null && visTermOutCon.ConnectionVM != null && !traveledOutConnectors.Contains(visTermOutCon))
                            {
                                if (skipConnectors != null && skipConnectors.Contains(connector))
                                    continue;

                                if (addMiddleConnectorsToResult)
                                    inConnectors.Add(visTermOutCon);
                                if (outMiddleConnectors != null)
                                    outMiddleConnectors.Add(visTermOutCon);

                                IEnumerable<VisualConnectorVM> termInCons =
                                    visTermOutCon.ConnectionVM.GetRealInConnectors(
                                        addMiddleConnectorsToResult, traveledOutConnectors, goInAndOutOfGroups,
                                        outMiddleConnectors: outMiddleConnectors);

                                inConnectors.AddRange(termInCons);
                            }
                        }
                    }
                }
                else if (goInAndOutOfGroups && connector.ParentVisualItemVM is VisualGroupVM)
                {
                    if (addMiddleConnectorsToResult)
                        inConnectors.Add(connector);
                    if (outMiddleConnectors != null)
                        outMiddleConnectors.Add(connector);

                    LogicalGroupVM group = (connector.ParentVisualItemVM as VisualGroupVM).LogicalGroupVM;

                    if (group != null)
                    {
                        var groupCon = group.GetGroupInterfaceConnector(connector);

                        if (groupCon != null)
                        {
                            if (addMiddleConnectorsToResult)
                                inConnectors.Add(groupCon);
                            if (outMiddleConnectors != null)
                                outMiddleConnectors.Add(groupCon);

                            if (groupCon.ConnectionVM != null && !traveledOutConnectors.Contains(groupCon))
                            {
                                if (skipConnectors != null && skipConnectors.Contains(connector))
                                    continue;

                                var groupInCons =
                                    groupCon.ConnectionVM.GetRealInConnectors(
                                        addMiddleConnectorsToResult, traveledOutConnectors, goInAndOutOfGroups,
                                        outMiddleConnectors: outMiddleConnectors);

                                inConnectors.AddRange(groupInCons);
                            }
                        }
                    }
                }
                else if (goInAndOutOfGroups && connector.ParentVisualItemVM != null && connector.ParentVisualItemVM.LogicalElementVM is LogicalGroupInterfaceVM)
                {
                    if (addMiddleConnectorsToResult)
                        inConnectors.Add(connector);
                    if (outMiddleConnectors != null)
                        outMiddleConnectors.Add(connector);

                    LogicalGroupInterfaceVM groupIFace = (LogicalGroupInterfaceVM)connector.ParentVisualItemVM.LogicalElementVM;

                    if (groupIFace.GroupVisualConnector != null)
                    {
                        if (addMiddleConnectorsToResult)
                            inConnectors.Add(groupIFace.GroupVisualConnector);
                        if (outMiddleConnectors != null)
                            outMiddleConnectors.Add(groupIFace.GroupVisualConnector);

                        if (groupIFace.GroupVisualConnector.ConnectionVM != null && !traveledOutConnectors.Contains(groupIFace.GroupVisualConnector))
                        {
                            if (skipConnectors != null && skipConnectors.Contains(connector))
                                continue;

                            var groupInCons =
                                groupIFace.GroupVisualConnector.ConnectionVM.GetRealInConnectors(
                                    addMiddleConnectorsToResult, traveledOutConnectors, goInAndOutOfGroups,
                                    outMiddleConnectors: outMiddleConnectors);

                            inConnectors.AddRange(groupInCons);
                        }
                    }
                    else
                        inConnectors.Add(connector);
                }
                else
                {
                    // Any other input is a real endpoint.
                    inConnectors.Add(connector);
                }
            }

            return inConnectors;
        }

        /// <summary>
        /// Walks upstream from this connection's output to the real source connector, through
        /// terminal-out/terminal-in pairs and, when goInAndOutOfGroups is set, across group
        /// boundaries. Each visited connection's inputs go into traveledInConnectors, which stops
        /// revisits. Returns null when there is no output or it is skipped, and the output itself
        /// when it has no parent item or cannot be followed further.
        /// </summary>
        public VisualConnectorVM GetRealOutConnector(List<VisualConnectorVM> traveledInConnectors = null, bool goInAndOutOfGroups = true,
                                                     IEnumerable<VisualConnectorVM> skipConnectors = null, IList<VisualConnectorVM> outMiddleConnectors = null)
        {
            if (traveledInConnectors == null)
                traveledInConnectors = new List<VisualConnectorVM>();

            traveledInConnectors.AddRange(InConnectorsVM);

            VisualConnectorVM outConnector = OutConnectorVM;

            if (outConnector == null || (skipConnectors != null && skipConnectors.Contains(outConnector)))
                return null;

            VisualItemVM outItem = outConnector.ParentVisualItemVM;

            if (outItem == null)
                return outConnector;

            if (outItem is VisualTerminalOutVM)
            {
                LogicalTerminalOutVM logTermOut = outItem.LogicalElementVM as LogicalTerminalOutVM;

                // Only a terminal-out whose logical parent is a terminal-in is followed, to that
                // terminal-in's connector and its connection's source. A connector with no
                // connection is returned as the end of the walk.
                if (logTermOut != null && logTermOut.ParentVM is LogicalTerminalInVM)
                {
                    if (outMiddleConnectors != null)
                        outMiddleConnectors.Add(logTermOut.GetVisualConnector(true));

                    VisualConnectorVM termCon = (logTermOut.ParentVM as LogicalTerminalInVM).GetVisualConnector(true);

                    if (termCon != null && !traveledInConnectors.Contains(termCon) && (skipConnectors == null || !skipConnectors.Contains(outConnector)))
                    {
                        if (termCon.ConnectionVM != null)
                        {
                            if (outMiddleConnectors != null)
                                outMiddleConnectors.Add(termCon);

                            return termCon.ConnectionVM.GetRealOutConnector(traveledInConnectors, goInAndOutOfGroups, skipConnectors, outMiddleConnectors);
                        }
                        else
                            return termCon;
                    }
                }
            }
            else if (goInAndOutOfGroups && outItem is VisualGroupVM)
            {
                LogicalGroupVM groupVM = (outItem as VisualGroupVM).LogicalGroupVM;

                if (groupVM != null)
                {
                    var groupCon = groupVM.GetGroupInterfaceConnector(outConnector);

                    // An output from a group item continues from the matching interface connector
                    // inside the group.
                    if (groupCon != null && !traveledInConnectors.Contains(groupCon) && (skipConnectors == null || !skipConnectors.Contains(outConnector)))
                    {
                        if (outMiddleConnectors != null)
                            outMiddleConnectors.Add(outConnector);

                        if (groupCon.ConnectionVM != null)
                        {
                            if (outMiddleConnectors != null)
                                outMiddleConnectors.Add(groupCon);

                            return groupCon.ConnectionVM.GetRealOutConnector(traveledInConnectors, goInAndOutOfGroups, skipConnectors, outMiddleConnectors);
                        }
                        else
                            return groupCon;
                    }
                }
            }
            else if (goInAndOutOfGroups && outItem.LogicalElementVM is LogicalGroupInterfaceVM)
            {
                LogicalGroupInterfaceVM interfaceVM = outItem.LogicalElementVM as LogicalGroupInterfaceVM;

                // An output from a group interface continues on the group's outer connector. When
                // that connector has no connection, was traveled, or the output is skipped, the
                // outer connector is returned instead of following it.
                if (interfaceVM.GroupVisualConnector != null)
                {
                    if (outMiddleConnectors != null)
                        outMiddleConnectors.Add(interfaceVM.GetVisualConnector());

                    if (interfaceVM.GroupVisualConnector.ConnectionVM != null && !traveledInConnectors.Contains(interfaceVM.GroupVisualConnector))
                    {
                        if (skipConnectors == null || !skipConnectors.Contains(outConnector))
                        {
                            if (outMiddleConnectors != null)
                                outMiddleConnectors.Add(interfaceVM.GroupVisualConnector);
                            return interfaceVM.GroupVisualConnector.ConnectionVM.GetRealOutConnector(traveledInConnectors, goInAndOutOfGroups, skipConnectors, outMiddleConnectors);
                        }
                    }
                    return interfaceVM.GroupVisualConnector;
                }
            }

            return outConnector;
        }

        /// <summary>
        /// traveledCons is only created when the caller asks for traveledElements, and it then
        /// collects every input passed during the upstream walk, whose logical elements are added
        /// to that set.
        /// </summary>
        public LogicalElementVM GetRealOutLogicalElement(IEnumerable<VisualConnectorVM> skipConnectors = null, HashSet<LogicalElementVM> traveledElements = null)
        {
            var traveledCons = (traveledElements != null ? new List<VisualConnectorVM>() : null);

            var element = this.GetRealOutConnector(traveledCons, true, skipConnectors)?.ParentVisualElementVMWithLogElement;

            if (traveledElements != null)
                foreach (var conVM in traveledCons)
                {
                    var visEl = conVM.ParentVisualElementVMWithLogElement;
                    if (visEl != null && visEl.LogicalElementVM != null)
                        traveledElements.Add(visEl.LogicalElementVM);
                }

            // Null when there is no real source or it has no parent element carrying a logical
            // element.
            if (element == null)
                return null;

            return element.LogicalElementVM;
        }

        public IEnumerable<LogicalElementVM> GetRealInLogicalElements(IEnumerable<VisualConnectorVM> skipConnectors = null, HashSet<LogicalElementVM> traveledElements = null)
        {
            // These two lists exist only when traveledElements is requested, so the extra
            // bookkeeping is skipped otherwise.
            var traveledCons = (traveledElements != null ? new List<VisualConnectorVM>() : null);
            var middleCons = (traveledElements != null ? new List<VisualConnectorVM>() : null);

            var outMiddleCons = this.GetRealInConnectors(traveledOutConnectors: traveledCons, skipConnectors: skipConnectors, outMiddleConnectors: middleCons);

            // The result keeps duplicates; one logical element reached through several connectors
            // appears several times.
            var conElements = new List<LogicalElementVM>();
            foreach (var iter in outMiddleCons)
            {
                var visEl = iter?.ParentVisualElementVMWithLogElement;
                if (visEl != null)
                    conElements.Add(visEl.LogicalElementVM);
            }

            // Elements of both the traveled outputs and the middle connectors are recorded, so the
            // caller sees every element the walk passed through.
            if (traveledElements != null && traveledCons != null && middleCons != null)
            {
                foreach (var conVM in traveledCons.Concat(middleCons))
                {
                    if (conVM != null)
                    {
                        var visEl = conVM.ParentVisualElementVMWithLogElement;
                        if (visEl != null && visEl.LogicalElementVM != null)
                            traveledElements.Add(visEl.LogicalElementVM);
                    }
                }
            }

            return conElements;
        }

        /// <summary>
        /// Returns otherCon when it sits directly on the other side of refCon. Otherwise it returns
        /// the terminal connector on the other side whose paired connection reaches otherCon as its
        /// real other side, crossing one terminal hop. Returns null when neither holds or either
        /// argument is null.
        /// </summary>
        public VisualConnectorVM GetNearestConnectorBetween(VisualConnectorVM refCon, VisualConnectorVM otherCon)
        {
            if (refCon == null || otherCon == null)
                return null;

            List<VisualConnectorVM> others = GetOtherSideOf(refCon, false);

            if (others.Contains(otherCon))
                return otherCon;

            //From refCon, consider the what is between and also check whether the other side of the connections are also linked to otherCon

            foreach (VisualConnectorVM iter in others.Where(obj => obj != null && obj.ParentVisualElementVMWithLogElement != null && obj.ParentVisualElementVMWithLogElement.IsTerminal))
            {
                LogicalElementVM logEl = iter.ParentVisualItemVM.LogicalElementVM;

                // An input terminal is checked through each terminal-out child's connection; an
                // output terminal is checked through its parent terminal-in's connection.
                if (iter.IsInput)
                {
                    LogicalTerminalInVM logTermIn = logEl as LogicalTerminalInVM;

                    foreach (LogicalTerminalOutVM termOut in logTermIn.TerminalOutChildren)
                    {
                        VisualConnectorVM vConOut = termOut.GetVisualConnector(true);
                        if (vConOut.ConnectionVM != null && vConOut.ConnectionVM.GetOtherSideOf(vConOut, true).Contains(otherCon))
                            return iter;
                    }
                }
                else
                {
                    LogicalTerminalOutVM logTermOut = logEl as LogicalTerminalOutVM;

                    if (logTermOut.ParentVM is LogicalTerminalInVM)
                    {
                        VisualConnectorVM vConIn = (logTermOut.ParentVM as LogicalTerminalInVM).GetVisualConnector(true);
                        if (vConIn.ConnectionVM != null && vConIn.ConnectionVM.GetOtherSideOf(vConIn, true).Contains(otherCon))
                            return iter;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The other side of an input is the output, and the other side of an output is the inputs.
        /// isReal crosses terminals but not groups, since goInAndOutOfGroups is passed as false.
        /// Only con.IsInput is read, and a null con gives an empty list.
        /// </summary>
        public List<VisualConnectorVM> GetOtherSideOf(VisualConnectorVM con, bool isReal = false)
        {
            List<VisualConnectorVM> ret = new List<VisualConnectorVM>();

            if (con == null)
                return ret;

            if (isReal)
            {
                if (con.IsInput)
                {
                    VisualConnectorVM realOutCon = GetRealOutConnector(null, false);

                    if (realOutCon != null)
                        ret.Add(realOutCon);
                }
                else
                {
                    ret = GetRealInConnectors(false, null, false).ToList();
                }
            }
            else
            {
                // When the connection has no output, this adds a null entry.
                if (con.IsInput)
                    ret.Add(this.OutConnectorVM);
                else
                    ret = this.InConnectorsVM.ToList();
            }

            return ret;
        }

        public void Destroy()
        {
            // Children are deselected before the collection is cleared.
            _childrenVM.ToList().ForEach(obj => obj.IsSelected = false);
            _childrenVM.Clear();

            // Each connector is detached from this connection before the list is cleared; the
            // manager is reset through its property so the change is recorded for undo.
            _connectorsVM.ToList().ForEach(obj => obj.ConnectionVM = null);
            _connectorsVM.Clear();

            ConnectionManagerVM = null;
        }

        public void Synchronize(bool fullSync = false)
        {
            List<ConSegmentM> modelSegments = ModelAsConnectionM.Segments;
            List<IConPoint> modelVisPoints = ModelAsConnectionM.VisiblePoints;

            List<ConItemVM> toRemove = new List<ConItemVM>();
            // A segment child is stale when its model segment is gone, and a junction child when
            // its point is no longer among the visible points; stale children are deselected
            // before removal.
            toRemove.AddRange(_childrenVM.OfType<ConSegmentVM>().Where(obj => !modelSegments.Contains(obj.ModelAsConSegmentM)));
            toRemove.AddRange(_childrenVM.OfType<ConJunctionVM>().Where(obj => !modelVisPoints.Contains(obj.ModelAsIConPoint)));

            toRemove.ForEach(obj => obj.IsSelected = false);
            toRemove.ForEach(obj => _childrenVM.Remove(obj));

            ConSegmentVM segmentVM;
            foreach (ConSegmentM iter in modelSegments)
            {
                segmentVM = ConItemVMOf(iter) as ConSegmentVM;

                // New model segments get a child parented to this connection; existing ones
                // refresh only on a full sync, and junctions are never refreshed here.
                if (segmentVM == null)
                {
                    segmentVM = new ConSegmentVM(iter);
                    segmentVM.Parent = this;
                    _childrenVM.Add(segmentVM);
                }
                else if (fullSync)
                {
                    segmentVM.RefreshProperties();
                }
            }

            ConJunctionVM jVM;
            foreach (IConPoint iter in modelVisPoints)
            {
                if (ConItemVMOf(iter) == null)
                {
                    jVM = new ConJunctionVM(iter);
                    jVM.Parent = this;
                    _childrenVM.Add(jVM);
                }
            }

            #region Connectors

            List<VisualConnectorM> modelConnectors = ModelAsConnectionM.Connectors;

            List<VisualConnectorVM> toRemoveVM = new List<VisualConnectorVM>();
            // Connectors whose model left the connection are detached and removed.
            toRemoveVM.AddRange(_connectorsVM.Where(obj => !modelConnectors.Contains(obj.ModelAsConnector)));

            toRemoveVM.ForEach(obj => obj.ConnectionVM = null);
            toRemoveVM.ForEach(obj => _connectorsVM.Remove(obj));

            SheetVM parentVM;
            // New connector view models are looked up through the parent sheet, so in a view,
            // where the manager is null, no connectors are added.
            if (ConnectionManagerVM != null)
            {
                parentVM = ConnectionManagerVM.ParentVM as SheetVM;
                foreach (VisualConnectorM iter in modelConnectors)
                {
                    VisualConnectorVM conVM = _connectorsVM.FirstOrDefault(obj => obj.ModelAsConnector == iter);

                    if (conVM == null)
                    {
                        conVM = parentVM.GetDescendantByModel(iter) as VisualConnectorVM;

                        if (conVM != null)
                        {
                            _connectorsVM.Add(conVM);
                            conVM.ConnectionVM = this;
                        }
                    }
                }
            }

            // Re-points every remaining connector to this instance, including ones already
            // present.
            foreach (VisualConnectorVM iter in _connectorsVM)
            {
                iter.ConnectionVM = this;
            }

            #endregion

            // Visibility depends on the children and connectors just changed, so it is recomputed
            // last.
            RaiseIsFiltered();
        }

        public void RaiseIsFiltered()
        {
            // The setter ignores the value passed, so assigning true only triggers the
            // recomputation.
            IsFiltered = true;
        }

        public void OnTraceForward()
        {
            // Selects this connection before passing the trace on to each forward element.
            if (!CanBeTraced) return;

            if (!IsSelected)
                IsSelected = true;

            foreach (ITraceable traceable in ForwardTraces)
            {
                traceable.OnTraceForward();
            }
        }

        public void OnTraceBackward()
        {
            // Selects this connection before passing the trace back to the source element, if any.
            if (!CanBeTraced) return;

            if (!IsSelected)
                IsSelected = true;

            foreach (ITraceable traceable in BackwardTraces)
            {
                traceable.OnTraceBackward();
            }
        }

        #endregion

        protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A style change only refreshes the segments; any other property triggers Synchronize,
            // which is a full sync when the name equals ConnectionM.FullRefresh.
            if (e.PropertyName == "_dashedStyle" || e.PropertyName == "_style")
            {
                foreach (var segment in _childrenVM.OfType<ConSegmentVM>())
                {
                    segment.RefreshProperties();
                }
            }
            else
            {
                bool fullSync = e.PropertyName == ConnectionM.FullRefresh;

                Synchronize(fullSync);
            }
        }
    }
}
