/*
 * Drives the cline manual mode views through a ClineBench, with a WinForms timer acting as the
 * user. Opening CDx_ManualMode_CDB2000 derives the speed limits from the drive's rated and maximum
 * speed. Starting manual mode after the safety note switches the watchdog P84 on. The speed arrow
 * and the start button then write P284 and P551. The asserts right after each start click need the
 * note answered before the click returns, so the timer's ticks, every 50 ms, must run while that
 * click is still pending. The last two tests check that an unserved control mode keeps the
 * watchdog off, and that ZENROVEX_ManualMode ends manual mode when the device goes offline.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ParaControls.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.cline;
using Vendor.DriveServiceTool.clineDevice;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;
using static ClineDevice.Tests.ClineBench;

namespace ClineDevice.Tests
{
    public class ManualModeTests
    {
        [Fact]
        public void ManualMode_ShowsTheSpeedLimitsOfTheDrive_AndSendsTheSpeedAndStartCommands()
        {
            var frame = new TestFrame();
            frame.GlobalUserLevel = 1;                                              // manual mode needs level 1
            using (var bench = new ClineBench())
            {
                // the drive: speed control (CFCON 0) in 1/min (UNTAC 1), rated speed 3000 1/min (MOSNM), max. speed 150 % (SCMX)
                bench.Drive.Set(935, "0001"); bench.Drive.Set(157, "0BB8"); bench.Drive.Set(813, "0096");
                foreach (uint id in new uint[] { 15, 84, 156, 157, 300, 410, 551, 813, 935 }) bench.AddUInt16(id);
                bench.Drive.Set(284, "00000000");
                // P284 is registered as a signed 32-bit value in -100000..100000, unlike the
                // 16-bit words above, so its drive value has eight hex digits.
                bench.Add(284, ParaLBus.DataType.INT32, new BSubParaInt32(0u, "P284", ShowTypes.Normal, -100000, 100000, 0));
                bench.Device.Online = true;

                var view = new CDx_ManualMode_CDB2000(bench.Set);
                using (Show(view))
                using (var user = new Timer { Interval = 50 })
                {
                    // opening the view leaves manual mode on the drive: no watchdog, P15 written
                    Assert.Equal(0, Convert.ToInt32(bench.Drive.Get(84), 16));
                    Assert.Equal(1, Convert.ToInt32(bench.Drive.Get(15), 16));
                    // The rated speed 0BB8 (3000 1/min) times the maximum 0096 (150 %) gives 4500,
                    // and the minimum label shows its negation.
                    Assert.Equal("4500", Find<Label>(view, "MaxSpeed_label").Text);
                    Assert.Equal("-4500", Find<Label>(view, "MinSpeed_label").Text);
                    Assert.Equal("1/min", Find<Label>(view, "reference_label").Text);

                    // the user starts manual mode and agrees to the safety note
                    user.Tick += (s, e) =>
                    {
                        // The array copy lets the loop close notes while it walks the open forms.
                        foreach (Form note in Application.OpenForms.OfType<SecurityNote>().ToArray())
                        {
                            Find<CheckBox>(note, "agree_checkBox").Checked = true;
                            Find<Button>(note, "Continue_button").PerformClick();
                        }
                    };
                    user.Start();
                    Find<Button>(view, "ManualMode_Start_button").PerformClick();
                    // Get returns hex text, so each value is parsed in base 16 before the compare;
                    // 10 here means the drive word 000A.
                    Assert.Equal(10, Convert.ToInt32(bench.Drive.Get(84), 16));        // watchdog on

                    Find<SubParaTrackBar>(view, "trackBar_Speed").ShowValue(true);     // the slider shows the drive's reference, 0
                    Find<Button>(view, "arrowRightSpeed_button").PerformClick();      // full speed right
                    // With the slider at the drive's reference 0, the right arrow writes the full
                    // 4500, the value MaxSpeed_label shows.
                    Assert.Equal(4500, Convert.ToInt32(bench.Drive.Get(284), 16));
                    Find<Button>(view, "StartStandardMode_Speed_button").PerformClick(); // start the motor
                    Assert.Equal(1, Convert.ToInt32(bench.Drive.Get(551), 16));
                }
            }
        }

        /// <summary>On a drive in a control mode that manual mode does not serve (CFCON 1), the start leaves the watchdog off again.</summary>
        [Fact]
        public void ManualMode_OnAnotherControlMode_DoesNotStart_AndLeavesTheWatchdogOff()
        {
            var frame = new TestFrame();
            frame.GlobalUserLevel = 1;
            using (var bench = new ClineBench())
            {
                // Only P300 is given a value; unlike the first test, the speed unit, rated speed
                // and maximum speed are left unset.
                bench.Drive.Set(300, "0001");                                           // CFCON 1
                foreach (uint id in new uint[] { 15, 84, 156, 157, 300, 410, 551, 813, 935 }) bench.AddUInt16(id);
                bench.Device.Online = true;

                var view = new CDx_ManualMode_CDB2000(bench.Set);
                using (Show(view))
                using (var user = new Timer { Interval = 50 })
                {
                    user.Tick += (s, e) =>
                    {
                        foreach (Form note in Application.OpenForms.OfType<SecurityNote>().ToArray())
                        {
                            Find<CheckBox>(note, "agree_checkBox").Checked = true;
                            Find<Button>(note, "Continue_button").PerformClick();
                        }
                    };
                    user.Start();
                    Find<Button>(view, "ManualMode_Start_button").PerformClick();
                    // The note is answered just as in the first test, yet P84 must still read 0
                    // once the click returns.
                    Assert.Equal(0, Convert.ToInt32(bench.Drive.Get(84), 16));         // watchdog off
                }
            }
        }

        [Fact]
        public void ManualMode_EndsWhenTheDriveItselfGoesOffline()
        {
            var frame = new TestFrame();
            frame.GlobalUserLevel = 1;
            using (var bench = new ClineBench())
            {
                // Each member of the view's ParameterList enum is converted to its numeric id and
                // registered on the bench.
                foreach (object id in Enum.GetValues(typeof(ZENROVEX_ManualMode.ParameterList))) bench.AddUInt16(Convert.ToUInt32(id), 4);
                bench.Device.Online = true;

                var view = new ZENROVEX_ManualMode(bench.Set);
                using (Show(view))
                using (var user = new Timer { Interval = 50 })
                {
                    user.Tick += (s, e) =>
                    {
                        foreach (Form note in Application.OpenForms.OfType<SecurityNote>().ToArray())
                        {
                            Find<CheckBox>(note, "agree_checkBox").Checked = true;
                            Find<Button>(note, "Continue_button").PerformClick();
                        }
                    };
                    user.Start();
                    Find<Button>(view, "ManualMode_Start_button").PerformClick();
                    // The ZENROVEX view uses hex ids: 0x54 is parameter 84, the watchdog the
                    // CDB2000 tests read.
                    Assert.Equal(10, Convert.ToInt32(bench.Drive.Get(0x54), 16));      // watchdog on

                    // The handler is called directly and Device.Online stays true, so the bench
                    // can still be read after the view has ended manual mode.
                    view.OnBeforeOnlineStateChanged(bench.Device);                     // the drive goes offline
                    Assert.Equal(0, Convert.ToInt32(bench.Drive.Get(0x54), 16));       // manual mode ended
                }
            }
        }
    }
}
