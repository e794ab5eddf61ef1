using System;
using System.Net;
using System.Net.Sockets;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Belsabex.Tests
{
    public class KernelTests
    {
        public static readonly object[][] Kernels =
        {
            new object[] { typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository), 20001u, typeof(Vendor.DriveServiceTool.SO8Kernel.ServoOne_AC) },
            new object[] { typeof(Vendor.DriveServiceTool.SO8.Safety.Kernel.DeviceTypeRepository), 20005u, typeof(Vendor.DriveServiceTool.SO8Kernel.ServoOne_AC_FS) },
            new object[] { typeof(Vendor.DriveServiceTool.SO8.PSU.Kernel.DeviceTypeRepository), 20003u, typeof(Vendor.DriveServiceTool.SO8.PSU.Kernel.PSU) },
            new object[] { typeof(Vendor.DriveServiceTool.SO8.TLI.Kernel.DeviceTypeRepository), 20008u, typeof(Vendor.DriveServiceTool.SO8.TLI.Kernel.ServoOne_TLI) },
            new object[] { typeof(Vendor.DriveServiceTool.LO.Kernel.DeviceTypeRepository), 20007u, typeof(Vendor.DriveServiceTool.LO.Kernel.CaldeVel) },
        };

        /// <summary>
        /// As the TCP manager opens a drive: the channel asks the drive for its type, the device
        /// manager (with the kernel's assembly registered) builds the kernel's channel and device
        /// for it, which identify the drive from its answers; a type no kernel knows is refused.
        /// </summary>
        [Theory]
        [MemberData(nameof(Kernels))]
        public void KernelIdentifiesItsDeviceAndRefusesAnUnknownOne(Type repository, uint typeId, Type deviceClass)
        {
            TestService service = TestService.Use();
            service.Devices.Add(repository.Assembly);
            foreach (uint id in new[] { typeId, 4713u })
            {
                using (BelsabexDeviceStandIn device = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, id, "drive " + id))
                {
                    TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                    TcpChannel probe = new TcpChannel(TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                    uint answered = probe.GetDeviceTypeID();
                    Assert.Equal(id, answered);
                    if (id == 4713u)
                    {
                        Assert.Null(service.Devices.Entry(answered));
                        Assert.Null(service.Devices.CreateDeviceInstance(answered, probe));
                        probe.Close();
                        continue;
                    }
                    ICom com = service.Devices.CreateIpChannelInstance(answered, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                    try
                    {
                        IParaDevice dev = service.Devices.CreateDeviceInstance(answered, com);

                        Assert.IsType(deviceClass, dev);
                        Assert.Equal(typeId, dev.DeviceIdentification.DeviceID);
                        Assert.Equal("drive " + typeId, dev.DeviceIdentification.DeviceName);
                    }
                    finally
                    {
                        ((ACom)com).Close();
                    }
                }
            }
        }
    }
}
