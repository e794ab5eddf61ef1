/*
 * Reads a Motorola S-record update file and splits its data into 512-byte packets for the loader.
 * Header parses one text line per call into a CommHeader and extracts data bytes only from S3
 * records. AnalyseFile keeps reading lines until the stream ends, joins all S3 data in file order
 * and cuts it into packets with offset addresses. It then fills the size, magic, start and CRC
 * header fields inherited from the base class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    public class WindEnergyCommFile : WindEnergyBaseFile
    {
        private class CommHeader
        {
            public string Type;
            public byte Count;
            public uint Addr;
            public byte[] Data;
            public byte CRC;
        };

        public WindEnergyCommFile()
        {
        }

        /// <summary>
        /// Each call consumes exactly one line. Record types other than S0, S3 and S7 come back
        /// with only Type set, Count 0 and no data, and AnalyseFile skips them.
        /// </summary>
        private CommHeader Header(ref StreamReader fs)
        {
            string strCount = "";
            string strAddr = "";
            CommHeader hdr = new CommHeader();

            string strLine = fs.ReadLine();
            hdr.Type = strLine.Substring(0, 2);

            switch (hdr.Type)
            {
                case "S0":
                    hdr.Count = 0;
                    break;

                case "S3":
                    strCount = strLine.Substring(2, 2);
                    hdr.Count = byte.Parse(strCount,
                                      System.Globalization.NumberStyles.AllowHexSpecifier);
                    // The count field covers four address bytes and one checksum byte as well as
                    // the data, so 5 is taken off. Example: count "15" is 21, leaving 16 data
                    // bytes read from characters 12 to 43.
                    hdr.Count -= 5;
                    strAddr = strLine.Substring(4, 8);
                    hdr.Addr = uint.Parse(strAddr,
                                      System.Globalization.NumberStyles.AllowHexSpecifier);
                    _buf = new byte[hdr.Count];
                    {
                        List<byte> data = new List<byte>();
                        for (int i = 0; i < hdr.Count; i++)
                        {
                            byte b = byte.Parse(strLine.Substring(12 + i * 2, 2),
                                                    System.Globalization.NumberStyles.AllowHexSpecifier);
                            data.Add(b);
                        }
                        hdr.Data = data.ToArray();
                    }
                    hdr.CRC = 0;
                    break;

                case "S7":
                    hdr.Count = 0;
                    _start = 0x9FFE0000;
                    break;
            }
            return hdr;
        }

        public override void AnalyseFile(FileInfo file)
        {
            ApplicationFileType = FileType.COMMUNICATION;
            StreamReader fs = null;
            if (!file.Exists) {
                throw new Exception("File does not exists!");
            }
            try
            {
                fs = new StreamReader(file.OpenRead());
                // The first line is consumed here and not inspected; it is expected to be the S0
                // header record.
                CommHeader hdr = Header(ref fs);

                List<byte> bigList = new List<byte>();
                do
                {
                    hdr = Header(ref fs);
                    // Record addresses are not used; data is joined in file order, so gaps between
                    // S3 addresses are closed up.
                    if (hdr.Type == "S3")
                    { //data line
                        for (int i = 0; i < hdr.Count; i++)
                        {
                            bigList.Add(hdr.Data[i]);
                        }
                    }
                }
                while (fs.EndOfStream != true);

                // Example: 1300 data bytes give two full packets at offsets 0 and 512 and a
                // 276-byte remainder at offset 1024, so LoadSize is 1300 and TotalPackets is 3.
                int numPackets = bigList.Count / (int)COPY_SIZE;
                uint remainder = (uint)(bigList.Count % COPY_SIZE);
                uint addr = 0;
                _start = 0x9FFE0000;

                byte[] bgBuf = bigList.ToArray();
                for (int i = 0; i < numPackets; i++)
                {
                    _addrBuffer.Add(addr);
                    addr += COPY_SIZE;
                    _lenBuffer.Add(COPY_SIZE);

                    // LoadSize and TotalPackets are only ever added to, never reset, so analysing
                    // a second file with the same object appends to the first result.
                    LoadSize += COPY_SIZE;
                    _buf = new byte[COPY_SIZE];
                    for (int j = 0; j < COPY_SIZE; j++)
                    {
                        _buf[j] = bgBuf[j + i * COPY_SIZE];
                    }

                    _dataBuffer.Add(_buf);
                    TotalPackets++;
                }

                if (remainder > 0)
                {
                    _addrBuffer.Add(addr);
                    _lenBuffer.Add(remainder);
                    LoadSize += remainder;
                    _buf = new byte[remainder];
                    for (int j = 0; j < remainder; j++)
                    {
                        _buf[j] = bgBuf[j + numPackets * COPY_SIZE];
                    }
                    _dataBuffer.Add(_buf);
                    TotalPackets++;
                }

                // The packets are copied back into one contiguous buffer so that the CRC32 covers
                // the whole load.
                byte[] TotalBuf = new byte[LoadSize];
                int pc = 0;
                for (int i = 0; i < TotalPackets; i++)
                {
                    byte[] BornData = (byte[])DataBuffer[i];
                    uint Len = (uint)LenBuffer[i];
                    for (int j = 0; j < Len; j++)
                    {
                        TotalBuf[pc] = BornData[j];
                        pc++;
                    }
                }

                _size = LoadSize;
                _magic = MAGIC;
                _crc = belsabex.Crc32.Build(TotalBuf);
            }
            catch (Exception e)
            {
                // Errors after the existence check are logged and not rethrown, so a caller can
                // get partly filled packet lists without an exception; a missing file throws
                // before the try instead.
                Abstracts.BService.Instance.MessageCollection.AddError(e);
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
            return;
        }
    }
}
