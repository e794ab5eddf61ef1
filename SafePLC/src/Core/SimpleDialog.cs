/*
 * Draws message boxes with the standard WPF MessageBox, owned by the application's main window
 * when one exists, and unowned otherwise, for example before a main window is set.
 */
namespace SafePLC.Core
{
    using System.Windows;

    internal class SimpleDialog : BaseSimpleDialog
    {
        protected override MessageBoxResult DoShowMessageBoxInternal(string message, string title, MessageBoxButton button, MessageBoxImage icon)
        {
            // Parent is set here for the correct display of the messagebox!
            var owner = Application.Current.MainWindow;
            if (owner == null)
            {
                return MessageBox.Show(message, title, button, icon);
            }

            return MessageBox.Show(owner, message, title, button, icon);
        }
    }
}
