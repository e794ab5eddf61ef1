/*
 * Checks HexFileConverter on Intel HEX files written into a directory that each test instance
 * creates and deletes. SetDataClass sets the address, size and reset value of the segment; Extract
 * fills ProgMem, and bytes the file does not set keep the reset value. WriteNew writes a file that
 * reads back to the same bytes. A bad line checksum or an address outside the segment makes
 * Extract throw.
 */
using System;
using System.IO;
using Vendor.DriveServiceTool.clineHelper;
using Xunit;

namespace Cline.Tests
{
    public class HexFileLoaderTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets a fresh GUID-named directory, so tests never share files;
        /// Dispose deletes it together with its contents.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ClineHex" + Guid.NewGuid().ToString("N"));

        public HexFileLoaderTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Builds one Intel HEX record: byte count, 16-bit address, type, data and a checksum
        /// chosen so that all record bytes sum to 0 modulo 256.
        /// </summary>
        private static string Record(int address, int type, params byte[] data)
        {
            int sum = data.Length + (address >> 8) + (address & 0xFF) + type;
            string line = string.Format(":{0:X2}{1:X4}{2:X2}", data.Length, address, type);
            foreach (byte b in data) { line += b.ToString("X2"); sum += b; }
            // Example: Record(0, 0x01) sums to 1, and 0x100-1 gives FF, which makes the
            // end-of-file line :00000001FF.
            return line + ((byte)(0x100 - (sum & 0xFF))).ToString("X2");
        }

        [Fact]
        public void Hex_file_is_converted_into_memory_segments()
        {
            // a loader file as the pre loader is read: one segment at 0x10000, 16 bytes, reset value 0xFF
            string file = Path.Combine(dir, "loader.hex");
            File.WriteAllLines(file, new[]
            {
                Record(0, 0x04, 0x00, 0x01),
                Record(0x0004, 0x00, 0x11, 0x22, 0x33),
                Record(0, 0x01),
            });

            var loader = new HexFileConverter(file);
            loader.SetDataClass(0x10000, 16, 0xFF);
            loader.Extract();

            IClineLoaderMemSegment seg = loader.ProgMem[0];
            Assert.Equal(16, seg.SegmentData.Length);
            // Offsets 0-3 and 7 keep the reset value 0xFF, and offsets 4-6 hold the record's three
            // data bytes.
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0x11, 0x22, 0x33, 0xFF }, new ArraySegment<byte>(seg.SegmentData, 0, 8));

            // written out again and read back, the segment holds the same bytes
            string copy = Path.Combine(dir, "copy.hex");
            loader.WriteNew(copy);
            var again = new HexFileConverter(copy);
            // The reset value here is 0x00, yet the segments still compare equal, so the written
            // copy carries the 0xFF bytes explicitly.
            again.SetDataClass(0x10000, 16, 0x00);
            again.Extract();
            Assert.Equal(seg.SegmentData, again.ProgMem[0].SegmentData);
        }

        [Fact]
        public void Hex_file_with_a_bad_line_checksum_or_foreign_address_is_rejected()
        {
            string bad = Path.Combine(dir, "bad.hex");
            string rec = Record(0x0004, 0x00, 0x11, 0x22, 0x33);
            // The last two hex digits, the checksum, are replaced by 00, which no longer makes the
            // record sum to zero.
            File.WriteAllLines(bad, new[] { rec.Substring(0, rec.Length - 2) + "00", Record(0, 0x01) });
            var loader = new HexFileConverter(bad);
            loader.SetDataClass(0, 16, 0xFF);
            Assert.Throws<FormatException>(() => loader.Extract());

            string outside = Path.Combine(dir, "outside.hex");
            // Address 0x0100 lies past the end of a 16-byte segment starting at 0.
            File.WriteAllLines(outside, new[] { Record(0x0100, 0x00, 0x01), Record(0, 0x01) });
            var other = new HexFileConverter(outside);
            other.SetDataClass(0, 16, 0xFF);
            Assert.Throws<InvalidDataException>(() => other.Extract());
        }
    }
}
