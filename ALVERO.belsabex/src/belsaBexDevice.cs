/*
 * Private enums give names to raw device numbers used by the class: a software flag bit, the IP
 * address parameter number, the bit positions of a 32-bit monitoring status word, and a
 * consecutive block of FTPP parameter numbers.
 */
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.belsabex
{
    public abstract partial class belsaBexDevice
    {
        #region generic IIPParaDevice interface 

        private enum SW_FLAG_REPRESENTATION : int
        {
            /// <summary>
            /// This is a bit index, not a mask; hasDeviceLoaderFileSystem shifts 1 left by it and
            /// so tests bit 0 of parameter 49.
            /// </summary>
            SWFR_FirmwareDownloadViaFileSystem = 0x00,
            // Bits 1....n
        }

        private enum Parameter : int
        {
            /// <summary>
            /// The SubNetMask property reads index 0 of this parameter and DefaultGateWay reads
            /// index 1, each as a packed 32-bit value.
            /// </summary>
            PN_DV_IPAddress = 688,
        }
        #endregion

        #region helper parameter enum definitions
        private enum MON_STAT_BitPos : int
        {
            /// <summary>
            /// Values are bit indices 0 to 31, and the Reserve entries keep the numbering gap-free.
            /// </summary>
            nfeedb_eq_ncmd = 0,
            ROT_0 = 1,
            nfeedb_low_nx = 2,
            tfeedb_gt_tx = 3,
            SDIFF = 4,
            ncmd_gt_nlimit = 5,
            InPosWindowDirect = 6,
            SMAX = 7,
            PRC_eq_tcmd = 8,
            RESI_READY = 9,
            Reserve6 = 10,
            Reserve7 = 11,
            Reserve8 = 12,
            Reserve9 = 13,
            Reserve10 = 14,
            Reserve11 = 15,
            ROT_NEG = 16,
            ROT_POS = 17,
            PDIFF = 18,
            PosInWindow = 19,
            SpeedInWindow = 20,
            TargetReached = 21,
            LIMSTOP = 22,
            Reserve19 = 23,
            Reserve20 = 24,
            Reserve21 = 25,
            Reserve22 = 26,
            Reserve23 = 27,
            Reserve24 = 28,
            Reserve25 = 29,
            EncoderLimit = 30,
            SaveActiv = 31,
            /// <summary>
            /// Count is 32, one past the highest bit index.
            /// </summary>
            Count = 32
        }

        private enum FTPP_Parameter : uint
        {
            /// <summary>
            /// The numbers run without gaps from 14200 to 14215.
            /// </summary>
            Command = 14200,
            Arg1 = 14201,
            Arg2 = 14202,
            Arg3 = 14203,
            Arg4 = 14204,
            Arg5 = 14205,
            Position = 14206,
            Length = 14207,
            StringData = 14208,
            Access = 14209,
            ErrorString = 14210,
            ErrorCode = 14211,
            Status = 14212,
            Data = 14213,
            HostTimet = 14214,
            HostTimeString = 14215,
        }
        #endregion
    }
}
