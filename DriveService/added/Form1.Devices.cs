// Written for gaps of this part: Form1's helper that makes the communication objects of a device
// known only from the device cache. The cached type signature names the types of the channel and its
// manager and holds their settings as the program serializes its objects; 015's signature rebuilds them.
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1
    {
        private void GetComFromSignature(ICachedDeviceTypeSignature sig, out IComManager comMan, out ICom com)
        {
            com = ADeviceCacheSignature.GetCom(sig, out comMan);
        }
    }
}

namespace Vendor.DriveServiceTool.Version5
{
    using System.Net;
    using Vendor.DriveServiceTool.Abstracts;

    public partial class Form1
    {
        /// <summary>The command line's /IP: the device at one address, added online.</summary>
        private void Add_IP_DeviceOnline(IPAddress IP, Boolean clearExisting)
        {
            Add_IPnet_DevicesOnline(IP, 1, clearExisting);
        }

        /// <summary>Opens the channels of count consecutive addresses from start on the (online) TCP/IP manager.</summary>
        private void ScanOneNetwork(IATCPComManager tcpComMan, IPAddress start, Int32 count, Boolean intensiveScan)
        {
            tcpComMan.IntensiveScan = intensiveScan;
            byte[] bytes = start.GetAddressBytes();
            uint first = (uint)(bytes[0] << 24 | bytes[1] << 16 | bytes[2] << 8 | bytes[3]);
            for (uint i = 0; i < count; i++)
            {
                uint a = first + i;
                var address = new IPAddress(new byte[] { (byte)(a >> 24), (byte)(a >> 16), (byte)(a >> 8), (byte)a });
                if (tcpComMan.Child(address.ToString()) == null)
                    tcpComMan.Open(address.ToString());
            }
        }

        /// <summary>The command line's /USB_RS232: the device on a serial port (the manager's own port when none is given), added online.</summary>
        private void Add_USB_RS232_DeviceOnline(string portname, bool clearExisting)
        {
            IAUSBSIOComMan gateway = FindOrAddComManager<IAUSBSIOComMan>(InterfaceType.USB_COM, "USB/RS232", clearExisting);
            if (portname != "") gateway.COMstr = portname.Trim().ToUpper();
            gateway.Online = true;
            gateway.Open();
        }

        /// <summary>The command line's /USB: the device on the USB interface, added online.</summary>
        private void Add_USBIO_DeviceOnline(bool clearExisting)
        {
            IAUSBComMan usbComMan = FindOrAddComManager<IAUSBComMan>(InterfaceType.USB, "USB", clearExisting);
            usbComMan.Online = true;
            usbComMan.Open();
        }

        /// <summary>The project's manager of the kind (emptied with clearExisting), else a new one of the device manager added to the project.</summary>
        private T FindOrAddComManager<T>(InterfaceType kind, string name, bool clearExisting) where T : class, IADmObject
        {
            T comMan = BService.Instance.Project.SearchFirst<T>(SearchMode.LocalOnly);
            if (comMan != null)
            {
                if (clearExisting) comMan.Clear();
                return comMan;
            }
            foreach (IComManager candidate in BService.Instance.DeviceManager.Factory(kind))
            {
                comMan = candidate as T;
                if (comMan != null) break;
            }
            if (comMan == null)
                throw new Exception(String.Format(global::Vendor.DriveServiceTool.Version5.Resources.Resource1.Error_NoPluggedInterfaceExisting, name));
            (BService.Instance.Project as IADmObject).Add(comMan);
            return comMan;
        }
    }
}
