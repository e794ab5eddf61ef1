/*
 * Declares a nested enum inside the partial x2EncoderHomingBackup class, which derives from
 * SignedAppli. The enum gives fixed integer values to named entries such as ENC_CH1_Settings,
 * MC_HOMING_Backup and MPRO_DRVCOM_ControlWord.
 */
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    using System;
    using C1.C1Excel;
    using C1.Win.C1FlexGrid;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.Applications;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlBasics.GridCells;
    using Vendor.DriveServiceTool.ParaControlBasics.GridCells.Base;
    using Vendor.DriveServiceTool.SOC;
    // using Vendor.DriveServiceTool.SOC.Interfaces; (no such namespace; declared, it would hide Vendor.DriveServiceTool.Interfaces)
    using Vendor.DriveServiceTool.Tools;
    using Vendor.DriveServiceTool.Basics;
    using Vendor.DriveServiceTool.GeneralRessources;
    using Vendor.DriveServiceTool.Applications.Para_Fehlerspeicher;
    using Vendor.DriveServiceTool.Applications.Para_Fehlerspeicher.ControlInterfaces;
    using Vendor.DriveServiceTool.Applications.Para_Fehlerspeicher.Base;
    using Vendor.DriveServiceTool.Kernel;
    using Vendor.DriveServiceTool.Controls;
    using Vendor.DriveServiceTool.Controls.ucGraphs;
    using Vendor.DriveServiceTool.Drive;
    using Vendor.DriveServiceTool.ImportFilter;
    using Vendor.DriveServiceTool.ExportFilter;
    using Vendor.DriveServiceTool.belsabex;
    
    using System.Timers;
    // using Enum = Vendor.DriveServiceTool.ParaApplications.Enums.Enum; (no such type; the alias is not used)
    
    public partial class x2EncoderHomingBackup : SignedAppli
    {
        #region Enums
        
        /// <summary>
        /// Every member sets its value explicitly, so the numbers neither follow from position nor
        /// run without gaps. A member added without a value takes the previous value plus one. For
        /// example, one placed after ENC_EC1_Backup would get 807, the same value as
        /// ENC_EC2_Backup.
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// The members are listed in rising order of value, from 800 to 24723. Casting a member
            /// to int gives exactly the number written here.
            /// </summary>
            ENC_EC1_Settings = 800,
            ENC_EC2_Settings = 802,
            ENC_EC3_Settings = 804,
            /// <summary>
            /// The three backup entries sit one apart (806, 807, 808), while the settings entries
            /// above them sit two apart (800, 802, 804).
            /// </summary>
            ENC_EC1_Backup = 806,
            ENC_EC2_Backup = 807,
            ENC_EC3_Backup = 808,
            MPRO_DRVCOM_ControlWord = 2251,
            MPRO_DRVCOM_Init = 2257,
            MC_HOMING_Settings = 2281,
            MC_HOMING_Backup = 2282,
            MC_HOMING_SimState = 2284,
            MPRO_OUTPUT_FS_MOTBRK = 2318,
            ENC_CH1_Settings = 2848,
            ENC_CH2_Settings = 2868,
            ENC_CH3_Settings = 2874,
            ENC_CH1_Backup = 2876,
            ENC_CH2_Backup = 2877,
            ENC_CH3_Backup = 2878,
            ENC_CH_Action = 2882,
            ENC_CH4_Settings = 2884,
            ENC_CH4_Backup = 2887,
            ENC_CH1_BackupUser = 2888,
            ENC_CH2_BackupUser = 2889,
            ENC_CH3_BackupUser = 2890,
            ENC_CH_Sel = 3057,
            PosEncRes = 24719,
            PosFactor = 24723,
        }
        #endregion
    }
}
