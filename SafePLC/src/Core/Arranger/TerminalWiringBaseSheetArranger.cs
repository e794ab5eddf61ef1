/*
 * Lays out a terminal wiring sheet as a grid. When a box is added, items connected to it on the
 * same sheet are added too. The build step places the master or complex device and then the slaves
 * along the middle row, with input peripherals above each device, output peripherals below, and
 * leftover logic boxes in a final column. Around each move, links of boxes whose elements sit on
 * another sheet are recorded in _logConPairs before the move and restored after it if lost. Before
 * builders are created, connector sets are reordered so that sets touching dirty or helper boxes
 * come first and terminal sets come last.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.MVVM.Interface;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Arranger
{
    internal class TerminalWiringBaseSheetArranger : SheetArranger
    {
        /// <summary>
        /// Pairs each linked logical connector with its partner. It is cleared and refilled in
        /// OnArrangePreMove and read in OnArrangePostMove, so it only holds links from the latest
        /// arrange.
        /// </summary>
        private readonly Dictionary<LogicalConnectorVM, LogicalConnectorVM> _logConPairs = new Dictionary<LogicalConnectorVM, LogicalConnectorVM>();

        protected TerminalWiringBaseSheetArranger(SheetVM sheet) : base(sheet)
        { }

        /// <summary>
        /// A device box pulls in the logical element of every connected element on this sheet. Any
        /// other item box pulls in only the first connected device on this sheet. Both run before
        /// the base handling.
        /// </summary>
        protected override void OnBoxAdded(BoxElement boxElement, bool isDirty)
        {
            if (boxElement is ItemBoxElement elementBox)
            {
                if (elementBox.Element.IsDevice)
                {
                    elementBox.Element.ConnectedElements.Where(obj => obj.ParentSheetVM == SheetVM).ToList().ForEach
                    (
                        obj => AddElement(obj.LogicalElementVM, isDirty)
                    );
                }
                else
                {
                    var peripheral = ((VisualItemVM)elementBox.Element).ConnectedItems.FirstOrDefault(obj => obj.IsDevice && obj.ParentSheetVM == SheetVM);
                    if (peripheral != null)
                    {
                        AddElement(peripheral, isDirty, false);
                    }
                }
            }

            base.OnBoxAdded(boxElement, isDirty);
        }

        protected override void OnBuildArranger(RootBoxElement rootBoxElement, bool isAutoArrange)
        {
            //Brings in the master & slave slaves
            var master = _boxElements.FirstOrDefault(obj => obj.Element.IsMasterOrComplexDev);
            var slaves = _boxElements.Where(obj => obj.Element.IsSlave).ToList();
            var devices = new List<ItemBoxElement>();
            if (master != null)
            {
                devices.Add(master);
            }

            devices.AddRange(slaves);

            rootBoxElement.IsHorizontal = true;
            // The grid has three rows: 0 for input peripherals, 1 for devices and spacers, 2 for
            // output peripherals.
            var grid = new GridPanelBoxElement();
            grid.SetRowCol(3, 1);
            var colIndex = 0;
            rootBoxElement.AddChild(grid);
            if (devices.Count != 0)
            {
                devices.First().SheetAlignV = BoxVAlignment.eCenter;
            }

            var kickables          = new List<ItemBoxElement>();
            // Lets a peripheral connected to several devices be placed only under the first device
            // that reaches it.
            var handledPeripherals = new List<VisualItemVM>();
            foreach (var devBox in devices)
            {
                //Brings in the peripherals
                var connectedPeripherals = ((VisualItemVM)devBox.Element).ConnectedItems.Where(obj => _boxElements.Any(obj2 => obj2.Element == obj));
                var peripherals          = connectedPeripherals.Except(handledPeripherals).ToList();
                if (peripherals.Count != 0)
                {
                    // Orders peripherals by their logical element's position among the children of
                    // the first peripheral's parent.
                    var ownerElement = peripherals.First().LogicalElementVM.ParentVM;
                    peripherals.Sort
                    (
                        (item1, item2) => ownerElement.ChildrenVM.IndexOf(item1.LogicalElementVM).CompareTo(ownerElement.ChildrenVM.IndexOf(item2.LogicalElementVM))
                    );
                }

                handledPeripherals.AddRange(peripherals);

                //Adds kicking devices
                devBox.IsItemKickable = true;

                // Boxes already collected as kickables of an earlier device are skipped, so a box
                // is handed to only one device here.
                var kickableToAdd = _boxElements.Where(obj => !kickables.Contains(obj) && peripherals.Contains(obj.Element)).ToList();
                kickableToAdd.ForEach
                (
                    obj =>
                    {
                        devBox.AddKickable(obj);
                    }
                );
                kickables.AddRange(devBox.Kickables);

                // Only a dirty device under auto arrange gets the full three-row layout. Otherwise
                // the device is wrapped with all its peripherals in one NonDirtyItemsBoxElement in
                // row 1.
                if (isAutoArrange && devBox.IsDirty)
                {
                    //Add from top to bottom, left to right
                    var inputPerStackBox = new StackPanelBoxElement(true);
                    grid.SetAt(0, colIndex, inputPerStackBox);
                    foreach (var inputPeriph in peripherals.Where(obj => !obj.IsOutputPeripheral))
                    {
                        var box = _boxElements.FirstOrDefault(obj => obj.Element == inputPeriph);
                        if (box != null)
                        {
                            inputPerStackBox.AddChild(box);
                        }
                    }

                    devBox.SetMargin(0, 4, 0, 4);
                    grid.SetAt(1, colIndex, devBox);
                    var outputPerStackBox = new StackPanelBoxElement(true);
                    grid.SetAt(2, colIndex, outputPerStackBox);
                    foreach (var outputPeriph in peripherals.Where(obj => obj.IsOutputPeripheral))
                    {
                        var box = _boxElements.FirstOrDefault(obj => obj.Element == outputPeriph);
                        if (box != null)
                        {
                            outputPerStackBox.AddChild(box);
                        }
                    }
                }
                else
                {
                    devBox.SetMargin(0, 4, 0, 4);
                    var nonDirtyItemBox = new NonDirtyItemsBoxElement(devBox);
                    grid.SetAt(1, colIndex, nonDirtyItemBox);

                    foreach (var periph in peripherals)
                    {
                        var box = _boxElements.FirstOrDefault(obj => obj.Element == periph);
                        if (box != null)
                        {
                            nonDirtyItemBox.AddChild(box);
                        }
                    }
                }

                //Add spacing
                if (devBox != devices.Last())
                {
                    colIndex = grid.AddCol();
                    grid.SetAt(1, colIndex, new EmptyBoxElement(new Size(Square, Square)));
                    colIndex = grid.AddCol();
                }
            }

            //Add Sq between logic stuff
            var logicBoxes = _boxElements.Where(obj => !obj.Element.IsDevice && !obj.IsHelper && !handledPeripherals.Contains(obj.Element)).ToList();
            if (logicBoxes.Count != 0)
            {
                colIndex = grid.AddCol();
                grid.SetAt(1, colIndex, new EmptyBoxElement(new Size(Square, Square)));
                colIndex = grid.AddCol();
                var topStackBox = new StackPanelBoxElement(true);
                grid.SetAt(0, colIndex, topStackBox);
                logicBoxes.Where(obj => !obj.Element.IsOutputPeripheral).ToList().ForEach
                (
                    obj =>
                    {
                        topStackBox.AddChild(obj);
                    }
                );

                // Row 1 of the logic column gets an empty box three Squares tall, between the
                // non-output stack above and the output stack below.
                grid.SetAt(1, colIndex, new EmptyBoxElement(new Size(Square, 3 * Square)));

                var botStackBox = new StackPanelBoxElement(true);
                grid.SetAt(2, colIndex, botStackBox);
                logicBoxes.Where(obj => obj.Element.IsOutputPeripheral).ToList().ForEach
                (
                    obj =>
                    {
                        botStackBox.AddChild(obj);
                    }
                );
            }
        }

        protected override void OnArrangePreMove()
        {
            base.OnArrangePreMove();
            _logConPairs.Clear();
            // Selects boxes whose element belongs to a different sheet than this one.
            var sheetBoxes = _boxElements.Where(obj => obj.Element.ParentSheetVM != SheetVM).ToList();
            //Make sure any sheet components that needs to be moved have a variant pair saved before moving
            if (sheetBoxes.Count != 0)
            {
                foreach (var box in sheetBoxes)
                {
                    box.IsDirty = true; //So we are aware to reset the implicit variants & message transfer points
                    //Cannot rely on Disconnect to reset these in case the owner disconnects first
                    var logCons = box.Element.LogicalElementVM.LogicalConnectorsVM.Where(obj => obj.LinkedConnectorVM != null).ToList();
                    logCons.ForEach
                    (
                        obj =>
                        {
                            _logConPairs[obj] = obj.LinkedConnectorVM;
                        }
                    );
                }
            }
        }

        /// <summary>
        /// A recorded connector that still has a link is left alone. The call is always made on the
        /// partner that is not on the device side, with the device-side connector passed in. This
        /// happens before the base post-move runs.
        /// </summary>
        protected override void OnArrangePostMove()
        {
            //Reconnects with device connector if it doesn't have an impilcit connection for that connector
            foreach (var pair in _logConPairs)
            {
                if (pair.Key.LinkedConnectorVM == null)
                {
                    if (pair.Key.ParentLogicalElementVM.IsDevice)
                    {
                        pair.Value.ConnectToDeviceConnector(pair.Key, false);
                    }
                    else
                    {
                        pair.Key.ConnectToDeviceConnector(pair.Value, false);
                    }
                }
            }

            base.OnArrangePostMove();
        }

        protected override void OnPreCreateBuilders(List<ConnectorSet> conSets)
        {
            // Collects the elements of dirty or helper boxes that are VisualItemVM instances.
            var dirtyItems = _boxElements.Where(obj => obj.IsDirty || obj.IsHelper).Select(obj => obj.Element).OfType<VisualItemVM>();
            // The new order starts with sets that have any element among those items. Next come
            // all single-connector sets not yet listed.
            var sorted     = conSets.Where(obj => obj.ElementsWithLog.Any(obj2 => dirtyItems.Contains(obj2))).ToList();
            sorted.AddRange(conSets.Where(obj => obj.ConnectorsVM.Count() == 1).Except(sorted));
            //Add the connectors sharing the same name of those added to the top of the list
            foreach (var conSet in conSets.Where(obj => obj.ConnectorsVM.Count() == 1).Except(sorted))
            {
                if (sorted.Any(obj => obj.Name == conSet.Name))
                {
                    sorted.Add(conSet);
                }
            }

            //Add the terminal connectors at the end
            sorted.AddRange(conSets.Where(obj => obj.Name == ConnectorSet.TerminalType).Except(sorted));
            conSets.Clear();
            conSets.AddRange(sorted);
            base.OnPreCreateBuilders(conSets);
        }
    }
}
