// Added: the hex-file converter of the cline loaders (DeviceLoader creates one of the three kinds
// by the device's checksum building); no file of the first commit held it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.clineHelper
{
    /// <summary>Where a memory segment lies (a "MemoryN" section of the device loader file).</summary>
    public class LoaderMemSegInfo
    {
        public uint StartAddress;
        public uint Size;
        public byte ResetValue;
        /// <summary>When not 0, the hex file holds this segment's data at this address instead of StartAddress.</summary>
        public uint SimulateAddress;
    }

    /// <summary>One memory segment filled from a hex file; unused bytes keep the reset value.</summary>
    public class LoaderMemSegment : IClineLoaderMemSegment
    {
        private uint sourcePtr;

        public LoaderMemSegment(LoaderMemSegInfo info)
        {
            SegmentInfo = info;
            SegmentData = new byte[info.Size];
            for (int i = 0; i < SegmentData.Length; i++)
                SegmentData[i] = info.ResetValue;
        }

        public LoaderMemSegInfo SegmentInfo { get; private set; }
        public byte[] SegmentData { get; private set; }
        private uint FileAddress { get { return SegmentInfo.SimulateAddress != 0 ? SegmentInfo.SimulateAddress : SegmentInfo.StartAddress; } }

        /// <summary>True when the device address lies inside this segment.</summary>
        public bool InsideClass(uint address)
        {
            return address >= SegmentInfo.StartAddress && address - SegmentInfo.StartAddress < SegmentInfo.Size;
        }

        internal bool TryWrite(uint fileAddress, byte value)
        {
            if (fileAddress < FileAddress || fileAddress - FileAddress >= SegmentInfo.Size)
                return false;
            uint offset = fileAddress - FileAddress;
            SegmentData[offset] = value;
            return true;
        }

        public void SetSourcePtr(uint offset) { sourcePtr = offset; }
        public void IncrementSourcePtr(int count) { sourcePtr = (uint)(sourcePtr + count); }

        /// <summary>The little-endian word at the source pointer.</summary>
        public ushort WORD
        {
            get { return (ushort)(SegmentData[sourcePtr] | (SegmentData[sourcePtr + 1] << 8)); }
        }
    }

    /// <summary>
    /// Reads an Intel hex file (records 00 data, 01 end, 02 segment and 04 linear address) into the
    /// registered segments, builds the checksum (here XOR and add over the words) at the checksum
    /// address and writes the segments as a new hex file.
    /// </summary>
    public class HexFileConverter : IClineHexFileConverter
    {
        private uint loaderStart, loaderEnd, loaderMirrorStart;

        public HexFileConverter() { }

        public HexFileConverter(string hexFile) { HexFile = hexFile; }

        public string HexFile { get; set; }
        public List<LoaderMemSegment> ProgMem { get; } = new List<LoaderMemSegment>();
        public uint CheckSumAddress { get; set; }
        public ClineIntelHexFormats IHexFormat { get; set; } = ClineIntelHexFormats.IHEX32;
        public uint OutputLineSize { get; set; } = 16;

        public void SetDataClass(uint startAddress, uint size, byte resetValue)
        {
            SetDataClass(startAddress, size, resetValue, 0);
        }

        public void SetDataClass(uint startAddress, uint size, byte resetValue, uint simulateAddress)
        {
            ProgMem.Add(new LoaderMemSegment(new LoaderMemSegInfo { StartAddress = startAddress, Size = size, ResetValue = resetValue, SimulateAddress = simulateAddress }));
        }

        /// <summary>Data of the file inside [loaderStart, loaderEnd) is placed at the mirror address.</summary>
        public void SetLoaderAddresses(uint loaderStart, uint loaderEnd, uint loaderMirrorStart)
        {
            this.loaderStart = loaderStart;
            this.loaderEnd = loaderEnd;
            this.loaderMirrorStart = loaderMirrorStart;
        }

        /// <summary>
        /// Reads HexFile into the segments. Throws FormatException on a malformed line or a wrong
        /// line checksum, and InvalidDataException for data outside every segment.
        /// </summary>
        public void Extract()
        {
            uint upper = 0;
            int lineNr = 0;
            foreach (string raw in File.ReadAllLines(HexFile))
            {
                lineNr++;
                string line = raw.Trim();
                if (line.Length == 0) continue;
                if (line[0] != ':' || line.Length < 11 || (line.Length - 1) % 2 != 0)
                    throw new FormatException(string.Format("Hex file {0}, line {1}: no Intel hex record", HexFile, lineNr));
                byte[] rec = new byte[(line.Length - 1) / 2];
                byte sum = 0;
                for (int i = 0; i < rec.Length; i++)
                {
                    rec[i] = byte.Parse(line.Substring(1 + 2 * i, 2), NumberStyles.HexNumber);
                    sum += rec[i];
                }
                if (rec.Length != rec[0] + 5)
                    throw new FormatException(string.Format("Hex file {0}, line {1}: wrong record length", HexFile, lineNr));
                if (sum != 0)
                    throw new FormatException(string.Format("Hex file {0}, line {1}: checksum error", HexFile, lineNr));

                uint offset = (uint)((rec[1] << 8) | rec[2]);
                switch (rec[3])
                {
                    case 0x00:
                        for (int i = 0; i < rec[0]; i++)
                            Store(upper + offset + (uint)i, rec[4 + i]);
                        break;
                    case 0x01:
                        return;
                    case 0x02:
                        upper = (uint)((rec[4] << 8) | rec[5]) << 4;
                        break;
                    case 0x04:
                        upper = (uint)((rec[4] << 8) | rec[5]) << 16;
                        break;
                }
            }
        }

        private void Store(uint address, byte value)
        {
            if (loaderEnd > loaderStart && address >= loaderStart && address < loaderEnd)
                address = loaderMirrorStart + (address - loaderStart);
            foreach (LoaderMemSegment seg in ProgMem)
            {
                if (seg.TryWrite(address, value))
                    return;
            }
            throw new InvalidDataException(string.Format("Hex file {0}: address {1:X6}H lies outside the device's memory", HexFile, address));
        }

        /// <summary>The bytes the checksum covers: every segment, without the 4 checksum bytes.</summary>
        protected IEnumerable<byte> ChecksumBytes()
        {
            foreach (LoaderMemSegment seg in ProgMem)
            {
                for (uint i = 0; i < seg.SegmentData.Length; i++)
                {
                    uint address = seg.SegmentInfo.StartAddress + i;
                    if (CheckSumAddress != 0 && address >= CheckSumAddress && address < CheckSumAddress + 4)
                        continue;
                    yield return seg.SegmentData[i];
                }
            }
        }

        protected virtual uint BuildCheckSum()
        {
            ushort xor = 0, add = 0;
            byte low = 0;
            bool odd = false;
            foreach (byte b in ChecksumBytes())
            {
                if (!odd) { low = b; odd = true; continue; }
                ushort word = (ushort)(low | (b << 8));
                xor ^= word;
                add += word;
                odd = false;
            }
            if (odd) { xor ^= low; add += low; }
            return ((uint)xor << 16) | add;
        }

        /// <summary>Builds the checksum and stores it (little endian) at the checksum address.</summary>
        public virtual uint CalcCheckSum()
        {
            uint checkSum = BuildCheckSum();
            if (CheckSumAddress != 0)
            {
                foreach (LoaderMemSegment seg in ProgMem)
                {
                    if (seg.InsideClass(CheckSumAddress) && seg.InsideClass(CheckSumAddress + 3))
                    {
                        BitConverter.GetBytes(checkSum).CopyTo(seg.SegmentData, CheckSumAddress - seg.SegmentInfo.StartAddress);
                    }
                }
            }
            return checkSum;
        }

        /// <summary>Writes every segment, OutputLineSize bytes a record, as a new hex file.</summary>
        public void WriteNew(string filePath)
        {
            int lineSize = OutputLineSize == 0 ? 16 : (int)Math.Min(OutputLineSize, 255u);
            StringBuilder sb = new StringBuilder();
            uint upper = uint.MaxValue;
            foreach (LoaderMemSegment seg in ProgMem)
            {
                for (uint pos = 0; pos < seg.SegmentData.Length; )
                {
                    uint address = seg.SegmentInfo.StartAddress + pos;
                    int count = (int)Math.Min(lineSize, seg.SegmentData.Length - pos);
                    // a record does not cross a 64k boundary
                    count = (int)Math.Min(count, 0x10000 - (address & 0xFFFF));
                    uint newUpper = IHexFormat == ClineIntelHexFormats.IHEX32 ? address >> 16 : (address >> 4) & 0xF000;
                    if (newUpper != upper)
                    {
                        upper = newUpper;
                        if (IHexFormat == ClineIntelHexFormats.IHEX32)
                            AppendRecord(sb, 0, 0x04, new byte[] { (byte)(upper >> 8), (byte)upper });
                        else
                            AppendRecord(sb, 0, 0x02, new byte[] { (byte)(upper >> 8), (byte)upper });
                    }
                    byte[] data = new byte[count];
                    Array.Copy(seg.SegmentData, pos, data, 0, count);
                    uint recordOffset = IHexFormat == ClineIntelHexFormats.IHEX32 ? address & 0xFFFF : address - (upper << 4);
                    AppendRecord(sb, (ushort)recordOffset, 0x00, data);
                    pos += (uint)count;
                }
            }
            AppendRecord(sb, 0, 0x01, new byte[0]);
            File.WriteAllText(filePath, sb.ToString());
        }

        private static void AppendRecord(StringBuilder sb, ushort offset, byte type, byte[] data)
        {
            byte sum = (byte)(data.Length + (offset >> 8) + (offset & 0xFF) + type);
            sb.AppendFormat(":{0:X2}{1:X4}{2:X2}", data.Length, offset, type);
            foreach (byte b in data)
            {
                sb.Append(b.ToString("X2"));
                sum += b;
            }
            sb.AppendFormat("{0:X2}\r\n", (byte)(0x100 - sum));
        }
    }

    /// <summary>Converter of devices that check their firmware by CRC-32.</summary>
    public class HexFileCrc : HexFileConverter
    {
        protected override uint BuildCheckSum()
        {
            return Crc32.Build(new List<byte>(ChecksumBytes()).ToArray());
        }
    }

    /// <summary>Converter of devices without a firmware checksum: nothing is built or stored.</summary>
    public class HexFileNoCrc : HexFileConverter
    {
        public override uint CalcCheckSum()
        {
            return 0;
        }
    }
}
