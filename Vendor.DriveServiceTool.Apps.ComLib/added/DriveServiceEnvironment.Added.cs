using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    // Members that DriveServiceEnvironment's files call and no file declares.
    public partial class DriveServiceEnvironment
    {
        /// <summary>
        /// A device other than the one the channel was made for answered: the change is logged and
        /// accepted, as the library has no user to ask.
        /// </summary>
        private bool com_DeviceChanged(ICom com, IParaDevice device, bool deviceTypeChanged, IDeviceIdentification oldId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            service.MessageCollection.AddInformation("Device change detected", deviceTypeChanged ? "Device type changed" : "Device changed", com);
            return true;
        }

        /// <summary>
        /// Messages of a device setting while it is loaded go to the batch journal.
        /// </summary>
        private void adj_MessageHandler(string message)
        {
            ServiceProvider.SwitchContext(InstanceName);
            Journal_Add(message);
        }

        /// <summary>
        /// An IP channel holds its address in its TextId: the channel goes offline, takes the new
        /// address and returns to its former online state.
        /// </summary>
        private void Device_Change(ICom com, string newIp)
        {
            ServiceProvider.SwitchContext(InstanceName);
            bool online = com.Online;
            com.Online = false;
            ((Vendor.DriveServiceTool.Abstracts.ADmObject)com).TextId = newIp;
            com.Online = online;
        }
    }
}
