/*
 * Builds and checks the binary telegrams used to read and write device parameters. GetShortReadTel
 * and GetShortWriteTel pack a request into two 32-bit words: the first holds a command bit, the id
 * and the subid, the second a top byte of 0x55 and a length. The write request adds a CRC16, two
 * zero bytes and the payload. ReadReadResponse and ReadWriteResponse parse the reply: id in bits
 * 2–17 of the first word, status in bits 10–13 of the second, length in bits 14–23, and a top byte
 * that must be 0xAA. Any mismatch throws. BitConverter uses machine byte order, little-endian on
 * common platforms.
 */
using System;
using System.Linq;
using System.Text;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Diagnostics;
using Vendor.DriveServiceTool.belsabex;
using System.IO;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    internal sealed partial class PacketTransformer
    {
        public static void ReadWriteResponse(uint id, uint subid, byte[] buffer, ICultureDictionary Dic)
        {
            UInt32 _id = 0;
            UInt32 _subid = 0;
            // The buffer must hold at least 8 bytes, or BitConverter throws before any check runs.
            UInt32 tmp1 = BitConverter.ToUInt32(buffer, 0);
            UInt32 tmp2 = BitConverter.ToUInt32(buffer, 4);
            _id = (tmp1 & 0x3FFFC) >> 2;
            // The reply uses these 4 bits as a status code rather than echoing the requested
            // subid; any value above zero is a device error.
            _subid = (tmp2 & 0x3C00) >> 10;


            if (((tmp2 & 0xFF000000) >> 24) != 0xAA)
            {

                throw new AException(ExceptionClassification.Error, Errors.GeneralParaWriteError, string.Format(Dic.Translate("Write parameter [{0}/{1}] failed. Wrong header received"), id, subid));
            }

            if (id != _id)
            {
                throw new AException(ExceptionClassification.Error, Errors.GeneralParaWriteError, string.Format(Dic.Translate("Write parameter [{0}/{1}] failed. Wrong id received"), id, subid));
            }
            if (_subid > 0)
            {
                // Enum.GetName returns null for a code with no named member, which formats as an
                // empty name in the message.
                throw new AException(ExceptionClassification.Error, Errors.GeneralParaWriteError, string.Format(Dic.Translate("Write parameter [{0}/{1}] failed. Device error {2}"), id, subid, Enum.GetName(typeof(SmartEnergyHelper.PARA_eAccess_RetVal), _subid)));
            }

        }

        public static bool ReadReadResponse(uint id, uint subid, out byte[] data, int repeat, out int readParaStreamSync, byte[] buffer, ICultureDictionary Dic)
        {

            // A repeat count of zero logs an error and aborts before the buffer is looked at.
            if (repeat == 0)
            {
                BService.Instance.MessageCollection.AddError(string.Format(Dic.Translate("Read parameter [{0}/{1}] failed"), id, subid), typeof(Communication).Name, new StackFrame().GetFileLineNumber().ToString());
                throw new Exception(string.Format(Dic.Translate("Communication abort")));
            }


            uint _id = 0;
            uint _subid = 0;
            uint _len = 0;

            UInt32 tmp1 = BitConverter.ToUInt32(buffer, 0);
            UInt32 tmp2 = BitConverter.ToUInt32(buffer, 4);

            _id = (tmp1 & 0x3FFFC) >> 2;
            _subid = (tmp2 & 0x3C00) >> 10;
            // The length counts 4 bytes ahead of the payload, namely the CRC and two pad bytes at
            // offsets 8–11, matching the layout GetShortWriteTel produces.
            _len = (tmp2 & 0xFFC000) >> 14;

            if (((tmp2 & 0xFF000000) >> 24) != 0xAA)
            {
                throw new Exception(string.Format(Dic.Translate("Read parameter [{0}/{1}] failed. Invalid header received"), id, subid));
            }

            if (id != _id)
            {
                throw new Exception(string.Format(Dic.Translate("Read parameter [{0}/{1}] failed. Wrong id received"), id, subid));
            }

            // Example: _len = 6 means 2 payload bytes at offsets 12–13, so the buffer needs at
            // least 14 bytes.
            if (_len < 4 || buffer.Length < 12 + (int)(_len - 4))
            {
                throw new Exception(string.Format(Dic.Translate("Read parameter [{0}/{1}] failed. Invalid length received"), id, subid));
            }

            data = new byte[(int)_len - 4];
            for (int i = 0; i < (_len - 4); i++)
            {
                data[i] = buffer[12 + i];
            }

            // The CRC is read from bytes 8–9 and checked only over the payload, before the status
            // code is examined.
            ushort crc = BitConverter.ToUInt16(buffer, 8);
            if (Crc16.Build(data, 0, (int)(_len - 4)) != crc)
            {
                throw new Exception(string.Format(Dic.Translate("Read parameter [{0}/{1}] failed. Invalid checksum"), id, subid));
            }


            if (_subid > 0)
            {
                throw new Exception(string.Format(Dic.Translate("Read parameter [{0}/{1}] failed. Device error {2}"), id, subid,_subid));
            }

            // Reached only when _len is exactly 4, that is, an empty payload that has already
            // passed the CRC check.
            if( (int)(_len-4) <= 0)
            {
                throw new Exception(string.Format(Dic.Translate("Read parameter [{0}/{1}] failed. Bufsize to small! Device error {2}"), id, subid, _subid));
            }
             
            // The payload length is returned through readParaStreamSync.
            readParaStreamSync = (int)_len- 4;
            return true;

        }

        public static byte[] GetShortReadTel(uint id, uint subid, UInt16 size)
        {
            MemoryStream m = new MemoryStream(8);
            BinaryWriter writer = new BinaryWriter(m);

            // A size of zero is sent as 1.
            if (size == 0)
                size++;

            

            // Bit 0 marks a read. Example: id 5, subid 1 gives 1 | 20 | 262144 = 0x00040015, with
            // tail 0x55000001 for size 1.
            uint header = 1u | (UInt32)(id << 2) | (UInt32)(subid << 18);
            UInt32 tail = (uint)(0x55000000 | size);


            byte[] _header = BitConverter.GetBytes(header);
            writer.Write(_header);

            byte[] _tail = BitConverter.GetBytes(tail);
            writer.Write(_tail);

            return m.ToArray();
        }


        public static byte[] GetShortWriteTel(uint id, uint subid, byte[] ba)
        {

            MemoryStream m = new MemoryStream(10 + ba.Length);
            BinaryWriter writer = new BinaryWriter(m);

            uint header =  2u | (UInt32)(id << 2) | (UInt32)(subid << 18);
            // Addition binds tighter than |, so the length field is the payload length plus 4, the
            // same count ReadReadResponse subtracts.
            UInt32 tail = (uint) (0x55000000 | ba.Length+4);


            byte[] _header = BitConverter.GetBytes(header);
            writer.Write(_header);

            byte[] _tail = BitConverter.GetBytes(tail);
            writer.Write(_tail);

            // This CRC routine differs from the Crc16.Build used to check read replies.
            UInt16 checksum = LC_CRC16.LU_Checksum_Crc16(ba, ba.Length);
            writer.Write(checksum);

            // Two zero pad bytes complete the 12-byte prefix, so the payload starts at offset 12.
            writer.Write((byte)0);
            writer.Write((byte)0);

            writer.Write(ba);

            return m.ToArray();
        }
    }
}
