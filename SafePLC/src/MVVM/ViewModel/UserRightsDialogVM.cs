/*
 * Presents the open document's user groups and their users to the user-rights dialog as observable
 * collections, and passes the logged-in user through to MainVM. Each collection is built from
 * DocumentModel on its first read and cached, so later model changes are not picked up unless a
 * setter replaces it.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using SafePLC.Controls.FileNodeMgmt;
using SafePLC.Core.Utilities.UserRights;
using SafePLC.MVVM.ViewModel.UserRights;

namespace SafePLC.MVVM.ViewModel
{
    internal class UserRightsDialogVM : ViewModelBase
    {
        //
        // ------------ Private fields ------------
        //
        private ObservableCollection<User> _userList;
        private ObservableCollection<UserGroupVM> _groupList;


        //
        // ------------ Expressive Properties ----------
        //
        #region --- View-to-Model properties

        public ObservableCollection<User> UserList
        {
            get
            {
                if (_userList == null)
                {
                    // Flattens the users of every group in group order; a user listed in two
                    // groups appears twice.
                    var users = DocumentModel.UserGroups.SelectMany(t => t.UserList);
                    _userList = new ObservableCollection<User>(users);
                }
                return _userList;
            }
            // Assigning null makes the next read rebuild the list from the model.
            set { _userList = value; }
        }

        public ObservableCollection<UserGroupVM> GroupList
        {
            get
            {
                if (_groupList == null)
                {
                    var groups = (from userGroup in DocumentModel.UserGroups select new UserGroupVM(userGroup)).ToList();
                    _groupList = new ObservableCollection<UserGroupVM>();
                    groups.ForEach(t => _groupList.Add(t));
                }
                return _groupList;
            }
            set { _groupList = value; }
        }

        // User currently logged in
        public User CurrentUser
        {
            get { return MainVM.CurrentUser; }
            // Null is ignored, so MainVM keeps the previous user.
            set { if (value != null) { MainVM.CurrentUser = value; } }
        }

        #endregion

        #region --- Model-to-MainVM properties

        private Model.DocumentM DocumentModel
        {
            // Requires the main document to be a DocumentVM; otherwise the as-cast yields null.
            get { return (SafePlcApi.Current.Main.Document as Document.DocumentVM).ModelAsDocumentM; }
        }

        #endregion
    }
}
