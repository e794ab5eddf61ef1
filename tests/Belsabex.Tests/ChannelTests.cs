/*
 * Exercises the belsabex parameter channels against a BelsabexDeviceStandIn at the address and
 * ports from TestSettings. A parameter written over TCP or UDP must read back through the channel
 * and also appear in the device's own store, and the channel must report the type ID the device
 * was started with. A device name exactly as long as its field must come back whole. Each test
 * opens its own device in a using block and closes the channel in finally.
 */
using System;
using System.Net;
using Vendor.DriveServiceTool.Interfaces;
using BelsabexDevice;
using Vendor.DriveServiceTool.belsabex;
using Xunit;

namespace Belsabex.Tests
{
    public class ChannelTests
    {
        /// <summary>
        /// Makes sure the shared TestService exists before any channel is built, then starts a
        /// device with type ID 4711, which each test later expects from GetDeviceTypeID.
        /// </summary>
        private static BelsabexDeviceStandIn StartDevice()
        {
            TestService.Use();
            return new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 4711u);
        }

        [Fact]
        public void WritesAndReadsAParameterOverTcp()
        {
            using (BelsabexDeviceStandIn device = StartDevice())
            {
                // As the device manager builds a channel over a connection its manager opened (the
                // channel's own open pings the host first, which needs ICMP rights this machine lacks).
                System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                TcpChannel channel = new TcpChannel(TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                try
                {
                    Assert.True(channel.Online);
                    // Parameter 100, subindex 0 gets the four BitConverter bytes of 1234u; the
                    // read passes a null buffer by ref and expects the call to fill it with one
                    // element.
                    channel.WriteParaStream(-1, 100, 0, BitConverter.GetBytes(1234u));
                    byte[] read = null;
                    channel.ReadParaStream(-1, 100, 0, 1, ref read);

                    Assert.Equal(1234u, BitConverter.ToUInt32(read, 0));
                    // Checking the device's store as well shows that the write reached the device.
                    Assert.Equal(1234u, BitConverter.ToUInt32(device.Get(100, 0), 0));
                    Assert.Equal(4711u, channel.GetDeviceTypeID());
                }
                finally
                {
                    channel.Close();
                }
            }
        }

        [Fact]
        public void ReadsADeviceNameThatFillsItsWholeField()
        {
            string name = "SO84.010.0001 ServoOne 400V 10 A"; // as long as the name's field (32 bytes): no terminator
            using (BelsabexDeviceStandIn device = StartDevice())
            {
                device.Set(2, 0, System.Text.Encoding.ASCII.GetBytes(name));
                System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                TcpChannel channel = new TcpChannel(TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                try
                {
                    // With no terminator in the field, the read must stop at the field's end and
                    // still return all 32 characters.
                    Assert.Equal(name, channel.DeviceInfo);
                }
                finally
                {
                    channel.Close();
                }
            }
        }

        [Fact]
        public void WritesAndReadsAParameterOverUdp()
        {
            using (BelsabexDeviceStandIn device = StartDevice())
            {
                SB_UdpChannel channel = new SB_UdpChannel(TestSettings.DeviceAddress, TestSettings.UdpPort);
                try
                {
                    // A negative value checks that a signed value survives the UDP path unchanged.
                    channel.WriteParaStream(-1, 101, 2, BitConverter.GetBytes(-5));
                    byte[] read = null;
                    channel.ReadParaStream(-1, 101, 2, 1, ref read);

                    Assert.Equal(-5, BitConverter.ToInt32(read, 0));
                    Assert.Equal(-5, BitConverter.ToInt32(device.Get(101, 2), 0));
                    Assert.Equal(4711u, channel.GetDeviceTypeID());
                }
                finally
                {
                    channel.Close();
                }
            }
        }
    }
}
