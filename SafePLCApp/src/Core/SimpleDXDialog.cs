/*
 * Routes the base dialog's message box request to a DevExpress themed message box owned by the
 * application's main window.
 */
using SafePLC.Core;

namespace SafePLCApp.Core
{
    using System.Windows;

    using DevExpress.Xpf.Core;

    internal class SimpleDXDialog : BaseSimpleDialog
    {
        protected override MessageBoxResult DoShowMessageBoxInternal(string message, string title,
            MessageBoxButton button, MessageBoxImage icon)
        {
            return DXMessageBox.Show(Application.Current.MainWindow, message, title, button, icon);
        }
    }
}
