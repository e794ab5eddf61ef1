/*
 * Reads one table-of-contents entry, four 16-bit fields for class id, offset, element size and
 * element count, and then visits the data it points to. The class id is looked up in
 * ClassIdToClassName. "HEAD" means each element is a nested TocHead read recursively; a name found
 * in the shared parser's Structs means each element is decoded through a clone of that struct. The
 * stream overloads save and restore the reader position, while the byte-array overloads use the
 * static TocHead.CurrentOffset as a shared cursor. The size and CRC methods then walk the
 * collected heads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using LibSMXReport;


namespace TocExtractor
{
    public class TocEntry
    {
        //ushort
        private UInt16 _classId;
        /// <summary>
        /// Distance from the dataOffset passed to the read methods to the first element. CalcCRC
        /// and OffsetTable_CRCPoints overwrite it.
        /// </summary>
        private UInt16 _offset;
        private UInt16 _elementSize;
        private UInt16 _elementCount;
        /// <summary>
        /// Both lists are null until a read runs. The stream and byte-array reads create new lists;
        /// the report read sets _headers to null and leaves _cstruct unchanged.
        /// </summary>
        private List<TocHead> _headers = null;
        private List<CStruct> _cstruct = null;

        public List<TocHead> Get_headers
        {
            get { return _headers; }
        }
        public List<CStruct> Get_cstruct
        {
            get { return _cstruct; }
        }

        public UInt16 ClassId {get{return _classId;}}

        /// <summary>
        /// Reads the four fields in order through BinaryReader, which uses little-endian order. A
        /// stream that ends early returns false, possibly after overwriting some fields.
        /// </summary>
        public bool ReadTocEntry(BinaryReader reader)
        {
            try
            {
                _classId = reader.ReadUInt16();
                _offset = reader.ReadUInt16();
                _elementSize = reader.ReadUInt16();
                _elementCount = reader.ReadUInt16();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same layout from a byte array starting at TocHead.CurrentOffset, advancing that shared
        /// cursor by 2 per field, 8 in all. An index past the array returns false, with the cursor
        /// already moved by the fields read so far.
        /// </summary>
        public bool ReadTocEntry(byte [] Data)
        {
            try
            {
                _classId = System.BitConverter.ToUInt16(Data, TocHead.CurrentOffset);
                TocHead.CurrentOffset += 2;
                _offset = System.BitConverter.ToUInt16(Data, TocHead.CurrentOffset);
                TocHead.CurrentOffset += 2;
                _elementSize = System.BitConverter.ToUInt16(Data, TocHead.CurrentOffset);
                TocHead.CurrentOffset += 2;
                _elementCount = System.BitConverter.ToUInt16(Data, TocHead.CurrentOffset);
                TocHead.CurrentOffset += 2;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Element Index starts at dataOffset + _offset + Index * _elementSize: dataOffset 100,
        /// _offset 20, size 16 and Index 2 give 152. Null is returned when the class id is not
        /// mapped or the mapped name was not parsed, and the stream position is restored in every
        /// case.
        /// </summary>
        public byte[] ReadBuffer(BinaryReader reader,long dataOffset, int Index)
        {
            //save position
            long savedPos = reader.BaseStream.Position;
            Byte [] buffer = null;

            if (ClassIdToClassName.ClassIdToClassNameMap.ContainsKey(_classId))
            {//such as SMX.SMXStatus or SMX.KommunikationsStatistik
                string className = ClassIdToClassName.ClassIdToClassNameMap[_classId];
                if (ClassIdToClassName.cHeaderParser.Structs.ContainsKey(className))
                {
                    long Pos = dataOffset + _offset + (Index * _elementSize);
                    reader.BaseStream.Position = (int)Pos;
                    buffer = reader.ReadBytes(_elementSize);

                }
            }
            //restore position
            reader.BaseStream.Seek(savedPos, SeekOrigin.Begin);
            return buffer;

        }

        /// <summary>
        /// Report variant: nested heads receive the ReportGenerator and are read recursively, and
        /// each struct element's raw bytes go to Rep.AddTocStruct with the element index and Headi.
        /// Nothing is kept, so GetDataSize needs _headers from one of the other read paths.
        /// </summary>
        public bool ReadRecurently(BinaryReader reader,ReportGenerator Rep, long dataOffset,UInt16 Headi)
        {
            _headers = null;
            if (ReadTocEntry(reader) == false)
            {
                return false;
            }
            //save position
            long savedPos = reader.BaseStream.Position;
            if (ClassIdToClassName.ClassIdToClassNameMap.ContainsKey(_classId))
            {//such as SMX.SMXStatus or SMX.KommunikationsStatistik
                string className = ClassIdToClassName.ClassIdToClassNameMap[_classId];
                if (className == "HEAD")
                {
                    for (int i = 0; i < _elementCount; ++i)
                    {//for each element read it's TOC HEADER recurently
                        // Each nested head starts at its element position. The position after this
                        // entry's header is restored on failure as well as on success, so the
                        // caller can go on reading the next entry.
                        long newPos = dataOffset + _offset + (i * _elementSize);
                        reader.BaseStream.Seek(newPos, SeekOrigin.Begin);
                        //read element
                        TocHead newTocHead = new TocHead();
                        if (newTocHead.ReadRecurently(reader, Rep, newPos) == false)
                        {
                            reader.BaseStream.Seek(savedPos, SeekOrigin.Begin);
                            return false;
                        }
                    }
                }
                else if (ClassIdToClassName.cHeaderParser.Structs.ContainsKey(className))
                {
                    for (int i = 0; i < _elementCount; ++i)
                    {
                        Byte [] buffer = ReadBuffer(reader, dataOffset, i);
                        //add data to the report structure
                        Rep.AddTocStruct(buffer, _classId, i, Headi);

                    }
                }
            }
            //restore position
            reader.BaseStream.Seek(savedPos, SeekOrigin.Begin);
            return true;
        }

        /// <summary>
        /// Stream variant that keeps its results: each nested head is added to _headers, and each
        /// struct element becomes a clone whose offsets start at the element's absolute position
        /// before LoadBinFile reads it.
        /// </summary>
        public bool ReadRecurently(BinaryReader reader, long dataOffset)
        {
            _headers = new List<TocHead>();
            _cstruct = new List<CStruct>();
            if (ReadTocEntry(reader) == false)
            {
                return false;
            }
            //save position
            long savedPos = reader.BaseStream.Position;
            if (ClassIdToClassName.ClassIdToClassNameMap.ContainsKey(_classId))
            {//such as SMX.SMXStatus or SMX.KommunikationsStatistik
                string className = ClassIdToClassName.ClassIdToClassNameMap[_classId];
                if (className == "HEAD")
                {
                    for (int i = 0; i < _elementCount; ++i)
                    {//for each element read it's TOC HEADER recurently
                        long newPos = dataOffset + _offset + (i * _elementSize);
                        reader.BaseStream.Seek(newPos, SeekOrigin.Begin);
                        //read element
                        TocHead readHead = new TocHead();
                        if (readHead.ReadRecurently(reader, newPos) == false)
                        {
                            reader.BaseStream.Seek(savedPos, SeekOrigin.Begin);
                            return false;
                        }
                        _headers.Add(readHead);
                    }
                }
                else if (ClassIdToClassName.cHeaderParser.Structs.ContainsKey(className))
                {
                    for (int i = 0; i < _elementCount; ++i)
                    {//parse please Xml-structure
                        long Pos = dataOffset + _offset + (i * _elementSize);
                        // Cloning leaves the parser's stored definition untouched, so each element
                        // gets its own offsets and values.
                        CStruct cstructure = (ClassIdToClassName.cHeaderParser.Structs[className].Clone() as CStruct);
                        int startOffsetOfParseDummy = (int)Pos;
                        cstructure.ComputeOffsets(ref startOffsetOfParseDummy);
                        cstructure.LoadBinFile(reader);
                        _cstruct.Add(cstructure);
                    }
                }
            }
            //restore position
            reader.BaseStream.Seek(savedPos, SeekOrigin.Begin);
            return true;
        }

        /// <summary>
        /// Byte-array variant: positions are indices into Data, nested heads share the same array,
        /// and struct elements are loaded from Data at their position. The cursor is reset to just
        /// after this entry's header only on success; a failing nested head returns false with the
        /// cursor where that head left it.
        /// </summary>
        public bool ReadRecurently(byte [] Data, int dataOffset)
        {
            _headers = new List<TocHead>();
            _cstruct = new List<CStruct>();
            if (ReadTocEntry(Data) == false)
            {
                return false;
            }
            //save position
            int savedPos = TocHead.CurrentOffset;
            if (ClassIdToClassName.ClassIdToClassNameMap.ContainsKey(_classId))
            {//such as SMX.SMXStatus or SMX.KommunikationsStatistik
                string className = ClassIdToClassName.ClassIdToClassNameMap[_classId];
                if (className == "HEAD")
                {
                    for (int i = 0; i < _elementCount; ++i)
                    {//for each element read it's TOC HEADER recurently
                        int newPos = dataOffset + _offset + (i * _elementSize);
                        //read element
                        TocHead readHead = new TocHead(ref Data);
                        if (readHead.ReadRecurently(newPos) == false)
                        {
                            return false;
                        }
                        _headers.Add(readHead);
                    }
                }
                else if (ClassIdToClassName.cHeaderParser.Structs.ContainsKey(className))
                {
                    for (int i = 0; i < _elementCount; ++i)
                    {//parse please Xml-structure
                        int Pos = dataOffset + _offset + (i * _elementSize);
                        CStruct cstructure = (ClassIdToClassName.cHeaderParser.Structs[className].Clone() as CStruct);
                        int startOffsetOfParseDummy =  Pos;
                        cstructure.ComputeOffsets(ref startOffsetOfParseDummy);
                        cstructure.LoadBinFile(Data,Pos);
                        _cstruct.Add(cstructure);
                    }
                }
            }
            TocHead.CurrentOffset = savedPos;
            return true;
        }



        /// <summary>
        /// Four 16-bit fields take 8 bytes.
        /// </summary>
        public static int GetHeaderSize()
        {
            return 8;
        }

        /// <summary>
        /// Adds 2 bytes, then either the sizes of all nested heads or elementSize * elementCount,
        /// then 2 more: size 16 and count 3 give 2 + 48 + 2 = 52, so GetSize returns 60. _headers
        /// must be non-null.
        /// </summary>
        public int GetDataSize()
        {
            int ret = 0;

            ret += 2;
            if (_headers.Count != 0)
            {
                foreach (TocHead tocHead in _headers)
                {
                    ret += tocHead.GetSize();
                }
            }
            else
            {
                ret += _elementSize * _elementCount;
            }
            ret += 2;
            return ret;
        }

        public int GetSize()
        {
            return GetHeaderSize() + GetDataSize();
        }
        /// <summary>
        /// Sets _offset to dataEntryRelativeOffset + 2 and refuses values that do not fit in 16
        /// bits: 100 gives 102, while 65534 returns false. For each nested head with class id 2 to
        /// 9 that holds a 0x3040 entry, it computes a CRC in the head's Data and stores it in two
        /// places. It then recurses into every head.
        /// </summary>
        public bool CalcCRC(int startAbsOffset, int entryRelativeOffset, int dataEntryRelativeOffset, int offsetStartToDataPart)
        {
            // _offset is offset relative from element to it's data
            if (dataEntryRelativeOffset + 2 > UInt16.MaxValue)
            {
                return false;
            }
            _offset = (ushort)(dataEntryRelativeOffset + 2);
            

            // _headers means its an head
            if (_headers != null)
            {
                int heady = 0;
                foreach (TocHead o in _headers)
                {
                    if (o.Get_classId > 1 && o.Get_classId < 10)
                    {
                        if(
                            o.Get_entries.Exists(item => item._classId == 0x3040 )
                        )
                        {
                            // the 4 CRC bytes lie 12 bytes behind the start of the entry's data
                            TocEntry find = o.Get_entries.Find(item => item._classId == 0x3040);
                            // offs is the start index in o.Data for both the cleared field and the
                            // CRC range.
                            int offs = find.Get_cstruct[0].Offset;
                            // clear the CRC bytes before calculating
                            Array.Clear(o.Data, offs + 12, 4);
                            // With the field zeroed, its old value does not enter the sum when the
                            // range covers it. The range starts at offs and spans the entry's data
                            // size less 4.
                            uint crc = TocHead.CreateCRC_TOC(o.Data, offs, find.GetDataSize() - 4);
                            // BitConverter writes the 32-bit CRC in the machine's byte order.
                            Array.Copy(BitConverter.GetBytes(crc), 0, o.Data, offs + 12, 4);

                            // the same CRC is also stored in the FSoE entry
                            TocEntry FSoE = o.Get_entries.Find(item => item._classId == 0x4040);
                            // The copy goes 18 bytes past the Offset of the second struct of the
                            // 0x4040 entry in the same head.
                            Array.Copy(BitConverter.GetBytes(crc), 0, o.Data, FSoE.Get_cstruct[1].Offset + 18, 4);
                        }

                    }


                    // Each head's absolute start adds the data-part offset, this entry's relative
                    // offset, 2, and heady, the summed sizes of earlier heads. With head sizes 40
                    // and 60, the third head starts 100 bytes further in.
                    if (o.CalcCRC(startAbsOffset + offsetStartToDataPart + dataEntryRelativeOffset + 2 + heady) == false)
                    {
                        return false;
                    }
                    heady += o.GetSize();
                }
            }
            return true;

        }


        /// <summary>
        /// Walks the same heads as CalcCRC and rewrites _offset the same way. Instead of computing
        /// CRCs, it records the two CRC field positions in Sectors.
        /// </summary>
        public bool OffsetTable_CRCPoints(int startAbsOffset, int entryRelativeOffset, int dataEntryRelativeOffset, int offsetStartToDataPart, ref List<Int16> Sectors)
        {
            // _offset is offset relative from element to it's data
            if (dataEntryRelativeOffset + 2 > UInt16.MaxValue)
            {
                return false;
            }
            _offset = (ushort)(dataEntryRelativeOffset + 2);


            // _headers means its an head
            if (_headers != null)
            {
                int heady = 0;
                foreach (TocHead o in _headers)
                {
                    if (o.Get_classId > 1 && o.Get_classId < 10)
                    {
                        if (
                            o.Get_entries.Exists(item => item._classId == 0x3040)
                        )
                        {
                            // the 4 CRC bytes lie 12 bytes behind the start of the entry's data
                            TocEntry find = o.Get_entries.Find(item => item._classId == 0x3040);
                            int offs = find.Get_cstruct[0].Offset;
                            int Param1Offset = offs;
                            // Each position is added only once, so a repeated walk leaves Sectors
                            // unchanged. Values are stored as 16-bit signed numbers.
                            if (!Sectors.Exists(item => item == Param1Offset + 12))
                            {
                                Sectors.Add((short)(Param1Offset + 12));
                            }

                            // the same CRC is also stored in the FSoE entry
                            TocEntry FSoE = o.Get_entries.Find(item => item._classId == 0x4040);
                            if (!Sectors.Exists(item => item == FSoE.Get_cstruct[1].Offset + 18 ))
                            {
                                Sectors.Add((short)(FSoE.Get_cstruct[1].Offset + 18) );
                            }
                        }

                    }


                    // Recursion uses the same absolute start as CalcCRC, so both walks reach the
                    // heads at matching positions.
                    if (o.OffsetTable_CRCPoints(startAbsOffset + (offsetStartToDataPart + dataEntryRelativeOffset + 2 + heady), ref Sectors) == false)
                    {
                        return false;
                    }
                    heady += o.GetSize();
                }
            }
            return true;

        }
    }
}
