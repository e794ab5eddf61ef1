/*
 * Locks the active document with a password typed into a PasswordBox passed as the command
 * parameter. CanExecute checks the parameter type and whether the document supports per-instance
 * locking. OnActivate then rejects documents that are already locked and passwords that are too
 * short, showing a warning for the latter. OnExecute locks with the password and the current user
 * name, then clears the box.
 */
using System.Windows;
using System.Windows.Controls;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.Diagnostics.CodeAnalysis;

namespace SafePLC.Core.Commands
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Very few things are happening in this class")]
    class LockDocumentCommand : UndoBaseCommand
    {
        public LockDocumentCommand()
            : base("IDS_Undo_Lock_Object")
        { }

        public override bool CanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            // The password is read from the control itself, so any other parameter type disables
            // the command.
            if (!(parameter is PasswordBox))
            {
                return false;
            }

            ILockableObjectVM lockableObjectVM = ActiveDocument;
            return lockableObjectVM != null && lockableObjectVM.IsSupportedLockingForInstance && base.CanExecute(parameter);
        }
        
        protected override bool OnActivate(object parameter)
        {
            if (!base.OnActivate(parameter))
            {
                return false;
            }

            PasswordBox passwordBox = parameter as PasswordBox;
            if (passwordBox == null)
            {
                return false;
            }
            
            ILockableObjectVM lockableObjectVM = ActiveDocument;
            if (lockableObjectVM == null || lockableObjectVM.IsLocked)
            {
                return false;
            }

            var password = passwordBox.Password;
            if (password == null)
                return false;

            // Example: a password one character shorter than Constants.MinimumLengthOfPassword
            // shows IDS_Short_Password with that minimum formatted in, and activation fails.
            if (password.Length < Constants.MinimumLengthOfPassword)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(LocalizationMgr.GetStringFormat("IDS_Short_Password", Constants.MinimumLengthOfPassword), "IDS_Lock", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            return true;
        }

        protected override bool OnExecute(object parameter)
        {
            PasswordBox passwordBox = parameter as PasswordBox;
            if (passwordBox == null || string.IsNullOrEmpty(passwordBox.Password))
            {
                return false;
            }
            
            ILockableObjectVM lockableObjectVM = ActiveDocument;
            // Lock receives null as the user name when MainVM.CurrentUser is null.
            var currentUserName = MainVM.CurrentUser != null ? MainVM.CurrentUser.Name : null;
            lockableObjectVM.Lock(passwordBox.Password, currentUserName);
            // Clearing after Lock removes the entered password from the control once it has been
            // used.
            passwordBox.Clear();
            return true;
        }
    }
}
