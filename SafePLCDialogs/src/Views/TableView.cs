/*
 * Abstract DataGrid base. Setting TableSource makes that table the ItemsSource and rebuilds the
 * columns, one per RowTemplate entry. Each column binds by index into every row and is typed by
 * the entry's default value. Row headers show the localized position label with the row index.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SafePLCBase;
using SafePLCBase.Core.Utilities;
using SafePLCBase.Interfaces;

namespace SafePLCDialogs.Views
{
    public abstract class TableView : DataGrid
    {
        public static readonly DependencyProperty TableSourceProperty =
            DependencyProperty.Register(
                "TableSource",
                typeof(ITable),
                typeof(TableView),
                new FrameworkPropertyMetadata(null, OnTableSourceChanged));

        public static ITable GetTableSource(DependencyObject d)
        {
            return (ITable) d.GetValue(TableSourceProperty);
        }

        public static void SetTableSource(DependencyObject d, ITable value)
        {
            d.SetValue(TableSourceProperty, value);
        }

        private static void OnTableSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tableView = (TableView) d;
            var newValue = (ITable) e.NewValue;

            tableView.ChangeTableSource(newValue);
        }

        /// <summary>
        /// Always true, since only the constructor sets it.
        /// </summary>
        public bool ShowRowHeaders { get; private set; }

        protected TableView()
        {
            ShowRowHeaders = true;
            Style = SafePlcDialogsAdapter.GetStyle("TableViewStyle");
        }

        /// <summary>
        /// Columns are rebuilt from scratch on every change; a null table leaves an empty grid.
        /// </summary>
        protected virtual void ChangeTableSource(ITable newTable)
        {
            ItemsSource = newTable;

            var index = 0;
            Columns.Clear();
            if (newTable == null)
            {
                return;
            }
            var cellStyle = SafePlcDialogsAdapter.GetStyle("TableCellStyle");

            foreach (IColumnDefinition columnDefinition in newTable.RowTemplate)
            {
                // Column n binds to the row's indexer [n] in RowTemplate order, so the third
                // definition binds to [2]. It writes back on every change rather than when focus
                // is lost.
                var binding = new Binding(string.Format("[{0}]", index))
                {
                    Mode = BindingMode.TwoWay,
                    UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
                };
                // The column type follows the runtime type of DefaultValue, so a null DefaultValue
                // throws here.
                var column = TableUtils.GetColumnFromType(columnDefinition.DefaultValue.GetType(), binding);
                column.Header = columnDefinition.Header;
                column.CellStyle = cellStyle;
                Columns.Add(column);

                index++;
            }
        }

        protected override void OnLoadingRow(DataGridRowEventArgs e)
        {
            base.OnLoadingRow(e);

            // GetIndex is zero-based, so the first row shows position 0. SmfCellValuesTableView
            // replaces this header with its Y label.
            e.Row.Header = string.Format("{0} {1}", SafePlcBaseResources.LocalizationMgr.GetStringInstance("IDS_Table_Position"), e.Row.GetIndex());
            e.Row.Style = SafePlcDialogsAdapter.GetStyle("TableRowStyle");
        }
    }
}
