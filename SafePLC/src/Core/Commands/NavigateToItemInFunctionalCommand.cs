using System;
using System.Windows;
using System.Windows.Input;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document.Base;
using Base = SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// Command to navigate to an item in the functional scheme.
    /// </summary>
    public class NavigateToItemInFunctionalCommand : ICommand
    {
        /// <summary>
        /// Created lazily on first access to Current; the private constructor keeps this the only
        /// instance.
        /// </summary>
        private static NavigateToItemInFunctionalCommand _current;

        /// <summary>
        /// Current entry of the <see cref="NavigateToItemInFunctionalCommand"/> command.
        /// </summary>
        public static NavigateToItemInFunctionalCommand Current
        {
            get { return _current ?? (_current = new NavigateToItemInFunctionalCommand()); }
        }

        private NavigateToItemInFunctionalCommand()
        { }

        /// <summary>
        /// Executes this command.
        /// </summary>
        /// <param name="parameter">Guid of the item which should be navigated to.</param>
        public void Execute(object parameter)
        {
            // Only a Guid parameter is handled; any other value, including null, is ignored
            // without a message.
            if (!(parameter is Guid))
                return;

            var iD = (Guid)parameter;

            var doc = MainVM.Singleton.DocVM;
            if (doc == null)
                return;

            // Searches the whole logical tree and takes the first descendant whose Id matches.
            var logEleVM = doc.LogicalTreeVM.GetFirstDescendant(ch => ch.Id == iD) as Base.LogicalElementVM;

            if (logEleVM == null)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Global_Search_Element_Not_Found", "IDS_Error",
                    MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Navigation happens before the selection change so the element is selected in the
            // functional scheme view it was brought into.
            doc.NavigateToLogElement(logEleVM, false, SchemeTypeM.Functional);

            // Every other selected object is removed from the selection, leaving the target as the
            // only selected item.
            doc.ClearSelSet(obj => obj == logEleVM);
            logEleVM.IsSelected = true;
        }

        /// <summary>
        /// Returns always true as this command can always execute.</summary>
        /// <param name="parameter">Not relevant.</param>
        /// <returns>Is always true.</returns>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Tied to the WPF requery cycle; since CanExecute is always true, this only matters to
        /// consumers that subscribe.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
    }
}
