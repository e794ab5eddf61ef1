/*
 * Checks HexFile and ServoLoader on Intel hex files written to the temp folder. A valid image
 * parses into one block with its address, size and bytes; a start-address record sets EntryPoint
 * without adding data; and a file with non-hex characters in a record is refused when handed to
 * the loader. Each test deletes its files in finally.
 */
using System;
using System.IO;
using Vendor.DriveServiceTool.SO8HexLoader;
using Xunit;

namespace Belsabex.Tests
{
    public class HexLoaderTests
    {
        // Intel hex with CR LF line ends: the upper address 0x0800, 16 + 4 data bytes at 0x08000000, end.
        private static readonly string[] Firmware =
        {
            ":020000040800F2",
            ":10000000000102030405060708090A0B0C0D0E0F78",
            ":04001000101112139A",
            ":00000001FF",
        };

        /// <summary>
        /// Joins the records with CR LF, ends the last one with CR LF too, and returns a unique
        /// temp path that the caller must delete.
        /// </summary>
        private static string Write(string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), "belsabex-" + Guid.NewGuid().ToString("N") + ".hex");
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n");
            return path;
        }

        [Fact]
        public void LoadsAFirmwareFileAndRejectsACorruptOne()
        {
            TestService.Use();
            string good = Write(Firmware);
            string[] corrupt = (string[])Firmware.Clone();
            // Swaps in characters that are not hex digits, so that record can no longer be read.
            corrupt[1] = corrupt[1].Replace("0A0B", "0XZB");
            string bad = Write(corrupt);
            try
            {
                HexFile hex = new HexFile(good);
                hex.Parse();

                Assert.Equal(20u, hex.LoadSize);
                Assert.Equal(0x08000000u, hex.Addr[0]);
                Assert.Equal(new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19 }, hex.Data[0]);
                Assert.Equal(HexFile.SOFTWARE_TYPE.BOOTLOADER, hex.SoType);

                // As the loader takes a file to load: a corrupt one is refused with its analysis message.
                ServoLoader loader = new ServoLoader(System.Net.IPAddress.Parse(TestSettings.DeviceAddress));
                // The file is analysed when HexfileName is set, so the exception comes from the
                // setter itself.
                Exception e = Assert.ThrowsAny<Exception>(() => loader.HexfileName = bad);
                Assert.StartsWith("Analysing the hex file failed: ", e.Message);
            }
            finally
            {
                File.Delete(good);
                File.Delete(bad);
            }
        }

        [Fact]
        public void TakesTheEntryPointFromTheStartAddressRecordAndLeavesItOutOfTheImage()
        {
            TestService.Use();
            // A start-address record (type 5) giving 0x08000004, ahead of the end record.
            string path = Write(new[] { Firmware[0], Firmware[1], Firmware[2], ":0400000508000004EB", Firmware[3] });
            try
            {
                HexFile hex = new HexFile(path);
                hex.Parse();

                Assert.Equal(0x08000004u, hex.EntryPoint);
                Assert.Equal(20u, hex.LoadSize);
                Assert.Equal(new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19 }, hex.Data[0]);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
