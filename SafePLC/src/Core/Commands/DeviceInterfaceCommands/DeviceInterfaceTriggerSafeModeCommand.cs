/*
 * Calls TriggerSafeMode on the active device interface view model, enabled only when
 * IsRealActiveDiVM holds.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceTriggerSafeModeCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return (IsRealActiveDiVM);
        }

        protected override bool OnExecute(object parameter)
        {
            ActiveDiVM.TriggerSafeMode();
            return true;
        }
    }
}
