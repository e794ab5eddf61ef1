/*
 * Sends the active device interface's configuration when a real interface is active and it reports
 * that sending is possible.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    /// <summary>
    /// Sends the configuration of the active device interface
    /// </summary>
    class DeviceInterfaceSendConfigCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsRealActiveDiVM && ActiveDiVM.CanSendConfig();
        }

        protected override bool OnExecute(object parameter)
        {
            // The same checks are repeated here, so a direct call in a disallowed state returns
            // false without sending anything.
            if (!CanExecute(parameter))
            {
                return false;
            }

            ActiveDiVM.SendConfig();
            return true;
        }
    }
}
