namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    /// <summary>
    /// Selects all items of the active device interface
    /// </summary>
    class DeviceInterfaceSelectAllCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            // Any active interface, real or not, is enough, provided it has been initialized.
            return IsAnyActiveDiVM && ActiveDiVM.IsInitialized;
        }

        protected override bool OnExecute(object parameter)
        {
            ActiveDiVM.SelectAll();
            return true;
        }
    }
}
