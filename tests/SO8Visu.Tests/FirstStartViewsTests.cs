using System;
using System.Linq;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SO8.PSU.Visualization;
using Vendor.DriveServiceTool.SO8.ServoPump.Visualization;
using Xunit;

namespace SO8Visu.Tests
{
    /// <summary>
    /// The views whose dialogs the main program could not create on its first start (055's device
    /// state, 057's pump settings and signal conditioning), each opened in a form on a device of
    /// its kernel connected to the drive stand-in.
    /// </summary>
    public class FirstStartViewsTests
    {
        static readonly System.Reflection.Assembly SO8 = typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly;
        static readonly System.Reflection.Assembly PSU = typeof(Vendor.DriveServiceTool.SO8.PSU.Kernel.DeviceTypeRepository).Assembly;

        static void Set(BelsabexDeviceStandIn drive, uint id, uint subId, uint value) { drive.Set(id, subId, BitConverter.GetBytes(value)); }

        static T Named<T>(Control view, string name) where T : Control { return (T)view.Controls.Find(name, true).Single(); }

        /// <summary>Lets the form's timers tick until done holds or the time is up; an exception thrown in a handler fails the test.</summary>
        static void RunUntil(Func<bool> done, int milliseconds)
        {
            Exception thrown = null;
            System.Threading.ThreadExceptionEventHandler handler = (s, e) => thrown = thrown ?? e.Exception;
            Application.ThreadException += handler;
            try
            {
                DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
                while (DateTime.Now < end && thrown == null && !done())
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }
            finally
            {
                Application.ThreadException -= handler;
            }
            Assert.Null(thrown);
        }

        /// <summary>
        /// The PSU device state (055) shows the supply's state text (152) once its timer ticks and
        /// lights the LEDs of the status bits the supply reports (702); it edits nothing.
        /// </summary>
        [Fact]
        public void PsuDeviceState_ShowsTheStateText_AndLightsTheStatusBits()
        {
            TopViewTests.OnDrive(PSU, 20003u, new uint[] { 151, 152, 702 },
                drive =>
                {
                    drive.Describe(152, "DV_StateString", StandInParameters.String, 1);
                    drive.Set(152, 0, System.Text.Encoding.ASCII.GetBytes("Ready"));
                    Set(drive, 702, 0, (1u << 2) | (1u << 10));
                },
                set => new PSU_NewDeviceState(set),
                (drive, view) =>
                {
                    Label state = Named<Label>(view, "State_label");
                    RunUntil(() => state.Text.StartsWith("Ready"), 5000);
                    Assert.Equal("Ready", state.Text.TrimEnd('\0'));

                    SubParaProviderPanel bits = Named<SubParaProviderPanel>(view, "subParaProviderPanel2");
                    bits.UpdateValue(OnlineAccessPriority.High);
                    bits.ShowValue();
                    Provided_LED[] lit = TopViewTests.Find<Provided_LED>(bits).Where(l => l.State).ToArray();
                    Assert.Equal(new long[] { 2, 10 }, lit.Select(l => l.Bit).OrderBy(b => b).ToArray());
                });
        }

        /// <summary>
        /// The pump settings (057) show the pump's displacement (2851[0]) and write an edited one
        /// back to the drive.
        /// </summary>
        [Fact]
        public void PumpSettings_ShowsTheDisplacement_AndWritesAnEditedOneBack()
        {
            TopViewTests.OnDrive(SO8, 20001u, new uint[] { 2840, 2843, 2851, 2879 },
                drive =>
                {
                    drive.Describe(2840, "HYD_Selectors", StandInParameters.UInt32, 16);
                    drive.Describe(2843, "HYD_Config", StandInParameters.UInt32, 14);
                    drive.Describe(2851, "HYD_Pump", StandInParameters.UInt32, 16);
                    drive.Describe(2879, "HYD_Misc", StandInParameters.UInt32, 3);
                    Set(drive, 2851, 0, 45);
                },
                set => new PumpSettings(set),
                (drive, view) =>
                {
                    SubParaFullTextBox box = HfViewTests.Find<SubParaFullTextBox>(view, b => b.IdPara == "2851" && b.IdSubPara == "0");
                    box.ShowValue(true);
                    Assert.Equal("45", box.BasicControl.Text);

                    box.BasicControl.Text = "63";
                    box.FlushValue();
                    Assert.Equal(63u, BitConverter.ToUInt32(drive.Get(2851, 0), 0));
                });
        }

        /// <summary>
        /// The signal conditioning (057) sets its signal-path switches from the drive's selectors
        /// (2840[0]: actual pressure, [1]: reference pressure, [2]: reference flow, [10]: reference
        /// speed) and writes an edited filter value (2846[18]) back to the drive.
        /// </summary>
        [Fact]
        public void SignalConditioning_SetsItsSwitchesFromTheSelectors_AndWritesAnEditedValueBack()
        {
            TopViewTests.OnDrive(SO8, 20001u, new uint[] { 2840, 2845, 2846, 2847, 2883 },
                drive =>
                {
                    drive.Describe(2840, "HYD_Selectors", StandInParameters.UInt32, 16);
                    drive.Describe(2845, "HYD_SigA", StandInParameters.UInt32, 6);
                    drive.Describe(2846, "HYD_SigB", StandInParameters.UInt32, 24);
                    drive.Describe(2847, "HYD_SigC", StandInParameters.UInt32, 6);
                    drive.Describe(2883, "HYD_SigD", StandInParameters.UInt32, 2);
                    Set(drive, 2840, 0, 1);
                    Set(drive, 2840, 2, 3);
                    Set(drive, 2846, 18, 20);
                },
                set => new SignalConditioning(set),
                (drive, view) =>
                {
                    Assert.Equal(new[] { true, true, false, true, false },
                        new[] { 5, 4, 1, 2, 3 }.Select(n => Named<SubParaSwitch>(view, "subParaSwitch" + n).On).ToArray());

                    SubParaFullTextBox box = HfViewTests.Find<SubParaFullTextBox>(view, b => b.IdPara == "2846" && b.IdSubPara == "18");
                    box.ShowValue(true);
                    Assert.Equal("20", box.BasicControl.Text);
                    box.BasicControl.Text = "25";
                    box.FlushValue();
                    Assert.Equal(25u, BitConverter.ToUInt32(drive.Get(2846, 18), 0));
                });
        }
    }
}
