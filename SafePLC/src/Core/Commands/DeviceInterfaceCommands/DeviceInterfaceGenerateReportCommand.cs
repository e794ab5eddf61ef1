/*
 * Command that generates a report for the active device interface. OnExecute checks CanExecute
 * again and returns false without generating when it no longer holds.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    internal class DeviceInterfaceGenerateReportCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM && ActiveDiVM.CanGenerateReport();
        }

        protected override bool OnExecute(object parameter)
        {
            if (!CanExecute(parameter))
                return false;

            ActiveDiVM.GenerateReport();
            return true;
        }
    }
}
