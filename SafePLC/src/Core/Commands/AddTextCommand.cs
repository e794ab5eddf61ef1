/*
 * Command that drops a text item from the library onto the active sheet at a given position and
 * puts the new text box straight into edit mode.
 */
using System.Linq;
using System.Windows;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Commands
{
    sealed class AddTextCommand : UndoBaseCommand
    {
        public AddTextCommand()
            : base("IDS_Undo_Add_Text")
        {

        }

        #region Overrides of BaseCommand

        public override bool CanExecute(object parameter)
        {
            // Only available in selection mode on a writable active sheet.
            return MainVM != null && ActiveSheet != null
                          && MainVM.ActionMode == ActionModes.Selection
                          && ActiveSheet.CanWrite;
        }

        protected override bool OnExecute(object parameter)
        {
            if (ActiveDocument == null)
                return false;

            var posRef = (PointReference)parameter;

            // A null parameter places the text at the default point (0,0).
            var pos = posRef?.Point ?? default(Point);
            var added = ActiveSheet.DoLibraryDrop("IDE_Text_All", pos);

            if (added != null)
            {
                var nmmBx = added.OfType<VisualTextItemVM>().FirstOrDefault();
                if (nmmBx != null)
                    nmmBx.IsEditing = true;
            }

            // Returns true even when the drop added nothing.
            return true;
        }

        #endregion
    }
}
