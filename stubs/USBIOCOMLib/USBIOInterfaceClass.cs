// Stand-in for the USB driver's COM server (USBIOCOMLib) that the belsabex USB channels (070) use.
// This machine has no USB driver: enumerating finds no device, opening one fails with an error code.
using System;

namespace USBIOCOMLib
{
    public enum USBIOCOM_ERR_CODES
    {
        USBIOCOM_ERR_NONE = 0,
        USBIOCOM_ERR_DEVICE_NOT_FOUND = unchecked((int)0xE0001005),
        USBIOCOM_ERR_DEVICE_NOT_OPEN = unchecked((int)0xE0001006),
    }

    public delegate void _IUSBIOInterfaceEvents_ReadCompleteEventHandler(object Obj);
    public delegate void _IUSBIOInterfaceEvents_WriteCompleteEventHandler(object Obj);
    public delegate void _IUSBIOInterfaceEvents_WriteStatusAvailableEventHandler(object Obj);

    /// <summary>The driver's device interface: there are no devices to enumerate or open.</summary>
    public class USBIOInterfaceClass
    {
        public event _IUSBIOInterfaceEvents_ReadCompleteEventHandler ReadComplete;
        public event _IUSBIOInterfaceEvents_WriteCompleteEventHandler WriteComplete;
        public event _IUSBIOInterfaceEvents_WriteStatusAvailableEventHandler WriteStatusAvailable;

        private const int NotOpen = (int)USBIOCOM_ERR_CODES.USBIOCOM_ERR_DEVICE_NOT_OPEN;

        public void EnumerateDevices(string interfaceGuid, out int numberOfDevices) { numberOfDevices = 0; }
        public void OpenDevice(int deviceNumber, out int status) { status = (int)USBIOCOM_ERR_CODES.USBIOCOM_ERR_DEVICE_NOT_FOUND; }
        public void CloseDevice() { }
        public void AddInterface(int interfaceIndex, int alternateSetting, int maxTransferSize, out int status) { status = NotOpen; }
        public void SetConfiguration(int configurationIndex, out int status) { status = NotOpen; }
        public void UnconfigureDevice(out int status) { status = NotOpen; }
        public void Bind(byte endpointAddress, out int status) { status = NotOpen; }
        public void Unbind(out int status) { status = NotOpen; }
        public void StartReading(int sizeOfBuffer, int numberOfBuffers, int maxErrorCount, out int status) { status = NotOpen; }
        public void StopReading() { }
        public void ReadData(ref Array buffer, out int bytesRead, out int status) { bytesRead = 0; status = NotOpen; }
        public void StartWriting(int sizeOfBuffer, int numberOfBuffers, int maxErrorCount, int writeStatus, out int status) { status = NotOpen; }
        public void StopWriting() { }
        public void WriteData(ref Array buffer, int userId, out int status) { status = NotOpen; }
    }
}

namespace Interop.USBIOCOMLib
{
    // The interop assembly's own namespace, which the scope file imports.
    public static class NamespaceMarker { }
}
