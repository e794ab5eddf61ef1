/*
 * Command that starts the device of the active device interface view model, passing it the main
 * document view model; it is enabled only when such a model exists and can run its device.
 */
namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    using System.Windows;
    using SafePLC.MVVM.ViewModel.Document;
    using SafePLC.MVVM.ViewModel.Document.Base;
    using ConnectionClassLibrary;
    using DeviceInterface;
    using GalaSoft.MvvmLight.Command;

    internal sealed class DeviceInterfaceRunCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM && ActiveDiVM.CanRunDevice();
        }

        protected override bool OnExecute(object parameter)
        {
            // Checked again at execution so a state change since the last CanExecute query leaves
            // the device unstarted and reports failure.
            if (!CanExecute(parameter))
                return false;

            ActiveDiVM.RunDevice(MainVM.DocVM);
            return true;
        }
    }
}
