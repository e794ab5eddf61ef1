using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.SE.ZalleZa;
using Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification;
using Xunit;
using static SmartEnergy.Tests.SmartEnergyGridPanelsTests;

namespace SmartEnergy.Tests
{
    /// <summary>The motor pages: the commutation detection of the encoder selection and the motor data calculation.</summary>
    public class SmartEnergyMotorTests
    {
        private static SmartEnergyFrame Frame()
        {
            SmartEnergyFrame frame = new SmartEnergyFrame { GlobalUserLevel = 1, MainForm = new SmartEnergyFrame.MainWindow() };
            IntPtr handle = frame.MainForm.Handle;   // the worker threads hand their results to its thread
            return frame;
        }

        /// <summary>The user at the dialogs: agrees to the safety note, answers the other dialogs with act and closes message boxes.</summary>
        private static System.Windows.Forms.Timer User(Action<Form> act)
        {
            var user = new System.Windows.Forms.Timer { Interval = 100 };
            user.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f is Vendor.DriveServiceTool.GeneralRessources.SecurityNote)
                    {
                        Find<CheckBox>(f, c => c.Name == "agree_checkBox").Checked = true;
                        Find<Button>(f, b => b.Name == "Continue_button").PerformClick();
                    }
                    else if (f.GetType().FullName.Contains("MessageBox")) f.Close();
                    else act(f);
                }
            };
            user.Start();
            return user;
        }

        private static uint U(BelsabexDeviceStandIn d, uint id) { return BitConverter.ToUInt32(d.Get(id, 0), 0); }
        private static float F(BelsabexDeviceStandIn d, uint id) { return BitConverter.ToSingle(d.Get(id, 0), 0); }

        /// <summary>
        /// The commutation offset of the encoder selection: after the safety note the user sets the detection
        /// current in the commutation settings, and the page runs the drive's detection (commutation mode 2,
        /// state 3, fold1 bit, state 5) and gives the drive its motor selection and control word back.
        /// </summary>
        [Fact]
        public void EncoderSelection_RunsTheCommutationDetectionWithTheGivenSettings()
        {
            SmartEnergyFrame frame = null;
            uint selectionWhileFold1 = 0;
            OnDevice(new uint[] { 111, 1259, 1260, 1262, 1263, 1290, 1350, 1351, 1365, 1381, 1382 }, d =>
            {
                d.Describe(1263, "CON_ICOM_Current", StandInParameters.Float, 1);
                d.Set(1350, 0, BitConverter.GetBytes(1u));
                d.Set(1351, 0, BitConverter.GetBytes(0u));
                d.Set(1365, 0, BitConverter.GetBytes(3u));
            }, g => { frame = Frame(); return new EncoderSelection(g); }, (view, device) =>
            {
                // The drive: reports state 5 once the fold1 bit is set.
                var drive = new Thread(() =>
                {
                    Stopwatch w = Stopwatch.StartNew();
                    while ((U(device, 1351) & 4u) == 0 && w.ElapsedMilliseconds < 20000) Thread.Sleep(20);
                    selectionWhileFold1 = U(device, 1350);
                    device.Set(1365, 0, BitConverter.GetBytes(5u));
                }) { IsBackground = true };
                drive.Start();
                using (User(f =>
                {
                    if (!(f is CommutationSettings)) return;
                    Find<TextBox>(f, t => t.Name == "textBoxCurrent").Text = (2.5).ToString();
                    Find<Button>(f, b => b.Name == "buttonOk").PerformClick();
                }))
                    Find<Button>(view, b => b.Name == "buttonComOffset").PerformClick();
                drive.Join(1000);

                Assert.Equal(2.5f, F(device, 1263));
                Assert.Equal(2u, selectionWhileFold1);
                Assert.Equal(1u, U(device, 1350));
                Assert.Equal(0u, U(device, 1351));
            });
            Assert.Empty(frame.Shown);
        }

        /// <summary>
        /// The motor inertia test of the basic settings page: after the safety note it commands the drive (control
        /// word 1024) for the detection and, once done, clears the control word again.
        /// </summary>
        [Fact]
        public void InertiaTest_ClearsTheControlWordOnceDone()
        {
            SmartEnergyFrame frame = null;
            OnDevice(new uint[] { 0, 1201, 1350, 1351, 1410, 1412 }, d =>
            {
                d.Describe(0, "P0", StandInParameters.UInt32, 1);
                d.Describe(1412, "SCD_AT_JsumCon", StandInParameters.UInt32, 1);
            }, g => { frame = Frame(); return new AT_Control_BasicSettings(g); }, (view, device) =>
            {
                var inertia = new TestSignalFunctions();
                inertia.Init(null, (Vendor.DriveServiceTool.Interfaces.IParaDevice)view.LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)));
                using (User(f => { }))
                    Assert.True(inertia.MotorInertiaTest());
                Assert.Equal(2u, U(device, 1412));
                Assert.Equal(0u, U(device, 1351));
            });
            Assert.Empty(frame.Shown);
        }

        /// <summary>
        /// The motor data calculation of an asynchronous motor from its nameplate (400 V, 10 A, 1440 rpm, 50 Hz,
        /// 5.5 kW): it writes the pole pairs (2), the rated torque (P / (2 pi n / 60) = 36.47 Nm) and the
        /// rated flux (sqrt(2) 400 / (sqrt(3) 2 pi 50) = 1.0396 Vs) and lists them in its result, which the user keeps.
        /// </summary>
        [Fact]
        public void MotorIdentification_CalculatesTheAsynchronousMotorFromItsNameplate()
        {
            SmartEnergyFrame frame = null;
            string[] listed = null;
            OnDevice(new uint[] { 90, 1260, 1262, 1263, 1290, 1291, 1292, 1293, 1294, 1295, 1296, 1297, 1298, 1299, 1300, 1301 }, d =>
            {
                foreach (uint id in new uint[] { 1292, 1298, 1299, 1300 }) d.Describe(id, "MOT_" + id, StandInParameters.Float, 1);
                d.Describe(1291, "MOT_Name", StandInParameters.String, 1);
                d.Set(1291, 0, System.Text.Encoding.ASCII.GetBytes("pump\0"));
                d.Set(1290, 0, BitConverter.GetBytes(2u));   // asynchronous
                foreach (var v in new[] { Tuple.Create(1294u, 400u), Tuple.Create(1295u, 10u), Tuple.Create(1296u, 1440u), Tuple.Create(1293u, 50u), Tuple.Create(1297u, 5500u) })
                    d.Set(v.Item1, 0, BitConverter.GetBytes(v.Item2));
                d.Set(1292, 0, BitConverter.GetBytes(0.85f));
            }, g => { frame = Frame(); return new MotorIdentificationAS_PS(g); }, (view, device) =>
            {
                Assert.Equal("1440", Find<TextBox>(view, t => t.Name == "textBox_Speed").Text);
                Find<RadioButton>(view, r => r.Name == "radioButton_Power").Checked = true;
                using (User(f =>
                {
                    if (!(f is MotorResult)) return;
                    DataGridView grid = Find<DataGridView>(f, g => g.Name == "dataGridViewResult");
                    listed = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
                    Find<Button>(f, b => b.Name == "buttonOk").PerformClick();
                }))
                {
                    Find<Button>(view, b => b.Name == "buttonStartCalc").PerformClick();
                    Stopwatch w = Stopwatch.StartNew();
                    while (listed == null && w.ElapsedMilliseconds < 15000) Application.DoEvents();
                }
                Assert.Equal(2u, U(device, 1301));
                Assert.Equal(36.473, F(device, 1298), 3);
                Assert.Equal(1.0396, F(device, 1300), 4);
                Assert.Equal(new[] { "1298/0", "1300/0", "1301/0" }, listed.OrderBy(x => x));
            });
            Assert.Empty(frame.Shown);
        }
    }
}
