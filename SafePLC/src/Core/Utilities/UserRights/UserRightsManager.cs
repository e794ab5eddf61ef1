/*
 * Loads a user-management plugin assembly at construction, keeps its service instance and turns
 * its groups and users into the application's UserGroup and User objects. The plugin DLL is looked
 * up in up to three folders and the first implementation of IUserManagementService found in it is
 * created. When the service raises UserChanged, the document's group list is rebuilt and the
 * matching User becomes MainVM.CurrentUser.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using SafePLC.MVVM.ViewModel;
using UserManagementAPI;

namespace SafePLC.Core.Utilities.UserRights
{
    class UserRightsManager
    {
        public UserRightsManager()
        {
            this.LoadUserDatabaseService();
        }

        public List<UserGroup> GetUserGroupsFromDatabase()
        {
            // Groups named AdminGroupName are dropped here, so the only admin group in the result
            // is the one added below.
            List<UserGroup> groupList = this.UserDatabaseService.GetGroupList()
                      .Where(t => t.Name != AdminGroupName)   //the admin group has not to be in the list, because it can't be edited
                      .Select(t => (UserGroup)t)
                      .ToList();

            //add admin group manually
            UserGroup adminGroup = new UserGroup(AdminGroupName, true, true, true, null);
            // Index 0 keeps the admin group first in the returned list.
            groupList.Insert(0, adminGroup);

            IEnumerable<UserDefinition> users = this.UserDatabaseService.GetUserList();
            foreach (var group in groupList)
            {
                // Users are assigned by exact group name, so a user whose GroupName matches no
                // group ends up in no list.
                foreach (var user in users.Where(user => group.Name == user.GroupName))
                    group.UserList.Add(new User(user.Name, group));
            }
            return groupList;
        }

        internal User GetCurrentUser()
        {
            var user = SafePlcApi.Current.UserRightsManager.UserDatabaseService.CurrentUser;
            var allUsers = MainVM.Singleton.DocVM.ModelAsDocumentM.UserGroups.SelectMany(group => group.UserList);
            // Matches by name only, and First throws InvalidOperationException when no group holds
            // a user with that name.
            return allUsers.First(u => u.Name == user.Name);
        }

        private void LoadUserDatabaseService()
        {
            string folderName = "UserManagementService";
            string serviceName = "UserManagementService.dll";
            string path = Path.Combine(AppInfo.Paths.ExecutingDir, folderName, serviceName);

            // Search order is the executable folder, then CommonApplicationData under the branding
            // and assembly name.
            if (!File.Exists(path))
            {
                path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                    AppInfo.BrandingNameOrDefault, AppInfo.AssemblyName, folderName, serviceName);
            }

            if (!File.Exists(path))
            {
                // Last fallback drops " Tester" from the assembly name, so an assembly named "App
                // Tester" is looked up under "App".
                string aName = AppInfo.AssemblyName.Replace(" Tester", "");
                path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                    AppInfo.BrandingNameOrDefault, aName, folderName, serviceName);
            }

            if (!File.Exists(path))
                throw new Exception("User database not found.");

            try
            {
                var assembly = Assembly.LoadFile(path);
                var type = assembly.GetTypes().First(t => typeof(IUserManagementService).IsAssignableFrom(t));
                this.UserDatabaseService = Activator.CreateInstance(type) as IUserManagementService;
                this.UserDatabaseService.UserChanged += this.UserDatabaseService_OnUserChanged;
            }
            catch (Exception ex)
            {
                // Any failure, including a DLL with no implementing type, reaches the caller
                // wrapped with the load error as its inner exception.
                throw new Exception("User database could not be loaded.", ex);

            }
        }

        private void UserDatabaseService_OnUserChanged(object sender, UserChangedEventArgs userChangedEventArgs)
        {
            // The group list is rebuilt first so that the changed user already has a User object
            // to match.
            MainVM.Singleton.DocVM.ModelAsDocumentM.UpdateGroupList();

            List<UserGroup> userGroupList = SafePlcApi.Current.MainVM.DocVM.ModelAsDocumentM.UserGroups;
            UserDefinition newUser = userChangedEventArgs.NewUser;
            User userToBeSet = null;
            foreach (var group in userGroupList)
            {
                foreach (var user in group.UserList)
                {
                    if (user.Name == newUser.Name && user.Group.Name == newUser.GroupName)
                    {
                        userToBeSet = user;
                        break;
                    }
                }
            }
            // If nothing matches by both name and group, the current user stays as it was.
            if (userToBeSet != null)
                MainVM.CurrentUser = userToBeSet;
        }

        public IUserManagementService UserDatabaseService { get; private set; }

        public const string AdminGroupName = "Administrator";
    }
}
