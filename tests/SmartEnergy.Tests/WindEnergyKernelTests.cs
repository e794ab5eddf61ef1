using System;
using System.Net;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.WindEnergyKernel;
using WindEnergyDevice;
using Xunit;

namespace SmartEnergy.Tests
{
    public class WindEnergyKernelTests
    {
        /// <summary>
        /// As the UDP manager opens a wind-energy device: the kernel's channel asks the device for its
        /// identification, the device manager (with the kernel's assembly registered) builds the kernel's channel
        /// and device, which identify the device from its answers; a parameter is then written and
        /// read back through that channel. A type no kernel knows is refused.
        /// </summary>
        [Fact]
        public void KernelIdentifiesItsDeviceAndReadsAndWritesAParameter()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(WindEnergyKernel.WindEnergy).Assembly);
            string address = TestSettings.DeviceAddress;
            using (WindEnergyDeviceStandIn device = new WindEnergyDeviceStandIn(IPAddress.Parse(address), WindEnergyDeviceStandIn.DefaultPort, 10001u, "PM II"))
            {
                WindEnergyUDPChannel probe = new WindEnergyUDPChannel(address, WindEnergyDeviceStandIn.DefaultPort, true);
                uint typeId = probe.DeviceIdentification_Online.DeviceID;
                probe.Close();
                Assert.Equal(10001u, typeId);

                ICom com = service.Devices.CreateIpChannelInstance(typeId, address, WindEnergyDeviceStandIn.DefaultPort, null, true);
                try
                {
                    Assert.IsType<WindEnergyUDPChannel>(com);
                    IParaDevice dev = service.Devices.CreateDeviceInstance(typeId, com);
                    Assert.IsType<WindEnergyKernel.WindEnergy>(dev);
                    Assert.Equal(10001u, dev.DeviceIdentification.DeviceID);
                    Assert.Equal("PM II", dev.DeviceIdentification.DeviceName);
                    Assert.Equal("2.1.0", dev.DeviceIdentification.SwVersionString);

                    WindEnergyUDPChannel channel = (WindEnergyUDPChannel)com;
                    channel.WriteParaStreamSync(-1, ParaID.PSC_ACCESS, 0, BitConverter.GetBytes(1234u));
                    Assert.Equal(1234u, BitConverter.ToUInt32(device.Get(ParaID.PSC_ACCESS, 0), 0));
                    byte[] data = null;
                    Assert.Equal(4, channel.ReadParaStreamSync(-1, ParaID.PSC_ACCESS, 0, 1, ref data));
                    Assert.Equal(1234u, BitConverter.ToUInt32(data, 0));

                    data = null;
                    Assert.ThrowsAny<Exception>(() => channel.ReadParaStreamSync(-1, 0x9999, 0, 1, ref data));
                }
                finally
                {
                    ((WindEnergyUDPChannel)com).Close();
                }
            }
            Assert.Null(service.Devices.Entry(4713u));
        }
    }
}
