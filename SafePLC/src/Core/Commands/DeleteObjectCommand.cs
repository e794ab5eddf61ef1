/*
 * Deletes one object behind an ObjectVM parameter as an undoable command bound to the Delete key.
 * OnPreExecute names the undo entry after the object, OnActivate warns if the object cannot be
 * deleted and otherwise asks the user to confirm, and OnExecute removes the object from the active
 * document through ObjectVM.DeleteObjects. Every hook returns false when the parameter is not an
 * ObjectVM. CanExecute also requires a writable active document.
 */
namespace SafePLC.Core.Commands
{
    #region Using

    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Input;
    using MVVM.ViewModel.Document;
    using SafePLC.MVVM.ViewModel.Document.Base;

    #endregion

    /// <summary>
    /// DeleteObjectCommand
    /// </summary>
    internal class DeleteObjectCommand : UndoBaseCommand
    {
        /// <summary>
        /// Inits a new instance of DeleteObjectCommand
        /// </summary>
        public DeleteObjectCommand()
            : base("IDS_Undo_Delete_Object")
        {
            // Plain Delete with no modifier keys, shown to the user with the localized key name.
            Gesture = new KeyGesture(Key.Delete, ModifierKeys.None,
                LocalizationMgr.GetString("IDS_Key_Del", true));
        }

        protected override bool OnPreExecute(object parameter)
        {
            var osVM = parameter as ObjectVM;
            if (osVM == null)
            {
                return false;
            }
            // The undo name is rebuilt on each call from the same localization key passed to the
            // base constructor, filled with the object's name, so every undo entry names the
            // deleted item.
            UndoName = LocalizationMgr.GetStringFormat("IDS_Undo_Delete_Object", osVM.ObjectToDelete.Name);
            return base.OnPreExecute(parameter);
        }

        protected override bool OnActivate(object parameter)
        {
            var osVM = parameter as ObjectVM;
            if (osVM == null)
            {
                return false;
            }
            // CanExecute already rejects objects the user may not delete, but activation checks
            // again and shows a message box with the object's name instead of doing nothing.
            if (!osVM.CanBeDeletedByUser)
            {
                var msg = LocalizationMgr.GetString("IDS_Item_Cannot_Delete", true) + "\n\n" + osVM.ObjectToDelete.Name;
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(msg, "IDS_Delete",
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            string sMessage = LocalizationMgr.GetString("IDS_Sure_About_Delete", true) + "\n\n" + osVM.ObjectToDelete.Name;
            var dResult = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(sMessage, "IDS_Delete",
                                                                                 MessageBoxButton.OKCancel,
                                                                                 MessageBoxImage.Exclamation);
            // Cancel, or closing the box in any way other than OK, stops the command before the
            // base activation runs.
            if (dResult != MessageBoxResult.OK)
            {
                return false;
            }

            return base.OnActivate(parameter);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: the base check, an active document,
        /// write access to it, an ObjectVM parameter, and finally whether the user may delete it.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (!base.CanExecute(parameter))
            {
                return false;
            }
            if (ActiveDocument == null)
            {
                return false;
            }

            if (!ActiveDocument.CanWrite)
            {
                return false;
            }

            var osVM = parameter as ObjectVM;
            if (osVM == null)
            {
                return false;
            }
            return osVM.CanBeDeletedByUser;
        }

        protected override bool OnExecute(object parameter)
        {
            var osVM = parameter as ObjectVM;
            if (osVM == null)
            {
                return false;
            }
            // The single object goes into a one-element list because DeleteObjects takes a
            // collection, and its result becomes the command's result.
            return ObjectVM.DeleteObjects(new List<IDeletableObj> { osVM.ObjectToDelete }, ActiveDocument);
        }
    }
}
