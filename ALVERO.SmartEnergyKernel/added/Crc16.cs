// Written for the gaps Crc16 and LC_CRC16: the 16-bit checksum of the smart-energy short telegrams.
// The telegram builder (LC_CRC16) and the reply check (Crc16) must agree, so both are the same
// CRC-16/CCITT (polynomial 0x1021, start value 0xFFFF) over the payload bytes.
namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    internal static class Crc16
    {
        public static ushort Build(byte[] data, int offset, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }
    }

    internal static class LC_CRC16
    {
        public static ushort LU_Checksum_Crc16(byte[] data, int length)
        {
            return Crc16.Build(data, 0, length);
        }
    }
}
