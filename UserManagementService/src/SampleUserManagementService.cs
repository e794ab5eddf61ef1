/*
 * Reads users and groups from userdatabase.xml beside the executing assembly and shows login and
 * settings dialogs in windows from a supplied provider. Each list call loads and parses the file
 * again. A confirmed login passes the chosen user through OnUserChanged, which sets CurrentUser
 * before raising UserChanged. A confirmed settings dialog copies its choice back into
 * CanChangeUserManually.
 */
namespace UserManagementService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Xml;

    using SafePLCBase.Interfaces;

    using UserManagementAPI;

    /// <summary>
    ///     The SampleUserManagementService
    /// </summary>
    public class SampleUserManagementService : IUserManagementService
    {
        public SampleUserManagementService()
        {
            this.CanChangeUserManually = false;
            this.CanChangeSettings = true;
            // The first user in the file becomes the starting user, so a Users element with no
            // entries makes First throw here.
            this.CurrentUser = this.GetUserList().First();
        }

        /// <summary>
        ///     Occurs, when user has changed.
        /// </summary>
        public event EventHandler<UserChangedEventArgs> UserChanged;

        public bool CanChangeUserManually { get; private set; }

        public bool CanChangeSettings { get; private set; }

        public UserDefinition CurrentUser { get; private set; }
 
        /// <summary>
        ///     Gets the user list.
        /// </summary>
        public IEnumerable<UserDefinition> GetUserList()
        {
            XmlDocument xmlDocument = this.LoadXml("userdatabase.xml");
            // ChildNodes[1] takes the second top-level node as the root, as when an XML
            // declaration comes first, and Users must be its direct child.
            XmlNode users = xmlDocument.ChildNodes[1].SelectSingleNode("Users");
            List<UserDefinition> list = new List<UserDefinition>(users.ChildNodes.Count);
            foreach (XmlNode xmlNode in users.ChildNodes)
            {
                // Only element children have attributes; text and comment nodes return null and
                // are skipped. Each element needs all three attributes, because a missing one
                // makes the indexer return null and the Value access throws.
                if (xmlNode.Attributes != null)
                {
                    string name = xmlNode.Attributes["Name"].Value;
                    string group = xmlNode.Attributes["Group"].Value;
                    string password = xmlNode.Attributes["Password"].Value;
                    list.Add(new UserDefinition(name, group, password));
                }
            }

            return list;
        }

        public IEnumerable<GroupDefinition> GetGroupList()
        {
            XmlDocument xmlDocument = this.LoadXml("userdatabase.xml");
            XmlNode groups = xmlDocument.ChildNodes[1].SelectSingleNode("Groups");
            List<GroupDefinition> list = new List<GroupDefinition>(groups.ChildNodes.Count);
            foreach (XmlNode xmlNode in groups.ChildNodes)
            {
                if (xmlNode.Attributes != null)
                {
                    string name = xmlNode.Attributes["Name"].Value;
                    // bool.Parse accepts only "True" or "False", ignoring case and surrounding
                    // whitespace, so a value such as "1" throws a FormatException.
                    bool canRead = bool.Parse(xmlNode.Attributes["CanRead"].Value);
                    bool canWrite = bool.Parse(xmlNode.Attributes["CanWrite"].Value);
                    bool canLink = bool.Parse(xmlNode.Attributes["CanLink"].Value);
                    list.Add(new GroupDefinition(name, canRead, canWrite, canLink));
                }
            }

            return list;
        }

        /// <summary>
        ///     Shows the login dialog.
        /// </summary>
        public void ShowLoginDialog(IWindowProvider windowProvider)
        {
            Window window = windowProvider.GetWindow();
            window.Owner = Application.Current.MainWindow;
            window.ResizeMode = ResizeMode.CanResizeWithGrip;
            window.ShowInTaskbar = false;
            window.SizeToContent = SizeToContent.WidthAndHeight;
            window.Title = "Login dialog";
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // The dialog gets a list freshly read from the file at this moment.
            var loginModel = new LoginDialog() { UserList = this.GetUserList() };
            window.Content = loginModel;
            bool? result = window.ShowDialog();
            // A cancelled or closed window gives false or null, which leaves CurrentUser unchanged
            // and raises no event.
            if (result.HasValue && result.Value)
            {
                var currentUser = loginModel.CurrentUser;
                this.OnUserChanged(new UserChangedEventArgs(currentUser));
            }
        }

        /// <summary>
        ///     Shows the settings dialog.
        /// </summary>
        public void ShowSettingsDialog(IWindowProvider windowProvider)
        {
            Window window = windowProvider.GetWindow();
            window.Owner = Application.Current.MainWindow;
            window.ResizeMode = ResizeMode.CanResizeWithGrip;
            window.ShowInTaskbar = false;
            window.SizeToContent = SizeToContent.WidthAndHeight;
            window.Title = "Settings";
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            var settingsDialog = new SettingsDialog { CanChangeUser = this.CanChangeUserManually };
            window.Content = settingsDialog;
            bool? result = window.ShowDialog();
            // The dialog started from the current setting, and only an OK result copies its choice
            // back. Cancelling keeps the old value.
            if (result.HasValue && result.Value)
            {
                this.CanChangeUserManually = settingsDialog.CanChangeUser;
            }
        }

        /// <summary>
        ///     Raises the <see cref="UserChanged"/> event.
        /// </summary>
        /// <param name="e">An <see cref="UserChangedEventArgs"/> that contains the event data.</param>
        private void OnUserChanged(UserChangedEventArgs e)
        {
            // CurrentUser is set before handlers run, so they already see the new user. Copying
            // the event to a local keeps a handler removed between the null check and the call
            // from causing a null invocation.
            this.CurrentUser = e.NewUser;

            EventHandler<UserChangedEventArgs> handler = this.UserChanged;
            if (handler != null) handler(this, e);
        }

        private XmlDocument LoadXml(string filename)
        {
            var xmlDocument = new XmlDocument();

            // The file is found relative to the assembly's location, not the working directory. A
            // missing file makes the FileStream constructor throw.
            String path = Path.Combine(
                Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), filename);
            using (var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                xmlDocument.Load(fileStream);
            }

            return xmlDocument;
        }
    }
}
