/*
 * Builds crypto-hex files from Intel hex records in a temporary folder, hands them to
 * AnalyseCryptoFile, and checks the header bytes, the load size and each packet's address, length
 * and data. The first data record carries the 16-byte header. A type 4 record then sets the upper
 * half of the address, and each data record's address adds the lower half, which gives the packet
 * address.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Xunit;

namespace SmartEnergy.Tests
{
    /// <summary>
    /// The smart-energy crypto-hex firmware file as the loader reads it: an image header record
    /// (magic, start, size, checksum) and Intel hex records, which come back as the header the
    /// loader sends and as the packets of the image; a record that is not hex stops the analysis.
    /// </summary>
    public class SmartEnergyCryptoHexTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder, removed with
        /// its files in Dispose.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "sehex-" + Guid.NewGuid().ToString("N"));

        public SmartEnergyCryptoHexTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Formats one Intel hex line: a colon, then length, address, type, data and checksum in
        /// upper-case hex. The checksum is the two's complement of the byte sum, so an end record
        /// with no data sums to 1 and ends in FF.
        /// </summary>
        private static string Record(byte type, ushort address, byte[] data)
        {
            StringBuilder line = new StringBuilder();
            line.AppendFormat(":{0:X2}{1:X4}{2:X2}", data.Length, address, type);
            // The address counts as two bytes, high byte and then low byte.
            int sum = data.Length + (address >> 8) + (address & 0xFF) + type;
            foreach (byte b in data)
            {
                line.AppendFormat("{0:X2}", b);
                sum += b;
            }
            line.AppendFormat("{0:X2}\r\n", (byte)(-sum));
            return line.ToString();
        }

        private static byte[] Header(uint magic, uint start, uint size, uint crc)
        {
            // Four uint values in BitConverter's machine byte order, 16 bytes in all.
            return BitConverter.GetBytes(magic).Concat(BitConverter.GetBytes(start)).Concat(BitConverter.GetBytes(size)).Concat(BitConverter.GetBytes(crc)).ToArray();
        }

        private string Write(string name, string content)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, content, Encoding.ASCII);
            return path;
        }

        [Fact]
        public void FirmwareFileGivesBackItsHeaderAndImage()
        {
            byte[] image = Enumerable.Range(0, 48).Select(i => (byte)(i * 7 + 1)).ToArray();
            byte[] header = Header(0x51514142u, 0x00010000u, (uint)image.Length, 0xCAFE1234u);
            StringBuilder file = new StringBuilder();
            file.Append(Record(0, 0, header));
            file.Append(Record(4, 0, new byte[] { 0x00, 0x01 }));
            // The 48 image bytes go out as three 16-byte records at offsets 0, 16 and 32.
            for (int i = 0; i < image.Length; i += 16)
            {
                file.Append(Record(0, (ushort)i, image.Skip(i).Take(16).ToArray()));
            }
            file.Append(Record(1, 0, new byte[0]));

            SmartEnergyCryptoHex hex = new SmartEnergyCryptoHex();
            hex.AnalyseCryptoFile(new FileInfo(Write("firmware.cfhex", file.ToString())));

            Assert.True(hex.IsFirmwareFile);
            Assert.Equal(header, hex.HeaderAsStream());
            Assert.Equal((uint)image.Length, hex.LoadSize);
            // The contiguous records make one packet that starts at the header's start address and
            // holds all 48 bytes; only the first 48 bytes of its data buffer are compared.
            Assert.Equal(1, hex.TotalPackets);
            Assert.Equal(0x00010000u, (uint)hex.AddrBuffer[0]);
            Assert.Equal((uint)image.Length, (uint)hex.LenBuffer[0]);
            Assert.Equal(image, ((byte[])hex.DataBuffer[0]).Take(image.Length).ToArray());
        }

        [Fact]
        public void ImageAfterTheSegmentRecordStartsAtItsFirstDataAddress()
        {
            // The segment record sets 0x0001xxxx; the first data lies at 0x0100 in it.
            byte[] image = Enumerable.Range(0, 16).Select(i => (byte)(i + 1)).ToArray();
            StringBuilder file = new StringBuilder();
            file.Append(Record(0, 0, Header(0x51514142u, 0x00010100u, 16, 0)));
            file.Append(Record(4, 0, new byte[] { 0x00, 0x01 }));
            file.Append(Record(0, 0x0100, image));
            file.Append(Record(1, 0, new byte[0]));

            SmartEnergyCryptoHex hex = new SmartEnergyCryptoHex();
            hex.AnalyseCryptoFile(new FileInfo(Write("offset.cfhex", file.ToString())));

            Assert.Equal(0x00010100u, (uint)hex.AddrBuffer[0]);
            Assert.Equal(image, ((byte[])hex.DataBuffer[0]).Take(16).ToArray());
        }

        [Fact]
        public void RecordThatIsNotHexIsRejected()
        {
            StringBuilder file = new StringBuilder();
            file.Append(Record(0, 0, Header(0x51514142u, 0, 16, 0)));
            // This record contains G and X, which are not hex digits.
            file.Append(":1000000GXX\r\n");
            file.Append(Record(1, 0, new byte[0]));

            SmartEnergyCryptoHex hex = new SmartEnergyCryptoHex();

            Exception e = Assert.ThrowsAny<Exception>(() => hex.AnalyseCryptoFile(new FileInfo(Write("corrupt.cfhex", file.ToString()))));
            Assert.Equal("Parse header failed", e.Message);
            // The failed analysis leaves no packet behind.
            Assert.Equal(0, hex.TotalPackets);
        }
    }
}
