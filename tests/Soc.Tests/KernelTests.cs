using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SOCKernel;
using Xunit;

namespace Soc.Tests
{
    public class KernelTests
    {
        static ICom Connect(TestService service, uint typeId, out TcpClient client)
        {
            client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
            return service.Devices.CreateIpChannelInstance(typeId, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
        }

        /// <summary>The identity parameters an x2 drive holds beside type, name and version (3, 5, 6, 8-11 texts of 32 characters, 14 the axis count).</summary>
        static BelsabexDeviceStandIn SocDrive(uint typeId, string name)
        {
            BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, typeId, name);
            foreach (uint text in new uint[] { 3, 5, 8, 9, 10, 11 })
                drive.Set(text, 0, Encoding.ASCII.GetBytes(("text " + text).PadRight(32, '\0')));
            drive.Set(6, 0, BitConverter.GetBytes(1u));
            drive.Set(14, 0, BitConverter.GetBytes((ushort)3));
            return drive;
        }

        /// <summary>
        /// As the TCP manager opens a drive: with the SOC kernel's assembly registered, the device
        /// manager builds the kernel's x2 channel for the drive's type, the channel asks the drive
        /// for its type and identification, and the device built for it is the SOC controller;
        /// a type the kernel does not know is refused.
        /// </summary>
        [Fact]
        public void KernelIdentifiesItsDeviceAndRefusesAnUnknownOne()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(DeviceTypeRepository).Assembly);
            foreach (uint id in new[] { 20100u, 4713u })
            {
                using (SocDrive(id, "SOCM-3.xx06"))
                {
                    if (id == 4713u)
                    {
                        Assert.Null(service.Devices.Entry(id));
                        TcpClient unknownClient;
                        Assert.Null(Connect(service, id, out unknownClient));
                        unknownClient.Close();
                        continue;
                    }
                    TcpClient client;
                    ICom com = Connect(service, id, out client);
                    try
                    {
                        Assert.IsType<x2TcpIpChannel>(com);
                        Assert.Equal(id, ((ACom)com).GetDeviceTypeID());
                        IParaDevice dev = service.Devices.CreateDeviceInstance(id, com);
                        Assert.IsType<ServoOneCM>(dev);
                        Assert.Equal(id, dev.DeviceIdentification.DeviceID);
                        Assert.Equal("SOCM-3.xx06", dev.DeviceIdentification.DeviceName);
                    }
                    finally
                    {
                        ((ACom)com).Close();
                    }
                }
            }
        }

        /// <summary>
        /// The x2 channel writes a parameter of the drive and reads it back over its service
        /// frames; reading a parameter the drive does not hold fails.
        /// </summary>
        [Fact]
        public void ChannelReadsAndWritesAParameter()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(DeviceTypeRepository).Assembly);
            using (new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 20150u, "D3-DR 361"))
            {
                TcpClient client;
                ACom com = (ACom)Connect(service, 20150u, out client);
                try
                {
                    byte[] name = Encoding.ASCII.GetBytes("axis group A\0");
                    com.WriteParaStreamSync(-1, 3, 0, name);
                    byte[] read = null;
                    com.ReadParaStreamSync(-1, 3, 0, 1, ref read);
                    Assert.Equal("axis group A", Encoding.ASCII.GetString(read).TrimEnd('\0'));

                    byte[] none = null;
                    Assert.ThrowsAny<Exception>(() => com.ReadParaStreamSync(-1, 4999, 0, 1, ref none));
                }
                finally
                {
                    com.Close();
                }
            }
        }
    }
}
