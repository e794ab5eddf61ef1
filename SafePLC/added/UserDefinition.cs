// The user-management plug-in contract that the editor loads a service through (UserRightsManager)
// and that 109's sample service implements; no first-commit file declares it.
using System;
using System.Collections.Generic;
using System.Windows;

namespace UserManagementAPI
{
    /// <summary>A user as the service knows it: name, group and password.</summary>
    public class UserDefinition
    {
        public UserDefinition(string name, string groupName, string password)
        {
            Name = name;
            GroupName = groupName;
            Password = password;
        }

        public string Name { get; private set; }
        public string GroupName { get; private set; }
        public string Password { get; private set; }
    }
}
