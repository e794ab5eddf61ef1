using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    /// <summary>
    /// Reads an Intel-hex file into blocks of at most about 1024 bytes, each with its start
    /// address, plus the total size and a CRC-16 over every block byte.
    /// </summary>
    public class HexFile
    {
        public enum SOFTWARE_TYPE
        {
            BOOTLOADER,
            FIRMWARE
        }
        private struct HexHeader
        {
            public byte len;
            public ushort addr16;
            public ushort offset;
            public byte type;
            public uint addr32;
        }
        private const byte TYPE_DATA = 0;
        private const byte TYPE_EOF = 1;
        private const byte TYPE_EAR = 4;
        private const byte TYPE_ADDR = 5;
        public SOFTWARE_TYPE SoType => soType;
        private SOFTWARE_TYPE soType = SOFTWARE_TYPE.FIRMWARE;
        private ushort crc;
        private uint loadsize;
        private uint entrypoint = 0xA0000000;
        private const int COPY_SIZE = 1024;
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
        /// Parses the 9-character record prefix (":LLAAAATT"). For a type-4 record it also consumes
        /// the data, checksum and line end, and keeps the upper 16 address bits for the records
        /// that follow.
        /// </summary>
        private void ParseHeader(ref HexHeader oHexHeader, ref byte[] head, ref FileStream fs)
        {
            string s = Encoding.ASCII.GetString(head, 1, 2);
            oHexHeader.len = byte.Parse(s, NumberStyles.AllowHexSpecifier);
            string s2 = Encoding.ASCII.GetString(head, 3, 4);
            ushort num = (oHexHeader.addr16 = ushort.Parse(s2, NumberStyles.AllowHexSpecifier));
            string s3 = Encoding.ASCII.GetString(head, 7, 2);
            oHexHeader.type = byte.Parse(s3, NumberStyles.AllowHexSpecifier);
            if (oHexHeader.type == 4)
            {
                byte[] array = new byte[oHexHeader.len * 2];
                byte[] array2 = new byte[2];
                // Skipping the two line-end bytes assumes CR LF endings; LF-only files would
                // misalign every later record.
                fs.Read(array, 0, oHexHeader.len * 2);
                string s4 = Encoding.ASCII.GetString(array, 0, oHexHeader.len * 2);
                oHexHeader.offset = ushort.Parse(s4, NumberStyles.AllowHexSpecifier);
                fs.Read(array2, 0, 2);
                fs.ReadByte();
                fs.ReadByte();
            }
            // Example: offset 0x0800 with address 0x1234 gives 0x08001234.
            oHexHeader.addr32 = (uint)((oHexHeader.offset << 16) + num);
        }
        /// <summary>
        /// Parses records until an EOF record; blocks are flushed when they would pass 1024 bytes,
        /// at EOF and at address jumps.
        /// </summary>
        public void Parse()
        {
            FileStream fileStream = null;
            try
            {
                HexHeader oHexHeader = default(HexHeader);
                List<byte> list = new List<byte>();
                fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                byte[] array = new byte[9];
                uint num = 0u;
                bool flag = false;
                uint num2 = 0u;
                uint num3 = 0u;
                byte b = 0;
                uint num4 = 0u;
                // b is set only by data or EOF records, so a file with no EOF record runs until a
                // read or parse fails.
                while (b != 1)
                {
                    fileStream.Read(array, 0, array.Length);
                    ParseHeader(ref oHexHeader, ref array, ref fileStream);
                    if (!flag)
                    {
                        num3 = oHexHeader.addr32;
                        num2 = oHexHeader.addr32;
                        flag = true;
                    }
                    if (oHexHeader.type != 4)
                    {
                        byte[] array2 = new byte[2];
                        byte[] array3 = new byte[oHexHeader.len * 2];
                        fileStream.Read(array3, 0, oHexHeader.len * 2);
                        fileStream.Read(array2, 0, 2);
                        fileStream.ReadByte();
                        fileStream.ReadByte();
                        uint num5 = num;
                        for (uint num6 = 0u; num6 < oHexHeader.len * 2; num6 += 2)
                        {
                            string s = Encoding.ASCII.GetString(array3, (int)num6, 2);
                            list.Add(byte.Parse(s, NumberStyles.AllowHexSpecifier));
                            num5++;
                        }
                        // Type-5 data holds the 32-bit start address. The four bytes are compared
                        // in reverse with the previous start address; on a mismatch the record's
                        // four bytes are taken as the start address. The record bytes are then
                        // removed from the buffer.
                        if (oHexHeader.type == 5)
                        {
                            int num7 = 0;
                            byte[] bytes = BitConverter.GetBytes(num2);
                            for (int i = 0; i < 4; i++)
                            {
                                if (list[(int)(num5 - 1 - i)] == bytes[i])
                                {
                                    num7++;
                                }
                            }
                            if (num7 != 4)
                            {
                                int p = list.Count - 4;
                                num2 = (uint)((list[p] << 24) | (list[p + 1] << 16) | (list[p + 2] << 8) | list[p + 3]);
                            }
                            for (int j = 0; j < 4; j++)
                            {
                                list.RemoveAt(list.Count - 1);
                            }
                            continue;
                        }
                        num4 += oHexHeader.len;
                        b = oHexHeader.type;
                        num += oHexHeader.len;
                        uint recordAddr = oHexHeader.addr32;
                        uint len = oHexHeader.len;
                        // Looks ahead at the next record's address to find gaps, then rewinds so
                        // that record is read normally.
                        long position = fileStream.Position;
                        fileStream.Read(array, 0, array.Length);
                        ParseHeader(ref oHexHeader, ref array, ref fileStream);
                        fileStream.Position = position;
                        uint num8 = oHexHeader.addr32 - len;
                        uint num9 = 0u;
                        // A small gap that fits in the current block is padded with zeros. A
                        // larger gap flushes the block and emits zero-filled blocks of up to 1024
                        // bytes, unless the gap is 100 KiB or more.
                        if (num8 > recordAddr)
                        {
                            uint num10 = num8 - recordAddr;
                            if (num10 < 1024 - num5)
                            {
                                for (int k = 0; k < num10; k++)
                                {
                                    list.Add(0);
                                    num5++;
                                }
                                num += num10;
                            }
                            else
                            {
                                if (num > 0)
                                {
                                    data.Add(list.ToArray());
                                    addr.Add(num3);
                                    num3 += (uint)list.Count;
                                    list.Clear();
                                    num = 0u;
                                }
                                list.Clear();
                                num9 = num10 / 1024;
                                if (num9 < 100)
                                {
                                    for (int l = 0; l <= num9; l++)
                                    {
                                        int num11 = COPY_SIZE;
                                        if ((l + 1) * COPY_SIZE > num10)
                                        {
                                            num11 = (int)num10 - l * COPY_SIZE;
                                        }
                                        for (int m = 0; m < num11; m++)
                                        {
                                            list.Add(0);
                                        }
                                        num = (uint)num11;
                                        data.Add(list.ToArray());
                                        addr.Add(num3);
                                        num3 += (uint)list.Count;
                                        list.Clear();
                                        num = 0u;
                                    }
                                }
                            }
                            // Gaps of 100 KiB or more are neither filled nor counted in the load
                            // size.
                            if (num9 < 100)
                            {
                                num4 += num10;
                            }
                            else
                            {
                                num3 += num10;
                            }
                        }
                        if (num + oHexHeader.len > 1024 || b == 1)
                        {
                            data.Add(list.ToArray());
                            addr.Add(num3);
                            num3 += (uint)list.Count;
                            list.Clear();
                            num = 0u;
                        }
                        continue;
                    }
                    if (num > 0)
                    {
                        data.Add(list.ToArray());
                        addr.Add(num3);
                        num3 += (uint)list.Count;
                        list.Clear();
                        num = 0u;
                    }
                    num = 0u;
                }
                // The CRC covers padding bytes too, so it matches the contiguous image the device
                // sees.
                crc = 0;
                for (int n = 0; n < data.Count; n++)
                {
                    for (int num12 = 0; num12 < data[n].Length; num12++)
                    {
                        crc = Crc16.CrcAddByte(crc, data[n][num12]);
                    }
                }
                loadsize = num4;
                entrypoint = num2;
                soType = SOFTWARE_TYPE.FIRMWARE;
                // A load size of at most 458752 bytes (448 KiB) is treated as a bootloader;
                // anything larger is firmware.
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
