/*
 * Models an editable table whose rows are collections of cell values, with columns described by
 * RowTemplate and a row limit used by the UI commands. New rows are filled from the template's
 * default values, and the four lazily built commands wrap AddRow, AddRowAt, RemoveRow and
 * RemoveRowAt, enabling themselves from Count and MaxRowsCount. GetData and GetPRFTableData
 * flatten the rows into a byte buffer sized from the template's primitive cell types, using the
 * two static type helpers. Every collection change raises a change notification for IsEmpty, and
 * Clone builds a separate row set with the same template and limit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.Core.Xml;
using AlneZo;
using SafePLCBase.Interfaces;
using System.ComponentModel;

namespace SafePLC.Core.Utilities
{
    internal sealed class Table : UndoObservableCollection<UndoObservableCollection<object>>, ICloneableObj, SafePLCBase.Interfaces.ITable
    {
        /// <summary>
        /// Each command is created on the first read of its property and then reused, so bindings
        /// receive the same instance on every later read.
        /// </summary>
        RelayCommand _addRowCommand = null;
        RelayCommand<int> _addRowAtCommand = null;
        RelayCommand<int> _removeRowAtCommand = null;
        RelayCommand _removeRowCommand = null;

        #region SafePLCBase.Interfaces.ITable Members

        public IEnumerable<IColumnDefinition> RowTemplate { get; set; }

        /// <summary>
        /// For SafePLCBase.Interfaces.ITable.
        /// </summary>
        public IEnumerable<IList<object>> Rows
        {
            // Rows are the table's own elements, so edits made through Rows change this table.
            get { return this; }
        }

        public bool IsEmpty
        {
            get { return Count == 0; }
        }

        /// <summary>
        /// The limit is checked only by the add commands; with the parameterless constructor it
        /// stays 0, so those commands stay disabled until it is set.
        /// </summary>
        public int MaxRowsCount { get; set; }

        public ICommand AddRowCommand
        {
            get
            {
                return _addRowCommand == null
                              ? (_addRowCommand = new RelayCommand(AddRowExecute, CanAddRowExecute))
                              : _addRowCommand;
            }
        }

        public ICommand AddRowAtCommand
        {
            get
            {
                return _addRowAtCommand == null
                              ? (_addRowAtCommand = new RelayCommand<int>(AddRowAtExexute, CanAddRowAtExecute))
                              : _addRowAtCommand;
            }
        }

        public ICommand RemoveRowAtCommand
        {
            get
            {
                return _removeRowAtCommand == null
                              ? (_removeRowAtCommand = new RelayCommand<int>(RemoveRowAtExecute, CanRemoveRowAtExecute))
                              : _removeRowAtCommand;
            }
        }

        public ICommand RemoveRowCommand
        {
            get
            {
                return _removeRowCommand == null
                              ? (_removeRowCommand = new RelayCommand(RemoveRowExecute, CanRemoveRowExecute))
                              : _removeRowCommand;
            }
        }

        #endregion

        #region Construction


        // Needed for xml file and localization catalog
        public Table()
        {
            // Subscribing here, with the other constructor chaining to this one, gives every
            // instance its IsEmpty notifications exactly once.
            this.CollectionChanged += OnCollectionChanged;
        }

        // Needed for catalog, hook up IColumModel  in catalogmap definition
        public Table(IEnumerable<IColumnDefinition> rowTemplate, int maxRowsCount) : this()
        {
            RowTemplate = rowTemplate;
            MaxRowsCount = maxRowsCount;
        }

        #endregion


        /// <summary>
        /// Adds a row but doesn't check the row limit.
        /// </summary>
        public void AddRow()
        {
            Add(GetNewRow());
        }

        /// <summary>
        /// Adds a row at the specified index but doesn't check the row limit.
        /// </summary>
        public void AddRowAt(int idx)
        {
            Insert(idx, GetNewRow());
        }

        public void RemoveRow()
        {
            // Removes the last row; the command path reaches it only when Count is above zero.
            RemoveRowAt(Count - 1);
        }

        public void RemoveRowAt(int idx)
        {
            RemoveAt(idx);
        }

        /// <summary>
        /// Collects each row that has at least one cell equal, by Equals, to its column's
        /// DefaultValue; the break adds a row only once. With defaults 0 and false, the row (5,
        /// false) is collected and (5, true) is not. Cells are read by template position, so each
        /// row needs at least as many cells as RowTemplate has columns.
        /// </summary>
        public IEnumerable<IEnumerable<object>> GetDirtyRows()
        {
            int columnCount = RowTemplate.Count();
            List<IEnumerable<object>> dirtyRows = new List<IEnumerable<object>>();

            foreach (var row in this)
            {
                for (int j = 0; j < columnCount; j++)
                {
                    if (row[j].Equals(RowTemplate.ElementAt(j).DefaultValue))
                    {
                        dirtyRows.Add(row);
                        break;
                    }
                }
            }

            return dirtyRows;
        }

        /// <summary>
        /// Packs the rows cell by cell into a buffer for requestedRowCount rows, where a row's size
        /// is the sum of the template defaults' primitive sizes; null is returned if any template
        /// column has an unsupported type. Example: columns Int32 and UInt16 give 6 bytes per row,
        /// so requestedRowCount 3 makes 18 bytes; a fourth row's cells no longer fit and are
        /// dropped, while with only two rows the last 6 bytes stay zero.
        /// </summary>
        public byte[] GetData(int requestedRowCount)
        {
            // Assume column count > 0 and this.Count > 0
            int totalCellSize = 0;
            foreach (var cd in RowTemplate)
            {
                int cellSize = GetSizeOfPrimitiveType(cd.DefaultValue); // assume template column values are not null
                if (cellSize == 0) // ERROR: non primitive type...
                {
                    return null;
                }
                totalCellSize += cellSize;
            }

            int byteArraySize = totalCellSize * requestedRowCount;
            byte[] table = new byte[byteArraySize];
            int offset = 0;

            foreach (IList<object> row in Rows)
            {
                foreach (var cell in row)
                {
                    // Cells of unsupported types yield null and are skipped without advancing
                    // offset, so the following cells move forward into their place.
                    byte[] cellData = GetDataOfPrimitiveType(cell);
                    // Cells that would pass the buffer end are dropped; offset advances after
                    // each copied cell.
                    if (cellData != null && (cellData.Length + offset <= byteArraySize))
                    {
                        Buffer.BlockCopy(cellData, 0, table, offset, cellData.Length);
                        offset += cellData.Length;
                    }
                }
            }

            return table;
        }

        public byte[] GetPRFTableData(int requestedRowCount)
        {
            // Assume column count > 0 and this.Count > 0
            int totalCellSize = 0;
            foreach (var cd in RowTemplate)
            {
                int cellSize = GetSizeOfPrimitiveType(cd.DefaultValue); // assume template column values are not null
                if (cellSize == 0) // ERROR: non primitive type...
                {
                    return null;
                }
                totalCellSize += cellSize;
            }
            // Only templates whose row packs into exactly 4 bytes are accepted, such as one Int32,
            // UInt32 or float column or two 16-bit columns.
            if (totalCellSize != 4)
                return null;

            int byteArraySize = totalCellSize * requestedRowCount;
            byte[] table = new byte[byteArraySize];
            // Each of the requestedRowCount 4-byte slots is first filled with this constant's
            // bytes, so slots beyond the table's rows keep it instead of zero.
            byte[] INVALID_VALUE = GetDataOfPrimitiveType(0x7FFFFFFEu);
            for (int i = 0; i < byteArraySize / totalCellSize; ++i)
            {
                Buffer.BlockCopy(INVALID_VALUE, 0, table, i * totalCellSize, INVALID_VALUE.Length);
            }
            int offset = 0;

            foreach (IList<object> row in Rows)
            {
                foreach (var cell in row)
                {
                    byte[] cellData = GetDataOfPrimitiveType(cell);
                    // Cells that would pass the buffer end are dropped; unused slots keep the
                    // prefill.
                    if (cellData != null && (cellData.Length + offset <= byteArraySize))
                    {
                        Buffer.BlockCopy(cellData, 0, table, offset, cellData.Length);
                        offset += cellData.Length;
                    }
                }
            }

            return table;
        }


        /// <summary>
        /// Maps a value's exact runtime type to its byte size, e.g. 4 for int, 8 for double, 2 for
        /// char and 1 for bool; any other type, including enums and strings, gives 0, which callers
        /// treat as unsupported. The value must not be null because GetType is called on it.
        /// </summary>
        public static int GetSizeOfPrimitiveType(object variable)
        {
            Type type = variable.GetType();
            if (type == typeof(Int32))
            {
                return sizeof(Int32); // 32 bit
            }
            if (type == typeof(UInt32))
            {
                return sizeof(UInt32); // 32 bit
            }
            if (type == typeof(Int16))
            {
                return sizeof(Int16); // 16 bit
            }
            if (type == typeof(UInt16))
            {
                return sizeof(UInt16); // 16 bit
            }
            if (type == typeof(byte))
            {
                return sizeof(byte); // 8 bit
            }
            if (type == typeof(sbyte))
            {
                return sizeof(sbyte); // 8 bit
            }
            if (type == typeof(Int64))
            {
                return sizeof(Int64); // 64 bit
            }
            if (type == typeof(UInt64))
            {
                return sizeof(UInt64); // 64 bit
            }
            if (type == typeof(char))
            {
                return sizeof(Char); // 16 bit
            }
            if (type == typeof(float))
            {
                return sizeof(float); // 32 bit
            }
            if (type == typeof(double))
            {
                return sizeof(double); // 64 bit
            }
            if (type == typeof(bool))
            {
                return sizeof(bool); // 8 bit
            }

            return 0; // error, not a primitive type. object etc..
        }

        /// <summary>
        /// Returns the value's bytes for the same types, with lengths matching
        /// GetSizeOfPrimitiveType; BitConverter writes multi-byte values in the platform's byte
        /// order, and any other type gives null.
        /// </summary>
        public static byte[] GetDataOfPrimitiveType(object variable)
        {
            Type type = variable.GetType();
            if (type == typeof(Int32))
            {
                return BitConverter.GetBytes((Int32)variable);
            }
            if (type == typeof(UInt32))
            {
                return BitConverter.GetBytes((UInt32)variable);
            }
            if (type == typeof(Int16))
            {
                return BitConverter.GetBytes((Int16)variable);
            }
            if (type == typeof(UInt16))
            {
                return BitConverter.GetBytes((UInt16)variable);
            }
            if (type == typeof(byte))
            {
                return new byte[1] { (byte)variable };
            }
            if (type == typeof(sbyte))
            {
                // The sbyte's bit pattern is kept, so -1 is stored as the byte 255.
                var b = ((sbyte)variable);
                return new byte[1] { (byte)b };
            }
            if (type == typeof(Int64))
            {
                return BitConverter.GetBytes((Int64)variable);
            }
            if (type == typeof(UInt64))
            {
                return BitConverter.GetBytes((UInt64)variable);
            }
            if (type == typeof(char))
            {
                return BitConverter.GetBytes((char)variable);
            }
            if (type == typeof(float))
            {
                return BitConverter.GetBytes((float)variable);
            }
            if (type == typeof(double))
            {
                return BitConverter.GetBytes((double)variable);
            }
            if (type == typeof(bool))
            {
                return BitConverter.GetBytes((bool)variable);
            }

            return null; // error, not a primitive type. object etc..
        }


        /// <summary>
        /// Returns the first cell of the row at index (j * tableColumnCount + i), or null if the indexes are out of range.
        /// </summary>
        public object GetSMFCellData(int i, int j, int tableColumnCount)
        {
            // Reads the rows as one flat list at index j * tableColumnCount + i: with
            // tableColumnCount 4, i = 1 and j = 2 select row 9. Returns null when i is not below
            // tableColumnCount, the index is not below Count, or the row has no cells.
            if (i < tableColumnCount)
            {
                int idx = (j * tableColumnCount) + i;

                if (idx < Count)
                {
                    if (this[idx].Count >= 1)
                    {
                        return this[idx][0];
                    }
                }
            }
            return null; // ERROR: bad indexes, or data..
        }


        /// <summary>
        /// Creates a new row for the table, based on the column attributes.
        /// </summary>
        private UndoObservableCollection<object> GetNewRow()
        {
            // One cell per template column, in template order, each set from the column's
            // DefaultValue through Utils.GetClonedValue.
            UndoObservableCollection<object> row = new UndoObservableCollection<object>();

            foreach (var colType in RowTemplate)
            {
                row.Add(Utils.GetClonedValue(colType.DefaultValue));
            }

            return row;
        }

        private bool CanAddRowExecute()
        {
            return Count < MaxRowsCount;
        }

        private void AddRowExecute()
        {
            AddRow();
        }

        /// <summary>
        /// The index is ignored; inserting is allowed under the same row limit as appending.
        /// </summary>
        private bool CanAddRowAtExecute(int idx)
        {
            return CanAddRowExecute();
        }

        private void AddRowAtExexute(int idx)
        {
            AddRowAt(idx);
        }

        private bool CanRemoveRowExecute()
        {
            return Count > 0;
        }

        private void RemoveRowExecute()
        {
            RemoveRow();
        }

        /// <summary>
        /// The index is ignored; removal is enabled whenever the table has rows.
        /// </summary>
        private bool CanRemoveRowAtExecute(int idx)
        {
            return CanRemoveRowExecute();
        }

        private void RemoveRowAtExecute(int idx)
        {
            RemoveAt(idx);
        }

        private void OnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Any add, insert, remove or reset can change Count, so IsEmpty is reported as changed
            // on every collection change.
            OnPropertyChanged(new PropertyChangedEventArgs("IsEmpty"));
        }

        #region ICloneable Members

        public ICloneableObj Clone(CloneMgr mgr)
        {
            // The copy receives the same RowTemplate instance and limit and is registered with mgr
            // before its rows are filled; each cell goes through Utils.GetClonedValue.
            Table ret = new Table(RowTemplate, MaxRowsCount);
            mgr.AddMap(this, ret);

            foreach (var row in this)
            {
                var newRow = new UndoObservableCollection<object>();
                foreach (var item in row)
                {
                    newRow.Add(Utils.GetClonedValue(item));
                }
                ret.Add(newRow);
            }

            return ret;
        }

        #endregion

        /// <summary>
        /// The explicit IList.Clear forwards to the collection's own Clear.
        /// </summary>
        void IList.Clear()
        {
            Clear();
        }
    }
}
