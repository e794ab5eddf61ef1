// Written for the gap `C_Protocol` of the SO8 boot loader (051): the ASCII control bytes that frame
// a boot-loader packet (STX payload ETX CRC, DLE before any payload byte equal to one of them).
namespace Vendor.DriveServiceTool.SO8HexLoader
{
    public static class C_Protocol
    {
        public const byte C_ASC_STX = 0x02;
        public const byte C_ASC_ETX = 0x03;
        public const byte C_ASC_DLE = 0x10;
    }
}
