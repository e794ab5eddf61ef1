/*
 * Calls UndoSelected on the active device interface view model, enabled only while one is active
 * and its device is not locked.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    internal class DeviceInterfaceUndoSelectedCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM && !ActiveDiVM.IsDeviceLocked;
        }

        protected override bool OnExecute(object parameter)
        {
            ActiveDiVM.UndoSelected();

            return true;
        }
    }
}
