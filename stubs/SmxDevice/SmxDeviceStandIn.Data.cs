// Stand-in for the safety controller (SMX compact), continued: the data it keeps and serves. Its
// system info (serial number, firmware, upload counter, CRCs of its image); its configuration image,
// made from the parameter description PMT_Compact.xml (every function described is configured, with
// the value each parameter's Default gives), served block by block to DL_REQDATABLOCK_CFG and taken
// back block by block from the uploads (Upload_Sequence of the protocol tables: the Initialize
// command picks what is written, the Finilize command stores it); its PMT CRC table and offset table
// the same way; its SMF matrix, served block by block to the SMF requests; and its process image
// (FL_PROZESSDATA, read in chunks): the speed monitors (SLS) of the description, enabled when
// configured and on while the moving speed stays under their limit.
using System;
using System.IO;
using System.Xml;
using AlneZo;

namespace SmxDevice
{
    public partial class SmxDeviceStandIn
    {
        private const int CfdHeader = 500;      // bytes before the image in a .CFD file and in the offsets of the description
        private const int UploadBlock = 26;     // data bytes of one upload frame
        private const int DownloadBlock = 16;   // MAX_DOWNLOADDATA.Compact
        private const int ProcessImageLength = 220;
        private const int SmfHeader = 208;

        public uint SerialNumber { get; set; }
        public ushort UploadCount { get; private set; }
        public byte[] Configuration { get; set; }
        public byte[] CrcTable { get; set; }
        public byte[] OffsetTable { get; set; }
        public byte[] OriginalConfiguration { get; private set; }
        /// <summary>
        /// Its SMF matrix as the controller sends it: a 208-byte head (ID, memory mark, CRC_Frame,
        /// class ID, General_flags, CRC of the cells, Anzahl_X at 16, Anzahl_Y at 18), then the
        /// Anzahl_X * Anzahl_Y cells row by row; at start none is loaded (0 x 0).
        /// </summary>
        public byte[] Smf { get; set; }

        private XmlDocument description;
        private byte[] pending;
        private string target;
        private int lastBlockCommand;
        private int diagSequence;

        /// <summary>Loads the description beside the program and makes the image from it.</summary>
        private void InitData()
        {
            SerialNumber = 4711;
            description = new XmlDocument();
            description.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PMT_Compact.xml"));
            Configuration = new byte[DynEnums.ValueOf("Device_Config_Len.Compact", null)];
            foreach (XmlElement e in description.SelectNodes("/PMT/*[@Axis]//*[ByteOffs]"))
            {
                long value = e.Name == "General_flags" ? 1 : e["Default"] == null ? 0 : long.Parse(e["Default"].InnerText);
                Write(Configuration, e, value);
            }
            CrcTable = new byte[DynEnums.ValueOf("Device_PMT_CRC_Len.Compact", null)];
            OffsetTable = new byte[DynEnums.ValueOf("Device_PMT_OFFSET_Len.Compact", null)];
            Smf = new byte[SmfHeader];
        }

        private static int Field(XmlElement e, string name, int def)
        {
            return e[name] == null ? def : int.Parse(e[name].InnerText);
        }

        private static long Read(byte[] image, XmlElement e)
        {
            int offset = Field(e, "ByteOffs", 0) - CfdHeader, bits = Field(e, "BitLength", 16), shift = Field(e, "BitOffs", 0);
            ulong word = 0;
            for (int i = (shift + bits + 7) / 8 - 1; i >= 0; i--) word = (word << 8) | image[offset + i];
            long value = (long)((word >> shift) & ((1UL << bits) - 1));
            return Field(e, "Signed", 0) == 1 && (value >> (bits - 1)) != 0 ? value - (1L << bits) : value;
        }

        private static void Write(byte[] image, XmlElement e, long value)
        {
            int offset = Field(e, "ByteOffs", 0) - CfdHeader, bits = Field(e, "BitLength", 16), shift = Field(e, "BitOffs", 0);
            ulong mask = ((1UL << bits) - 1) << shift;
            for (int i = 0; i < (shift + bits + 7) / 8; i++)
            {
                byte m = (byte)(mask >> (8 * i));
                image[offset + i] = (byte)((image[offset + i] & ~m) | ((byte)(((ulong)value << shift) >> (8 * i)) & m));
            }
        }

        private bool Is(int cmd, string name)
        {
            return cmd == DynEnums.ValueOf("Command_Code." + name, null);
        }

        /// <summary>
        /// Fills in the data of the reply to one frame: stop-mode frames carry the block counter
        /// (byte 1 and the low nibble of byte 4), which the reply echoes, and the payload from byte 5.
        /// </summary>
        private void Data(byte[] frame, int length, int cmd, byte[] reply)
        {
            int counter = length >= ReplyLength ? frame[1] | ((frame[4] & 0x0F) << 8) : 0;
            if (Is(cmd, "E_SEND_LAST_PACKET"))
            {
                cmd = lastBlockCommand;
                int ack = DynDicts.ValueOf(null, "Command_Ack_Compact", cmd, 0);
                reply[3] = (byte)(ack == int.MinValue ? cmd : ack);
            }
            if (length >= ReplyLength)
            {
                reply[1] = (byte)counter;
                reply[2] = (byte)(counter >> 8);
            }
            if (!Is(cmd, "FL_PROZESSDATA"))
                diagSequence = 0;

            if (Is(cmd, "FL_SYSTEM_INFO"))
            {
                Array.Copy(Configuration, 2, reply, 12, 6);     // CRC_Rahmen, CRC_Config, CRC_PLC of the image
                BitConverter.GetBytes(UploadCount).CopyTo(reply, 18);
                BitConverter.GetBytes(SerialNumber).CopyTo(reply, 20);
                reply[24] = 4;                                    // firmware 4.9.0.0
                reply[25] = 9;
            }
            else if (Is(cmd, "DL_REQDATABLOCK_CFG") && frame[5] >= 3 && frame[5] <= 5)
            {
                // the SMF transfer, its type in the first data byte: 3 opens it, 4 asks a block
                // (answered with the SMF mark 4 and the matrix from the offset, as far as the reply
                // holds: the first block carries the matrix size), 5 its CRC
                lastBlockCommand = cmd;
                int offset = BitConverter.ToUInt16(frame, 9);
                if (frame[5] == 4)
                {
                    reply[11] = 4;
                    if (offset < Smf.Length)
                        Array.Copy(Smf, offset, reply, 12, Math.Min(ReplyLength - 12, Smf.Length - offset));
                }
                else if (frame[5] == 5)
                    Array.Copy(Smf, 4, reply, 12, 4);                // CRC_Frame of the matrix
            }
            else if (Is(cmd, "DL_REQDATABLOCK_CFG") || Is(cmd, "DS_DNLDATABLOCK_CRC") || Is(cmd, "DS_DNLDATABLOCK_OFFSET") || Is(cmd, "DS_DNLDATABLOCK_TEST_OFFSET"))
            {
                lastBlockCommand = cmd;
                byte[] source = Is(cmd, "DL_REQDATABLOCK_CFG") ? Configuration : Is(cmd, "DS_DNLDATABLOCK_CRC") ? CrcTable : OffsetTable;
                int offset = BitConverter.ToUInt16(frame, 9), count = Math.Min((int)BitConverter.ToUInt16(frame, 11), DownloadBlock);
                if (offset < source.Length)
                    Array.Copy(source, offset, reply, 12, Math.Min(count, source.Length - offset));
            }
            else if (Is(cmd, "DS_UPLDATABLOCK_INIT_CFG") || Is(cmd, "DS_UPLDATABLOCK_INIT_CRC") || Is(cmd, "DS_PMT_OFFSETS") || Is(cmd, "DS_PMT_VALCFGORI"))
            {
                target = DynEnums.KeyOf("Command_Code", cmd, null);
                pending = new byte[0];
                reply[12] = 0x02;                                 // erased, ready for the data
            }
            else if (Is(cmd, "DS_UPLDATABLOCK_CFG") && target != null && counter > 0)
            {
                lastBlockCommand = cmd;
                int offset = (counter - 1) * UploadBlock;
                if (pending.Length < offset + UploadBlock)
                    Array.Resize(ref pending, offset + UploadBlock);
                Array.Copy(frame, 5, pending, offset, UploadBlock);
            }
            else if (Is(cmd, "DS_UPLDATABLOCK_FIN_CFG") && target != null)
            {
                byte[] stored = target == "DS_UPLDATABLOCK_INIT_CRC" ? CrcTable : target == "DS_PMT_OFFSETS" ? OffsetTable : new byte[Configuration.Length];
                Array.Copy(pending, stored, Math.Min(pending.Length, stored.Length));
                if (target == "DS_UPLDATABLOCK_INIT_CFG")
                {
                    Configuration = stored;
                    UploadCount++;
                }
                else if (target == "DS_PMT_VALCFGORI")
                    OriginalConfiguration = stored;
                target = null;
            }
            else if (Is(cmd, "FL_PROZESSDATA"))
            {
                byte[] image = ProcessImage();
                int offset = diagSequence++ * DownloadBlock;
                reply[1] = (byte)diagSequence;
                reply[2] = (byte)(diagSequence >> 8);
                if (offset < image.Length)
                    Array.Copy(image, offset, reply, 12, Math.Min(DownloadBlock, image.Length - offset));
            }
        }

        /// <summary>
        /// The process image (ProzessabbildA_Compact_Typ): head (ID, length), the inputs (PAE at 16)
        /// and outputs (PAA at 112) with the configuration ID, and the speed monitors of the
        /// description: their enable bit (PAA.DriveMSC_EN) when configured, their state bit
        /// (PAE.DriveMSC) while the moving speed stays within their speed limit.
        /// </summary>
        private byte[] ProcessImage()
        {
            byte[] image = new byte[ProcessImageLength];
            BitConverter.GetBytes((ushort)204).CopyTo(image, 2);
            Array.Copy(Configuration, 0, image, 16, 2);
            Array.Copy(Configuration, 0, image, 112, 2);
            double speed = Math.Abs(1000 * Math.Sin(Math.PI * Environment.TickCount / 1000.0));
            foreach (XmlElement sls in description.SelectNodes("/PMT/Supervision[@Axis]/SLS[@ID]"))
            {
                int bit = 1 << int.Parse(sls.GetAttribute("ID"));
                if (Read(Configuration, sls["General_flags"]) == 0)
                    continue;
                image[124] |= (byte)bit;
                if (speed <= Read(Configuration, sls["SpeedMax"]))
                    image[28] |= (byte)bit;
            }
            return image;
        }
    }
}
