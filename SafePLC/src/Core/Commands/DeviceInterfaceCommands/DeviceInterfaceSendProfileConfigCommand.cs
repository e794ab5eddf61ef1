/*
 * Sends the profile configuration through the active device interface view model, and unlike the
 * network command it only requires the model to be real.
 */
using System.Windows.Forms;
using CommandsLib = SafePLC.Core.Commands;



namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceSendProfileConfigCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return this.IsRealActiveDiVM;
        }
        protected override bool OnExecute(object parameter)
        {
            this.ActiveDiVM.SendProfileConfig();
            return true;
        }
    }
}
