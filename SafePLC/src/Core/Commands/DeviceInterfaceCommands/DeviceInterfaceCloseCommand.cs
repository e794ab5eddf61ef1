using System;
using SafePLC.Core.Utilities;
using GalaSoft.MvvmLight.Messaging;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Module;
using ConnectionClassLibrary;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    /// <summary>
    /// This command is called to leave the device interface mode
    /// </summary>
    internal class DeviceInterfaceCloseCommand : DeviceInterfaceBaseCommand
    {
        protected override bool OnExecute(object parameter)
        {
            // disable deviceInterface flag
            bool wasDeviceInterfaceMode = MainVM.IsDeviceInterfaceMode;
            MainVM.IsDeviceInterfaceMode = false;

            // deactivate dummy device interface
            // Must be first
            if (MainVM.DummyDeviceInterfaceVM != null)
                MainVM.DummyDeviceInterfaceVM.OnDeactivated();

            // deactivate all real device interfaces
            foreach (var virtualMaster in MainVM.DocVM.LogicalTreeVM.RealMasterDevicesVM)
                virtualMaster.DeviceInterfaceVM.OnDeactivated();

            // inform that we are exiting device interface mode
            try
            {
                // The && binds tighter than ||, so a non-Boolean parameter always sends the
                // message.
                if (!(parameter is Boolean) || ((Boolean)parameter) && wasDeviceInterfaceMode)
                {
                    Messenger.Default.Send(new GalaSoft.MvvmLight.Messaging.NotificationMessage("DisablingDeviceInterfaceMode"));
                }
            }
            catch (Exception)
            {
                
            }
            return true;
        }

        /// <summary>
        /// This command is left out of recorded scripts on purpose.
        /// </summary>
        protected override void WriteCommnadToScript(object parameter)
        {
            // do not write DeviceInterfaceCloseCommand in script
        }
    }
}
