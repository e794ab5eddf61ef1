/*
 * Undoable command that unlocks the active document with a password typed into a PasswordBox.
 * CanExecute needs only a PasswordBox and a document that supports locking. OnActivate also
 * requires the document to be locked and checks the password, showing the IDS_Incorrect_Password
 * message and aborting on mismatch. OnExecute reads the password, empties the box and returns the
 * result of UnLock.
 */
using System;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document;
using System.Windows.Controls;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Commands
{
    class UnlockDocumentCommand : UndoBaseCommand
    {
        public UnlockDocumentCommand() : base("IDS_Undo_Unlock_Object")
        {

        }

        public override bool CanExecute(object parameter)
        {
            //argument
            if (parameter == null)
            {
                return false; 
            }
            if(!(parameter is PasswordBox))
            {
                return false;
            }           

            //instance
            ILockableObjectVM activeDocument = ActiveDocument;
            if (activeDocument == null || !activeDocument.IsSupportedLockingForInstance)
            {
                return false;
            }

            return base.CanExecute(parameter);
        }

        protected override bool OnActivate(object parameter)
        {
            if(!base.OnActivate(parameter))
            {
                return false;
            }

            PasswordBox passwordBox = parameter as PasswordBox;
            if (passwordBox == null)
            {
                return false;
            }

            ILockableObjectVM activeDocument = ActiveDocument;
            if (activeDocument == null || !activeDocument.IsLocked)
            {
                return false;
            }

            string password = passwordBox.Password;
            if (password == null)
            {
                return false;
            }

            // The password is checked during activation, so a wrong one is reported before
            // OnExecute runs and never reaches UnLock.
            if (!activeDocument.ValidatePassword(password))
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Incorrect_Password", "IDS_Unlock", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }            

            return true;
        }
        
        protected override bool OnExecute(object parameter)
        {
            PasswordBox passwordBox = parameter as PasswordBox;
            // Unlike OnActivate, which only rejects null, this step also rejects an empty password
            // without calling UnLock.
            if (passwordBox == null || String.IsNullOrEmpty(passwordBox.Password))
            {
                return false;
            }            

            ILockableObjectVM activeDocument = ActiveDocument;
            string password = passwordBox.Password;
            // The box is emptied before UnLock runs, so the typed text is gone from the control
            // whether or not unlocking succeeds.
            passwordBox.Clear();

            return activeDocument.UnLock(password);
        }
    }
}
