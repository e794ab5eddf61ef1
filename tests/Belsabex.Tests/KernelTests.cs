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

        /// <summary>A save of the drive's parameters that the drive reports failed (-1 in the save command) ends with the save error at once.</summary>
        [Fact]
        public void A_save_the_drive_reports_failed_ends_with_the_save_error()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly);
            using (BelsabexDeviceStandIn device = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 20001u))
            {
                TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                ICom com = service.Devices.CreateIpChannelInstance(20001u, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                new TcpManager(true).Add(com);
                try
                {
                    belsaBexDevice drive = (belsaBexDevice)((ACom)com).CreateParaDeviceFrame(true, new uint[] { 11 });
                    drive.Online = true;
                    belsaBexParaSet set = (belsaBexParaSet)drive[0];
                    var save = System.Threading.Tasks.Task.Run(() => set.Save());
                    while (!save.IsCompleted && device.Get(11, 0) == null) System.Threading.Thread.Sleep(20);   // written (the drive takes it back to 0 at once)
                    device.Set(11, 0, BitConverter.GetBytes(-1));
                    AggregateException failed = Assert.Throws<AggregateException>(() => save.Wait(TimeSpan.FromSeconds(10)));
                    Assert.Equal(belsaBexParaSet.Errors.SaveError, Assert.IsType<belsaBexException>(failed.InnerException).Error);
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }

        /// <summary>
        /// A LeviLine error (error 1 at location 2) looks its cause and remedy up in the LO kernel's own resources: the
        /// lookup finds them, and with no text for the error there it shows the numbers.
        /// </summary>
        [Fact]
        public void A_LeviLine_error_looks_its_texts_up_in_the_LO_kernels_resources()
        {
            var error = Vendor.DriveServiceTool.LO.Kernel.LeviLineError.GenerateErrorInfo(0x00120201u);
            var resources = (System.Resources.ResourceManager)error.GetType()
                .GetProperty("resourceManager", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(error);
            Assert.Null(resources.GetString("Cause_Err1"));
            Assert.Equal("Error 1, Location 2", error.Text);
        }
    }
}
