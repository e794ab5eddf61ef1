using SafePLC.MVVM.ViewModel.Dialogs;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceChangeValueCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            // Enabled only while an interface is active; ChangeValue runs on it.
            return ActiveDiVM != null;
        }

        protected override bool OnExecute(object parameter)
        {
            ActiveDiVM.ChangeValue();
            return true;
        }
    }
}
