/*
 * Grid for Smf cell values, fed by three dependency properties: X positions, Y positions and the
 * cell-value table. The position tables are flattened into lists as they arrive. Once all three
 * are set and ItemsSource is still empty, it builds one SmfRow per Y position, each holding one
 * byte cell per X position. It also builds one two-way, validated text column per X position. Row
 * headers show the localized Y label with the row index.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SafePLCBase;
using SafePLCBase.Core.Utilities;
using SafePLCBase.Interfaces;
using SafePLCDialogs.Core.Data;
using SafePLCDialogs.Core.ValidationRules;

namespace SafePLCDialogs.Views
{
    public class SmfCellValuesTableView : TableView
    {
        public static readonly DependencyProperty PosXProperty =
            DependencyProperty.Register(
                "PosX",
                typeof (ITable),
                typeof (SmfCellValuesTableView),
                new FrameworkPropertyMetadata(null, OnPosXChanged)
                );

        public static ITable GetPosX(DependencyObject d)
        {
            return (ITable) d.GetValue(PosXProperty);
        }

        public static void SetPosX(DependencyObject d, ITable value)
        {
            d.SetValue(PosXProperty, value);
        }

        /// <summary>
        /// Flattens every row of the table into one list; for example, rows [a, b] and [c] give [a,
        /// b, c]. The list's count sets the number of columns. A null value throws in the foreach,
        /// and a table that isn't an enumerable of enumerables fails the cast.
        /// </summary>
        private static void OnPosXChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tableView = (SmfCellValuesTableView) d;
            var newValue = (IEnumerable<IEnumerable<object>>)e.NewValue;
            var tmpList = new List<object>();
            foreach (var item in newValue)
            {
                tmpList.AddRange(item);
            }
            tableView._posX = tmpList;
            
            ((SmfCellValuesTableView)d).Refresh();
        }

        public static readonly DependencyProperty PosYProperty =
            DependencyProperty.Register(
                "PosY",
                typeof (ITable),
                typeof (SmfCellValuesTableView),
                new FrameworkPropertyMetadata(null, OnPosYChanged)
                );

        public static ITable GetPosY(DependencyObject d)
        {
            return (ITable) d.GetValue(PosYProperty);
        }

        public static void SetPosY(DependencyObject d, ITable value)
        {
            d.SetValue(PosYProperty, value);
        }

        /// <summary>
        /// Same flattening for Y, whose count sets the number of rows.
        /// </summary>
        private static void OnPosYChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tableView = (SmfCellValuesTableView)d;
            var newValue = (IEnumerable<IEnumerable<object>>)e.NewValue;
            var tmpList = new List<object>();
            foreach (var item in newValue)
            {
                tmpList.AddRange(item);
            }
            tableView._posY = tmpList;

            ((SmfCellValuesTableView)d).Refresh();
        }

        public static readonly DependencyProperty CellValuesProperty =
            DependencyProperty.Register(
                "CellValues",
                typeof (ITable),
                typeof (SmfCellValuesTableView),
                new FrameworkPropertyMetadata(null, OnCellValuesChanged)
                );

        public static ITable GetCellValues(DependencyObject d)
        {
            return (ITable) d.GetValue(CellValuesProperty);
        }

        public static void SetCellValues(DependencyObject d, ITable value)
        {
            d.SetValue(CellValuesProperty, value);
        }

        /// <summary>
        /// Only triggers a rebuild check; the values themselves are read when the table is built.
        /// </summary>
        private static void OnCellValuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tableView = (SmfCellValuesTableView) d;

            tableView.Refresh();
        }

        private IList<object> _posX;
        private IList<object> _posY;

        protected override void OnLoadingRow(DataGridRowEventArgs e)
        {
            base.OnLoadingRow(e);

            e.Row.Header = string.Format("{0} {1}", SafePlcBaseResources.LocalizationMgr.GetStringInstance("IDS_Table_ID_Y"), e.Row.GetIndex());
            e.Row.Style = SafePlcDialogsAdapter.GetStyle("TableRowStyle");
        }

        /// <summary>
        /// Requiring a null ItemsSource means the table is built once. Later changes are ignored
        /// until ItemsSource is cleared, as TableContainer does when its dialog closes.
        /// </summary>
        private void Refresh()
        {
            if (_posX != null && _posY != null && GetCellValues(this) != null && ItemsSource == null)
            {
                PrepareMergedTable();
            }
        }

        private void PrepareMergedTable()
        {
            // With 3 X positions and 2 Y positions, this builds 2 rows of 3 cells.
            var mergedTable = new List<SmfRow<byte>>();
            var cellValues = GetCellValues(this).Rows.ToList();

            List<SmfCell<byte>> valuesListFromRow;
            for (var y = 0; y < _posY.Count; y++)
            {
                // Each cell gets its row y, its column x, the row width and the whole cell-value
                // row list. ToList runs the lambda at once, so each cell sees the current y.
                valuesListFromRow = _posX.Select((t, x) => new SmfCell<byte>(y, x, _posX.Count, cellValues)).ToList();
                mergedTable.Add(new SmfRow<byte>(y, valuesListFromRow));
            }

            ItemsSource = mergedTable;
            Columns.Clear();
            var cellStyle = SafePlcDialogsAdapter.GetStyle("SmfTableCellStyle");
            var cellEditingStyle = SafePlcDialogsAdapter.GetStyle("SmfTableCellEditingStyle");

            for (var index = 0; index < _posX.Count; index++)
            {
                // Binds column index to Cells[index].Value of every row, two-way, so edits write
                // back into the cell, and each edit passes through SmfCellValuesCellRule.
                var binding = new Binding(string.Format("Cells[{0}].Value", index))
                {
                    Mode = BindingMode.TwoWay
                };
                binding.ValidationRules.Add(new SmfCellValuesCellRule());
                // Byte columns must come back as text columns; anything else throws.
                var column = TableUtils.GetColumnFromType(typeof (byte), binding) as DataGridTextColumn;
                if (column == null)
                {
                    throw new System.NotSupportedException("Column should of DataGridTextColumn type!");
                }
                column.Header = string.Format("{0} {1}", SafePlcBaseResources.LocalizationMgr.GetStringInstance("IDS_Table_ID_X"), index);
                column.CellStyle = cellStyle;
                column.EditingElementStyle = cellEditingStyle;
                Columns.Add(column);
            }
        }
    }
}
