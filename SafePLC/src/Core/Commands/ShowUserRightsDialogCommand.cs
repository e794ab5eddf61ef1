/*
 * Opens the user rights dialog in a modal window. If the user cancels, every group's default
 * permissions and each user's rights are restored from work copies made before the dialog opened.
 * The current user is restored whenever the window closes, whatever the result.
 */
using System.Collections.Generic;
using System.Windows;
using SafePLC.MVVM.Model;
using SafePLC.Core.Utilities;
using SafePLC.Core.Utilities.UserRights;
using SafePLC.MVVM.Model.SafeXml;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.View;

namespace SafePLC.Core.Commands
{
    internal sealed class ShowUserRightsDialogCommand : BaseCommand
    {
        public ShowUserRightsDialogCommand() : base()
        {
            UseWaitCursor = false;
        }

        protected override bool OnExecute(object parameter)
        {
            var dialogWindow = SafePlcApi.Current.WindowProvider.GetWindow();
            
            var userRightsDialogVM = new UserRightsDialogVM();
            var userRightsDialogV = new MVVM.View.UserRightsDialogV { DataContext = userRightsDialogVM };

            dialogWindow.SizeToContent = SizeToContent.Width;
            dialogWindow.ShowInTaskbar = false;
            dialogWindow.Title = LocalizationMgr.GetString("IDS_User_Rights_Dialog");
            dialogWindow.Icon = Branding.Icon_User_Lock_16;
            dialogWindow.Owner = Application.Current.MainWindow;
            dialogWindow.Content = userRightsDialogV;

            User origUser = MainVM.CurrentUser;

            dialogWindow.Closed += (sender, args) =>
            {
                MainVM.CurrentUser = origUser;
            };
            dialogWindow.ContentRendered += (sender, args) =>
            {
                // After the first render, the current width becomes the minimum, so the window
                // cannot shrink below its content.
                dialogWindow.MinWidth = dialogWindow.ActualWidth;
            };

            // Create work copy of groups and users
            List<UserGroup> origGroups = ActiveDocument.ModelAsDocumentM.UserGroups.ConvertAll((t) => new UserGroup(t, true));
            
            // The copies are taken before the dialog is shown. ShowDialog returns a nullable bool,
            // so only an explicit false restores the copies, while null or true keep the dialog's
            // changes.
            var dialogResult = dialogWindow.ShowDialog();
            if (dialogResult == false)
            {
                // restore groups and users
                var docGroups = ActiveDocument.ModelAsDocumentM.UserGroups;
                
                // Restoring pairs groups and users by index, so groups and users must keep their
                // count and order. The three permission properties are raised again for each
                // group.
                for (int iGroup = 0; iGroup < docGroups.Count; iGroup++)
                {
                    var origGroup = docGroups[iGroup];
                    var backupGroup = origGroups[iGroup];
    
                    origGroup.DefaultPermissions = backupGroup.DefaultPermissions;
                        
                    for (int iUser = 0; iUser < origGroup.UserList.Count; iUser++)
                    {
                        origGroup.UserList[iUser].SetUserRights(backupGroup.UserList[iUser].UserRights);
                    }
    
                    ActiveDocument.RaisePropertyChangedPublic("CanRead");
                    ActiveDocument.RaisePropertyChangedPublic("CanWrite");
                    ActiveDocument.RaisePropertyChangedPublic("CanLink");
                }
            }

            return true;
        }
    }
}
