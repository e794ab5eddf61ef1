/*
 * Tests DeviceSetView on a setting file that DeviceAdjustment.SaveAsValueFile writes from a
 * TestDevice and that is read back into a DeviceSetting. The first test compares the grid rows, as
 * text, with the saved parameters. The second edits a grid cell and checks that the change reaches
 * the DeviceSetting returned by GetDeviceSetting. Each test uses a uniquely named temp file and
 * deletes it in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Abstracts.Tests;
using ParaControls.Tests;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.DataSet;
using Xunit;

namespace Apps.Tests
{
    public class DeviceSetViewTests
    {
        [Fact]
        public void DeviceSetView_ListsTheParametersOfASavedSettingFile()
        {
            new TestFrame();
            string file = Path.Combine(Path.GetTempPath(), "SetView_" + Guid.NewGuid().ToString("N") + ".dmdvadj");
            try
            {
                TestDevice device = new TestDevice();
                // Sub parameter 1 of parameter 100 gets 42 before saving, so its row can be told
                // apart from the default 0 of the others.
                device.Search<Vendor.DriveServiceTool.Interfaces.IParaSet>()[0].GetParaIdDictionary()[100u][1u].AsUnsigned = 42;
                DeviceAdjustment.SaveAsValueFile(device, file, "Tester", "Start-up setting", new[] { true });
                DeviceSetting setting = new DeviceSetting();
                setting.ReadXml(file);

                using (Form form = new Form())
                {
                    DeviceSetView view = new DeviceSetView(setting, 0, DeviceAdjustment.AxisDataFileContentType.Unknown, new FileInfo(file)) { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    var grid = view.c1FlexGrid1;
                    // Each sub parameter is a row with its parameter's id, its name and its saved value;
                    // a parameter of several sub parameters heads them.
                    string[] rows = Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed)
                        .Select(r => string.Join(" ", new[] { "Id", "SubId", "TextId", "AsString" }.Select(c => grid.GetDataDisplay(r, grid.Cols[c].Index)))).ToArray();
                    Assert.Equal(new[] { "100  Speed ", "100 0 Speed[0] 0", "100 1 Speed[1] 42", "200 0 Mode[0] 0" }, rows);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void DeviceSetView_WritesAGridEditBackIntoTheSetting_AlsoOfASubParameterSavedWithoutAName()
        {
            new TestFrame();
            string file = Path.Combine(Path.GetTempPath(), "SetView_" + Guid.NewGuid().ToString("N") + ".dmdvadj");
            try
            {
                DeviceAdjustment.SaveAsValueFile(new TestDevice(), file, "Tester", "Start-up setting", new[] { true });
                DeviceSetting setting = new DeviceSetting();
                setting.ReadXml(file);
                // a sub parameter without a name shows its parameter's name in the grid
                DeviceSetting.TB_SubparameterRow speed1 = setting.TB_Set[0].GetTB_ParameterRows().Single(p => p.Id == 100u).GetTB_SubparameterRows().Single(s => s.Id == 1u);
                // The name is cleared after reading and before the view is built, which is what
                // makes the grid show the parameter name Speed checked below.
                speed1.Name = "";

                using (Form form = new Form())
                {
                    DeviceSetView view = new DeviceSetView(setting, 0, DeviceAdjustment.AxisDataFileContentType.Unknown, new FileInfo(file)) { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    var grid = view.c1FlexGrid1;
                    // Equals against uint values only matches when the grid holds Id and SubId as
                    // uint, not as text.
                    int row = Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).Single(r => Equals(grid[r, "Id"], 100u) && Equals(grid[r, "SubId"], 1u));
                    Assert.Equal("Speed", grid[row, "TextId"]);
                    // Assigning the cell alone is enough: no save call comes before
                    // GetDeviceSetting shows the value as the string "43".
                    grid[row, "AsString"] = "43";
                    Assert.Equal("43", view.GetDeviceSetting().TB_Set[0].GetTB_ParameterRows().Single(p => p.Id == 100u).GetTB_SubparameterRows().Single(s => s.Id == 1u).Value);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
