namespace SafePLC.Core.Commands
{
    using System.Windows.Controls;
    using SafePLC.Core.ApplicationLogic;
    using SafePLC.MVVM.ViewModel.Browser;
    using SafePLC.MVVM.ViewModel.Document;

    /// <summary>
    /// Command that shows the connection settings of a logical device.
    /// </summary>
    internal class ShowDevicePropertiesCommand : BaseCommand
    {
        /// <summary>
        /// Command is ready to execute with argument
        /// </summary>
        protected override bool OnExecute(object parameter)
        {
            // Only a logical device view model is accepted; any other parameter makes the command
            // report failure without side effects.
            var ld = parameter as LogicalDeviceVM;
            if (null == ld)
            {
                return false;
            }

            // The properties pane is made visible before the settings are shown, so it is visible
            // even when showing them fails.
            MainVM.IsDocPropertiesVisible = true;
            return MainVM.DocVM.DocumentPropertiesVM.ShowConnectionSettings(ld);
        }
    }
}
