/*
 * Calls ResetToOriginalGlobal on the active device interface view model. It is enabled only when
 * that view model is initialized, has a dialog form with a parent class, and the device is not
 * locked.
 */
using System.Windows;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceResetToOriginalGlobalCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return (IsAnyActiveDiVM && ActiveDiVM.IsInitialized && ActiveDiVM.DialogFormInst != null && ActiveDiVM.DialogFormInst.MyParentClass != null && !ActiveDiVM.IsDeviceLocked);
        }
        protected override bool OnExecute(object parameter)
        {
            ActiveDiVM.ResetToOriginalGlobal();
            return true;
        }
    }
}
