namespace SafePLC.Core.Commands
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using Microsoft.Win32;
    using SafePLC.MVVM.ViewModel.Document;

    /// <summary>
    /// Select all objects on active sheet.
    /// </summary>
    internal class SelectAllObjectsCommand : BaseCommand
    {
        /// <summary>
        /// Initializes a new instance of the SelectAllObjectsCommand class.
        /// </summary>
        public SelectAllObjectsCommand()
        {
            // The displayed gesture text is localized for the Ctrl key, while the bound key stays
            // Ctrl+A.
            Gesture = new KeyGesture(Key.A, ModifierKeys.Control, LocalizationMgr.GetString("IDS_Key_Ctrl", true) + "+A");
        }

        /// <summary>
        /// Gets a value indicating whether we can select all objects on the active sheet.
        /// </summary>
        /// <param name="parameter">command parameter.</param>
        /// <returns>True - ok; False - not</returns>
        public override bool CanExecute(object parameter)
        {
            // Base conditions are checked first; the sheet checks add to them rather than replace
            // them.
            if (!base.CanExecute(parameter))
            {
                return false;
            }

            if (null == ActiveSheet)
            {
                return false;
            }

            // Disabled on an empty sheet, so Ctrl+A does nothing there.
            if (!ActiveSheet.ChildrenVMReadOnly.Any())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">Command parameter</param>
        /// <returns>True - OK; False - Not</returns>
        protected override bool OnExecute(object parameter)
        {
            // Checked again because execution can be reached without a fresh CanExecute call and
            // the active sheet may have changed.
            if (null == ActiveSheet)
            {
                return false;
            }

            ActiveSheet.SelectAllChildren();

            return true;
        }
    }
}
