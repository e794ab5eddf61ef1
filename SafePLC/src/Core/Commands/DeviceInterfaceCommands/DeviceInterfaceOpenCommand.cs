/*
 * Switches the main window into device-interface mode for the active interface. It first offers to
 * save unsaved document changes, then initializes the interface and broadcasts the mode change.
 */
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;
using System.Windows;
using SafePLC.MVVM.ViewModel.Dialogs;
using System.Windows.Input;
using GalaSoft.MvvmLight.Messaging;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    internal sealed class DeviceInterfaceOpenCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            // Enabled only when no export dialog is showing, an uninitialized interface is active
            // and a sheet is open.
            return !IsAnyExportDialogShowing
                   && IsAnyActiveDiVM
                   && !ActiveDiVM.IsInitialized
                   && MainVM.IsAnyActiveSheet();
        }

        protected override bool OnExecute(object parameter)
        {
            // Only if there are any changes (unsaved)
            if (MainVM.DocVM.IsDocumentDirty)
            {
                // Clears the wait cursor so the dialog shows a normal pointer; it is restored
                // afterwards when UseWaitCursor is set.
                Mouse.OverrideCursor = null;
                Mouse.UpdateCursor();

                MessageBoxResult result = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(
                    "IDS_Device_Interface_Save_Document_Content",
                    "IDS_Device_Interface_Save_Document_Title",
                    MessageBoxButton.YesNoCancel);

                if (UseWaitCursor && Mouse.OverrideCursor != Cursors.Wait)
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    Mouse.UpdateCursor();
                }

                if (result == MessageBoxResult.Cancel)
                {
                    return false;
                }

                // If the save command cannot run, Yes goes on without saving; No also goes on.
                if (result == MessageBoxResult.Yes && Commands.SaveDocumentCommand.CanExecute(null))
                {
                    if (!Commands.SaveDocumentCommand.TryExecute(null))
                    {
                        return false;
                    }
                }
            }

            if (!ActiveDiVM.IsInitialized)
            {
                ActiveDiVM.OnActivated();
            }

            MainVM.IsDeviceInterfaceMode = true;

            // Registered MVVM Light Messenger recipients get this note after the mode flag is
            // already set.
            Messenger.Default.Send(new NotificationMessage("EnablingDeviceInterfaceMode"));

            return true;
        }
    }
}
