/*
 * Command that is always enabled and has the active device interface generate a PMT report,
 * failing when none is active.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands {
	class DeviceInterfaceGeneratePMTReportCommand : DeviceInterfaceBaseCommand {
		public override bool CanExecute(object parameter) {
			return true;
		}

		protected override bool OnExecute(object parameter) {
			if (ActiveDiVM == null)
				return false;
			ActiveDiVM.GeneratePMTReport();
			return true;
		}
	}
}
