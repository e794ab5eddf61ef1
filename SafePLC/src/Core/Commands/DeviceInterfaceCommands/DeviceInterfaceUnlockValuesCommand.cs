namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    using SafePLC.Core.ApplicationLogic;
    /// <summary>
    /// Command that unlocks the values of the active device interface.
    /// </summary>
    internal class DeviceInterfaceUnlockValuesCommand : DeviceInterfaceBaseCommand
    {
        /// <summary>
        /// Gets a value indicating whether we can unlock the values.
        /// </summary>
        /// <param name="parameter">command parameter.</param>
        /// <returns>True - ok; False - not</returns>
        public override bool CanExecute(object parameter)
        {
            // Enabled while a device interface is active, without calling the base check.
            return IsAnyActiveDiVM;
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">Command parameter</param>
        /// <returns>True - OK; False - Not</returns>
        protected override bool OnExecute(object parameter)
        {
            // Acts on the active device interface view model, not on the parameter, which is
            // ignored.
            ActiveDiVM.UnlockValues();
            return true;
        }
    }
}
