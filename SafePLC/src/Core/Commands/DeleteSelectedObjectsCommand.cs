/*
 * Deletes the user-deletable objects in the active document's selection as one undo step, bound to
 * the Delete key. CanExecute requires a writable active document whose selection holds at least
 * one IDeletableObj the user may delete. OnActivate builds the list of objects to delete and shows
 * their names for confirmation. It passes to the base activation only after the user presses OK.
 * OnExecute builds the list again from the current selection with the same filter and hands it to
 * ObjectVM.DeleteObjects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Commands
{
    internal class DeleteSelectedObjectsCommand : UndoBaseCommand
    {
        /// <summary>
        /// The resource key names this step in the undo history, and the gesture's display text is
        /// the localized name of the Del key.
        /// </summary>
        public DeleteSelectedObjectsCommand()
            : base("IDS_Undo_Delete_Selected_Objects")
        {
            Gesture = new KeyGesture(Key.Delete, ModifierKeys.None, LocalizationMgr.GetString("IDS_Key_Del"));
        }

        public override bool CanExecute(object parameter)
        {
            if (!base.CanExecute(parameter)) return false;
            if (ActiveDocument == null) return false;
            if(!ActiveDocument.CanWrite) return false;
            if (!ActiveDocument.SelectionSet.OfType<IDeletableObj>().Any(obj => obj.CanBeDeletedByUser)) return false;
            return true;
        }

        protected override bool OnActivate(object parameter)
        {
            // Each selected item supplies its ObjectToDelete, and Distinct keeps only one copy
            // when several selected items return the same target.
            var selectedObjects = ActiveDocument.SelectionSet.OfType<IDeletableObj>()
                .Where(obj => obj.CanBeDeletedByUser)
                .Select(obj => obj.ObjectToDelete)
                .Distinct()
                .ToList();
            // If no target remains, the user is told nothing is selected and activation returns
            // false.
            if (selectedObjects.Count == 0)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(
                    "IDS_No_Item_Selected", "IDS_Delete", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }

            // Создание строк для всех выделенных элементов.
            var strList = new List<string>(selectedObjects.Count);
            foreach (var obj in selectedObjects)
            {
                var name = obj.Name;
                // Names are deduplicated separately from objects, so two different objects with
                // the same name are listed only once.
                if (strList.Contains(name))
                {
                    continue;
                }
                strList.Add(name);
            }
            
            // Вывод сообщения с проверкой
            var message = "";
            // With more than 10 distinct names the message shows a count instead of names. The
            // count is of objects, not names, so 12 objects with 11 distinct names shows 12.
            if (strList.Count > 10)
            {
                message = LocalizationMgr.GetString("IDS_Sure_About_Delete") + "\n\n" + LocalizationMgr.GetStringFormat("IDS_Selected_Items", selectedObjects.Count);
            }
            else
            {
                var selectedItemsStrings = new StringBuilder();
                // Names are listed in reverse of their selection order, one per line.
                strList.Reverse();
                strList.ForEach(obj => selectedItemsStrings.AppendLine(obj));
                message = LocalizationMgr.GetString("IDS_Sure_About_Delete") + "\n\n" + selectedItemsStrings;
            }

            var messageResult = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(
                message, "IDS_Delete", MessageBoxButton.OKCancel, MessageBoxImage.Warning);
            // Any answer other than OK, including closing the dialog, cancels the deletion.
            if (messageResult != MessageBoxResult.OK) return false;

            return base.OnActivate(parameter);
        }

        protected override bool OnExecute(object parameter)
        {
            // This uses the same filter as OnActivate, so it deletes what was confirmed as long as
            // the selection has not changed in between.
            var selectedObjects = ActiveDocument.SelectionSet.OfType<IDeletableObj>()
                .Where(obj => obj.CanBeDeletedByUser)
                .Select(obj => obj.ObjectToDelete)
                .Distinct()
                .ToList();
            // The command succeeds or fails with DeleteObjects.
            return ObjectVM.DeleteObjects(selectedObjects, ActiveDocument);
        }
    }
}
