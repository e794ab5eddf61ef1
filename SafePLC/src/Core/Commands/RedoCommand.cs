/*
 * Redo bound to Ctrl+Y, enabled when the base check passes and MufVM reports CanRedoExecute; it
 * runs RedoExecute on a MufVM taken from a fresh ViewModelLocator on each call.
 */
using System.Windows.Input;
using SafePLC.MVVM.ViewModel;

namespace SafePLC.Core.Commands
{
    class RedoCommand : BaseCommand
    {
        public RedoCommand()
        {
            Gesture = new KeyGesture(Key.Y, ModifierKeys.Control, LocalizationMgr.GetString("IDS_Key_Ctrl") + "+" + "Y");
        }
        public override bool CanExecute(object parameter)
        {
            return base.CanExecute(parameter) && new ViewModelLocator().MufVM.CanRedoExecute();
        }

        protected override bool OnExecute(object parameter)
        {
            new ViewModelLocator().MufVM.RedoExecute();
            return true;
        }
    }
}
