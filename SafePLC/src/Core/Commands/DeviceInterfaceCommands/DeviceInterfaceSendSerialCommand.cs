/*
 * Sends serial data through the active device interface; enabled only when it is initialized and
 * its dialog form has a connection object.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceSendSerialCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM && ActiveDiVM.IsInitialized && ActiveDiVM.DialogFormInst != null && ActiveDiVM.DialogFormInst.ConnectClass != null;
        }

        protected override bool OnExecute(object parameter)
        {
            ActiveDiVM.SendSerial();

            return true;
        }
    }
}
