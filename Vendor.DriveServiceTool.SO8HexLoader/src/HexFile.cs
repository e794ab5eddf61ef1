/*
 * Reads an Intel HEX file and turns its data records into byte blocks (Data) with a parallel list
 * of block start addresses (Addr), plus a load size, a CRC and a start address. Parse walks the
 * records in order and peeks at the header that follows each data record to find address gaps. It
 * pads small gaps with zero bytes and starts a new block when the next record would take the
 * current one past 1024 bytes. The CRC covers every block byte, and the load size decides whether
 * the image is classed as bootloader or firmware. The constructor only stores the file name;
 * nothing is read until Parse runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    public class HexFile
    {
        public enum SOFTWARE_TYPE
        {
            BOOTLOADER,
            FIRMWARE
        }
        /// <summary>
        /// Parse reuses one instance for all records, so offset carries over and addr32 of later
        /// records includes the last type-4 offset.
        /// </summary>
        private struct HexHeader
        {
            public byte len;
            public ushort addr16;
            public ushort offset;
            public byte type;
            public uint addr32;
        }
        /// <summary>
        /// Record type codes of the Intel HEX format: 0 data, 1 end of file, 4 extended linear
        /// address, 5 start linear address; Parse compares the literal values rather than these
        /// names.
        /// </summary>
        private const byte TYPE_DATA = 0;
        private const byte TYPE_EOF = 1;
        private const byte TYPE_EAR = 4;
        private const byte TYPE_ADDR = 5;
        public SOFTWARE_TYPE SoType => soType;
        private SOFTWARE_TYPE soType = SOFTWARE_TYPE.FIRMWARE;
        private ushort crc;
        private uint loadsize;
        /// <summary>
        /// Stays the default until Parse replaces it with the start address it found.
        /// </summary>
        private uint entrypoint = 0xA0000000;
        /// <summary>
        /// Chunk size for the zero blocks Parse writes for a large address gap.
        /// </summary>
        private const int COPY_SIZE = 1024;
        /// <summary>
        /// Data[i] holds the bytes that load at Addr[i]; Parse appends to both lists together.
        /// </summary>
        private List<byte[]> data;
        public ushort Crc { get => crc; set => crc = value; }
        public uint LoadSize { get => loadsize; set => loadsize = value; }
        public uint EntryPoint { get => entrypoint; set => entrypoint = value; }
        public List<byte[]> Data => data;
        private List<uint> addr;
        public List<uint> Addr => addr;
        private string fileName = "";
        public string FileName => fileName;
        public HexFile(string File)
        {
            fileName = File;
            data = new List<byte[]>();
            addr = new List<uint>();
        }
        /// <summary>
        /// Decodes the nine characters ':LLAAAATT' in head as hex length, 16-bit address and type.
        /// For a type-4 record it also reads the rest of the line from fs. The data characters give
        /// the new upper 16 address bits, then come two checksum characters and two line-end bytes,
        /// which assumes CR LF line endings.
        /// </summary>
        private void ParseHeader(ref HexHeader oHexHeader, ref byte[] head, ref FileStream fs)
        {
            string lenText = Encoding.ASCII.GetString(head, 1, 2);
            oHexHeader.len = byte.Parse(lenText, NumberStyles.AllowHexSpecifier);
            string addrText = Encoding.ASCII.GetString(head, 3, 4);
            ushort addr16 = (oHexHeader.addr16 = ushort.Parse(addrText, NumberStyles.AllowHexSpecifier));
            string typeText = Encoding.ASCII.GetString(head, 7, 2);
            oHexHeader.type = byte.Parse(typeText, NumberStyles.AllowHexSpecifier);
            if (oHexHeader.type == 4)
            {
                byte[] offsetChars = new byte[oHexHeader.len * 2];
                byte[] checksum = new byte[2];
                fs.Read(offsetChars, 0, oHexHeader.len * 2);
                string offsetText = Encoding.ASCII.GetString(offsetChars, 0, oHexHeader.len * 2);
                oHexHeader.offset = ushort.Parse(offsetText, NumberStyles.AllowHexSpecifier);
                fs.Read(checksum, 0, 2);
                fs.ReadByte();
                fs.ReadByte();
            }
            // Example: offset 0x0800 and addr16 0x1234 give addr32 0x08001234.
            oHexHeader.addr32 = (uint)((oHexHeader.offset << 16) + addr16);
        }
        public void Parse()
        {
            FileStream fileStream = null;
            try
            {
                HexHeader oHexHeader = default(HexHeader);
                List<byte> blockBytes = new List<byte>();
                fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                byte[] header = new byte[9];
                uint blockLength = 0u;
                bool firstRecordRead = false;
                uint startAddress = 0u;
                uint blockAddress = 0u;
                byte recordType = 0;
                uint loadLength = 0u;
                // recordType is set only by data or EOF records, so a file with no EOF record runs until a
                // read or parse fails.
                while (recordType != 1)
                {
                    fileStream.Read(header, 0, header.Length);
                    ParseHeader(ref oHexHeader, ref header, ref fileStream);
                    // The first record of any type fixes both the block base and the default start
                    // address; later block addresses come from adding block lengths, not from
                    // record addresses.
                    if (!firstRecordRead)
                    {
                        blockAddress = oHexHeader.addr32;
                        startAddress = oHexHeader.addr32;
                        firstRecordRead = true;
                    }
                    if (oHexHeader.type != 4)
                    {
                        byte[] checksum = new byte[2];
                        // Each data byte is two hex characters; the checksum characters are read
                        // and discarded, and the two line-end bytes are skipped.
                        byte[] recordData = new byte[oHexHeader.len * 2];
                        fileStream.Read(recordData, 0, oHexHeader.len * 2);
                        fileStream.Read(checksum, 0, 2);
                        fileStream.ReadByte();
                        fileStream.ReadByte();
                        // bufferedCount counts the bytes in the current block, starting from
                        // blockLength before this record's bytes are added.
                        uint bufferedCount = blockLength;
                        for (uint charIndex = 0u; charIndex < oHexHeader.len * 2; charIndex += 2)
                        {
                            string s = Encoding.ASCII.GetString(recordData, (int)charIndex, 2);
                            blockBytes.Add(byte.Parse(s, NumberStyles.AllowHexSpecifier));
                            bufferedCount++;
                        }
                        // Type-5 data holds the 32-bit start address. The four bytes are compared
                        // in reverse with the previous start address; on a mismatch the record's
                        // four bytes are taken as the start address. The record bytes are then
                        // removed from the buffer.
                        if (oHexHeader.type == 5)
                        {
                            int matchingBytes = 0;
                            byte[] bytes = BitConverter.GetBytes(startAddress);
                            for (int i = 0; i < 4; i++)
                            {
                                if (blockBytes[(int)(bufferedCount - 1 - i)] == bytes[i])
                                {
                                    matchingBytes++;
                                }
                            }
                            if (matchingBytes != 4)
                            {
                                int p = blockBytes.Count - 4;
                                // The first of the four record bytes becomes the most significant
                                // byte.
                                startAddress = (uint)((blockBytes[p] << 24) | (blockBytes[p + 1] << 16) | (blockBytes[p + 2] << 8) | blockBytes[p + 3]);
                            }
                            for (int j = 0; j < 4; j++)
                            {
                                blockBytes.RemoveAt(blockBytes.Count - 1);
                            }
                            continue;
                        }
                        // Only data and EOF records reach here; both add to loadLength and set
                        // recordType, which ends the loop for EOF.
                        loadLength += oHexHeader.len;
                        recordType = oHexHeader.type;
                        blockLength += oHexHeader.len;
                        uint recordAddr = oHexHeader.addr32;
                        uint len = oHexHeader.len;
                        // Peeks at the next record's header, then rewinds. If that record is type
                        // 4, ParseHeader has already applied its new offset, so the address
                        // compared below crosses the segment change.
                        long position = fileStream.Position;
                        fileStream.Read(header, 0, header.Length);
                        ParseHeader(ref oHexHeader, ref header, ref fileStream);
                        fileStream.Position = position;
                        // nextAddrLessLen - recordAddr is the gap between this record's end and
                        // the next record's start. Example: a record at 0x1000 with 16 bytes and
                        // the next at 0x1020 give 0x1020 - 16 = 0x1010, a 16-byte gap.
                        uint nextAddrLessLen = oHexHeader.addr32 - len;
                        uint gapBlocks = 0u;
                        if (nextAddrLessLen > recordAddr)
                        {
                            uint gapSize = nextAddrLessLen - recordAddr;
                            // A gap that still fits in the current block is filled with zeros in
                            // place.
                            if (gapSize < 1024 - bufferedCount)
                            {
                                for (int k = 0; k < gapSize; k++)
                                {
                                    blockBytes.Add(0);
                                    bufferedCount++;
                                }
                                blockLength += gapSize;
                            }
                            else
                            {
                                // A larger gap first flushes the pending block, so the zero blocks
                                // that follow start at the right address.
                                if (blockLength > 0)
                                {
                                    data.Add(blockBytes.ToArray());
                                    addr.Add(blockAddress);
                                    blockAddress += (uint)blockBytes.Count;
                                    blockBytes.Clear();
                                    blockLength = 0u;
                                }
                                blockBytes.Clear();
                                // Gaps under 100 × 1024 bytes become gapBlocks + 1 zero blocks of
                                // COPY_SIZE, the last holding the remainder. For example, gapSize
                                // 2500 gives 1024, 1024 and 452. A gapSize that is an exact
                                // multiple of 1024 makes the last pass add an empty block.
                                gapBlocks = gapSize / 1024;
                                if (gapBlocks < 100)
                                {
                                    for (int l = 0; l <= gapBlocks; l++)
                                    {
                                        int copyLength = COPY_SIZE;
                                        if ((l + 1) * COPY_SIZE > gapSize)
                                        {
                                            copyLength = (int)gapSize - l * COPY_SIZE;
                                        }
                                        for (int m = 0; m < copyLength; m++)
                                        {
                                            blockBytes.Add(0);
                                        }
                                        blockLength = (uint)copyLength;
                                        data.Add(blockBytes.ToArray());
                                        addr.Add(blockAddress);
                                        blockAddress += (uint)blockBytes.Count;
                                        blockBytes.Clear();
                                        blockLength = 0u;
                                    }
                                }
                            }
                            // Padded gaps count toward loadLength; larger gaps are stepped over by
                            // moving blockAddress, so no bytes are stored for them.
                            if (gapBlocks < 100)
                            {
                                loadLength += gapSize;
                            }
                            else
                            {
                                blockAddress += gapSize;
                            }
                        }
                        // oHexHeader now holds the peeked record, so this flushes when adding it
                        // would take the block past 1024 bytes. The EOF record flushes whatever is
                        // buffered.
                        if (blockLength + oHexHeader.len > 1024 || recordType == 1)
                        {
                            data.Add(blockBytes.ToArray());
                            addr.Add(blockAddress);
                            blockAddress += (uint)blockBytes.Count;
                            blockBytes.Clear();
                            blockLength = 0u;
                        }
                        continue;
                    }
                    // A type-4 record ends the current block; blockAddress keeps running, because
                    // the gap check on the preceding data record already saw the new offset.
                    if (blockLength > 0)
                    {
                        data.Add(blockBytes.ToArray());
                        addr.Add(blockAddress);
                        blockAddress += (uint)blockBytes.Count;
                        blockBytes.Clear();
                        blockLength = 0u;
                    }
                    blockLength = 0u;
                }
                // Crc16 runs over the blocks in list order, zero padding included, starting from
                // 0.
                crc = 0;
                for (int n = 0; n < data.Count; n++)
                {
                    for (int byteIndex = 0; byteIndex < data[n].Length; byteIndex++)
                    {
                        crc = Crc16.CrcAddByte(crc, data[n][byteIndex]);
                    }
                }
                loadsize = loadLength;
                entrypoint = startAddress;
                soType = SOFTWARE_TYPE.FIRMWARE;
                // Images of 458752 bytes (448 × 1024) or less are classed as bootloader, which is
                // how ServoLoader chooses between its Firmware and Bootloader uploaders.
                if (loadsize <= 458752)
                {
                    soType = SOFTWARE_TYPE.BOOTLOADER;
                }
            }
            catch (Exception ex)
            {
                string arg = string.Format(Text.FileOpenWarning_DosNotExistOrWrongFormat, fileName);
                throw new Exception(string.Format("{0}: {1}", arg, ex.Message));
            }
            finally
            {
                fileStream?.Close();
            }
        }
    }
}
