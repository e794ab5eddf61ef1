/*
 * Lays out a global network sheet and wires its connections on top of a network arranger base.
 * OnBuildArranger gives each master box a column made of a top row of SD bus group items and a row
 * holding the master and its decentral slaves, plus a separate bottom row of complex items; these
 * boxes are registered as kickables of the master's column. OnGatherConnectorSets then collects
 * connector sets per master for the master-to-master network, the first fieldbus, a chain through
 * SD bus group peripherals and a decentral slave bus, and lets the base add its own.
 * OnCreateBuilders turns these sets into bus, T-bus and dashed simple builders, again finishing
 * with the base.
 */
using System;
using System.Windows;
using System.Linq;
using System.Collections.Generic;

using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.Model;
using Xceed.Wpf.Toolkit;
using System.Windows.Controls;
using SafePLC.MVVM.ViewModel.Document.Base;


namespace SafePLC.Core.Arranger
{
    //class sheet arranger, for scanning and arranging elements in global network sheet
    internal class GlobalNetworkSheetArranger: NetworkBaseSheetArranger
    {
        /// <summary>
        /// Name of the connector sets that chain a master to its SD bus group peripherals;
        /// sdbusLongType is both the attribute that marks the link skipping hidden peripherals and
        /// the name of the builder that draws such links.
        /// </summary>
        protected const string sdbusGlobType = "SDBusGlob";
        protected const string sdbusLongType = "SDBusLong";
        
        public GlobalNetworkSheetArranger(SheetVM sheet)
            : base(sheet)
        {
        }

        protected override void OnBuildArranger(RootBoxElement rootBoxElement, bool isAutoArrange)
        {
            // Only master boxes start a layout group; every other box is placed only when it
            // matches a master through its logical parent device.
            var masterBoxes = _boxElements.Where(obj => obj.Element.IsMaster).ToList();
            rootBoxElement.IsHorizontal = false;

            //Create all panels
            foreach (var masterBox in masterBoxes)
            {
                //Create a stackbox for each master and its corresponding boxes
                var mainStackBox = new StackPanelBoxElement(false);
                mainStackBox.AlignH = BoxHAlignment.eLeft;
                rootBoxElement.AddChild(mainStackBox);

                //Create a top panel for given master and its helpers
                var panelTop = new StackPanelBoxElement(true);
                panelTop.AlignH = BoxHAlignment.eLeft;
                mainStackBox.AddChild(panelTop);
                // SD bus group boxes belong to this master when their logical parent device is the
                // master's logical element; their order here decides which ones stay visible
                // below.
                var sdbusGlob = _boxElements.Where(obj => obj.Element.IsSDBusGroup && obj.Element.LogicalElementVM.ParentDeviceVM == masterBox.Element.LogicalElementVM).ToList();
                if (sdbusGlob.Count != 0)
                {
                    // The spacer is one grid square wider than the master and one square high,
                    // pushing the bus items to the right of the master's position in the row
                    // below.
                    panelTop.AddChild(new EmptyBoxElement(new Size(masterBox.Size.Width + SheetArranger.Square, SheetArranger.Square)));
                    // All group items are registered as kickables, including the ones hidden
                    // below.
                    sdbusGlob.ForEach(obj => mainStackBox.AddKickable(obj));
                    // At most three items stay visible: the first, the second when there are more
                    // than two, and the last. With five items, indices 0, 1 and 4 are shown and 2
                    // and 3 are hidden; with three, all three are shown because the hiding loop
                    // starts and ends at index 2.
                    sdbusGlob[0].Element.IsHidden = false;
                    sdbusGlob[0].SetMargin(0, 1, 1, 0);
                    panelTop.AddChild(sdbusGlob[0]);
                    if (sdbusGlob.Count > 2)
                    {
                        sdbusGlob[1].Element.IsHidden = false;
                        sdbusGlob[1].SetMargin(0, 1, 1, 0);
                        panelTop.AddChild(sdbusGlob[1]);
                    }
                    if (sdbusGlob.Count > 1)
                    {
                        sdbusGlob.Last().Element.IsHidden = false;
                        sdbusGlob.Last().SetMargin(0, 1, 1, 0);
                        panelTop.AddChild(sdbusGlob.Last());
                    }
                    // Hides everything strictly between the second and the last item; with fewer
                    // than four items the loop does not run.
                    for(int i = 2; i < sdbusGlob.Count -1; i++)
                    {
                        sdbusGlob[i].Element.IsHidden = true;
                    }
                }

                //Create a stackbox for the master and its slaves
                var panelSlaves = new StackPanelBoxElement(true);
                panelSlaves.AlignH = BoxHAlignment.eLeft;
                mainStackBox.AddChild(panelSlaves);
                //Add master in the stackbox
                masterBox.SetMargin(0, 1, 1, 1);
                panelSlaves.AddChild(masterBox);
                mainStackBox.AddKickable(masterBox);
                //Add decentral slaves to the stackbox
                var decSlaves = _boxElements.Where(obj => obj.Element.IsSlave && obj.Element.LogicalElementVM.ParentDeviceVM == masterBox.Element.LogicalElementVM).ToList();
                foreach (var slaveBox in decSlaves) 
                {
                    slaveBox.SetMargin(0, 1, 0, 1);  // left 0, up 1, right 0, down 1
                    panelSlaves.AddChild(slaveBox);
                    mainStackBox.AddKickable(slaveBox);
                }

                //Create a bottom panel for the master and its complex items
                var panelBottom = new StackPanelBoxElement(true);
                panelBottom.AlignH = BoxHAlignment.eLeft;
                // The bottom panel is attached to the root, beside the master's column rather than
                // inside it, while its complex boxes are still registered as kickables of the
                // master's column.
                rootBoxElement.AddChild(panelBottom);
                var complexItems = _boxElements.Where(obj => obj.Element.IsComplex && obj.Element.LogicalElementVM.ParentDeviceVM == masterBox.Element.LogicalElementVM).ToList();
                if (complexItems.Count != 0)
                {
                    // The spacer and the complex items are added to the bottom panel created above.
                    panelBottom.AddChild(new EmptyBoxElement(new Size(masterBox.Size.Width + SheetArranger.Square, SheetArranger.Square)));
                    foreach (var complexBox in complexItems) 
                    {
                        complexBox.SetMargin(0, 0, 0, 1);  // left 0, up 0, right 0, down 1
                        panelBottom.AddChild(complexBox);
                        mainStackBox.AddKickable(complexBox);
                    }
                }
            }
            
        }

        protected override void OnGatherConnectorSets(List<ConnectorSet> conSets)
        {
            var masterBoxes = _boxElements.Where(obj => obj.Element.IsMaster).ToList();
            // Shared across the whole document; null means no master-to-master network exists and
            // no set for it is created.
            var masterNetwork = SheetVM.RootDocument.LogicalTreeVM.MasterToMasterNetwork;
            foreach (var masterBox in masterBoxes)
            {
                VisualItemVM master = (VisualItemVM)masterBox.Element;
                var logMaster = (LogicalDeviceVM)master.LogicalElementVM;

                // A master joins the master-to-master bus with its left connector only when its
                // logical device has that network enabled.
                if (masterNetwork != null && logMaster.IsNetworkEnabled("MasterToMaster"))
                {
                    var busSet = new NetworkBusConnectorSet(masterNetwork.Id, "");
                    var connector = GetItemConnector(master, true, masterNetwork.ConnectionType, Orientation.Left);
                    busSet.AddConnector(connector); 
                    conSets.Add(busSet);
                }

                // Only the first fieldbus child of the master is connected; a missing bottom
                // connector skips the set silently.
                var net = logMaster.NetworkChildren.FirstOrDefault(obj => obj.NetworkKind == fieldBusType);
                if (net != null)
                {
                    var connector = GetItemConnector(master, true, net.ConnectionType, Orientation.Bottom);
                    if (connector != null) {
                        var busSet = new NetworkBusConnectorSet(net.Id, fieldBusType);
                        // The network name is stored as the set attribute; OnCreateBuilders later
                        // groups and sorts fieldbus sets by this value.
                        busSet.Attribute = net.Name;
                        busSet.Usage = (string)net["IDP_Usage"];
                        busSet.AddConnector(connector); 
                        conSets.Add(busSet);
                    }
                }

                // Collects SD bus group peripherals anywhere below the logical master that have a
                // visual element on this sheet; descendants shown elsewhere are dropped.
                var sdbusItems = logMaster.GetAllDescendantsAs<LogicalItemVM>().Where(obj => obj.IsLogTypeOf("SDBusGroupPeripheral"))
                    .Select(obj => (VisualItemVM)obj.GetVisualElementInSheet(SheetVM)).Where(obj => obj != null).ToList();
                if(sdbusItems.Count != 0)
                {
                    // Builds a chain master to item 0, item 0 to item 1, then item 1 to the last
                    // item, matching the three positions the layout keeps visible.
                    var connectorBotMaster = GetItemConnector(master, false, sdbusType, Orientation.Top);
                    var connectorLeft1 = GetItemConnector(sdbusItems.First(), true, sdbusType, Orientation.Left);
                    var conS = new ConnectorSet(sdbusGlobType);
                    conS.AddConnector(connectorLeft1);
                    conS.AddConnector(connectorBotMaster);
                    conSets.Add(conS);
                    if (sdbusItems.Count > 1)
                    {
                        connectorBotMaster = GetItemConnector(sdbusItems[0], false, sdbusType, Orientation.Right);
                        connectorLeft1 = GetItemConnector(sdbusItems[1], true, sdbusType, Orientation.Left);
                        conS = new ConnectorSet(sdbusGlobType);
                        conS.AddConnector(connectorLeft1);
                        conS.AddConnector(connectorBotMaster);
                        conSets.Add(conS);
                    }
                    if (sdbusItems.Count > 2)
                    {
                        connectorBotMaster = GetItemConnector(sdbusItems[1], false, sdbusType, Orientation.Right);
                        connectorLeft1 = GetItemConnector(sdbusItems.Last(), true, sdbusType, Orientation.Left);
                        conS = new ConnectorSet(sdbusGlobType);
                        // With more than three items the last link jumps over hidden peripherals,
                        // so it is tagged long. With five items the chain is master to 0, 0 to 1,
                        // 1 to 4, and only the 1 to 4 set carries sdbusLongType.
                        if (sdbusItems.Count > 3)
                        {
                            conS.Attribute = sdbusLongType;
                        }
                        conS.AddConnector(connectorLeft1);
                        conS.AddConnector(connectorBotMaster);
                        conSets.Add(conS);
                    }
                }

                // Decentral slaves of this master are joined on a bus drawn 0.4 grid squares below
                // the master's expanded bounding box.
                var helpers = _boxElements.Select(obj => (VisualItemVM)obj.Element).Where(obj => obj.IsDecentralSlave && obj.LogicalElementVM.ParentDeviceVM == logMaster).ToList();
                if(helpers.Count != 0)
                {
                    var yBus = master.BoundingBoxExpanded.Bottom + 0.4 * SheetArranger.Square;
                    var helperConSets = this.BuildBusBetween("SDDC", decSlaveBusType, yBus, master, Orientation.Bottom, helpers, Orientation.Bottom, conSets);
                    // Tagging each set with the master's name groups them per master when
                    // OnCreateBuilders builds one T-bus per distinct attribute.
                    helperConSets.ForEach(obj => obj.Attribute = master.Name);
                    conSets.AddRange(helperConSets);
                }
            }

            base.OnGatherConnectorSets(conSets);
        }

        protected override void OnCreateBuilders(List<ConnectorSet> conSets, List<ConnectionBuilder> builders)
        {
            //Create builder for master to master network
            var masterToMasterNet = SheetVM.RootDocument.LogicalTreeVM.MasterToMasterNetwork;
            if (masterToMasterNet != null && conSets.OfType<NetworkBusConnectorSet>().Any(obj => obj.NetID == masterToMasterNet.Id))
            {
                // Helper sets with the network's ID are treated as the bus ends; at least one
                // helper set must exist here, since First is called on it.
                var busPrimSet = conSets.OfType<NetworkBusConnectorSet>().Where(obj => obj.NetID == masterToMasterNet.Id && obj.IsHelper);
                var busSet = conSets.OfType<NetworkBusConnectorSet>().Where(obj => obj.NetID == masterToMasterNet.Id && !busPrimSet.Contains(obj));
                var busBuilder = new BusConnectionBuilder(masterToMasterNet.Name, false, SheetVM);
                busBuilder.AddConAttrib(new NetworkIdAttrib(busPrimSet.First().NetID));
                busBuilder.Attribute = masterToMasterNet.Name;
                busBuilder.AddSet(busPrimSet.First());
                // The first and last helper sets are added before the ordinary member sets
                // gathered per master.
                busBuilder.AddSet(busPrimSet.Last());
                busSet.ToList().ForEach(obj => busBuilder.AddSet(obj));
                builders.Add(busBuilder);
            }

            //Builders for fieldbus networks
            if (conSets.Any(obj => obj.Name == fieldBusType))
            {
                //Get fieldbus networks sets
                var masters = _boxElements.Select(obj => obj.Element).Where(obj => obj.IsMaster).ToList();

                foreach (var iterMaster in masters)
                {
                    // A fieldbus set belongs to this master when any of its elements is the master
                    // itself or a device directly parented by it.
                    var fieldConSets = conSets.Where(obj => obj.Name == "Fieldbus" && obj.ElementsWithLog.Select(obj2 => obj2.LogicalElementVM).Any(obj2 => obj2 == iterMaster.LogicalElementVM || obj2.ParentDeviceVM == iterMaster.LogicalElementVM));
                    if (fieldConSets.Any())
                    {
                        // Network names are sorted so that builders are created in a stable
                        // alphabetical order; for each name only the first matching set is passed
                        // on, and only if it is a NetworkBusConnectorSet.
                        var names = fieldConSets.Where(obj => !obj.IsHelper).Select(obj => obj.Attribute).Distinct().ToList();
                        names.Sort();
                        var netConSets = names.Select(obj => fieldConSets.First(obj2 => obj2.Attribute == obj)).OfType<NetworkBusConnectorSet>().ToList();
                        netConSets.ForEach(obj => BuildBusBuilders(obj, conSets, builders));
                    }
                }
            }

            //Create builders for decentral slave buses (SDDC)
            if (conSets.Any(obj => obj.Name == decSlaveBusType))
            {
                // Each distinct non-empty attribute stands for one master's decentral slave bus,
                // as set in OnGatherConnectorSets.
                var sheetDecNets = conSets.Where(obj => obj.Name == decSlaveBusType && !string.IsNullOrEmpty(obj.Attribute)).Select(obj => obj.Attribute).Distinct().ToList();
                foreach (var decCon in sheetDecNets)
                {
                    var tmpSets = conSets.Where(obj => obj.Name == "DecentralSlaveBus" && obj.Attribute == decCon);
                    // The bus height is taken from the first element of the first set, placed 0.4
                    // squares below its expanded bounding box.
                    var element = tmpSets.First().Elements.First();
                    var yBus = element.BoundingBoxExpanded.Bottom + 0.4 * SheetArranger.Square;
                    var busBuilder = new TBusConnectionBuilder(decSlaveBusType, yBus, true, SheetVM);
                    busBuilder.Style = ConnectionStyle.eDashed;
                    tmpSets.ToList().ForEach(obj => busBuilder.AddSet(obj));
                    builders.Add(busBuilder);
                }
            }

            // This dashed builder is always added, even when no long SD bus links exist and it
            // receives no sets.
            var fieldConnectionBuilder = new SimpleConnectionBuilder(sdbusLongType, SheetVM);
            fieldConnectionBuilder.Style = ConnectionStyle.eDashed;
            builders.Add(fieldConnectionBuilder);

            // Only SD bus chain links tagged long are drawn here, as dashed lines.
            foreach (var connection in conSets.Where(obj => obj.Name == sdbusGlobType && obj.Attribute != null && obj.Attribute == sdbusLongType))
            {
                fieldConnectionBuilder.AddSet(connection);
            }
            


            // The base runs last, after the builders for this sheet type are in the list.
            base.OnCreateBuilders(conSets, builders);
        }


    }
}
