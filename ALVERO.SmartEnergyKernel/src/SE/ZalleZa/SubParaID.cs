/*
 * Holds numeric sub-identifiers as public static uint fields, grouped under comment headings for
 * software versions, parameters, the system clock and trigger instants. The same value appears in
 * several groups (0 alone is used eight times), so a value only identifies an item together with
 * its group. The fields are static but neither const nor readonly.
 */
namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public static class SubParaID
    {
        //-------------------------------------------------------------------------
        // SW-Versions
        public static uint DV_SOFTWAREVERSIONS = 0x0001;
        public static uint LOADER = 0x0003;

        public static uint BOOTLOADER_VERSION = 0x00000000;
        public static uint BOOTLOADER_CRC = 0x00000001;

        public static uint SC_VERSION = 0x00000000;
        public static uint SC_CRC32 = 0x00000002;

        public static uint ENS_SW_VERSION = 0x0000;
        public static uint ENS_SW_CRC = 0x0001;

        //-------------------------------------------------------------------------
        // Parameters
        public static uint SEC = 0x00000000;
        public static uint MIN = 0x00000001;
        public static uint HOUR = 0x00000002;

        // Systemclock
        public static uint DV_SYSTEMCLOCKSEC = 0x0000;
        /// <summary>
        /// The clock fields run 0 to 5 in the order seconds, minutes, hours, day, month, year; the
        /// first three match SEC, MIN and HOUR.
        /// </summary>
        public static uint DV_SYSTEMCLOCKMIN = 0x0001;
        public static uint DV_SYSTEMCLOCKHOUR = 0x0002;
        public static uint DV_SYSTEMCLOCKDAY = 0x0003;
        public static uint DV_SYSTEMCLOCKMONTH = 0x0004;
        public static uint DV_SYSTEMCLOCKYEAR = 0x0005;
        
        // Parameter Trigger Instants
        public static uint HOURS = 0x00000000;
        public static uint MINUTES = 0x00000001;

    };

}
