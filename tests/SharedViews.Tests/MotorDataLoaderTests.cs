/*
 * Checks that loading a saved motor-data file restores only the parameters the device lists as
 * motor parameters. The test saves the values, overwrites them, loads the file and compares.
 */
using System.ComponentModel;
using System.IO;
using Framework.Services.Tests;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.Tools;
using Xunit;

namespace SharedViews.Tests
{
    public class MotorDataLoaderTests
    {
        /// <summary>The test device whose motor data is P100 (speed).</summary>
        private class MotorDevice : TestDevice
        {
            /// <summary>
            /// Only P100 counts as motor data, so P200 must be left alone by the load.
            /// </summary>
            public override uint[] MotorParameter { get { return new[] { 100u }; } }
        }

        [Fact]
        public void MotorDataFileIsCopiedIntoTheDeviceMotorParametersOnly()
        {
            var device = new MotorDevice();
            device[0u].Parameter(100u)[0u].AsNativeString = "500";
            device[0u].Parameter(100u)[1u].AsNativeString = "600";
            device[0u].Parameter(200u)[0u].AsNativeString = "2";
            // A random file name in the temp folder, so parallel or repeated runs never collide.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dmdvadj");
            DeviceAdjustment.SaveAsValueFile(device, file, "Tester", "Motor A", new[] { true });
            try
            {
                // Overwrites every saved value, so the asserts can tell which ones the load
                // restored.
                device[0u].Parameter(100u)[0u].AsNativeString = "1";
                device[0u].Parameter(100u)[1u].AsNativeString = "1";
                device[0u].Parameter(200u)[0u].AsNativeString = "0";

                var loader = new MotorDataLoader(new Container());
                loader.AnyDriveObject = device[0u].Parameter(100u);
                int copied = loader.LoadMotorData(new FileInfo(file));

                // One parameter is counted, even though both of its subparameters are restored.
                Assert.Equal(1, copied);
                Assert.Equal("500", device[0u].Parameter(100u)[0u].AsNativeString);
                Assert.Equal("600", device[0u].Parameter(100u)[1u].AsNativeString);
                // not a motor parameter: left as it was
                Assert.Equal("0", device[0u].Parameter(200u)[0u].AsNativeString);
            }
            finally
            {
                // The file is removed even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
