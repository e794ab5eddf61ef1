/*
 * Builds the connector sets and routing builders for a terminal-scheme sheet.
 * OnGatherConnectorSets pairs every device–peripheral connection among the non-helper box elements
 * into a "TopPeripheral" or "BotPeripheral" set. It adds "Fix" sets that tie encoder connections
 * to their linked terminal connectors, and a bus set for decentral slaves. OnPreCreateBuilders
 * uses those sets to drop surplus connectors, reorder connectors left to right and pin shared
 * helper points on "Fix" sets. OnCreateBuilders turns the same list into mass builders around the
 * devices when auto-arranging, or into a simple "Encoder" builder otherwise. All three overrides
 * share the conSets list passed in, which OnCreateBuilders may rewrite before handing it to the
 * base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.Model;

namespace SafePLC.Core.Arranger
{
    class TerminalSheetArranger : TerminalWiringBaseSheetArranger
    {
        #region constants
        /// <summary>
        /// Set name for the pairs that join a device connector to a linked terminal connector;
        /// these sets are excluded from peripheral sorting and peripheral routing, and are handled
        /// separately.
        /// </summary>
        private const string fixType = "Fix";
        #endregion

        #region construction and destruction

        public TerminalSheetArranger(SheetVM sheet)
            : base(sheet)
        { }
        #endregion

        protected override void OnGatherConnectorSets(List<ConnectorSet> conSets)
        {
            // Each non-helper element is replaced by its descendants that carry a logical element,
            // so connections are paired per child item; an element without such children stands
            // for itself.
            List<VisualElementVM> visElements = new List<VisualElementVM>();

            //build list with all relevant visual elements
            foreach (var visObj in from obj in _boxElements where !obj.IsHelper select obj.Element)
            {
                var children = visObj.GetAllDescendantsAs<VisualChildItemVM>().Where(obj => obj.LogicalElementVM != null);

                if (children.Any())
                    visElements.AddRange(children);
                else
                    visElements.Add(visObj);
            }

            //gather a connector set for every connection
            List<VisualConnectorVM> inCons = new List<VisualConnectorVM>();
            // Each element is marked done before its neighbours are visited, so a pair A–B is
            // handled only from A and never again from B, and self-references are skipped.
            List<VisualElementVM> doneElements = new List<VisualElementVM>();
            foreach (var visObj in visElements)
            {
                doneElements.Add(visObj);
                foreach (var connItem in visObj.ConnectedElements.Except(doneElements))
                {
                    VisualElementVM devItem;
                    VisualElementVM peripItem;

                    // Role assignment assumes one side is the device: when visObj is not a device,
                    // its neighbour is taken as the device even if that is not checked.
                    if (visObj.IsDevice)
                    {
                        devItem = visObj;
                        peripItem = connItem;
                    }
                    else
                    {
                        devItem = connItem;
                        peripItem = visObj;
                    }

                    VisualConnectorVM peripCon;
                    VisualConnectorVM devCon;
                    // May create new connectors on either item when no free matching one exists,
                    // so this call changes the model and not only the sets.
                    GetVisualConnector(peripItem, devItem, conSets, out peripCon, out devCon);


                    if (peripCon != null && devCon != null)
                    {
                        // Output peripherals get a "BotPeripheral" set and all others a
                        // "TopPeripheral" set; OnCreateBuilders routes these below and above the
                        // device block.
                        var conSet = new ConnectorSet(peripItem.IsOutputPeripheral ? "BotPeripheral" : "TopPeripheral");

                        conSet.AddConnector(peripCon);
                        conSet.AddConnector(devCon);

                        if (!conSets.Contains(conSet))
                            conSets.Add(conSet);

                        // inCons collects each encoder peripheral connector once, and only if it
                        // has a logical connector, for the second pass below.
                        if (!inCons.Contains(peripCon))
                        {
                            if (peripItem.IsEncoder && peripCon.TryFindMyLogicalConnector() != null)
                                inCons.Add(peripCon);
                        }
                    }
                }
            }

            // Runs after all peripheral sets exist, so every collected connector already sits in a
            // set from the first pass.
            foreach (var peripCon in inCons)
            {
                var peripLogCon = peripCon.TryFindMyLogicalConnector();

                if (peripLogCon.LinkedConnectorVM != null)
                {
                    var connCon = peripLogCon.LinkedConnectorVM.TryFindMyVisualConnector(SchemeTypeM.Terminal);
                    if (connCon != null)
                    {
                        // The device-side partner of the encoder connector is the other member of
                        // the first set containing it.
                        VisualConnectorVM fixedCon = conSets.First(obj => obj.ConnectorsVM.Contains(peripCon)).ConnectorsVM.First(obj => obj != peripCon);
                        // The new set joins that device connector to the terminal-scheme connector
                        // of the logically linked connector.
                        ConnectorSet enConSet = new ConnectorSet(fixType);

                        enConSet.AddConnector(fixedCon);
                        enConSet.AddConnector(connCon);
                        conSets.Add(enConSet);
                    }
                }

            }

            // Slaves from the previous sheet are placed first and those from the next sheet last,
            // keeping sheet order around this sheet's slaves.
            var decSlaves = visElements.OfType<VisualItemVM>().Where(obj => obj.IsDecentralSlave).ToList();
            decSlaves.InsertRange(0, _prevSheetItems.Where(obj => obj.IsDecentralSlave));
            decSlaves.AddRange(_nextSheetItems.Where(obj => obj.IsDecentralSlave));

            if (decSlaves.Any())
            {
                // The master is the visual element, in this sheet's scheme type, of the first
                // slave's parent device; the cast requires that element to be a VisualItemVM.
                VisualItemVM master = (VisualItemVM)decSlaves.First().LogicalElementVM.ParentDeviceVM.GetVisualElementForSchemeType(SheetVM.SchemeType);

                // The bus line runs half a grid square below the first slave's expanded bounding
                // box.
                double y = decSlaves.First().BoundingBoxExpanded.Bottom + 0.5 * SheetArranger.Square;
                conSets.AddRange(BuildBusBetween("SDDC", decSlaveBusType, y, master, Orientation.Bottom, decSlaves, Orientation.Bottom, conSets));
            }

            // The base call comes last, so it sees all sets added here.
            base.OnGatherConnectorSets(conSets);
        }

        protected override bool OnCanDeleteConnection(ConnectionVM connection, List<ConnectorSet> conSets)
        {
            // Only connected elements with a logical element count; the early exit below needs
            // exactly two.
            var visItems = connection.ConnectedRealElements.Where(obj => obj.LogicalElementVM != null).ToList();
            // allow deletion if device and peripheral are not logically connected
            if (visItems.Count == 2)
            {
                // Example: a device and a peripheral whose logical elements are not connected give
                // true here without asking the base class.
                if (visItems.Any(obj => obj.LogicalElementVM.IsDevice))
                {
                    if (visItems.Any(obj => obj.LogicalElementVM.IsPeripheral))
                    {
                        if (!visItems[0].LogicalElementVM.ConnectedElementsVM.Contains(visItems[1].LogicalElementVM))
                            return true;
                    }
                }
            }

            //prevent deleting of encoder if connection is the only serial connection between to peripherals
            VisualConnectorVM conFix = connection.Connectors.FirstOrDefault(obj => obj.IsTerminalFixedConnector); //is this a fixed connection?

            // Only connections that touch a terminal fixed connector are checked for the encoder
            // rule.
            if (conFix != null)
            {
                VisualConnectorVM conOther = connection.Connectors.FirstOrDefault(obj => obj != conFix);//get the other connector

                if (conOther != null)
                {
                    ConnectorSet fixedSet = conSets.FirstOrDefault(obj => obj.ConnectorsVM.Contains(conFix));//find the fixed connector set
                    ConnectorSet setOther = conSets.FirstOrDefault(obj => obj.ConnectorsVM.Contains(conOther));//find connector set for other connector

                    //check if connector sets share a common item connector
                    if (fixedSet != null && setOther != null && fixedSet.ConnectorsVM.Intersect(setOther.ConnectorsVM).Any())
                        return false;
                }
            }

            // Every other case is decided by the base class.
            return base.OnCanDeleteConnection(connection, conSets);
        }

        protected override void OnPreCreateBuilders(List<ConnectorSet> conSets)
        {
            //make sure items do not retain surplus connectors
            var visItems = (from obj in _boxElements
                            where obj.IsDirty && !obj.IsHelper
                            select obj.Element).OfType<VisualItemVM>();
            // Only dirty, non-helper items are pruned; connectors flagged as terminal fixed are
            // always kept.
            foreach (var vis in visItems)
            {
                vis.DeleteUnusedConnectors(obj => !obj.IsTerminalFixedConnector && !conSets.Any(obj2 => obj2.ConnectorsVM.Contains(obj)));
            }

            //do sorting of connectors
            foreach (var iterDev in visItems.Where(obj => obj.IsDevice && obj.ParentSheetVM == SheetVM))
            {
                // Sets joining this device to a peripheral, with "Fix" and decentral bus sets left
                // out.
                var iterConSets = from obj in conSets
                                  where obj.ElementsWithLog.Contains(iterDev) && obj.Name != fixType && obj.Name != decSlaveBusType
                                  select obj;

                // With one set or none there is nothing to reorder.
                if (iterConSets.Count() > 1)
                {
                    var connectors = new List<VisualConnectorVM>();
                    foreach (var set in iterConSets)
                    {
                        // Takes the connector on the non-device side; First throws if a set has
                        // none.
                        var con = set.ConnectorsVM.First(obj => !obj.ParentVisualElementVMWithLogElement.IsDevice);                           
                        connectors.Add(con);
                    }

                    // Example: peripheral connectors at AbsLeft 40 and 10 become the order 10, 40.
                    connectors.Sort((obj1, obj2) => obj1.AbsLeft.CompareTo(obj2.AbsLeft));

                    //sort connector sets in the same order as connectors
                    var sortedSets = new List<VisualConnectorVM>();
                    // Despite its name, sortedSets holds the device's own connectors, ordered like
                    // the peripheral connectors they pair with, so connection lines do not cross.
                    foreach (var iter in connectors)
                    {
                        var vm = iterConSets.First(obj => obj.ConnectorsVM.Contains(iter));
                        var add = vm.ConnectorsVM.First(obj => obj != iter);
                        sortedSets.Add(add);
                    }

                    DoSortConnectors(iterDev, sortedSets);
                }
            }

            // Non-device items are reordered only when they have more than one child.
            foreach (var iterItem in visItems.Where(obj => !obj.IsDevice && obj.ParentSheetVM == SheetVM))
            {
                if (iterItem.ChildrenVM.Count > 1)
                {
                    var iterConSets = from obj in conSets
                                      where obj.ElementsWithLog.Contains(iterItem)
                                      select obj;
                    if (iterConSets.Count() > 1)
                    {
                        var connectors = new List<VisualConnectorVM>();
                        foreach (var set in iterConSets)
                        {
                            // Sets without a device-side connector are skipped here rather than
                            // failing.
                            var con = set.ConnectorsVM.FirstOrDefault(obj => obj.ParentVisualElementVMWithLogElement.IsDevice);
                            if (con != null)
                                connectors.Add(con);
                        }

                        connectors.Sort((obj1, obj2) => obj1.AbsLeft.CompareTo(obj2.AbsLeft));

                        //sort connector sets in the same order as connectors
                        var sortedSets = new List<VisualConnectorVM>();
                        // Mirrors the device case: the item's own connectors follow the
                        // left-to-right order of their device-side partners.
                        foreach (var iter in connectors)
                        {
                            var vm = iterConSets.First(obj => obj.ConnectorsVM.Contains(iter));
                            var add = vm.ConnectorsVM.First(obj => obj != iter);
                            sortedSets.Add(add);
                        }

                        DoSortConnectors(iterItem, sortedSets);
                    }
                }
            }

            //set helper points for connector sets for the terminal scheme
            foreach (var iter in conSets.Where(obj => obj.Name == fixType))
            {
                VisualConnectorVM topCon = iter.ConnectorsVM.FirstOrDefault(obj => !obj.IsTerminalFixedConnector);
                var conSetOther = conSets.FirstOrDefault(obj => obj.Name != fixType && obj.ConnectorsVM.Contains(topCon));

                var helperPos = new ConPointM(topCon.AbsolutePos);

                iter.SetHelper(topCon.ModelAsConnector, helperPos);
                conSetOther.SetHelper(topCon.ModelAsConnector, helperPos);
            }

            base.OnPreCreateBuilders(conSets);
        }

        protected override void OnCreateBuilders(List<ConnectorSet> conSets, List<ConnectionBuilder> builders)
        {
            // Helper elements are included here, unlike in the earlier passes.
            var visItems = _boxElements.Select(obj => obj.Element).OfType<VisualItemVM>();

            if (IsAutoArrange)
            {
                //re-route all peripheral connections
                var devItems = visItems.Where(obj => obj.IsDevice);
                if (devItems.Any())
                {
                    // Rect is a struct; the lambda captures the local variable itself, so each
                    // Union grows bbox to cover all devices.
                    Rect bbox = devItems.First().BoundingBoxExpanded;
                    devItems.ToList().ForEach(obj => bbox.Union(obj.BoundingBoxExpanded));

                    //peripherals at the top --> connect device on top
                    MassConnectionBuilder massTop = new MassConnectionBuilder("TopPeripheral", SheetVM);
                    // Example: with Square 10 and a device block top at 100, top connections are
                    // routed between 70 and 90.
                    massTop.MinRange = bbox.Top - 3 * SheetArranger.Square;
                    massTop.MaxRange = bbox.Top - SheetArranger.Square;
                    builders.Add(massTop);

                    //peripherals at the bottom --> connect device at the bottom
                    MassConnectionBuilder massBottom = new MassConnectionBuilder("BotPeripheral", SheetVM);
                    massBottom.MinRange = bbox.Bottom + SheetArranger.Square;
                    massBottom.MaxRange = bbox.Bottom + 3 * SheetArranger.Square;
                    builders.Add(massBottom);

                    //filter for normal peripheral connections, which do not involve a encoder connector
                    foreach (var iter in conSets.Where(obj => obj.Name != fixType && obj.Name != ConnectorSet.TerminalType && obj.Name != decSlaveBusType))
                    {
                        // The peripheral side of the set decides whether it is routed above or
                        // below the devices.
                        var iterItem = iter.ElementsWithLog.FirstOrDefault(obj => !obj.IsDevice);

                        if (iterItem.IsOutputPeripheral)
                            massBottom.AddSet(iter, null);
                        else
                            massTop.AddSet(iter, null);
                    }
                }

                if (conSets.Any(obj => obj.Name == fixType))
                {
                    foreach (var iterDev in devItems)
                    {
                        // One builder per device routes that device's "Fix" sets without clearing
                        // existing lines.
                        MassConnectionBuilder massDev = new MassConnectionBuilder(fixType, SheetVM);
                        massDev.ClearExisting = false;
                        massDev.Attribute = iterDev.Name;
                        massDev.HideJunction = true;
                        massDev.MinRange = iterDev.BoundingBoxExpanded.Top;
                        // Example: a device spanning 100 to 200 vertically gets the range 100 to
                        // 150, its upper half.
                        massDev.MaxRange = 0.5 * (iterDev.BoundingBoxExpanded.Top + iterDev.BoundingBoxExpanded.Bottom);

                        foreach(var devCon in iterDev.GetAllConnectors())
                        {
                            var conSet = conSets.FirstOrDefault(obj => obj.Name == fixType && obj.ConnectorsVM.Contains(devCon));
                            if (conSet != null)
                                massDev.AddSet(conSet, null);
                        }

                        // Devices without any "Fix" set add no builder.
                        if(massDev.Sets.Any())
                            builders.Add(massDev);
                    }
                }
            }
            else
            {
                //re-route encoder connections
                if (conSets.Any(obj => obj.Name == fixType))
                {
                    var encBuilder = new SimpleConnectionBuilder("Encoder", SheetVM);
                    builders.Add(encBuilder);

                    // ToList copies the "Fix" sets so conSets can be changed inside the loop.
                    var enSets = conSets.Where(obj => obj.Name == fixType).ToList();
                    foreach (var conSet in enSets)
                    {
                        // The peripheral set is the first non-"Fix" set sharing a connector with
                        // this "Fix" set.
                        var perSet = conSets.Where(obj => obj.Name != fixType).FirstOrDefault(obj => obj.ConnectorsVM.Intersect(conSet.ConnectorsVM).Any());

                        // Both sets leave conSets and the merged "Encoder" set goes only to
                        // encBuilder, so later bus and base builders never see these connectors.
                        conSets.Remove(conSet);
                        conSets.Remove(perSet);

                        var newSet = new ConnectorSet("Encoder");
                        // The merged set joins the terminal fixed connector directly to the
                        // peripheral's connector.
                        newSet.AddConnector(conSet.ConnectorsVM.First(obj => obj.IsTerminalFixedConnector));
                        newSet.AddConnector(perSet.ConnectorsVM.First(obj => obj.ParentVisualElementVMWithLogElement.IsPeripheral));

                        encBuilder.AddSet(newSet, null);
                    }
                }
            }


            // Bus builders are created from whatever conSets still holds after the encoder
            // rewrite.
            CreateBusBuilders(conSets, builders);
            base.OnCreateBuilders(conSets, builders);
        }

        /// <summary>
        /// Returns the visual connectors for a given pairing of two visual items
        /// </summary>
        private void GetVisualConnector(VisualElementVM peripItem, VisualElementVM devItem, List<ConnectorSet> conSets, out VisualConnectorVM peripCon, out VisualConnectorVM devCon)
        {
            // Both outputs start null; callers skip the pair when either one stays null.
            peripCon = null;
            devCon = null;

            // The peripheral side uses an input connector exactly when the peripheral is an
            // output; the device side uses the opposite direction.
            bool reqInputConnector = peripItem.IsOutputPeripheral;

            //get connector type based on relution logic
            List<string> conRelTypes = (from obj in peripItem.LogicalElementVM.LogicalConnectorsVM
                                        where obj.LinkedConnectorVM != null && obj.LinkedConnectorVM.ParentLogicalElementVM == devItem.LogicalElementVM
                                        select obj.TerminalType).ToList();

            // Null types count as "Digital": [null, "Analog", null] becomes ["Analog", "Digital",
            // "Digital"].
            if(conRelTypes.Any (obj=>obj==null))
            {
                int nNullCount = conRelTypes.Count(obj=>obj==null);
                conRelTypes.RemoveAll(obj=>obj==null);
                for(int i=0;i<nNullCount;i++)
                    conRelTypes.Add("Digital");
            }

            string itemConType = "";
            int iCountMax = 0;
            // Picks the most frequent type; with strict greater-than a tie keeps the type met
            // first. In the example "Digital" wins 2 to 1, and an empty list leaves "".
            foreach (string conType in conRelTypes.Distinct())
            {
                int iCount = conRelTypes.Count(obj => obj == conType);
                if (iCount > iCountMax)
                {
                    iCountMax = iCount;
                    itemConType = conType;
                }
            }

            //find all connectors that are connected to the device
            foreach (var peripConIter in from obj in peripItem.GetAllConnectors()
                                         where obj.IsInput == reqInputConnector && obj.ConnectionVM != null && obj.ConnectionType == itemConType
                                         select obj)
            {
                var devConIter = peripConIter.ConnectionVM.GetOtherSideOf(peripConIter, true).FirstOrDefault();
                if (devConIter != null)
                {
                    if (devConIter.ParentVisualElementVMWithLogElement == devItem)
                    {
                        peripCon = peripConIter;
                        // When only a fixed connector is found, peripCon is kept but devCon stays
                        // null, so the search goes on and a free or new device connector is used
                        // later.
                        if (!devConIter.IsTerminalFixedConnector)//ignore terminal scheme fixed connectors, use the terminal scheme connector
                        {
                            devCon = devConIter;
                            return;
                        }
                    }
                }
            }

            //if no connector is available, find an empty connector
            List<VisualConnectorVM> schemaCons = peripItem.GetAllConnectors().Where(obj => obj.IsInput == reqInputConnector && obj.ConnectionVM == null && obj.ConnectionType == itemConType).ToList();
            // Falls back to a free connector of the right direction and type that no set uses yet.
            if (peripCon == null && schemaCons.Count!=0)
                peripCon = schemaCons.FirstOrDefault(obj => !conSets.Any(obj2 => obj2.ConnectorsVM.Contains(obj)));

            //as a last ressort, add a new connector
            if (peripCon == null)
            {
                // Adds a single new connector of the required direction and type to the peripheral
                // item.
                List<ObjectVM> conTemp = new List<ObjectVM>();
                peripItem.AddConnectorsToChildrenArray(ref conTemp, 1, reqInputConnector, itemConType, null);

                peripCon = conTemp.FirstOrDefault() as VisualConnectorVM;
            }

            // Device side: a free connector of the opposite direction and the same type, excluding
            // terminal fixed connectors.
            schemaCons = devItem.GetAllConnectors().Where(obj => obj.IsInput == !reqInputConnector && obj.ConnectionVM == null && obj.ConnectionType == itemConType && !obj.IsTerminalFixedConnector).ToList();

            if (schemaCons.Count != 0)
                devCon = schemaCons.FirstOrDefault(obj => !conSets.Any(obj2 => obj2.ConnectorsVM.Contains(obj)));

            // If no free device connector is unused by the sets, a new one is added to the device.
            if (devCon == null)
            {
                List<ObjectVM> conTemp = new List<ObjectVM>();
                devItem.AddConnectorsToChildrenArray(ref conTemp, 1, !reqInputConnector, itemConType, null);

                devCon = conTemp.FirstOrDefault() as VisualConnectorVM;
            }
        }
    }
}
