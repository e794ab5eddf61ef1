/*
 * Locks a view model that implements ILockableObjectVM with a password as an undoable command.
 * OnActivate skips objects that are already locked and prompts for a password until the user
 * enters one that is long enough or leaves the box empty. OnExecute then passes the stored
 * password and the current user's name to Lock. The Password property is the only state the two
 * hooks share, so OnActivate must run before OnExecute.
 */
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Commands
{
    #region Using

    using System.Windows;
    using MVVM.ViewModel;

    #endregion

    /// <summary>
    /// Commands to lock ViewModels
    /// </summary>
    internal class LockObjectVMCommand : UndoBaseCommand
    {
        /// <summary>
        /// Holds the password from OnActivate until OnExecute, where null means the user entered
        /// none and the lock is aborted.
        /// </summary>
        private string Password { get; set; }
      
        /// <summary>
        /// Inits a new instance of LockObjectVMCommand
        /// </summary>
        public LockObjectVMCommand() : base("IDS_Undo_Lock_Object")
        {
        }

        public override bool CanExecute(object parameter)
        {
            var lockableObjectVm = parameter as ILockableObjectVM;
            return lockableObjectVm != null && lockableObjectVm.IsSupportedLockingForInstance && base.CanExecute(parameter);
        }

        protected override bool OnActivate(object parameter)
        {
            if (!base.OnActivate(parameter))
            {
                return false;
            }
            var lockableObjectVM = (ILockableObjectVM)parameter;

            if (lockableObjectVM.IsLocked)
            {
                //It is already locked --> do not do again
                return false;
            }
            // The loop ends in only two ways: an empty entry returns false, and an entry at least
            // Constants.MinimumLengthOfPassword long is stored and returns true. A shorter entry
            // shows the short-password warning and asks again.
            while (true)
            {
                // The edit box is prefilled with the object's OldPassword.
                var password = SafePlcApi.Current.SimpleDialogProvider.ShowPasswordEditBox("IDS_Lock", "IDS_Password", lockableObjectVM.OldPassword, true);
                if (string.IsNullOrEmpty(password))
                {//No password entered by user  --> Do not change
                    Password = null;
                    return false;
                }
                if (password.Length >= Constants.MinimumLengthOfPassword)
                {
                    Password = password;
                    return true;
                }
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(LocalizationMgr.GetStringFormat("IDS_Short_Password", Constants.MinimumLengthOfPassword),
                    "IDS_Lock", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        protected override bool OnExecute(object parameter)
        {
            if (Password == null)
            {//No password is entered --> abort
                return false;
            }

            var lockableObjectVM = (ILockableObjectVM)parameter;
            // Without a current user, null is passed as the user name to Lock.
            var userName = MainVM.CurrentUser != null ? MainVM.CurrentUser.Name : null;
            lockableObjectVM.Lock(Password, userName);
            return true;
        }

        
    }
}
