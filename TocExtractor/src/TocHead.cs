// Written for a gap of this part: the head of a table of contents (TOC). A head is 32 bytes
// (class id, PMT info, time stamp, compiler id, CRC, data offset, data length, entry count,
// 5 free words), followed by its 8-byte entries; the entries' data starts at the data offset.
using System;
using System.Collections.Generic;
using System.IO;
using LibSMXReport;

namespace TocExtractor
{
    public class TocHead
    {
        public const int HeadSize = 32;
        /// <summary>Read cursor of the byte-array overloads, shared with TocEntry.</summary>
        public static int CurrentOffset = 0;

        private UInt16 _classId;
        private UInt16 _pmtInfo;
        private UInt32 _timestamp;
        private UInt32 _compilerId;
        private UInt32 _crc;
        private UInt16 _dataOffset;
        private UInt16 _dataLen;
        private UInt16 _entryCount;
        private List<TocEntry> _entries = new List<TocEntry>();
        private byte[] _data;

        public TocHead() { }

        public TocHead(ref byte[] Data)
        {
            _data = Data;
        }

        public UInt16 Get_classId { get { return _classId; } }
        public List<TocEntry> Get_entries { get { return _entries; } }
        public byte[] Data { get { return _data; } }
        public UInt32 Get_CRC() { return _crc; }

        private bool ReadHead(BinaryReader reader)
        {
            try
            {
                _classId = reader.ReadUInt16();
                _pmtInfo = reader.ReadUInt16();
                _timestamp = reader.ReadUInt32();
                _compilerId = reader.ReadUInt32();
                _crc = reader.ReadUInt32();
                _dataOffset = reader.ReadUInt16();
                _dataLen = reader.ReadUInt16();
                _entryCount = reader.ReadUInt16();
                reader.ReadBytes(10);
            }
            catch (EndOfStreamException)
            {
                return false;
            }
            return true;
        }

        /// <summary>Reads the head at pos and its entries, and adds every struct element to the report.</summary>
        public bool ReadRecurently(BinaryReader reader, ReportGenerator Rep, long pos = 0)
        {
            reader.BaseStream.Seek(pos, SeekOrigin.Begin);
            if (!ReadHead(reader))
                return false;
            for (int i = 0; i < _entryCount; i++)
            {
                TocEntry entry = new TocEntry();
                if (!entry.ReadRecurently(reader, Rep, pos + _dataOffset, _classId))
                    return false;
                _entries.Add(entry);
            }
            return true;
        }

        /// <summary>Reads the head at pos and its entries with their nested heads and structs.</summary>
        public bool ReadRecurently(BinaryReader reader, long pos)
        {
            _entries = new List<TocEntry>();
            reader.BaseStream.Seek(pos, SeekOrigin.Begin);
            if (!ReadHead(reader))
                return false;
            for (int i = 0; i < _entryCount; i++)
            {
                TocEntry entry = new TocEntry();
                if (!entry.ReadRecurently(reader, pos + _dataOffset))
                    return false;
                _entries.Add(entry);
            }
            return true;
        }

        /// <summary>Reads the head at pos of Data (given to the constructor).</summary>
        public bool ReadRecurently(int pos)
        {
            _entries = new List<TocEntry>();
            if (_data == null || pos < 0 || pos + HeadSize > _data.Length)
                return false;
            _classId = BitConverter.ToUInt16(_data, pos);
            _pmtInfo = BitConverter.ToUInt16(_data, pos + 2);
            _timestamp = BitConverter.ToUInt32(_data, pos + 4);
            _compilerId = BitConverter.ToUInt32(_data, pos + 8);
            _crc = BitConverter.ToUInt32(_data, pos + 12);
            _dataOffset = BitConverter.ToUInt16(_data, pos + 16);
            _dataLen = BitConverter.ToUInt16(_data, pos + 18);
            _entryCount = BitConverter.ToUInt16(_data, pos + 20);
            CurrentOffset = pos + HeadSize;
            for (int i = 0; i < _entryCount; i++)
            {
                TocEntry entry = new TocEntry();
                if (!entry.ReadRecurently(_data, pos + _dataOffset))
                    return false;
                _entries.Add(entry);
            }
            return true;
        }

        /// <summary>Head, entry table and the data of every entry.</summary>
        public int GetSize()
        {
            int size = HeadSize + _entries.Count * TocEntry.GetHeaderSize();
            foreach (TocEntry entry in _entries)
                size += entry.GetDataSize();
            return size;
        }

        /// <summary>
        /// Lays the entries' data out one after the other, writes the new offsets into Data and
        /// stores the CRC of everything behind the CRC field of this head at startAbsOffset + 12.
        /// </summary>
        public bool CalcCRC(int startAbsOffset)
        {
            if (_data == null)
                return false;
            int offsetStartToDataPart = HeadSize + _entries.Count * TocEntry.GetHeaderSize();
            int dataRelative = 0;
            for (int i = 0; i < _entries.Count; i++)
            {
                int entryRelative = HeadSize + i * TocEntry.GetHeaderSize();
                if (!_entries[i].CalcCRC(startAbsOffset, entryRelative, dataRelative, offsetStartToDataPart))
                    return false;
                Array.Copy(BitConverter.GetBytes((UInt16)(dataRelative + 2)), 0, _data, startAbsOffset + entryRelative + 2, 2);
                dataRelative += _entries[i].GetDataSize();
            }
            _dataOffset = (UInt16)offsetStartToDataPart;
            Array.Copy(BitConverter.GetBytes(_dataOffset), 0, _data, startAbsOffset + 16, 2);
            int start = startAbsOffset + 16;
            int length = Math.Min(GetSize() - 16, _data.Length - start);
            _crc = CreateCRC_TOC(_data, start, length);
            Array.Copy(BitConverter.GetBytes(_crc), 0, _data, startAbsOffset + 12, 4);
            return true;
        }

        /// <summary>Adds the position of each head's CRC field once, this head's first.</summary>
        public bool OffsetTable_CRCPoints(int startAbsOffset, ref List<Int16> Sectors)
        {
            if (!Sectors.Contains((short)(startAbsOffset + 12)))
                Sectors.Add((short)(startAbsOffset + 12));
            int offsetStartToDataPart = HeadSize + _entries.Count * TocEntry.GetHeaderSize();
            int dataRelative = 0;
            for (int i = 0; i < _entries.Count; i++)
            {
                if (!_entries[i].OffsetTable_CRCPoints(startAbsOffset, HeadSize + i * TocEntry.GetHeaderSize(), dataRelative, offsetStartToDataPart, ref Sectors))
                    return false;
                dataRelative += _entries[i].GetDataSize();
            }
            return true;
        }

        /// <summary>CRC-32 (reflected, polynomial 0xEDB88320) of Length bytes of Data from Offset.</summary>
        public static UInt32 CreateCRC_TOC(byte[] Data, int Offset, int Length)
        {
            UInt32 crc = 0xFFFFFFFF;
            for (int i = Offset; i < Offset + Length; i++)
            {
                crc ^= Data[i];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }
    }
}
