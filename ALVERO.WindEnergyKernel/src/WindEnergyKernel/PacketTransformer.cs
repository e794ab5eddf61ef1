/*
 * Builds the little-endian request telegrams for parameter access. Each starts with a 20-byte
 * header: magic number, command id, a zero word, parameter id and sub-id. A write then appends the
 * value bytes, and a read appends a 16-bit length. LC_PARA_DEF holds the sizes and the magic
 * number that the UDP channel also checks in write replies.
 */
using System;
using System.IO;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    public class PacketTransformer
    {
        /// <summary>
        /// The result is 20 + ba.Length bytes long, so a 4-byte value gives a 24-byte telegram. ba
        /// must be non-null, because its Length sizes the stream before anything is written.
        /// </summary>
        public static byte[] GetShortWriteTel(uint id, uint subid, byte[] ba)
        {
            MemoryStream sendBuffer = new MemoryStream(20 + ba.Length);
            BinaryWriter sendWriter = new BinaryWriter(sendBuffer);
            sendWriter.Write((uint)LC_PARA_DEF.MAGIC_NO);        // send 4 bytes 
            sendWriter.Write((int)COMM_SId.Para_Write);        // send 4 bytes 
            sendWriter.Write((int)0);        // send 4 bytes 
            sendWriter.Write((uint)id);        // send 4 bytes 
            sendWriter.Write((uint)subid);        // send 4 bytes 
            
            sendWriter.Write(ba);
                                              
            return sendBuffer.ToArray();
        }
        public static byte[] GetShortReadTel(uint id, uint subid, ushort size)
        {
            MemoryStream sendBuffer = new MemoryStream(22); // short packet is 22 bytes
            BinaryWriter sendWriter = new BinaryWriter(sendBuffer);
            sendWriter.Write((uint)LC_PARA_DEF.MAGIC_NO);        // send 4 bytes 
            sendWriter.Write((int)COMM_SId.Para_Read);        // send 4 bytes 
            sendWriter.Write((int)0);        // send 4 bytes 
            sendWriter.Write((uint)id);        // send 4 bytes 
            sendWriter.Write((uint)subid);        // send 4 bytes            
            // A requested length of 0 is sent as 1, so the device is never asked for length 0.
            if (size == 0)
                size = 1;
            sendWriter.Write((UInt16)size);  
            return sendBuffer.ToArray();
        }

        public enum COMM_SId
        {
            Info = 0,
            Para_Read = 1,
            Para_Write = 2,
        }

        public class LC_PARA_DEF
        {
            public const int BufSize = 4096;

            public const uint MAGIC_NO = 0xA012340A;
            public const int ReadPacketMinSize = 22;
            public const int WritePacketMinSize = 20;

        }
    }
}
