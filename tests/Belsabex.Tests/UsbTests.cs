/*
 * With no USB drive there, setting UsbIoManager online must throw NoUSBdriveAvailable and leave it
 * offline.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Xunit;

namespace Belsabex.Tests
{
    public class UsbTests
    {
        [Fact]
        public void UsbManagerReportsThatNoDriveIsThere()
        {
            TestService.Use();
            UsbIoManager manager = new UsbIoManager(false);

            AException e = Assert.Throws<AException>(() => manager.Online = true);

            Assert.Equal("NoUSBdriveAvailable", e.Error.ToString());
            Assert.False(manager.Online);
        }
    }
}
