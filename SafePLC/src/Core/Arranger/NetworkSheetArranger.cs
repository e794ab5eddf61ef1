/*
 * Lays out a network sheet as three stacked rows and routes the connections between its devices.
 * OnBuildArranger fills a vertical root with an upper row of SD-bus groups, a middle row with the
 * master and its slaves, and a bottom row of complex items. OnGatherConnectorSets turns the
 * sheet's items, plus the neighbouring items in _prevSheetItems and _nextSheetItems, into
 * connector sets for SD-bus bridges, fieldbuses, the complex network (bus or ring) and the
 * decentral slave bus. OnPreCreateBuilders drops connectors that are in no set and reorders the
 * remaining ones so routes keep a consistent order. OnCreateBuilders then turns the sets into bus
 * and bridge builders. Each override does its own work first and calls the base implementation
 * last.
 */
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using SafePLC.MVVM.ViewModel.Document;
using System;
using System.Resources;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.Model;

namespace SafePLC.Core.Arranger
{
    //----------------------------------------------------------------------------------------------------------
    //--- ARRANGEMENT OF THE NETWORK SHEET (ROUTING OF THE CONNECTIONS BETWEEN DEVICES)
    //----------------------------------------------------------------------------------------------------------

    internal class NetworkSheetArranger : NetworkBaseSheetArranger
    {
        #region Centeral part of the arranger for sheet

        public NetworkSheetArranger(SheetVM sheet): base(sheet) { }

        /// <summary>
        /// Layout of the sheet elements to be arranged
        /// </summary>
        /// <param name="rootBoxElement">Layout root</param>
        /// <param name="isAutoArrange">true if the network is arranged automatically, otherwise false</param>
        protected override void OnBuildArranger(RootBoxElement rootBoxElement, bool isAutoArrange)
        {
            // Only the first master is used; slaves and complex items keep the order they have in
            // _boxElements, which becomes their left-to-right order in their rows.
            var master = _boxElements.FirstOrDefault(obj => obj.Element.IsMaster);
            var slaves = _boxElements.Where(obj => obj.Element.IsSlave).ToList();
            var complex = _boxElements.Where(obj => obj.Element.IsComplex).ToList();
            // The root stacks its three panels vertically, so the upper, middle and bottom rows
            // are added in that top-to-bottom order.
            rootBoxElement.IsHorizontal = false;

            var panelUpper = new StackPanelBoxElement(true) { AlignH = BoxHAlignment.eLeft };
            rootBoxElement.AddChild(panelUpper);
            var upper = _boxElements.Where(obj => obj.Element.IsSDBusGroup).ToList();
            foreach (var obj in upper)
            {
                // Every SD-bus group except the last gets a zero margin so the groups sit tight
                // together; the last one keeps its existing margin.
                if (obj != upper.Last())
                    obj.SetMargin(0, 0, 0, 0);

                panelUpper.AddChild(obj);
            }

            var panelMiddle = new StackPanelBoxElement(true) { AlignH = BoxHAlignment.eLeft };
            rootBoxElement.AddChild(panelMiddle);
            if (master != null)
            {
                // The master gets one more unit on its third margin side than the slaves (0,3,1,3
                // against 0,3,0,3), which separates it from the first slave.
                master.SetMargin(0, 3, 1, 3);
                panelMiddle.AddChild(master);
            }

            foreach (var obj in slaves)
            {
                obj.SetMargin(0, 3, 0, 3);
                panelMiddle.AddChild(obj);
            }
            
            var panelBottom = new StackPanelBoxElement(true) { AlignH = BoxHAlignment.eLeft };
            rootBoxElement.AddChild(panelBottom);
            // The empty placeholder is as wide as the master's bounding box and one grid square
            // high, so the complex items in the bottom row start to the right of the master's
            // column. It is added only when there is both a master and at least one complex item.
            if (master != null && complex.Count > 0)
                panelBottom.AddChild(new EmptyBoxElement(new Size(master.Element.BoundingBox.Width, SheetArranger.Square)));

            foreach (var obj in complex)
            {
                // All complex items but the last get one unit on their third margin side, spacing
                // them apart; the last keeps its existing margin.
                if (obj != complex.Last())
                    obj.SetMargin(0, 0, 1, 0);

                panelBottom.AddChild(obj);
            }
        }

        #endregion

        #region Part of the arranger for slots, groups and devices

        /// <summary>
        /// Collecting the connectors sets for complex items
        /// </summary>
        /// <param name="conSets">Set of connetors being created, to this one should be added the ones created in the current method</param>
        protected override void OnGatherConnectorSets(List<ConnectorSet> conSets)
        {
            // visItems is a lazy query over _boxElements and is evaluated again each time it is
            // enumerated below.
            var visItems = _boxElements.Select(obj => obj.Element).OfType<VisualItemVM>();
            var visMaster = visItems.FirstOrDefault(obj => obj.IsMaster);
            var visUpperItems = visItems.Where(obj => obj.IsSDBusGroup).ToList();

            // SD-bus groups form one chain. For groups A, B, C this builds master-top to A, then
            // A-B and B-C, then C to the first SD-bus group of the next sheet, and finally the
            // last SD-bus group of the previous sheet to A. Without such a previous group, the
            // previous sheet's master is linked to A instead, but only when this sheet has no
            // master of its own.
            if (visUpperItems.Count > 0)
            {
                if (visMaster != null)
                    BuildBridgeBetween(visMaster, Orientation.Top, visUpperItems.First(), Orientation.Bottom, sdbusType, sdbusDevType, conSets);

                for (int ind = 0; ind < visUpperItems.Count - 1; ind++)
                    BuildBridgeBetween(visUpperItems[ind], Orientation.Bottom, visUpperItems[ind + 1], Orientation.Bottom, sdbusType, sdbusType, conSets);

                if (_nextSheetItems.Any(obj => obj.IsSDBusGroup))
                    BuildBridgeBetween(visUpperItems.Last(), Orientation.Bottom, _nextSheetItems.First(obj => obj.IsSDBusGroup), Orientation.Bottom, sdbusType, sdbusType, conSets);

                if (_prevSheetItems.Any(obj => obj.IsSDBusGroup))
                    BuildBridgeBetween(_prevSheetItems.Last(obj => obj.IsSDBusGroup), Orientation.Bottom, visUpperItems.First(), Orientation.Bottom, sdbusType, sdbusType, conSets);
                else if (visMaster == null && _prevSheetItems.Any(obj => obj.IsMaster))
                {
                    var firstPrevMaster = _prevSheetItems.First(obj => obj.IsMaster);
                    BuildBridgeBetween(firstPrevMaster, Orientation.Top, visUpperItems.First(), Orientation.Bottom, sdbusType, sdbusDevType, conSets);
                }
            }
            else if (visMaster != null)
            {
                if (_nextSheetItems.Any(obj => obj.IsSDBusGroup))
                    BuildBridgeBetween(visMaster, Orientation.Top, _nextSheetItems.First(obj => obj.IsSDBusGroup), Orientation.Bottom, sdbusType, sdbusDevType, conSets);
            }

            // Connectors of complex items
            if (visMaster != null)
            {
                // The direct cast throws if the master's logical element is not a LogicalDeviceVM.
                var logMaster = (LogicalDeviceVM)visMaster.LogicalElementVM;
                // Only the master's first fieldbus network child is used; without one, no fieldbus
                // sets are made.
                var netMaster = logMaster.NetworkChildren.FirstOrDefault(obj => obj.NetworkKind == fieldBusType);
                if (netMaster != null)
                {
                    VisualConnectorVM fieldbusFrom = null;
                    // Each fieldbus set holds a single connector: one for the master and one per
                    // device below. All of them share netMaster's Id, Name and Usage, so
                    // OnCreateBuilders can group them again by Attribute.
                    if (visMaster.IsExistChildrenArray(true, fieldBusType, Orientation.Bottom))
                    {
                        fieldbusFrom = GetItemConnector(visMaster, true, fieldBusType, Orientation.Bottom);
                        var conSetFrom = new NetworkBusConnectorSet(netMaster.Id, fieldBusType);
                        conSetFrom.Attribute = netMaster.Name;
                        // The cast throws if the stored IDP_Usage value is not a string or null.
                        conSetFrom.Usage = (string)netMaster["IDP_Usage"];
                        conSetFrom.AddConnector(fieldbusFrom);
                        conSets.Add(conSetFrom);
                    }

                    // Only devices on this sheet whose logical element is a direct child of the
                    // master and that have a bottom fieldbus connector array get a set.
                    foreach (var visSlave in visItems.Where(obj => obj.IsDevice && logMaster.ChildrenVM.Contains(obj.LogicalElementVM) && obj.IsExistChildrenArray(true, fieldBusType, Orientation.Bottom)))
                    {
                        fieldbusFrom = GetItemConnector(visSlave, true, fieldBusType, Orientation.Bottom);
                        var conSetFrom = new NetworkBusConnectorSet(netMaster.Id, fieldBusType);
                        conSetFrom.Attribute = netMaster.Name;
                        conSetFrom.Usage = (string)netMaster["IDP_Usage"];
                        conSetFrom.AddConnector(fieldbusFrom);
                        conSets.Add(conSetFrom);
                    }
                }
            }

            var complexItems = visItems.Where(obj => obj.IsComplex).ToList();
            if (complexItems.Count > 0)
            {
                // The complex network is looked up on the parent device of the first complex item,
                // so all complex items on the sheet are treated as members of that one network.
                var parentDevice = complexItems.First().LogicalElementVM.ParentDeviceVM;
                var netComplex = parentDevice.NetworkChildren.FirstOrDefault(obj => obj.NetworkKind == "Complex");
                if (netComplex != null)
                {
                    // Connections of the complex item inside the one network (arrangement - bus)
                    if (netComplex.LibraryId == "ID_Network_Bus")
                    {
                        // ind is the minimum number of complex items, minus one, needed before
                        // their sets are made. With a master it drops to 0, so one complex item is
                        // enough; without a master at least two are required. Example: no master
                        // and one complex item gives no sets at all.
                        int ind = 1;
                        VisualConnectorVM connectorFrom = null;

                        if (visMaster != null)
                        {
                            // Each bus set holds one connector; OnCreateBuilders joins all
                            // networBusType sets into one bus.
                            var conSet = new NetworkBusConnectorSet(netComplex.Id, networBusType);
                            connectorFrom = GetItemConnector(visMaster, false, null, Orientation.Bottom);
                            conSet.AddConnector(connectorFrom);
                            conSets.Add(conSet);
                            ind = 0;
                        }

                        if (complexItems.Count > ind)
                        {
                            foreach (var visComplex in complexItems)
                            {
                                var conSet = new NetworkBusConnectorSet(netComplex.Id, networBusType);
                                connectorFrom = GetItemConnector(visComplex, true, null, Orientation.Top);
                                conSet.AddConnector(connectorFrom);
                                conSets.Add(conSet);
                            }
                        }
                    }
                    else if (netComplex.LibraryId == "ID_Network_Ring")
                    {
                        // Neighbouring complex items are bridged top to top, e.g. items X, Y, Z
                        // give X-Y and Y-Z, all tagged with the network's Id.
                        for (int ind = 0; ind < complexItems.Count - 1; ind++)
                            BuildBridgeBetween(complexItems[ind], Orientation.Top, complexItems[ind + 1], Orientation.Top, null, networkRingType, conSets, netComplex.Id);

                        if (_nextSheetItems.Any(obj => obj.IsComplex))
                        {
                            BuildBridgeBetween(complexItems.Last(), Orientation.Top, _nextSheetItems.First(obj => obj.IsComplex), Orientation.Top, null, networkRingType, conSets, netComplex.Id);
                            // The final connection to master is not drawn outside this sheet
                            if (visMaster != null)
                                BuildBridgeBetween(_nextSheetItems.Last(obj => obj.IsComplex), Orientation.Top, visMaster, Orientation.Bottom, null, networkRingTypeFinal, conSets, netComplex.Id);
                        }
                        else
                        {
                            // With no complex item on the next sheet, the ring closes on this
                            // sheet from the last complex item to the visual element of its parent
                            // device in the sheet's scheme type, using the final ring type. The
                            // cast throws if that element is not a VisualItemVM.
                            var lastMasterVM = (VisualItemVM)complexItems.Last().LogicalElementVM.ParentDeviceVM.GetVisualElementForSchemeType(SheetVM.SchemeType);
                            BuildBridgeBetween(complexItems.Last(), Orientation.Top, lastMasterVM, Orientation.Bottom, null, networkRingTypeFinal, conSets, netComplex.Id);
                        }

                        // The start of the ring mirrors its end: from the previous sheet's last
                        // complex item if there is one, otherwise from the parent device's visual
                        // element to the first complex item.
                        if (_prevSheetItems.Any(obj => obj.IsComplex))
                        {
                            BuildBridgeBetween(_prevSheetItems.Last(obj => obj.IsComplex), Orientation.Top, complexItems.First(), Orientation.Top, null, networkRingType, conSets, netComplex.Id);
                            // The start connection to master is not drawn outside this sheet
                            if (visMaster != null)
                                BuildBridgeBetween(visMaster, Orientation.Bottom, _prevSheetItems.First(obj => obj.IsComplex), Orientation.Top, null, networkRingType, conSets, netComplex.Id);
                        }
                        else
                        {
                            var firtMasterVM = (VisualItemVM)complexItems.First().LogicalElementVM.ParentDeviceVM.GetVisualElementForSchemeType(SheetVM.SchemeType);
                            BuildBridgeBetween(firtMasterVM, Orientation.Bottom, complexItems.First(), Orientation.Top, null, networkRingType, conSets, netComplex.Id);
                        }
                    }
                }
            }

            // Connection of the decentralized slave item inside the one network (arrangement - bus)
            var visDecSlave = visItems.Where(obj => obj.IsDecentralSlave).ToList();
            // Decentral slaves are ordered previous sheet first, then this sheet, then the next
            // sheet, so one bus spans the sheet boundaries.
            visDecSlave.InsertRange(0, _prevSheetItems.Where(obj => obj.IsDecentralSlave));
            visDecSlave.AddRange(_nextSheetItems.Where(obj => obj.IsDecentralSlave));
            if (visDecSlave.Count > 0)
            {
                // The parent master and the bus height come from the first slave in that combined
                // list, which may be an item on the previous sheet.
                var parentMasterVM = (VisualItemVM)visDecSlave.First().LogicalElementVM.ParentDeviceVM.GetVisualElementForSchemeType(SheetVM.SchemeType);
                // The bus runs half a grid square below the first slave's expanded bounding box.
                // For example, a bottom of 200 with a square of 10 gives 205.
                var yPosition = visDecSlave.First().BoundingBoxExpanded.Bottom + 0.5 * SheetArranger.Square;
                conSets.AddRange(BuildBusBetween("SDDC", decSlaveBusType, yPosition, parentMasterVM, Orientation.Bottom, visDecSlave, Orientation.Bottom, conSets));
            }

            // The base sets are gathered after this sheet's own sets are already in conSets.
            base.OnGatherConnectorSets(conSets);
        }

        /// <summary>
        /// Pre-creating events for creating the builders.
        /// It is necessary to sort connectors for right routing of connections
        /// </summary>
        /// <param name="conSets">Set of connections to be resarranged in the current method</param>
        protected override void OnPreCreateBuilders(List<ConnectorSet> conSets)
        {
            // Disconnecting the connectors NOT bundled into any sets
            foreach (var visElement in _boxElements.Where(obj => !obj.IsHelper).Select(obj => obj.Element))
            {
                // Connectors that belong to no gathered set are deleted from every non-helper
                // element before any sorting, so the sorts below only see connectors that take
                // part in connections.
                visElement.DeleteUnusedConnectors(obj => !(conSets.Any(obj2 => obj2.ConnectorsVM.Contains(obj))));
            }
            
            // Sorting connectors for routings of fieldbuses of the complex device (the order same as for fieldbus masters)
            var master = _boxElements.Where(obj => obj.Element.IsMaster).Select(obj => (VisualItemVM)obj.Element).FirstOrDefault();
            // The master's connectors are put in a fixed order: fieldbus first, then the complex
            // network connectors, then the decentral slave bus. DoSortConnectors applies that
            // order.
            if (master != null)
            {
                // Before sorting, the first connector should be the fieldbus master connector
                var chain = master.GetAllConnectors().ToList();
                var connectors = new List<VisualConnectorVM>();
                var conSet = conSets.FirstOrDefault(obj => obj.Name == fieldBusType && obj.Elements.Contains(master));
                if (conSet != null)
                {
                    var connector = chain.FirstOrDefault(obj => conSet.ConnectorsVM.Contains(obj));
                    connectors.Add(connector);
                }

                // These are sets matched through ElementsWithLog, whereas the fieldbus set above
                // is matched through Elements.
                var conSetComplex = conSets.Where(obj => obj.ElementsWithLog.Contains(master))
                    .Where(obj => obj.Name == networBusType || obj.Name == networkRingType || obj.Name == networkRingTypeFinal).ToList();

                // The first connector for connection inside the one network
                if (conSetComplex.Count == 1)
                {
                    // With one complex set only its connector is taken. First throws if none of
                    // the master's connectors is in that set.
                    var connector = chain.First(obj => conSetComplex.First().ConnectorsVM.Contains(obj));
                    connectors.Add(connector);
                }
                // The first and last connector for connection inside the one network
                else if (conSetComplex.Count == 2)
                {
                    // With two sets, the ordinary ring or bus connector goes before the final ring
                    // connector. Three or more sets add nothing here.
                    conSet = conSetComplex.FirstOrDefault(obj => obj.Name != networkRingTypeFinal);
                    var connector = chain.First(obj => conSet.ConnectorsVM.Contains(obj));
                    connectors.Add(connector);

                    conSet = conSetComplex.FirstOrDefault(obj => obj.Name == networkRingTypeFinal);
                    connector = chain.First(obj => conSet.ConnectorsVM.Contains(obj));
                    connectors.Add(connector);
                }

                conSet = conSets.FirstOrDefault(obj => obj.Name == decSlaveBusType && obj.ElementsWithLog.Contains(master));
                if (conSet != null)
                {
                    var connector = chain.First(obj => conSet.ConnectorsVM.Contains(obj));
                    connectors.Add(connector);
                }

                DoSortConnectors(master, connectors);
            }
            
            // Sorting connectors for routings of buses of the upper sdbus group (the order same as for devices in the fieldbus network)
            if (conSets.Any(obj => obj.Name == sdbusType))
            {
                // SD-bus group connectors are ordered by the horizontal position of the connectors
                // they connect to.
                var visUpperItems = _boxElements.Where(obj => obj.Element.IsSDBusGroup).Select(obj => (VisualItemVM)obj.Element).ToList();
                visUpperItems.ForEach(obj => SortItemConnectors(obj, conSets));
            }

            // Sorting connectors of complex items, connections to master are sorted the same way as for usual fieldbuses
            if (conSets.Any(obj => obj.Name == networkRingType))
            {
                // Ring sorting runs only when ordinary ring sets exist, and the special handling
                // below runs only when a final ring set exists too.
                var complexItems = _boxElements.Where(obj => obj.Element.IsComplex).Select(obj => (VisualItemVM)obj.Element).ToList();
                var conSetRingFinal = conSets.FirstOrDefault(obj => obj.Name == networkRingTypeFinal);
                if (conSetRingFinal != null)
                {
                    // The first connection process from the main one, others are sorted by the same way as for usual fieldbuses (in one network)
                    var visFirst = complexItems.LastOrDefault(obj => obj.GetAllConnectors().Any(con => conSetRingFinal.ConnectorsVM.Contains(con)));
                    // The item that closes the ring is taken out of the general sort; when no item
                    // matches, visFirst is null and List.Remove simply returns false.
                    complexItems.Remove(visFirst);
                    complexItems.ForEach(obj => SortItemConnectors(obj, conSets));

                    if (visFirst != null)
                    {
                        // Internal connection of the first item is sorted by the same way as for usual fieldbuses (in one network)
                        // Set of connectors should contain two connectors for connection between master and the first other one item inside the one network
                        var chain = visFirst.GetAllConnectors().ToList();
                        // The closing item's order is its first connector outside the final set,
                        // followed by the connector in the final set.
                        var conMaster = chain.First(obj => conSetRingFinal.ConnectorsVM.Contains(obj));
                        var connectors = new List<VisualConnectorVM>();
                        connectors.Add(chain.First(obj => obj != conMaster));
                        connectors.Add(conMaster);
                        DoSortConnectors(visFirst, connectors);
                    }
                }
            }

            // The base runs once the connector order on this sheet is set.
            base.OnPreCreateBuilders(conSets);
        }

        /// <summary>
        /// Sorting the connectors by the order of the connections which they take part in
        /// The connectors which are not belonged to the sets, will not be sorted
        /// Necessary for right building the connection routing
        /// </summary>
        /// <param name="item">Item whose connectors should be sorted</param>
        /// <param name="conSets">List of connection sets</param>
        protected void SortItemConnectors(VisualItemVM item, List<ConnectorSet> conSets)
        {
            var connectors = item.GetAllConnectors();
            // With zero or one connector there is nothing to reorder.
            if (connectors.Count() <= 1)
                return;

            // Each entry maps the partner connector to this item's own connector. The partner is
            // the first other connector in the first set that contains the own connector. Sets
            // with a single connector have no partner and are left out. When two own connectors
            // share a partner, the later one overwrites the earlier.
            var dictConnectors = new Dictionary<VisualConnectorVM, VisualConnectorVM>();
            foreach (var iter in connectors)
            {
                var conSet = conSets.FirstOrDefault(obj => obj.ConnectorsVM.Contains(iter));
                if (conSet != null)
                {
                    var itemConnector = conSet.ConnectorsVM.FirstOrDefault(obj => obj != iter);
                    if (itemConnector != null)
                        dictConnectors[itemConnector] = iter;
                }
            }

            // Fewer than two partners means there is no relative order to set.
            if (dictConnectors.Count <= 1)
                return;

            var sortedConnectorsVM = dictConnectors.Keys.ToList();
            // Own connectors are ordered by their partners' AbsLeft, from left to right. Example:
            // own c1 whose partner is at 40 and own c2 whose partner is at 10 give the chain [c2,
            // c1].
            sortedConnectorsVM.Sort((obj1, obj2) => obj1.AbsLeft.CompareTo(obj2.AbsLeft));
            var chain = new List<VisualConnectorVM>();

            foreach (var iter in sortedConnectorsVM)
                chain.Add(dictConnectors[iter]);

            DoSortConnectors(item, chain);
        }

        /// <summary>
        /// Creating the connnection builders at arranging the connections on network sheet
        /// </summary>
        /// <param name="conSets">List of connection sets</param>
        /// <param name="builders">List of builders being created in the current method</param>
        protected override void OnCreateBuilders(List<ConnectorSet> conSets, List<ConnectionBuilder> builders)
        {
            // Lazy query, re-evaluated for each First call below.
            var visItems = _boxElements.Select(obj => obj.Element).OfType<VisualItemVM>();

            // Connections of complex items
            if (conSets.Count(obj => obj.Name == networBusType) > 1)
            {
                var visComplex = visItems.First(obj => obj.IsComplex);
                var position = visComplex.BoundingBoxExpanded.Top - 1.5 * SheetArranger.Square;
                var busBuilder = new TBusConnectionBuilder(networBusType, position, true, SheetVM);
                busBuilder.Style = ConnectionStyle.eDashed;

                // All bus sets go into the one dashed bus builder.
                conSets.Where(obj => obj.Name == networBusType).ToList().ForEach(obj => busBuilder.AddSet(obj));

                builders.Add(busBuilder);
            }
            else if (conSets.Any(obj => obj.Name == networkRingType))
            {
                var visComplex = visItems.First(obj => obj.IsComplex);
                var position = visComplex.BoundingBoxExpanded.Top - 1.4 * SheetArranger.Square;
                var positionFinal = visComplex.BoundingBoxExpanded.Top - 1.6 * SheetArranger.Square;

                // The network id for both ring builders comes from the first
                // NetworkBusConnectorSet of either ring type.
                var setRing = conSets.OfType<NetworkBusConnectorSet>().FirstOrDefault(obj => obj.Name == networkRingType || obj.Name == networkRingTypeFinal);
                var bridgeBuilder = new BridgeConnectionBuilder(networkRingType, SheetVM);
                bridgeBuilder.AddConAttrib(new NetworkIdAttrib(setRing.NetID));
                bridgeBuilder.Style = ConnectionStyle.eDashed;

                // Both range bounds are set to the one position, so the builder's range is that
                // single value.
                bridgeBuilder.MinRange = bridgeBuilder.MaxRange = position;
                // Only the ordinary ring sets go into this builder; the final set gets its own
                // builder below.
                conSets.Where(obj => obj.Name == networkRingType).ToList().ForEach(obj => bridgeBuilder.AddSet(obj));

                builders.Add(bridgeBuilder);

                var setRingFinal = conSets.FirstOrDefault(obj => obj.Name == networkRingTypeFinal);
                // The closing builder exists only when a final ring set was gathered, i.e. when
                // the ring closes on or crosses onto this sheet's master.
                if(setRingFinal != null)
                {
                    var bridgePlusBuilder = new BridgeConnectionBuilder(networkRingTypeFinal, SheetVM);
                    bridgePlusBuilder.AddConAttrib(new NetworkIdAttrib(setRing.NetID));
                    bridgePlusBuilder.Style = ConnectionStyle.eDashed;

                    bridgePlusBuilder.MinRange = bridgePlusBuilder.MaxRange = positionFinal;
                    bridgePlusBuilder.AddSet(setRingFinal);

                    builders.Add(bridgePlusBuilder);
                }
            }

            // Connections of lower buses
            CreateBusBuilders(conSets, builders);

            // Connections of fieldbuses
            if (conSets.Any(obj => obj.Name == fieldBusType))
            {
                // One fieldbus network is identified by its Attribute, the network name.
                // Non-helper names are made distinct and sorted alphabetically, so names B, A, B
                // give A then B.
                var networkNames = conSets.Where(obj => obj.Name == fieldBusType && !obj.IsHelper).Select(obj => obj.Attribute).Distinct().ToList();
                networkNames.Sort();
                // For each name, the first set carrying it stands for the whole network when
                // BuildBusBuilders is called. Sets that are not NetworkBusConnectorSet are dropped
                // by OfType.
                var setFieldBuses = networkNames.Select(obj => conSets.First(obj2 => obj2.Name == fieldBusType && obj2.Attribute == obj)).OfType<NetworkBusConnectorSet>().ToList();
                setFieldBuses.ForEach(obj => BuildBusBuilders(obj, conSets, builders));
            }

            // Base builders are added after all of this sheet's builders.
            base.OnCreateBuilders(conSets, builders);
        }

        #endregion
    }
}
