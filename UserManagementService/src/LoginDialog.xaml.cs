/*
 * Login form shown as the content of a dialog window: on OK it looks for the user in UserList
 * whose name equals the trimmed name box and whose password equals the password box, stores it in
 * CurrentUser and closes the window with a true result.
 */
namespace UserManagementService
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    using UserManagementAPI;

    /// <summary>
    /// Interaction logic for LoginDialog.xaml
    /// </summary>
    public partial class LoginDialog : UserControl
    {
        public LoginDialog()
        {
            this.InitializeComponent();
        }

        public UserDefinition CurrentUser { get; private set; }

        public IEnumerable<UserDefinition> UserList { get; set; }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            // With no list there is nothing to match, so the window closes with a false result and
            // CurrentUser stays null.
            if (this.UserList == null)
            {
                (this.Parent as Window).DialogResult = false;
                return;
            }
            string username = this.usernameBox.Text.Trim();
            string password = this.passwordBox.Password;
            this.CurrentUser = this.UserList.FirstOrDefault(definition =>
                definition.Name == username
                && definition.Password == password);
            if (this.CurrentUser != null)
            {
                (this.Parent as Window).DialogResult = true;
            }
            else
            {
                // On a failed match the window stays open for another try, and CurrentUser is
                // null.
                this.wrongLoginTextBlock.Visibility = Visibility.Visible;
            }
        }
    }
}
