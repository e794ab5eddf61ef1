/*
 * Code-behind for a message panel. Once the background text box loads, IsBrightBackground records
 * whether its solid background colour is bright. A hint text box over the search box is hidden
 * while the search box has keyboard focus and shown again when focus leaves an empty search box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using SafePLC.Core.Utilities;

namespace SafePLC.MVVM.View
{
    public partial class MessageWindowV : UserControl
    {
        /// <summary>
        /// The property is registered without metadata, so it stays false until the background box
        /// loads with a solid brush.
        /// </summary>
        public static readonly DependencyProperty IsBrightBackgroundProperty =
            DependencyProperty.Register("IsBrightBackground", typeof(bool),
                                        typeof(MessageWindowV));

        public bool IsBrightBackground
        {
            get { return (bool)GetValue(IsBrightBackgroundProperty); }
            set { SetValue(IsBrightBackgroundProperty, value); }
        }

        public MessageWindowV()
        {
            InitializeComponent();
            BgTextBox.Loaded += BgTextBoxOnLoaded;
        }

        private void BgTextBoxOnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // A null background or a non-solid brush, such as a gradient, leaves
            // IsBrightBackground unchanged.
            var brush = ((TextBox) sender).Background as SolidColorBrush;
            if (brush != null)
                IsBrightBackground = ColorUtils.IsBrightColor(brush.Color);
        }

        private void SearchTextBox_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The hint box is looked up by name on each event, and nothing happens if it is not
            // found.
            var tb = FindName("HintTextBox") as TextBox;
            if (tb != null)
            {
                tb.Visibility = Visibility.Hidden;
            }
        }

        private void SearchTextBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            var hintTb = FindName(nameof(HintTextBox)) as TextBox;
            var searchTb = FindName(nameof(SearchTextBox)) as TextBox;
            // If the search box still contains text, the hint stays hidden after focus leaves.
            if (hintTb != null && searchTb != null && string.IsNullOrEmpty(searchTb.Text))
            {
                hintTb.Visibility = Visibility.Visible;
            }
        }
    }
}
