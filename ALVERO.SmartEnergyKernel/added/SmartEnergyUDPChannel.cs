// Written for the gaps SmartEnergyUDPChannel and SmartEnergy_UdpManager: the smart-energy channel that the
// device type repository registers and the loaders open (the service protocol is Communication's), and
// the UDP manager that finds the devices. A port of 0 means the manager's default port.
using System;
using System.Net.Sockets;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [Serializable]
    public class SmartEnergyUDPChannel : Communication
    {
        public SmartEnergyUDPChannel() { }
        public SmartEnergyUDPChannel(string NodeAddress, int port, bool online)
            : base(NodeAddress, port == 0 ? SmartEnergy_UdpManager.DefaultPort : port, online) { }
        public SmartEnergyUDPChannel(string NodeAddress, int port)
            : this(NodeAddress, port, true) { }
        public SmartEnergyUDPChannel(string NodeAddress, int port, Socket sock, bool online)
            : base(NodeAddress, port == 0 ? SmartEnergy_UdpManager.DefaultPort : port, sock, online) { }
    }

    public class SmartEnergy_UdpManager : SB_UdpManager, IAIPComManager
    {
        new public const int DefaultPort = SB_UdpManager.const_UDP_SERVER_PORT;

        public SmartEnergy_UdpManager() : this(false) { }
        public SmartEnergy_UdpManager(bool online) : base(online)
        {
            UDP_SERVER_PORT = DefaultPort;
        }

        public override string SupportedDeviceFamilyName { get { return "SmartEnergy devices"; } }

        public override System.Net.IPAddress DefaultIP
        {
            get { return System.Net.IPAddress.Parse(SmartEnergyNativLoader.DefaultIp); }
        }

        public override string Name { get { return "SmartEnergy_UdpManager"; } }
    }
}
