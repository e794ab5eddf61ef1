/*
 * Activates the selected entries of the active device interface; it is enabled only when one
 * exists, is initialized and its device is not locked.
 */
using SafePLC.MVVM.ViewModel.Dialogs;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceActivateSelectedCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM && ActiveDiVM.IsInitialized && !ActiveDiVM.IsDeviceLocked;
        }

        protected override bool OnExecute(object parameter)
        {
            ActiveDiVM.ActivateSelected();

            return true;
        }
    }
}
