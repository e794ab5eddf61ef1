// The user-management plug-in contract that the editor loads a service through (UserRightsManager)
// and that 109's sample service implements; no first-commit file declares it.
using System;
using System.Collections.Generic;
using System.Windows;

namespace UserManagementAPI
{
    /// <summary>A user group and what its users may do.</summary>
    public class GroupDefinition
    {
        public GroupDefinition(string name, bool canRead, bool canWrite, bool canLink)
        {
            Name = name;
            CanRead = canRead;
            CanWrite = canWrite;
            CanLink = canLink;
        }

        public string Name { get; private set; }
        public bool CanRead { get; private set; }
        public bool CanWrite { get; private set; }
        public bool CanLink { get; private set; }
    }
}
