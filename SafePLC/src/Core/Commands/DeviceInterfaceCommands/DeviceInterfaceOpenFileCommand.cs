/*
 * Opens a diagnosis from a file by handing the request to the active device interface view model
 * through its OpenFile method.
 */
using SafePLC.Core.Utilities;
using SafePLC.MVVM.View.DeviceInterface;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using GalaSoft.MvvmLight.Messaging;
using SafePLC.MVVM.ViewModel.Document.Data;
using SafePLC.MVVM.ViewModel.Document.Module;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    /// <summary>
    /// This command is called to open the diagnosis from file
    /// </summary>
    internal class DeviceInterfaceOpenFileCommand : DeviceInterfaceBaseCommand
    {
        protected override bool OnExecute(object parameter)
        {
            // Without an active device interface view model, the command returns false and opens
            // nothing.
            if (ActiveDiVM == null)
                return false;
            ActiveDiVM.OpenFile();
            return true;
        }
    }
}
