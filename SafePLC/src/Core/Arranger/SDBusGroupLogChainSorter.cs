/*
 * Puts the logical elements of a sheet's visual items in reading order, top rows first and then
 * left to right. That chain is handed to DeviceRestructure.SortLogElements for the sheet's owner.
 */
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.Collections.Generic;
using System.Linq;
using SafePLC.Core.Utilities;

namespace SafePLC.Core.Arranger
{
	internal class SDBusGroupLogChainSorter : LogChainSorter
	{
		public SDBusGroupLogChainSorter(SheetVM sheet)
			: base(sheet) { }

		public override bool Sort()
		{
			// Connection-end items and title items take no part in the order.
			var visItems = _sheet.GetAllDescendantsAs<VisualItemVM>().Where(obj => obj.LibraryId != "IDE_ConnectionEnd" && !(obj is VisualTitleItemVM)).ToList();
			if (visItems.Count == 0)
				return false;
			visItems.Sort((item1, item2) =>
			{
				// Tops are floored with MathUtils.FloorToSquareSize, so items whose tops floor to
				// the same value are ordered by their left edge instead.
				var top1 = MathUtils.FloorToSquareSize(item1.AbsTop);
				var top2 = MathUtils.FloorToSquareSize(item2.AbsTop);
				int cmp = top1.CompareTo(top2);
				if (cmp != 0)
					return cmp;
				return (item1.AbsLeft.CompareTo(item2.AbsLeft));
			});
			// The sheet's owner is cast to ObjectVM and passed along with the ordered chain.
			var net = (ObjectVM)_sheet.Owner;
			List<LogicalElementVM> logChain = visItems.Select(obj => obj.LogicalElementVM).ToList();
			return DeviceRestructure.SortLogElements(net, logChain);
		}
	}
}
