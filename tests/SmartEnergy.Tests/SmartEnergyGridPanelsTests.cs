using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SE.ZalleZa;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;
using Vendor.DriveServiceTool.SE.ZalleZa.Grid;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Xunit;

namespace SmartEnergy.Tests
{
    /// <summary>The grid pages that show a panel of their own for the device's configured source.</summary>
    public class SmartEnergyGridPanelsTests
    {
        /// <summary>
        /// Searches depth-first in pre-order: each child is tested, then its own subtree, before
        /// the next sibling, so the first match in that order wins. It returns null when nothing
        /// matches, and match is called only for controls of type T.
        /// </summary>
        internal static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T && match((T)c)) return (T)c;
                T inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        internal static void OnDevice<T>(uint[] usedIds, Action<BelsabexDeviceStandIn> setup, Func<IDmObject, T> open, Action<T, BelsabexDeviceStandIn> use) where T : ParaSimpleAppli
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy).Assembly);
            using (BelsabexDeviceStandIn device = SmartEnergyKernelTests.StartDevice(30001u))
            {
                setup(device);
                ICom com = service.Devices.CreateIpChannelInstance(30001u, TestSettings.DeviceAddress, TestSettings.SeUdpPort, null, true);
                new SmartEnergy_UdpManager(true).Add(com);
                try
                {
                    IDmObject dev = (IDmObject)((ACom)com).CreateParaDeviceFrame(true, usedIds);
                    ((ADmObject)dev).CultureManager = new BCultureDictionaryManager();
                    dev.Online = true;
                    // The page is built on the first parameter set the device frame holds.
                    IParaSet set = (IParaSet)dev.Search<IParaSet>()[0];
                    using (Form form = new Form())
                    {
                        T view = open(set);
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        // The form is shown before the checks run, so the page's controls sit in a
                        // shown window.
                        form.Show();
                        use(view, device);
                        // The view is only closed when the checks pass; a failed assertion skips
                        // straight to the finally block.
                        view.Close();
                    }
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }

        /// <summary>
        /// Sets the text and then flushes it, which writes the value to the device; tests then read
        /// it back with device.Get.
        /// </summary>
        private static void Edit(SESubParaNumericTextBox box, string text)
        {
            box.BasicControl.Text = text;
            box.FlushValue();
        }

        /// <summary>
        /// The voltage settings page shows the panel of the device's reactive-power source (GRID_RPWR_CFG = 1:
        /// the fixed reference value), writes an edited reference back, and a chosen source (Modbus) is
        /// written to the device and brings that source's panel instead.
        /// </summary>
        [Fact]
        public void GridSettingsVoltage_ShowsThePanelOfTheConfiguredSource_AndWritesEditsAndTheChosenSource()
        {
            // The seeds describe 489 as a five-point float table with -20 at point 3. They set 480
            // to 1 to select the fixed source and set the reference (499) to 90.
            OnDevice(new uint[] { 399, 480, 481, 482, 483, 484, 489, 499, 540, 541 }, d =>
            {
                d.Describe(489, "GRID_RPWRANA_Q", StandInParameters.Float, 5);
                d.Set(489, 3, BitConverter.GetBytes(-20f));
                d.Set(480, 0, BitConverter.GetBytes(1u));
                d.Set(499, 0, BitConverter.GetBytes(90u));
            }, g => new Grid_Settings_Voltage(g), (view, device) =>
            {
                Assert.NotNull(Find<UserControlGridReferenceValue>(view, p => true));
                Assert.True(Find<RadioButton>(view, r => r.Name == "radioButtonFixed").Checked);
                SESubParaNumericTextBox refValue = Find<SESubParaNumericTextBox>(view, b => b.IdPara == "499");
                refValue.ShowValue(true);
                Assert.Equal("90", refValue.BasicControl.Text);
                Edit(refValue, "95");
                Assert.Equal(95u, BitConverter.ToUInt32(device.Get(499, 0), 0));

                // Choosing Modbus must write 3 to 480 and swap the reference-value panel for the
                // Modbus panel.
                Find<RadioButton>(view, r => r.Name == "radioButtonModbus").Checked = true;
                Assert.Equal(3u, BitConverter.ToUInt32(device.Get(480, 0), 0));
                Assert.Null(Find<UserControlGridReferenceValue>(view, p => true));
                UserControlGridModbus modbus = Find<UserControlGridModbus>(view, p => true);
                device.Set(499, 0, BitConverter.GetBytes(42u));
                modbus.Work();
                Assert.Equal("42", Find<SESubParaNumericTextBox>(modbus, b => b.IdPara == "499").BasicControl.Text);

                // The table function: its points are the device's table, an edited point is written.
                Find<RadioButton>(view, r => r.Name == "radioButtonTable").Checked = true;
                Assert.Equal(2u, BitConverter.ToUInt32(device.Get(480, 0), 0));
                DataGridView table = Find<DataGridView>(Find<UserControlGridTableFunction>(view, p => true), g => g.Name == "dataGridViewTable");
                // There are five rows, one per point of the five-point description of 489.
                Assert.Equal(5, table.Rows.Count);
                Assert.Equal("-20", table[1, 3].Value);
                // Editing cell [1, 2] must write 15 to point 2 of 489, which shows the row index
                // maps to the sub-index.
                table.CurrentCell = table[1, 2];
                table.BeginEdit(true);
                table.EditingControl.Text = "15";
                table.EndEdit();
                Assert.Equal(15f, BitConverter.ToSingle(device.Get(489, 2), 0));
            });
        }

        /// <summary>The voltage settings page opened by its group's id path in the project, as the frame opens it, holds its controls once.</summary>
        [Fact]
        public void GridSettingsVoltage_OpenedByItsPathInTheProject_HoldsItsControlsOnce()
        {
            // The group root is put into the service's project so the id-path constructor can find
            // it. The project is cleared in finally once construction returns, so later tests see
            // none.
            OnDevice(new uint[] { 480 }, d => { }, g =>
            {
                var project = new BProject();
                project.Add(g.Root);
                TestService.Use().SetProject(project);
                try { return new Grid_Settings_Voltage(new[] { g.IdRootPath }); }
                finally { TestService.Use().SetProject(null); }
            }, (view, device) => Assert.Equal(2, view.Controls.Count));
        }

        /// <summary>The limit page lights its limit-active lamp on bit 0 of status word 3 (P802), whatever its other bits hold.</summary>
        [Fact]
        public void GridLimit_LightsTheLimitActiveLamp_OnBit0OfStatusWord3()
        {
            // 0x03 sets bits 0 and 1; the lamp must still light, so bit 1 must not affect it.
            OnDevice(new uint[] { 352, 353, 403, 404, 405, 406, 407, 537, 538, 539, 540, 542, 543, 545, 546, 700, 768, 802, 1755, 1756 }, d => d.Set(802, 0, BitConverter.GetBytes(0x03u)), g => new Grid_Limit(g), (view, device) =>
                Assert.True(Find<Vendor.DriveServiceTool.Controls.LabeledLED>(view, l => l.Name == "labeledLEDLimitActive1").State));
        }

        /// <summary>
        /// The power-reduction page shows the digital-input panel when a digital input has a reduction stage
        /// (bit 28 of PARA_DISP_UINT32[1]: stage 2); its tick lights that stage's LED and the panel writes an
        /// edited single-trigger setting back.
        /// </summary>
        [Fact]
        public void GridNsm_ShowsTheDigitalInputPanel_LightsTheGivenStage_AndWritesItsSetting()
        {
            // PARA_DISP_UINT32 is described with 14 entries and bit 28 is set in entry 1. 575 is
            // seeded with 2, the value the panel's box must show.
            OnDevice(new uint[] { 215, 468, 469, 470, 545, 575, 1542 }, d =>
            {
                d.Describe(1542, "PARA_DISP_UINT32", StandInParameters.UInt32, 14);
                d.Set(1542, 1, BitConverter.GetBytes(1u << 28));
                d.Set(575, 0, BitConverter.GetBytes(2u));
            }, g => new Grid_Nsm(g), (view, device) =>
            {
                UserControlDigInput panel = Find<UserControlDigInput>(view, p => true);
                Assert.True(panel.Visible);
                Assert.Equal(Grid_Nsm.PwrMode.DigIn, ((Grid_Nsm)view).LastMode);

                // The LED is lit by the page's periodic refresh, so the test pumps messages for up
                // to 5 seconds until it turns Lime, then asserts.
                Stopwatch wait = Stopwatch.StartNew();
                SELed led = Find<SELed>(view, l => l.Name == "seLed_DigIn");
                while (led.LedColor1 != System.Drawing.Color.Lime && wait.ElapsedMilliseconds < 5000) Application.DoEvents();
                Assert.Equal(System.Drawing.Color.Lime, led.LedColor1);
                // Of stages 1 to 4, only stage 2 must be lit.
                Assert.Equal(new[] { false, true, false, false }, Enumerable.Range(1, 4).Select(i => Find<SELed>(panel, l => l.Name == "seLed_Stage" + i).LedColor1 == System.Drawing.Color.Lime).ToArray());
                Assert.Equal("2", Find<SESubParaNumericTextBox>(panel, b => b.IdPara == "575").BasicControl.Text);

                Edit(Find<SESubParaNumericTextBox>(panel, b => b.IdPara == "470"), "1");
                Assert.Equal(1u, BitConverter.ToUInt32(device.Get(470, 0), 0));
            });
        }
    }
}
