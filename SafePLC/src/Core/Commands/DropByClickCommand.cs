/*
 * Places a library element by clicking on the sheet instead of dragging it. The command is enabled
 * only in normal action mode when the pending object is an ObjectVM. Executing drops the element's
 * definition onto the active sheet at the click position. It then starts name editing on the first
 * new text item and clears the pending click-drop object.
 */
using SafePLC.Core.Utilities.DragAndDrop;
using SafePLC.ViewModel;
using System.Linq;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Commands
{
    sealed class DropByClickCommand : BaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            DropByClickEventArgs itemToDropArgs = (DropByClickEventArgs)parameter;

            if ((new ViewModelLocator().MainVM.ActionMode != ActionModes.NormalMode) || !(itemToDropArgs.DraggableObj is ObjectVM))
            {
                return false;
            }

            return true;
        }

        protected override bool OnExecute(object parameter)
        {
            DropByClickEventArgs itemToDropArgs = (DropByClickEventArgs)parameter;
            SheetVM sheet = MainVM.DocVM.ActiveSchemeVM.ActiveSheetVM;

            // Only an ElementObjectVM can be dropped; other ObjectVM kinds pass CanExecute but
            // return false here.
            if (itemToDropArgs == null || !(itemToDropArgs.DraggableObj is ElementObjectVM))
            {
                return false;
            }

            var templateId = (itemToDropArgs.DraggableObj as ElementObjectVM).ModelAsElementObjectM.GetDefinition().Id;

            var elements = sheet.DoLibraryDrop(templateId, itemToDropArgs.Position, true);

            if (elements != null)
            {
                var titleEditing = elements.OfType<VisualTextItemVM>().FirstOrDefault();
                if (titleEditing != null)
                {
                    // start editing of Name of newly added visual item
                    titleEditing.IsEditing = true;
                }
            }

            // Cleared after the drop so the object is no longer pending.
            new ViewModelLocator().MainVM.ObjectToDropByClick = null;

            return true;
        }
    }
}
