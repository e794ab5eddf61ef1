// Unlocks a locked view model after asking for its password; Commands.cs creates it and no
// first-commit file declares it. Written as the sibling of LockObjectVMCommand.
using System.Windows;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Commands
{
    internal class UnlockObjectVMCommand : UndoBaseCommand
    {
        private string Password { get; set; }

        public UnlockObjectVMCommand() : base("IDS_Undo_Unlock_Object")
        {
        }

        public override bool CanExecute(object parameter)
        {
            var lockableObjectVm = parameter as ILockableObjectVM;
            return lockableObjectVm != null && lockableObjectVm.IsSupportedLockingForInstance && lockableObjectVm.IsLocked && base.CanExecute(parameter);
        }

        /// <summary>Asks for the password until it is right or the user enters nothing.</summary>
        protected override bool OnActivate(object parameter)
        {
            Password = null;
            if (!base.OnActivate(parameter))
                return false;
            var lockableObjectVM = (ILockableObjectVM)parameter;
            if (!lockableObjectVM.IsLocked)
                return false;
            while (true)
            {
                var password = SafePlcApi.Current.SimpleDialogProvider.ShowPasswordEditBox("IDS_Unlock", "IDS_Password");
                if (string.IsNullOrEmpty(password))
                    return false;
                if (lockableObjectVM.ValidatePassword(password))
                {
                    Password = password;
                    return true;
                }
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Incorrect_Password", "IDS_Unlock", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        protected override bool OnExecute(object parameter)
        {
            if (Password == null)
                return false;
            return ((ILockableObjectVM)parameter).UnLock(Password);
        }
    }
}
