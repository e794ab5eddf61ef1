/*
 * Shows the user login dialog through the user database service. The command is available only
 * while that service allows changing the user by hand, and it runs without a wait cursor.
 */
using System.Windows;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.View;
using SafePLC.MVVM.ViewModel;

namespace SafePLC.Core.Commands
{
    internal sealed class ShowUserLoginDialogCommand : BaseCommand
    {
        public ShowUserLoginDialogCommand() : base()
        {
            UseWaitCursor = false;
        }
        
        public override bool CanExecute(object parameter)
        {
            return SafePlcApi.Current.UserRightsManager.UserDatabaseService.CanChangeUserManually;
        }

        protected override bool OnExecute(object parameter)
        {
            SafePlcApi.Current.UserRightsManager.UserDatabaseService.ShowLoginDialog(SafePlcApi.Current.WindowProvider);
            return true;
        }
    }
}
