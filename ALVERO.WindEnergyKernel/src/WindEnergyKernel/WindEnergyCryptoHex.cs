/*
 * Converts a text firmware image made of hex records into binary packets held by the base class.
 * For files whose extension contains cfhex or cbhex, AnalyseFile first decodes a leading header
 * record holding magic, start, size, CRC and, for bootloader images, a version. It tries a layout
 * without a version byte and falls back to one that has it. It then walks the records: ParseHeader
 * decodes each 9-character record header into the shared _header field, data bytes are decoded
 * into _buf at a running offset, and AddData moves each filled buffer, with its address and
 * length, into the base class lists. Gaps between records are zero-filled or skipped, and LoadSize
 * ends up as the count of data and fill bytes.
 */
using System;
using System.IO;
using System.Text;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    /// <summary>
    /// Uses _buf, COPY_SIZE, the packet lists, TotalPackets, LoadSize and the header fields from
    /// the base class; they hold this file's contents only after AnalyseFile has run.
    /// </summary>
    public class WindEnergyCryptoHex : WindEnergyBaseFile
    {
        /// <summary>
        /// Record type codes as found in characters 7–8 of each record: 0 carries data, 1 ends the
        /// file, 4 sets the upper 16 address bits, and 5 carries bytes that are decoded but not
        /// counted.
        /// </summary>
        const byte TYPE_DATA = 0;
        const byte TYPE_EOF = 1;
        const byte TYPE_EAR = 4;
        const byte TYPE_ADDR = 5;

        /// <summary>
        /// Header versions accepted by the fallback parse in AnalyseFile; any other version byte
        /// throws there.
        /// </summary>
        private enum SUPPORTED_HEADERVERSION : uint
        {
            V0 = 0,
            V1 = 1,
            V2 = 2
        }

        /// <summary>
        /// Decoded fields of the current record. _offset is written only by type 4 records, so it
        /// carries over to every later record until the next type 4 record.
        /// </summary>
        struct HexHeader
        {
            public byte _len;
            public UInt16 _addr16;
            public UInt16 _offset;
            public byte _type;
            public UInt32 _addr32;
        }
        /// <summary>
        /// Shared by ParseHeader and AnalyseFile; each ParseHeader call overwrites it, including
        /// the look-ahead parse in AnalyseFile.
        /// </summary>
        HexHeader _header;
        private SUPPORTED_HEADERVERSION headerVersion;
        /// <summary>
        /// Set only when the file is treated as a bootloader image; otherwise it keeps its earlier
        /// value.
        /// </summary>
        public UInt32 BootloaderVersion { get; private set; }

        public WindEnergyCryptoHex()
        {
            _header = new HexHeader();
        }

        /// <summary>
        /// Decodes the 9 ASCII characters in head as hex: characters 1–2 are the length, 3–6 the
        /// 16-bit address and 7–8 the type, while character 0 is not read. For a type 4 record it
        /// also consumes that record's data, checksum and CR LF from fs, leaving the stream at the
        /// next record; for any other type the data stays in fs for the caller. Returns 0 on
        /// success, or -1 after reporting the exception to the service's message collection.
        /// </summary>
        private int ParseHeader(ref byte[] head, ref FileStream fs)
        {
            int ret = 0;

            try
            {
                string tmp = Encoding.ASCII.GetString(head, 1, 2);
                this._header._len = Byte.Parse(tmp, System.Globalization.NumberStyles.AllowHexSpecifier);

                tmp = Encoding.ASCII.GetString(head, 3, 4);
                this._header._addr16 = UInt16.Parse(tmp, System.Globalization.NumberStyles.AllowHexSpecifier);

                tmp = Encoding.ASCII.GetString(head, 7, 2);
                this._header._type = Byte.Parse(tmp, System.Globalization.NumberStyles.AllowHexSpecifier);

                /////
                /// Get MAP var "EAR". 
                /// _type == 0x04 with 2 bytes new EAR, 2 bytes checksum, \r\n
                /// _type == 0x05 with 4 bytes new final EIP, 4 bytes checksum, \r\n
                /////
                if (this._header._type == TYPE_EAR)
                {
                    // A length of 2 gives four hex characters, e.g. "0800", which become _offset
                    // 0x0800.
                    byte[] tmpB = new byte[this._header._len * 2];
                    byte[] sum = new byte[2];
                    fs.Read(tmpB, 0, this._header._len * 2);
                    string tmpS = Encoding.ASCII.GetString(tmpB, 0, this._header._len * 2);
                    this._header._offset = UInt16.Parse(tmpS, System.Globalization.NumberStyles.AllowHexSpecifier);

                    fs.Read(sum, 0, 2);
                    /// ~CR & LF                     
                    fs.ReadByte();
                    fs.ReadByte();
                }
                // Builds the full 32-bit address, e.g. _offset 0x0800 and _addr16 0x1234 give
                // 0x08001234. This runs for every record type, using the last _offset seen, which
                // is 0 before any type 4 record.
                this._header._addr32 = ((UInt32)this._header._offset << 16) + this._header._addr16;

            }
            catch (Exception ex)
            {
                ((Interfaces.IBaseService)Abstracts.BService.Instance).MessageCollection.AddError(ex);
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// Fills the packet lists from file. With any other extension the header section is skipped
        /// and records are parsed from the first byte. Exceptions are rethrown and the stream is
        /// closed in every case.
        /// </summary>
        public override void AnalyseFile(FileInfo file)
        {
            FileStream fsIn = null;

            try
            {
                #region CFHex File Header
                // Extensions are matched case-insensitively and by substring; only these two
                // extensions carry the leading header record.
                if (file.Extension.ToLower().Contains("cfhex") ||
                    file.Extension.ToLower().Contains("cbhex"))
                {
                    fsIn = file.Open(FileMode.Open, FileAccess.Read);
                    if (file.Extension.ToLower().Contains("cfhex"))
                        ApplicationFileType = FileType.FIRMWARE;
                    else
                        if (file.Extension.ToLower().Contains("s19"))
                            ApplicationFileType = FileType.COMMUNICATION;
                        else
                            ApplicationFileType = FileType.BOOTLOADER;
                    this.TotalPackets = 0;

                    // Assumes the versionless layout; it is replaced only when the first parse
                    // attempt throws.
                    this.headerVersion = SUPPORTED_HEADERVERSION.V0;
                    byte[] dummy = new byte[32];
                    byte[] bytes = new byte[4];
                    string number = "";
                    bool IssueWithHeader = false;

                    /// Try to read file without binary header
                    try 
                    {
                        // Skips the header record's 9-character prefix, then reads 32 hex
                        // characters, i.e. 16 bytes: magic, start, size and CRC, 4 bytes each.
                        // Only the first 8 characters are parsed here, and any exception, such as
                        // from a non-hex character, makes the layout count as versioned.
                        for (int i = 0; i < 9; i++)
                            fsIn.ReadByte();

                        fsIn.Read(dummy, 0, 32);
                        for (int i = 0, j = 0; i < (2 * 4); i += 2, ++j)
                        {
                            number = Encoding.ASCII.GetString(dummy, i, 2);
                            bytes[j] = Byte.Parse(number, System.Globalization.NumberStyles.AllowHexSpecifier);
                        }
                    }
                    catch
                    {
                        IssueWithHeader = true;
                    }

                    if (IssueWithHeader)
                    {
                        // Versioned layout: rewind, skip the first record's prefix, scan to the
                        // next ':' and skip that record's length, address and type (8 characters),
                        // so the version is its first data byte. If the file has no further ':',
                        // ReadByte returns -1, which Convert.ToChar rejects with an exception.
                        fsIn.Position = 0;
                        for (int i = 0; i < 9; i++)
                            fsIn.ReadByte();

                        while (Convert.ToChar(fsIn.ReadByte()) != ':')
                        { }
                        for (int i = 0; i < 8; i++)
                            fsIn.ReadByte();
                        
                        byte[] verBuff = new byte[2];
                        fsIn.Read(verBuff, 0, 2);
                        number = Encoding.ASCII.GetString(verBuff, 0, 2);
                        // Any byte value is cast to the enum; only 0, 1 and 2 get past the switch.
                        headerVersion = (SUPPORTED_HEADERVERSION)Byte.Parse(number, System.Globalization.NumberStyles.AllowHexSpecifier);
                        switch (headerVersion)
                        {
                            case SUPPORTED_HEADERVERSION.V0:
                                /// Nothing to do
                                break;
                            case SUPPORTED_HEADERVERSION.V1:
                            case SUPPORTED_HEADERVERSION.V2:
                                // Versions 1 and 2 share one layout, in which the 32 header
                                // characters follow the version byte.
                                dummy = new byte[32];
                                fsIn.Read(dummy, 0, 32);
                                bytes = new byte[4];
                                for (int i = 0, j = 0; i < (2 * 4); i += 2, ++j)
                                {
                                    number = Encoding.ASCII.GetString(dummy, i, 2);
                                    bytes[j] = Byte.Parse(number, System.Globalization.NumberStyles.AllowHexSpecifier);
                                }
                                break;
                            default:
                                throw new Exception("Unsupported file header found");
                        }
                    }

                    // BitConverter uses machine byte order: on a little-endian machine the text
                    // "78563412" gives bytes 78 56 34 12 and the value 0x12345678. The same holds
                    // for start, size and CRC below.
                    _magic = BitConverter.ToUInt32(bytes, 0);

                    // Characters 8–15, 16–23 and 24–31 of the header text hold start, size and
                    // CRC, and bytes is reused for each.
                    for (int i = 0 + 8, j = 0; i < 8 + (2 * 4); i += 2, ++j)
                    {
                        number = Encoding.ASCII.GetString(dummy, i, 2);
                        bytes[j] = Byte.Parse(number, System.Globalization.NumberStyles.AllowHexSpecifier);
                    }
                    _start = BitConverter.ToUInt32(bytes, 0);

                    for (int i = 16 + 0, j = 0; i < 16 + (2 * 4); i += 2, ++j)
                    {
                        number = Encoding.ASCII.GetString(dummy, i, 2);
                        bytes[j] = Byte.Parse(number, System.Globalization.NumberStyles.AllowHexSpecifier);
                    }
                    _size = BitConverter.ToUInt32(bytes, 0);

                    for (int i = 24 + 0, j = 0; i < 24 + (2 * 4); i += 2, ++j)
                    {
                        number = Encoding.ASCII.GetString(dummy, i, 2);
                        bytes[j] = Byte.Parse(number, System.Globalization.NumberStyles.AllowHexSpecifier);
                    }
                    _crc = BitConverter.ToUInt32(bytes, 0);

                    // Bootloader images carry 8 more hex characters, which hold a 4-byte version.
                    if (ApplicationFileType == FileType.BOOTLOADER)
                    {
                        dummy = new byte[8];
                        fsIn.Read(dummy, 0, 8);
                        for (int i = 0 + 0, j = 0; i < 8 + 0; i += 2, ++j)
                        {
                            number = Encoding.ASCII.GetString(dummy, i, 2);
                            bytes[j] = Byte.Parse(number, System.Globalization.NumberStyles.AllowHexSpecifier);
                        }
                        BootloaderVersion = BitConverter.ToUInt32(bytes, 0);
                    }
                    /// CR + LF + empty line
                    fsIn.ReadByte();
                    fsIn.ReadByte();
                    fsIn.ReadByte();
                    fsIn.ReadByte();
                }

                #endregion

                #region CHex File structure
                // Files without the header section are opened here and parsed from their first
                // byte.
                if (fsIn == null)
                    fsIn = file.Open(FileMode.Open, FileAccess.Read);
                byte[] header = new byte[9];
                // offset counts the bytes filled in _buf. startAddress is the device address of
                // _buf[0], and AddData advances it on each flush. sumCount totals data and fill
                // bytes for LoadSize.
                UInt32 offset = 0;

                bool startAddressAvail = false;
                UInt32 startAddress = 0;

                // Holds the type of the last data or EOF record; type 4 and 5 records leave it
                // unchanged, and only a type 1 record ends the loop.
                byte recType = 0;

                /// FILE_SIZE
                UInt32 sumCount = 0;

                do
                {
                    fsIn.Read(header, 0, header.Length);

                    if (ParseHeader(ref header, ref fsIn) == -1)
                        throw new Exception("Parse header failed");

                    // The first data record's address becomes the base address of the first packet.
                    if (!startAddressAvail && this._header._type != TYPE_EAR)
                    {
                        startAddress = this._header._addr32;
                        startAddressAvail = true;
                    }

                    // Records other than type 4 carry data. A type 4 record instead flushes the
                    // buffered data, so bytes under the new upper address begin a new packet.
                    if (this._header._type != TYPE_EAR)
                    {
                        // Reads the record's data characters, then skips the 2 checksum characters
                        // and CR LF.
                        byte[] sum = new byte[2];
                        byte[] tmpBuf = new byte[this._header._len * 2];
                        fsIn.Read(tmpBuf, 0, this._header._len * 2);
                        fsIn.Read(sum, 0, 2);
                        fsIn.ReadByte();
                        fsIn.ReadByte();

                        /// HEX -> Binary
                        {
                            // Decodes each hex pair into _buf starting at offset. Type 5 bytes are
                            // written too, but offset is not advanced for them, so the next data
                            // record overwrites them.
                            UInt32 k = offset;
                            for (UInt32 i = 0; i < this._header._len * 2; i += 2, ++k)
                            {
                                string number = Encoding.ASCII.GetString(tmpBuf, (int)i, 2);
                                this._buf[k] = Byte.Parse(number, System.Globalization.NumberStyles.AllowHexSpecifier);
                            }
                        }

                        if (this._header._type != TYPE_ADDR)
                        {
                            /// FILE_SIZE
                            sumCount += this._header._len;

                            recType = this._header._type;
                            offset += this._header._len;

                            UInt32 addrTmp = this._header._addr32;
                            UInt32 lenTmp = this._header._len;

                            /////
                            /// Save stream position for file, because we look for next heders size and address
                            /////
                            Int64 pos = fsIn.Position;
                            // Peeks at the next record's header to learn its address and length,
                            // then restores the position. If the next record is type 4,
                            // ParseHeader has already applied its new upper address to _header.
                            fsIn.Read(header, 0, header.Length);
                            if (ParseHeader(ref header, ref fsIn) == -1)
                            {
                                throw new Exception("Parse header failed");
                            }
                            fsIn.Position = pos;

                            // addr - addrTmp is the gap between this record's end and the next
                            // record's start. For a record at 0x1000 with 0x10 bytes and the next
                            // at 0x1020, addr is 0x1010 and the gap is 0x10. A contiguous or lower
                            // next address gives no gap.
                            UInt32 addr = this._header._addr32 - lenTmp;
                            
                            /// OPTIMIZATION SMALL FILL
                            UInt32 blo = 0;
                            if (addr > addrTmp)
                            {
                                UInt32 limitFiller_Bytes = addr - addrTmp;
                                // Gaps that fit in the rest of _buf are zero-filled in place, so
                                // the data stays in one packet.
                                if (limitFiller_Bytes < (COPY_SIZE - offset))
                                {
                                    for (int i = 0; i < limitFiller_Bytes; ++i)
                                    {
                                        this._buf[offset] = 0;
                                        ++offset;
                                    }
                                }
                                else
                                {
                                    /// Bytes will be added to dataBuffer, but ignore fills inside of data
                                    if (offset > 0)
                                        this.AddData(ref offset, ref startAddress);

                                    // For larger gaps, the current data is flushed and the gap is
                                    // sent as zero packets of COPY_SIZE, the last one shorter. A
                                    // gap of 2.5×COPY_SIZE gives blo 2 and packets of COPY_SIZE,
                                    // COPY_SIZE and half of it. An exact multiple leaves a
                                    // zero-length last block, which AddData drops.
                                    this._buf = new byte[COPY_SIZE];
                                    blo = (limitFiller_Bytes / COPY_SIZE);
                                    /// large gaps are ignored to save time
                                    if (blo < 100)
                                    {
                                        for (int bl = 0; bl <= blo; ++bl)
                                        {
                                            int sizeLoad = (int)COPY_SIZE;
                                            if (((bl + 1) * COPY_SIZE) > limitFiller_Bytes)
                                                sizeLoad = (int)limitFiller_Bytes - (bl * (int)COPY_SIZE);
                                            for (int i = 0; i < sizeLoad; ++i)
                                            {
                                                this._buf[i] = 0;
                                            }
                                            offset = (uint)sizeLoad;
                                            this.AddData(ref offset, ref startAddress);
                                        }
                                    }
                                }
                                // Filled gaps count toward LoadSize. Gaps of 100 or more blocks
                                // are not sent; instead startAddress jumps by the gap, so the next
                                // packet still starts at the next record's address.
                                if (blo < 100)
                                {
                                    /// FILE_SIZE
                                    sumCount += limitFiller_Bytes;
                                }
                                else
                                    startAddress += limitFiller_Bytes;
                            }

                            // Flushes when the peeked record, whose length is now in _header,
                            // would overflow _buf, or at EOF.
                            if (((offset + this._header._len) > COPY_SIZE) || (recType == TYPE_EOF))
                            {
                                /// Bytes will be added to dataBuffer, but ignore fills inside of data
                                this.AddData(ref offset, ref startAddress);
                            }
                        }
                    }
                    else
                    {
                        /// Bytes will be added to dataBuffer, but ignore fills inside of data
                        this.AddData(ref offset, ref startAddress);
                    }
                } while (recType != TYPE_EOF);

                /// FILE_SIZE
                this.LoadSize = sumCount;

                #endregion
                return;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (fsIn != null)
                    fsIn.Close();
            }
        }

        /// <summary>
        /// Appends the buffer as one packet: _buf itself goes to _dataBuffer, sumCount (the
        /// packet's start address) to _addrBuffer and currCount to _lenBuffer. A fresh _buf is then
        /// allocated so the stored array is not written again, and sumCount advances by currCount,
        /// e.g. 0x1000 with 0x200 bytes gives 0x1200. A zero length adds nothing. Both arguments
        /// are updated through ref.
        /// </summary>
        private void AddData(ref UInt32 currCount, ref UInt32 sumCount)
        {
            if (currCount == 0)
                return;
            int copied = (int)currCount;

            this._dataBuffer.Add(this._buf);
            this._addrBuffer.Add(sumCount);
            sumCount += currCount;
            this._lenBuffer.Add((UInt32)copied);
            this.TotalPackets++;

            /// Initialize buffer for new data
            this._buf = new byte[COPY_SIZE];
            currCount = 0;
        }
    }
}
