/*
 * Holds one table row: its index and its list of typed cells, whose list reference is set only by
 * the constructor.
 */
using System.Collections.Generic;

namespace SafePLCDialogs.Core.Data
{
    public class SmfRow<T>
    {
        public int Index { get; set; }
        public List<SmfCell<T>> Cells { get; private set; }

        public SmfRow(int index, List<SmfCell<T>> cells)
        {
            Index = index;
            Cells = cells;
        }
    }
}
