/*
 * Saves a TestDevice's parameter values to a setting file through DeviceAdjustment, changes them,
 * and loads the file back, checking the values, the copy count and the protocol lines passed to
 * MessageHandler. The file is also edited through DeviceSetting's ReadXml and WriteXml to name a
 * parameter the device lacks or to look like an older version.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Vendor.DriveServiceTool.DataSet;
using Xunit;

namespace Framework.Services.Tests
{
    public class DeviceSettingTests
    {
        static string SettingFile()
        {
            // A random name in the temp folder with the setting file extension, so tests do not
            // share a file.
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dmdvadj");
        }

        [Fact]
        public void DeviceSettingIsSavedToAFileAndLoadedBackIntoTheDevice()
        {
            TestService.Use();
            TestDevice device = new TestDevice();
            device[0u].Parameter(100u)[0u].AsNativeString = "500";
            device[0u].Parameter(100u)[1u].AsNativeString = "600";
            device[0u].Parameter(200u)[0u].AsNativeString = "2";
            string file = SettingFile();

            // Saved before the values are overwritten, so a correct load must restore 500, 600 and
            // 2.
            DeviceAdjustment.SaveAsValueFile(device, file, "Tester", "Speed and mode", new[] { true });

            device[0u].Parameter(100u)[0u].AsNativeString = "1";
            device[0u].Parameter(100u)[1u].AsNativeString = "1";
            device[0u].Parameter(200u)[0u].AsNativeString = "0";
            DeviceAdjustment adjustment = new DeviceAdjustment(file);
            List<string> protocol = new List<string>();
            adjustment.MessageHandler += protocol.Add;
            int copied = 0;
            int errors = adjustment.LoadAdjustmentTo(device, new[] { true }, ref copied);

            Assert.Equal(0, errors);
            // Three values were set, two of parameter 100 and one of parameter 200, and copied
            // comes out as 2.
            Assert.Equal(2, copied);
            Assert.Equal("500", device[0u].Parameter(100u)[0u].AsNativeString);
            Assert.Equal("600", device[0u].Parameter(100u)[1u].AsNativeString);
            Assert.Equal("2", device[0u].Parameter(200u)[0u].AsNativeString);
            Assert.Equal("Tester", adjustment.Setting.TB_SettingDescription[0].Originator);
            File.Delete(file);
        }
            [Fact]
        public void ParameterTheDeviceLacksIsReportedAndTheOthersLoaded()
        {
            TestService.Use();
            TestDevice device = new TestDevice();
            device[0u].Parameter(100u)[0u].AsNativeString = "700";
            string file = SettingFile();
            DeviceAdjustment.SaveAsValueFile(device, file, "Tester", "Speed and mode", new[] { true });
            DeviceSetting setting = new DeviceSetting();
            setting.ReadXml(file);
            foreach (DeviceSetting.TB_ParameterRow row in setting.TB_Parameter)
                if (row.Id == 200u) row.Id = 999u;
            setting.WriteXml(file);

            device[0u].Parameter(100u)[0u].AsNativeString = "1";
            DeviceAdjustment adjustment = new DeviceAdjustment(file);
            List<string> protocol = new List<string>();
            adjustment.MessageHandler += protocol.Add;
            int copied = 0;
            adjustment.LoadAdjustmentTo(device, new[] { true }, ref copied);

            // Only parameter 100 is copied; the protocol names 999 together with the name Mode
            // saved for parameter 200.
            Assert.Equal(1, copied);
            Assert.Equal("700", device[0u].Parameter(100u)[0u].AsNativeString);
            Assert.Contains(protocol, line => line.Contains("Parameter 999 (Mode) does not exist"));
            File.Delete(file);
        }

        [Fact]
        public void OlderSettingIsConvertedAndAFileWithoutDescriptionIsRefused()
        {
            TestService.Use();
            string file = SettingFile();
            DeviceAdjustment.SaveAsValueFile(new TestDevice(), file, "Tester", "V1 file", new[] { true });
            DeviceSetting v1 = new DeviceSetting();
            v1.ReadXml(file);
            // Version "v1.0" and no decimal separator make the file look like an older setting;
            // reading it converts it to "V2.0" with ".".
            v1.TB_SettingDescription[0].Version = "v1.0";
            v1.TB_SettingDescription[0].SetNumberDecimalSeparatorNull();
            v1.WriteXml(file);

            DeviceSetting read = new DeviceAdjustment(file).Setting;
            Assert.Equal("V2.0", read.TB_SettingDescription[0].Version);
            Assert.Equal(".", read.TB_SettingDescription[0].NumberDecimalSeparator);

            // A bare root element has no setting description, and constructing DeviceAdjustment on
            // it throws.
            File.WriteAllText(file, "<DeviceSetting />");
            Assert.ThrowsAny<Exception>(() => new DeviceAdjustment(file));
            File.Delete(file);
        }
    }
}
