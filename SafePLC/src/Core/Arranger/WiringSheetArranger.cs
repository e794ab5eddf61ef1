/*
 * Arranges a wiring sheet in three steps: it decides which devices and peripherals stay in the
 * box, gathers the connector sets to wire, and turns those sets into connection builders for the
 * base arranger. The kicking overrides keep at most one device per sheet and push out peripherals
 * that are not connected to that device. OnGatherConnectorSets collects peripheral links, voltage
 * and cross-circuit bus sets, SDBus chain links across the previous, current and next sheets, and
 * monitored connections. OnUpdateHelpers then adds two helper end connectors per bus group, and
 * BuildBusBuildersHelper needs both of them before it builds a bus. OnCreateBuilders makes the
 * peripheral builders first so that the bus and SDBus code can find them by name and reuse them,
 * and OnSortBuilders sets where the SDBus device and monitored builders run.
 */
using System;
using Core.Arranger;
using SafePLC.Core.Modules.LPM.Base;
using System.Collections.Generic;
using System.Linq;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Arranger
{
    /// <summary>
    /// Applies the base terminal wiring arranger to a sheet that holds one device plus its
    /// peripherals, buses and monitored wiring. The state it reads (_boxElements, _prevSheetItems,
    /// _nextSheetItems, SheetVM, Square, SheetSize, IsAutoArrange) comes from the base class.
    /// </summary>
    class WiringSheetArranger : TerminalWiringBaseSheetArranger
    {
        private static readonly string busType24 =           "24V";                   // Must be the same as ConnectorType in xml
        private static readonly string busType20 =           "20V";                   // Must be the same as ConnectorType in xml
        private static readonly string busType12 =           "12V";                   // Must be the same as ConnectorType in xml
        private static readonly string busType10 =           "10V";                   // Must be the same as ConnectorType in xml
        private static readonly string busType8 =            "8V";                    // Must be the same as ConnectorType in xml
        private static readonly string busType5 =            "5V";                    // Must be the same as ConnectorType in xml
        private static readonly string busTypeGND =          "GND";                   // Must be the same as ConnectorType in xml
        private static readonly string busTypeP1 =           "CrossCircuitCheckP1";   // Must be the same as ConnectorType in xml
        private static readonly string busTypeP2 =           "CrossCircuitCheckP2";   // Must be the same as ConnectorType in xml
        /// <summary>
        /// sdbusType names the sets that link one SDBus item's output to the next item's input.
        /// sdbusDevType names the single set that links a master or complex device to the first
        /// SDBus item on this sheet.
        /// </summary>
        private static readonly string sdbusType =           "SDBus";                 // Must be the same as ConnectorType in xml
        private static readonly string sdbusDevType =        "SDBusDev";              // Must be the same as ConnectorType in xml
        private static readonly string monitoredType =       "Monitored";             // Must be the same as ConnectorType in xml

        /// <summary>
        /// These builder names also serve as lookup keys. Code in different regions finds an
        /// existing builder through OfType plus Name, and Attribute where one is set, and adds to
        /// it instead of creating a second builder.
        /// </summary>
        private static readonly string builderTopPeripheral =         "TopPeripheral";
        private static readonly string builderBotPeripheral =         "BotPeripheral";
        private static readonly string builderDevSide =               "DevSide";
        private static readonly string builderBus =                   "Bus";
        private static readonly string builderRightSideBus =          "RightSideBus";
        private static readonly string builderBotBusPeripheral =      "BotBusPeripheral";
        private static readonly string builderLeftSideBusPeripheral = "LeftSideBusPeripheral";
        private static readonly string builderLeftSideTopPeripheral = "LeftSideTopPeripheral";

        /// <summary>
        /// Vertical gap between consecutive bus rows, as a fraction of Square. BuildBusHelper
        /// places row n at y = Square + n * busSpace * Square.
        /// </summary>
        private static readonly double busSpace = 0.35;

        #region Constructor

        public WiringSheetArranger(SheetVM sheet)
            : base(sheet)
        {
        }

        #endregion

        #region Can Arrange

        public override bool CanArrange(bool isAutoArrange)
        {
            // Any non-helper element whose ParentSheetVM is not this sheet makes the sheet
            // arrangeable, whatever the base checks would say.
            if (_boxElements.Any(obj => obj.Element.ParentSheetVM != SheetVM && !obj.IsHelper))
                return true;

            return base.CanArrange(isAutoArrange);
        }

        #endregion

        #region Kicking

        /// <summary>
        /// Avoid auto kicking of peripherals when the device is already connected.
        /// Allow only one device. Devices are kicked off, this device appear in another sheet.
        /// </summary>
        protected override bool OnPreKickElement(ItemBoxElement boxElem, bool isAutoArrange)
        {
            // In auto arrange a peripheral is kicked when the box holds at least one device and
            // the peripheral has connections, but none of its connected elements is one of those
            // devices. An unconnected peripheral, or a box without a device, falls through to the
            // base rule.
            if (isAutoArrange && boxElem.Element.IsPeripheral)
            {
                var devices = _boxElements.Select(obj => (VisualItemVM)obj.Element).Where(obj => obj.IsDevice);
                if (devices.Any() && boxElem.Element.ConnectedElements.Any() && !devices.Intersect(boxElem.Element.ConnectedElements).Any())
                    return true;
            }

            //There can only be one device in a modul.
            if (boxElem.Element.IsDevice)
            {
                // With several devices, every device except the first in _boxElements order
                // returns true and is kicked.
                var allDevices = _boxElements.Where(obj => obj.Element.IsDevice).ToList();
                if (allDevices.Count > 1)   // Note: Can never be 0 here because boxElem is a device. Therefore either 1 (kicking) or more than 1 (no kicking).
                    return allDevices[0] != boxElem;
            }

            return base.OnPreKickElement(boxElem, isAutoArrange);
        }

        /// <summary>
        /// Decides whether a kicked element may land in this box, and refuses every device. A
        /// peripheral is refused when the box already holds a device that is not among its
        /// connected elements. A peripheral with no connections at all is also refused in that
        /// case, because the intersection is empty. Everything else goes to the base.
        /// </summary>
        protected override bool OnCanAcceptKickedElement(ItemBoxElement boxElem)
        {
            //There can only be one device in a modul.
            if (boxElem.Element.IsDevice)
                return false;

            if (boxElem.Element.IsPeripheral)
            {
                var devices = _boxElements.Select(obj => (VisualItemVM)obj.Element).Where(obj => obj.IsDevice);
                if (devices.Any() && !devices.Intersect(boxElem.Element.ConnectedElements).Any())
                    return false;
            }

            return base.OnCanAcceptKickedElement(boxElem);
        }

        /// <summary>
        /// When more than one device is present, this returns the last device in _boxElements
        /// order, which fits OnPreKickElement keeping the first. With zero or one device the base
        /// picks.
        /// </summary>
        protected override BoxElement OnGetKickedElement()
        {
            // kick off ONLY the last device, although there are maybe more devices.
            // But the other devices are kicked off by callback "OnCanAcceptKickedElement".
            if (_boxElements.Count(obj => obj.Element.IsDevice) > 1)
                return _boxElements.Last(obj => obj.Element.IsDevice);

            return base.OnGetKickedElement();
        }

        #endregion

        #region Arrange

        protected override void OnPostArrange()
        {
            // The sheet's Name is announced as changed before the base post-arrange step runs.
            SheetVM.RaisePropertyChangedPublic("Name");
            base.OnPostArrange();
        }

        #endregion

        #region Connecting

        /// <summary>
        /// Builds one ConnectorSet for each active connector of the given type. Only items that are
        /// devices or have a PrimaryConnectedDevice are used. A connector is active when
        /// IDP_IsInactive is unset or false. With busDevName, the set's Attribute names the
        /// cross-circuit master, so later bus code groups the sets per master, and connectors whose
        /// master cannot be resolved are dropped. Without busDevName, Attribute is left as the
        /// constructor sets it.
        /// </summary>
        protected List<ConnectorSet> BuildConnectorSetOf(IEnumerable<VisualItemVM> items, string connectorType, bool busDevName)
        {
            List<ConnectorSet> conSets = new List<ConnectorSet>();
            foreach (var item in items)
            {
                if (item.IsDevice || item.PrimaryConnectedDevice != null)
                    foreach (var con in item.GetAllConnectors().Where(obj => obj.ConnectionType == connectorType))
                        if (con["IDP_IsInactive"] == null || (bool)con["IDP_IsInactive"] == false)
                        {
                            // New connection for every item that has not been disconnected.
                            var conSet = new ConnectorSet(connectorType);

                            if (busDevName)
                            {
                                LogicalDeviceVM master = con.GetTargetDeviceForCrossCircuitCheck();
                                if (master == null)
                                    continue;

                                conSet.Attribute = master.Name;

                                // The Attribute switches to the localized master-plus-backplane
                                // text when any slave child carries the same non-empty
                                // IDP_Pulse_DeviceId as the master. A slave without that property
                                // compares as an empty string and never matches. Example: master
                                // id "A", slaves with ids "B" and then "A" → the second slave
                                // matches and the loop stops.
                                foreach (var slave in master.SlaveChildren)
                                {
                                    // Master has backplanes as children = master - master connection.
                                    var masterPulseId = master["IDP_Pulse_DeviceId"] as string;
                                    string slavePluseId = "";
                                    if (slave.HasDynamicProperty("IDP_Pulse_DeviceId"))
                                        slavePluseId = slave["IDP_Pulse_DeviceId"] as string;

                                    if (!string.IsNullOrEmpty(masterPulseId) && slavePluseId == masterPulseId)
                                    {
                                        conSet.Attribute = LocalizationMgr.GetStringFormat("IDS_Master_plus_Backplane_Slaves", master.Name);
                                        break;
                                    }
                                }
                            }

                            // Each set holds exactly one connector here. BuildBusBuilders later
                            // joins all sets that share a Name and Attribute into one bus.
                            conSet.AddConnector(con);

                            conSets.Add(conSet);
                        }
            }

            return conSets;
        }

        /// <summary>
        /// Fills conSets in a fixed order: peripheral links, voltage buses, cross-circuit P1 and
        /// P2, SDBus chain links, monitored connections, then the base sets. items skips helper
        /// elements and is a deferred query over _boxElements, so it is evaluated again at each
        /// use.
        /// </summary>
        protected override void OnGatherConnectorSets(List<ConnectorSet> conSets)
        {
            // max. 1 device is allowed. Kicking has prevented
            IEnumerable<VisualItemVM> items = _boxElements.Where(obj => !obj.IsHelper).Select(obj => obj.Element).OfType<VisualItemVM>();

            // Take connected peripheral device into account.
            foreach (var obj in items)
            {
                // A two-connector "Peripheral" set is made for every connector whose logical
                // connector is linked to another logical connector that has a visual wiring
                // connector. When obj is a device the linked connector goes first; otherwise obj's
                // own connector goes first. OnCreateBuilders reads the first connector's element
                // to test IsOutputPeripheral, and it treats the second connector as the device
                // side.
                foreach (var con in obj.GetAllConnectors().Where(obj2 => obj2.LogicalConnectorVM != null && obj2.LogicalConnectorVM.LinkedConnectorVM != null))
                {
                    if (con.LogicalConnectorVM.LinkedConnectorVM.VisualWiringConnectorVM != null)
                    {
                        var conSet = new ConnectorSet("Peripheral");

                        if (obj.IsDevice)
                        {
                            conSet.AddConnector(con.LogicalConnectorVM.LinkedConnectorVM.VisualWiringConnectorVM);
                            conSet.AddConnector(con);
                        }
                        else
                        {
                            conSet.AddConnector(con);
                            conSet.AddConnector(con.LogicalConnectorVM.LinkedConnectorVM.VisualWiringConnectorVM);
                        }

                        // A link between two items of this box is met once from each side. The
                        // Contains check, which relies on ConnectorSet's equality, skips the
                        // second build when the two compare equal.
                        if (!conSets.Contains(conSet))
                            conSets.Add(conSet);
                    }
                }
            }

            // Wiring.
            {
                List<ConnectorSet> busSet;

                //P24
                busSet = BuildConnectorSetOf(items, busType24, false);
                conSets.AddRange(busSet);

                //P20
                busSet = BuildConnectorSetOf(items, busType20, false);
                conSets.AddRange(busSet);

                //P12
                busSet = BuildConnectorSetOf(items, busType12, false);
                conSets.AddRange(busSet);

                //P10
                busSet = BuildConnectorSetOf(items, busType10, false);
                conSets.AddRange(busSet);

                //P8
                busSet = BuildConnectorSetOf(items, busType8, false);
                conSets.AddRange(busSet);

                //P5
                busSet = BuildConnectorSetOf(items, busType5, false);
                conSets.AddRange(busSet);

                //Gnd
                busSet = BuildConnectorSetOf(items, busTypeGND, false);
                conSets.AddRange(busSet);

                //P1
                busSet = BuildConnectorSetOf(items, busTypeP1, true);
                // The cross-circuit sets above were built with busDevName, so their Attribute
                // carries the master's name. Each master therefore later gets its own pair of
                // helper connectors and its own bus builder.
                conSets.AddRange(busSet);

                //P2
                busSet = BuildConnectorSetOf(items, busTypeP2, true);
                conSets.AddRange(busSet);

                // If a sheet contains an SDBUS connector. Check other sheets.
                if (items.Any(obj => obj.IsSDBusGroup && obj.ConnectedElements.Count != 0))
                {
                    /////////////////////////
                    // Prepare Items
                    List<VisualItemVM> allSheetItems = _prevSheetItems.Where(obj => obj.IsSDBusGroup && obj.ConnectedElements.Count != 0).ToList();
                    // allSheetItems joins the connected SDBus group items of the previous sheet,
                    // this sheet and the next sheet so that links can cross sheet borders. It is
                    // only built when this sheet has such an item.
                    allSheetItems.AddRange(items.Where(obj => obj.IsSDBusGroup && obj.ConnectedElements.Count != 0));
                    allSheetItems.AddRange(_nextSheetItems.Where(obj => obj.IsSDBusGroup && obj.ConnectedElements.Count != 0));

                    if (allSheetItems.Any())
                    {
                        // Sorting by position in the first item's owner ChildrenVM turns the three
                        // lists into one chain. Example: owner children [A, B, C], with A on the
                        // previous sheet, B here and C on the next sheet → order A, B, C, so B
                        // gets an A→B link and a B→C link. An item whose LogicalElementVM is not
                        // in that ChildrenVM gets IndexOf −1 and sorts first.
                        var sheetOwner = allSheetItems.First().LogicalElementVM.ParentVM;
                        allSheetItems.Sort((item1, item2) =>
                            {
                                return sheetOwner.ChildrenVM.IndexOf(item1.LogicalElementVM).CompareTo(
                                    sheetOwner.ChildrenVM.IndexOf(item2.LogicalElementVM));
                            });
                    }

                    /////////////////////////
                    // SDBus builder peripherals to peripherals.
                    {
                        // All items of the current sheet.
                        List<VisualItemVM> box = allSheetItems;

                        // Find item of current sheet.
                        foreach (var item in box.Where(obj => obj.ParentSheetVM == SheetVM))
                        {
                            // For each item of this sheet, its SDBus output is paired with the
                            // next chain item's input, and the previous chain item's output is
                            // paired with its input. Two neighbouring items on this sheet produce
                            // the same pair twice, once from each side, and Contains drops the
                            // second one when they compare equal.
                            int index = allSheetItems.IndexOf(item);

                            // Peripherals to right side.
                            VisualItemVM nextItem = index + 1 < allSheetItems.Count ? allSheetItems[index + 1] : null;
                            if (nextItem != null)
                            {
                                var outConnector = item.GetAllConnectors().FirstOrDefault(obj => obj.ConnectionType == sdbusType && !obj.IsInput);
                                var inConnector = nextItem.GetAllConnectors().FirstOrDefault(obj => obj.ConnectionType == sdbusType && obj.IsInput);

                                var connectorSet = new ConnectorSet(sdbusType);
                                connectorSet.AddConnector(outConnector);
                                connectorSet.AddConnector(inConnector);

                                if (!conSets.Contains(connectorSet))
                                    conSets.Add(connectorSet);
                            }

                            // Peripherals to left side.
                            VisualItemVM prevItem = index - 1 >= 0 ? allSheetItems[index - 1] : null;
                            if (prevItem != null)
                            {
                                var outConnector = prevItem.GetAllConnectors().FirstOrDefault(obj => obj.ConnectionType == sdbusType && !obj.IsInput);
                                var inConnector = item.GetAllConnectors().FirstOrDefault(obj => obj.ConnectionType == sdbusType && obj.IsInput);

                                var connectorSet = new ConnectorSet(sdbusType);
                                connectorSet.AddConnector(outConnector);
                                connectorSet.AddConnector(inConnector);

                                if (!conSets.Contains(connectorSet))
                                    conSets.Add(connectorSet);
                            }
                        }

                        // Peripherals to device
                        VisualItemVM peripheral = box.FirstOrDefault(obj => obj.ParentSheetVM == SheetVM);
                        // The first item of this sheet either repeats the link to its predecessor,
                        // which Contains filters, or, when it heads the whole chain, is tied to a
                        // device.
                        if (peripheral != null)
                        {
                            int index = box.IndexOf(peripheral);
                            VisualItemVM prevItem = index - 1 >= 0 ? box[index - 1] : null;
                            if (prevItem != null)
                            {
                                var outConnector = prevItem.GetAllConnectors().FirstOrDefault(obj => obj.ConnectionType == sdbusType && !obj.IsInput);
                                var inConnector = peripheral.GetAllConnectors().FirstOrDefault(obj => obj.ConnectionType == sdbusType && obj.IsInput);

                                var connectorSet = new ConnectorSet(sdbusType);
                                connectorSet.AddConnector(outConnector);
                                connectorSet.AddConnector(inConnector);

                                if (!conSets.Contains(connectorSet))
                                    conSets.Add(connectorSet);
                            }
                            else
                            {
                                // If there is no previouse item, take the master/device from another sheet. 
                                VisualItemVM dev = items.FirstOrDefault(obj => obj.IsMasterOrComplexDev);
                                if (dev == null) // Check the previous sheet or next sheet.
                                    dev = _prevSheetItems.FirstOrDefault(obj => obj.IsMasterOrComplexDev);
                                // A device on this sheet takes precedence over one from the
                                // previous sheet. Its first SDBus connector is used whatever its
                                // direction, and the resulting SDBusDev set is added without the
                                // Contains check.
                                if (dev != null)
                                {
                                    var outConnector = dev.GetAllConnectors().FirstOrDefault(obj => obj.ConnectionType == sdbusType); // input or output
                                    if (outConnector != null)
                                    {
                                        var inConnector = peripheral.GetAllConnectors().FirstOrDefault(obj => obj.ConnectionType == sdbusType && obj.IsInput);
                                        var connectorSet = new ConnectorSet(sdbusDevType);
                                        connectorSet.AddConnector(outConnector);
                                        connectorSet.AddConnector(inConnector);
                                        conSets.Add(connectorSet);
                                    }
                                }
                            }
                        }

                        // Peripherals to device
                        peripheral = box.LastOrDefault(obj => obj.ParentSheetVM == SheetVM);
                        // The last item of this sheet repeats its link to the following chain
                        // item, and the Contains check keeps an equal set from being added a
                        // second time.
                        if (peripheral != null)
                        {
                            int index = box.IndexOf(peripheral);
                            VisualItemVM nextItem = index + 1 < box.Count ? box[index + 1] : null;
                            if (nextItem != null)
                            {
                                var outConnector = peripheral.GetAllConnectors().FirstOrDefault(obj => obj.ConnectionType == sdbusType && !obj.IsInput);
                                var inConnector = nextItem.GetAllConnectors().FirstOrDefault(obj => obj.ConnectionType == sdbusType && obj.IsInput);

                                var connectorSet = new ConnectorSet(sdbusType);
                                connectorSet.AddConnector(outConnector);
                                connectorSet.AddConnector(inConnector);

                                if (!conSets.Contains(connectorSet))
                                    conSets.Add(connectorSet);
                            }
                        }
                    }
                }

                // Monitored
                foreach (var selectedcConnection in SheetVM.ConnectionManagerVM.ConnectionsVM.Where(obj => obj.Connectors.All(obj2 => obj2.ConnectionType == monitoredType)))
                {
                    // Every connection in the sheet's connection manager whose connectors are all
                    // of the Monitored type becomes one set holding all of its connectors. A
                    // connection with no connectors also passes All and gives an empty set.
                    ConnectorSet conSet = new ConnectorSet(monitoredType);
                    selectedcConnection.Connectors.ToList().ForEach(obj => conSet.AddConnector(obj));
                    conSets.Add(conSet);
                }

                // The base sets are appended after all of this class's own sets.
                base.OnGatherConnectorSets(conSets);
            }
        }

        /// <summary>
        /// The manual-connection check can return false and the device/peripheral check can return
        /// true; either one settles the answer without the base. Any other connection goes to
        /// base.OnCanDeleteConnection.
        /// </summary>
        protected override bool OnCanDeleteConnection(ConnectionVM connection, List<ConnectorSet> conSets)
        {
            #region Terminals

            if (connection.ModelAsConnectionM.Attribs.OfType<ManualConnectionAttrib>().Any())
            {
                // For connections that carry a ManualConnectionAttrib, terminals collects the real
                // connectors whose parent item exists and is not a terminal item.
                var terminals = connection.RealConnectors.Where(obj => obj.ParentVisualItemVM != null && !obj.ParentVisualItemVM.IsTerminal).ToList();
                bool canDelete = terminals.Count < 2;

                // Example: 3 Connections of 4 Terminals: 1-2 3-4 5-6.
                // If 2 and 4 Terminal are selected, the connection can not be deleted.
                // Because one terminal connection can not be empty. 
                if (!canDelete)
                    foreach (var conSet in conSets)
                    {
                        // The connectors of each conSet are removed in turn, and once nothing is
                        // left the list is covered. Example: terminals {X, Y}, the first set holds
                        // X and the second holds Y → {Y}, then {} → canDelete becomes true and the
                        // method returns false.
                        terminals = terminals.Except(conSet.ConnectorsVM).ToList();
                        if (!terminals.Any())
                        {
                            canDelete = true;
                            break;
                        }
                    }

                // Fewer than two such connectors also sets canDelete from the start, so false is
                // returned right away.
                if (canDelete)
                    return false;
            }

            #endregion

            #region Devices and peripheral with primary / secondary connection

            {
                var cons = connection.RealConnectors;
                var elementVals = cons.Where(obj => obj.ParentVisualElementVMWithLogElement != null);
                // This branch only applies when every real connector has a parent element with a
                // logical element, and at least one of them is a device and one a peripheral.
                if (cons.Count == elementVals.Count())
                {
                    if (elementVals.Any(obj => obj.ParentVisualElementVMWithLogElement.IsDevice))
                        if (elementVals.Any(obj => obj.ParentVisualElementVMWithLogElement.IsPeripheral))
                        {
                            var linkedLogicalCons = elementVals.Where(obj => obj.LogicalConnectorVM != null).Select(obj => obj.LogicalConnectorVM).ToList();
                            // With exactly two logical connectors, true is returned when the first
                            // is not linked to the second. Only this one direction of the link is
                            // compared.
                            if (linkedLogicalCons.Count == 2 && linkedLogicalCons[0].LinkedConnectorVM != linkedLogicalCons[1])
                                return true;
                        }
                }
            }

            #endregion

            return base.OnCanDeleteConnection(connection, conSets);
        }

        /// <summary>
        /// Creates two helper end connectors, one at the left sheet edge and one at the right, for
        /// every distinct Attribute among the sets of conType. BuildBusBuildersHelper later needs
        /// exactly these two per group. order is shared by ref across all bus types so that rows
        /// stack: if 24V has one group and P1 has two masters, 24V takes row 0 and P1 takes rows 1
        /// and 2.
        /// </summary>
        protected List<ConnectorSet> BuildBusHelper(string conType, List<ConnectorSet> conSets, ref int order, bool useConName)
        {
            var attrs = conSets.Where(obj => obj.Name == conType).Select(obj => obj.Attribute).Distinct().ToList();
            var ret = new List<ConnectorSet>();

            foreach (var attr in attrs)
            {
                // conSet cannot be null here, because attr was taken from a matching set.
                var conSet = conSets.FirstOrDefault(obj => obj.Name == conType && obj.Attribute == attr);
                string conName = conSet.Name;

                string circuitName = conName;
                // Without useConName the circuit is named by the bus type. With it, the name is
                // the first connector's name, followed by " - " and the Attribute when that is not
                // empty.
                if (useConName)
                {
                    circuitName = conSet.ConnectorsVM.First().Name;
                    if (!string.IsNullOrEmpty(conSet.Attribute))
                    {
                        circuitName += " - ";
                        circuitName += conSet.Attribute;
                    }
                }

                // Bus
                var busCon = BuildEndConnector(conName, circuitName, new System.Windows.Point(0.5 * Square, Square + order * busSpace * Square), Orientation.Right, false, false);
                var busConSet = new ConnectorSet(conName);
                busConSet.Attribute = attr;
                busConSet.IsHelper = true;
                busConSet.AddConnector(busCon);
                ret.Add(busConSet);

                // The right end sits half a Square in from SheetSize.Width at the same y, facing
                // left. It is added second, so busPrimSet.Last() in BuildBusBuildersHelper is the
                // right end.
                busCon = BuildEndConnector(conName, circuitName, new System.Windows.Point(SheetSize.Width - (0.5) * Square, Square + order * busSpace * Square), Orientation.Left, true, false, true);
                busConSet = new ConnectorSet(conName);
                busConSet.Attribute = attr;
                busConSet.IsHelper = true;
                busConSet.AddConnector(busCon);
                ret.Add(busConSet);

                order++;
            }

            return ret;
        }

        /// <summary>
        /// Returns false when the connection has monitored non-terminal connectors and some
        /// monitored set holds a terminal and has a connection; otherwise the base decides.
        /// </summary>
        protected override bool OnCanDeleteTerminalItems(ConnectionVM connection, List<ConnectorSet> conSets)
        {
            // Monitored connectors
            var connectorsVM = connection.RealConnectors.Where(obj => !obj.ParentVisualElementVMWithLogElement.IsTerminal).ToList();
            if (connectorsVM.Any(obj => obj.ConnectionType == monitoredType))
            {
                foreach (var conSet in conSets.Where(obj => obj.Name == monitoredType))
                {
                    // Not monitored terminal.
                    if (conSet.ConnectorsVM.Any(obj => obj.ParentVisualItemVM != null && obj.ParentVisualItemVM.IsTerminal))
                    {
                        var conVM = conSet.ConnectorsVM.Where(obj => obj.ConnectionVM != null).Select(obj => obj.ConnectionVM).FirstOrDefault();
                        if (conVM != null)
                        {
                            //Connectors from device to monitored obj without terminals.
                            List<VisualConnectorVM> realConnectors = connection.RealConnectors.Where(obj => !obj.ParentVisualElementVMWithLogElement.IsTerminal).ToList();
                            if (!connectorsVM.Except(realConnectors).Any())
                                return false;
                        }
                    }
                }
            }

            return base.OnCanDeleteTerminalItems(connection, conSets);
        }

        protected override void OnUpdateHelpers(List<ConnectorSet> conSets)
        {
            #region Bus

            // Helper end connectors are only added when at least one bus or cross-circuit set
            // exists. All nine types then run in one fixed sequence so that the shared order
            // counter gives each group its own row.
            if (conSets.Any(obj =>
                    obj.Name == busType24 ||
                    obj.Name == busType20 ||
                    obj.Name == busType12 ||
                    obj.Name == busType10 ||
                    obj.Name == busType8 ||
                    obj.Name == busType5 ||
                    obj.Name == busTypeGND ||
                    obj.Name == busTypeP1 ||
                    obj.Name == busTypeP2))
            {
                // order starts at 0 on every call, so the helper rows are laid out again from the
                // top each time.
                int order = 0;
                conSets.AddRange(BuildBusHelper(busType24, conSets, ref order, false));
                conSets.AddRange(BuildBusHelper(busType20, conSets, ref order, false));
                conSets.AddRange(BuildBusHelper(busType12, conSets, ref order, false));
                conSets.AddRange(BuildBusHelper(busType10, conSets, ref order, false));
                conSets.AddRange(BuildBusHelper(busType8, conSets, ref order, false));
                conSets.AddRange(BuildBusHelper(busType5, conSets, ref order, false));
                conSets.AddRange(BuildBusHelper(busTypeGND, conSets, ref order, false));
                conSets.AddRange(BuildBusHelper(busTypeP1, conSets, ref order, true));
                conSets.AddRange(BuildBusHelper(busTypeP2, conSets, ref order, true));
            }

            #endregion

            #region Monitored

            foreach (var set in conSets.Where(obj => obj.Name == monitoredType))
            {
                // For each monitored set with a terminal connector, a terminal is inserted at the
                // first other connector through a new ItemRestructure. Sets without a terminal, or
                // with only the terminal, are left alone.
                VisualConnectorVM termCon = set.ConnectorsVM.FirstOrDefault(obj => obj.ParentVisualItemVM != null && obj.ParentVisualItemVM.IsTerminal);
                if (termCon != null)
                {
                    VisualConnectorVM connector = set.ConnectorsVM.FirstOrDefault(obj => obj != termCon);
                    if (connector != null)
                    {
                        ItemRestructure itemRes = new ItemRestructure(null);
                        itemRes.InsertTerminal(connector, null, null, true);
                    }
                }
            }

            #endregion

            base.OnUpdateHelpers(conSets);
        }

        /// <summary>
        /// Splits the sets of conType by Attribute and builds one bus per group. Each cross-circuit
        /// master gets its own BusConnectionBuilder, and each voltage type, whose Attribute this
        /// class never sets, forms one group.
        /// </summary>
        protected void BuildBusBuilders(string conType, List<ConnectorSet> conSets, List<ConnectionBuilder> builders)
        {
            var attrs = conSets.Where(obj => obj.Name == conType).Select(obj => obj.Attribute).Distinct().ToList();

            foreach (var attr in attrs)
            {
                List<ConnectorSet> busCons = conSets.Where(obj => obj.Name == conType && obj.Attribute == attr).ToList();
                BuildBusBuildersHelper(conType, busCons, builders);
            }
        }

        /// <summary>
        /// conSets here is one Attribute group from BuildBusBuilders. If the group does not hold
        /// exactly two helper sets, meaning the left and right ends from BuildBusHelper, no bus is
        /// built.
        /// </summary>
        protected void BuildBusBuildersHelper(string conType, List<ConnectorSet> conSets, List<ConnectionBuilder> builders)
        {
            #region Bus

                var busPrimSet = conSets.Where(obj => obj.Name == conType && obj.IsHelper);
                if (busPrimSet.Count() != 2)
                    return; //no bus.

                // List of connections.
                IEnumerable<ConnectorSet> allSets = conSets.Where(obj => obj.Name == conType && !busPrimSet.Contains(obj));

                // In manual arrange the bus is built only if some connector in the group has no
                // ConnectionVM yet. When every connector is already wired, the method returns and
                // leaves the existing wiring in place.
                if (!IsAutoArrange)
                {
                    // In non auto arrange mode only continue if a connector is not yet connected.
                    bool ignore = false;
                    foreach (var set in allSets)
                        if (set.ConnectorsVM.Any(obj => obj.ConnectionVM == null))
                        {
                            ignore = true;
                            break;
                        }

                    if (!ignore)
                        return;
                }

                // The helper sets go in first as the left and right primary ends, in the order
                // BuildBusHelper created them. The bus is marked non-deletable.
                BusConnectionBuilder busCB = new BusConnectionBuilder(builderBus, true, SheetVM);
                busCB.Attribute = conType;
                busCB.AddConAttrib(new NonDeletableAttribute()); // Not to be deleteable by MicroMacro commands as well as not deleteable by user itself.
                busCB.AddSet(busPrimSet.First());                // Primary connection. Left.
                busCB.AddSet(busPrimSet.Last());                 // Primary connection. Right.
                // Sets whose first element is a device or an output peripheral are left out of the
                // next loop. The Devices region below adds those belonging to devices in this box,
                // together with their side builders.
                builders.Add(busCB);

                // Sets with secondary connectors. No ConnectorType == source. 
                foreach (var set in allSets.Where(obj => !obj.ElementsWithLog.First().IsOutputPeripheral && !obj.ElementsWithLog.First().IsDevice))
                    busCB.AddSet(set);

            #endregion

            #region Devices

            var items = _boxElements.Select(obj => obj.Element).OfType<VisualItemVM>();
            {
                // For each device in the box, bbox covers the device and its connected items on
                // this sheet. bboxTop covers only those items that are not output peripherals, and
                // it stays a zero-sized rect at the origin when there are none.
                foreach (var device in items.Where(obj => obj.IsDevice))
                {
                    var app = device.ConnectedItems;
                    var filtered_app = app.Where(obj => obj.ParentSheetVM == SheetVM).ToList();

                    // Rect is a value type, but the lambdas capture the local variables, so each
                    // Union call changes bbox and bboxTop.
                    var bbox = device.BoundingBoxExpanded;
                    filtered_app.ForEach(obj => bbox.Union(obj.BoundingBoxExpanded));

                    var bboxTop = new System.Windows.Rect();
                    var items2 = filtered_app.Where(obj => !obj.IsOutputPeripheral);
                    if (items2.Any())
                    {
                        bboxTop = items2.First().BoundingBoxExpanded;
                        items2.ToList().ForEach(obj => bboxTop.Union(obj.BoundingBoxExpanded));
                    }

                    // leftConSets are this group's non-helper sets that include the device. cons
                    // are those whose first element is the device itself.
                    var leftConSets = allSets.Where(obj => obj.Devices.Contains(device));

                    //// Devices on the device side.
                    var cons = leftConSets.Where(obj => obj.ElementsWithLog.First() == device); // LogicalElement allready switched!
                    if (cons.Any())
                    {
                        // Sets are split at the device's vertical middle by the position of their
                        // first connector. Example: device box top 100 and bottom 200 → devMid
                        // 150, so a connector at AbsTop 120 is a top set and one at 170 is a
                        // bottom set.
                        double devMid = 0.5 * (device.BoundingBoxExpanded.Bottom + device.BoundingBoxExpanded.Top);

                        #region Top

                        var topConSets = cons.Where(obj => obj.ConnectorsVM.First().AbsTop < devMid);
                        if (topConSets.Any())
                        {
                            // The top mass builder is shared by name with the one OnCreateBuilders
                            // may already have made for dirty devices. If none exists, a new one
                            // spans from three Squares to one Square above the device.
                            MassConnectionBuilder topCB = builders.OfType<MassConnectionBuilder>().FirstOrDefault(obj => obj.Name == builderTopPeripheral);
                            if (topCB == null)
                            {
                                topCB = new MassConnectionBuilder(builderTopPeripheral, SheetVM);
                                topCB.MinRange = device.BoundingBoxExpanded.Top - 3 * Square;
                                topCB.MaxRange = device.BoundingBoxExpanded.Top - Square;
                                builders.Add(topCB);
                            }

                            var pipelineBuilders = builders.OfType<PipeConnectionBuilder>();
                            // There is one right-side pipe per device, keyed by device name,
                            // running from bbox.Right to one Square beyond it.
                            PipeConnectionBuilder rightCB = pipelineBuilders.FirstOrDefault(obj => obj.Name == builderRightSideBus && obj.Attribute == device.Name);
                            if (rightCB == null)
                            {
                                rightCB = new PipeConnectionBuilder(builderRightSideBus, SheetVM);
                                rightCB.Attribute = device.Name;
                                rightCB.MinRange = bbox.Right;
                                rightCB.MaxRange = bbox.Right + Square;
                                builders.Add(rightCB);
                            }

                            foreach (var connectors in topConSets)
                            {
                                var connecorVM = connectors.ConnectorsVM.First();

                                // Peripheral to the right.
                                if (connecorVM.AbsLeft >= bboxTop.Left && connecorVM.AbsLeft <= bboxTop.Right)
                                {
                                    topCB.AddSet(connectors, connecorVM.ModelAsConnector);

                                    // Peripheral to the right side
                                    rightCB.AddSet(connectors);
                                }

                                busCB.AddSet(connectors);
                            }
                        }

                        #endregion

                        #region Bottom

                        // Bottom sets are the rest of cons. botCB is found by name in the same way
                        // as topCB.
                        var botConSets = cons.Except(topConSets);
                        if (botConSets.Any())
                        {
                            MassConnectionBuilder botCB = builders.OfType<MassConnectionBuilder>().FirstOrDefault(obj => obj.Name == builderBotPeripheral);
                            if (botCB == null)
                            {
                                botCB = new MassConnectionBuilder(builderBotPeripheral, SheetVM);
                                botCB.MinRange = device.BoundingBoxExpanded.Top - 3 * Square;   // Same as for top. That's okay.
                                botCB.MaxRange = device.BoundingBoxExpanded.Top - Square;
                                builders.Add(botCB);
                            }

                            PipeConnectionBuilder leftCB = CreateLeftSidePipeBuilder(builders, device, bbox);

                            // Each bottom set joins the bus, the left pipe from
                            // CreateLeftSidePipeBuilder, and the bottom mass builder anchored at
                            // the set's PrimaryPoint.
                            foreach (var conSet in botConSets)
                            {
                                busCB.AddSet(conSet);
                                leftCB.AddSet(conSet);
                                botCB.AddSet(conSet, conSet.PrimaryPoint);
                            }
                        }

                        #endregion
                    }

                    //// Peripheral forewards the device signal.
                    {
                        // Sets whose first element is an output peripheral get a per-device mass
                        // builder running from bbox.Bottom to one Square below it, plus the shared
                        // left pipe.
                        var prevCons = leftConSets.Where(obj => obj.ElementsWithLog.First().IsOutputPeripheral);
                        if (prevCons.Any())
                        {
                            MassConnectionBuilder outCB = builders.OfType<MassConnectionBuilder>().FirstOrDefault(obj => obj.Name == builderBotBusPeripheral && obj.Attribute == device.Name);
                            if (outCB == null)
                            {
                                outCB = new MassConnectionBuilder(builderBotBusPeripheral, SheetVM);
                                outCB.Attribute = device.Name;
                                outCB.MinRange = bbox.Bottom;
                                outCB.MaxRange = bbox.Bottom + Square;
                                builders.Add(outCB);
                            }

                            PipeConnectionBuilder leftCB = CreateLeftSidePipeBuilder(builders, device, bbox);

                            foreach (var conSet in prevCons)
                            {
                                busCB.AddSet(conSet);
                                leftCB.AddSet(conSet);
                                outCB.AddSet(conSet, conSet.PrimaryPoint);
                            }
                        }
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Returns the left pipe for a device, reusing one with the same name and device Attribute.
        /// bbox contains the device, so its left edge can only equal bbox.Left, and then the name
        /// is DevSide; otherwise the name is LeftSideBusPeripheral. A new pipe runs in reverse
        /// order from one Square to 0.2 Square left of bbox.Left; with bbox.Left 200 and Square 10
        /// that is 190 to 198. In the DevSide case this equals the range OnCreateBuilders gives its
        /// DevSide pipe, so the two can share one builder.
        /// </summary>
        protected PipeConnectionBuilder CreateLeftSidePipeBuilder(List<ConnectionBuilder> builders, VisualItemVM device, System.Windows.Rect bbox)
        {
            PipeConnectionBuilder leftCB = null;
            string name = "";
            if (device.BoundingBoxExpanded.Left <= bbox.Left)
            {
                name = builderDevSide;
                leftCB = builders.OfType<PipeConnectionBuilder>().FirstOrDefault(obj => obj.Name == builderDevSide && obj.Attribute == device.Name);
            }
            else
            {
                name = builderLeftSideBusPeripheral;
                leftCB = builders.OfType<PipeConnectionBuilder>().FirstOrDefault(obj => obj.Name == builderLeftSideBusPeripheral && obj.Attribute == device.Name);
            }
            if (leftCB == null)
            {
                leftCB = new PipeConnectionBuilder(name, SheetVM);
                leftCB.Attribute = device.Name;
                leftCB.IsReverseOrder = true;
                leftCB.MinRange = bbox.Left - Square;
                leftCB.MaxRange = bbox.Left - 0.2 * Square;
                builders.Add(leftCB);
            }

            return leftCB;
        }

        /// <summary>
        /// Builders are created in a fixed order: peripheral builders for dirty devices, then
        /// buses, SDBus and monitored, then the base builders. The bus code looks up the
        /// TopPeripheral, BotPeripheral and DevSide builders by name, so it reuses the ones made
        /// here first.
        /// </summary>
        protected override void OnCreateBuilders(List<ConnectorSet> conSets, List<ConnectionBuilder> builders)
        {
            var items = _boxElements.Select(obj => obj.Element).OfType<VisualItemVM>();
            var dirtyItems = _boxElements.Where(obj => obj.IsDirty).Select(obj => obj.Element).OfType<VisualItemVM>();

            #region Peripheral

            if (IsAutoArrange)
            {
                // Only devices in dirty box elements count here. Their union box bounds the top
                // builder, three Squares to one Square above, and the bottom builder, one Square
                // to three Squares below.
                var devices = dirtyItems.Where(obj => obj.IsDevice);
                if (devices.Any())
                {
                    var bbox = devices.First().BoundingBoxExpanded;
                    devices.ToList().ForEach(obj => bbox.Union(obj.BoundingBoxExpanded));

                    MassConnectionBuilder topCB = new MassConnectionBuilder(builderTopPeripheral, SheetVM);
                    topCB.MinRange = bbox.Top - 3 * Square;
                    topCB.MaxRange = bbox.Top - Square;
                    builders.Add(topCB);

                    MassConnectionBuilder botCB = new MassConnectionBuilder(builderBotPeripheral, SheetVM);
                    botCB.MinRange = bbox.Bottom + Square;
                    botCB.MaxRange = bbox.Bottom + 3 * Square;
                    builders.Add(botCB);

                    // Each Peripheral set has the two connectors added in OnGatherConnectorSets,
                    // and its first element decides where the set goes. A non-output peripheral
                    // goes to the top builder with its default anchor.
                    foreach (var conSet in conSets.Where(obj => obj.Name == "Peripheral"))
                    {
                        var con = conSet.ConnectorsVM.FirstOrDefault();
                        if (con.ParentVisualElementVMWithLogElement.IsOutputPeripheral)
                        {
                            VisualConnectorVM secCon = conSet.ConnectorsVM.ElementAt(1);
                            VisualItemVM devItem = secCon.ParentVisualItemVM;

                            // An output peripheral whose device-side connector lies more than one
                            // Square above the devices' bottom is added to three builders: the top
                            // builder anchored at the device-side connector, that device's DevSide
                            // pipe, and the bottom builder anchored at the peripheral's own
                            // connector. Otherwise it only joins the bottom builder. Example:
                            // bbox.Bottom 300 and Square 10 → connectors above y 290 take the
                            // three-builder route.
                            if (secCon.AbsTop < bbox.Bottom - Square)
                            {
                                topCB.AddSet(conSet, secCon.ModelAsConnector);

                                PipeConnectionBuilder middleCB = builders.OfType<PipeConnectionBuilder>().FirstOrDefault(obj => obj.Name == builderDevSide && obj.Attribute == devItem.Name);
                                if (middleCB == null)
                                {
                                    middleCB = new PipeConnectionBuilder(builderDevSide, SheetVM);
                                    middleCB.Attribute = devItem.Name;
                                    middleCB.IsReverseOrder = true;
                                    middleCB.MinRange = devItem.BoundingBoxExpanded.Left - Square;
                                    middleCB.MaxRange = devItem.BoundingBoxExpanded.Left - 0.2 * Square;
                                    builders.Add(middleCB);
                                }

                                middleCB.AddSet(conSet);
                                botCB.AddSet(conSet, con.ModelAsConnector);
                            }
                            else
                                botCB.AddSet(conSet);
                        }
                        else
                            topCB.AddSet(conSet);
                    }
                }
            }

            #endregion

            #region Bus

            // Every bus type is built after the peripheral builders exist, in the same order in
            // which its helpers were added.
            BuildBusBuilders(busType24, conSets, builders);
            BuildBusBuilders(busType20, conSets, builders);
            BuildBusBuilders(busType12, conSets, builders);
            BuildBusBuilders(busType10, conSets, builders);
            BuildBusBuilders(busType8, conSets, builders);
            BuildBusBuilders(busType5, conSets, builders);
            BuildBusBuilders(busTypeGND, conSets, builders);
            BuildBusBuilders(busTypeP1, conSets, builders);
            BuildBusBuilders(busTypeP2, conSets, builders);

            #endregion

            #region SDBus

            if (IsAutoArrange)
            {
                // SDBus builders are made only in auto arrange, and only when at least one SDBus
                // or SDBusDev set was gathered.
                if (conSets.Any(obj => obj.Name == sdbusType || obj.Name == sdbusDevType))
                {
                    // All peripherals of the current sheet.
                    List<VisualItemVM> box = items.Where(obj => obj.IsSDBusGroup).Select(obj => obj.PrimaryConnectedDevice).Where(obj => obj != null).ToList();
                    // box holds the primary devices of the SDBus group items, and peripherals
                    // holds the items on this sheet connected to them. bbox covers both, or is a
                    // zero-sized rect at the origin when box is empty.
                    List<VisualItemVM> peripherals = new List<VisualItemVM>();
                    box.ForEach(obj => peripherals.AddRange(obj.ConnectedItems.Where(obj2 => obj2.ParentSheetVM == SheetVM)));

                    System.Windows.Rect bbox = box.Count == 0 ? new System.Windows.Rect() : box.First().BoundingBoxExpanded;
                    box.ForEach(obj => bbox.Union(obj.BoundingBoxExpanded));
                    peripherals.ForEach(obj => bbox.Union(obj.BoundingBoxExpanded));

                    var peripheralSet = conSets.Where(obj => obj.Name == sdbusType).ToList();
                    var deviceSet = conSets.FirstOrDefault(obj => obj.Name == sdbusDevType);

                    // All SDBus sets share one non-deletable bridge builder that runs from one
                    // Square above bbox.Top up to bbox.Top.
                    BridgeConnectionBuilder bridgeBuilder = new BridgeConnectionBuilder(sdbusType, SheetVM);
                    bridgeBuilder.AddConAttrib(new NonDeletableAttribute()); // Not to be deleteable by MicroMacro commands as well as not deleteable by user itself.
                    bridgeBuilder.MinRange = bbox.Top - Square;
                    bridgeBuilder.MaxRange = bbox.Top;
                    builders.Add(bridgeBuilder);

                    peripheralSet.ToList().ForEach(obj => bridgeBuilder.AddSet(obj));

                    // The device set is anchored at its second connector, which is the peripheral
                    // input.
                    if (deviceSet != null)
                    {
                        // First connector is Output and Second connector is Input
                        bridgeBuilder.AddSet(deviceSet, deviceSet.ConnectorsVM.ElementAt(1).ModelAsConnector);

                        VisualItemVM device = deviceSet.Devices.First();

                        // The top peripheral builder exists only when a dirty device was found
                        // above. Otherwise the set is not added to it.
                        MassConnectionBuilder massBuilder = builders.OfType<MassConnectionBuilder>().FirstOrDefault(obj => obj.Name == builderTopPeripheral);
                        if (massBuilder != null)
                            massBuilder.AddSet(deviceSet);
                        // Without a non-output peripheral on this sheet the SDBus box is used.
                        System.Windows.Rect bboxTop = peripherals.Where(obj => !obj.IsOutputPeripheral).Select(obj => obj.BoundingBoxExpanded).DefaultIfEmpty(bbox).First();
                        peripherals.Where(obj => !obj.IsOutputPeripheral).ToList().ForEach(obj => bboxTop.Union(obj.BoundingBoxExpanded));

                        // A pipe is reused only if it belongs to the device and ends exactly at
                        // bboxTop.Left. Otherwise a new non-deletable LeftSideTopPeripheral pipe
                        // spans the Square to the left of that edge.
                        PipeConnectionBuilder pipeBuilder = builders.OfType<PipeConnectionBuilder>().FirstOrDefault(obj => obj.Attribute == device.Name && obj.MaxRange == bboxTop.Left);
                        if (pipeBuilder == null)
                        {
                            pipeBuilder = new PipeConnectionBuilder(builderLeftSideTopPeripheral, SheetVM);
                            pipeBuilder.Attribute = device.Name;
                            //This builder is needed for safe sdbus. It should be not deleteable by MicroMacro commands as well as not deleteable by user itself.
                            pipeBuilder.AddConAttrib(new NonDeletableAttribute());
                            pipeBuilder.IsReverseOrder = true;
                            pipeBuilder.MinRange = bboxTop.Left - Square;
                            pipeBuilder.MaxRange = bboxTop.Left;
                            builders.Add(pipeBuilder);
                        }

                        pipeBuilder.AddSet(deviceSet);
                    }
                }
            }

            #endregion

            #region Monitored

            {
                // One MultiConnectionBuilder takes all monitored sets and is added even when there
                // are none. OnSortBuilders appends it only when it has sets.
                MultiConnectionBuilder multiBuilder = new MultiConnectionBuilder(monitoredType, SheetVM);
                conSets.Where(obj => obj.Name == monitoredType).ToList().ForEach(obj => multiBuilder.AddSet(obj));
                builders.Add(multiBuilder);
            }

            #endregion

            base.OnCreateBuilders(conSets, builders);
        }

        /// <summary>
        /// Keeps the base order and wraps it: every SDBusDevConnectionBuilder that has sets is
        /// inserted at the front, and every MultiConnectionBuilder that has sets is appended at the
        /// end.
        /// </summary>
        protected override List<ConnectionBuilder> OnSortBuilders(List<ConnectionBuilder> builders)
        {
            //SDBus device.
            var sortedBuilders = base.OnSortBuilders(builders);
            sortedBuilders.InsertRange(0, builders.OfType<SDBusDevConnectionBuilder>().Where(obj => obj.Sets.Any()));
            sortedBuilders.AddRange(builders.OfType<MultiConnectionBuilder>().Where(obj => obj.Sets.Any()));

            return sortedBuilders;
        }
        #endregion
    }
}
