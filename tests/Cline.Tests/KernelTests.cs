/*
 * For each kernel, checks that a channel reads the drive's identification from the
 * ClineDeviceStandIn. The device manager must build that kernel's device only for the kernel's own
 * type id and build none for 7000. A second test builds a cline error from its packed entry,
 * reaching the error type through reflection by its name.
 */
using System;
using ClineDevice;
using Vendor.DriveServiceTool.cline;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelCDA3000;
using Vendor.DriveServiceTool.KernelCDB2000;
using Vendor.DriveServiceTool.KernelCDD3000;
using Xunit;

namespace Cline.Tests
{
    public class KernelTests
    {
        [Theory]
        [InlineData(typeof(CDA3000), typeof(CDArs232), typeof(CDAchannel), 3000)]
        [InlineData(typeof(CDD3000), typeof(RS232), typeof(clineChannel), 4000)]
        [InlineData(typeof(CDB2000), typeof(RS232), typeof(clineChannel), 13000)]
        public void KernelIdentifiesItsDriveFromTheAnswerAndRefusesAnUnknownType(Type kernel, Type managerType, Type channelType, int typeId)
        {
            TestService service = TestService.Use();
            // A fresh device manager is placed on the shared service, so only this kernel's
            // assembly is registered when CreateDeviceInstance runs.
            var devices = new Vendor.DriveServiceTool.DeviceManager.DeviceManager();
            service.Devices = devices;
            devices.Add(kernel.Assembly.Location);

            // Each case runs twice, once with the kernel's own type id and once with 7000, which
            // is not the id of any of the three cases.
            foreach (ushort answered in new[] { (ushort)typeId, (ushort)7000 })
            {
                // A new ClineDeviceStandIn is made for each pass and disposed before the next pass
                // opens the port again.
                using (ClineDeviceStandIn device = new ClineDeviceStandIn(TestSettings.ClinePort))
                {
                    device.SetUInt16(91, answered);
                    device.SetUInt16(92, 0x0180); // software version 1.5
                    // The manager type decides the channel class: CDArs232 opens a CDAchannel, and
                    // the plain RS232 opens a clineChannel.
                    RS232 manager = (RS232)Activator.CreateInstance(managerType, (uint)TestSettings.ClinePort, TestSettings.Baudrate, false);
                    clineChannel channel = TestSettings.Open(manager);
                    Assert.IsType(channelType, channel);
                    try
                    {
                        IDeviceIdentification ident = channel.DeviceIdentification_Online;
                        Assert.Equal(answered, ident.DeviceID);
                        Assert.Equal(1.5, ident.SwVersion);

                        // CreateDeviceInstance picks a kernel by the answered device id and
                        // returns null when no registered kernel matches it.
                        IParaDevice drive = devices.CreateDeviceInstance(ident.DeviceID, ident);
                        if (answered == typeId)
                            Assert.IsType(kernel, drive);
                        else
                            Assert.Null(drive); // no kernel for the answered type: no drive is built
                    }
                    finally
                    {
                        channel.Bus.Close();
                    }
                }
            }
        }

        /// <summary>
        /// An error built from the drive's packed error entry (error number in bits 0-7, location in bits 8-15, operating
        /// time in bits 16-31) takes its number and location from their own byte: error 12 at location 3, at 258 h.
        /// </summary>
        [Fact]
        public void An_error_from_its_packed_entry_has_the_number_and_location_of_their_own_bytes()
        {
            // 0x0102030C splits into a low byte 0x0C (error 12), the next byte 0x03 (location 3)
            // and the upper 16 bits 0x0102, which is 258.
            IDeviceError error = (IDeviceError)Activator.CreateInstance(typeof(BaseClineDevice).Assembly.GetType("Vendor.DriveServiceTool.cline.clineError"), 0x0102030Cu);
            Assert.Equal(12u, error.Id);
            Assert.Equal(3u, error.SubId);
            Assert.Equal("258h", error.Time);
        }
    }
}
