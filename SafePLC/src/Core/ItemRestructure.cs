/*
 * Moves a set of canvas items onto a target sheet and keeps their wiring. MoveItems first gathers
 * the connectors of the moved items. It clones the connection segments that run wholly between
 * those connectors. For every connection cut by the move, it records both ends in a Src2TrgCon. It
 * then detaches the items, deletes terminals left without a partner, attaches the items to
 * _trgSheet, restores the cloned segments and can shift the items as a block. Finally it re-links
 * logical connectors and rebuilds each cut connection, either directly on one sheet or through a
 * pair of in/out terminals made by InsertTerminal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.Core.Observers;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using ConnectionM = SafePLC.MVVM.Model.ConnectionM;
using ConnectionVM = SafePLC.MVVM.ViewModel.Document.ConnectionVM;
using IConPoint = SafePLC.MVVM.Model.IConPoint;
using LogicalConnectorVM = SafePLC.MVVM.ViewModel.Document.LogicalConnectorVM;
using LogicalElementVM = SafePLC.MVVM.ViewModel.Document.Base.LogicalElementVM;
using LogicalTerminalInVM = SafePLC.MVVM.ViewModel.Document.LogicalTerminalInVM;
using LogicalTerminalOutVM = SafePLC.MVVM.ViewModel.Document.LogicalTerminalOutVM;
using SheetM = SafePLC.MVVM.Model.SheetM;
using SheetVM = SafePLC.MVVM.ViewModel.Document.SheetVM;
using VisualChildItemVM = SafePLC.MVVM.ViewModel.Document.VisualChildItemVM;
using VisualConnectorM = SafePLC.MVVM.Model.VisualConnectorM;
using VisualConnectorVM = SafePLC.MVVM.ViewModel.Document.VisualConnectorVM;
using VisualElementVM = SafePLC.MVVM.ViewModel.Document.Base.VisualElementVM;
using VisualItemVM = SafePLC.MVVM.ViewModel.Document.VisualItemVM;
using VisualTerminalInVM = SafePLC.MVVM.ViewModel.Document.VisualTerminalInVM;

namespace SafePLC.Core
{
    /// <summary>
    /// Works on one target sheet given at construction; the same instance can serve several
    /// MoveItems or InsertTerminal calls.
    /// </summary>
    class ItemRestructure
    {
        /// <summary>
        /// Sheet that receives the moved items. MoveItems dereferences it without a null check, so
        /// it must be set before MoveItems is called; InsertTerminal does not use it.
        /// </summary>
        protected SheetVM _trgSheet;

        public ItemRestructure(SheetVM trgSheet = null)
        {
            _trgSheet = trgSheet;
        }

        /// <summary>
        /// Returns the items actually moved, which excludes terminal items when deleteTerminals is
        /// set. partialConnections, when given, is filled with cut pairs, keyed by the moved
        /// connector, holding one partner each. addRealPartialCon picks whether the partner is the
        /// real far end or the first outside connector on the same connection.
        /// </summary>
        public List<VisualCanvasItemVM> MoveItems(IEnumerable<VisualCanvasItemVM> items,
                                                  Point? pos = null,
                                                  bool handlePartialConnections = true,
                                                  bool deleteTerminals = true,
                                                  IDictionary<VisualConnectorVM, VisualConnectorVM> partialConnections = null,
                                                  bool addRealPartialCon = true)
        {
            // With deleteTerminals, terminal visual items are left out of the move; terminals that
            // lose their partners are collected later and deleted.
            var moveItems = deleteTerminals
                 ? items.Where(obj => !(obj is VisualItemVM) || !obj.IsTerminal).ToList()
                 : items.ToList();
            var connectors = new List<VisualConnectorVM>();
            var src = moveItems;
            // Union drops duplicates, so a connector shared by two moved items is listed once;
            // connectors without a connection are ignored.
            src.ForEach(obj => connectors = connectors.Union(obj.GetAllConnectors().Where(obj2 => obj2.ConnectionVM != null)).ToList());
            // Keeps only connections driven from inside the moved set, meaning their output
            // connector is one of the moved connectors.
            var connections = connectors.Select(obj => obj.ConnectionVM).Distinct().Where(obj => connectors.Contains(obj.OutConnectorVM)).ToList();
            var fullSegments = new List<ConSegmentM>();
            // For each such connection, every branch that ends on another moved connector lies
            // wholly inside the set. Its segments go to fullSegments and are carried along by
            // cloning.
            foreach (var con in connections)
            {
                var otherSides = con.InConnectorsVM;
                foreach (var item in otherSides.Where(obj => connectors.Contains(obj)))
                {
                    var branch = Branch.CreateFrom(con.OutConnectorVM.ModelAsConnector, item.ModelAsConnector);
                    fullSegments = fullSegments.Union(branch.Segments).ToList();
                }
            }

            var cloneMgr = new CloneMgr(null, true);
            // Segments outside fullSegments, and connection points lying on none of them, are not
            // cloned; any other object passes the filter.
            cloneMgr.CloneFilter = obj =>
                {
                    if (obj is ConSegmentM)
                    {
                        if (!fullSegments.Contains((ConSegmentM)obj)) return false;
                    }
                    else if (obj is IConPoint)
                    {
                        if (!fullSegments.Any(iter => iter.HasPoint((IConPoint)obj))) return false;
                    }
                    return true;
                };

            // Each moved connector is registered as its own counterpart before cloning, so the
            // cloned segments are tied to the existing connectors.
            connectors.ForEach(obj => cloneMgr.AddMap(obj.ModelAsConnector, obj.ModelAsConnector));
            fullSegments.ForEach(obj => cloneMgr.Clone(obj));

            // Cloned connection models, later announced to the target connection manager and
            // harmonized once positions are final.
            var conModels = cloneMgr.ClonedObjs.OfType<ConnectionM>().ToList();

            // One record per cut connection pair, describing both ends so the link can be rebuilt
            // after the move.
            var src2TrgCons = new List<Src2TrgCon>();
            foreach (var iter in connectors)
            {
                // Connectors on IDE_ConnectionEnd items are skipped, and such items are also never
                // taken as partners.
                if (iter.ParentVisualItemVM.LibraryId == "IDE_ConnectionEnd") continue;
                // Connectors on the same connection that stay behind; if there are none, nothing
                // is cut for this connector.
                var connectedCons = iter.ConnectionVM.Connectors.Except(connectors).Where(obj => obj.ParentVisualItemVM.LibraryId != "IDE_ConnectionEnd").ToList();
                if (connectedCons.Count == 0) continue;

                var realOtherCons = iter.ConnectionVM.GetOtherSideOf(iter, true).Where(obj => obj.ParentVisualItemVM.LibraryId != "IDE_ConnectionEnd").ToList();
                if (realOtherCons.Count == 0) continue;

                // True when this connector lies on a segment that is being cloned, so part of its
                // wiring already survives the move.
                var hasConnectionLinesFromOldCon = fullSegments.Any(obj => obj.HasPoint(iter.ModelAsConnector));

                foreach (var realOtherCon in realOtherCons)
                {
                    // Looks for a record of this pair from either side. A record matches only if
                    // its partner is the same connector, so a pair reached from both ends yields
                    // one record.
                    var src2TrgCon = src2TrgCons.FirstOrDefault(obj => obj.SrcCon == iter);
                    if (src2TrgCon != null && src2TrgCon.TrgCon != realOtherCon) src2TrgCon = null;
                    if (src2TrgCon == null)
                    {
                        src2TrgCon = src2TrgCons.FirstOrDefault(obj => obj.SrcCon == realOtherCon);
                        if (src2TrgCon != null && src2TrgCon.TrgCon != iter) src2TrgCon = null;
                    }

                    if(src2TrgCon == null)
                    { 
                        src2TrgCon = new Src2TrgCon();
                        src2TrgCon.SrcCon = iter;
                        src2TrgCon.TrgCon = realOtherCon;

                        // If the nearest connector toward the partner lies on a cloned segment,
                        // the link survives the move. The record is then dropped, because continue
                        // skips the Add below.
                        VisualConnectorVM thisCon = iter.ConnectionVM.GetNearestConnectorBetween(iter, realOtherCon);
                        if (hasConnectionLinesFromOldCon && fullSegments.Any(obj => obj.HasPoint(thisCon.ModelAsConnector)))
                        {
                            continue;
                        }

                        if (partialConnections != null)
                        {
                            // Only the first real partner of a connector is kept, since the
                            // dictionary allows one entry per key.
                            if (addRealPartialCon && !partialConnections.ContainsKey(iter)) partialConnections.Add(iter, realOtherCon);
                        }
                        var thisConItem = thisCon.ParentVisualItemVM;
                        var otherNearCon = realOtherCon.ConnectionVM.GetNearestConnectorBetween(realOtherCon, iter);
                        var otherConItem = otherNearCon != null ? otherNearCon.ParentVisualItemVM : null;

                        if (thisConItem != null)
                        {
                            // When the near item is a terminal, the record keeps the terminal's id
                            // and user name, plus the position of the far side's near connector.
                            if (thisConItem.IsTerminal)
                            {
                                src2TrgCon.SrcTerminalId = thisConItem.Id;
                                src2TrgCon.SrcPos = otherNearCon.AbsPos;
                                if (thisConItem.IsTerminalIn) src2TrgCon.TermInName = thisConItem.UserName;
                                else src2TrgCon.TermOutName = thisConItem.UserName;
                            }
                            else
                            {
                                // Otherwise the record keeps the connector's own position and the
                                // reversed orientation, e.g. Left becomes Right, so a terminal
                                // placed there faces the connector.
                                src2TrgCon.SrcPos = iter.AbsPos;
                                switch (iter.Orientation)
                                {
                                    case Orientation.Left: src2TrgCon.SrcOrientation = Orientation.Right; break;
                                    case Orientation.Top: src2TrgCon.SrcOrientation = Orientation.Bottom; break;
                                    case Orientation.Right: src2TrgCon.SrcOrientation = Orientation.Left; break;
                                    case Orientation.Bottom: src2TrgCon.SrcOrientation = Orientation.Top; break;
                                }
                            }
                        }

                        // Same capture for the far end, reading positions from the opposite side.
                        if (otherConItem != null)
                        {
                            if (otherConItem.IsTerminal)
                            {
                                src2TrgCon.TrgTerminalId = otherConItem.Id;
                                src2TrgCon.TrgPos = thisCon.AbsPos;
                                if (otherConItem.IsTerminalIn) src2TrgCon.TermInName = otherConItem.UserName;
                                else src2TrgCon.TermOutName = otherConItem.UserName;
                            }
                            else
                            {
                                src2TrgCon.TrgPos = realOtherCon.AbsPos;
                                switch (realOtherCon.Orientation)
                                {
                                    case Orientation.Left: src2TrgCon.TrgOrientation = Orientation.Right; break;
                                    case Orientation.Top: src2TrgCon.TrgOrientation = Orientation.Bottom; break;
                                    case Orientation.Right: src2TrgCon.TrgOrientation = Orientation.Left; break;
                                    case Orientation.Bottom: src2TrgCon.TrgOrientation = Orientation.Top; break;
                                }
                            }
                        }

                        src2TrgCons.Add(src2TrgCon);
                    }
                }

                // In this mode, partialConnections gets the first remaining connector on the same
                // connection that does not lie on a cloned segment.
                if (partialConnections != null && !addRealPartialCon)
                {
                    foreach (var otherCon in connectedCons)
                    {
                        if (hasConnectionLinesFromOldCon && fullSegments.Any(obj => obj.HasPoint(otherCon.ModelAsConnector)))
                        {
                            continue;
                        }
                        if (!partialConnections.ContainsKey(iter))
                        {
                            partialConnections.Add(iter, otherCon);
                        }
                    }
                }
            }

            // Logical connectors of the moved elements that are linked to a partner are recorded
            // before disconnecting. Distinct keeps the Add at 196 from meeting a duplicate key.
            var logicalElements = moveItems.OfType<VisualItemVM>().Select(obj => obj.LogicalElementVM);
            var logConnectors = new List<LogicalConnectorVM>();
            logicalElements.ToList().ForEach(obj => logConnectors.AddRange(obj.GetAllDescendantsAs<LogicalConnectorVM>().Where(obj2 => obj2.LinkedConnectorVM != null)));
            logConnectors = logConnectors.Distinct().ToList();

            var logConPairs = new Dictionary<LogicalConnectorVM, LogicalConnectorVM>();
            logConnectors.ForEach(obj =>
                {
                    logConPairs.Add(obj, obj.LinkedConnectorVM);
                });

            var src2 = moveItems;
            var allVisualChildren = new List<VisualElementVM>();
            // Each moved item stands for its visual children that carry a logical element, or for
            // itself when it has none.
            foreach (var item in src2)
            {
                var visualChildren = item.GetAllDescendantsAs<VisualChildItemVM>().Where(obj => obj.LogicalElementVM != null);
                if (visualChildren.Any()) allVisualChildren.AddRange(visualChildren);
                else allVisualChildren.Add(item);
            }

            // Terminals wired to the moved elements that would be left without a counterpart.
            var delTerminals = new List<VisualItemVM>();
            foreach (var iter in allVisualChildren.OfType<VisualElementVM>().ToList())
            {
                foreach (var otherConItem in iter.ConnectedElementsByConnection.OfType<VisualItemVM>().Where(obj => obj.IsTerminal && !delTerminals.Contains(obj)))
                {
                    // An in-terminal is deleted when the element its output connector feeds is
                    // itself being moved.
                    if (otherConItem.IsTerminalIn)
                    {
                        var termCon = otherConItem.ConnectionsVM.First().Connectors.First(obj => !obj.IsInput);
                        if (allVisualChildren.OfType<VisualElementVM>().Contains(termCon.ParentVisualElementVMWithLogElement))
                        {
                            delTerminals.Add(otherConItem);
                        }
                    }
                    else
                    {
                        // An out-terminal is deleted when every element it connects to, apart from
                        // itself, is being moved.
                        var termDevRest = otherConItem.ConnectedElementsByConnection.Except(allVisualChildren.OfType<VisualElementVM>()).Where(obj => obj != otherConItem);
                        if (!termDevRest.Any())
                        {
                            delTerminals.Add(otherConItem);
                        }
                    }
                }
            }

            // For an out-terminal being deleted, its first partner terminal is deleted too, if all
            // of that partner's other sides are also being deleted.
            foreach (var iter in delTerminals.Where(obj => obj.IsTerminalOut).ToList())
            {
                var realTarget = iter.TerminalOtherSide.OfType<VisualItemVM>().FirstOrDefault();
                if (realTarget != null)
                {
                    var devRest = realTarget.TerminalOtherSide.Except(delTerminals);
                    if (!devRest.Any() && !delTerminals.Contains(realTarget))
                    {
                        delTerminals.Add(realTarget);
                    }
                }
            }

            // Disconnecting happens inside a VisualItemUpdtSuspender scope, which is disposed at
            // the end of the using block.
            using (new VisualItemUpdtSuspender())
            {
                foreach (var iter in moveItems.OfType<VisualItemVM>())
                {
                    iter.Disconnect();
                }
            }

            foreach (var iter in moveItems)
            {
                // Items not on any sheet are simply not detached.
                SheetVM paSheet = iter.ParentSheetVM;
                if (paSheet != null) paSheet.DetachChild(iter);
            }

            if (deleteTerminals)
            {
                // Terminals are disconnected before deletion; nothing is deleted when
                // deleteTerminals is false.
                delTerminals.ForEach(obj => obj.Disconnect());
                delTerminals.ForEach(obj => obj.DoDelete());
            }

            moveItems.ForEach(obj =>
                {
                    _trgSheet.AttachChild(obj, false, null, false);
                });

            moveItems.ForEach(obj => obj.IsEnabled = true);

            // Each cloned offset segment is set back on its connector, and each cloned connection
            // is announced to the target sheet's connection manager.
            cloneMgr.ClonedObjs.OfType<OffsetSegmentM>().ToList().ForEach(obj => obj.Connector.Segment = obj);
            var conMgr = (ConnectionManagerM)_trgSheet.ConnectionManagerVM.Model;
            conModels.ForEach(obj => conMgr.OnChanged(obj));

            // Moves the block so its top-left corner lands on pos floored to the grid. E.g.
            // smallest left/top (100, 60) and floored pos (200, 80) give delta (100, 20), applied
            // to every item.
            if (pos != null && moveItems.Count != 0)
            {
                var minPos = new Point(moveItems.Min(obj => obj.AbsLeft), moveItems.Min(obj => obj.AbsTop));
                var newMinPos = new Point(pos.Value.X.FloorToSquareSize(), pos.Value.Y.FloorToSquareSize());
                var delta = newMinPos - minPos;

                // Start, setting final positions, Move and Finish must run in this order so the
                // connection lines follow the moved items.
                ConnectionItemMover.Singleton.Start(moveItems.Select(obj => obj.ModelAsElementObjectM).ToList());
                moveItems.ForEach(obj => obj.SetFinalPosition(obj.AbsPos + delta));
                ConnectionItemMover.Singleton.Move(delta);
                ConnectionItemMover.Singleton.Finish(false);
            }

            // Harmonizing runs after the shift so it works on final coordinates.
            conModels.ForEach(obj => Harmonizer.Singleton.Harmonize(obj));

            // Only links that were cleared during the move are restored. When the key's element is
            // not a device, the pair is swapped, so the key calls ConnectToDeviceConnector with
            // its partner as argument.
            var trgPairs = logConPairs.Keys.Where(obj => obj.LinkedConnectorVM == null);
            foreach (var iter in trgPairs)
            {
                var thisCon = iter;
                var otherCon = logConPairs[iter];
                if (!thisCon.ParentLogicalElementVM.IsDevice)
                {
                    var tempCon = otherCon;
                    otherCon = thisCon;
                    thisCon = tempCon;
                }

                otherCon.ConnectToDeviceConnector(thisCon, false);
            }

            var tmpMoveItems = new List<VisualItemVM>();
            // Cut connections are rebuilt only when asked for and when the target sheet is neither
            // a Groups nor an SDBusGroups scheme; ends no longer on a sheet are skipped.
            if (handlePartialConnections && !(_trgSheet.SchemeType == SchemeTypeM.Groups || _trgSheet.SchemeType == SchemeTypeM.SDBusGroups))
            {
                // Caches inserted terminals by connector and original terminal id, so records that
                // share both reuse one terminal.
                var tmpPairs = new Dictionary<KeyValuePair<VisualConnectorVM, Guid>, VisualItemVM>();
                foreach (var iter in src2TrgCons)
                {
                    if (iter.SrcCon.ParentSheetVM != null && iter.TrgCon.ParentSheetVM != null)
                    {
                        // Both ends on one sheet: the connection is drawn straight from SrcCon to
                        // TrgCon.
                        if (iter.SrcCon.ParentSheetVM == iter.TrgCon.ParentSheetVM)
                        {
                            conMgr = iter.SrcCon.ModelAsConnector.GetFirstAncestorAs<SheetM>(false).ConnectionManagerM;
                            conMgr.GetCreatorFor(iter.SrcCon.ModelAsConnector).EndPoint(iter.TrgCon.ModelAsConnector);
                        }
                        else
                        {
                            VisualItemVM srcTerm = null, trgTerm = null;
                            VisualConnectorVM srcTermOut = null, trgTermIn = null;
                            // srcTerm always ends up as the in-terminal placed at the output-side
                            // connector, and trgTerm as the out-terminal at the input-side
                            // connector. A record whose terminal cannot be inserted is skipped.
                            // Passing false keeps an existing terminal where it is.
                            if (iter.SrcCon.IsInput)
                            {
                                var find = new KeyValuePair<VisualConnectorVM, Guid>(iter.SrcCon, iter.TrgTerminalId);
                                tmpPairs.TryGetValue(find, out srcTerm);
                                srcTerm = srcTerm ?? InsertTerminal(iter.TrgCon, iter.SrcOrientation, iter.SrcPos, false);
                                if (srcTerm == null) continue;
                                if (!tmpPairs.ContainsKey(find)) tmpPairs.Add(find, srcTerm);

                                find = new KeyValuePair<VisualConnectorVM, Guid>(iter.TrgCon, iter.SrcTerminalId);
                                tmpPairs.TryGetValue(find, out trgTerm);
                                trgTerm = trgTerm ?? InsertTerminal(iter.SrcCon, iter.TrgOrientation, iter.TrgPos, false);
                                if (trgTerm == null) continue;
                                if (!tmpPairs.ContainsKey(find)) tmpPairs.Add(find, trgTerm);

                                trgTermIn = trgTerm.GetAllConnectors().FirstOrDefault();
                                srcTermOut = srcTerm.GetAllConnectors().FirstOrDefault();
                            }
                            else
                            {
                                var find = new KeyValuePair<VisualConnectorVM, Guid>(iter.TrgCon, iter.SrcTerminalId);
                                tmpPairs.TryGetValue(find, out srcTerm);
                                srcTerm = srcTerm ?? InsertTerminal(iter.SrcCon, iter.TrgOrientation, iter.TrgPos, false);
                                if (srcTerm == null) continue;
                                if (!tmpPairs.ContainsKey(find)) tmpPairs.Add(find, srcTerm);

                                find = new KeyValuePair<VisualConnectorVM, Guid>(iter.SrcCon, iter.TrgTerminalId);
                                tmpPairs.TryGetValue(find, out trgTerm);
                                trgTerm = trgTerm ?? InsertTerminal(iter.TrgCon, iter.SrcOrientation, iter.SrcPos, false);
                                if (trgTerm == null) continue;
                                if (!tmpPairs.ContainsKey(find)) tmpPairs.Add(find, trgTerm);

                                trgTermIn = srcTerm.GetAllConnectors().FirstOrDefault();
                                srcTermOut = trgTerm.GetAllConnectors().FirstOrDefault();
                            }

                            // Names captured from the original terminals carry over to the new
                            // ones.
                            if (!string.IsNullOrEmpty(iter.TermInName)) srcTerm.Name = iter.TermInName;
                            if (!string.IsNullOrEmpty(iter.TermOutName)) trgTerm.Name = iter.TermOutName;
                            tmpMoveItems.Add(srcTerm);
                            tmpMoveItems.Add(trgTerm);

                            // Pairs the two new terminals logically, so the in-terminal is fed by
                            // the out-terminal.
                            var tmpTrgTermIn = (LogicalTerminalInVM)srcTerm.LogicalElementVM;
                            var tmpSrcTermOut = (LogicalTerminalOutVM)trgTerm.LogicalElementVM;
                            tmpTrgTermIn.AttachTerminalOutToMe(tmpSrcTermOut);

                            // Each original connector is wired to the terminal connector on its
                            // own sheet; only the order of the two connections differs between
                            // branches.
                            if (trgTermIn.ParentVisualItemVM is VisualTerminalInVM)
                            {
                                conMgr = iter.SrcCon.ModelAsConnector.GetFirstAncestorAs<SheetM>(false).ConnectionManagerM;
                                conMgr.GetCreatorFor(iter.SrcCon.ModelAsConnector).EndPoint(trgTermIn.ModelAsConnector);
                                conMgr = iter.TrgCon.ModelAsConnector.GetFirstAncestorAs<SheetM>(false).ConnectionManagerM;
                                conMgr.GetCreatorFor(iter.TrgCon.ModelAsConnector).EndPoint(srcTermOut.ModelAsConnector);
                            }
                            else
                            {
                                conMgr = iter.TrgCon.ModelAsConnector.GetFirstAncestorAs<SheetM>(false).ConnectionManagerM;
                                conMgr.GetCreatorFor(iter.TrgCon.ModelAsConnector).EndPoint(srcTermOut.ModelAsConnector);
                                conMgr = iter.SrcCon.ModelAsConnector.GetFirstAncestorAs<SheetM>(false).ConnectionManagerM;
                                conMgr.GetCreatorFor(iter.SrcCon.ModelAsConnector).EndPoint(trgTermIn.ModelAsConnector);
                            }
                        }
                    }
                }
            }

            // Overlap is rechecked and highlighting cleared for every moved item.
            moveItems.ForEach(obj =>
                {
                    _trgSheet.CheckOverlapping1ToAll(obj);
                    obj.IsHighlighted = false;
                });

            // On each sheet that received a new terminal, items already flagged as overlapping are
            // checked again.
            if (tmpMoveItems.Count != 0)
                foreach (var iter in tmpMoveItems.Select(obj => obj.ParentSheetVM).Distinct())
                {
                    var overLapTmpMoveItems = iter.ChildrenVMReadOnly.OfType<VisualItemVM>().Where(obj => obj.IsOverlapping).ToList();
                    overLapTmpMoveItems.ForEach(obj => iter.CheckOverlapping1ToAll(obj));
                }

            return moveItems;
        }

        /// <summary>
        /// Returns a terminal wired at the connector. An existing terminal on the connector's
        /// connection is reused, and returned unmoved when updtPosIfExist is false. Otherwise a new
        /// one is dropped from the library; returns null when the drop yields no visual item.
        /// </summary>
        public VisualItemVM InsertTerminal(VisualConnectorVM connector, Orientation? orient = null, Point? expPos = null, bool updtPosIfExist = true)
        {
            var parSheet = connector.ParentSheetVM;
            VisualItemVM terminal = null;
            if (connector.ConnectionVM != null) terminal = connector.ConnectionVM.ConnectedItems.FirstOrDefault(obj => obj.IsTerminal);
            if (!updtPosIfExist && terminal != null) return terminal;

            var delta = GetTerminalConnectorDelta(connector);
            var orientation = orient != null ? orient.Value : connector.Orientation;
            // The terminal's connector faces opposite to the given orientation; an orientation
            // outside the four cases leaves the string empty.
            string opOr = String.Empty;
            switch (orientation)
            {
                case Orientation.Bottom: opOr = "Top"; break;
                case Orientation.Top: opOr = "Bottom"; break;
                case Orientation.Left: opOr = "Right"; break;
                case Orientation.Right: opOr = "Left"; break;
            }

            if (terminal == null)
            {
                var terLibId = string.Empty;
                // The library id follows the sheet's scheme type and the connector's direction: an
                // input connector gets an out-terminal, an output connector an in-terminal.
                if (parSheet.SchemeType == SchemeTypeM.Functional)
                {
                    terLibId = connector.IsInput ? "IDE_TerminalOutFunctional" : "IDE_TerminalInFunctional";
                }
                else if (parSheet.SchemeType == SchemeTypeM.Wiring)
                {
                    terLibId = connector.IsInput ? "IDE_TerminalOutWiring" : "IDE_TerminalInWiring";
                }
                else if (parSheet.SchemeType == SchemeTypeM.Network)
                {
                    terLibId = connector.IsInput ? "IDE_TerminalOutNetwork" : "IDE_TerminalInNetwork";
                }
                else
                {
                    terLibId = connector.IsInput ? "IDE_TerminalOutTerminal" : "IDE_TerminalInTerminal";
                }
                // Dropped at the connector's model position first, then moved below so its
                // connector lands on the wanted spot.
                var neutrOut = parSheet.DoLibraryDrop(terLibId, connector.ModelAsConnector.Pos, false);
                terminal = neutrOut.OfType<VisualItemVM>().FirstOrDefault();

                if (terminal == null)
                    return null;

                // The new terminal takes the connector's signal type, both as a property and on
                // its own connector.
                terminal["IDP_Type_Of_Signal"] = connector.ConnectionType;

                var term2Con = terminal.GetAllConnectors().FirstOrDefault();
                term2Con.ConnectionType = connector.ConnectionType;
            }

            terminal["IDP_Connector_Orientation"] = opOr;
            var conPos = expPos.HasValue ? expPos.Value : connector.AbsPos + delta;
            var termCon = terminal.GetAllConnectors().FirstOrDefault();
            // Shifts the terminal by the gap between its connector and the target. E.g. terminal
            // at (100, 100), its connector at (110, 120) and target (300, 200) give a new position
            // of (290, 180).
            var newAbsPos = terminal.AbsPos + (Vector)conPos - (Vector)termCon.AbsPos;
            terminal.AbsLeft = newAbsPos.X;
            terminal.AbsTop = newAbsPos.Y;

            return terminal;
        }

        /// <summary>
        /// Offset from a connector to where a terminal's connector goes, along the connector's
        /// orientation; e.g. Right gives (38.85, 0). Other orientations give a zero vector.
        /// </summary>
        public static Vector GetTerminalConnectorDelta(VisualConnectorVM con)
        {
            Vector delta = default(Vector);
            switch (con.Orientation)
            {
                case Orientation.Bottom: delta.Y = 38.85; break;
                case Orientation.Top: delta.Y = -38.85; break;
                case Orientation.Left: delta.X = -38.85; break;
                case Orientation.Right: delta.X = 38.85; break;
            }
            return delta;
        }
    }
}
