using SafePLC.MVVM.ViewModel;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    /// <summary>
    /// Lock all current process values in Device Interface to MinMax view
    /// </summary>
    class DeviceInterfaceLockValuesCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM;
        }

        protected override bool OnExecute(object parameter)
        {
            // lock values in MinMax view
            ActiveDiVM.LockValues();
            return true;
        }
    }
}
