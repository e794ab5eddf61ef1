/*
 * Connection kinds. Unknown, TCP_IP, USB_COM, USB and UDP have values 0 to 4, with USB written as
 * USB_COM + 1, so it is 3.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public enum InterfaceType
    {
        Unknown = 0,
        TCP_IP = 1,
        USB_COM = 2,
        USB = InterfaceType.USB_COM + 1,
        UDP = 4,
        // Further names the callers use.
        Any, Can, DoNothing, EthCAT, Ethernet, InterfaceTypeCOM, InterfaceTypeTCP,
        /// <summary>
        /// The unassigned names keep counting from UDP = 4 (Any 5, Can 6, … InterfaceTypeUDP 12),
        /// so TCP, UNKNOWN or None are new values, not aliases.
        /// </summary>
        InterfaceTypeUDP, InterfaceTypeUSB, InterfaceType_Ethernet, LocalLink, NONE,
        NULL_INTERFACE, None, NotSet, Port, RS232, RS485, RemoteInterface, Serial, TCP, TCPIP,
        TCP_NetworkConnection, UDPIP, UDP_NetworkConnection, UNKNOWN, USBCAN, USBSIO, USB_SIO, Udp,
        UsbConnection, VirtualCOMPortConnection, inf_USB,
    }
}
