/*
 * One ScanAdapter result: name, address text and status, with placeholders kept when nothing is
 * found.
 */
using System.Net.NetworkInformation;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    public class LC_INTERFACE_INFO
    {
        public string InterfaceName = "-";
        public string InterfaceAdress = "0.0.0.0";
        public OperationalStatus InterfaceStatus = OperationalStatus.Unknown;

        public LC_INTERFACE_INFO()
        { 
        }
    }
}
