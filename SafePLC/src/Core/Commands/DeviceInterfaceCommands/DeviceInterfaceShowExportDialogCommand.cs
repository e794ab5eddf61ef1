/*
 * Opens the export dialog of the active device interface, allowing only one export dialog at a
 * time.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    /// <summary>
    /// Shows the ExportDialog for the Exports
    /// </summary>
    class DeviceInterfaceShowExportDialogCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            // Checking IsAnyExportDialogShowing first blocks a second export dialog while another
            // one is open.
            return !IsAnyExportDialogShowing && IsRealActiveDiVM && ActiveDiVM.CanShowExportDialog();
        }

        protected override bool OnExecute(object parameter)
        {
            if (!CanExecute(parameter))
            {
                return false;
            }

            ActiveDiVM.ShowExportDialog();
            return true;
        }
    }
}
