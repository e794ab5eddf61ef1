/*
 * Saves the current diagnosis to a file by handing the request to the active device interface view
 * model through its SaveAsFile method.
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
    /// This command is called to save the diagnosis to file
    /// </summary>
    internal class DeviceInterfaceSaveAsFileCommand : DeviceInterfaceBaseCommand
    {
        protected override bool OnExecute(object parameter)
        {
            // Without an active device interface view model, the command returns false and saves
            // nothing.
            if (ActiveDiVM == null)
                return false;
            ActiveDiVM.SaveAsFile();
            return true;
        }
    }
}
