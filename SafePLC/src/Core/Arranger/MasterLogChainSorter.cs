using System.Collections.Generic;
using System.Linq;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Arranger
{
    /// <summary>
    /// A sorter that only sorts master elements
    /// </summary>
    class MasterLogChainSorter : LogChainSorter
    {
        public MasterLogChainSorter(SheetVM sheet)
            : base(sheet)
        {
            // The sheet is stored again in _sheet, the field Sort reads.
            _sheet = sheet;
        }

        /// <summary>
        /// Sorts the logical elements of the master devices by their vertical position on the sheet.
        /// </summary>
        public override bool Sort()
        {
            // With one master or none there is nothing to reorder, so false is returned and the
            // logical tree is left as it is.
            List<VisualItemVM> masters = _sheet.GetAllDescendantsAs<VisualItemVM>().Where(obj => obj.IsMaster).ToList();
            if (masters.Count <= 1)
                return false;

            // Masters are ordered by AbsTop, smallest first. For example, tops of 120, 40 and 80
            // give the order 40, 80, 120, and their logical elements are passed on in that order.
            masters.Sort((item1, item2) => item1.AbsTop.CompareTo(item2.AbsTop));
            ObjectVM ov = _sheet.RootDocument.LogicalTreeVM;
            List<LogicalElementVM> sortLogElems = masters.Select(obj => obj.LogicalElementVM).ToList();
            return DeviceRestructure.SortLogElements(ov, sortLogElems);
        }
    }
}
