/*
 * Reads the program submenu through the active device interface. It runs only when that interface
 * is real, initialized and reports it can, and OnExecute rechecks CanExecute so a direct call
 * cannot bypass those conditions.
 */
using System;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceReadProgramSubmenuCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(Object parameter)
        {
            return IsRealActiveDiVM && ActiveDiVM.IsInitialized && ActiveDiVM.CanReadProgramSubmenu();
        }

        protected override Boolean OnExecute(Object parameter)
        {
            if (!CanExecute(parameter))
                return false;
            ActiveDiVM.ReadProgramSubmenu();
            return true;
        }
    }
}
