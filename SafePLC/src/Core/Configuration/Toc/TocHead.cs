/*
 * Builds, serializes, reads back and logs the head of a table-of-contents binary image: a fixed
 * 32-byte header followed by a list of TocEntry children. AddTocElement and WriteData take dotted
 * paths such as ENTRY[0x0102].HEAD.usPmtInfo, where the ENTRY[...] prefix selects a direct child
 * by class id and the rest of the path goes to that child. FillData lays out the entry headers
 * after this header, followed by the entry data, computes a CRC over both and writes this header
 * last. ReadRecurently fills the same fields and entry list from a BinaryReader, and LogData
 * prints them in the same path syntax.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace SafePLC.Core.Configuration.Toc
{
    class TocHead
    {
        /// <summary>
        /// Structure name that AddTocElement handles specially: such an entry is added with element
        /// size 0 and no structure definition.
        /// </summary>
        public static string HeadStructureType = "Head";

        /// <summary>
        /// Five reserved 16-bit words that bring the header to 32 bytes; they are read and logged,
        /// reset to zero by Initialize, and not written by FillData.
        /// </summary>
        private UInt16[] _free = new UInt16[5];

        private UInt16 _classId;
        private UInt16 _pmtInfo;
        private UInt32 _timestamp;
        private UInt32 _compilerId;
        private UInt32 _crc;
        private UInt16 _dataOffset;
        private UInt16 _dataLen;
        private UInt16 _entryCount;

        /// <summary>
        /// Child entries in insertion order; lookups in this class take the first match, and
        /// AddTocElement refuses a second child with the same class id.
        /// </summary>
        private List<TocEntry> _entries = new List<TocEntry>();

        public TocHead()
        {
            Initialize(0);
        }

        public TocHead(UInt16 classId)
        {
            Initialize(classId);
        }

        public UInt16 ClassId
        {
            get { return _classId; }
            set { _classId = value; }
        }

        public UInt16 PmtInfo
        {
            get { return _pmtInfo; }
            set { _pmtInfo = value; }
        }

        public UInt32 Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        public UInt32 CompilerId
        {
            get { return _compilerId; }
            set { _compilerId = value; }
        }

        public UInt32 Crc
        {
            get { return _crc; }
            set { _crc = value; }
        }

        public UInt16 DataOffset
        {
            get { return _dataOffset; }
            set { _dataOffset = value; }
        }

        public UInt16 DataLen
        {
            get { return _dataLen; }
            set { _dataLen = value; }
        }

        public UInt16 EntryCount
        {
            get { return _entryCount; }
            set { _entryCount = value; }
        }

        public List<TocEntry> Entries
        {
            get { return _entries; }
        }

        /// <summary>
        /// Finds entry of Toc with requested class Id.
        /// </summary>
        /// <param name="classid">Class Id to find.</param>
        /// <returns>Null when entry is not found.</returns>
        public TocEntry FindEntryRecursive(Int32 classid, Int32 thindex)
        {
            // A zero thindex searches every child; otherwise only children whose ClassId equals
            // thindex are searched, so (0x0010, 0x0005) looks for 0x0010 only under child 0x0005.
            if (thindex == 0)
            {
                return FindEntryRecursive(classid);
            }

            foreach (TocEntry entry in _entries)
            {
                if (thindex == entry.ClassId)
                {
                    TocEntry te = entry.FindEntryRecursive(classid);
                    if (te != null)
                    {
                        return te;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Finds entry of Toc with requested class Id.
        /// </summary>
        /// <param name="classid">Class Id to find.</param>
        /// <returns>Null when entry is not found.</returns>
        public TocEntry FindEntryRecursive(Int32 classid)
        {
            // Depth-first in list order: the first child whose subtree returns a match wins, and
            // null means no child found it.
            foreach (TocEntry entry in _entries)
            {
                TocEntry te = entry.FindEntryRecursive(classid);
                if (te != null)
                {
                    return te;
                }
            }

            return null;
        }

        public bool AddTocElement(String path, String structName, UInt16 classId, UInt16 count,
            Dictionary<String, Dictionary<String, CfgProperty2>> structureDefinitions, ref String error)
        { 
            // An empty path means the new entry belongs directly under this head.
            if (String.IsNullOrEmpty(path))
            {
                // Find TocEntry with requested id
                foreach (TocEntry entry in _entries)
                {
                    // A duplicate class id at this level is rejected with an error line, whatever
                    // the struct type.
                    if (entry.ClassId == classId)
                    {
                        error += "AddTocElement: Cannot add entry with the same class Id two times. ClassId: 0x" + classId.ToString("X4") + "\r\n";
                        return false;
                    }
                }

                if (structName == TocHead.HeadStructureType)
                {
                    _entries.Add(new TocEntry(classId, structName, 0, count, null));
                    return true;
                }

                // Find structure definition
                if (!structureDefinitions.ContainsKey(structName))
                {
                    error += "AddTocElement: Used struct type is not found in struct definitions. Requested type: " + structName + "\r\n";
                    return false;
                }

                Dictionary<String, CfgProperty2> structDef = structureDefinitions[structName];
                // The element size is the end of the furthest property; zero signals that
                // GetElementSize has already appended an error.
                UInt16 size = GetElementSize(structDef, ref error);
                if (size == 0)
                {
                    return false;
                }

                _entries.Add(new TocEntry(classId, structName, size, count, structDef));

                return true;
            }
            else
            {
                // A non-empty path must start with ENTRY[; any other path falls through to return
                // false without adding error text.
                if (path.StartsWith("ENTRY["))
                {
                    Int32 childClassId;
                    String pathForChild;
                    if (!GetClassIdAndPathForChild(path, out childClassId, out pathForChild, ref error))
                    {
                        return false;
                    }

                    TocEntry te = _entries.Find(e => (e.ClassId == childClassId));
                    if (te == null)
                    {
                        error += "AddTocElement: Missing child entry with class id: 0x" + childClassId.ToString("X4") + ". Cannot add entry with class id: 0x" + classId.ToString("X4") + " to path: " + path + "\r\n";
                        return false;
                    }

                    // The child gets the remainder of the path and adds the entry at its own level
                    // or passes it further down.
                    return te.AddTocElement(pathForChild, structName, classId, count, structureDefinitions, ref error);
                }
            }

            return false;
        }

        public Int32 GetHeaderSize()
        {
            // Fixed size in bytes: eight fields taking 22 bytes plus the five reserved words
            // taking 10.
            return 32;
        }

        public Int32 GetDataSize()
        {
            // Sum of the data parts of the direct children; the head itself contributes no data.
            Int32 size = 0;
            foreach (TocEntry entry in _entries)
            {
                size += entry.GetDataSize();
            }
            return size;
        }

        public Int32 GetSize()
        {
            // This header plus each child's full size as reported by TocEntry.GetSize.
            Int32 size = GetHeaderSize();
            foreach (TocEntry entry in _entries)
            {
                size += entry.GetSize();
            }
            return size;
        }

        public Boolean FillData(Int32 startAbsOffset, Byte [] output, ref String error)
        {
            // Data starts after this header and one TocEntry header per child; with 3 children and
            // an entry header of H bytes it starts at 32 + 3H.
            _dataOffset = (UInt16)(GetHeaderSize() + TocEntry.GetHeaderSize() * _entries.Count);

            // Total data must fit the 16-bit DataLen field: 65535 bytes pass, and 65536 fails
            // before anything is written.
            if (GetDataSize() > UInt16.MaxValue)
            {
                error += "FillData failed, TocHead has limit of data length to " + UInt16.MaxValue +
                    ". Requested length is: " + GetDataSize() +"\r\n";
                return false;
            }

            // Entry headers sit back to back from byte 32 of this head; each entry's data offset
            // is relative to the data area and grows by the data sizes of the entries before it.
            Int32 entryHeaderOffset = GetHeaderSize();
            Int32 entryDataOffset = 0;
            Int32 relativeDataOffset = GetHeaderSize() + TocEntry.GetHeaderSize() * _entries.Count;

            foreach (TocEntry te in _entries)
            {
                // Each child writes its header and data into output; the first failure stops the
                // loop and leaves output partly filled.
                if (!te.FillData(startAbsOffset, entryHeaderOffset, entryDataOffset, relativeDataOffset, output, ref error))
                {
                    return false;
                }
                entryHeaderOffset += TocEntry.GetHeaderSize();
                entryDataOffset += te.GetDataSize();
            }

            _dataLen = (UInt16)GetDataSize();
            _entryCount = (UInt16)_entries.Count;
            // The CRC covers the entry headers and data, from byte 32 up to DataOffset + DataLen,
            // so it must run after the children have filled output; it excludes this header.
            _crc = (UInt32)LibraryFunctions.CreateCRC_TOC(output, startAbsOffset + GetHeaderSize(), _dataLen + _dataOffset - GetHeaderSize());


            // Header fields are written in BitConverter's platform byte order at offsets 0 to 21;
            // bytes 22 to 31 stay as they are in output.
            Buffer.BlockCopy(BitConverter.GetBytes(_classId),       0, output, startAbsOffset , 2);
            Buffer.BlockCopy(BitConverter.GetBytes(_pmtInfo),       0, output, startAbsOffset +  2, 2);
            Buffer.BlockCopy(BitConverter.GetBytes(_timestamp),     0, output, startAbsOffset +  4, 4);
            Buffer.BlockCopy(BitConverter.GetBytes(_compilerId),    0, output, startAbsOffset +  8, 4);
            Buffer.BlockCopy(BitConverter.GetBytes(_crc),           0, output, startAbsOffset + 12, 4);
            Buffer.BlockCopy(BitConverter.GetBytes(_dataOffset),    0, output, startAbsOffset + 16, 2);
            Buffer.BlockCopy(BitConverter.GetBytes(_dataLen),       0, output, startAbsOffset + 18, 2);
            Buffer.BlockCopy(BitConverter.GetBytes(_entryCount),    0, output, startAbsOffset + 20, 2);

            return true;
        }

        public Boolean WriteData(String path, Object data, ref String error)
        {
            // Only four HEAD fields are writable here; any other HEAD. path, such as
            // HEAD.usClassId, changes nothing and still returns true.
            if (path.StartsWith("HEAD."))
            { 
                if (path == "HEAD.usPmtInfo")
                {
                    // Accepts an int within 0..65535 or a ushort.
                    if (!WriteUshort(ref _pmtInfo, data, ref error)) 
                    {
                        return false;
                    }
                }
                else if (path == "HEAD.ulTimestamp")
                {
                    // Accepts a non-negative int or a uint.
                    if (!WriteUint(ref _timestamp, data, ref error))
                    {
                        return false;
                    }
                }
                else if (path == "HEAD.ulCompilerId")
                {
                    if (!WriteUint(ref _compilerId, data, ref error))
                    {
                        return false;
                    }
                }
                else if (path == "HEAD.ulCrc")
                {
                    if (!WriteUint(ref _crc, data, ref error))
                    {
                        return false;
                    }
                }
            }
            else if (path.StartsWith("ENTRY["))
            {
                // ENTRY[id].rest routes the write to the direct child with that class id.
                Int32 childClassId;
                String pathForChild;
                if (!GetClassIdAndPathForChild(path, out childClassId, out pathForChild, ref error))
                {
                    return false;
                }

                TocEntry te = _entries.Find(e => (e.ClassId == childClassId));
                if (te == null)
                {
                    error += "WriteData: Missing child entry with class id: 0x" + childClassId.ToString("X4") + ". Cannot write data to path: " + path + "\r\n";
                    return false;
                }

                return te.WriteData(pathForChild, data, ref error);
            }
            else
            { 
                // Paths with neither a HEAD. nor an ENTRY[ prefix are rejected with an error line.
                error += "WriteData: Cannot resolve path: " + path + "\r\n";
                return false;
            }

            return true;
        }

        public Boolean ReadTocHeader(BinaryReader reader)
        {
            try
            {
                // Reads the 32-byte header in the field order that FillData writes it;
                // BinaryReader reads little-endian.
                _classId       = reader.ReadUInt16();
                _pmtInfo       = reader.ReadUInt16();
                _timestamp     = reader.ReadUInt32();
                _compilerId    = reader.ReadUInt32();
                _crc           = reader.ReadUInt32();
                _dataOffset    = reader.ReadUInt16();
                _dataLen       = reader.ReadUInt16();
                _entryCount    = reader.ReadUInt16();

                for (Int32 i = 0; i < _free.Length; i++)
                {
                    _free[i] = reader.ReadUInt16();
                }
            }
            catch
            {
                // Any read failure, such as reaching the end of the stream, returns false; fields
                // read before the failure keep their new values.
                return false;
            }

            return true;
        }

        public Boolean ReadRecurently(BinaryReader reader, Int64 dataOffset)
        {
            if (!ReadTocHeader(reader))
            {
                return false;
            }

            // Exactly EntryCount entries are read, each with the absolute data base dataOffset +
            // DataOffset; they are appended to any entries already in the list.
            for (Int32 index = 0; index < _entryCount; index++)
            {
                TocEntry te = new TocEntry();

                if (!te.ReadRecurently(reader, dataOffset + _dataOffset))
                {
                    return false;
                }

                _entries.Add(te);
            }

            return true;
        }

        public void LogData(StringBuilder log, String prefix)
        {
            // A dot is appended only to a non-empty prefix, so an empty prefix prints
            // HEAD.usClassId, and the prefix ENTRY[0x0005] prints ENTRY[0x0005].HEAD.usClassId.
            if (!String.IsNullOrEmpty(prefix))
            {
                prefix += ".";
            }

            log.AppendLine(prefix + "HEAD.usClassId = 0x" + _classId.ToString("X4"));
            log.AppendLine(prefix + "HEAD.usPmtInfo = " + _pmtInfo.ToString());
            log.AppendLine(prefix + "HEAD.ulTimestamp = " + _timestamp.ToString());
            log.AppendLine(prefix + "HEAD.ulCompilerId = " + _compilerId.ToString());
            log.AppendLine(prefix + "HEAD.ulCrc = " + _crc.ToString());
            log.AppendLine(prefix + "HEAD.usDataOffset = " + _dataOffset.ToString());
            log.AppendLine(prefix + "HEAD.usDataLen = " + _dataLen.ToString());
            log.AppendLine(prefix + "HEAD.usEntryCount = " + _entryCount.ToString());
            log.AppendLine(prefix + "HEAD.usFree[0 - 4] = "
                + _free[0].ToString() + ", " + _free[1].ToString()
                + ", " + _free[2].ToString() + ", " + _free[3].ToString()
                + ", " + _free[4].ToString());

            Int32 i = 0;
            foreach (TocEntry te in _entries)
            {
                // Each child gets a prefix in the ENTRY[0x....] form that WriteData and
                // AddTocElement parse.
                te.LogData(log, prefix + "ENTRY[0x" + te.ClassId.ToString("X4") + "]");
                i++;
            }
        }

        private void Initialize(UInt16 classId)
        {
            // Resets every header field and the reserved words and clears the entry list; both
            // constructors use it.
            _classId = classId;
            _pmtInfo = 0;
            _timestamp = 0;
            _compilerId = 0;
            _crc = 0;
            _dataOffset = 0;
            _dataLen = 0;
            _entryCount = 0;

            for (Int32 i = 0; i < _free.Length; i++)
            {
                _free[i] = 0;
            }

            _entries.Clear();
        }

        private Boolean WriteUshort(ref UInt16 output, Object input, ref String error)
        {
            if (input == null)
            {
                error += "WriteUshort: Cannot write null.\r\n";
                return false;
            }

            // The exact runtime type is checked, so a boxed byte, short or long is rejected even
            // if its value fits; an int of 70000 is out of range.
            if (input.GetType() == typeof(Int32))
            {
                Int32 value = (Int32)input;
                if ((value < 0) || (value > UInt16.MaxValue))
                {
                    error += "WriteUshort: Cannot write int to ushort because value is out of range ushort. Int value: " + value.ToString() + "\r\n";
                    return false;
                }
                output = (UInt16)value;
            }
            else if (input.GetType() == typeof(UInt16))
            {
                output = (UInt16)input;
            }
            else 
            {
                error += "WriteUshort: Not supported input type: " + input.GetType().ToString() + "\r\n";
                return false;
            }

            return true;
        }

        private Boolean WriteUint(ref UInt32 output, Object input, ref String error)
        {
            if (input == null)
            {
                error += "WriteUint: Cannot write null.\r\n";
                return false;
            }

            // Only an exact Int32 or UInt32 is accepted; a negative int such as -1 is rejected,
            // and any non-negative int fits a uint.
            if (input.GetType() == typeof(Int32))
            {
                Int32 value = (Int32)input;
                if (value < 0)
                {
                    error += "WriteUint: Cannot write int to UInt32 because value is out of range ushort. Int value: " + value.ToString() + "\r\n";
                    return false;
                }
                output = (UInt32)value;
            }
            else if (input.GetType() == typeof(UInt32))
            {
                output = (UInt32)input;
            }
            else
            {
                error += "WriteUint: Not supported input type: " + input.GetType().ToString() + "\r\n";
                return false;
            }

            return true;
        }

        private Boolean GetClassIdAndPathForChild(String path, out Int32 childClassId, out String pathForChild, ref String error)
        {
            childClassId = 0;
            pathForChild = "";

            // Only the first ] counts, so the id ends at the first closing bracket.
            Int32 indexEndBracket = path.IndexOf("]");
            if (indexEndBracket == -1)
            {
                error += "GetClassIdAndPathForChild: Missing ] in path: " + path + "\r\n";
                return false;
            }

            // Takes the text between ENTRY[ and ]; callers have already checked the prefix. For
            // ENTRY[0x0102].HEAD.usPmtInfo the ] is at index 12, which gives 0x0102.
            String entryClassId = path.Substring("ENTRY[".Length, indexEndBracket - "ENTRY[".Length);
            if (String.IsNullOrEmpty(entryClassId))
            {
                error += "GetClassIdAndPathForChild: Empty entry class Id in path: " + path + "\r\n";
                return false;
            }

            // Parsed by MathUtils.TryParseIntegerOrHexNumber; on failure the error line names the
            // text.
            if (!SafePLC.Core.Utilities.MathUtils.TryParseIntegerOrHexNumber(entryClassId, out childClassId))
            {
                error += "GetClassIdAndPathForChild: Cannot parse: " + entryClassId + "\r\n";
                return false;
            }

            // The child path starts two characters after ], which skips the separator; in the
            // example that is HEAD.usPmtInfo from index 14. A path that ends at ] or one character
            // after it leaves the child path empty.
            if (path.Length > indexEndBracket + 2)
            {
                pathForChild = path.Substring(indexEndBracket + 2, path.Length - (indexEndBracket + 2));
            }

            return true;
        }

        private UInt16 GetElementSize(Dictionary<String, CfgProperty2> structDef, ref String error)
        {
            if ((structDef == null) || (structDef.Count == 0))
            {
                error += "GetElementSize: Missing or empty structure definition.\r\n";
                return 0;
            }

            Int32 dataSize = 0;

            foreach (var prop in structDef)
            {
                // The size is the largest Offset + Size over all properties, so gaps and overlaps
                // are allowed; properties at 0 with size 4 and at 8 with size 2 give 10.
                if ((prop.Value.Offset + prop.Value.Size) > dataSize)
                {
                    dataSize = prop.Value.Offset + prop.Value.Size;
                }
            }

            // A size of 65535 or more is rejected with an error line; the returned 0 also serves
            // as the failure signal.
            if (dataSize >= UInt16.MaxValue)
            {
                error += "GetElementSize: Counted size is bigger than ushort maximum. Counted size is: " + dataSize.ToString() + " Maximum is: " + UInt16.MaxValue.ToString() + "\r\n";
                return 0;
            }

            return (UInt16)dataSize;
        }
    }
}
