/*
 * Opens a modal user rights dialog for the active sheet's selected elements and restores the
 * current user when it closes. If the dialog is not confirmed, every user's rights are reset from
 * a snapshot taken before it opened.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using SafePLC.Core.Commands;
using SafePLC.Core.Utilities.UserRights;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.Model;
using System.Windows.Controls;
using SafePLC.MVVM.View;


namespace SafePLC.Core.Commands
{
    sealed class ShowSmallUserRightsDialogCommand : BaseCommand
    {
        public ShowSmallUserRightsDialogCommand()
        {
            UseWaitCursor = false;
        }

        protected override Boolean OnExecute(Object parameter)
        {

            SmallUserRightsDialogVM vm = new SmallUserRightsDialogVM(ActiveSheet.SelectedVisualElements);
            SmallUserRightsDialogV dlg = new SmallUserRightsDialogV()
            {
                DataContext = vm
            };

            Window wnd = SafePlcApi.Current.WindowProvider.GetWindow();
            wnd.SizeToContent = SizeToContent.WidthAndHeight;
            wnd.ShowInTaskbar = false;
            wnd.Title = "User Rights Dialog";
            wnd.Icon = Branding.Icon_User_Lock_16;
            wnd.Owner = Application.Current.MainWindow;
            wnd.Content = dlg;

            User userState = MainVM.CurrentUser;
            // This runs on Closed for any result, so a user switch made inside the dialog does not
            // outlast it.
            wnd.Closed += (object sender, EventArgs args) =>
                {
                    MainVM.CurrentUser = userState;
                };

            List<UserGroup> orgGroups = ActiveDocument.ModelAsDocumentM.UserGroups.ConvertAll<UserGroup>(t => new UserGroup(t, true));
            // A false result gives !false, which is true, so rights are restored. A null result
            // gives null ?? false, which is false, so nothing is restored.
            if (!wnd.ShowDialog() ?? false)
            {
                //restore original states                
                foreach (UserGroup group in ActiveDocument.ModelAsDocumentM.UserGroups)
                {
                    // Groups and users are paired with the snapshot by index, so the lists must
                    // keep the same order and counts while the dialog is open.
                    UserGroup orgUGroup = orgGroups[ActiveDocument.ModelAsDocumentM.UserGroups.IndexOf(group)];

                    for (Int32 i = 0; i < group.UserList.Count; i++)
                        group.UserList[i].SetUserRights(orgUGroup.UserList[i].UserRights);
                    ActiveDocument.RaisePropertyChangedPublic("CanRead");
                    ActiveDocument.RaisePropertyChangedPublic("CanWrite");
                    ActiveDocument.RaisePropertyChangedPublic("CanLink");
                }
            }
            return true;
        }
    }
}
