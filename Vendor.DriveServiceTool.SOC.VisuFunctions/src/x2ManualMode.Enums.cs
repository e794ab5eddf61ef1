/*
 * Gathers the constants the manual-mode part of x2ManualMode works with: drive parameter numbers
 * as ParameterList members, and the value sets those parameters or control words take, each as its
 * own int-backed enum. BackupParameter turns four ParameterList members into uint parameter
 * numbers by casting, so its order follows the array initialiser rather than the order of the
 * enum. The private enums are usable only inside this class.
 */
using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
    public partial class x2ManualMode : SingedSimpleAppli
    {
        /// <summary>
        /// Parameter numbers whose current values are saved before manual mode changes them.
        /// </summary>
        public static uint[] BackupParameter = {(uint)ParameterList.CON_Cfcon, (uint)ParameterList.MPRO_CTRL_SEL, (uint)ParameterList.MPRO_REF_SEL, (uint)ParameterList.CON_REF_Mode };

        #region ParameterList
        /// <summary>
        /// Each member's value is the parameter number itself, so casting a member gives that
        /// number directly. Members are not in numeric order.
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>
            /// Parameter 2288 [MPRO.CTRL.SEL]
            /// </summary>
            MPRO_CTRL_SEL = 2288,
            /// <summary>
            /// Parameter 2289 [MPRO.REF.SEL]
            /// </summary>
            MPRO_REF_SEL = 2289,
            /// <summary>
            /// Parameter 2962, Cfcon parameter_type (CON_Cfcon)
            /// </summary>
            CON_Cfcon = 2962,
            /// <summary>
            /// DB Parameter CON.REF.MODE (2963)
            /// </summary>
            CON_REF_Mode = 2963,
            /// <summary>
            /// DB Parameter MOT.SNOM (2964)
            /// </summary>
            MOT_SNom = 2964,
            /// <summary>
            /// Parameter 2985, CON.SCON.ACMAX (CON_SCON_ActMax)
            /// </summary>
            CON_SCON_ActMax = 2985,
            /// <summary>
            /// Parameter 460, MOT.TNOM (MOT_TNom)
            /// </summary>
            MOT_TNom = 460,
            /// <summary>
            /// Parameter 329, Tormax parameter_type (CON_SCON_TMax)
            /// </summary>
            CON_SCON_TMax = 329,
            /// <summary>
            /// Parameter 330, Tormaxneg parameter_type (CON_SCON_TMaxNeg)
            /// </summary>
            CON_SCON_TMaxNeg = 330,
            /// <summary>
            /// Parameter 331, Tormaxpos parameter_type (CON_SCON_TMaxPos)
            /// </summary>
            CON_SCON_TMaxPos = 331,
            /// <summary>
            /// Parameter 2268, MPRO.PARA.CTRL (MPRO_PARA_CTRL)
            /// </summary>
            MPRO_PARA_CTRL = 2268,
            /// <summary>
            /// The members from here on have no doc comment; their values are likewise parameter
            /// numbers.
            /// </summary>
            MPRO_PARA_Settings = 2270,
            MPRO_FG_User = 2299,
            MRPO_DRVCOM_Init = 2257,
        }
        #endregion
        #region MPRO_PARA_SignalType_Modes
        /// <summary>
        /// Members are numbered 0 to 3 with no gaps.
        /// </summary>
        public enum MPRO_PARA_SignalType_Modes : int
        {
            Linear = 0,
            Sinus = 1,
            Const = 2,
            PRBS = 3,
        }
        #endregion
        #region MPRO_REF_SEL_Modes
        /// <summary>
        /// Shares the names Off, PARA and DS402 and their values 0 to 2 with MPRO_CTRL_SEL_Modes;
        /// HOMING, value 3, appears only here. The two are distinct types, so comparing a value of
        /// one with the other needs a cast.
        /// </summary>
        public enum MPRO_REF_SEL_Modes : int
        {
            Off = 0,
            PARA = 1,
            DS402 = 2,
            HOMING = 3,
        }
        #endregion
        #region MPRO_CTRL_SEL_Modes
        public enum MPRO_CTRL_SEL_Modes : int
        {
            Off = 0,
            PARA = 1,
            DS402 = 2,
        }
        #endregion
        #region MPRO_PARA_CTRL_OpertationModes
        public enum MPRO_PARA_CTRL_OpertationModes : int
        {
            None = 0,
            Standard = 1,
            Homing = 2,
            Jog = 3,
            Reverse = 4,
        }
        #endregion
        #region MPRO_PARA_CTRL_Bits
        /// <summary>
        /// Values are small consecutive integers, not powers of two, so OR-ing members does not
        /// combine them. 1 &lt;&lt; value turns one member into a single-bit mask; for example
        /// StartMovement gives 1 &lt;&lt; 10 = 1024. No member has the value 12.
        /// </summary>
        public enum MPRO_PARA_CTRL_Bits : int
        {
            EnableDrive = 7,
            QuickStop = 8,
            Halt = 9,
            StartMovement = 10,
            StopMovement = 11,
            PositiveJog = 13,
            NegativeJog = 14,
            QuickJog = 15,
            StartHomingProcedure = 16,
            ROI_relative = 17,
            ROI_relativeAtActualPosition = 18,
            ROI_speedMode = 19,
        }
        #endregion
        #region MPRO_PARA_WatchDog_Modes
        public enum MPRO_PARA_WatchDog_Modes : int
        {
            /// <summary>
            /// Off is the only member, and it is the only negative value among these enums.
            /// </summary>
            Off = -1,
        }
        #endregion
        #region MPRO_DRVCOM_Init_Values
        public enum MPRO_DRVCOM_Init_Values : int
        {
            Ready = 0,
            Error = 1,
            Start = 2,
            Pending = 3,
        }
        #endregion
        #region CON_REF_Modes
        private enum CON_REF_Modes : int
        {
            /// <summary>
            /// Value 0 is also the default of a CON_REF_Modes field that was never assigned.
            /// </summary>
            UseProfileGenerator = 0,
            DirectToControlLoop = 1,
        }
        #endregion
        #region ControlModes
        /// <summary>
        /// Six members, numbered 0 to 5 in declaration order.
        /// </summary>
        private enum ControlModes : int
        {
            VFCON = 0,
            TCON = 1,
            SCON = 2,
            PCON = 3,
            ICON = 4,
            HYCON = 5,
        }
        #endregion
        #region Errors
        /// <summary>
        /// No explicit values are given, so NoLinkObjectDefined is 0 and NoAxisObjectFound is 1.
        /// </summary>
        private enum Errors : int
        {
            NoLinkObjectDefined,
            NoAxisObjectFound, 
        };
        #endregion
        #region NestedWorkers
        /// <summary>
        /// Parameterless void delegate type, private to the class.
        /// </summary>
        private delegate void doWork();
        #endregion
    }
}
