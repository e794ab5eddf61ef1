/*
 * Wraps a user group for data binding, exposing its default read, write and link permissions. Each
 * setter writes straight to the group's DefaultPermissions and then raises a change under the same
 * name on the main document view model.
 */
namespace SafePLC.MVVM.ViewModel.UserRights {
    class UserGroupVM : ViewModelBase {
        public UserGroupVM(Core.Utilities.UserRights.UserGroup group) {
            Group = group;
        }

        /// <summary>
        /// Must be non-null; every permission accessor dereferences it.
        /// </summary>
        public Core.Utilities.UserRights.UserGroup Group { get; set; }
        public bool CanRead {
            get {
                return Group.DefaultPermissions.CanRead;
            }
            set {
                Group.DefaultPermissions.CanRead = value;
                // The notification goes to the document view model, not to this object.
                SafePlcApi.Current.MainVM.DocVM.RaisePropertyChangedPublic("CanRead");
            }
        }
        public bool CanWrite {
            get {
                return Group.DefaultPermissions.CanWrite;
            }
            set {
                Group.DefaultPermissions.CanWrite = value;
                SafePlcApi.Current.MainVM.DocVM.RaisePropertyChangedPublic("CanWrite");
            }
        }
        public bool CanLink {
            get {
                return Group.DefaultPermissions.CanLink;
            }
            set {
                Group.DefaultPermissions.CanLink = value;
                SafePlcApi.Current.MainVM.DocVM.RaisePropertyChangedPublic("CanLink");
            }
        }
    }
}
