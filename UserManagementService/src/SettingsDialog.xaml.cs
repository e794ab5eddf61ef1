/*
 * Settings form shown as a dialog window's content. It exposes the manual user-change switch as a
 * bindable dependency property that defaults to false, and its OK button closes the window with a
 * true result so the caller can read the value back.
 */
namespace UserManagementService
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SettingsDialog.xaml
    /// </summary>
    public partial class SettingsDialog : UserControl
    {
        public static readonly DependencyProperty CanChangeUserProperty =
            DependencyProperty.Register("CanChangeUser", typeof(bool), typeof(SettingsDialog), new PropertyMetadata(false));

        public SettingsDialog()
        {
            this.InitializeComponent();
        }

        public bool CanChangeUser
        {
            get { return (bool)this.GetValue(CanChangeUserProperty); }
            set { this.SetValue(CanChangeUserProperty, value); }
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            (this.Parent as Window).DialogResult = true;
        }
    }
}
