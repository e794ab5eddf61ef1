/*
 * Sends a PDF through the active device interface, offered only when that interface is a real one
 * and reports that it can send.
 */
using SafePLC;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    internal class DeviceInterfaceSendPDFCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return (IsRealActiveDiVM
                && ActiveDiVM.CanSendPDF());
        }

        protected override bool OnExecute(object parameter)
        {
            ActiveDiVM.SendPDF();
            return true;
        }
    }
}
