/*
 * Opens views of the smart-energy drive object from the project tree and checks their file jobs:
 * the event history fills its grid from the drive's event log and saves it as CSV, and the debug
 * watch list shows a watched value and survives a save, clear and load. OnView brings the drive
 * online, optionally sets the user level and double-clicks the named view group, then hands the
 * opened view to the test body; a single callback answers the password prompt, file dialogs and
 * the debug dialog. A second class exports the SOC drive's monitoring data to an Excel file and
 * reads the captions back. Temp files are removed in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using BelsabexDevice;
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;

namespace Main.Tests
{
    /// <summary>The smart-energy drive's event history and debug watch list, each view opened from the tree, and their files.</summary>
    public class EventAndDebugFileTests : IClassFixture<MainFormFixture>
    {
        private readonly MainEnergyDeviceTests energy;
        private readonly ToolStripComboBox level;

        public EventAndDebugFileTests(MainFormFixture fixture)
        {
            energy = new MainEnergyDeviceTests(fixture);
            // The tool bar's user-level box; the debug test changes it and restores it in its
            // finally block.
            level = MainUser.Field<ToolStripComboBox>(fixture.Form, "UserLevel_toolStripComboBox");
        }

        private static void Wait(Func<bool> done)
        {
            // Pumps messages and sleeps for up to 100 rounds of 50 ms, about 5 seconds; on timeout
            // it returns quietly and the assertions that follow report the failure.
            for (int i = 0; i < 100 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
        }

        /// <summary>
        /// Adds the smart-energy drive online, takes the user level given (the tool bar's box; the drive asks its password) and opens
        /// its view group (a double click in the tree); files are picked in the dialogs.
        /// </summary>
        private void OnView(string group, UserLevels? at, Action<Control, IParaDevice, List<string>> job, Func<Form, bool> answer)
        {
            energy.OnDriveOnline("SmartEnergy devices", 30001u, MainEnergyDeviceTests.Setting("DeviceAddress"), int.Parse(MainEnergyDeviceTests.Setting("UdpPort")), (device, shown) =>
            {
                // A null level keeps whatever level the tool bar already shows.
                if (at != null) level.SelectedIndex = (int)at;
                MainEnergyDeviceTests.Dialogs(device, "ALVERO.ZalleZa");
                // The group's TextId also names the type of the control to pick from those opened,
                // so one string selects both the tree entry and the view.
                energy.DoubleClick((IDmObject)MainEnergyDeviceTests.ViewGroups(device).Single(g => ((IDmObject)g).TextId == group), opened => job(opened.OfType<Control>().Single(o => o.GetType().Name == group), device, shown));
            }, answer);
        }

        [Fact]
        public void The_event_history_lists_the_drives_events_and_saves_them_as_CSV()
        {
            string csv = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(MainEnergyDeviceTests.Setting("DeviceAddress")), int.Parse(MainEnergyDeviceTests.Setting("TcpPort")), int.Parse(MainEnergyDeviceTests.Setting("UdpPort")), 30001u, "PV master"))
            {
                // The drive's event log: event 0 (bit 0) came (entry 0) and went (entry 1), one event not acknowledged (996, 1540[7]).
                drive.Set(780, 0, BitConverter.GetBytes(1700000000u));
                // The second entry comes 60 seconds after the first (1700000060 - 1700000000).
                drive.Set(780, 1, BitConverter.GetBytes(1700000060u));
                drive.Set(781, 0, BitConverter.GetBytes(1u));
                drive.Set(996, 0, BitConverter.GetBytes(1u));
                drive.Set(1540, 7, BitConverter.GetBytes(1u));
                // Deletes the CSV in finally, whether or not the assertions pass.
                try
                {
                    OnView("EventHistory", null, (view, device, shown) =>
                    {
                        C1FlexGrid grid = MainDeviceTests.AllControls(view).OfType<C1FlexGrid>().Single();
                        // Three rows are the header row and the two entries; the wait also needs
                        // the text column of the last row filled.
                        Wait(() => grid.Rows.Count == 3 && grid.Rows[2][2] != null);
                        // Row 1 is the event coming, row 2 the same event going.
                        Assert.Equal(new[] { "(+) Current limit active", "(-) Current limit active" }, new[] { grid.Rows[1][2], grid.Rows[2][2] }.Select(Convert.ToString));
                        MainDeviceTests.AllControls(view).OfType<Button>().Single(b => b.Name == "buttonSaveAsCSV").PerformClick();
                        // The save went to the path the callback gave the file dialog.
                        string[] lines = File.ReadAllLines(csv);
                        // The CSV has three lines, one for each grid row, header included.
                        Assert.Equal(3, lines.Length);
                        Assert.Contains("(-) Current limit active", lines[2]);
                        // Any text shown during the test fails it and is printed as the message.
                        Assert.True(shown.Count == 0, string.Join("\n", shown));
                    }, f => MainSettingTests.AnswerFileDialog(f, csv));
                }
                finally { File.Delete(csv); }
            }
        }

        [Fact]
        public void A_debug_watch_row_shows_the_drives_value_and_the_watch_list_is_saved_and_loaded_again()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dmdebug");
            // Saved to restore the level after DeviceInternal is taken below.
            int before = level.SelectedIndex;
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(MainEnergyDeviceTests.Setting("DeviceAddress")), int.Parse(MainEnergyDeviceTests.Setting("TcpPort")), int.Parse(MainEnergyDeviceTests.Setting("UdpPort")), 30001u, "PV master"))
            {
                // the value the drive watches in its first slot of the view's (slot 1)
                drive.Set(1658, 1, BitConverter.GetBytes(4711));
                // The debug dialog can be answered more than once; this flag makes the row be
                // added only on the first answer.
                bool added = false;
                try
                {
                    OnView("DeviceDebug", UserLevels.DeviceInternal, (view, device, shown) =>
                    {
                        // The view watches its rows in the drive's watch slots from 1 on (slot 0 is its change dialog's).
                        Assert.True(((IDmObject)((IParaSet)device.SearchFirst(typeof(IParaSet))).Parameter(1656)).Childs.OfType<ISubPara>().Count() > 1);
                        ToolStrip tools = MainDeviceTests.AllControls(view).OfType<ToolStrip>().Single();
                        // Opens the DeviceDebugSFR dialog, which the callback fills and cancels.
                        tools.Items["toolStripButtonAddSFR"].PerformClick();
                        C1FlexGrid grid = MainDeviceTests.AllControls(view).OfType<C1FlexGrid>().Single();
                        // Column names select the cells; with only the header row present the text
                        // is empty and never matches.
                        Func<string> row = () => grid.Rows.Count < 2 ? "" : grid[1, "Name"] + " " + grid[1, "Addr_HEX"] + " " + grid[1, "Value"];
                        // The address typed as 0x1A2 comes back padded to four hex digits,
                        // together with the 4711 set in slot 1.
                        Wait(() => row() == "VarA 0x01A2 4711");
                        Assert.Equal("VarA 0x01A2 4711", row());
                        tools.Items["toolStripButtonSave"].PerformClick();
                        tools.Items["toolStripButtonClear"].PerformClick();
                        // After Clear only the header row is left.
                        Assert.Equal(1, grid.Rows.Count);
                        tools.Items["toolStripButtonLoad"].PerformClick();
                        // Loading the saved file brings the same row back, value included.
                        Wait(() => row() == "VarA 0x01A2 4711");
                        Assert.Equal("VarA 0x01A2 4711", row());
                        Assert.True(shown.Count == 0, string.Join("\n", shown));
                    }, f =>
                    {
                        if (MainFileSystemTests.AnswerLevelPassword(f)) return true;
                        // Any form other than the debug dialog is given the .dmdebug path as a
                        // file dialog.
                        if (f.GetType().Name != "DeviceDebugSFR") return MainSettingTests.AnswerFileDialog(f, file);
                        // Add with the address and name, once; Cancel hides the dialog.
                        if (!added)
                        {
                            f.Controls.Find("textBoxValue", true).Single().Text = "0x1A2";
                            f.Controls.Find("textBoxName", true).Single().Text = "VarA";
                            ((Button)f.Controls.Find("buttonAdd", true).Single()).PerformClick();
                            added = true;
                        }
                        ((Button)f.Controls.Find("buttonCancel", true).Single()).PerformClick();
                        // Reports the dialog as handled once Cancel has been clicked.
                        return true;
                    });
                }
                finally
                {
                    level.SelectedIndex = before;
                    File.Delete(file);
                }
            }
        }
    }

    /// <summary>The SOC drive's monitoring of the device entry mask: its data exported to a file.</summary>
    public class EventAndDebugFileSocTests : IClassFixture<SocFormFixture>
    {
        private readonly SocDriveTests soc;

        public EventAndDebugFileSocTests(SocFormFixture fixture)
        {
            soc = new SocDriveTests(fixture);
        }

        [Fact]
        public void The_monitoring_export_writes_its_file_with_the_axis_caption()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xls");
            // Collects the type and control texts of each form the callback leaves unanswered.
            var shown = new List<string>();
            try
            {
                soc.OnTheDrive((drive, device, views) =>
                {
                    // The text written to parameter 12[0] is the name the captions below end with.
                    drive.Set(12, 0, Encoding.ASCII.GetBytes("Lift\0"));
                    IDmObject group = ((IDmObject)views).Search<IParaGroup>().Cast<IDmObject>().Single(g => g.TextId == "Monitoring of the device entry mask");
                    Control view = (Control)soc.Open(group);
                    // The export writes to the path given to the file dialog, which the workbook
                    // is then loaded from.
                    ParaView.ChildControls(view).OfType<Button>().Single(b => b.Name == "exportData_button").PerformClick();
                    using (C1XLBook book = new C1XLBook())
                    {
                        book.Load(file);
                        XLSheet sheet = book.Sheets.Single();
                        // Reads the first column of every row of the single sheet, where the
                        // captions are expected.
                        string[] captions = Enumerable.Range(0, sheet.Rows.Count).Select(r => sheet[r, 0].Text).ToArray();
                        Assert.Contains("Values of axis 1 - Lift", captions);
                        Assert.Contains("Parameters of axis 1 - Lift", captions);
                    }
                }, answer: f =>
                {
                    if (MainSettingTests.AnswerFileDialog(f, file)) return true;
                    shown.Add(f.GetType().Name + ": " + string.Join(" | ", ParaView.ChildControls(f).Select(c => c.Text).Where(t => t != "")));
                    // Returning false leaves the form to its default handling after it has been
                    // recorded.
                    return false;
                });
                // Opening the file in the program the machine registers for it fails where it has none (under Mono: "Access denied").
                Assert.True(shown.All(s => s.Contains("Access denied")), string.Join("\n", shown));
            }
            finally { File.Delete(file); }
        }
    }
}
