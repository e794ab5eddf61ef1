// Stand-in for the Matrix dongle API that Hardlock calls (its native library is not on this
// machine). Like every licence stand-in it always refuses: no dongle is ever found, and no
// serial number or data can be read.
namespace SafePLC.Core.Utilities.Licensing
{
    internal static class Matrix
    {
        private const short NoDongle = 0;
        private const short Error = -1;

        /// <summary>0 is success for the API; the stand-in reports that the API is not available.</summary>
        public static short Init_MatrixAPI() { return Error; }

        /// <summary>Number of dongles found.</summary>
        public static short Dongle_Find() { return NoDongle; }

        public static short Dongle_Count(short donglesFound) { return NoDongle; }

        public static int Dongle_ReadSerNr(int userId, short index, short donglesFound) { return Error; }

        public static short Dongle_ReadData(int userId, ref int data, int count, short index, short donglesFound) { return Error; }
    }
}
