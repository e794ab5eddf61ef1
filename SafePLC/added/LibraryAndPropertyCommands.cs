// Written for a gap: commands that Commands.cs creates and no first-commit file declares, each
// modelled on its counterpart (UnlockLibraryStoredObjectCommand, ExportPropertyCommand).
using System;
using System.Linq;
using System.Windows;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;
using Xceed.Wpf.Toolkit.PropertyGrid;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// Locks a user library object with a password: the password goes on a new model instance,
    /// which is exported back to the library; only then is the stored object marked locked.
    /// </summary>
    internal class LockLibraryStoredObjectCommand : BaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            var libStoredObject = parameter as LibraryStoredObject;
            return libStoredObject != null && libStoredObject.IsUserObject && !libStoredObject.IsLocked && base.CanExecute(parameter);
        }

        protected override bool OnExecute(object parameter)
        {
            var libStoredObject = (LibraryStoredObject)parameter;
            ILibExportableObjectM libObj = libStoredObject.CreateModelInstance();
            var lockableObj = libObj as ILockableObjectM;
            if (lockableObj == null || lockableObj.IsLocked())
                return false;

            string password;
            while (true)
            {
                password = SafePlcApi.Current.SimpleDialogProvider.ShowPasswordEditBox("IDS_Lock", "IDS_Password", null, true);
                if (string.IsNullOrEmpty(password))
                    return false;
                if (password.Length >= Constants.MinimumLengthOfPassword)
                    break;
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(LocalizationMgr.GetStringFormat("IDS_Short_Password", Constants.MinimumLengthOfPassword),
                    "IDS_Lock", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }

            var user = SafePLC.MVVM.ViewModel.MainVM.CurrentUser;
            string userName = user != null ? user.Name : null;
            lockableObj.SetPassword(password, userName);

            Type type;
            bool locked = libObj.ExportToLibrary(out type, true);
            if (locked)
            {
                libStoredObject.SetLockUnlockOnDeserializedObj(true, password, userName);
                var libObjVMs = MainVM.DocVM.Library.GetAllLibraryObjectsVMs(SchemeTypeM.NotDefined, false, false).Where(obj => obj.LibObject == libStoredObject);
                foreach (var vm in libObjVMs)
                {
                    vm.RefreshIsLocked();
                }
            }
            return locked;
        }
    }

    /// <summary>
    /// Undoable removal of an exported property (a property reference) from the element shown in
    /// the property grid; the parameter has the form ExportPropertyCommand takes: the grid item and
    /// the reference's name.
    /// </summary>
    internal class DeleteExportedPropertyCommand : UndoBaseCommand
    {
        public DeleteExportedPropertyCommand()
            : base("IDS_Undo_Delete_Exported_Property")
        {
        }

        public override bool CanExecute(object parameter)
        {
            ElementObjectVM owner;
            string key;
            return GetOwnerAndKey(parameter, out owner, out key)
                   && owner.CanChangeMyProperties
                   && owner.HasPropertyReference(key)
                   && base.CanExecute(parameter);
        }

        protected override bool OnExecute(object parameter)
        {
            ElementObjectVM owner;
            string key;
            if (!GetOwnerAndKey(parameter, out owner, out key))
                return false;
            return owner.RemovePropertyReference(key);
        }

        private static bool GetOwnerAndKey(object parameter, out ElementObjectVM owner, out string key)
        {
            owner = null;
            key = null;
            var tupleParam = parameter as Tuple<IPropertyGridItem, string>;
            if (tupleParam == null)
                return false;
            owner = tupleParam.Item1.Instance as ElementObjectVM;
            key = tupleParam.Item2;
            return owner != null && !string.IsNullOrEmpty(key);
        }
    }
}

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// Stores a group or a complex device (its model, given as parameter from the context menu)
    /// as a user object in the library, then reloads the library's user objects of that kind.
    /// </summary>
    internal class ExportToLibraryCommand : BaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            var model = parameter as ILibExportableObjectM;
            return model != null && model.CanExportToLibrary && base.CanExecute(parameter);
        }

        protected override bool OnExecute(object parameter)
        {
            var model = (ILibExportableObjectM)parameter;
            model.BeforeSave();
            Type exportedType;
            if (!model.ExportToLibrary(out exportedType))
                return false;
            if (exportedType != null && MainVM.LibraryVM != null)
                MainVM.LibraryVM.ReloadUserStoredObjects(exportedType);
            return true;
        }
    }
}
