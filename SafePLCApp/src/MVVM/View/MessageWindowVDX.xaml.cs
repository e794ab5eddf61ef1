/*
 * Code-behind for a message window: a bindable flag telling whether the background text box's
 * solid color is bright, and a search hint that hides while the search box has focus and reappears
 * on losing it only if the search text is empty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SafePLC.Core.Utilities;

namespace SafePLCApp.MVVM.View
{
    public partial class MessageWindowVDX
    {        
        /// <summary>
        /// Registered without metadata, so it reads false until the background box has loaded.
        /// </summary>
        public static readonly DependencyProperty
            IsBrightBackgroundProperty = DependencyProperty.Register("IsBrightBackground", typeof(bool), typeof(MessageWindowVDX));

        public bool IsBrightBackground
        {
            get { return (bool)GetValue(IsBrightBackgroundProperty); }
            set { SetValue(IsBrightBackgroundProperty, value); }
        }

        public MessageWindowVDX()
        {
            InitializeComponent();
            BgTextBox.Loaded += BgTextBoxOnLoaded;                    
        }
        
        private void BgTextBoxOnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // Only a SolidColorBrush gives one color to test; other or null backgrounds leave the
            // flag unchanged.
            var brush = ((TextBox)sender).Background as SolidColorBrush;
            if (brush != null)
            {
                IsBrightBackground = ColorUtils.IsBrightColor(brush.Color);                            
            }
        }
        
        private void SearchTextBox_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Looked up by name on each event; if no element is found, the handler does nothing.
            var hint = (FindName("HintTextBox") as TextBox);
            if (hint != null)
            {
                hint.Visibility = Visibility.Hidden;    
            }            
        }

        private void SearchTextBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            var hint = (FindName("HintTextBox") as TextBox);
            var tb = (FindName("SearchTextBox") as TextBox);
            if (hint != null && tb != null)
            {
                if (string.IsNullOrEmpty(tb.Text))
                {
                    hint.Visibility = Visibility.Visible;
                }
            }
        }
    }
}
