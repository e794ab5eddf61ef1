/*
 * Deletes a user-created library object from disk after the user confirms and, for a locked
 * object, enters its password. CanExecute accepts only a non-null LibraryStoredObject marked as a
 * user object. OnActivate asks for confirmation and, when the object is locked, for the password.
 * It returns false when the user declines or cancels. OnExecute removes the folder holding the
 * object's file and then tells the library view model which object was removed.
 */
using System;
using System.IO;
using System.Windows;
using SafePLC.MVVM.Model;

namespace SafePLC.Core.Commands
{
    internal class DeleteLibraryStoredObjectCommand : BaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            if (parameter == null) return false;
            // A non-null parameter that is not a LibraryStoredObject makes this cast throw
            // InvalidCastException.
            var lso = (LibraryStoredObject)parameter;
            return lso.IsUserObject && base.CanExecute(parameter);
        }

        protected override bool OnActivate(object parameter)
        {
            if (!base.OnActivate(parameter)) return false;
            var lso = (LibraryStoredObject)parameter;

            var message = LocalizationMgr.GetString("IDS_Sure_About_Delete") + "\n\n" + lso.DisplayName;
            var messageResult = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(
                message, "IDS_Delete", MessageBoxButton.YesNo, MessageBoxImage.Warning);
            if (messageResult != MessageBoxResult.Yes) return false;

            // The password is checked by a model instance created from the stored object, so
            // deletion is refused if no model is created or the model is not an ILockableObjectM.
            if(lso.IsLocked)
            {
                var objModel = lso.CreateModelInstance();
                if (objModel == null) return false;
                var lockableobjModel = objModel as ILockableObjectM;
                if (lockableobjModel == null) return false;

                // Repeats until a correct password gives true or an empty or cancelled entry gives
                // false, with a warning after each wrong attempt.
                while(true)
                {
                    var pass = SafePlcApi.Current.SimpleDialogProvider.ShowPasswordEditBox("IDS_Delete", "IDS_Password");
                    if (string.IsNullOrEmpty(pass)) return false;

                    if (lockableobjModel.ValidatePassword(pass)) return true;

                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(
                        "IDS_Incorrect_Password", "IDS_Delete", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            return true;
        }

        protected override bool OnExecute(object parameter)
        {
            var lso = (LibraryStoredObject)parameter;

            // The whole folder is deleted recursively, not just the file, so with Path
            // "Lib/Obj/obj.xml" the folder "Lib/Obj" and everything in it go. A path without a
            // directory part or a folder that no longer exists gives false.
            var dpath = Path.GetDirectoryName(lso.Path);
            if (dpath == null || !Directory.Exists(dpath))
                return false;
            try
            {
                Directory.Delete(dpath, true);
            }
            catch (Exception ex)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(
                    ex.Message, "IDS_Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            // Reached only after the folder has been removed.
            MainVM.DocVM.Library.OnLibraryObjectDeleted(lso);
            return true;
        }
    }
}
