/*
 * Opens the settings of the active, initialized device interface whose dialog form exists.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceShowSettingsCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM && ActiveDiVM.IsInitialized && ActiveDiVM.DialogFormInst != null;
        }

        protected override bool OnExecute(object parameter)
        {
            // Rechecks CanExecute and reports failure instead of calling into a missing dialog
            // form.
            if (!CanExecute(parameter))
                return false;

            ActiveDiVM.ShowSettings();

            return true;
        }
    }
}
