/*
 * Command that deactivates everything on the active device interface. It is enabled only when one
 * is active, initialized and not locked.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    internal class DeviceInterfaceDeactivateAllCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM && ActiveDiVM.IsInitialized && !ActiveDiVM.IsDeviceLocked;
        }

        protected override bool OnExecute(object parameter)
        {
            ActiveDiVM.DeactivateAll();
            return true;
        }
    }
}
