/*
 * Calls SendConfigSubmenu on the active device interface view model, but only after OnExecute
 * re-checks that it is real, initialized and reports CanSendConfigSubmenu; otherwise it returns
 * false.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceSendConfigSubmenuCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {            
            return IsRealActiveDiVM && ActiveDiVM.IsInitialized && ActiveDiVM.CanSendConfigSubmenu();            
        }

        protected override bool OnExecute(object parameter)
        {
            if (!CanExecute(parameter))
            {
                return false;
            }            

            ActiveDiVM.SendConfigSubmenu();
            return true;
        }

        public DeviceInterfaceSendConfigSubmenuCommand()
        {
        }
    }
}
