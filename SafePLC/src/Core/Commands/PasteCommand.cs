/*
 * Pastes clipboard content onto the active sheet at its cursor position as an undoable step, after
 * leaving any action mode and clearing the selection.
 */
using System.Text;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.Commands.UndoCommands;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.Windows;
using System.Windows.Input;
using SafePLC.MVVM.ViewModel;

namespace SafePLC.Core.Commands
{
    class PasteCommand : UndoBaseCommand
    {
        #region Constructor

        public PasteCommand()
            : base("IDS_Undo_Paste_Items")
        {
            Gesture = new KeyGesture(Key.V, ModifierKeys.Control, LocalizationMgr.GetString("IDS_Key_Ctrl", true) + "+V");
        }

        #endregion
        #region Overriden methods

        /// <summary>
        /// Enabled only when the base rules allow it, a sheet is active and writable, and the
        /// clipboard content can be pasted to it.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (!base.CanExecute(parameter))
                return false;

            if (ActiveSheet == null)
                return false;

            if (!ActiveSheet.CanWrite || !ClipboardHelper.CanPasteTo(ActiveSheet))
                return false;

            return true;
        }

        protected override bool OnExecute(object parameter)
        {
            // end adding mode
            var vm = new ViewModelLocator();
            MainVM mainVMw = vm.MainVM;

            // Leaves any drawing, inserting or pasting mode before items are placed.
            mainVMw.ActionMode = ActionModes.None;

            // (unselect everything)
            ActiveDocument.ClearSelSet();
            ClipboardHelper clipboardHelper = new ClipboardHelper() {ActiveSheet = ActiveSheet};
            // The paste result becomes the command's result.
            return clipboardHelper.PlaceFromClipboard(ActiveSheet.CursorPos);
        }

        #endregion
    }
}
