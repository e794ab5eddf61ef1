/*
 * Starts a device of type 4712, which no registered kernel knows, and expects SB_UdpManager.Open
 * to fail with an AException whose inner message names that type, leaving the manager with no
 * children.
 */
using System;
using System.Net;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Xunit;

namespace Belsabex.Tests
{
    public class ManagerTests
    {
        [Fact]
        public void UdpManagerRefusesADeviceOfAnUnknownType()
        {
            TestService.Use();
            using (new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 4712u))
            {
                SB_UdpManager manager = new SB_UdpManager(true);
                // Points the manager at the test port where the device listens.
                manager.UDP_SERVER_PORT = TestSettings.UdpPort;

                AException e = Assert.Throws<AException>(() => manager.Open(TestSettings.DeviceAddress));

                Assert.Contains("Unknown device", e.InnerException.Message);
                Assert.Contains("4712", e.InnerException.Message);
                Assert.Equal(0, manager.ChildCount);
            }
        }
    }
}
