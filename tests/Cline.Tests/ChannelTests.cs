/*
 * Runs a cline channel against a ClineDeviceStandIn on the serial port given in device.settings.
 * The tests cover a parameter write and read round trip, the classified error that a write to an
 * absent parameter raises, and a manager in network mode going online with a drive at address 5.
 * Each test sets parameter 91 before the manager goes online, and closes the bus in a finally
 * block before the ClineDeviceStandIn is disposed.
 */
using System;
using ClineDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.cline;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Cline.Tests
{
    public class ChannelTests
    {
        [Fact]
        public void ChannelWritesAndReadsAParameterAndReportsTheDevicesError()
        {
            TestService.Use();
            using (ClineDeviceStandIn device = new ClineDeviceStandIn(TestSettings.ClinePort))
            {
                // Parameter 91 holds the device type that the channel reads when it goes online.
                device.SetUInt16(91, 3000);
                device.SetUInt16(150, 0);
                RS232 manager = new RS232((uint)TestSettings.ClinePort, TestSettings.Baudrate, false);
                clineChannel channel = TestSettings.Open(manager);
                try
                {
                    // The channel takes each parameter's data type from TypeList to encode the
                    // stream. 151 is typed as well, so its write goes out and the drive itself
                    // refuses it.
                    channel.TypeList[150] = ParaLBus.DataType.USIGN16;
                    channel.TypeList[151] = ParaLBus.DataType.USIGN16;

                    channel.WriteParaStreamSync(0, 150, 0, BitConverter.GetBytes((ushort)1234));
                    // The ClineDeviceStandIn stores the value as four hex digits: 1234 is 0x04D2.
                    Assert.Equal("04D2", device.Get(150));
                    byte[] read = null;
                    // The read returns 1 on success and fills read, whose first two bytes hold the
                    // value that was written.
                    Assert.Equal(1, channel.ReadParaStreamSync(0, 150, 0, 1, ref read));
                    Assert.Equal(1234, BitConverter.ToUInt16(read, 0));

                    // the drive holds no parameter 151: it refuses the write and its status names the error
                    AException e = Assert.ThrowsAny<AException>(() => channel.WriteParaStreamSync(0, 151, 0, BitConverter.GetBytes((ushort)1)));
                    // The classification is searched along the inner exceptions, since the thrown
                    // exception may wrap the one that carries it.
                    Assert.Equal(ExceptionClassification.NoSuchVariable, FindClassification(e));
                    Assert.Contains("No such parameter existing", e.Message);
                }
                finally
                {
                    channel.Bus.Close();
                }
            }
        }

        [Fact]
        public void A_manager_in_network_mode_goes_online_with_the_drive_at_its_own_address()
        {
            TestService.Use();
            using (ClineDeviceStandIn device = new ClineDeviceStandIn(TestSettings.ClinePort, 5))
            {
                device.SetUInt16(91, 3000);
                RS232 manager = new RS232((uint)TestSettings.ClinePort, TestSettings.Baudrate, false);
                manager.NetworkMode = true;
                // The channel's address 5 matches the address the ClineDeviceStandIn was built
                // with above.
                manager.Add(new clineChannel(5));
                try
                {
                    manager.Online = true;
                    Assert.True(manager.Online);
                    Assert.True(manager.NetworkMode);
                }
                finally
                {
                    manager.Close();
                }
            }
        }

        /// <summary>
        /// Walks the chain of inner exceptions and returns NoSuchVariable at the first AException
        /// of that kind; any other chain reports Error.
        /// </summary>
        static ExceptionClassification FindClassification(Exception e)
        {
            for (; e != null; e = e.InnerException)
                if (e is AException && ((AException)e).ErrorType == ExceptionClassification.NoSuchVariable) return ExceptionClassification.NoSuchVariable;
            return ExceptionClassification.Error;
        }
    }
}
