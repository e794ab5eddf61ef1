/*
 * Opens the user database service's settings dialog, owned by the application's window provider,
 * and is available only while that service allows its settings to be changed.
 */
namespace SafePLC.Core.Commands
{
    #region Using

    using System.Windows;

    #endregion

    /// <summary>
    /// Shows the settings dialog
    /// </summary>
    internal class ShowUserServiceSettingsDialogCommand : BaseCommand
    {

        public ShowUserServiceSettingsDialogCommand()
        {
            // The wait cursor is turned off for this command.
            UseWaitCursor = false;
        }


        public override bool CanExecute(object parameter)
        {
            // Unlike the other commands, this does not consult base.CanExecute, so availability
            // depends only on the service.
            return SafePlcApi.Current.UserRightsManager.UserDatabaseService.CanChangeSettings;
        }

        protected override bool OnExecute(object parameter)
        {
            SafePlcApi.Current.UserRightsManager.UserDatabaseService.ShowSettingsDialog(SafePlcApi.Current.WindowProvider);
            return true;
        }
    }
}
