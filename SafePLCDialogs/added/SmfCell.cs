// A cell of the SMF cell value grid (SmfCellValuesTableView builds them); no first-commit file
// declares it.
using System;
using System.Collections.Generic;

namespace SafePLCDialogs.Core.Data
{
    /// <summary>
    /// The cell at (y, x) of a grid rowWidth wide. Its value is entry y * rowWidth + x of the value
    /// rows read one after the other.
    /// </summary>
    public class SmfCell<T>
    {
        private readonly IList<IList<object>> _valueRows;

        public SmfCell(int y, int x, int rowWidth, IList<IList<object>> valueRows)
        {
            Y = y;
            X = x;
            Index = y * rowWidth + x;
            _valueRows = valueRows;
        }

        public int Y { get; private set; }
        public int X { get; private set; }
        public int Index { get; private set; }

        public T Value
        {
            get
            {
                int column;
                var row = FindRow(out column);
                return row == null ? default(T) : (T)Convert.ChangeType(row[column], typeof(T));
            }
            set
            {
                int column;
                var row = FindRow(out column);
                if (row != null)
                    row[column] = value;
            }
        }

        private IList<object> FindRow(out int column)
        {
            column = Index;
            foreach (var row in _valueRows)
            {
                if (column < row.Count)
                    return row;
                column -= row.Count;
            }
            return null;
        }
    }
}
