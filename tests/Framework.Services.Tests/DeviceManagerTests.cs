/*
 * Tests how DeviceManager registers device type signatures and builds communication managers and
 * channels from them. Each test starts from FreshDeviceManager. The first test loads the test
 * kernel from its assembly file and opens TCP and UDP channels against an IpDeviceStandIn that
 * answers with the kernel's type ID. The others check that duplicate or zero IDs are refused, that
 * an unknown type gives no channel, and that a connection whose types do not resolve is left out.
 */
using System;
using System.Linq;
using System.Net;
using IpDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DeviceManager;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Framework.Services.Tests
{
    public class DeviceManagerTests
    {
        /// <summary>
        /// A new DeviceManager set as the TestService's Devices, so no registrations carry over
        /// from an earlier test.
        /// </summary>
        static DeviceManager FreshDeviceManager()
        {
            TestService service = TestService.Use();
            DeviceManager dm = new DeviceManager();
            service.Devices = dm;
            return dm;
        }

        [Fact]
        public void KernelIsLoadedAndItsTcpAndUdpManagersOpenTheDevice()
        {
            DeviceManager dm = FreshDeviceManager();
            // Registers the kernels found in the file of the test assembly.
            dm.Add(typeof(IpTestKernel).Assembly.Location);
            Assert.Equal("IP test drive", dm.Entry(IpTestKernel.DeviceTypeID).Description);

            using (new IpDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, IpTestKernel.DeviceTypeID))
            {
                ITCPComManager tcp = Assert.Single(dm.Factory_TCPComMan);
                // The generic factory lookup for TCP/IP yields a manager of the same type as the
                // TCP-specific list.
                Assert.Same(tcp.GetType(), dm.Factory(InterfaceType.TCP_IP).Single().GetType());
                ITCPCom tcpChannel = Assert.IsType<IpTestTcpChannel>(tcp.Open());
                Assert.True(tcpChannel.Connection.Client.Connected);
                Assert.Equal(TestSettings.TcpPort, tcpChannel.Port);
                Assert.Equal(IpTestKernel.DeviceTypeID, ((ACom)tcpChannel).GetDeviceTypeID());
                tcpChannel.Close();

                IUDPComMan udp = Assert.Single(dm.Factory_UDPComMan);
                IpTestUdpChannel udpChannel = Assert.IsType<IpTestUdpChannel>(udp.Open());
                Assert.Equal(TestSettings.UdpPort, udpChannel.Port);
                Assert.Equal(IpTestKernel.DeviceTypeID, udpChannel.GetDeviceTypeID());
                // The UDP channel has no Close of its own, so its socket is closed directly.
                udpChannel.Socket.Close();
            }
        }

        [Fact]
        public void DeviceWithoutIdOrTwiceRegisteredIsRefusedAndTheFirstKept()
        {
            DeviceManager dm = FreshDeviceManager();
            dm.Add(new IpTestKernel());
            // Same ID as the kernel's signature: refused, and the first registration keeps its
            // description.
            dm.Add(new ADeviceTypeSignature(IpTestKernel.DeviceTypeID, "Other", "Second drive with the same ID", "A", "B", null));
            // ID 0 is refused as well, so Entry(0u) finds nothing.
            dm.Add(new ADeviceTypeSignature(0u, "None", "Drive without ID", "A", "B", null));

            Assert.Single(dm.Entrys);
            Assert.Equal("IP test drive", dm.Entry(IpTestKernel.DeviceTypeID).Description);
            Assert.Null(dm.Entry(0u));
        }

        [Fact]
        public void ChannelForAnUnknownDeviceIsNotBuiltAndTheManagerCannotOpen()
        {
            DeviceManager dm = FreshDeviceManager();
            // With nothing registered, no channel is built for type 99 and no managers exist.
            Assert.Null(dm.CreateIpChannelInstance(99u, TestSettings.DeviceAddress, TestSettings.TcpPort, null, null, false));
            Assert.Empty(dm.Factory_ComMan);
            Assert.False(dm.IsInterFaceSupported(InterfaceType.TCP_IP));

            // the device answers a type that no loaded kernel knows: the manager gets no channel
            using (new IpDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 99u))
            {
                // The manager's Open gets null for the unknown type, closes the client and throws
                // a message naming the type.
                var ex = Assert.ThrowsAny<Exception>(() => new IpTestTcpManager().Open());
                Assert.Contains("99", ex.Message);
            }
        }

        [Fact]
        public void ConnectionWhoseTypesNoAssemblyHoldsIsLeftOut()
        {
            DeviceManager dm = FreshDeviceManager();
            dm.Add(new IpTestKernel());
            dm.Add(new ADeviceTypeSignature(4712u, "Missing.Drive", "Drive of a missing kernel", "Missing.Channel", "Missing.Manager", typeof(IpTestKernel).Assembly));

            // only the managers that resolve are built; the missing one is shown, not thrown
            Assert.Equal(2, dm.Factory_ComMan.Length);
            Assert.True(dm.IsInterFaceSupported(InterfaceType.UDP));
            Assert.Null(dm.CreateDeviceInstance(4713u));
        }
    }
}
