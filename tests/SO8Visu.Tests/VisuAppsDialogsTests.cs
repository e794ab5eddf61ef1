using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SO8.VisuDialogs;
using Xunit;

namespace SO8Visu.Tests
{
    /// <summary>
    /// Views of the SO8 visu applications (060) and the Sercos norm-assistant pages of the SO8 visu
    /// dialogs (061), each opened on the parameter set of an SO8 drive.
    /// </summary>
    public class VisuAppsDialogsTests
    {
        private static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T && match((T)c)) return (T)c;
                T inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        private static void Set(BelsabexDeviceStandIn drive, uint id, uint value) { drive.Set(id, 0, BitConverter.GetBytes(value)); }

        private static uint Get(BelsabexDeviceStandIn drive, uint id) { return BitConverter.ToUInt32(drive.Get(id, 0), 0); }

        /// <summary>Runs body on the parameter set of an SO8 drive (the SO8 kernel's device on the belsabex channel to the stand-in).</summary>
        private static void OnSet(uint[] parameters, Action<BelsabexDeviceStandIn> prepare, Action<BelsabexDeviceStandIn, IParaSet> body)
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly);
            using (BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 20001u, "SO8 drive"))
            {
                prepare(drive);
                TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                ICom com = service.Devices.CreateIpChannelInstance(20001u, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                new TcpManager(true).Add(com);
                try
                {
                    belsaBexDevice dev = (belsaBexDevice)((ACom)com).CreateParaDeviceFrame(true, parameters);
                    dev.Online = true;
                    body(drive, (IParaSet)dev.Search<IParaSet>()[0]);
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }

        /// <summary>Lets the page's timers run until done holds or two seconds passed.</summary>
        private static void Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 2000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The X4 encoder view (060) shows whether the drive injects its test signal and writes the
        /// user's choice back, enabling the injection settings only while it is on.
        /// </summary>
        [Fact]
        public void EncoderX4View_ShowsTheSignalInjection_AndWritesTheChoiceBack()
        {
            OnSet(new uint[] { 450, 490, 508, 782, 783, 792 }, drive =>
            {
                Set(drive, 450, 1);   // PSM motor
                Set(drive, 508, 2);   // sensorless
                Set(drive, 792, 1);   // signal injection on
            }, (drive, set) =>
            {
                using (Form form = new Form())
                {
                    ((IDmObject)set).Update(OnlineAccessPriority.High);   // as the program reads the drive after connecting
                    var view = new Vendor.DriveServiceTool.SO8.VisuApplications.EncoderConfigurationX4(set);
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    form.Show();
                    RadioButton on = Find<RadioButton>(view, r => r.Name == "on_radioButton");
                    RadioButton off = Find<RadioButton>(view, r => r.Name == "off_radioButton");
                    Panel settings = Find<Panel>(view, p => p.Name == "signalInjection_panel");
                    Assert.True(on.Checked);
                    Assert.True(settings.Enabled);

                    off.PerformClick();
                    Assert.Equal(0u, Get(drive, 792));
                    Assert.False(settings.Enabled);
                    view.Close();
                }
            });
        }

        /// <summary>What the message log is given while the timers run for two and a half seconds.</summary>
        private static System.Collections.Generic.List<string> ReportedWhileTimersRun()
        {
            var errors = new System.Collections.Generic.List<string>();
            MessageCollectionAddHandler noted = m => errors.Add(m.Description);
            BService.Instance.MessageCollection.MessageAdded += noted;
            try
            {
                Stopwatch watch = Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < 2500)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            finally
            {
                BService.Instance.MessageCollection.MessageAdded -= noted;
            }
            return errors;
        }

        /// <summary>
        /// The analog-inputs view (060) on a drive that holds no hardware option parameter (53) fails to
        /// open, and leaves no timer behind that reports the failed read again each second.
        /// </summary>
        [Fact]
        public void AnalogInputsView_ThatCannotReadTheHardwareOption_LeavesNoTimerReportingIt()
        {
            OnSet(new uint[] { 109, 110, 405, 406 }, drive => { }, (drive, set) =>
            {
                Assert.ThrowsAny<Exception>(() => new Vendor.DriveServiceTool.SO8.VisuApplications.AnalogInputs(set));
                Assert.Empty(ReportedWhileTimersRun());
            });
        }

        /// <summary>The digital-outputs view (060), which reads the same hardware option at opening, does the same.</summary>
        [Fact]
        public void DigitalOutputsView_ThatCannotReadTheHardwareOption_LeavesNoTimerReportingIt()
        {
            OnSet(new uint[] { 122, 123, 124, 126, 135, 142 }, drive => { }, (drive, set) =>
            {
                Assert.ThrowsAny<Exception>(() => new Vendor.DriveServiceTool.SO8.VisuApplications.DigitalOutputs(set));
                Assert.Empty(ReportedWhileTimersRun());
            });
        }

        /// <summary>
        /// The polarity page of the Sercos wizard shows the drive's polarities; while position,
        /// velocity and torque polarity differ it locks the wizard's buttons and shows the warning;
        /// the polarity the user picks is applied to the drive and unlocks the wizard.
        /// </summary>
        [Fact]
        public void SercosPolarityPage_ShowsThePolarities_AndAppliesThePickedOne()
        {
            OnSet(new uint[] { 10043, 10049, 10050, 10055, 10085 }, drive =>
            {
                Set(drive, 10055, 0x11);  // position: counter-clockwise (bit 0), bit 4 set
                Set(drive, 10043, 1);     // velocity: counter-clockwise
                Set(drive, 10085, 0);     // torque: clockwise
            }, (drive, set) =>
            {
                using (NormAssiSercos_1 page = new NormAssiSercos_1(set))
                {
                    page.Show();
                    Button next = Find<Button>(page, b => b.Name == "button_Continue");
                    Label warning = Find<Label>(page, l => l.Name == "label5");
                    Assert.False(next.Enabled);
                    Assert.Equal("The position, velocity and torque polarities differ: set all three to the same direction to go on.", warning.Text);

                    var torque = Find<Vendor.DriveServiceTool.ParaControlLibrary.SubParaSingleBitEditContainer>(page, c => c.IdPara == "10085");
                    torque.ShowValue(true);
                    RadioButton counterClockwise = Find<RadioButton>(torque, r => "1".Equals(r.Tag));
                    Assert.False(counterClockwise.Checked);
                    Assert.True(Find<RadioButton>(page, r => r.Name == "on_radioButton").Checked);

                    counterClockwise.Checked = true;
                    page.Apply();
                    Assert.Equal(1u, Get(drive, 10085) & 1);
                    Assert.Equal(0x11u, Get(drive, 10055));

                    Pump(() => next.Enabled);
                    Assert.True(next.Enabled);
                    Assert.False(warning.Visible);
                    page.CloseAssi();
                }
            });
        }

        /// <summary>
        /// The velocity-scaling page keeps the scaling type the user picks and applies it to the
        /// low three bits of the velocity data scaling, leaving its other bits (the data reference)
        /// as they were.
        /// </summary>
        [Fact]
        public void SercosVelocityScalingPage_AppliesThePickedScalingType()
        {
            OnSet(new uint[] { 10044 }, drive => Set(drive, 10044, 0x41), (drive, set) =>
            {
                using (NormAssiSercosVelocityUnit_1 page = new NormAssiSercosVelocityUnit_1(set))
                {
                    page.Show();
                    var scaling = Find<Vendor.DriveServiceTool.ParaControlLibrary.SubParaMaskedBinaryValueContainer>(page, c => c.IdPara == "10044");
                    scaling.ShowValue(true);
                    Assert.True(Find<RadioButton>(scaling, r => r.Name == "radioButton2").Checked);   // 001b: linear

                    Find<RadioButton>(scaling, r => r.Name == "radioButton3").Checked = true;        // 010b: rotational
                    page.Apply();
                    Assert.Equal(0x42u, Get(drive, 10044));
                    page.CloseAssi();
                }
            });
        }

        /// <summary>
        /// With its own scaling (bit 3 of the velocity data scaling) the linear and the rotational
        /// velocity-unit pages write the unit text as length or revolution, a slash, and the time
        /// unit the user picks.
        /// </summary>
        [Fact]
        public void SercosVelocityUnitPages_WriteTheirOwnUnitWithASlash()
        {
            OnSet(new uint[] { 287, 288, 289, 10044, 10045, 10046 }, drive =>
            {
                drive.Describe(287, "P287", StandInParameters.String, 1);
                Set(drive, 10044, 0x08);   // bit 3: own scaling
            }, (drive, set) =>
            {
                using (NormAssiSercosVelocityUnit_2_linear page = new NormAssiSercosVelocityUnit_2_linear(set))
                {
                    page.Show();
                    Find<Vendor.DriveServiceTool.ParaControlLibrary.SubParaSingleBitComboBox>(page, c => c.Name == "subParaSingleBitComboBox1").ComboBox.SelectedItem = "s";
                    page.Apply();
                    Assert.Equal("m/s", System.Text.Encoding.ASCII.GetString(drive.Get(287, 0)).TrimEnd('\0'));
                    page.CloseAssi();
                }
                using (NormAssiSercosVelocityUnit_2_rotational page = new NormAssiSercosVelocityUnit_2_rotational(set))
                {
                    page.Show();
                    Find<Vendor.DriveServiceTool.ParaControlLibrary.SubParaSingleBitComboBox>(page, c => c.Name == "subParaSingleBitComboBox1").ComboBox.SelectedItem = "s";
                    page.Apply();
                    Assert.Equal("Rev/s", System.Text.Encoding.ASCII.GetString(drive.Get(287, 0)).TrimEnd('\0'));
                    page.CloseAssi();
                }
            });
        }
    }
}
