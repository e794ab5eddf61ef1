/*
 * Runs ReadConfigSubmenu on the active device interface view model; OnExecute re-checks CanExecute
 * (real, initialized, CanReadConfigSubmenu) and returns false without acting when it fails.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceReadConfigSubmenuCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsRealActiveDiVM && ActiveDiVM.IsInitialized && ActiveDiVM.CanReadConfigSubmenu();
        }

        protected override bool OnExecute(object parameter)
        {
            if (!CanExecute(parameter))
            {
                return false;
            }

            ActiveDiVM.ReadConfigSubmenu();
            return true;
        }
    }
}
