using System;
using System.IO;
using System.Net;
using System.Text;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Xunit;

namespace SmartEnergy.Tests
{
    public class SmartEnergyKernelTests
    {
        internal static BelsabexDeviceStandIn StartDevice(uint typeId)
        {
            BelsabexDeviceStandIn device = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.SeTcpPort, TestSettings.SeUdpPort, typeId, "PV master");
            device.Set(3, 0, Encoding.ASCII.GetBytes("roof 1\0"));
            device.Set(6, 0, BitConverter.GetBytes(310u));
            device.Set(0x267, 0, Encoding.ASCII.GetBytes("SE-30001\0"));
            device.Set(1006, 0, BitConverter.GetBytes(16.5f));
            device.Set(Vendor.DriveServiceTool.SE.ZalleZa.ParaID.DV_CAL_SERIALNUMBERDEV, 0, Encoding.ASCII.GetBytes("4711\0"));
            return device;
        }

        /// <summary>
        /// As the UDP manager opens a smart-energy device: its channel asks the device (the belsabex stand-in)
        /// for its identification, the device manager (with the kernel's assembly registered) builds the
        /// kernel's channel and device for the type; a parameter is written and read back through the channel,
        /// one the device does not hold is refused, and so is a type the kernel does not list.
        /// </summary>
        [Fact]
        public void KernelIdentifiesItsDeviceAndReadsAndWritesAParameter()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy).Assembly);
            string address = TestSettings.DeviceAddress;
            using (BelsabexDeviceStandIn device = StartDevice(30001u))
            {
                SmartEnergyUDPChannel probe = new SmartEnergyUDPChannel(address, TestSettings.SeUdpPort, true);
                IDeviceIdentification ident = probe.DeviceIdentification_Online;
                probe.Close();
                Assert.Equal(30001u, ident.DeviceID);
                Assert.Equal("PV master", ident.DeviceName);
                Assert.Equal("roof 1", ident.AliasName);
                Assert.Equal("16.5A", ident.PowerStage);

                ICom com = service.Devices.CreateIpChannelInstance(ident.DeviceID, address, TestSettings.SeUdpPort, null, true);
                SmartEnergyUDPChannel channel = Assert.IsType<SmartEnergyUDPChannel>(com);
                try
                {
                    IParaDevice dev = service.Devices.CreateDeviceInstance(ident.DeviceID, com);
                    Assert.IsType<Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy>(dev);
                    Assert.Equal(30001u, dev.DeviceIdentification.DeviceID);

                    channel.WriteParaStreamSync(-1, 6, 0, BitConverter.GetBytes(311u));
                    Assert.Equal(311u, BitConverter.ToUInt32(device.Get(6, 0), 0));
                    byte[] data = null;
                    channel.ReadParaStreamSync(-1, 6, 0, 1, ref data);
                    Assert.Equal(311u, BitConverter.ToUInt32(data, 0));

                    data = null;
                    Assert.ThrowsAny<Exception>(() => channel.ReadParaStreamSync(-1, 0x9999, 0, 1, ref data));
                }
                finally
                {
                    channel.Close();
                }
            }
            Assert.Null(service.Devices.Entry(30099u));
        }

        /// <summary>
        /// The helper's type map, as the calibration view and the debug window use it for a parameter's
        /// data type name: uint8 is an unsigned byte, int8 a signed one.
        /// </summary>
        [Fact]
        public void HelperMapsUInt8ToByteAndInt8ToSByte()
        {
            string type, zero;
            Assert.True(SmartEnergyHelper.GetType(out type, out zero, "uint8"));
            Assert.Equal(typeof(byte).FullName, type);
            Assert.True(SmartEnergyHelper.GetType(out type, out zero, "int8"));
            Assert.Equal(typeof(sbyte).FullName, type);
        }

        /// <summary>
        /// A software update whose PDSDB folder holds only the auto-load file of another device: the
        /// loader removes the file, stops the update and reports it as failed, not as done.
        /// </summary>
        [Fact]
        public void UpdateWithAnotherDevicesAutoLoadFileReportsAnError()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy).Assembly);
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "seupdate-" + Guid.NewGuid().ToString("N")));
            string pdi = Path.Combine(dir.CreateSubdirectory("PDSDB").FullName, "9-9-9-9-9-9-09-00-00-9.pdi");
            File.WriteAllBytes(pdi, new byte[16]);
            using (BelsabexDeviceStandIn device = StartDevice(30001u))
            {
                device.Set(950, 0, Encoding.ASCII.GetBytes("/\0"));
                device.Describe(12, "P12", StandInParameters.UInt32, 4);
                ICom com = service.Devices.CreateIpChannelInstance(30001u, TestSettings.DeviceAddress, TestSettings.SeUdpPort, null, true);
                new SmartEnergy_UdpManager(true).Add(com);
                try
                {
                    IParaDevice dev = ((ACom)com).CreateParaDeviceFrame(true, new uint[] { 950, 12 });
                    service.SetProject(new BProject());
                    LoaderReturnCode result = new SmartEnergyLoader(dev).Load(dir, null, new BProgressMessage(), new BProgressMessage());
                    Assert.False(File.Exists(pdi));
                    Assert.Equal(LoaderReturnCode.uploadError, result);
                }
                finally
                {
                    service.SetProject(null);
                    ((ACom)com).Close();
                    dir.Delete(true);
                }
            }
        }

        /// <summary>
        /// A software update whose file the device refuses to write (its write reply carries 7, access denied),
        /// while its last update state reads OK: the loader stops there and reports the update as failed,
        /// without asking the device to apply the files.
        /// </summary>
        [Fact]
        public void UpdateWhoseFileWriteFailsReportsAnError()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy).Assembly);
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "seupdate-" + Guid.NewGuid().ToString("N")));
            File.WriteAllBytes(Path.Combine(dir.FullName, "a.bin"), new byte[] { 7, 0, 0, 0, 1, 2, 3, 4 });
            using (BelsabexDeviceStandIn device = StartDevice(30001u))
            {
                device.Set(950, 0, Encoding.ASCII.GetBytes("/\0"));
                device.Describe(12, "P12", StandInParameters.UInt32, 4);
                device.Set(986, 0, BitConverter.GetBytes(1u));
                device.Set(985, 0, BitConverter.GetBytes(2u));
                ICom com = service.Devices.CreateIpChannelInstance(30001u, TestSettings.DeviceAddress, TestSettings.SeUdpPort, null, true);
                new SmartEnergy_UdpManager(true).Add(com);
                try
                {
                    IParaDevice dev = ((ACom)com).CreateParaDeviceFrame(true, new uint[] { 950, 12 });
                    service.SetProject(new BProject());
                    LoaderReturnCode result = new SmartEnergyLoader(dev).Load(dir, null, new BProgressMessage(), new BProgressMessage());
                    Assert.Equal(LoaderReturnCode.uploadError, result);
                    Assert.Null(device.Get(982, 0));
                }
                finally
                {
                    service.SetProject(null);
                    ((ACom)com).Close();
                }
            }
        }
    }
}
