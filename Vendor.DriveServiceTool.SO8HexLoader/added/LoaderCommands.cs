// Written for the gaps `COMMAND` and `Crc16` of the SO8 hex loader (052): the commands the firmware
// upload writes to the loader command parameter (numbered as the uploader's COMMANDS), and the
// CRC-16 of the loaded image that the hex file computes.
namespace Vendor.DriveServiceTool.SO8HexLoader
{
    internal enum COMMAND : uint
    {
        GET_CHECKSUM = 4,
        ERASE_PROGRAM = 5,
        BURN_PROGRAM = 6,
        ADD_APPHEADER = 8,
        RESTART_PROGRAM = 9,
    }

    /// <summary>CRC-16/CCITT (polynomial 0x1021), added byte by byte.</summary>
    internal static class Crc16
    {
        public static ushort CrcAddByte(ushort crc, byte b)
        {
            crc ^= (ushort)(b << 8);
            for (int i = 0; i < 8; i++)
            {
                crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }
    }
}
