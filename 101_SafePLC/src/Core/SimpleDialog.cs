namespace SafePLC.Core
{
    using System.Windows;

    internal class SimpleDialog : BaseSimpleDialog
    {
        /// <summary>
        /// MainWindow may be null before the main window is created.
        /// </summary>
        protected override MessageBoxResult DoShowMessageBoxInternal(string message, string title, MessageBoxButton button, MessageBoxImage icon)
        {
            // Parent is set here for the correct display of the messagebox!
            return MessageBox.Show(Application.Current.MainWindow, message, title, button, icon);
        }
    }
}
