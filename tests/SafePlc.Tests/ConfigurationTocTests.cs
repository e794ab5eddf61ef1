/*
 * Builds a TocHead holding one entry of the Limits structure and writes values into it by path. It
 * then fills a byte image and reads the image back with a second TocHead. The checks cover entry
 * counts and sizes, the compiler id, where each element's fields land, and the CRC. The second
 * test checks the refusals for an unknown structure, a repeated class id and an element index out
 * of range.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SafePLC.Core.Configuration.Toc;
using SafePLC.Core.Configuration;
using Xunit;

namespace SafePlc.Tests
{
    // The configuration's table of contents is written into the image (header, entries, data,
    // CRC) and read back from the bytes, as the configuration tool and the device read it.
    public class ConfigurationTocTests
    {
        /// <summary>
        /// Limits spans 6 bytes: a USHORT at offset 0 and a ULONG at offset 2. That is the
        /// ElementSize of 6 the read-back expects.
        /// </summary>
        private static Dictionary<string, Dictionary<string, CfgProperty2>> Structs()
        {
            return new Dictionary<string, Dictionary<string, CfgProperty2>>
            {
                { "Limits", new Dictionary<string, CfgProperty2>
                    {
                        { "usMax", new CfgProperty2 { Offset = 0, Size = 2, TypeString = "USHORT" } },
                        { "ulTime", new CfgProperty2 { Offset = 2, Size = 4, TypeString = "ULONG" } },
                    } },
            };
        }

        // Reference CRC-32 (zlib): the device checks the TOC with it.
        private static uint Crc32(byte[] data, int offset, int length)
        {
            // Bitwise CRC-32 with the reflected polynomial 0xEDB88320, an all-ones start and a
            // final inversion. For length 0 the loop is skipped and ~0xFFFFFFFF gives 0.
            uint crc = 0xFFFFFFFF;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= data[i];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }

        [Fact]
        public void ATocIsWrittenWithItsCrcAndReadBack()
        {
            string error = "";
            var head = new TocHead(0x0001);
            // Entry with class id 0x2001 and two elements. Paths pick the entry by class id, the
            // element by index, then the field by name.
            Assert.True(head.AddTocElement("", "Limits", 0x2001, 2, Structs(), ref error), error);
            Assert.True(head.WriteData("ENTRY[0x2001].DATA[1].usMax", 500, ref error), error);
            Assert.True(head.WriteData("ENTRY[0x2001].DATA[1].ulTime", 70000, ref error), error);
            // Element 0 is written with a uint and element 1 with an int; both are stored as a
            // ushort.
            Assert.True(head.WriteData("ENTRY[0x2001].DATA[0].usMax", 300u, ref error), error);
            Assert.True(head.WriteData("HEAD.ulCompilerId", 7, ref error), error);

            // GetSize gives the whole image length, and FillData writes the TOC from offset 0.
            var image = new byte[head.GetSize()];
            Assert.True(head.FillData(0, image, ref error), error);

            var read = new TocHead();
            using (var reader = new BinaryReader(new MemoryStream(image)))
                Assert.True(read.ReadRecurently(reader, 0));

            Assert.Equal(1, read.Entries.Count);
            Assert.Equal((ushort)0x2001, read.Entries[0].ClassId);
            Assert.Equal((ushort)2, read.Entries[0].ElementCount);
            Assert.Equal((ushort)6, read.Entries[0].ElementSize);
            Assert.Equal(7u, read.CompilerId);

            // Element 1 of the entry: data part starts after the header, the entry header and the
            // 2-byte leading class id.
            int element1 = read.DataOffset + 2 + 6;
            // Element 0 starts 6 bytes before element 1, so its usMax reads at element1 - 6.
            Assert.Equal((ushort)500, BitConverter.ToUInt16(image, element1));
            Assert.Equal(70000u, BitConverter.ToUInt32(image, element1 + 2));
            Assert.Equal((ushort)300, BitConverter.ToUInt16(image, element1 - 6));

            // The CRC covers everything behind the 32-byte head.
            Assert.Equal(Crc32(image, 32, image.Length - 32), read.Crc);
        }

        [Fact]
        public void AnEntryWithAnUnknownStructureOrAnUnknownPathIsRefused()
        {
            string error = "";
            var head = new TocHead(0x0001);
            // The struct name must be a key of the definitions; the failure is reported in error.
            Assert.False(head.AddTocElement("", "Unknown", 0x2002, 1, Structs(), ref error));
            Assert.Contains("not found in struct definitions", error);

            Assert.True(head.AddTocElement("", "Limits", 0x2001, 1, Structs(), ref error));
            // A second entry with the same class id is refused, even with the same structure and
            // count.
            Assert.False(head.AddTocElement("", "Limits", 0x2001, 1, Structs(), ref error));
            Assert.Contains("same class Id two times", error);

            error = "";
            // The entry holds one element, so only DATA[0] exists and index 3 is out of range.
            Assert.False(head.WriteData("ENTRY[0x2001].DATA[3].usMax", 1, ref error));
            Assert.Contains("out of range", error);
        }
    }
}
