/*
 * Builds a DeviceAppli for a TestDevice hung under an offline TestCom. Checks its name and state
 * labels, that its optional radio button sets the channel's IsOptional, and which device-menu
 * entries are enabled while offline. Controls are found by name through All, a depth-first walk
 * over the whole control tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Abstracts.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Xunit;

namespace ParaControls.Tests
{
    public class DeviceAppliTests
    {
        /// <summary>The communication channel the device hangs under (offline: it reads nothing).</summary>
        private class TestCom : ACom
        {
            /// <summary>
            /// Channel id 1, named "COM1".
            /// </summary>
            public TestCom() : base(1u, "COM1") { }
            public override uint GetDeviceTypeID(uint paraID_DeviceType = 1u) { return 0u; }
            public override string DeviceInfo => "test channel";
            /// <summary>
            /// Returns no device. The stream methods below throw NotSupportedException, so any
            /// attempt by the appli to read from or write to the drive fails the test.
            /// </summary>
            public override IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode, ICachedDeviceTypeSignature sig) { return null; }
            public override int ReadParaStreamSync(int DataSet, uint id, uint subId, uint size, ref byte[] ba) { throw new NotSupportedException(); }
            public override void WriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba) { throw new NotSupportedException(); }
            public override void BroadCastWriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba) { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Walks the tree pre-order: each child is yielded before its own descendants, recursively,
        /// down to the leaves.
        /// </summary>
        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child)) yield return d;
            }
        }

        [Fact]
        public void DeviceAppli_ShowsTheDevice_SetsItOptional_AndOffersTheOfflineActions()
        {
            var frame = new TestFrame();
            var com = new TestCom();
            var device = new TestDevice();
            // The device must hang under the channel, because checking the optional button changes
            // the channel, not the device.
            com.Add(device);

            using (var appli = new DeviceAppli(device))
            {
                Assert.Equal(device.ToString(), All(appli).Single(c => c.Name == "_DeviceName_label").Text);
                Assert.Equal("Offline", All(appli).Single(c => c.Name == "_DeviceState_label").Text);

                ((RadioButton)All(appli).Single(c => c.Name == "_optional_radioButton")).Checked = true;
                // The optional flag lands on the communication channel the device hangs under.
                Assert.True(com.IsOptional);

                var menu = All(appli).OfType<MenuStrip>().Single().Items.OfType<ToolStripMenuItem>().Single(i => i.Name == "ActualDeviceMain_toolStripMenuItem");
                // The drop-down is opened and closed before Enabled is read, so any state the menu
                // sets up while opening is already in place.
                menu.ShowDropDown();
                menu.HideDropDown();
                Func<string, bool> enabled = name => menu.DropDownItems[name].Enabled;
                Assert.True(enabled("DeviceToFile_toolStripMenuItem29"));   // files need no connection
                Assert.False(enabled("Save_toolStripMenuItem28"));          // saving inside the device does
                Assert.False(enabled("restartDevToolStripMenuItem"));
            }
        }
    }
}
