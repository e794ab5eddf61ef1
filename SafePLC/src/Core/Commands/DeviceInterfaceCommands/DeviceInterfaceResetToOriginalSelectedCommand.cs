/*
 * Resets the active device interface's selection to the items that were originally selected,
 * provided its dialog form is set up and the device is not locked.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    /// <summary>
    /// Resets the active device interface to the originally selected items
    /// </summary>
    class DeviceInterfaceResetToOriginalSelectedCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            // The conditions are evaluated left to right, so DialogFormInst is checked for null
            // before its MyParentClass is read.
            return IsAnyActiveDiVM && ActiveDiVM.IsInitialized && ActiveDiVM.DialogFormInst != null && ActiveDiVM.DialogFormInst.MyParentClass != null && !ActiveDiVM.IsDeviceLocked;
        }

        protected override bool OnExecute(object parameter)
        {
            ActiveDiVM.ResetToOriginalSelected();
            return true;
        }
    }
}
