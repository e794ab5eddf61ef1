/*
 * Checks two cline commissioning screens against a ClineBench drive. The initial commissioning
 * forms open the drive's Control parameter group, and only from user level 1. ServoA's digital
 * outputs view maps parameter 240 to a combo box in both directions. Each test sets drive values
 * and parameters on the bench, puts the device online, builds and shows the view, then works its
 * controls and reads the bench back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ParaControls.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.clineDevice;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;
using static ClineDevice.Tests.ClineBench;

namespace ClineDevice.Tests
{
    /// <summary>The initial commissioning views and ServoA's digital outputs on a cline device.</summary>
    public class CommissioningTests
    {
        /// <summary>
        /// Each case pairs a commissioning form with the DialogGuid of the view its button opens,
        /// so the same steps cover both drives.
        /// </summary>
        [Theory]
        [InlineData(typeof(CDx_InitialCommissioning), "a0f7bd8d-fd2d-47bb-973b-3b56b8d02b46")]     // CDx_Control
        [InlineData(typeof(ServoA_InitialCommissioning), "340bc3a2-e997-4848-a07e-be73356b24cb")]  // ServoA_Control
        public void InitialCommissioning_SettingsForControl_OpensTheDrivesControlGroup_FromUserLevel1(Type form, string controlView)
        {
            var frame = new TestFrame();
            using (var bench = new ClineBench())
            {
                // The Motor group gets a fresh random DialogGuid that can never match, so the form
                // must find the Control group by its guid, not by its place in the set.
                var other = new BParaGroup(1u, "Motor") { DialogGuid = Guid.NewGuid().ToString() };
                var control = new BParaGroup(2u, "Control") { DialogGuid = controlView };
                bench.Set.Add(other);
                bench.Set.Add(control);
                bench.Device.Online = true;

                frame.GlobalUserLevel = 0;
                // The cast to IDmObject picks the form constructor that takes the parameter set.
                var locked = (Control)Activator.CreateInstance(form, (IDmObject)bench.Set);
                using (Show(locked))
                    Assert.False(Find<OwnDrawButton>(locked, "ownDrawButton1").Enabled);   // locked below level 1

                frame.GlobalUserLevel = 1;
                var view = (Control)Activator.CreateInstance(form, (IDmObject)bench.Set);
                using (Show(view))
                {
                    // The click goes to the single OwnerDrawButton inside the OwnDrawButton;
                    // Single fails if there is none or more than one.
                    All(Find<OwnDrawButton>(view, "ownDrawButton1")).OfType<OwnerDrawButton>().Single().PerformClick();
                    // Exactly one group may have been opened, the one whose DialogGuid matches the
                    // form's control view.
                    Assert.Equal(new IDmObject[] { control }, frame.Opened);
                }
            }
        }

        [Fact]
        public void ServoADigitalOutputs_ShowsTheOutputsFunction_AndWritesTheChoiceBack()
        {
            new TestFrame();
            using (var bench = new ClineBench())
            {
                bench.Drive.Set(240, "0002");                                   // output 1: function 2
                // Parameters 240 to 242 are registered as unsigned 16-bit words with range 0 to 9,
                // but only 240 got a drive value before.
                foreach (uint id in new uint[] { 240, 241, 242 })
                    bench.Add(id, Vendor.DriveServiceTool.cline.ParaLBus.DataType.USIGN16,
                        new BSubParaUInt16(0u, "P" + id + "[0]", ShowTypes.Normal, (ushort)0, (ushort)9, (ushort)0));
                bench.Device.Online = true;

                var view = new ServoA_DigitalOutputs(bench.Set);
                using (Show(view))
                {
                    var combo = Find<SubParaComboBox>(view, "subParaComboBox1");
                    var list = (ComboBox)combo.BasicControl;
                    // ShowValue(true) reads the drive word 0002 and shows it as the decimal text
                    // 2.
                    combo.ShowValue(true);
                    Assert.Equal("2", list.Text);

                    list.SelectedIndex = 5;                                     // the user chooses function 5
                    // FlushValue writes the selection back, so index 5 reaches parameter 240 as
                    // the hex word 0005.
                    combo.FlushValue();
                    Assert.Equal("0005", bench.Drive.Get(240, 0));
                }
            }
        }
    }
}
