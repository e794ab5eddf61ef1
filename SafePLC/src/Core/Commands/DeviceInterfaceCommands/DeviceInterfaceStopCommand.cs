/*
 * Stops the device of the active device interface view model. The command is enabled only when one
 * is active and reports that it can stop.
 */
using SafePLC.Core;
using SafePLC.Core.Workspace;
using SafePLC.MVVM.Localization;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    sealed class DeviceInterfaceStopCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM && ActiveDiVM.CanStopDevice();
        }

        protected override bool OnExecute(object parameter)
        {
            // Re-checked because Execute can be called without a prior CanExecute.
            if (!CanExecute(parameter)) return false;

            ActiveDiVM.StopDevice();

            return true;
        }
    }
}
