/*
 * Sends the network configuration through the active device interface view model, enabled only
 * when that model is real and reports it can send.
 */
using System.Windows.Forms;
using CommandsLib = SafePLC.Core.Commands;
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceNetworkConfigCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return this.IsRealActiveDiVM && this.ActiveDiVM.CanSendNetworkConfig();
        }
        protected override bool OnExecute(object parameter)
        {
            this.ActiveDiVM.SendNetworkConfig();
            return true;
        }
    }
}
