/*
 * Reorders a device's attached items and their logical elements to match their wiring layout, and
 * packs logical elements onto as many sheets as they need. RestructureDevice sorts the input-side
 * items and then the output-side items with SortItems. SortItems orders them by wiring position
 * and passes the result to SortLogElements, which moves them in the logical tree and then regroups
 * each element's children with SortLogElementChildren. CompressedArrangeDevToSheet fills the
 * owner's sheets in sequence, adding new sheets when the existing ones run out.
 */
using System.Collections.Generic;
using SafePLC.MVVM.ViewModel.Document;
using System;
using System.Linq;
using SafePLC.Core.Observers;
using System.Windows;
using SafePLC.Core;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Arranger;

internal class DeviceRestructure {
	public static void RestructureDevice(LogicalDeviceVM logDevice) {
		if (logDevice.IsDummyDevice) {
			return;
		}
		VisualItemVM? device = (VisualItemVM?)logDevice.GetVisualElementForSchemeType(MVVM.Model.SchemeTypeM.Wiring);
		if (device != null) {
			IEnumerable<VisualItemVM> allItems = device.ConnectedItems;
			// Only items whose primary device is this one are sorted, inputs first and outputs
			// second, so each group keeps its own block in the logical order.
			var items = allItems.Where(obj => obj.IsOutputPeripheral == false && obj.PrimaryConnectedDevice == device).ToList();
			SortItems(device, items);
			allItems = device.ConnectedItems;
			items = allItems.Where(obj => obj.IsOutputPeripheral && obj.PrimaryConnectedDevice == device).ToList();
			SortItems(device, items);
			// Marks the device dirty so that views redraw after the logical order has changed.
			VisualUpdateDispatcher.Singleton.RaiseEvent(device.LogicalElementVM, VisualUpdateDispatcher.EventDirty);
		}
	}

	public static bool CompressedArrangeDevToSheet(SheetVM actSheet, IEnumerable<LogicalElementVM> logElements) {
		var actScheme = actSheet.ParentAsScheme!;
		// Only sheets with the same owner as the given sheet are reused, and the first of them is
		// filled first.
		var sheets = actScheme.ChildrenVM.OfType<SheetVM>().Where(obj => obj.Owner == actSheet.Owner).ToList();
		SheetVM actPage = sheets.First();
		sheets.Remove(actPage);

		var arrangers = new List<SheetArranger>();
		SheetArranger sheetArranger = SheetArranger.Create(actPage);
		arrangers.Add(sheetArranger);
		logElements.Select(obj => obj.GetVisualElementForSchemeType(actScheme.SchemeType)).Where(obj => obj != null && obj.IsTerminal == false).OfType<VisualItemVM>().Select(obj => new ItemBoxElement(obj, false)).ToList().ForEach(obj => sheetArranger.AddBoxElement(obj, true));

		// SetupArranger returns the elements that did not fit; the loop carries them onto the next
		// unused sheet, or onto a new sheet, until none are left.
		var elements = sheetArranger.SetupArranger(true);
		while (elements.Count != 0) {
			if (sheets.Count != 0) {
				actPage = sheets.First();
				sheets.Remove(actPage);
			} else {
				actPage = new SheetVM() { Owner = sheetArranger.SheetVM.Owner };
				actScheme.AttachChild(actPage);
			}
			sheetArranger = SheetArranger.Create(actPage);
			arrangers.Add(sheetArranger);
			elements.ForEach(obj => sheetArranger.AddBoxElement(obj, true));
			elements = sheetArranger.SetupArranger(true);
		}
		// Each phase runs over every arranger before the next phase starts, so connections are
		// updated only once all sheets have their final layout.
		arrangers.ForEach(obj => obj.Arrange());
		arrangers.ForEach(obj => obj.PreInitialize());
		arrangers.ForEach(obj => obj.PostSetupArranger());
		arrangers.ForEach(obj => obj.UpdateConnections());
		// Sheets of this owner left unfilled are deleted, along with terminals on its sheets that
		// no longer have connections; the method then returns true.
		sheets.ForEach(obj => obj.DoDelete());
		actScheme.GetAllDescendantsAs<VisualItemVM>().Where(obj => obj.IsTerminal && obj.ConnectionsVM.Count == 0 && obj.ParentSheetOwner == actSheet.Owner).ToList()
			.ForEach(obj => obj.DoDelete());
		actScheme.SheetsVM.ForEach(sheet => sheet.RaiseAllNamesProperties());
		return true;
	}

	protected static void SortItems(VisualItemVM device, List<VisualItemVM> items) {
		items.Sort((item1, item2) => {
			// Bus groups are ordered along the SDBus chain: starting at item1, the walk follows
			// each output connector to the next item. If it reaches item2's input, item1 comes
			// first; otherwise the result is 1.
			if (item1.IsSDBusGroup && item2.IsSDBusGroup) {
				if (item1 == item2) {
					return 0;
				}
				var items1st = item2.GetAllConnectors().FirstOrDefault(obj => obj.ConnectionType == "SDBus" && obj.IsInput);
				VisualItemVM? item1Search = item1;
				while (item1Search != null) {
					var item1Out = item1Search.GetAllConnectors().FirstOrDefault(obj => obj.ConnectionType == "SDBus" && obj.IsInput == false);
					if (item1Out.ConnectionVM == null) {
						break;
					}
					var otherCon = item1Out.ConnectionVM.GetOtherSideOf(item1Out).First();
					if (otherCon == items1st) {
						return -1;
					}
					item1Search = otherCon.ParentVisualItemVM;
				}
				return 1;
			}
			// Other items compare the horizontal position of the far end of their two-connector
			// connection to the device.
			var connector = item1.ConnectionsVM.FirstOrDefault(obj => obj.Connectors.Count() == 2 && obj.ConnectedRealItems.Contains(device)); //connection to other side
			var fromConnector = connector.Connectors.First(obj => obj.ParentVisualItemVM == item1);
			fromConnector = connector.GetOtherSideOf(fromConnector).FirstOrDefault();
			connector = item2.ConnectionsVM.FirstOrDefault(obj => obj.Connectors.Count() == 2 && obj.ConnectedRealItems.Contains(device));
			var toConnector = connector.Connectors.First(obj => obj.ParentVisualItemVM == item2);
			toConnector = connector.GetOtherSideOf(toConnector).FirstOrDefault();
			return fromConnector.AbsLeft.CompareTo(toConnector.AbsLeft);
		});
		var logOwner = device.LogicalElementVM.PeripheralParent;
		var sortedLogItems = items.Select(obj => obj.LogicalElementVM).ToList();
		SortLogElements(logOwner, sortedLogItems);
	}

	public static bool SortLogElements(ObjectVM logOwner, List<LogicalElementVM> sortedLogItems) {
		var somethingSwitched = false;
		if (sortedLogItems.Count != 0) {
			// item1st becomes the lowest current index among the sorted items, and the sorted
			// block is laid out from there. Example: with children [A,B,C,D] and sorted [C,B],
			// item1st is 1; C is moved before B, giving [A,C,B,D], and B is then already at index
			// 2.
			int item1st = logOwner.ChildrenVM.Count - 1;
			sortedLogItems.ForEach(obj => item1st = Math.Min(item1st, logOwner.ChildrenVM.IndexOf(obj)));
			for (int i = 0; i < sortedLogItems.Count; i++) {
				LogicalElementVM logElement = sortedLogItems[i];
				int curIndex = logOwner.ChildrenVM.IndexOf(logElement);
				int logIndex = item1st + i;
				if (curIndex != logIndex) {
					somethingSwitched = true;
					var refElement = (ElementObjectVM)logOwner.ChildrenVM[logIndex];
					logOwner.MoveChildBeforeChild(logElement, refElement);
				}
			}
			// Outside the logical tree root, the children of each element are also regrouped
			// within that element's peripheral parent.
			if (logOwner is LogicalTreeVM == false) {
				foreach (var logElem in sortedLogItems) {
					var logDevice = logElem.PeripheralParent;
					somethingSwitched |= SortLogElementChildren(logDevice, logElem);
				}
			}
		}
		return somethingSwitched;
	}

	public static bool SortLogElementChildren(LogicalElementVM logOwner, LogicalElementVM logElement) {
		var somethingSwitched = false;
		int lastIndex = 0;
		// Children are inserted just after logElement, or after the owner's last connector when
		// the element is its own owner, or at the end of the list.
		if (logOwner != logElement) {
			lastIndex = logOwner.ChildrenVM.IndexOf(logElement) + 1;
		} else {
			var lastConnector = logOwner.ChildrenVM.LastOrDefault(obj => obj is LogicalConnectorVM);
			if (lastConnector != null) {
				lastIndex = logOwner.ChildrenVM.IndexOf(lastConnector) + 1;
			} else {
				lastIndex = logOwner.ChildrenVM.Count;
			}
		}
		foreach (var child in logElement.ConnectedElementsVM) {
			// Only non-device elements whose first connection is logElement, and that are not
			// logical child items, are moved. They end up in one contiguous run in the order of
			// ConnectedElementsVM.
			if (child is not LogicalDeviceVM && child.ConnectedElementsVM.FirstOrDefault() == logElement)
			{
				if (child is not LogicalItemVM child2 || child2.IsLogicalChild == false) {
					var childIndex = logOwner.ChildrenVM.IndexOf(child);
					if (lastIndex != childIndex) {
						somethingSwitched = true;
						var refChild = logOwner.ChildrenVM[lastIndex - 1];
						logOwner.MoveChildAfterChild(child, refChild);
						// Taking a child from before the insertion point shifts later indices down
						// by one, so lastIndex is corrected first.
						if (childIndex < lastIndex) {
							lastIndex--;
						}
					}
					lastIndex++;
				}
			}
		}
		return somethingSwitched;
	}
}
