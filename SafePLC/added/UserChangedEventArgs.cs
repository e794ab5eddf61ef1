// The user-management plug-in contract that the editor loads a service through (UserRightsManager)
// and that 109's sample service implements; no first-commit file declares it.
using System;
using System.Collections.Generic;
using System.Windows;

namespace UserManagementAPI
{
    public class UserChangedEventArgs : EventArgs
    {
        public UserChangedEventArgs(UserDefinition newUser)
        {
            NewUser = newUser;
        }

        public UserDefinition NewUser { get; private set; }
    }
}
