/*
 * Sends the active device interface's PRF table, enabled only when a real active interface reports
 * it can send.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands {
	class DeviceInterfaceSendPRFTableCommand : DeviceInterfaceBaseCommand {
		public override bool CanExecute(object parameter) {
			return IsRealActiveDiVM && ActiveDiVM.CanSendPRFTable;
		}

		protected override bool OnExecute(object parameter) {
			ActiveDiVM.SendPRFTable();
			return true;
		}
	}
}
