using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using BelsabexDevice;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// The smart-energy drive's tools opened from the project tree at the level local administrator: the calibration grid's
    /// edit, the encoder offset's timeout and the power-stage settings behind their password.
    /// </summary>
    public class SeDriveToolsTests : IClassFixture<MainFormFixture>
    {
        private readonly Form1 form;
        private readonly MainEnergyDeviceTests energy;

        public SeDriveToolsTests(MainFormFixture fixture)
        {
            form = fixture.Form;
            energy = new MainEnergyDeviceTests(fixture);
        }

        /// <summary>
        /// Adds the drive (its stand-in set up first) online, takes the level local administrator (the drive asks its level
        /// password: 0) and runs job; the texts of the message boxes shown are noted in boxes, the dialogs answered by answer.
        /// </summary>
        internal void OnDrive(uint type, Action<BelsabexDeviceStandIn> setUp, Action<BelsabexDeviceStandIn, IParaDevice> job, List<string> boxes, Func<Form, bool> answer)
        {
            string address = MainEnergyDeviceTests.Setting("DeviceAddress");
            int port = int.Parse(MainEnergyDeviceTests.Setting("UdpPort"));
            ToolStripComboBox level = MainUser.Field<ToolStripComboBox>(form, "UserLevel_toolStripComboBox");
            int before = level.SelectedIndex;
            var answered = new HashSet<Form>();
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(address), int.Parse(MainEnergyDeviceTests.Setting("TcpPort")), port, type, "PV master"))
            {
                setUp(drive);
                energy.OnDriveOnline("SmartEnergy devices", type, address, port, (device, shown) =>
                {
                    try
                    {
                        level.SelectedIndex = (int)UserLevels.LocalAdministrator;
                        MainEnergyDeviceTests.Dialogs(device, "ALVERO.ZalleZa");
                        job(drive, device);
                    }
                    finally { level.SelectedIndex = before; }
                    Assert.True(shown.Count == 0, string.Join("\n", shown));
                }, f =>
                {
                    // a window is answered once (its answer may open a box of its own meanwhile)
                    if (!answered.Add(f)) return true;
                    if (f.GetType().Name == "MessageBoxForm") boxes.Add(Convert.ToString(MainUser.Field<object>(f, "msgbox_text")));
                    return MainFileSystemTests.AnswerLevelPassword(f) || answer(f);
                });
            }
        }

        /// <summary>Opens the group's view by the tree's double click; use gets the view.</summary>
        internal object[] Open(IParaDevice device, string group, Action<Control> use = null)
        {
            IDmObject g = (device as IDmObject).Search<IParaGroup>().Cast<IDmObject>().Single(o => o.TextId == group);
            return energy.DoubleClick(g, opened => use?.Invoke(opened.OfType<Control>().Single()));
        }

        /// <summary>
        /// Answers the power-stage settings' password dialog with password, typed and clicked after this answer (a refusal shows
        /// its box meanwhile; an exception of the click is noted in boxes); false for another window.
        /// </summary>
        internal static bool AnswerPassword(Form f, string password, List<string> boxes)
        {
            if (f.GetType().Name != "ProtectedPowerStageSettingsPassword") return false;
            MainUser.Field<TextBox>(f, "textBoxPassword").Text = password;
            f.BeginInvoke((Action)(() =>
            {
                try { Button(f, "buttonPasswordOk").PerformClick(); }
                catch (Exception ex) { boxes.Add(ex.Message); f.DialogResult = DialogResult.Cancel; }
            }));
            return true;
        }

        internal static Button Button(Control view, string name)
        {
            return MainDeviceTests.AllControls(view).OfType<Button>().Single(b => b.Name == name);
        }

        /// <summary>Types the value into the Value cell of the parameter's row of the view's grid, as the user does.</summary>
        private static void Edit(Control view, uint id, string value)
        {
            C1FlexGrid grid = MainDeviceTests.AllControls(view).OfType<C1FlexGrid>().Single();
            Row row = grid.Rows.Cast<Row>().Single(r => r.UserData is ISubPara s && s.ParaId == id);
            Assert.True(grid.StartEditing(row.Index, grid.Cols["Value"].Index));
            grid.Editor.Text = value;
            // the edit waits for the drive's answer: none in a minute ends the run
            using (new System.Threading.Timer(_ => Environment.FailFast("No answer of the drive to the edit of " + id), null, 60000, System.Threading.Timeout.Infinite))
                grid.FinishEditing();
            Assert.Equal(value, Convert.ToString(row["Value"]));
        }

        [Fact]
        public void A_calibration_value_changed_in_the_grid_is_written_to_the_drive()
        {
            var boxes = new List<string>();
            OnDrive(30001u, drive =>
            {
                drive.Set(635, 0, BitConverter.GetBytes(700u));
                drive.ServeShortWrites(IPAddress.Parse(MainEnergyDeviceTests.Setting("DeviceAddress")), int.Parse(MainEnergyDeviceTests.Setting("ShortWritePort")));
            }, (drive, device) =>
            {
                Open(device, "Calibration", view => Edit(view, 635, "812"));
                Assert.Equal(812u, BitConverter.ToUInt32(drive.Get(635, 0), 0));
            }, boxes, f => false);
            Assert.Empty(boxes);
        }

        [Fact]
        public void The_encoder_offset_with_the_drive_reporting_no_state_tells_its_timeout_in_the_box()
        {
            var boxes = new List<string>();
            OnDrive(30001u, drive => { }, (drive, device) => Open(device, "EncoderSelection", view => Button(view, "buttonComOffset").PerformClick()), boxes, f =>
            {
                if (f.GetType().Name == "SecurityNote")
                {
                    MainDeviceTests.AllControls(f).OfType<CheckBox>().Single(c => c.Name == "agree_checkBox").Checked = true;
                    Button(f, "Continue_button").PerformClick();
                }
                else if (f.GetType().Name == "CommutationSettings") Button(f, "buttonOk").PerformClick();
                else return false;
                return true;
            });
            Assert.Equal(new[] { "Timeout reached for parameter ActState" }, boxes);
        }

        [Fact]
        public void The_power_stage_settings_open_on_their_password_and_save_and_load_their_values()
        {
            var boxes = new List<string>();
            string password = "1", file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dmdvadj");
            try
            {
                OnDrive(30005u, drive =>
                {
                    // a switching frequency and the voltage levels in the order the view checks (4 < 3 < 0 < 1 < 5)
                    drive.Set(1030, 0, BitConverter.GetBytes(8000u));
                    uint[] levels = { 300, 400, 450, 200, 100, 500 };
                    for (uint sub = 0; sub < levels.Length; sub++) drive.Set(1040, sub, BitConverter.GetBytes(levels[sub]));
                }, (drive, device) =>
                {
                    // a wrong password: refused, the view closes
                    Assert.Empty(Open(device, "ProtectedPowerStageSettings").OfType<Control>().Where(v => v.Visible));
                    Assert.Equal(new[] { "password not ok" }, boxes);
                    password = "0";
                    Open(device, "ProtectedPowerStageSettings", view =>
                    {
                        Assert.True(view.Visible);
                        Edit(view, 1030, "16000");
                        Button(view, "buttonSavePara").PerformClick();
                        Edit(view, 1030, "4000");
                        Button(view, "buttonLoad").PerformClick();
                        Assert.Equal("16000", Convert.ToString(MainDeviceTests.AllControls(view).OfType<C1FlexGrid>().Single().Rows.Cast<Row>().Single(r => r.UserData is ISubPara s && s.ParaId == 1030)["Value"]));
                        Button(view, "buttonSave").PerformClick();
                    });
                    Assert.Equal(16000u, BitConverter.ToUInt32(drive.Get(1030, 0), 0));
                }, boxes, f =>
                {
                    if (AnswerPassword(f, password, boxes)) return true;
                    if (f.GetType().Name != "MessageBoxForm") return MainSettingTests.AnswerFileDialog(f, file);
                    // the save's note taken, its restart declined
                    f.DialogResult = boxes.Last().Contains("restart") ? DialogResult.No : DialogResult.OK;
                    return true;
                });
            }
            finally { File.Delete(file); }
            Assert.DoesNotContain("write pst data failed!", boxes);
        }
    }
}
