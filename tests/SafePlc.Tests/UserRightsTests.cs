using System;
using SafePLC.Core.Utilities.UserRights;
using UserManagementAPI;
using Xunit;

namespace SafePlc.Tests
{
    // A user-management plug-in's groups become the editor's user groups with their permissions.
    public class UserRightsTests
    {
        [Fact]
        public void AServiceGroupBecomesAUserGroupWithItsPermissions()
        {
            var group = (UserGroup)new GroupDefinition("Service", true, false, true);

            Assert.Equal("Service", group.Name);
            Assert.True(group.DefaultPermissions.CanRead);
            Assert.False(group.DefaultPermissions.CanWrite);
            Assert.True(group.DefaultPermissions.CanLink);
            // A group is the same group by its name, whatever permissions it is given.
            Assert.Equal((UserGroup)Tuple.Create("Service", true, true, true), group);
            Assert.NotEqual((UserGroup)Tuple.Create("service", true, false, true), group);
        }
    }
}
