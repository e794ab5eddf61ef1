/*
 * Runs the speed step response from the smart-energy drive's automatic-test view against a
 * BelsabexDeviceStandIn of type 30001 and checks the resulting plot. For the run, the scope's
 * document folder is redirected to a fresh temporary folder and restored afterwards. The drive's
 * state parameter is preset before it goes online, and the test's answer ticks the caution dialog
 * so the sequence can start. The recorded channels and the reference channel's samples are then
 * read from the main window's single plot container.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>The step responses of the smart-energy drive (Smart energy > AT_AutomaticTest, "enhanced >>").</summary>
    public class SeStepResponseTests : IClassFixture<MainFormFixture>
    {
        private readonly Form1 form;
        private readonly MainEnergyDeviceTests energy;

        public SeStepResponseTests(MainFormFixture fixture)
        {
            form = fixture.Form;
            energy = new MainEnergyDeviceTests(fixture);
        }

        /// <summary>
        /// The SE drive added online and enabled (its state 1365 = 5), AT_AutomaticTest opened from the tree, "enhanced >>",
        /// "Step response speed", the caution ticked and Continue: the sequence records the channels the step response picks,
        /// triggered on the speed reference's step, and its record is shown in a plot container.
        /// </summary>
        [Fact]
        public void The_speed_step_response_records_its_sequence_into_a_plot()
        {
            // The current folder settings are kept so that the finally block can restore them for
            // the other tests that share the main window.
            var settings = form.settings;
            bool useDefault = settings.Dir_DocumentsScope_UseDefault;
            string dir = settings.Dir_DocumentsScope_Directory;
            string records = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), address = MainEnergyDeviceTests.Setting("DeviceAddress");
            // The folder must exist before records are written into it; it is deleted with its
            // contents at the end.
            Directory.CreateDirectory(records);
            settings.Dir_DocumentsScope_UseDefault = false;
            settings.Dir_DocumentsScope_Directory = records;
            int port = int.Parse(MainEnergyDeviceTests.Setting("UdpPort"));
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(address), int.Parse(MainEnergyDeviceTests.Setting("TcpPort")), port, 30001u, "PV master"))
            {
                // Set before the device goes online, so the first read already finds this state.
                drive.Set(1365, 0, BitConverter.GetBytes(5u));
                try
                {
                    energy.OnDriveOnline("SmartEnergy devices", 30001u, address, port, (device, shown) =>
                    {
                        MainEnergyDeviceTests.Dialogs(device, "ALVERO.ZalleZa");
                        // Single fails unless exactly one view group carries this text id.
                        IDmObject group = (IDmObject)MainEnergyDeviceTests.ViewGroups(device).Single(g => ((IDmObject)g).TextId == "AT_AutomaticTest");
                        energy.DoubleClick(group, opened =>
                        {
                            Control view = (Control)opened.Single();
                            Button enhanced = (Button)view.Controls.Find("enhanced_button", true).Single();
                            if (enhanced.Text == "enhanced >>") enhanced.PerformClick();
                            ((Button)view.Controls.Find("stepResponseSpeed_button", true).Single()).PerformClick();
                            int index = 0;
                            // The index is passed by reference starting at 0, and the plot
                            // returned is the one whose record is checked.
                            PlotAppli plot = MainDeviceTests.AllControls(form).OfType<PlotContainer>().Single().GetActualPlotAppli(ref index);
                            Assert.Equal(new[] { "nref (motor)", "nact (motor)", "isq (motor)", "mact (motor)" }, plot.Record.Channels.Select(c => c.Signal.Name));
                            Channel_type nref = plot.Record.Channels[0];
                            // 200 samples, with the reference running exactly from -1000 to 1000,
                            // the two levels of the step.
                            Assert.Equal(200, nref.Sample.Length);
                            Assert.True(nref.Sample.Min(s => s.Value) == -1000 && nref.Sample.Max(s => s.Value) == 1000);
                        });
                        Assert.True(shown.Count == 0, string.Join("\n", shown));
                    }, f =>
                    {
                        // Any modal window with an agree check box is treated as the caution: the
                        // box is ticked and Continue is clicked. Other windows return false and
                        // are left to the default handling.
                        if (f.Controls.Find("agree_checkBox", true).SingleOrDefault() is CheckBox agree) agree.Checked = true;
                        else return false;
                        ((Button)f.Controls.Find("Continue_button", true).Single()).PerformClick();
                        return true;
                    });
                }
                finally
                {
                    // Restored even when an assertion fails, before the record folder is removed.
                    settings.Dir_DocumentsScope_UseDefault = useDefault;
                    settings.Dir_DocumentsScope_Directory = dir;
                    Directory.Delete(records, true);
                }
            }
        }
    }
}
