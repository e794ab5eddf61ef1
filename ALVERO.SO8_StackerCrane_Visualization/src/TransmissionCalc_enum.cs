/*
 * Holds the parameter addresses and mode value sets used by the calculation half of this partial
 * class. Each ParameterList member is cast to uint and passed to IParaSet.Parameter, then element
 * [0] is read or written, plus [1] for the two-part values.
 */
namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    public partial class TransmissionCalc
    {
        //   Parameter addresses, control 
        // Values are also available in this namespaces for comfort use from externell
        public enum ParameterList
        {
            MPRO_CTRL_SEL = 159,
            MPRO_REF_SEL = 165,
            MPRO_PARA_CTRL = 229,
            MPRO_PARA_WatchDog = 237,
            MPRO_FG_UsrActPos = 276,
            MPRO_FG_ActualSpeedFac = 297,
            CON_Cfcon = 300,
            CON_REF_Mode = 301,
            /// <summary>
            /// Read through DirectAsDouble into MaxSpeed; the other listed addresses are read as
            /// integers.
            /// </summary>
            MOT_SNom = 458,
            ENC_CH1_ActVal = 500,
            ENC_CH2_ActVal = 501,
            ENC_CH3_ActVal = 502,
            /// <summary>
            /// GetPosEnc and GetTransmission write these; the sign of the result is kept in the
            /// numerator.
            /// </summary>
            ENC_CH3_Num = 514,
            ENC_CH3_Denom = 515,
            ENC_MCon = 520,
            ENC_SCon = 521,
            ENC_PCon = 522,
            ENC_CH1_Lines = 542,
            ENC_CH2_Lines = 560,
            /// <summary>
            /// GetPosEnc keeps the sum of MultiT and SingleT and only shifts bits between the two.
            /// </summary>
            ENC_CH3_MultiT = 573,
            ENC_CH3_SingleT = 574,
            ENC_CH3_DigitalResolution = 583,
            MPRO_402_Polarity = 2236,
            MPRO_402_PosNotInd = 2246,
            MPRO_402_PosDimInd = 2247,
            /// <summary>
            /// Two-element parameter: [0] is the numerator, [1] the denominator; GetTransmission
            /// and WriteTransmissionValues set both to 1.
            /// </summary>
            MPRO_402_GearRation = 2254,
            MPRO_402_FeedConstant = 2255
        }

        public enum MPRO_CTRL_SEL_Modes
        {
            /// <summary>
            /// Values are explicit and skip 3, so casting a raw 3 gives an unnamed member.
            /// </summary>
            Off = 0,
            Terminal = 1,
            PARA = 2,
            PLC = 4,
            DS402 = 5,
            Sercos = 6,
            ProfiBus = 7
        }

        public enum MPRO_REF_SEL_Modes
        {
            Off = 0,
            ANA0 = 1,
            ANA1 = 2,
            TAB = 3,
            PLC = 5,
            PARA = 6,
            DS402 = 7,
            Sercos = 8,
            ProfiBus = 9
        }

// ReSharper disable InconsistentNaming
        public enum MPRO_PARA_CTRL_OpertationModes // ReSharper restore InconsistentNaming
        {
            None = 0,
            Standard = 1,
            Homing = 2,
            Jog = 3,
            Reverse = 4
        }

// ReSharper disable InconsistentNaming
        public enum MPRO_PARA_CTRL_Bits // ReSharper restore InconsistentNaming
        {
            EnableDrive = 0x0007,
            QuickStop = 0x0008,
            Halt = 0x0009,
            StartMovement = 0x000A,
            StopMovement = 0x000B,
            PositiveJog = 0x000D,
            NegativeJog = 0x000E,
            QuickJog = 0x000F,
            StartHomingProcedure = 0x0010,
            ROI_relative = 0x0011,
            ROI_relativeAtActualPosition = 0x0012,
            ROI_speedMode = 0x0013
        }

// ReSharper disable InconsistentNaming
        public enum MPRO_PARA_WatchDog_Modes // ReSharper restore InconsistentNaming
        {
            Off = -1
        }
    }
}
