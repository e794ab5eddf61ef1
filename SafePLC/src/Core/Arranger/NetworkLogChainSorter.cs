/*
 * Reorders the logical elements behind a sheet's visual items by calling the inherited
 * SortLogElements group by group. Complex items and then slave items are sorted under the root
 * master device of the first master-or-complex item, and then peripherals are sorted under their
 * parent device. Sort returns true if any call returned true.
 */
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.Collections.Generic;
using System.Linq;

namespace SafePLC.Core.Arranger
{
	internal class NetworkLogChainSorter : LogChainSorter
	{
		public NetworkLogChainSorter(SheetVM sheet) : base(sheet) { }

		public override bool Sort()
		{
			List<VisualItemVM> visItems = _sheet.GetAllDescendantsAs<VisualItemVM>().ToList();
			// A sheet with no visual items reports false without sorting anything.
			if (visItems.Count == 0)
				return false;
			VisualItemVM masterOrComplexItem = visItems.FirstOrDefault(obj => obj.IsMasterOrComplexDev);
			LogicalElementVM master = masterOrComplexItem != null ? masterOrComplexItem.LogicalElementVM.RootAsMasterDevice : null;
			bool retVal = false;
			List<VisualItemVM> visItemGroup;
			if (master != null)
			{
				visItemGroup = visItems.Where(obj => obj.IsComplex).ToList();
				retVal |= SortLogElements(master, visItemGroup, null);
				visItemGroup = visItems.Where(obj => obj.IsSlave).ToList();
				retVal |= SortLogElements(master, visItemGroup, null);
			}
			// Each group's key is the shared parent device, which becomes the owner passed for
			// that group's sort.
			var peripherals = visItems.Where(i => i.IsPeripheral).GroupBy(p => p.LogicalElementVM.ParentDeviceVM).Select(g => new { Owner = g.Key, Peripherals = g });
			foreach (var perifGroup in peripherals)
			{
				retVal |= SortLogElements(perifGroup.Owner, perifGroup.Peripherals.ToList(), null);
			}
			return retVal;
		}
	}
}
