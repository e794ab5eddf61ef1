using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelsabexDevice;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.SE.ZalleZa;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;
using Xunit;
using static SmartEnergy.Tests.SmartEnergyGridPanelsTests;

namespace SmartEnergy.Tests
{
    public class SmartEnergyStatusTests
    {
        /// <summary>
        /// The status view shows the bits of the device's status words (800 = 5: bits 0 and 2 set) and its
        /// export dialog writes the grid of status word 1 to the CSV file the user gives.
        /// </summary>
        [Fact]
        public void Status_ShowsTheStatusWordBits_AndExportsThemToCsv()
        {
            string file = Path.Combine(Path.GetDirectoryName(new Uri(typeof(TestDirectories).Assembly.CodeBase).LocalPath), "StatusWord1.csv");
            File.Delete(file);
            OnDevice(new uint[] { 800, 801 }, d =>
            {
                d.Set(800, 0, BitConverter.GetBytes(5u));
                d.Set(801, 0, BitConverter.GetBytes(0x80000000u));
            }, g => new Status(g), (view, device) =>
            {
                C1FlexGrid sw1 = Find<C1FlexGrid>(view, g => g.Name == "c1FlexGridSW1");
                Assert.Equal(new object[] { 1u, 0u, 1u }, new[] { sw1[1, 2], sw1[2, 2], sw1[3, 2] });
                Assert.Equal(1u, Find<C1FlexGrid>(view, g => g.Name == "c1FlexGridSW2")[32, 2]);

                var user = new Timer { Interval = 100 };
                user.Tick += (s, e) =>
                {
                    Form export = Application.OpenForms.OfType<StatusExport>().FirstOrDefault();
                    if (export == null) return;
                    user.Stop();
                    Find<TextBox>(export, t => t.Name == "textBoxStatusWord1").Text = file;
                    Find<Button>(export, b => b.Name == "buttonOk").PerformClick();
                };
                user.Start();
                Find<Button>(view, b => b.Name == "buttonExport").PerformClick();
                user.Dispose();
            });
            string sep = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            string[] lines = File.ReadAllLines(file);
            Assert.Equal(33, lines.Length);
            Assert.Equal(string.Join(sep, "\"Bit\"", "\"Name\"", "\"State\""), lines[0]);
            Assert.Equal(string.Join(sep, "\"2\"", "\"\"", "\"1\""), lines[3]);
        }

        /// <summary>
        /// The device state view shows the drive's display buffer (994, which the drive reports available in
        /// 990[1]: low byte the left digit, high byte the right one, bit 7 a digit's dot): 0x0686 shows "1." and "1".
        /// </summary>
        [Fact]
        public void ComplexDeviceState_ShowsTheDisplayBuffersDigits_EachWithItsOwnDot()
        {
            OnDevice(new uint[] { 990, 994 }, d =>
            {
                d.Describe(990, "PARA_DATATYPE", StandInParameters.UInt32, 2);
                d.Set(990, 1, BitConverter.GetBytes(1u));
                d.Set(994, 0, BitConverter.GetBytes(0x0686u));
            }, g => new ComplexDeviceState(g), (view, device) =>
            {
                SE7SEG left = Find<SE7SEG>(view, s => s.Name == "SE71"), right = Find<SE7SEG>(view, s => s.Name == "SE72");
                for (int i = 0; i < 100 && right.Segments != 6; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                Assert.Equal(new object[] { 6, true, 6, false }, new object[] { left.Segments, left.Dot, right.Segments, right.Dot });
            });
        }
    }
}
