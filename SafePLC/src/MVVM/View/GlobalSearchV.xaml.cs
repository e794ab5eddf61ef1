/*
 * Hides a hint text box while the search box has keyboard focus and shows it again when focus
 * leaves an empty search box, and turns mouse wheel input on a scroll viewer into vertical
 * scrolling.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SafePLC.MVVM.View
{
    /// <summary>
    /// Interaction logic for GlobalSearchV.xaml
    /// </summary>
    public partial class GlobalSearchV : UserControl
    {
        public GlobalSearchV()
        {
            InitializeComponent();
        }


        private void SearchTextBox_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
           
           // The hint is looked up by its XAML name on each focus change; if it is not found,
           // nothing changes.
           var hintControl = FindName("HintTextBox") as TextBox;

            // Remove the hint text if it is enabled
            if (hintControl != null)
                hintControl.Visibility = Visibility.Hidden;
        }

        private void SearchTextBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
           
            var hintControl = FindName("HintTextBox") as TextBox;
            var searchTextBox = FindName("SearchTextBox") as TextBox;

            // Show the hint text if the box is empty
            if ((hintControl != null) && (searchTextBox != null))
            {
                // Only a null or empty text brings the hint back, so text of just spaces keeps it
                // hidden.
                if (string.IsNullOrEmpty(searchTextBox.Text))
                    hintControl.Visibility = Visibility.Visible;
            }
        }


        #region Helper methods

        protected void ScrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            var con = sender as ScrollViewer;
            if (con != null)
            {
                // A wheel rolled away from the user gives a positive Delta, so the view moves up;
                // offset 300 with Delta 120 becomes 180.
                con.ScrollToVerticalOffset(con.VerticalOffset - e.Delta);
                // Marking the event handled keeps the wheel input from being processed again
                // further along its route.
                e.Handled = true;
            }
        }
        #endregion
    }
}
