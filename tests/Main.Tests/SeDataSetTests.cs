using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using BelsabexDevice;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// The smart-energy drive's setting files: one loaded into the drive by AutomaticDataSet's protection mode, and the
    /// DataSetConverter's mapping rows and devices converting one.
    /// </summary>
    public class SeDataSetTests : IClassFixture<MainFormFixture>
    {
        private readonly MainEnergyDeviceTests energy;
        /// <summary>
        /// A fresh temporary name for each test, because xUnit builds a new instance of the class
        /// for every test; the converter writes its output to this name plus ".out".
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dmdvadj");
        /// <summary>
        /// Index into the names given to AnswerConverter; it moves forward only when an AddDevice
        /// dialog's name box is empty.
        /// </summary>
        private int added;

        public SeDataSetTests(MainFormFixture fixture)
        {
            energy = new MainEnergyDeviceTests(fixture);
        }

        /// <summary>
        /// The drive added online with its setting in a file (GRID_RPWR_REFVAL 499 = 90 there, 0 in the drive then); the view
        /// of the group is opened from the project tree and given to job; answer takes the windows it opens.
        /// </summary>
        private void OnView(string group, Action<BelsabexDeviceStandIn, Control> job, Func<Form, bool> answer)
        {
            string address = MainEnergyDeviceTests.Setting("DeviceAddress"), udp = MainEnergyDeviceTests.Setting("UdpPort");
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(address), int.Parse(MainEnergyDeviceTests.Setting("TcpPort")), int.Parse(udp), 30001u, "PV master"))
            {
                // Set before the setting is saved, so the file holds 90.
                drive.Set(499, 0, BitConverter.GetBytes(90u));
                try
                {
                    energy.OnDriveOnline("SmartEnergy devices", 30001u, address, int.Parse(udp), (device, shown) =>
                    {
                        ((IAParaSet)device[0]).SaveSettingToFile(file);
                        // The drive now differs from the file, so a later copy from the file shows
                        // up as 499 returning to 90.
                        drive.Set(499, 0, BitConverter.GetBytes(0u));
                        MainEnergyDeviceTests.Dialogs(device, "ALVERO.ZalleZa");
                        energy.DoubleClick((IDmObject)(device as IDmObject).Search<IParaGroup>().Single(g => g.TextId == group), opened => job(drive, (Control)opened.Single()));
                        // The message joins every collected entry, so a failure shows which
                        // windows appeared.
                        Assert.True(shown.Count == 0, string.Join("\n", shown));
                    }, answer);
                }
                finally
                {
                    File.Delete(file);
                    // Also removes the converter's output; File.Delete does not throw when the
                    // file does not exist.
                    File.Delete(file + ".out");
                }
            }
        }

        /// <summary>DataSetConverter's dialogs: Add device's name (each in turn), the source file, the converted file.</summary>
        private bool AnswerConverter(Form f, params string[] names)
        {
            // Any other dialog is answered as a file dialog: the one titled "save converted file"
            // gets the .out name, and every other one gets the source file.
            if (f.GetType().Name != "AddDevice") return MainSettingTests.AnswerFileDialog(f, f.Text == "save converted file" ? file + ".out" : file);
            TextBox name = MainUser.Field<TextBox>(f, "textBoxName");
            // With the names "A" and "B", the first AddDevice gets A and the second gets B; a name
            // already filled in is kept and does not use up a name.
            if (name.Text.Length == 0) name.Text = names[added++];
            f.DialogResult = DialogResult.OK;
            return true;
        }

        private static void Click(Control view, string button) { MainUser.Field<Button>(view, button).PerformClick(); }

        /// <summary>Types a mapping row into the converter's grid (original id, sub id, destination id, sub id).</summary>
        private static void TypeRow(Control view, int row, params string[] cells)
        {
            C1FlexGrid grid = MainUser.Field<C1FlexGrid>(view, "c1FlexGridDevice");
            // Column 0 is skipped, so "499", "0", "498", "0" go into columns 1 to 4 of the given
            // row.
            for (int c = 1; c <= cells.Length; c++)
            {
                // If a cell refuses editing, the row would be incomplete, so the test fails here.
                Assert.True(grid.StartEditing(row, c));
                grid.Editor.Text = cells[c - 1];
                grid.FinishEditing();
            }
        }

        /// <summary>The converted file: 499's value under 498.</summary>
        private void AssertConverted()
        {
            DeviceSetting converted = new DeviceSetting();
            converted.ReadXml(file + ".out");
            // Single() requires exactly one parameter and one subparameter in the output: the
            // mapping moved 499's value 90 onto id 498 and nothing else.
            Assert.Equal(498u, converted.TB_Parameter.Single().Id);
            Assert.Equal("90", converted.TB_Subparameter.Single().Value);
        }

        [Fact]
        public void Protection_mode_picked_in_AutomaticDataSet_writes_the_chosen_setting_file_into_the_drive()
        {
            string report = "";
            OnView("AutomaticDataSet", (drive, view) =>
            {
                // Picking index 1 starts the copy from the file, which brings the drive's 499 back
                // from 0 to 90.
                MainUser.Field<ComboBox>(view, "comboBoxProtectionMode").SelectedIndex = 1;
                Assert.Equal(90u, BitConverter.ToUInt32(drive.Get(499, 0), 0));
                Assert.Contains("values copied", report);
            }, f =>
            {
                // Every window other than the copy dialog is a file dialog and is answered with
                // the saved setting file.
                if (!(f is CopyFromFile)) return MainSettingTests.AnswerFileDialog(f, file);
                // the copy's report, then Close
                report = MainUser.Field<TextBox>(f, "report").Text;
                // The window is closed only once the report has text; while the report is empty,
                // the window is left open.
                if (report.Length > 0) f.DialogResult = DialogResult.Cancel;
                return true;
            });
        }

        [Fact]
        public void A_mapping_row_typed_into_the_DataSetConverter_converts_a_setting_file()
        {
            OnView("DataSetConverter", (drive, view) =>
            {
                Click(view, "buttonAddDevice");
                // Selects the only device, so the row typed next belongs to it.
                MainUser.Field<ComboBox>(view, "comboBoxDevice").SelectedIndex = 0;
                TypeRow(view, 1, "499", "0", "498", "0");
                Click(view, "buttonConvert");
                AssertConverted();
            }, f => AnswerConverter(f, "PV"));
        }

        [Fact]
        public void The_DataSetConverter_selects_an_added_device_and_keeps_the_rows_of_the_one_left_after_a_remove()
        {
            OnView("DataSetConverter", (drive, view) =>
            {
                ComboBox devices = MainUser.Field<ComboBox>(view, "comboBoxDevice");
                Click(view, "buttonAddDevice");
                Click(view, "buttonAddDevice");
                // The device added last becomes the selected one.
                Assert.Equal("B", devices.Text);
                TypeRow(view, 1, "499", "0", "498", "0");
                // A picked and removed: B is left, with its row
                devices.SelectedIndex = 0;
                Click(view, "buttonRemoveDevice");
                Assert.Equal("B", devices.Text);
                // After A is removed, the grid shows B's row again, with 499 as the original id in
                // row 1, column 1.
                Assert.Equal(499u, MainUser.Field<C1FlexGrid>(view, "c1FlexGridDevice")[1, 1]);
                Click(view, "buttonConvert");
                AssertConverted();
            }, f => AnswerConverter(f, "A", "B"));
        }
    }
}
