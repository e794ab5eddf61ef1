/*
 * Dialog view model that lists the selected elements along with every user of all user groups in
 * the active document, and exposes the application's current user for selection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SafePLC.Core.Utilities.UserRights;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel
{
    class SmallUserRightsDialogVM : ViewModelBase
    {
        private ObservableCollection<User> _userList;

        public SmallUserRightsDialogVM(IEnumerable<VisualElementVM> selectionSet)
        {
            Elements = new ObservableCollection<ObjectVM>(selectionSet);
        }

        public ObservableCollection<User> UserList
        {
            get
            {
                // The list is built once, on first read, from the groups as they are at that
                // moment; later group changes show only if the list is replaced through the
                // setter.
                if (_userList == null)
                {
                    var users = DocumentModel.UserGroups.SelectMany(t => t.UserList);
                    _userList = new ObservableCollection<User>(users);
                }
                return _userList;
            }
            set { _userList = value; }
        }

        public User CurrentUser
        {
            get { return MainVM.CurrentUser; }
            set
            {
                // A null value is ignored, so clearing the selection does not unset the current
                // user.
                if (value != null)
                    MainVM.CurrentUser = value;
            }
        }

        public ObservableCollection<ObjectVM> Elements { get; private set; } 

        DocumentM DocumentModel
        {
            get { return (SafePlcApi.Current.Main.Document as DocumentVM).ModelAsDocumentM; }
        }
    }
}
