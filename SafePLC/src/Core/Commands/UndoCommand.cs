/*
 * Undoes the last change with Ctrl+Z by passing the request to MufVM, which is reached through a
 * ViewModelLocator.
 */
using System.Text;
using System.Windows.Input;

namespace SafePLC.Core.Commands
{
        internal class UndoCommand : BaseCommand
        {

            public UndoCommand()
            {
                // The gesture's display text joins the localized Ctrl key name with "+Z".
                Gesture = new KeyGesture(Key.Z, ModifierKeys.Control, string.Format("{0}+Z", LocalizationMgr.GetString("IDS_Key_Ctrl", true)));
            }

            public override bool CanExecute(object parameter)
            {
                if(!base.CanExecute(parameter))
                {
                    return false;
                }

                // A new ViewModelLocator is created on each call, in both CanExecute and
                // OnExecute, and only its MufVM is used to check and perform the undo.
                var vm = new SafePLC.MVVM.ViewModel.ViewModelLocator();
                return vm.MufVM.CanUndoExecute();
            }

            protected override bool OnExecute(object parameter)
            {
                var vm = new SafePLC.MVVM.ViewModel.ViewModelLocator();
                vm.MufVM.UndoExecute();
                return true;

            }
        }
    
}
