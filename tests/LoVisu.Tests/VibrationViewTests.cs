/*
 * Tests the LO plug-in's vibration-assisted-drilling view against an LO drive. OnDrive holds the
 * shared sequence: it seeds default values, lets each test's prepare callback set the parameters
 * that matter to it, connects over TCP, builds a parameter device for the ids in Parameters, hosts
 * the view in a form and hands drive and view to the test body. The channel is closed in finally.
 * The tests check value display and write-back, when the settings panel is enabled, and that
 * opening with vibration on writes nothing.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.LO.Visualization;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;

namespace LoVisu.Tests
{
    public class VibrationViewTests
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

        /// <summary>
        /// Stores a uint as the four bytes BitConverter gives, the same form the tests decode when
        /// reading back.
        /// </summary>
        private static void Set(BelsabexDeviceStandIn drive, uint id, uint sub, uint value)
        {
            drive.Set(id, sub, BitConverter.GetBytes(value));
        }

        /// <summary>
        /// Every parameter the tests seed or check is in this list.
        /// </summary>
        private static readonly uint[] Parameters = { 3403, 3407, 3435, 3725, 3800, 3811 };

        /// <summary>
        /// Opens the vibration-assisted-drilling view of the LO plug-in on a CaldeVel drive (the LO
        /// kernel's device on the belsabex channel to the drive stand-in) and runs body on it.
        /// </summary>
        private static void OnDrive(Action<BelsabexDeviceStandIn> prepare, Action<BelsabexDeviceStandIn, LO_VibrationAssistedDrilling> body)
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.LO.Kernel.DeviceTypeRepository).Assembly);
            using (BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 20007u, "LO drive"))
            {
                // Defaults: 3800 subs 0 to 43 (44 entries) all 7 and 3435 subs 0 to 4 (5 entries)
                // all 3; prepare runs afterwards, so it can override any of them.
                for (uint sub = 0; sub <= 43; sub++) Set(drive, 3800, sub, 7);
                for (uint sub = 0; sub <= 4; sub++) Set(drive, 3435, sub, 3);
                prepare(drive);
                TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                ICom com = service.Devices.CreateIpChannelInstance(20007u, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                new TcpManager(true).Add(com);
                try
                {
                    belsaBexDevice dev = (belsaBexDevice)((ACom)com).CreateParaDeviceFrame(true, Parameters);
                    dev.Online = true;
                    IParaSet set = (IParaSet)dev.Search<IParaSet>()[0];
                    using (Form form = new Form())
                    {
                        LO_VibrationAssistedDrilling view = new LO_VibrationAssistedDrilling(set);
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        form.Show();
                        // body runs while the form is shown, before the view is closed and the
                        // form disposed.
                        body(drive, view);
                        view.Close();
                    }
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }

        /// <summary>The view shows the drive's reference value and writes an edited one back.</summary>
        [Fact]
        public void VibrationView_ShowsTheDrivesValue_AndWritesAnEditedOneBack()
        {
            OnDrive(drive =>
            {
                // Status 0x8 (bit 3) and TECFN 0x1 (bit 0) select the default control method; 3811
                // = 0 leaves vibration off.
                Set(drive, 3403, 0, 0x8);
                Set(drive, 3725, 0, 0x1);
                Set(drive, 3811, 0, 0);
                Set(drive, 3407, 0, 1500);
            }, (drive, view) =>
            {
                SubParaFullTextBox box = Find<SubParaFullTextBox>(view, b => b.IdPara == "3407" && b.IdSubPara == "0");
                box.ShowValue(true);
                Assert.Equal("1500", box.BasicControl.Text);

                // The write is checked right after FlushValue, while the view is still open.
                box.BasicControl.Text = "2000";
                box.FlushValue();
                Assert.Equal(2000u, BitConverter.ToUInt32(drive.Get(3407, 0), 0));
            });
        }

        /// <summary>
        /// The vibration settings are enabled only when the drive runs the CL4 default control
        /// method (TECFN bit 0 and STAT bit 3); otherwise they are greyed and the message shows.
        /// </summary>
        [Theory]
        [InlineData(0x1u, 0x8u, true)]
        [InlineData(0x0u, 0x8u, false)]
        [InlineData(0x1u, 0x0u, false)]
        public void VibrationSettings_AreEnabledOnlyInTheDefaultControlMethod(uint tecfn, uint stat, bool enabled)
        {
            // Rows: both bits set enables; TECFN 0 with STAT 0x8, or TECFN 1 with STAT 0,
            // disables. 3811 is 0 in every row, so the box must stay unticked whatever the state.
            OnDrive(drive =>
            {
                Set(drive, 3403, 0, stat);
                Set(drive, 3725, 0, tecfn);
                Set(drive, 3811, 0, 0);
            }, (drive, view) =>
            {
                Panel settings = Find<Panel>(view, c => c.Name == "vibration_panel");
                Panel message = Find<Panel>(view, c => c.Name == "message_panel");
                Assert.Equal(enabled, settings.Enabled);
                // The message panel shows exactly when the settings panel is disabled.
                Assert.Equal(!enabled, message.Visible);
                Assert.False(Find<CheckBox>(view, c => c.Name == "activateVibration_checkBox").Checked);
            });
        }

        /// <summary>Opening the view on a drive whose vibration is on ticks the box and writes nothing.</summary>
        [Fact]
        public void VibrationView_OpenedWithTheVibrationOn_LeavesTheDrivesValues()
        {
            OnDrive(drive =>
            {
                Set(drive, 3403, 0, 0x8);
                Set(drive, 3725, 0, 0x1);
                // 3811 = 0x100 is what ticks the box; 3435 and 3800 are described as UInt32 with
                // counts 5 and 44, the same counts as the sub-parameters OnDrive seeds.
                Set(drive, 3811, 0, 0x100);
                drive.Describe(3435, "I_MAX", StandInParameters.UInt32, 5);
                drive.Describe(3800, "SOLLF", StandInParameters.UInt32, 44);
            }, (drive, view) =>
            {
                Assert.True(Find<CheckBox>(view, c => c.Name == "activateVibration_checkBox").Checked);
                // Sub 4 of 3435 still 3 and sub 1 of 3800 still 7: the seeded defaults survive, so
                // opening the view wrote nothing to them.
                Assert.Equal(3u, BitConverter.ToUInt32(drive.Get(3435, 4), 0));
                Assert.Equal(7u, BitConverter.ToUInt32(drive.Get(3800, 1), 0));
            });
        }
    }
}
