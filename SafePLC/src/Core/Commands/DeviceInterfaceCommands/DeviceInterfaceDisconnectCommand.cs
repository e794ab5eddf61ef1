/*
 * Disconnects the active device interface only when one is active and reports that it can
 * disconnect, and OnExecute checks this again before acting.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    internal sealed class DeviceInterfaceDisconnectCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return (IsAnyActiveDiVM 
                && ActiveDiVM.CanDisconnect());
        }

        protected override bool OnExecute(object parameter)
        {
            if (!CanExecute(parameter))
                return false;

            ActiveDiVM.Disconnect();
            return true;
        }
    }
}
