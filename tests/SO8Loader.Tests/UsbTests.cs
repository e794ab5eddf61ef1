using System;
using Vendor.DriveServiceTool.SO8HexLoader.USB;
using Xunit;

namespace SO8Loader.Tests
{
    public class UsbTests
    {
        [Fact]
        public void TheUsbLookUpReportsNoDrive()
        {
            LC_USBStatus status = new LC_USBStatus(IntPtr.Zero);
            LC_USBInfo info = status.GetDeviceInfo(true);

            // This machine has no Windows device management: the look-up reports an error, which
            // makes the loader disable its USB choice, and names no port.
            Assert.Equal(LC_USBInfo.ConnInfo.ERROR, info.ConnI);
            Assert.NotEqual(LC_USBStatus.DeviceInfo.CONNECTED, info.ConnI);
            Assert.Equal("", info.Name);
            status.Remove();
        }
    }
}
