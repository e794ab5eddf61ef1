/*
 * Command that opens the firmware editor of the active device interface, enabled whenever any
 * device interface is active.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceFirmwareCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM;
        }

        protected override bool OnExecute(object parameter)
        {
            ActiveDiVM.FirmwareEditor();
            return true;
        }
    }
}
