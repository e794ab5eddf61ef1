/*
 * View model for the document properties view: it exposes the selected tab index and a view over
 * the device group definitions whose current item mirrors the document's device group. The
 * constructor builds that view only when a document exists, preselects the document's group and
 * then listens for selection changes. A change of the current item is applied through the
 * change-device-group command, after a yes/no question when real master devices exist; a declined
 * change moves the selection back on a deferred dispatcher pass. ShowConnectionSettings selects a
 * device's tab and broadcasts a request to expand its connection settings.
 */
namespace SafePLC.MVVM.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Threading;
    using GalaSoft.MvvmLight.Messaging;
    using ConnectionClassLibrary;
    using SafePLC.MVVM.ViewModel.Document;
    using SafePLC.Core;
    using static SafePLC.Core.Commands.Commands;
    using SafePLC.Core.Interfaces;
    using SafePLC.MVVM.ViewModel.Document.Base;
    using GalaSoft.MvvmLight;

    internal class DocumentPropertiesVM : ViewModelBase, IDocumentProperties
    {
        private int _selectedTabIdx;

        public DocumentPropertiesVM()
        {
            var docVM = SafePlcApi.Current.MainVM.DocVM;
            if (docVM != null)
            {
                // Null definitions fall back to a new empty dictionary; any empty dictionary, even
                // the one the API returned, gets a Default entry so the view always has an item.
                var devGroups = SafePlcApi.Current.DeviceGroupDefinitions ?? new Dictionary<string, string>();
                if (!devGroups.Any())
                    devGroups.Add("Default", "IDS_Device_Group_Default");

                DeviceGroupSettings = CollectionViewSource.GetDefaultView(devGroups);

                // The group is selected before subscribing, so this initial selection does not
                // reach the change handler.
                SetCurrentDevGroup(docVM.DeviceGroupId);
                DeviceGroupSettings.CurrentChanged += DeviceGroupSettingsOnCurrentChanged;
            }
        }

        public int SelectedTabIdx
        {
            get { return _selectedTabIdx; }
            set
            {
                _selectedTabIdx = value;
                RaisePropertyChanged("SelectedTabIdx");
            }
        }

        public ICollectionView DeviceGroupSettings { get; private set; }

        // Show error message in case of fail 
        public bool ShowConnectionSettings(LogicalDeviceVM deviceVM)
        {
            if (!ActivateDeviceTab(deviceVM))
                return false;
            ExpandConnectionSettings();
            return true;
        }

        public void SetCurrentDevGroup(string devGroup, bool refresh = false)
        {
            // Does nothing when no document existed at construction or no entry has the given key.
            if (DeviceGroupSettings == null)
                return;
            object itemToChange = null;
            foreach (var item in DeviceGroupSettings)
            {
                if (item is KeyValuePair<string, string>)
                {
                    var kvp = (KeyValuePair<string, string>)item;
                    if (kvp.Key == devGroup)
                    {
                        itemToChange = item;
                        break;
                    }
                }
            }
            if (itemToChange != null)
            {
                var collection = DeviceGroupSettings;
                // With refresh the move is queued at ContextIdle priority, so it runs after the
                // ongoing selection change and pending UI work.
                if (refresh)
                {
                    Application.Current.Dispatcher.BeginInvoke(
                        new Action(() => collection.MoveCurrentTo(itemToChange)),
                        DispatcherPriority.ContextIdle,
                        null);
                }
                else
                {
                    collection.MoveCurrentTo(itemToChange);
                }
            }
        }
        #region Help functions

        private bool ActivateDeviceTab(LogicalDeviceVM deviceVM)
        {
            if (deviceVM == null)
            return false;

            // The tab order follows the dummy-or-master device list offset by one: the device at
            // position 0 selects tab 1.
            int index = MainVM.Singleton.DocVM.LogicalTreeVM.DummyXorMasterDevicesVM.ToList().IndexOf(deviceVM);
            if (index == -1)
            {
                // An unlisted device shows a message and fails, so nothing is expanded.
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("Device not found among tabs!");
                return false;
            }
            SelectedTabIdx = index + 1;
            return true;
        }

        private void ExpandConnectionSettings()
        {
            // Sent through the default messenger; whichever view registered for this notification
            // performs the expansion.
            Messenger.Default.Send(new NotificationMessage("ExpandConnectionSettings"));
        }

        private void DeviceGroupSettingsOnCurrentChanged(object sender, EventArgs e)
        {
            var docVM = SafePlcApi.Current.MainVM.DocVM;
            if (docVM == null)
                return;
            // A null current item is ignored; any other item is cast to the string pair the
            // constructor put in the view.
            if (DeviceGroupSettings.CurrentItem != null)
            {
                var newDevGroup = ((KeyValuePair<string, string>)DeviceGroupSettings.CurrentItem).Key;
                if (docVM.DeviceGroupId != newDevGroup)
                {
                    bool confirmed = true;
                    // The question is asked only when the document has real master devices; with
                    // none, the change applies directly.
                    if (docVM.LogicalTreeVM.RealMasterDevicesVM.Any())
                    {
                        var messageResult = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(
                            LocalizationMgr.GetStringFormat("IDS_Device_Group_Changed_DocumentProps", newDevGroup),
                            "IDS_Attention",
                            MessageBoxButton.YesNo,
                            MessageBoxImage.Question);
                        if (messageResult != MessageBoxResult.Yes)
                            confirmed = false;
                    }
                    if (confirmed)
                    {
                        // The change is applied only if the command accepts the new group.
                        if (ChangeDevGroupCommand.CanExecute(newDevGroup))
                            ChangeDevGroupCommand.Execute(newDevGroup);
                    }
                    else
                    {
                        // The deferred move raises CurrentChanged again, and the handler then ends
                        // early because the group already matches the document.
                        SetCurrentDevGroup(docVM.DeviceGroupId, refresh: true);
                    }
                }
            }
        }

        #endregion //Help functions
    }
}
