// Written for the gap `Crc32` of the belsabex channels, which name it in this namespace: the CRC-32
// of their service frames and file-system arguments, computed by the Abstracts' Crc32.
namespace Vendor.DriveServiceTool.belsabex
{
    public static class Crc32
    {
        public static uint Build(byte[] data)
        {
            return Vendor.DriveServiceTool.Abstracts.Crc32.Build(data);
        }
    }
}
