/*
 * Locks the configuration of the active device interface view model, enabled only when one is
 * active and it reports that locking is possible.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    internal class DeviceInterfaceLockConfigCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM && ActiveDiVM.CanLockConfig();
        }

        protected override bool OnExecute(object parameter)
        {
            // Rechecks the enable condition so a direct call in an ineligible state returns false
            // without locking.
            if (!CanExecute(parameter))
            {
                return false;
            }

            ActiveDiVM.LockConfig();

            return true;
        }
    }
}
