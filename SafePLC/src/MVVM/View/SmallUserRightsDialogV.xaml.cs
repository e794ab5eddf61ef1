/*
 * Code-behind for a small user-rights grid. Changing a read, write or link check box applies the
 * box's new state for the current user to every selected row, not just the row that holds the box.
 * Pressing Space on a box sends it through the same handler, and the OK button closes the hosting
 * window with a true result.
 */
using System.Windows;
using System.Windows.Controls;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Properties;
using UserManagement;

namespace SafePLC.MVVM.View
{
    /// <summary>
    /// Interaction logic for SmallUserRightsDialogV.xaml
    /// </summary>
    public partial class SmallUserRightsDialogV : UserControl
    {
        public SmallUserRightsDialogV()
        {
            InitializeComponent();
        }
        private void UserRightsGridCanReadCheckBox_IsCheckedChanged(object sender, RoutedEventArgs e)
        {
            // Assumes a two-state box: if IsChecked is null, .Value throws
            // InvalidOperationException.
            bool isChecked = (sender as CheckBox).IsChecked.Value;

            // Every selected row takes the clicked box's state, so one click can change several
            // rows at once.
            foreach (ObjectVM obj in this.userRightsGrid.SelectedItems)
            {
                obj.SetCanRead(MainVM.CurrentUser, isChecked);
            }
        }
        private void UserRightsGridCanWriteCheckBox_IsCheckedChanged(object sender, RoutedEventArgs e)
        {
            bool isChecked = (sender as CheckBox).IsChecked.Value;

            foreach (ObjectVM obj in this.userRightsGrid.SelectedItems)
            {
                obj.SetCanWrite(MainVM.CurrentUser, isChecked);
            }
        }
        private void UserRightsGridCanLinkCheckBox_IsCheckedChanged(object sender, RoutedEventArgs e)
        {
            bool isChecked = (sender as CheckBox).IsChecked.Value;

            foreach (ObjectVM obj in this.userRightsGrid.SelectedItems)
            {
                obj.SetCanLink(MainVM.CurrentUser, isChecked);
            }
        }
        /// <summary>
        /// Space is routed to the same handler, which reads the box's IsChecked at the moment of
        /// the key press.
        /// </summary>
        private void UserRightsGridCanReadCheckBox_OnKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Space)
            {
                UserRightsGridCanReadCheckBox_IsCheckedChanged(sender, e);
            }
        }

        private void UserRightsGridCanWriteCheckBox_OnKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Space)
            {
                UserRightsGridCanWriteCheckBox_IsCheckedChanged(sender, e);
            }
        }

        private void UserRightsGridCanLinkCheckBox_OnKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Space)
            {
                UserRightsGridCanLinkCheckBox_IsCheckedChanged(sender, e);
            }
        }

        private void OKButton_OnClick(object sender, RoutedEventArgs e)
        {
            // this will close window and return 'OK' result for caller
            ((this.Parent as Window)).DialogResult = true;
        }
    }
}
