// The user-management plug-in contract that the editor loads a service through (UserRightsManager)
// and that 109's sample service implements; no first-commit file declares it.
using System;
using System.Collections.Generic;
using System.Windows;

namespace UserManagementAPI
{
    /// <summary>A service that knows the users and groups and who is logged in.</summary>
    public interface IUserManagementService
    {
        event EventHandler<UserChangedEventArgs> UserChanged;
        bool CanChangeUserManually { get; }
        bool CanChangeSettings { get; }
        UserDefinition CurrentUser { get; }
        IEnumerable<UserDefinition> GetUserList();
        IEnumerable<GroupDefinition> GetGroupList();
        void ShowLoginDialog(IWindowProvider windowProvider);
        void ShowSettingsDialog(IWindowProvider windowProvider);
    }
}
