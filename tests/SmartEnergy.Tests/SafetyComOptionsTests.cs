using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.SafetyCom.Service;
using Xunit;

namespace SmartEnergy.Tests
{
    /// <summary>
    /// The safety-com service's options as its user keeps them: the options form starts the service,
    /// shows the stored settings, and OK keeps the edited ones in DriverSettings.xml below the
    /// user's documents; a file that cannot be read gives the defaults.
    /// </summary>
    public class SafetyComOptionsTests : IDisposable
    {
        // Mono keeps the documents folder it found at start, so the tests use the user's real
        // settings file and put back what was there before. The path is the one the service
        // builds once the options form has started it.
        private readonly string file;
        private readonly byte[] before;

        public SafetyComOptionsTests()
        {
            using (new Options()) { }
            file = Path.Combine(OptionSettings.UserAppDocPath(typeof(OptionSettings)), "DriverSettings.xml");
            before = File.Exists(file) ? File.ReadAllBytes(file) : null;
            File.Delete(file);
        }

        public void Dispose()
        {
            if (before != null) File.WriteAllBytes(file, before);
            else File.Delete(file);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void OptionsFormKeepsTheEditedOptions()
        {
            using (Options form = new Options())
            {
                form.Show();
                Find<RadioButton>(form, "radioButton_ConnectionTCPIP").Checked = true;
                Find<TextBox>(form, "textBox1").Text = "127";
                Find<TextBox>(form, "textBox2").Text = "0";
                Find<TextBox>(form, "textBox3").Text = "0";
                Find<TextBox>(form, "textBox4").Text = "1";
                Find<CheckBox>(form, "checkBox_EnableDelayTime").Checked = true;
                Find<TextBox>(form, "textBox_DelayTime").Text = "25";
                Find<CheckBox>(form, "checkBox_ResetLogOnOpen").Checked = false;
                Find<Button>(form, "button_Ok").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Assert.True(File.Exists(file));

            OptionSettings kept = new OptionSettings();
            Assert.True(kept.EnableTcpIp);
            Assert.Equal("127.0.0.1", kept.TcpIpAddress);
            Assert.True(kept.EnableDelayTime);
            Assert.Equal(25u, kept.DelayTime);
            Assert.False(kept.ResetLogFileOnOpen);

            using (Options again = new Options())
            {
                again.Show();
                Assert.True(Find<RadioButton>(again, "radioButton_ConnectionTCPIP").Checked);
                Assert.Equal("127", Find<TextBox>(again, "textBox1").Text);
                Assert.Equal("25", Find<TextBox>(again, "textBox_DelayTime").Text);
                Find<Button>(again, "button_Cancel").PerformClick();
            }
        }

        [Fact]
        public void OptionsFormKeepsNoAddressWithAnEmptyBox()
        {
            using (Options form = new Options())
            {
                form.Show();
                Find<CheckBox>(form, "checkBox_errorMessageBox").Checked = false;
                Find<RadioButton>(form, "radioButton_ConnectionTCPIP").Checked = true;
                Find<TextBox>(form, "textBox4").Text = "";
                Find<Button>(form, "button_Ok").PerformClick();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }

            Assert.False(File.Exists(file));
        }

        [Fact]
        public void ServiceOpensItsChannelAgainAfterAClose()
        {
            // the drive at the channel's own port, on an address that its ping does not refuse as the PC's own
            string address = "127.0.0.4";
            using (Vendor.DriveServiceTool.Apps.SafetyCom.Service.DmEnvironment env = new Vendor.DriveServiceTool.Apps.SafetyCom.Service.DmEnvironment())
            using (BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(IPAddress.Parse(address), TcpManager.UPA_SERVER_PORT, SB_UdpManager.const_UDP_SERVER_PORT, 20001u))
            {
                Vendor.DriveServiceTool.Apps.SafetyCom.Service.OptionSettings options = new Vendor.DriveServiceTool.Apps.SafetyCom.Service.OptionSettings();
                options.EnableTcpIp = true;
                options.TcpIpAddress = address;
                options.ShowErrorMessageBox = false;
                options.Save();

                // the client opens, closes and opens again: the drive is told of the new session
                Assert.True(env.Open());
                Assert.True(env.Close());
                Assert.Equal(0u, BitConverter.ToUInt32(drive.Get(89, 0), 0));
                Assert.True(env.Open());
                Assert.Equal(1u, BitConverter.ToUInt32(drive.Get(89, 0), 0));
                Assert.True(env.Close());
            }
        }

        [Fact]
        public void UnreadableSettingsFileGivesTheDefaults()
        {
            File.WriteAllText(file, "<TB_DriverSettings><TB_Options>");

            OptionSettings settings = new OptionSettings();

            Assert.False(settings.EnableTcpIp);
            Assert.Equal("", settings.ErrorLogFile);
            Assert.True(settings.ResetLogFileOnOpen);
            Assert.Equal(0u, settings.DelayTime);
        }
    }
}
