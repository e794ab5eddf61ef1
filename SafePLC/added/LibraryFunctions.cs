// The configuration's checksum helper that the TOC writer (TocHead, TocEntry) calls and no
// first-commit file declares: the same CRC-32 as the TOC reader of 108 checks.
namespace SafePLC.Core.Configuration
{
    internal static class LibraryFunctions
    {
        /// <summary>CRC-32 (reflected, polynomial 0xEDB88320) of length bytes of data from offset.</summary>
        public static int CreateCRC_TOC(byte[] data, int offset, int length)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= data[i];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return unchecked((int)~crc);
        }
    }
}
