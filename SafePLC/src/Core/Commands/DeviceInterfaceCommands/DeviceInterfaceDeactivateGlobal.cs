/*
 * Calls DeactivateGlobal on the active device interface view model; it is enabled only when one
 * exists, is initialized and is not locked, and execution always reports success.
 */
using SafePLC.MVVM.ViewModel;
using SafePLC.Core;
using SafePLC.Core.Utilities;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceDeactivateGlobal : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM && ActiveDiVM.IsInitialized && !ActiveDiVM.IsDeviceLocked;
        }

        protected override bool OnExecute(object parameter)
        {
            ActiveDiVM.DeactivateGlobal();
            return true;
        }
    }
}
