// The window provider SafePlcApi uses when none is given; no first-commit file declares it.
using System.Windows;
using UserManagementAPI;

namespace SafePLC.Core
{
    /// <summary>Gives plug-ins a new WPF window, owned by the application's main window.</summary>
    internal class WpfWindowProvider : IWindowProvider
    {
        public Window GetWindow()
        {
            var window = new Window();
            if (Application.Current != null && Application.Current.MainWindow != null && Application.Current.MainWindow != window)
                window.Owner = Application.Current.MainWindow;
            return window;
        }
    }
}
