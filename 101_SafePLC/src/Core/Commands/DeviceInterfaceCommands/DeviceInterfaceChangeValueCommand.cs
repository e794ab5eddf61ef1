using SafePLC.MVVM.ViewModel.Dialogs;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceChangeValueCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            // Always enabled; ChangeValue runs on whatever interface is active.
            return true;
        }

        protected override bool OnExecute(object parameter)
        {
            ActiveDiVM.ChangeValue();
            return true;
        }
    }
}
