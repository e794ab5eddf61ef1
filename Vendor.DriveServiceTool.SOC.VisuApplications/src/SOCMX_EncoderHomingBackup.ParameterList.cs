/*
 * Declares a nested enum inside the partial class that gives names to fixed integer values, listed
 * in ascending order.
 */
using System.Windows.Forms;

using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SOCKernel;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class SOCMX_EncoderHomingBackup : SignedAppli
    {
        public enum ParameterList
        {
            /// <summary>
            /// The three settings values step by two (800, 802, 804), while the matching backup
            /// values below step by one (806, 807, 808).
            /// </summary>
            ENC_EC1_Settings = 800,
            ENC_EC2_Settings = 802,
            ENC_EC3_Settings = 804,

            ENC_EC1_Backup = 806,
            ENC_EC2_Backup = 807,
            ENC_EC3_Backup = 808,

            /// <summary>
            /// Every value is set explicitly, so reordering or inserting members leaves the
            /// existing numbers unchanged; only editing a literal changes one.
            /// </summary>
            MPRO_DRVCOM_ControlWord = 2251,
            MPRO_DRVCOM_Init = 2257,
            MC_HOMING_Settings = 2281,
            MC_HOMING_Backup = 2282,
            MC_HOMING_SimState = 2284,
            MPRO_OUTPUT_FS_MOTBRK = 2318,

            ENC_CH1_Settings = 2848,
            ENC_CH1_Backup = 2876,
            ENC_CH_Action = 2882,
            ENC_CH4_Settings = 2884,
            ENC_CH4_Backup = 2887,
            ENC_CH1_BackupUser = 2888,
            ENC_CH_Sel = 3057,
            /// <summary>
            /// These last two values lie far above the rest of the list.
            /// </summary>
            PosEncRes = 24719,
            PosFactor = 24723,
        }
    }
}
