/*
 * Reorders a sheet's logical elements so their logical order follows the canvas layout, mainly
 * from left to right. Create picks a subclass from the sheet's scheme type. Callers register new
 * and modified elements before calling Sort. Sort orders the slave items first, then the
 * peripherals attached to the master and to each slave. Each batch is handed to
 * DeviceRestructure.SortLogElements, and the results are OR-combined into Sort's return value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Arranger
{
    class LogChainSorter
    {
        /// <summary>
        /// Elements registered through AddNewElements. In the comparer, a new element sorts after
        /// an old one when it overlaps the device item or lies more than one grid square above or
        /// below the old one.
        /// </summary>
        protected List<LogicalElementVM> _newElements = new List<LogicalElementVM>();
        /// <summary>
        /// Elements registered through AddDirtyElements. They only break ties between items with
        /// equal AbsLeft, and a dirty element goes first.
        /// </summary>
        protected List<LogicalElementVM> _dirtyElements = new List<LogicalElementVM>();
        protected SheetVM _sheet;

        public LogChainSorter(SheetVM sheet)
        {
            _sheet = sheet;
        }

        /// <summary>
        /// Network, GlobalNetwork and SDBusGroups sheets get their own subclasses, and every other
        /// scheme type gets this base sorter.
        /// </summary>
        public static LogChainSorter Create(SheetVM sheet)
        {
            if (sheet.SchemeType == SchemeTypeM.Network)
                return new NetworkLogChainSorter(sheet);
            if (sheet.SchemeType == SchemeTypeM.GlobalNetwork)
                return new MasterLogChainSorter(sheet);
            if (sheet.SchemeType == SchemeTypeM.SDBusGroups)
                return new SDBusGroupLogChainSorter(sheet);
            return new LogChainSorter(sheet);
        }

        /// <summary>
        /// Appends without removing duplicates, which is harmless because the comparer only uses
        /// Contains; a null list makes AddRange throw.
        /// </summary>
        public void AddNewElements(List<LogicalElementVM> dirtyElems)
        {
            _newElements.AddRange(dirtyElems);
        }

        public void AddDirtyElements(List<LogicalElementVM> dirtyElems)
        {
            _dirtyElements.AddRange(dirtyElems);
        }

        /// <summary>
        /// Returns false at once when no visual item on the sheet has a logical element. Otherwise
        /// it returns true if any DeviceRestructure call reported true.
        /// </summary>
        public virtual bool Sort()
        {
            var items = _sheet.GetAllDescendantsAs<VisualItemVM>().Where(obj => obj.LogicalElementVM != null).ToList();

            if (items.Count == 0)
                return false;


            // Owner is null when the sheet's owner is not a logical element, and then the master
            // is not inserted or restructured.
            LogicalElementVM owner = _sheet.Owner as LogicalElementVM;
            var slaves = items.Where(obj => obj.IsSlave).ToList();
            // Passing no device item means only the new, dirty and AbsLeft rules order the slaves.
            bool isSorted = SortLogElements(owner, slaves, null);

            // Copied so that inserting the master below leaves the sorted slave list untouched.
            var sorted = slaves.ToList();
            VisualItemVM master = _sheet.GetAllDescendantsAs<VisualItemVM>().FirstOrDefault(obj => obj.IsMasterOrComplexDev);

            if (master != null && owner != null)
            {
                sorted.Insert(0, master);
                // Placing the master at index 0 makes its peripherals get ordered before those of
                // any slave.
                DeviceRestructure.SortLogElementChildren(owner, master.LogicalElementVM);
            }

            // A peripheral is ordered under an item only when that item is first in its
            // ConnectedItems. For example, a peripheral connected to [slaveA, master] is sorted
            // under slaveA and not under the master.
            foreach (var iter in sorted)
            {
                var lst = items.Where(obj => obj.IsPeripheral && !obj.IsOutputPeripheral && obj.ConnectedItems.Contains(iter) &&
                    obj.ConnectedItems.IndexOf(iter) == 0).ToList();
                // Non-output and output peripherals are sorted as separate batches under the same
                // owner.
                isSorted |= SortLogElements(owner, lst, iter);

                lst = items.Where(obj => obj.IsPeripheral && obj.IsOutputPeripheral && obj.ConnectedItems.Contains(iter) &&
                    obj.ConnectedItems.IndexOf(iter) == 0).ToList();
                isSorted |= SortLogElements(owner, lst, iter);

            }

            return isSorted;
        }

        /// <summary>
        /// Sorts items in place with the comparer below, then passes their logical elements in that
        /// order to DeviceRestructure.SortLogElements under logOwner and returns its result.
        /// </summary>
        protected bool SortLogElements(ObjectVM logOwner, List<VisualItemVM> items, VisualItemVM devItem)
        {
            items.Sort((item1, item2) =>
            {
                // With a device item, two items are first compared by the X position of the
                // device's wired connectors linked to each of them. This applies only when both
                // connectors exist and their signal types differ.
                if (devItem != null)
                {
                    var conn1 = devItem.LogicalElementVM.LogicalConnectorsVM.FirstOrDefault(
                       obj => obj.LinkedConnectorVM != null && obj.VisualWiringConnectorVM != null && obj.LinkedConnectorVM.LogicalElementVM ==
                             item1.LogicalElementVM);

                    var conn2 = devItem.LogicalElementVM.LogicalConnectorsVM.FirstOrDefault(
                       obj => obj.LinkedConnectorVM != null && obj.VisualWiringConnectorVM != null && obj.LinkedConnectorVM.LogicalElementVM ==
                             item2.LogicalElementVM);

                    if (conn1 != null && conn2 != null && conn1.SignalType != conn2.SignalType)
                    {
                        int compareResult = conn1.VisualWiringConnectorVM.AbsLeft.CompareTo(conn2.VisualWiringConnectorVM.AbsLeft);
                        if (compareResult != 0)
                            return compareResult;
                    }
                }

                if (!ReferenceEquals(item1, item2))
                {
                    VisualItemVM newElem = null;
                    VisualItemVM oldElem = null;
                    if (_newElements.Contains(item1.LogicalElementVM))
                    {
                        newElem = item1;
                        oldElem = item2;
                    }
                    if (_newElements.Contains(item2.LogicalElementVM))
                    {
                        // If both items are new, neither counts as new, and the comparison falls
                        // through to position.
                        newElem = newElem == null ? item2 : null;
                        oldElem = newElem != null ? item1 : null;
                    }

                    if (newElem != null)
                    {
                        if (devItem != null)
                        {
                            if (newElem.IsOverlappingWith(devItem))
                            {
                                if (!ReferenceEquals(newElem, item1))
                                    return -1;
                                return 1;
                            }
                        }

                        if (oldElem != null)
                        {
                            // Example: with a grid square of 10 and the old item spanning Top 100
                            // to Bottom 140, a new item whose Bottom is 85 (below 90) sorts after
                            // the old item even though it is drawn above it.
                            if (newElem.BoundingBox.Bottom < oldElem.BoundingBox.Top - PropertiesProvider.CanvasCurrentSquareSize ||
                                newElem.BoundingBox.Top > oldElem.BoundingBox.Bottom + PropertiesProvider.CanvasCurrentSquareSize)
                            {
                                if (!ReferenceEquals(newElem, item1))
                                    return -1;
                                return 1;
                            }
                        }
                    }
                }

                // The main rule: the item with the smaller AbsLeft comes first.
                int compare = item1.AbsLeft.CompareTo(item2.AbsLeft);
                if (compare != 0)
                    return compare;

                if (!ReferenceEquals(item1, item2))
                {
                    if (_dirtyElements.Contains(item1.LogicalElementVM))
                        return -1;
                    if (_dirtyElements.Contains(item2.LogicalElementVM))
                        return 1;
                }
                return 0;
            });
            var logItems = items.Select(obj => obj.LogicalElementVM).ToList();
            return DeviceRestructure.SortLogElements(logOwner, logItems);
        }


    }
}
