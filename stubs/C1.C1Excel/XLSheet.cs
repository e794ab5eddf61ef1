// Stand-in for the outside Excel component's sheets, rows, columns and cells (C1.C1Excel); the
// workbook file itself is read and written through NPOI (see XLFile.cs).
using System;
using System.Collections;
using System.Collections.Generic;

namespace C1.C1Excel
{
    /// <summary>The sheets of a book, in order; names are unique regardless of case.</summary>
    public class XLSheetCollection : IEnumerable<XLSheet>
    {
        private readonly C1XLBook book;
        private readonly List<XLSheet> list = new List<XLSheet>();

        internal XLSheetCollection(C1XLBook book)
        {
            this.book = book;
        }

        /// <summary>The sheet of that name, or null.</summary>
        public XLSheet this[string name]
        {
            get { return list.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public XLSheet Add(string name)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentException("A sheet needs a name.", "name");
            if (this[name] != null)
                throw new ArgumentException(string.Format("The book already has a sheet named '{0}'.", name), "name");
            XLSheet sheet = new XLSheet(book, name);
            list.Add(sheet);
            return sheet;
        }

        public void RemoveAt(int index)
        {
            list.RemoveAt(index);
        }

        public void Clear()
        {
            list.Clear();
        }

        public IEnumerator<XLSheet> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    /// <summary>
    /// One sheet. Reaching a cell by sheet[row, col] creates it, and the row and column
    /// collections grow to hold it.
    /// </summary>
    public class XLSheet
    {
        private readonly XLRowCollection rows = new XLRowCollection();
        private readonly XLColumnCollection columns = new XLColumnCollection();

        internal XLSheet(C1XLBook book, string name)
        {
            Book = book;
            Name = name;
        }

        public C1XLBook Book { get; private set; }

        public string Name { get; private set; }

        /// <summary>Whether the sheet is protected, so that its locked cells cannot be edited.</summary>
        public bool Locked { get; set; }

        public XLRowCollection Rows { get { return rows; } }

        public XLColumnCollection Columns { get { return columns; } }

        public XLCell this[int row, int col]
        {
            get
            {
                XLRow r = rows[row];
                columns.Grow(col + 1);
                return r.GetCell(col, true);
            }
        }
    }

    public class XLRowCollection
    {
        private readonly List<XLRow> list = new List<XLRow>();

        public int Count { get { return list.Count; } }

        /// <summary>The row at that index; rows up to it are added when missing.</summary>
        public XLRow this[int index]
        {
            get
            {
                if (index < 0)
                    throw new ArgumentOutOfRangeException("index");
                while (list.Count <= index)
                    list.Add(new XLRow());
                return list[index];
            }
        }

        public XLRow Add()
        {
            XLRow row = new XLRow();
            list.Add(row);
            return row;
        }

        public void Clear()
        {
            list.Clear();
        }
    }

    public class XLColumnCollection
    {
        private readonly List<XLColumn> list = new List<XLColumn>();

        public int Count { get { return list.Count; } }

        /// <summary>The column at that index; columns up to it are added when missing.</summary>
        public XLColumn this[int index]
        {
            get
            {
                if (index < 0)
                    throw new ArgumentOutOfRangeException("index");
                Grow(index + 1);
                return list[index];
            }
        }

        internal void Grow(int count)
        {
            while (list.Count < count)
                list.Add(new XLColumn());
        }
    }

    /// <summary>A row; its style applies to those of its cells that have none of their own.</summary>
    public class XLRow
    {
        private readonly SortedDictionary<int, XLCell> cells = new SortedDictionary<int, XLCell>();

        public XLStyle Style { get; set; }

        internal IEnumerable<KeyValuePair<int, XLCell>> Cells { get { return cells; } }

        internal XLCell GetCell(int col, bool create)
        {
            if (col < 0)
                throw new ArgumentOutOfRangeException("col");
            XLCell cell;
            if (!cells.TryGetValue(col, out cell) && create)
            {
                cell = new XLCell();
                cells.Add(col, cell);
            }
            return cell;
        }
    }

    public class XLColumn
    {
        /// <summary>Width in twips; negative leaves the sheet's default width, 0 hides the column.</summary>
        public int Width { get; set; } = -1;
    }

    public class XLCell
    {
        /// <summary>The value: a string, number, bool or DateTime as read from a file, else what was set.</summary>
        public object Value { get; set; }

        /// <summary>The cell's own style, or null.</summary>
        public XLStyle Style { get; set; }

        /// <summary>The value as text, or null for an empty cell.</summary>
        public string Text { get { return Value == null ? null : Convert.ToString(Value); } }

        public void SetValue(object value, XLStyle style)
        {
            Value = value;
            Style = style;
        }
    }
}
