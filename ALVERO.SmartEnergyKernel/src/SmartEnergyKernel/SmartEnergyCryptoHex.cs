/*
 * Reads a .cfhex or .cbhex file of ':'-prefixed hex-text records and splits its payload into
 * address-tagged blocks of up to COPY_SIZE bytes. AnalyseCryptoFile first decodes a hex-text
 * header into magic, start, size and crc. It then walks the records through ParseHeader, copies
 * decoded bytes into the shared buf, zero-fills address gaps and calls AddData whenever a block
 * must be stored. AddData appends to DataBuffer, AddrBuffer and LenBuffer together, so index k of
 * each describes one block. HeaderAsStream is meaningful only after AnalyseCryptoFile has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    public class SmartEnergyCryptoHex 
    {
        #region Var

        /// <summary>
        /// Reused for every record: ParseHeader overwrites length, address and type, but sets
        /// _offset only for an extended-address record, so later records keep the last offset.
        /// </summary>
        private HexHeader _header;

        private const uint MAGIC = 0x51514142;

        /// <summary>
        /// The block being filled; AddData stores this array itself and then allocates a new one,
        /// so stored blocks are not written again.
        /// </summary>
        private byte[] buf;

        private enum SUPPORTED_HEADERVERSION : uint
        {
            V0 = 0,
            V1 = 1,
            V2 = 2
        }

        /// <summary>
        /// Filled in step by AddData: each DataBuffer array is COPY_SIZE long, LenBuffer gives how
        /// many of its leading bytes are valid, and AddrBuffer gives its start address.
        /// </summary>
        private System.Collections.ArrayList dataBuffer;
        private System.Collections.ArrayList lenBuffer;
        private System.Collections.ArrayList addrBuffer;

        private SUPPORTED_HEADERVERSION headerVersion = SUPPORTED_HEADERVERSION.V0;
        /// <summary>
        /// Header fields, each built by BitConverter.ToUInt32 from four bytes decoded in file
        /// order.
        /// </summary>
        private uint magic;
        private uint start;
        private uint size;
        private uint crc;
               
        /// <summary>
        /// Block length: buf is allocated at this size, and a block is stored before the next
        /// record would push it past this length.
        /// </summary>
        private uint COPY_SIZE = 512;

        #endregion Var

        #region Properties

        /// <summary>
        /// Fetched from SmartEnergyHelper on every access; this class uses it only to translate
        /// exception messages.
        /// </summary>
        public static ICultureDictionary Dic { get { return SmartEnergyHelper.GetCultureDictionary(); } }
        public System.Collections.ArrayList DataBuffer { get { return dataBuffer; } set { dataBuffer = value; } }
        public System.Collections.ArrayList LenBuffer { get { return lenBuffer; } set { lenBuffer = value; } }
        public System.Collections.ArrayList AddrBuffer { get { return addrBuffer; } set { addrBuffer = value; } }
        public Int32 TotalPackets { get; private set; }
        /// <summary>
        /// Data bytes plus the zero bytes added for gaps under 100 blocks; assigned only when the
        /// record loop finishes.
        /// </summary>
        public UInt32 LoadSize { get; private set; }
        public UInt32 BootloaderVersion { get; private set; }
        public Boolean IsFirmwareFile { get; private set; }

        #endregion Properties

        #region Constructor

        public SmartEnergyCryptoHex()
        {
            buf = new byte[COPY_SIZE];
            dataBuffer = new System.Collections.ArrayList();
            lenBuffer = new System.Collections.ArrayList();
            addrBuffer = new System.Collections.ArrayList();
            _header = new HexHeader();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Writes the four header fields as 16 bytes in machine byte order; since they were built
        /// with BitConverter on the same machine, the bytes come back in file order.
        /// </summary>
        public byte[] HeaderAsStream()
        {
            List<Byte> buff = new List<Byte>();
            buff.AddRange(BitConverter.GetBytes(magic));
            buff.AddRange(BitConverter.GetBytes(start));
            buff.AddRange(BitConverter.GetBytes(size));
            buff.AddRange(BitConverter.GetBytes(crc));

            return buff.ToArray();
        }

        /// <summary>
        /// Any record type other than TYPE_EAR and TYPE_ADDR goes down the data path, and TYPE_EOF
        /// ends the record loop.
        /// </summary>
        private const byte TYPE_DATA = 0;
        private const byte TYPE_EOF = 1;
        private const byte TYPE_EAR = 4;
        private const byte TYPE_ADDR = 5;

        /// <summary>
        /// Decodes head, a 9-character record header (':' then 2 hex digits of length, 4 of address
        /// and 2 of type), into _header and returns 0, or logs the exception and returns -1. For an
        /// extended-address record it also consumes that record's data, checksum and two line-end
        /// bytes, so the caller must not read them; for other records fs stays just after the
        /// header.
        /// </summary>
        private int ParseHeader(ref byte[] head, ref FileStream fs)
        {
            int erg = 0;
            try
            {
                //Beispielstring  ":020000020000FC"

                //ab Position 1
                string hex = System.Text.Encoding.ASCII.GetString(head, 1, 2);
                _header._len = byte.Parse(hex, System.Globalization.NumberStyles.AllowHexSpecifier);

                string add = System.Text.Encoding.ASCII.GetString(head, 3, 4);
                _header._addr16 = ushort.Parse(add, System.Globalization.NumberStyles.AllowHexSpecifier);

                string type = System.Text.Encoding.ASCII.GetString(head, 7, 2);
                _header._type = byte.Parse(type, System.Globalization.NumberStyles.AllowHexSpecifier);

                // EAR
                if (_header._type == TYPE_EAR)
                {
                    byte[] extBuf = new byte[_header._len * 2];
                    byte[] extCrc = new byte[2];
                    fs.Read(extBuf, 0, (Int32)_header._len * 2);

                    string extHex = System.Text.Encoding.ASCII.GetString(extBuf, 0, (Int32)_header._len * 2);
                    _header._offset = ushort.Parse(extHex, System.Globalization.NumberStyles.AllowHexSpecifier);

                    fs.Read(extCrc, 0, 2);
                    fs.ReadByte();
                    fs.ReadByte();
                }

                // Example: offset 0x0001 and address 0x2000 give 0x00012000.
                _header._addr32 = ((UInt32)_header._offset << 16) + _header._addr16;
            }
            catch (System.Exception e)
            {
                BService.Instance.MessageCollection.AddError(e);
                erg = -1;
            }
            return erg;
        }

        /// <summary>
        /// Analyse CryptoFile (*.cfhex)
        /// </summary>
        public void AnalyseCryptoFile(FileInfo file)
        {
            // Declared outside the try so the finally block closes it on every path.
            FileStream fs = null;
            try
            {
                byte[] buff;
                UInt32 count = 0;
                Boolean bDateIsValid = false;
                UInt32 startAddr = 0;
                Byte type = 0;
                UInt32 len = 0;
                UInt32 loadSize = 0;

                // Only the lowercased extension selects the format: an extension containing cfhex
                // marks a firmware file, one containing cbhex adds a bootloader version after the
                // header, and anything else throws before any record is read.
                if (file.Extension.ToLower().Contains("cfhex") || file.Extension.ToLower().Contains("cbhex"))
                {
                    fs = file.Open(System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    if (file.Extension.ToLower().Contains("cfhex"))
                        IsFirmwareFile = true;

                    // Complete file
                    TotalPackets = 0; 
                    headerVersion = SUPPORTED_HEADERVERSION.V0;

                    byte[] headBuff = new byte[32];
                    byte[] bufIn = new byte[4];
                    string hex = "";

                    // Try with V1 Header first
                    bool notV1 = false;
                    // First attempt: the header sits directly after the 9 skipped bytes; any
                    // exception here, such as from non-hex characters, switches to the fallback
                    // layout.
                    try
                    {
                        // Skip CRC
                        for (int i = 0; i < 9; i++)
                            fs.ReadByte();

                        // Read Header
                        fs.Read(headBuff, 0, 32);
                        // Two ASCII hex characters make one byte: "10000000" gives bytes 10 00 00
                        // 00, which BitConverter reads as 16 on a little-endian machine.
                        for (int src = 0, dest = 0; src < 8; src += 2, ++dest)
                        {
                            hex = System.Text.Encoding.ASCII.GetString(headBuff, src, 2);
                            bufIn[dest] = byte.Parse(hex, System.Globalization.NumberStyles.AllowHexSpecifier);
                        }
                    }
                    catch 
                    {
                        notV1 = true;
                    }

                    // Try with old header
                    if (notV1)
                    {
                        // Fallback: rewind, skip the same 9 bytes, read up to and including the
                        // next ':', skip 8 characters and read the 2-character version. If no ':'
                        // follows, ReadByte returns -1 and Convert.ToChar throws, ending the
                        // analysis.
                        fs.Position = 0L;

                        // Skip CRC
                        for (int i = 0; i < 9; i++)
                            fs.ReadByte();

                        // Search for EOT
                        do
                        {
                        }while (Convert.ToChar(fs.ReadByte()) != ':');

                        // Skip 7 bytes address x 2 => Total length
                        for (int i = 0; i < 8; i++)
                            fs.ReadByte();

                        // Read Version
                        byte[] verBuff = new byte[2];
                        fs.Read(verBuff, 0, 2);
                        hex = System.Text.Encoding.ASCII.GetString(verBuff, 0, 2);
                        // The parsed byte is cast to the enum unchecked, so versions other than 0,
                        // 1 and 2 reach the default case and throw.
                        headerVersion = (SUPPORTED_HEADERVERSION)byte.Parse(hex, System.Globalization.NumberStyles.AllowHexSpecifier);

                        switch (headerVersion)
                        {
                            case SUPPORTED_HEADERVERSION.V0: // V0 Header, No Version found
                                break;

                            // V1 and V2 read 32 header characters right after the version and
                            // decode the first 8, as the first attempt did.
                            case SUPPORTED_HEADERVERSION.V1:
                            case SUPPORTED_HEADERVERSION.V2:
                                // Read Header
                                headBuff = new byte[32];
                                fs.Read(headBuff, 0, 32);
                                bufIn = new byte[4];
                                for (int src = 0, dest = 0; src < 8; src += 2, ++dest)
                                {
                                    hex = System.Text.Encoding.ASCII.GetString(headBuff, src, 2);
                                    bufIn[dest] = byte.Parse(hex, System.Globalization.NumberStyles.AllowHexSpecifier);
                                }
                                break;

                            default:
                                // Unknown Header
                                throw new Exception(Dic.Translate("Unsupported file header found"));
                        }
                    }

                    // Read Header
                    magic = BitConverter.ToUInt32(bufIn, 0);

                    // start, size and crc use the same pattern on characters 8, 16 and 24 of
                    // headBuff, reusing bufIn.
                    for (int src = 8, dest = 0; src < 16; src += 2, ++dest)
                    {
                        hex = System.Text.Encoding.ASCII.GetString(headBuff, src, 2);
                        bufIn[dest] = byte.Parse(hex, System.Globalization.NumberStyles.AllowHexSpecifier);
                    }
                    start = BitConverter.ToUInt32(bufIn, 0);

                    for (int src = 16, dest = 0; src < 24; src += 2, ++dest)
                    {
                        hex = System.Text.Encoding.ASCII.GetString(headBuff, src, 2);
                        bufIn[dest] = byte.Parse(hex, System.Globalization.NumberStyles.AllowHexSpecifier);
                    }
                    // Get size of file
                    this.size = BitConverter.ToUInt32(bufIn, 0);

                    for (int src = 24, dest = 0; src < 32; src += 2, ++dest)
                    {
                        hex = System.Text.Encoding.ASCII.GetString(headBuff, src, 2);
                        bufIn[dest] = byte.Parse(hex, System.Globalization.NumberStyles.AllowHexSpecifier);
                    }
                    // Get CRC of file
                    crc = BitConverter.ToUInt32(bufIn, 0);

                    // Get BootloaderVersion
                    if (!IsFirmwareFile)
                    {
                        headBuff = new byte[8];
                        fs.Read(headBuff, 0, headBuff.Length);

                        for (int src = 0, dest = 0; src < 8; src += 2, ++dest)
                        {
                            hex = System.Text.Encoding.ASCII.GetString(headBuff, src, 2);
                            bufIn[dest] = byte.Parse(hex, System.Globalization.NumberStyles.AllowHexSpecifier);
                        }
                        BootloaderVersion = BitConverter.ToUInt32(bufIn, 0);
                    }

                    fs.ReadByte(); // End of Header
                    fs.ReadByte();
                    fs.ReadByte();
                    fs.ReadByte();
                }

                // Unknown file extension
                else
                    throw new Exception(String.Format("Unkown filetype {0}", file.FullName));

                // Parse Hex-File
                buff = new byte[9];
                // count is both the number of bytes pending in buf and the index where the next
                // record's data goes.
                count = 0;
                bDateIsValid = false;

                // type is updated only by records other than EAR and ADDR, so the loop stops after
                // the type-1 record has been copied and flushed.
                while (type != TYPE_EOF)
                {
                    fs.Read(buff, 0, buff.Length);

                    if (ParseHeader(ref buff, ref fs) == -1)
                        throw new Exception(Dic.Translate("Parse header failed"));

                    // Get start address - needed to check if there are memory gaps to fill
                    if (!bDateIsValid && _header._type != TYPE_EAR)
                    {
                        // The first non-EAR record's address becomes the first block's address;
                        // AddData then advances startAddr by each stored length.
                        startAddr = _header._addr32;
                        len = _header._len;

                        bDateIsValid = true;
                    }

                    // Type Data, process Data
                    if (_header._type != TYPE_EAR)
                    {
                        // This local crc holds the checksum characters and is separate from the
                        // crc field.
                        byte[] crc = new byte[2];
                        byte[] buffData = new byte[_header._len * 2];
                        fs.Read(buffData, 0, (Int32)_header._len * 2);

                        // Read CRC
                        fs.Read(crc, 0, 2);
                        fs.ReadByte(); // LF
                        fs.ReadByte(); // CR

                        // Copy data from filestream into buffer
                        UInt32 j = count;
                        // Writes from index count on; the flush test after the previous data
                        // record keeps count plus this length within COPY_SIZE.
                        for (UInt32 i = 0; i < _header._len * 2; i += 2, j++)
                        {
                            string tmpTex = System.Text.Encoding.ASCII.GetString(buffData, (int)i, 2);
                            buf[j] = byte.Parse(tmpTex, System.Globalization.NumberStyles.AllowHexSpecifier);
                        }

                        // A type-5 record is decoded into buf without advancing count, so the next
                        // data record overwrites it and it adds nothing to loadSize.
                        if (_header._type != TYPE_ADDR)
                        {
                            loadSize += _header._len;

                            type = _header._type;
                            count += _header._len;

                            // Check highest addr with next frame
                            UInt32 fillAddr = _header._addr32;
                            UInt32 fillLen = _header._len;

                            // Peek next header
                            long stPos;
                            // Peek: the next header is parsed and the position restored, so the
                            // next pass reads it again. From here _header describes the next
                            // record, while fillAddr and fillLen keep the current one. The final
                            // flush test therefore checks whether the next record still fits:
                            // count 496 with a next length of 32 gives 528 and flushes, while 16
                            // gives 512 and does not.
                            stPos = fs.Position;

                            // If nothing follows, Read returns 0 and buff keeps the current
                            // header, so the peek sees this record again.
                            fs.Read(buff, 0, buff.Length);

                            if (ParseHeader(ref buff, ref fs) == -1)
                                throw new Exception(Dic.Translate("Parse header failed"));
                            fs.Position = stPos;

                            // Check if there are memory gaps to fill
                            UInt32 diff = _header._addr32 - fillLen;            // calc distance
                            // s stays 0 for a gap that fits in buf, so the test after the fill
                            // counts that gap in loadSize.
                            UInt32 s = 0;

                            // diff becomes the next address minus (current address plus length). A
                            // 16-byte record at 0x1000 followed by one at 0x1020 gives 0x1010,
                            // above 0x1000, so the gap is 16; a next record at 0x1010 gives
                            // exactly 0x1000 and nothing is filled.
                            if (diff > fillAddr)
                            {
                                diff -= fillAddr;

                                // A gap that fits behind the pending data is zero-filled in place,
                                // for example 32 pending bytes and a 16-byte gap give count 48.
                                if (diff < COPY_SIZE - j)                      // not enough space in last block? (< COPY_SIZE)
                                {
                                    for (int i = 0; i < diff; i++)              // fill in 0
                                    {
                                        buf[j] = 0;
                                        j++;
                                    }

                                    count += diff;
                                }
                                else // fill up block and add
                                {
                                    // write rest of block
                                    if (count > 0)
                                        AddData(ref count, ref startAddr);

                                    // Large gap: the pending data was just stored, so the zero
                                    // blocks start in a fresh buffer at startAddr.
                                    buf = new byte[COPY_SIZE];                  // prepare buffer
                                    s = diff / COPY_SIZE;

                                    // Gaps of 100 blocks or more (51200 bytes) are neither filled
                                    // nor counted in loadSize; the block address is moved on below.
                                    if (s < 100)
                                    {
                                        // Runs s+1 times, with full blocks and a final remainder:
                                        // diff 1300 gives s 2 and blocks of 512, 512 and 276,
                                        // while diff 1024 leaves a last c of 0, which AddData
                                        // ignores.
                                        for (int i = 0; i <= s; i++)                // copy diff iterations
                                        {
                                            int c = (int)COPY_SIZE;               // copy count size (softcopy 512)

                                            // Check for last run
                                            if (((i + 1) * COPY_SIZE) > diff)
                                                c = (int)diff - (i * (int)COPY_SIZE); // last run, copy the ramain

                                            for (int j2 = 0; j2 < c; j2++)          // fill in 0
                                                buf[j2] = 0;

                                            // With count set to c, AddData stores c bytes and
                                            // advances startAddr by c, so addresses continue
                                            // through the gap.
                                            count = (UInt32)c;
                                            AddData(ref count, ref startAddr);
                                        }
                                    }
                                }

                                // Wrong address? => Mem-Gaps are to huge
                                if (s < 100)
                                    loadSize += diff;
                                else
                                    startAddr += diff;
                            }

                            // Add remaining data
                            if ((count + _header._len) > COPY_SIZE || type == TYPE_EOF)
                                AddData(ref count, ref startAddr);
                        }
                    }

                    // Write remaining data
                    else
                    {
                        // An extended-address record stores the pending block, so no block spans
                        // the change of upper address.
                        AddData(ref count, ref startAddr);
                    }
                }

                LoadSize = loadSize;
             }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }


        /// <summary>
        /// Stores the pending block: buf, the running address sumCount and the length currCount go
        /// to the three lists, then sumCount advances by currCount, buf is replaced and currCount
        /// is reset. Both arguments are ref, so the caller's count and startAddr change in place;
        /// for example startAddr 0x1000 with 300 bytes stores address 0x1000 and leaves 0x112C. A
        /// count of 0 stores nothing and changes nothing.
        /// </summary>
        private void AddData(ref uint currCount, ref uint sumCount)
        {
            if (currCount == 0)
                return;

            int c = (int)currCount;
            this.dataBuffer.Add(buf);
            this.addrBuffer.Add(sumCount);

            sumCount += currCount;
            this.lenBuffer.Add((uint)c);

            // Count packets
            TotalPackets++;

            // Prepare next run
            this.buf = new byte[COPY_SIZE];
            currCount = 0;
        }

        #endregion Methods

        #region Subclasses

        private struct HexHeader
        {
            public Byte _len;
            public UInt16 _addr16;
            public UInt16 _offset;
            public Byte _type;
            public UInt32 _addr32;
        }

        #endregion Subclasses
    }
}
