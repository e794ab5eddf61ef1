/*
 * Keeps a view-model list of export users in step with the model's user list and keeps one data
 * grid column per user in UsersColumnsCollection. Adding or removing users goes through AddNewUser
 * and RemoveUser, which change the model first and then UsersVM. The CollectionChanged handler
 * then updates the columns. When a user is removed, the handler also deactivates that user in
 * every export table row and strips guids of users no longer present from ActiveUsers strings
 * across all real master devices. During undo/redo, only that string cleanup runs.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using SafePLC.Core;
using SafePLC.Core.Export;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Document.Export;
using SafePLC.MVVM.Model.Document.LogicalTree;
using SafePLC.MVVM.View.PLCViews;
using SafePLC.MVVM.ViewModel.Document.LogicalTree;

namespace SafePLC.MVVM.ViewModel.Document.Export
{
    internal class ExportUsersRepositoryVM : ViewModelUndo
    {
        #region Properties

        public ExportUsersRepositoryM ModelAsExportUsersRepositoryM { get; private set; }
        public UndoObservableCollection<ExportUserVM> UsersVM { get; private set; }
        public UndoObservableCollection<DataGridExportUserColumn> UsersColumnsCollection { get; private set; }

        #endregion
        #region Constructor

        public ExportUsersRepositoryVM(ExportUsersRepositoryM model)
        {
            ModelAsExportUsersRepositoryM = model;

            UsersVM = new UndoObservableCollection<ExportUserVM>(true, false);
            UsersColumnsCollection = new UndoObservableCollection<DataGridExportUserColumn>(false, false);
            // Subscribed before the initial fill, so each user loaded from the model gets its
            // column through the Add branch of the handler.
            UsersVM.CollectionChanged += UsersOnCollectionChanged;

            ModelAsExportUsersRepositoryM.UsersM.Select(userM => new ExportUserVM(userM)).ForEach(UsersVM.Add);
        }

        #endregion
        #region Public Methods

        public void RefreshUsersVM()
        {
        }

        public void AddNewUser()
        {
            ExportUserM newUser = new ExportUserM();
            ModelAsExportUsersRepositoryM.UsersM.Add(newUser);
            // Adding to UsersVM triggers the handler, which creates the matching column.
            UsersVM.Add(new ExportUserVM(newUser));
        }

        /// <summary>
        /// Each removal is guarded by Contains, so a user missing from either list is simply
        /// skipped there. Removing from UsersVM fires the handler that drops the column and cleans
        /// up the user's active flags.
        /// </summary>
        public void RemoveUser(ExportUserVM userVM)
        {
            if (ModelAsExportUsersRepositoryM.UsersM.Contains(userVM.Model))
                ModelAsExportUsersRepositoryM.UsersM.Remove(userVM.Model);
            if (UsersVM.Contains(userVM))
                UsersVM.Remove(userVM);
        }

        #endregion
        #region Private Methods

        private void UsersOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            // While undoing or redoing, the columns are left alone and only the ActiveUsers
            // strings are reconciled with the guids currently in UsersVM.
            if (UndoRoot.Current.IsUndoingOrRedoing)
            {
                SyncActiveUsersStrings(UsersVM.Select(u => u.Guid));
                return;
            }

            #region UsersVM Collection Changed
            if (args.Action == NotifyCollectionChangedAction.Reset)
            {
                // The NewItems check covers Reset events that carry no items; in that case the
                // columns are only cleared.
                UsersColumnsCollection.ToList().ForEach(c => UsersColumnsCollection.Remove(c));
                if (args.NewItems != null)
                    args.NewItems.OfType<ExportUserVM>().ForEach(AddColumnToUsersColumnsCollection);
            }
            else if (args.Action == NotifyCollectionChangedAction.Add)
            {
                args.NewItems.OfType<ExportUserVM>().ForEach(AddColumnToUsersColumnsCollection);
            }
            else if (args.Action == NotifyCollectionChangedAction.Move)
            {
                // Moves the column by the same indexes as the user, which relies on columns being
                // kept in the same order as UsersVM.
                UsersColumnsCollection.Move(args.OldStartingIndex, args.NewStartingIndex);
            }
            else if (args.Action == NotifyCollectionChangedAction.Remove)
            {
                // For each removed user, its columns are dropped by guid and the user is
                // deactivated in every table row. The strings are then synced against the full
                // remaining user set.
                foreach (ExportUserVM userVM in args.OldItems)
                {
                    UsersColumnsCollection.Where(col => col.UserGuid == userVM.Guid).ToList().ForEach(col => UsersColumnsCollection.Remove(col));
                    foreach (ExportTableRowVM rowVM in SafePlcApi.Current.ExportVM.TableRowsVM)
                        rowVM.DeactivateUser(userVM.Guid);
                    SyncActiveUsersStrings(UsersVM.Select(u => u.Guid));
                }
            }
            else if (args.Action == NotifyCollectionChangedAction.Replace)
            {
                // Replace changes neither the columns nor the model; it only shows an error.
                SafePlcApi.Current.SimpleDialogProvider.ShowError("Replace in DataGrid is not supported!", true);
            }
            #endregion
        }

        //Clean ActiveUsers property Strings for USERs not in ExportUsersRepository anymore
        private void SyncActiveUsersStrings(IEnumerable<string> currentUsers)
        {
            // ActiveUsers values are semicolon-separated user guids. For example, with "a;b;c" and
            // current users {a, c}, b is obsolete and "b;" is removed, giving "a;c". With "a;b",
            // "b;" is not found, so the plain "b" is removed, giving "a;". The trailing semicolon
            // is harmless, because empty entries are filtered out on the next split.
            DocumentVM docVM = MainVM.Singleton.DocVM;

            foreach (var deviceVM in docVM.LogicalTreeVM.RealMasterDevicesVM)
            {
                IEnumerable<ExportElementVM> allExportElementsVM = deviceVM.ExportTreeVM.GetAllDescendantsAs<ExportElementVM>();
                var parameterElementsVM = allExportElementsVM
                    .Select(e => new
                    {
                        ElementVM = e,
                        Properties = e.GetActiveUsersDynProperties()
                    });
                foreach (var p in parameterElementsVM)
                {
                    foreach (BaseProperty prop in p.Properties)
                    {
                        var propId = prop.Id;
                        // The indexer returns an object; a value that is not a string becomes null
                        // and is skipped.
                        var activeUsers = p.ElementVM[propId] as string;
                        if (!string.IsNullOrEmpty(activeUsers))
                        {
                            //Cleanup and check every user
                            var activeUsersArray = activeUsers.Split(';').Where(u => u.Length > 0);
                            var obsoleteUsers = activeUsersArray.Where(u => !currentUsers.Contains(u));
                            foreach (var obsoleteUser in obsoleteUsers)
                            {
                                //with semicolon
                                if (activeUsers.Contains(obsoleteUser + ";"))
                                {
                                    activeUsers = activeUsers.Replace(obsoleteUser + ";", "");
                                    // Written back after each removal so the element holds the
                                    // progressively cleaned string.
                                    p.ElementVM[propId] = activeUsers;
                                }
                                //or without semicolon (last one)
                                else if (activeUsers.Contains(obsoleteUser))
                                {
                                    activeUsers = activeUsers.Replace(obsoleteUser, "");
                                    p.ElementVM[propId] = activeUsers;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cell template is chosen by the user's guid. The header is bound to the user's Name,
        /// so a rename updates the column header without rebuilding the column.
        /// </summary>
        private void AddColumnToUsersColumnsCollection(ExportUserVM userVM)
        {
            DataGridExportUserColumn newColumn = new DataGridExportUserColumn()
            {
                CellTemplate = Utils.GetDataGridColumnTemplate(userVM.Guid),
                UserGuid = userVM.Guid,
            };
            Binding headerNameBinding = new Binding("Name") {Source = userVM};
            BindingOperations.SetBinding(newColumn, DataGridColumn.HeaderProperty, headerNameBinding);
            newColumn.Width = 50d;
            UsersColumnsCollection.Add(newColumn);
        }

        #endregion

    }
}
