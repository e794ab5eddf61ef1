/*
 * Holds the numeric identifiers used to address device parameters, grouped as device identity and
 * control, download and backup records, calibration data, and monitoring and access entries. All
 * members are public static fields, so they are read without an instance, and a value assigned at
 * runtime is seen by every reader.
 */
namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    public class ParaID
    {
        /// <summary>
        /// The constructor does nothing, since every member is static.
        /// </summary>
        public ParaID()
        {
        }

        public static uint DV_DEVICEID = 0x00000001;
        public static uint DV_DEVICENAME = 0x00000002;
        public static uint DV_DEVICEALIASNAME = 0x00000003;
        public static uint DV_SW_VERSION_STRING = 0x00000004;
        public static uint DV_SWVERSIONID = 0x00000006;
        public static uint PARA_SETCMD = 0x0000000B;
        public static uint LD_SWRESET = 0x00000019;
        public static uint ERRORSTACK = 0x0000001F;
        public static uint ERRORSTACKPTR = 0x00000020;
        public static uint ERRORHISTORY = 0x0000002F;
        public static uint DV_SERIALNUMBER = 0x0000003D;
        /// <summary>
        /// The entries are not kept in numeric order, so look an ID up by name rather than by
        /// position.
        /// </summary>
        public static uint TC_SYSSTARTUPCOUNTER = 0x00000029;

        public static uint MPRO_DRVCOM_STATETEXT = 0x0000009E;
        public static uint PN_DV_FW_DOWNLOAD = 0x000000FA;
        public static uint PN_DV_FW_DOWNLOADTIMESTAMP = 0x000000FB;
        public static uint PN_DV_FW_DOWNLOADUSERNAME = 0x000000FC;
        public static uint PN_DV_PARA_DOWNLOADTIMESTAMP = 0x000000FD;
        public static uint PN_DV_PARA_DOWNLOADUSERNAME = 0x000000FE;
        public static uint PN_DV_PARA_DOWNLOADFILE = 0x000000FF;
        public static uint PN_DV_PARA_DOWNLOADMODE = 0x00000100;
        public static uint PN_DV_PARA_BACKUPTIMESTAMP = 0x00000101;
        public static uint PN_DV_PARA_BACKUPUSERNAME = 0x00000102;

        public static uint DV_CAL_SERIALNUMBERDEV = 0x0000028B;
        public static uint DV_CAL_BOOTLOADERINFO = 0x00000271;
        public static uint DV_CAL_ARTICLENO = 0x0000028F;
        public static uint DV_CAL_PRODARTICLENUMBER = 0x000002A4;


        public static uint MON_STATE = 0x000002BE;
        public static uint MON_OPTIME_RAW = 0x000002C3;
        public static uint PSC_ACCESS = 0x00001B65;

    }
}
