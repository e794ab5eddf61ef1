/*
 * Checks the sample user-management service. Its current user is the first user from GetUserList
 * and belongs to the Operators group, which may read but not write; manual user changes are off
 * and settings changes are on.
 */
using System.Linq;
using UserManagementAPI;
using UserManagementService;
using Xunit;

namespace SafePlcApp.Tests
{
    public class UserManagementServiceTests
    {
        [Fact]
        public void ServiceLogsInItsFirstUserAndReadsTheGroups()
        {
            IUserManagementService service = new SampleUserManagementService();

            var users = service.GetUserList().ToList();
            Assert.Equal(users[0].Name, service.CurrentUser.Name);
            Assert.Equal("Operators", service.CurrentUser.GroupName);

            // Single throws unless exactly one group has the current user's group name.
            var operators = service.GetGroupList().Single(g => g.Name == service.CurrentUser.GroupName);
            Assert.True(operators.CanRead);
            Assert.False(operators.CanWrite);
            Assert.False(service.CanChangeUserManually);
            Assert.True(service.CanChangeSettings);
        }
    }
}
