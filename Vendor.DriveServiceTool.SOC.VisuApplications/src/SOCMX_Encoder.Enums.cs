// ReSharper disable CheckNamespace
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    using Vendor.DriveServiceTool.ParaApplications;
    public partial class SOCMX_Encoder : SignedAppli
    {
        #region Value enumerations
        
        /// <summary>
        /// Explicit values 0 to 5 let a raw integer cast straight to a member; an integer outside
        /// that range still casts but matches no named member.
        /// </summary>
        public enum MPRO_DRVCOM_Init_value
        {
            READY = 0,
            ERROR = 1,
            START = 2,
            PENDING = 3,
            FORCE = 4,
            ERRQUIT = 5,
        }
        
        /// <summary>
        /// Gives names to element positions 0, 1 and 2, so code can index by name instead of by
        /// bare number.
        /// </summary>
        public enum ENC_CH_Set_indices
        {
            SCon = 0,
            PCon = 1,
            MCon = 2,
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
            /// CH4 is 6 and comes after EC3, so numeric order is not channel order; a comparison
            /// such as value &lt; ENC_CH_Set_value.EC1 also counts CH1 to CH3 but not CH4.
            /// </summary>
            CH4 = 6,
        }
            
        public enum ENC_CH1_Settings_indices
        {
            Select = 0,
            IsLinear = 1,
            AbsEncoder = 2,
        }
        /// <summary>
        /// Placeholder names fill the gaps, so every integer from 0 to 15 casts to a named member.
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
            BISS = 15,
        }
        /// <summary>
        /// These codes differ from ENC_CH1_Settings_value: SSI is 1 here but 5 there, so converting
        /// between the two needs a mapping by name, not a cast.
        /// </summary>
        public enum ENC_CH1AbsEncoder_value
        {
            NONE = 0,
            SSI = 1,
            ENDAT = 2,
            HIPERFACE = 3,
        }

        public enum ENC_CH2_Settings_indices
        {
            Select = 0,
            IsLinear = 1,
            AbsEncoder = 2,
        }
        /// <summary>
        /// Only 0 to 2 are named, matching the first three codes of ENC_CH1_Settings_value.
        /// </summary>
        public enum ENC_CH2_Settings_value
        {
            NONE = 0,
            TTL = 1,
            SINCOS = 2,
        }
            
        public enum ENC_CH3_Settings_indices
        {
            Select = 0,
            IsLinear = 1,
            AbsEncoder = 2,
        }
        /// <summary>
        /// Placeholders 1 to 5 keep HDSL at 6.
        /// </summary>
        public enum ENC_CH3_Settings_value
        {
            NONE = 0,
            notdefined1 = 1,
            notdefined2 = 2,
            notdefined3 = 3,
            notdefined4 = 4,
            notdefined5 = 5,
            HDSL = 6,
        }
            
        public enum ENC_CH4_Settings_indices
        {
            Select = 0,
            IsLinear = 1,
            AbsEncoder = 2,
        }
        /// <summary>
        /// FluxModel keeps the same code, 9, as in ENC_CH1_Settings_value.
        /// </summary>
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
            Kalman = 10,
        }
            
        public enum ENC_CH4_Kalman_Ctrl_value
        {
            Ready = 0,
            Init = 1,
            CalcQR = 2,
            SetSigInj = 3,
            SetSigInjFF = 4,
        }
        
        public enum ENC_CH4_SignalInjection_Switch_value
        {
            OFF = 0,
            ON = 1,
            CTRL = 2,
        }

        public enum ENC_ENP_Action_value
        {
            OFF = 0,
            ON = 1,
        }

        /// <summary>
        /// Codes differ again from the channel settings: RESOLVER is 6 here but 3 in
        /// ENC_CH1_Settings_value.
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
            USER = 11,
        }
            
        public enum MOT_Type_value
        {
            OFF = 0,
            PSM = 1,
            ASM = 2,
            GSM = 3,
        }
        
        /// <summary>
        /// Codes 0 to 7 and 9 carry the same names as ENC_CH1_Settings_value, while 8 is reserved
        /// instead of SDENC; code 10 is HDSL here but not_used_10 there, and 13 to 15 have no name
        /// here.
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
            USER = 12,
        }
        
        #endregion
        
        #region Parameter enumerations
        /// <summary>
        /// Each member carries a distinct numeric identifier, listed in ascending order from 2151
        /// to 3057.
        /// </summary>
        public enum ParameterList
        {
            ERR_WRN_State = 2151,
            MPRO_DRVCOM_ControlWord = 2251,
            MPRO_DRVCOM_Init = 2257,
            ENC_CH1_Settings = 2848,
            ENC_CH_Action = 2882,
            ENC_CH_Master = 2883,
            ENC_CH4_Settings = 2884,
            ENC_CH4_SignalInjection = 2886,
            ENC_ENP_Action = 2897,
            ENC_CH4_Kalman_Ctrl = 2900,
            MOT_Type = 2964,
            MOT_IsLinear = 2990,
            ENC_CH_Set = 3057,
        }
        #endregion
    }
}
