/*
 * Content host for a table view with three bool dependency properties. IsEmpty and ShowPlusMinus
 * are plain flags. When IsDialogOpened goes from true to false, the ItemsSource of a TableView
 * content is cleared, which lets SmfCellValuesTableView build its rows again the next time, since
 * it only builds while ItemsSource is null.
 */
using System.Windows;
using System.Windows.Controls;

namespace SafePLCDialogs.Views
{
    public class TableContainer : ContentControl
    {
        public static readonly DependencyProperty IsDialogOpenedProperty =
            DependencyProperty.Register(
                "IsDialogOpened",
                typeof (bool),
                typeof (TableContainer),
                new PropertyMetadata(false, IsDialogOpenedChangedCallback));
        public static readonly DependencyProperty IsEmptyProperty =
            DependencyProperty.Register("IsEmpty", typeof (bool), typeof (TableContainer), new PropertyMetadata(false));
        public static readonly DependencyProperty ShowPlusMinusProperty =
            DependencyProperty.Register("ShowPlusMinus", typeof (bool), typeof (TableContainer), new PropertyMetadata(false));

        private static void IsDialogOpenedChangedCallback(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var tableContainer = (TableContainer) o;
            var oldValue = (bool) e.OldValue;
            var newValue = (bool) e.NewValue;

            // Only a change from true to false counts; a change from false to true, or the initial
            // default, does nothing.
            if (oldValue && newValue == false)
            {
                var tableView = tableContainer.Content as TableView;
                if (tableView != null)
                {
                    tableView.ItemsSource = null;
                }
            }
        }

        public bool IsDialogOpened
        {
            get { return (bool) GetValue(IsDialogOpenedProperty); }
            set { SetValue(IsDialogOpenedProperty, value); }
        }

        public bool IsEmpty
        {
            get { return (bool) GetValue(IsEmptyProperty); }
            set { SetValue(IsEmptyProperty, value); }
        }

        public bool ShowPlusMinus
        {
            get { return (bool) GetValue(ShowPlusMinusProperty); }
            set { SetValue(ShowPlusMinusProperty, value); }
        }

        public TableContainer()
        {
            // The style comes from the shared Styles resource, which is loaded on first use; a
            // missing key leaves a null Style.
            Style = SafePlcDialogsAdapter.GetStyle("TableContainerStyle");
        }
    }
}
