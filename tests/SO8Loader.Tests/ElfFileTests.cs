/*
 * Tests LC_ElfFile on small ELF images that Elf builds in memory. In the first image the second
 * segment lies at a lower address than the first, and the file must still check, size and load,
 * keeping the segments in file order. In the second image the header announces three program
 * headers but the file ends after two, and CheckDataFile must reject it with 1. The test reuses
 * one uniquely named temp file and deletes it in finally.
 */
using System;
using System.IO;
using Vendor.DriveServiceTool.SO8HexLoader.Firmware;
using Xunit;

namespace SO8Loader.Tests
{
    public class ElfFileTests
    {
        /// <summary>A TriCore ELF executable: header, the program headers, then the segments' bytes.</summary>
        private static byte[] Elf(ushort phnum, params uint[][] segments)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write(new byte[] { 0x7F, (byte)'E', (byte)'L', (byte)'F', 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 });
            // The entry point written next is the first segment's address, and the program headers
            // start at offset 52, right after the 32-bit ELF header.
            bw.Write((ushort)2); bw.Write((ushort)44); bw.Write(1u);
            bw.Write(segments[0][0]); bw.Write(52u); bw.Write(0u); bw.Write(0u);
            bw.Write((ushort)52); bw.Write((ushort)32); bw.Write(phnum); bw.Write((ushort)40); bw.Write((ushort)0); bw.Write((ushort)0);
            // The segment data starts after one 32-byte program header per segment actually
            // passed, not per phnum; two segments give 52 + 64 = 116.
            uint offset = 52u + 32u * (uint)segments.Length;
            foreach (uint[] s in segments)
            {
                // Each header places the segment at its own address for both virtual and physical
                // address, with file and memory size both equal to its length.
                bw.Write(1u); bw.Write(offset); bw.Write(s[0]); bw.Write(s[0]); bw.Write(s[1]); bw.Write(s[1]); bw.Write(5u); bw.Write(4u);
                // Advancing by each length lays the segments' bytes end to end.
                offset += s[1];
            }
            foreach (uint[] s in segments)
                for (uint i = 0; i < s[1]; i++)
                    bw.Write((byte)(0x40 + i));
            return ms.ToArray();
        }

        [Fact]
        public void LoadsSegmentsBelowThePreviousOneAndRefusesAShortHeaderTable()
        {
            string path = Path.Combine(Path.GetTempPath(), "so8loader-" + Guid.NewGuid().ToString("N") + ".elf");
            try
            {
                // The second segment lies below the first one.
                File.WriteAllBytes(path, Elf(2, new uint[] { 0xA0001000, 16 }, new uint[] { 0xA0000000, 8 }));
                LC_ElfFile elf = new LC_ElfFile();
                Assert.Equal(0, elf.CheckDataFile(path));
                // LoadSize sums the segment lengths: 16 + 8 = 24.
                Assert.Equal(24u, elf.LoadSize);
                Assert.Equal(0, elf.LoadDataFile(path));
                // Addresses come back in file order, not sorted, even though the second lies below
                // the first.
                Assert.Equal(new object[] { 0xA0001000u, 0xA0000000u }, elf.AddrBuffer.ToArray());
                Assert.Equal(new object[] { 16u, 8u }, elf.LenBuffer.ToArray());

                // Three program headers announced, the file ends after two.
                byte[] whole = Elf(3, new uint[] { 0xA0000000, 16 }, new uint[] { 0xA0000010, 8 });
                // 52 + 2 * 32 = 116 bytes hold the header and two program headers, while phnum
                // announces three.
                byte[] cut = new byte[52 + 2 * 32];
                Array.Copy(whole, cut, cut.Length);
                File.WriteAllBytes(path, cut);
                // The missing third header makes the check return 1.
                Assert.Equal(1, new LC_ElfFile().CheckDataFile(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
