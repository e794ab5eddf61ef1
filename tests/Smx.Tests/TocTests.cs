/*
 * Checks that a configuration image is read into its table of contents and element structs, either
 * from a stream or from a byte array held by the TocHead. Every image test uses the same 60-byte
 * image built by MakeImage and checks member values, offsets, total size, the raw bytes handed to
 * a report and the head CRC. Those tests first initialize the static class-id map, and most also
 * initialize the header parser. The header parser tests parse C struct text directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LibSMXReport;
using TocExtractor;
using Xunit;

namespace Smx.Tests
{
    /// <summary>Reading the table of contents of a configuration image.</summary>
    public class TocTests
    {
        // Head (32 bytes) with one entry: one PARAM1_TYP element (class id 0x3040, 16 bytes).
        private static byte[] MakeImage()
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            // First half of the 32-byte head is two ushorts and three uints, 16 bytes in all. The
            // uint at offset 12 is the slot that CalcCRC fills in the CRC test.
            w.Write((ushort)1); w.Write((ushort)0); w.Write(0u); w.Write(0u); w.Write(0u);
            // Second half of the head is three ushorts plus ten zero bytes.
            w.Write((ushort)40); w.Write((ushort)20); w.Write((ushort)1); w.Write(new byte[10]);
            // Entry at offsets 32 to 39: class id 0x3040, then the values 2, 16 and 1.
            w.Write((ushort)0x3040); w.Write((ushort)2); w.Write((ushort)16); w.Write((ushort)1);
            // The element's length, 16, comes before its data, so the data starts at offset 42,
            // the value the first test expects for param1.Offset.
            w.Write((ushort)16);
            // The 16 data bytes are four ushorts and two uints; 0x11223344 is written
            // little-endian as 44 33 22 11.
            w.Write((ushort)7); w.Write((ushort)8); w.Write((ushort)3); w.Write((ushort)0); w.Write(0x11223344u); w.Write(0u);
            // The same length closes the element, so the image ends at 60 bytes: 32 head + 8 entry
            // + 20 element (2 + 16 + 2).
            w.Write((ushort)16);
            return ms.ToArray();
        }

        [Fact]
        public void ReadRecurently_ExtractsTheStructsOfTheImage()
        {
            ClassIdToClassName.InitializeClassIdToClassNameMap();
            ClassIdToClassName.InitializecHeaderParser();
            TocHead toc = new TocHead();
            Assert.True(toc.ReadRecurently(new BinaryReader(new MemoryStream(MakeImage())), 0));

            Assert.Single(toc.Get_entries);
            TocEntry entry = toc.Get_entries[0];
            Assert.Equal(0x3040, entry.ClassId);
            CStruct param1 = entry.Get_cstruct[0];
            Assert.Equal(42, param1.Offset);
            // Each member's Value is taken as a long in declaration order, so the uint member
            // comes back as 0x11223344.
            Assert.Equal(new long[] { 7, 8, 3, 0, 0x11223344, 0 }, param1.DataList.ConvertAll(d => d.Value).ToArray());
            Assert.Equal(32 + 8 + 20, toc.GetSize());
        }

        [Fact]
        public void ReadRecurently_FromBytes_ReadsEachMemberAtItsOffset()
        {
            ClassIdToClassName.InitializeClassIdToClassNameMap();
            ClassIdToClassName.InitializecHeaderParser();
            byte[] data = MakeImage();
            // This overload reads from the array given to the constructor instead of from a
            // stream, and it must yield the same member values.
            TocHead toc = new TocHead(ref data);
            Assert.True(toc.ReadRecurently(0));

            Assert.Equal(new long[] { 7, 8, 3, 0, 0x11223344, 0 }, toc.Get_entries[0].Get_cstruct[0].DataList.ConvertAll(d => d.Value).ToArray());
        }

        [Fact]
        public void LoadBinFile_ReadsEachCellOfATwoDimensionalStructArray()
        {
            string error = null;
            CHeaderParser parser = new CHeaderParser();
            parser.ParseFromString("typedef struct\n{\n    unsigned short A;\n    unsigned short B;\n} CELL_TYP;\n" +
                                   "typedef struct\n{\n    CELL_TYP Map[2][2];\n} MAP_TYP;\n", ref error);
            CStruct map = parser.Structs["MAP_TYP"];
            // The 16 bytes fill 2x2 cells of two ushorts each in row-major order, so cell [0][1]
            // takes bytes 4 to 7 (3, 4) and cell [1][1] takes the last four (7, 8).
            map.LoadBinFile(new BinaryReader(new MemoryStream(new byte[] { 1, 0, 2, 0, 3, 0, 4, 0, 5, 0, 6, 0, 7, 0, 8, 0 })));

            CArray2 cells = (CArray2)map.DataList[0];
            Assert.Equal(new long[] { 3, 4 }, ((CStruct)cells.DataWithValues[0][1]).DataList.ConvertAll(d => d.Value).ToArray());
            Assert.Equal(new long[] { 7, 8 }, ((CStruct)cells.DataWithValues[1][1]).DataList.ConvertAll(d => d.Value).ToArray());
        }

        [Fact]
        public void ReadRecurently_HandsTheStructElementsToTheReport()
        {
            ClassIdToClassName.InitializeClassIdToClassNameMap();
            ClassIdToClassName.InitializecHeaderParser();
            ReportGenerator report = new ReportGenerator();
            Assert.True(new TocHead().ReadRecurently(new BinaryReader(new MemoryStream(MakeImage())), report, 0));

            Assert.Single(report.TocStructs);
            Assert.Equal(0x3040, report.TocStructs[0].ClassId);
            Assert.Equal(1, report.TocStructs[0].Head);
            // The report holds the element's 16 raw bytes, exactly those MakeImage wrote at
            // offsets 42 to 57.
            Assert.Equal(new byte[] { 7, 0, 8, 0, 3, 0, 0, 0, 0x44, 0x33, 0x22, 0x11, 0, 0, 0, 0 }, report.TocStructs[0].Data);
        }

        [Fact]
        public void CalcCRC_StoresTheHeadCrcAndListsItsPosition()
        {
            ClassIdToClassName.InitializeClassIdToClassNameMap();
            ClassIdToClassName.InitializecHeaderParser();
            byte[] data = MakeImage();
            TocHead toc = new TocHead(ref data);
            Assert.True(toc.ReadRecurently(0));
            Assert.True(toc.CalcCRC(0));
            List<short> points = new List<short>();
            Assert.True(toc.OffsetTable_CRCPoints(0, ref points));

            // The CRC spans offset 16 to the end, 44 of the 60 bytes, which leaves out the CRC
            // field at offsets 12 to 15 where it is stored.
            Assert.Equal(TocHead.CreateCRC_TOC(data, 16, data.Length - 16), toc.Get_CRC());
            Assert.Equal(toc.Get_CRC(), BitConverter.ToUInt32(toc.Data, 12));
            // Offset 12 is the only CRC position for this single-entry image.
            Assert.Equal(new List<short> { 12 }, points);
        }

        [Fact]
        public void ReadRecurently_FailsOnATruncatedImage()
        {
            ClassIdToClassName.InitializeClassIdToClassNameMap();
            byte[] image = MakeImage();
            // 36 bytes keep the whole 32-byte head but only 4 of the entry's 8 bytes; both read
            // overloads must return false.
            byte[] cut = new byte[36];
            Array.Copy(image, cut, cut.Length);
            Assert.False(new TocHead().ReadRecurently(new BinaryReader(new MemoryStream(cut)), 0));
            Assert.False(new TocHead(ref cut).ReadRecurently(0));
        }

        [Fact]
        public void ParseFromString_KeepsTheCodeAfterACommentOnTheSameLine()
        {
            string error = null;
            CHeaderParser parser = new CHeaderParser();
            // The block comment precedes the declaration on the same line, and Version must still
            // be parsed as a member.
            parser.ParseFromString("typedef struct\n{\n    /* version */ unsigned short Version;\n    unsigned long CRC;\n} PARAM_TYP;\n", ref error);

            Assert.Equal(new[] { "Version", "CRC" }, parser.Structs["PARAM_TYP"].DataList.ConvertAll(d => d.Name).ToArray());
        }
    }
}
