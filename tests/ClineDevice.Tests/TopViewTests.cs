/*
 * Exercises cline views in two setups. CDx_Encoder_SSI runs over an RS232 channel to a
 * ClineDeviceStandIn on the port that device.settings names. It builds channel, device, dataset
 * and parameters by hand, then reads and writes subindex 1 of P447 and P448 through text boxes.
 * CDx_DrivingSetTable runs on a set from NewTableSet that is never put online, shown in a plain
 * Form. The table tests check which entries and which panel the view shows for a control type and
 * table position.
 */
using System;
using System.IO;
using System.Linq;
using ClineDevice;
using System.Windows.Forms;
using ParaControls.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.cline;
using Vendor.DriveServiceTool.clineDevice;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;

namespace ClineDevice.Tests
{
    public class TopViewTests
    {
        /// <summary>The number n of the serial port COMn that the cline device stand-in links (device.settings).</summary>
        private static int ClinePort
        {
            get
            {
                // The folder comes from the assembly's CodeBase URI, turned into a local path.
                string dir = Path.GetDirectoryName(new Uri(typeof(TopViewTests).Assembly.CodeBase).LocalPath);
                string line = File.ReadAllLines(Path.Combine(dir, "device.settings")).First(l => l.StartsWith("ClinePort="));
                // A line ClinePort=7 yields 7. First throws if no line starts with ClinePort=, and
                // int.Parse throws if the rest is not a number.
                return int.Parse(line.Substring("ClinePort=".Length));
            }
        }

        [Fact]
        public void SsiEncoderView_ShowsTheDevicesValues_AndWritesAnEditedOneBack()
        {
            new TestFrame();
            using (var drive = new ClineDeviceStandIn(ClinePort))
            {
                // Only subindex 1 gets drive values, and it is the one the view's boxes must show.
                drive.Set(447, 1, "0019");           // 25 bits
                drive.Set(448, 1, "000D");           // 13
                drive.SetUInt16(91, 13000);
                var manager = new RS232((uint)ClinePort, 57600u, false);
                manager.Online = true;
                // The opened channel is closed in finally, so the port is released even when an
                // assert fails.
                var channel = (clineChannel)manager.Open();
                try
                {
                    // a cline kernel device (020) on the channel, with the SSI encoder's P447 and P448
                    var device = new clineDevice(1u);
                    channel.Add(device);
                    var set = new ParaSet(0u, "Dataset 0");
                    device.Add(set);
                    foreach (uint id in new uint[] { 447, 448 })
                    {
                        // Each id is typed USIGN16 on the channel and given subindices 0 and 1,
                        // each with range 0 to 100.
                        channel.TypeList[id] = ParaLBus.DataType.USIGN16;
                        var para = new Para(id, "P" + id, 0u, 0u, new bool[] { true });
                        para.Add(new BSubParaUInt16(0u, "P" + id + "[0]", ShowTypes.Normal, (ushort)0, (ushort)100, (ushort)0));
                        para.Add(new BSubParaUInt16(1u, "P" + id + "[1]", ShowTypes.Normal, (ushort)0, (ushort)100, (ushort)0));
                        set.Add(para);
                        para.InitStream();
                    }
                    // The device goes online only after its set and all parameters are in place.
                    device.Online = true;

                    using (var form = new Form())
                    {
                        var view = new CDx_Encoder_SSI(set);
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        form.Show();
                        SubParaTextBox[] boxes = All(view).OfType<SubParaTextBox>().ToArray();
                        SubParaTextBox box447 = boxes.Single(b => b.IdPara == "447");
                        SubParaTextBox box448 = boxes.Single(b => b.IdPara == "448");
                        box447.ShowValue(true);
                        box448.ShowValue(true);
                        Assert.Equal("25", box447.TextBox.Text.Trim());
                        Assert.Equal("13", box448.TextBox.Text.Trim());

                        box447.TextBox.Text = "31";           // the user edits the bit count
                        box447.FlushValue();
                        // The typed 31 reaches the drive as the hex word 001F on subindex 1.
                        Assert.Equal("001F", drive.Get(447, 1));
                    }
                }
                finally
                {
                    channel.Bus.Close();
                }
            }
        }

        /// <summary>A cline kernel device with the parameters the driving-set table's controls name:
        /// 151 ASTPR (table position), 300 CFCON (control type), 269 the speed table, 272 the table length.</summary>
        private static IParaSet NewTableSet(uint controlType, uint tablePosition)
        {
            var device = new clineDevice(1u);
            var set = new ParaSet(0u, "Dataset 0");
            device.Add(set);
            // Each listed id gets 16 unsigned 32-bit subindices, 0 to 15, with range 0 to 10000,
            // so the table can scroll over all of them.
            foreach (uint id in new uint[] { 151, 152, 300, 269, 272, 273, 274, 276, 277, 761, 762, 763, 764, 765, 771, 772, 792, 793, 796 })
            {
                var para = new Para(id, "P" + id, 0u, 0u, new bool[] { true });
                for (uint sub = 0; sub < 16; sub++)
                    para.Add(new BSubParaUInt32(sub, "P" + id + "[" + sub + "]", ShowTypes.Normal, 0u, 10000u, 0u));
                set.Add(para);
            }
            // Subindex 0 of P300 and P151 carries the control type and the table position; the
            // view has to act on them by the time it is shown.
            set.GetParaIdDictionary()[300u][0u].AsUnsigned = controlType;
            set.GetParaIdDictionary()[151u][0u].AsUnsigned = tablePosition;
            return set;
        }

        [Fact]
        public void DrivingSetTable_ShowsTheSpeedTableEntriesAtItsPosition_AndWritesAnEditedEntryBack()
        {
            new TestFrame();
            IParaSet set = NewTableSet(0u, 0u);      // speed control: the speed table 269
            // Entry n of the speed table holds 100·n, so the entries run 0, 100, … 1500.
            for (uint sub = 0; sub < 16; sub++)
                set.GetParaIdDictionary()[269u][sub].AsUnsigned = 100 * sub;

            using (var form = new Form())
            {
                var view = new CDx_DrivingSetTable(set);
                view.Dock = DockStyle.Fill;
                form.Controls.Add(view);
                form.Show();
                var left = (SubParaTextBox)view.Controls.Find("subParaTextBox21", true).Single();
                var right = (SubParaTextBox)view.Controls.Find("subParaTextBox20", true).Single();
                var position = (HScrollBar)view.Controls.Find("hScrollBar2", true).Single();

                // Position 3 puts entry 3 (300) in the left box and entry 4 (400) in the right
                // one.
                position.Value = 3;                   // the user scrolls to driving sets 3 and 4
                left.ShowValue(true);
                right.ShowValue(true);
                Assert.Equal("300", left.TextBox.Text.Trim());
                Assert.Equal("400", right.TextBox.Text.Trim());

                left.TextBox.Text = "350";            // edits set 3, then scrolls on: the edit is written
                // Scrolling on flushes the edited left box into entry 3 and rebinds that box to
                // entry 5, as the asserts below show.
                position.Value = 5;
                Assert.Equal(350UL, set.GetParaIdDictionary()[269u][3u].AsUnsigned);
                Assert.Same(set.GetParaIdDictionary()[269u][5u], left.SubPara);
            }
        }

        [Theory]
        [InlineData(0u, 0u, "panel19")]    // speed control: the speed table
        [InlineData(2u, 0u, "panel19")]
        [InlineData(3u, 8u, "panel2")]     // position control, positions 8..11, 14, 18..20: the small table
        [InlineData(3u, 1u, "panel3")]     // other positions: the big table
        [InlineData(4u, 0u, "panel18")]    // current control: the hint, no table
        public void DrivingSetTable_ShowsTheTableOfTheControlTypeAndTablePosition(uint controlType, uint tablePosition, string shown)
        {
            new TestFrame();
            using (var form = new Form())
            {
                var view = new CDx_DrivingSetTable(NewTableSet(controlType, tablePosition));
                view.Dock = DockStyle.Fill;
                form.Controls.Add(view);
                form.Show();
                // Find searches nested controls; Single fails if a panel name is missing or
                // appears twice, and exactly one panel must be visible.
                string[] visible = new[] { "panel2", "panel3", "panel4", "panel18", "panel19" }
                    .Where(n => view.Controls.Find(n, true).Single().Visible).ToArray();
                Assert.Equal(new[] { shown }, visible);
            }
        }

        /// <summary>
        /// Yields each descendant of c but not c itself, depth first, with each parent before its
        /// children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child)) yield return d;
            }
        }
    }
}
