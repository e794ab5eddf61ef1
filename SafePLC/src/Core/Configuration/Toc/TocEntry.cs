/*
 * Represents one table-of-contents entry of a binary configuration image: an 8-byte header (class
 * id, data offset, element size, element count) and a data block framed by the class id before it
 * and its bitwise complement after it. An entry either holds nested TocHead objects or a flat byte
 * buffer of elementSize × elementCount bytes laid out by a structure definition. It holds heads
 * when it is created for the head structure type, or when ReadRecurently reads a class id from
 * 0x01 through 0x1000. WriteData fills the buffer through paths such as DATA[n].field. FillData
 * serializes the header and data into an output array, and ReadRecurently parses an existing image
 * back.
 */
namespace SafePLC.Core.Configuration.Toc
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using SafePLC.Core.Configuration;
    using SafePLC.Core.Utilities;

    internal class TocEntry
    {
        private ushort _classId;
        /// <summary>
        /// Offset of the payload from the start of the data part. FillData sets it two bytes past
        /// the entry's start so it skips the leading class-id term, and ReadRecurently adds it to
        /// the stream position of the data part.
        /// </summary>
        private ushort _offset;
        /// <summary>
        /// Bytes per element. For head entries FillData replaces it with the summed TocHead sizes;
        /// for simple entries it is the stride WriteData uses between DATA[n] elements.
        /// </summary>
        private ushort _elementSize;
        private ushort _elementCount;
        /// <summary>
        /// Non-null for head entries and after ReadRecurently finds nested heads. When it is set,
        /// _data is not used, and GetDataSize, FillData, LogData and WriteData branch on it.
        /// </summary>
        private List<TocHead> _headers;
        //array if element is simple
        private byte[] _data;

        /// <summary>
        /// Maps a field name within one element to its offset, size and type string for WriteData;
        /// null for head entries.
        /// </summary>
        private Dictionary<string, CfgProperty2> _structureDefinition;

        public ushort ClassId
        {
            get { return _classId; }
            set { _classId = value; }
        }

        public ushort Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        public ushort ElementSize
        {
            get { return _elementSize; }
            set { _elementSize = value; }
        }

        public ushort ElementCount
        {
            get { return _elementCount; }
            set { _elementCount = value; }
        }

        /// <summary>
        /// Checksum over the whole simple-entry buffer; it reads _data.Length, so _data must be
        /// allocated.
        /// </summary>
        public int _crc
        {
            get
            {
                return LibraryFunctions.CreateCRC_TOC(_data, 0, _data.Length);
            }
        }

        public byte[] GetData
        {
            get { return _data; }
        }
        //---------------------------------
        public TocEntry()
        {
        }

        /// <summary>
        /// The entry kind follows structName. The head structure type gets a single TocHead with
        /// the same class id and no buffer. Any other name gets a zero-filled buffer of elementSize
        /// × elementCount bytes (e.g. 6 × 3 = 18) and keeps the structure definition for WriteData.
        /// Offset stays zero until FillData computes it.
        /// </summary>
        public TocEntry(ushort classId, string structName, ushort elementSize, ushort elementCount, Dictionary<string, CfgProperty2> structureDefinition)
        {
            _classId = classId;
            _offset = 0x0000; //< must be zero
            _elementSize = elementSize;
            _elementCount = elementCount;
            if (structName == TocHead.HeadStructureType)
            {
                _headers = new List<TocHead>();
                _headers.Add(new TocHead(classId));
                _data = null;
                _structureDefinition = null;
            }
            else
            {
                _data = new Byte[elementSize * elementCount];
                _structureDefinition = structureDefinition;
            }
        }

        /// <summary>
        /// Only the first head receives new elements. Simple entries and entries without heads
        /// append an error and return false.
        /// </summary>
        public bool AddTocElement(String path, string structName, ushort classId, ushort count, Dictionary<string, Dictionary<string, CfgProperty2>> structureDefinitions, ref string error)
        {
            if (_headers != null)
            {
                if (_headers.Count > 0)
                {
                    return _headers[0].AddTocElement(path, structName, classId, count, structureDefinitions, ref error);
                }
            }
            error += "TocEntry.AddTocElement doesn't contain head, cannot add entry.\r\n";
            return false;
        }
        /// <summary>
        /// Four 2-byte fields (class id, offset, element size, element count), in the order
        /// FillData writes them and ReadTocEntry reads them.
        /// </summary>
        public static int GetHeaderSize() { return 8; }
        /// <summary>
        /// Payload plus the 2-byte leading and trailing terms. A simple entry with element size 6
        /// and count 3 gives 2 + 18 + 2 = 22; head entries sum their heads' sizes instead.
        /// </summary>
        public int GetDataSize()
        {
            int ret = 0;

            ret += 2; //term1

            if (_headers != null)
            {
                foreach (TocHead head in _headers)
                {
                    ret += head.GetSize();
                }
            }
            else
            {
                ret += this._elementSize * this._elementCount;
            }
            ret += 2; //term2

            return ret;
        }
        public int GetSize()
        {
            return GetHeaderSize() + GetDataSize();
        }

        /// <summary>
        /// Writes the 8-byte header at startAbsOffset + entryRelativeOffset and the data block at
        /// startAbsOffset + offsetStartToDataPart + dataEntryRelativeOffset. The offset, and for
        /// head entries the element size, are recomputed and checked against 16 bits before
        /// anything is written. The header is written after that, so it carries the updated values.
        /// Returns false on the first error, possibly with part of output already written.
        /// </summary>
        public bool FillData(int startAbsOffset, int entryRelativeOffset,
                            int dataEntryRelativeOffset, int offsetStartToDataPart, byte[] output, ref string error)
        {
            if ((dataEntryRelativeOffset + 2) > ushort.MaxValue)
            {
                error += "DataOffset is bigger than 16bit limit. Requested data offset: " + (dataEntryRelativeOffset + 2) + "\r\n";
                return false;
            }
            // +2 skips the leading term: a dataEntryRelativeOffset of 16 gives an offset of 18,
            // where the payload begins.
            this._offset = (ushort)(dataEntryRelativeOffset + 2);

            if (_headers != null)
            {
                int entrySize = 0;
                foreach (TocHead head in _headers)
                {
                    entrySize += head.GetSize();
                }
                if (entrySize > ushort.MaxValue)
                {
                    error += "ElementSize is bigger than 16bit limit. Requested element size: " + entrySize + "\r\n";
                    return false;
                }
                this._elementSize = (ushort)entrySize;
            }

            //TOC[ENTRY]
            Buffer.BlockCopy(BitConverter.GetBytes(_classId), 0, output, startAbsOffset + entryRelativeOffset, 2); //class id
            Buffer.BlockCopy(BitConverter.GetBytes(_offset), 0, output, startAbsOffset + entryRelativeOffset + 2, 2); //offset to data
            Buffer.BlockCopy(BitConverter.GetBytes(_elementSize), 0, output, startAbsOffset + entryRelativeOffset + 4, 2); //element size
            Buffer.BlockCopy(BitConverter.GetBytes(_elementCount), 0, output, startAbsOffset + entryRelativeOffset + 6, 2); //entry count

            //DATA
            Buffer.BlockCopy(BitConverter.GetBytes(_classId), 0, output, startAbsOffset + offsetStartToDataPart + dataEntryRelativeOffset, 2); //DATA TERM 1

            if (_headers != null)
            {
                // Each head is written right after the previous one, starting after the 2-byte
                // leading term; off accumulates their sizes.
                int off = 0;
                foreach (TocHead head in _headers)
                {
                    if (!head.FillData(startAbsOffset + offsetStartToDataPart + dataEntryRelativeOffset + 2 + off, output, ref error))
                    {
                        return false;
                    }
                    off += head.GetSize();
                }
            }
            else
            {
                Buffer.BlockCopy(_data, 0, output, startAbsOffset + offsetStartToDataPart + dataEntryRelativeOffset + 2, _data.Length); //DATA
            }
            // The trailing term fills the last two bytes of the block: a data size of 22 starting
            // at relative offset 16 puts it at 36 and 37. The ~ operator promotes the ushort to
            // int, and only the first two of the four bytes from GetBytes are copied.
            Buffer.BlockCopy(BitConverter.GetBytes(~_classId), 0, output, startAbsOffset + offsetStartToDataPart + dataEntryRelativeOffset + GetDataSize() - 2, 2); //DATA TERM 2

            return true;
        }

        /// <summary>
        /// Stores a value by a path of the form DATA[n] followed by a dot and a child path. Child
        /// paths starting with HEAD. or ENTRY[ are passed to the nth head. Anything else names a
        /// field of the structure definition and is written into _data for element n. Paths not
        /// starting with DATA[ return false without adding an error.
        /// </summary>
        public bool WriteData(string path, object data, ref string error)
        {
            if (path.StartsWith("DATA["))
            {
                int index = 0; //TOC entry index
                string pathForChild = "";
                if (!GetIndexAndPathForChild(path, out index, out pathForChild, ref error))
                    return false;

                // The index is checked against the element count; head paths additionally need a
                // head at that index.
                if ((index < 0) || (index >= this._elementCount))
                {
                    error += "WriteData: Index : " + index + " is out of range. Cannot write value to path: " + path + "\r\n";
                    return false;
                }

                if (String.IsNullOrEmpty(pathForChild))
                {
                    error += "WriteData: Cannot write data because cannot resolve path: " + path + "\r\n";
                    return false;
                }

                if (pathForChild.StartsWith("HEAD.") || pathForChild.StartsWith("ENTRY["))
                {
                    if ((this._headers == null) || (index >= this._headers.Count))
                    {
                        error += "WriteData: Cannot resolve path (missing head with index " + index + "): " + path + "\r\n";
                        return false;
                    }
                    return this._headers[index].WriteData(pathForChild, data, ref error);
                }
                else //<< resolve simple entry
                {
                    if (this._structureDefinition == null)
                    {
                        error += "WriteData: Cannot resolve path (missing structure definition): " + path + "\r\n";
                        return false;
                    }
                    if (!this._structureDefinition.ContainsKey(pathForChild))
                    {
                        error += "WriteData: Cannot resolve path: " + path +
                            " becase cannot obtain property for sub path: " + pathForChild + "\r\n";
                        return false;
                    }

                    var structProp = this._structureDefinition[pathForChild];
                    // Byte position is the element stride times the index plus the field offset:
                    // element size 12, index 2 and field offset 4 give byte 28 of _data.
                    int offset = index * this._elementSize;
                    offset += structProp.Offset;
                    //<< resolve writing
                    if (data == null)
                    {
                        error += "WriteData: Null is not supported as input data.\r\n";
                        return false;
                    }

                    if (data.GetType() == typeof(String)) //<< string
                    {
                        error += "WriteData: Writing of type: " + data.GetType().ToString() + " is not implemented yet.\r\n";
                        return false;
                    }
                    else if ((data.GetType() == typeof(int)) || (data.GetType() == typeof(uint))) //<< as long number
                    {
                        // A uint is reinterpreted bit for bit, so 4000000000 becomes -294967296.
                        // That value is stored unchanged for 4-byte int targets but fails the
                        // range checks of the 2- and 1-byte targets.
                        int valInt = 0;
                        if (data.GetType() == typeof(int))
                            valInt = (int)data;
                        else
                            valInt = unchecked((int)(uint)data);

                        // The target field must match both a recognized type string and the
                        // expected byte size; any mismatch falls through to the unsupported-type
                        // error below.
                        if ((structProp.TypeString == "long") || (structProp.TypeString == "int"))
                        {
                            if (structProp.Size == 4)
                            {
                                Buffer.BlockCopy(BitConverter.GetBytes(valInt), 0, this._data, offset, structProp.Size);
                                return true;
                            }
                        }
                        else if ((structProp.TypeString == "ULONG") || (structProp.TypeString == "UINT32") || (structProp.TypeString == "unsigned long"))
                        {
                            if (structProp.Size == 4)
                            {
                                if (data.GetType() == typeof(int))
                                    Buffer.BlockCopy(BitConverter.GetBytes(valInt), 0, this._data, offset, structProp.Size);
                                if (data.GetType() == typeof(uint))
                                {
                                    var valUInt = (uint)Convert.ChangeType(data, typeof(uint));
                                    Buffer.BlockCopy(BitConverter.GetBytes(valUInt), 0, this._data, offset, structProp.Size);
                                }
                                return true;
                            }
                        }
                        else if (structProp.TypeString == "short")
                        {
                            if (structProp.Size == 2)
                            {
                                if ((valInt < Int16.MinValue) || (valInt > Int16.MaxValue))
                                {
                                    error += "Error on writing to " + path + ".";
                                    error += "Cannot set property value due value is out of short range"
                                        + ". Value: " + valInt + " range: " + Int16.MinValue + ", " + Int16.MaxValue;
                                    return false;
                                }
                                short valShort = (short)(valInt);
                                Buffer.BlockCopy(BitConverter.GetBytes(valShort), 0, this._data, offset, structProp.Size);
                                return true;
                            }
                        }
                        else if ((structProp.TypeString == "unsigned short") || (structProp.TypeString == "USHORT") || (structProp.TypeString == "UINT16"))
                        {
                            if (structProp.Size == 2)
                            {
                                if ((valInt < UInt16.MinValue) || (valInt > UInt16.MaxValue))
                                {
                                    error += "Error on writing to " + path + ".";
                                    error += "Cannot set property value due value is out of ushort range"
                                        + ". Value: " + valInt + " range: " + UInt16.MinValue + ", " + UInt16.MaxValue;
                                    return false;
                                }
                                ushort valUShort = (ushort)(valInt);
                                Buffer.BlockCopy(BitConverter.GetBytes(valUShort), 0, this._data, offset, structProp.Size);
                                return true;
                            }
                        }
                        else if ((structProp.TypeString == "char") || (structProp.TypeString == "UCHAR") || (structProp.TypeString == "BYTE") || (structProp.TypeString == "UINT8"))
                        {
                            if (structProp.Size == 1)
                            {
                                if ((valInt < Byte.MinValue) || (valInt > Byte.MaxValue))
                                {
                                    error += "Error on writing to " + path + ".";
                                    error += "Cannot set property value due value is out of byte range"
                                        + ". Value: " + valInt + " range: " + Byte.MinValue + ", " + Byte.MaxValue;
                                    return false;
                                }
                                byte valByte = (byte)(valInt);
                                // Only the first of the two bytes produced for the short is
                                // copied, since the field size is 1.
                                Buffer.BlockCopy(BitConverter.GetBytes((short)valByte), 0, this._data, offset, structProp.Size);
                                return true;
                            }
                        }

                        error += "Error on writing to " + path + ".";
                        error += "Cannot write value to configuration due to target property has not supported type. Type: " + structProp.TypeString;
                        return false;
                    }
                    else if (data.GetType() == typeof(short))
                    {
                        error += "WriteData: Writing of type: " + data.GetType().ToString() + " is not implemented yet.\r\n";
                        return false;
                    }
                    else if (data.GetType() == typeof(byte))
                    {
                        error += "WriteData: Writing of type: " + data.GetType().ToString() + " is not implemented yet.\r\n";
                        return false;
                    }
                    else if (data.GetType() == typeof(bool))
                    {
                        error += "WriteData: Writing of type: " + data.GetType().ToString() + " is not implemented yet.\r\n";
                        return false;
                    }

                    error += "WriteData: Not supported type of source data. Type: " + data.GetType().ToString() + "\r\n";
                    return false;
                }

            }
            return false;

        }

        //---------------------------------
        public bool ReadTocEntry(BinaryReader reader)
        {
            try
            {
                _classId = reader.ReadUInt16();
                _offset = reader.ReadUInt16();
                _elementSize = reader.ReadUInt16();
                _elementCount = reader.ReadUInt16();
            }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Reads the header at the current position. For class ids 0x01 through 0x1000 it then
        /// reads one TocHead per element at dataOffset + offset + i × elementSize; dataOffset 100,
        /// offset 18 and size 40 put element 1 at 158. On success or on a failed head read, the
        /// stream is returned to just after the 8-byte header so the next header can be read in
        /// sequence. The data of other entries is not read.
        /// </summary>
        public bool ReadRecurently(BinaryReader reader, long dataOffset)
        {
            _headers = null; //deallocate array
            if (!this.ReadTocEntry(reader))
                return false;

            long tmpPos = reader.BaseStream.Position;

            if (_classId >= 0x01 && _classId <= 0x1000)
            {
                for (int i = 0; i < _elementCount; i++)
                {
                    long pos = dataOffset + _offset + i * _elementSize;
                    reader.BaseStream.Seek(pos, SeekOrigin.Begin);
                    TocHead head = new TocHead();
                    if (!head.ReadRecurently(reader, pos))
                    {
                        reader.BaseStream.Seek(tmpPos, SeekOrigin.Begin);
                        return false;
                    }
                    if (_headers == null)
                        _headers = new List<TocHead>();
                    _headers.Add(head);
                }
            }
            //Data are ignored for simple TOC ENTRIES
            reader.BaseStream.Seek(tmpPos, SeekOrigin.Begin);
            return true;
        }

        /// <summary>
        /// Simple entries log only a placeholder and the byte size per element, not the buffer
        /// content.
        /// </summary>
        public void LogData(StringBuilder log, string prefix)
        {
            log.AppendLine(prefix + ".usClassId = 0x" + _classId.ToString("X4"));
            log.AppendLine(prefix + ".usOffset = " + _offset);
            log.AppendLine(prefix + ".usElementSize = " + _elementSize);
            log.AppendLine(prefix + ".usElementCount = " + _elementCount);

            if (_headers != null)
            {
                int i = 0;
                foreach (TocHead head in _headers)
                {
                    head.LogData(log, prefix + ".DATA[" + i + "]");
                    i++;
                }
            }
            else
            {
                for (int i = 0; i < _elementCount; i++)
                {
                    log.AppendLine(prefix + ".DATA[" + i + "] = ??? (" + _elementSize + " B)");
                }
            }
        }

        /// <summary>
        /// Depth-first search: this entry is checked before its heads, and the heads are searched
        /// in order, so the first match wins. Returns null if nothing matches.
        /// </summary>
        public TocEntry FindEntryRecursive(int classid)
        {
            if (_classId == classid)
                return this;

            if (this._headers != null)
            {
                foreach (TocHead head in _headers)
                {
                    var ret = head.FindEntryRecursive(classid);
                    if (ret != null)
                        return ret;
                }
            }

            return null;
        }

        /// <summary>
        /// Splits DATA[3].usValue into index 3 and child path usValue. The index text lies between
        /// DATA[ and the first ], and the child path starts two characters after ] to skip the dot.
        /// DATA[3] or DATA[3]. yields an empty child path, which WriteData rejects. The caller must
        /// already have checked the DATA[ prefix.
        /// </summary>
        private bool GetIndexAndPathForChild(string path, out int index, out string pathForChild, ref string error)
        {
            index = 0;
            pathForChild = "";

            int firstPosClose = path.IndexOf("]");
            if (firstPosClose == -1)
            {
                error += "GetIndexAndPathForChild: Missing ] in path: " + path + "\r\n";
                return false;
            }

            string indexStr = path.Substring("DATA[".Length, (firstPosClose - "DATA[".Length));
            if (String.IsNullOrEmpty(indexStr))
            {
                error += "GetIndexAndPathForChild: Empty entry class Id in path: " + path + "\r\n";
                return false;
            }
            if (!MathUtils.TryParseIntegerOrHexNumber(indexStr, out index))
            {
                error += "GetIndexAndPathForChild: Cannot parse: " + indexStr + "\r\n";
                return false;
            }
            if (path.Length > (firstPosClose + 2))
            {
                pathForChild = path.Substring(firstPosClose + 2);
            }
            return true;
        }
    }
}
