/*
 * Gives fixed integer codes to encoder channel settings, motor type, drive-communication init
 * states and a list of parameter identifiers, as enums nested in the x2EncoderBasic partial class.
 * Each member's number is written out, so reordering members does not change its value. Several
 * enums reuse the same member names with different numbers, so convert between them by name, not
 * by casting.
 */
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    using Vendor.DriveServiceTool.ParaApplications;

    public partial class x2EncoderBasic : SignedAppli
    {
        public enum ENC_CH1AbsEncoder_value
        {
            NONE = 0,
            SSI = 1,
            ENDAT = 2,
            HIPERFACE = 3
        }

        /// <summary>
        /// The index enums for CH1 to CH4 share the same three members, numbered 0 to 2, so an
        /// index written for one channel lines up with the others.
        /// </summary>
        public enum ENC_CH1_Settings_indices
        {
            Select = 0,
            IsLinear = 1,
            AbsEncoder = 2
        }

        /// <summary>
        /// Placeholders such as notdefined1 and not_used_10 give a name to every number from 0 to
        /// 15, so any raw value in that range maps to a member.
        /// </summary>
        public enum ENC_CH1_Settings_value
        {
            NONE = 0,
            TTL = 1,
            SINCOS = 2,
            RESOLVER = 3,
            ENDAT22 = 4,
            SSI = 5,
            notdefined1 = 6,
            MODEL = 7,
            SDENC = 8,
            FluxModel = 9,
            not_used_10 = 10,
            not_used_11 = 11,
            not_used_12 = 12,
            TMGW = 13,
            PANA = 14,
            BISS = 15
        }

        public enum ENC_CH2_Settings_indices
        {
            Select = 0,
            IsLinear = 1,
            AbsEncoder = 2
        }

        public enum ENC_CH2_Settings_value
        {
            NONE = 0,
            TTL = 1,
            SINCOS = 2,
            RES = 3
        }

        public enum ENC_CH3_Settings_indices
        {
            Select = 0,
            IsLinear = 1,
            AbsEncoder = 2
        }

        /// <summary>
        /// Only NONE and HDSL have real names; the placeholders at 1 to 5 keep HDSL at 6.
        /// </summary>
        public enum ENC_CH3_Settings_value
        {
            NONE = 0,
            notdefined1 = 1,
            notdefined2 = 2,
            notdefined3 = 3,
            notdefined4 = 4,
            notdefined5 = 5,
            HDSL = 6
        }

        public enum ENC_CH4_Kalman_Ctrl_value
        {
            Ready = 0,
            Init = 1,
            CalcQR = 2,
            SetSigInj = 3,
            SetSigInjFF = 4
        }

        public enum ENC_CH4_Settings_indices
        {
            Select = 0,
            IsLinear = 1,
            AbsEncoder = 2
        }

        public enum ENC_CH4_Settings_value
        {
            NONE = 0,
            notdefined1 = 1,
            notdefined2 = 2,
            notdefined3 = 3,
            notdefined4 = 4,
            notdefined5 = 5,
            notdefined6 = 6,
            notdefined7 = 7,
            notdefined8 = 8,
            FluxModel = 9,
            Kalman = 10
        }

        public enum ENC_CH4_SignalInjection_Switch_value
        {
            OFF = 0,
            ON = 1,
            CTRL = 2
        }

        /// <summary>
        /// A cast between enums keeps the number, not the name. For example,
        /// ENC_CH1_Settings_value.SSI is 5, and cast to this type it becomes SINCOS_SSI, because
        /// SSI here is 8.
        /// </summary>
        public enum ENC_CH_Master_value
        {
            NONE = 0,
            TTL = 1,
            SINCOS_NP = 2,
            SINCOS_HIPERF = 3,
            SINCOS_ENDAT = 4,
            SINCOS_SSI = 5,
            RESOLVER = 6,
            ENDAT = 7,
            SSI = 8,
            HDSL = 9,
            ECAT = 10,
            USER = 11
        }

        public enum ENC_CH_Set_indices
        {
            SCon = 0,
            PCon = 1,
            MCon = 2
        }

        public enum ENC_CH_Set_value
        {
            CH1 = 0,
            CH2 = 1,
            CH3 = 2,
            EC1 = 3,
            EC2 = 4,
            EC3 = 5,
            /// <summary>
            /// CH4 is 6, after EC1 to EC3 at 3 to 5, so member numbers do not follow channel order.
            /// </summary>
            CH4 = 6
        }

        public enum ENC_ENP_Action_value
        {
            OFF = 0,
            ON = 1
        }

        public enum MOT_Type_value
        {
            OFF = 0,
            PSM = 1,
            ASM = 2,
            GSM = 3
        }

        public enum MPRO_DRVCOM_Init_value
        {
            READY = 0,
            ERROR = 1,
            START = 2,
            PENDING = 3,
            FORCE = 4,
            ERRQUIT = 5
        }

        /// <summary>
        /// The hexadecimal numbers rise with member order but have gaps, so a value cannot be
        /// worked out from a member's position.
        /// </summary>
        public enum ParameterList
        {
            ERR_WRN_State = 0x867,
            MPRO_DRVCOM_ControlWord = 0x8cb,
            MPRO_DRVCOM_Init = 0x8d1,
            ENC_CH1_Settings = 0xb20,
            ENC_CH2_Settings = 0xb34,
            ENC_CH3_Settings = 0xb3a,
            ENC_CH_Action = 0xb42,
            ENC_CH_Master = 0xb43,
            ENC_CH4_Settings = 0xb44,
            ENC_CH4_SignalInjection = 0xb46,
            ENC_ENP_Action = 0xb51,
            ENC_CH4_Kalman_Ctrl = 0xb54,
            MOT_Type = 0xb94,
            MOT_IsLinear = 0xbae,
            ENC_CH_Set = 0xbf1
        }

        /// <summary>
        /// Matches ENC_CH1_Settings_value from 0 to 7 and at 9. Here 8 is reserved rather than
        /// SDENC, and 10 to 12 are HDSL, ECAT and USER rather than placeholders.
        /// </summary>
        public enum SelectedEncoderSetting
        {
            NONE = 0,
            TTL = 1,
            SINCOS = 2,
            RESOLVER = 3,
            ENDAT22 = 4,
            SSI = 5,
            notdefined1 = 6,
            MODEL = 7,
            reserved = 8,
            FluxModel = 9,
            HDSL = 10,
            ECAT = 11,
            USER = 12
        }
    }
}
