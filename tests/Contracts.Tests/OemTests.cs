/*
 * Checks the static OEM settings: the program name shown in test builds and the not-available
 * image for each device view.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Xunit;

namespace Contracts.Tests
{
    public class OemTests
    {
        [Fact]
        public void TestBuildsPutTheTestTextBeforeTheProgramName()
        {
            // TestVersion is static, so it is reset in finally to keep later tests on the plain
            // name.
            try
            {
                OEM.TestVersion = false;
                string plain = OEM.ProgramName;
                Assert.False(string.IsNullOrEmpty(plain));

                OEM.TestVersion = true;
                Assert.EndsWith("! - " + plain, OEM.ProgramName);
                Assert.NotEqual(plain, OEM.ProgramName);
            }
            finally
            {
                OEM.TestVersion = false;
            }
        }

        [Fact]
        public void EachViewHasItsNotAvailableImage()
        {
            foreach (var view in new[] { DeviceImageViewDirection.Front, DeviceImageViewDirection.Top, DeviceImageViewDirection.Buttom })
                Assert.NotNull(OEM.GetDeviceImage_NotAvailable(view));
        }

        [Fact]
        public void AnOtherViewHasNoImage()
        {
            // Any other direction throws a plain Exception whose message names the direction.
            var ex = Assert.Throws<Exception>(() => OEM.GetDeviceImage_NotAvailable(DeviceImageViewDirection.left));
            Assert.Contains("left", ex.Message);
        }
    }
}
