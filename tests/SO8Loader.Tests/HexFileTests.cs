using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Vendor.DriveServiceTool.SO8HexLoader;
using Vendor.DriveServiceTool.SO8HexLoader.Firmware;
using Vendor.DriveServiceTool.SO8HexLoader.XML;
using Xunit;

namespace SO8Loader.Tests
{
    public class HexFileTests
    {
        // Intel hex with CR LF line ends: the upper address 0x0800, 16 + 4 data bytes at 0x08000000, end.
        private static readonly string[] Firmware =
        {
            ":020000040800F2",
            ":10000000000102030405060708090A0B0C0D0E0F78",
            ":04001000101112139A",
            ":00000001FF",
        };

        private static string Write(string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), "so8loader-" + Guid.NewGuid().ToString("N") + ".hex");
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n");
            return path;
        }

        /// <summary>
        /// The loader's message table, as LC_Msg.MsgInit reads it from the program's folder ("en\<assembly>.loc");
        /// the test host's program folder is the SDK's, so the table shipped next to this test is put in place.
        /// </summary>
        internal static void UseMessageTable()
        {
            BootDB table = new BootDB();
            table.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "en", LC_Msg.GetAppName() + ".loc"));
            typeof(LC_Msg).GetField("oDSBootDB", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, table);
        }

        /// <summary>Runs action, closing the message boxes it shows; returns their count.</summary>
        private static int ClosingMessageBoxes(Action action)
        {
            int shown = 0;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Modal && form.Text == LC_Msg.GetAppName())
                        {
                            shown++;
                            form.Close();
                            break;
                        }
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
            return shown;
        }

        [Fact]
        public void ChecksAFirmwareFileIntoPacketsAndRejectsACorruptOne()
        {
            UseMessageTable();
            string good = Write(Firmware);
            string[] corrupt = (string[])Firmware.Clone();
            corrupt[1] = corrupt[1].Replace(":10000000", ":1G000000");
            string bad = Write(corrupt);
            try
            {
                LC_HexFile hex = new LC_HexFile();
                Assert.Equal(0, hex.CheckDataFile(good));
                Assert.Equal(0, hex.LoadDataFile(good));

                Assert.Equal(20u, hex.LoadSize);
                Assert.Equal(0x08000000u, hex.EntryPoint);
                Assert.Equal(1, hex.TotalPackets);
                Assert.Equal(0x08000000u, (uint)hex.AddrBuffer[0]);
                Assert.Equal(20u, (uint)hex.LenBuffer[0]);
                // The packet is framed STX ... ETX CRC with a DLE before the payload bytes 0x02, 0x03 and 0x10.
                byte[] packet = (byte[])hex.DataBuffer[0];
                Assert.Equal(C_Protocol.C_ASC_STX, packet[0]);
                Assert.Equal(new byte[] { 0, 1, C_Protocol.C_ASC_DLE, 2, C_Protocol.C_ASC_DLE, 3, 4 }, new ArraySegment<byte>(packet, 1, 7));
                Assert.True(hex.IsAddrRangeInFlashLimit(0x100));
                Assert.False(hex.IsAddrRangeInFlashLimit(0));

                LC_HexFile broken = new LC_HexFile();
                int result = 0;
                int boxes = ClosingMessageBoxes(() => result = broken.CheckDataFile(bad));
                Assert.Equal(1, result);
                Assert.Equal(1, boxes);
            }
            finally
            {
                File.Delete(good);
                File.Delete(bad);
            }
        }

        [Fact]
        public void TakesTheEntryPointFromTheStartAddressRecord()
        {
            UseMessageTable();
            // A start-address record (type 5) giving 0x08000004, ahead of the end record.
            string[] lines = { Firmware[0], Firmware[1], Firmware[2], ":0400000508000004EB", Firmware[3] };
            string path = Write(lines);
            try
            {
                LC_HexFile hex = new LC_HexFile();
                Assert.Equal(0, hex.CheckDataFile(path));
                Assert.Equal(0x08000004u, hex.EntryPoint);
                Assert.Equal(20u, hex.LoadSize);
                Assert.Equal(1, hex.TotalPackets);
                Assert.Equal(20u, (uint)hex.LenBuffer[0]);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
