// The encoder selections and the encoder initialisation states that SOCMX_Encoder names as ModuleXXX;
// no file declared them. The numbers are the drive's: the channel-1 encoder selection of P.2848[0]
// (as ENC_CH1_Settings_value and x2EncoderBasic's switch number them), the SinCos absolute-track
// selection of P.2848[2], the encoder-selection channel of P.3057[2] (x2EncoderBasic: 0 is channel 1,
// 6 channel 4), the channel-4 encoder of P.2884[0] and the init state of P.2257 (MPRO_DRVCOM_Init_value).
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public static class ModuleXXX
    {
        public enum Channel1Encoder
        {
            Encoder_NoneEncoderSystem_init = 0,
            Encoder_EndatEncoder_init_NC = 4,
            Encoder_SSIEncoder_init_NC = 5,
            Encoder_SerialDisplacementTransducer_init = 8,
            // selections without a panel of their own (the drive's unused numbers)
            Encoder_ResistorLadder_init = 10,
            Encoder_1kOhm_with_1kOhmSminusSplus_init = 11,
            Encoder_5kOhm_with_1kOhmSminusSplus_init = 12,
            Encoder_TMGWAbsoluteEncoder_init = 13,
            Encoder_PanasonicAbsoluteEncoder_init = 14,
            Encoder_BiSSC_init = 15,

            // the SinCos encoder's absolute track (P.2848[2])
            Encoder_init_SinCos = 0,
            Encoder_SinCosEncoderWithSSIInterface_init = 1,
            Encoder_SinCosEnDat22_init = 2,
            Encoder_SinCosTamagawaSerial_init = 3,

            // the channel whose settings hold linear/rotative (P.3057[2])
            Encoder_init_SerialDisplacementTransducer = 6,
        }

        public enum Channel4Encoder
        {
            Encoder4Ch34_NoneEncoderSystem_init = 0,
            Encoder4Ch34_HDSLEncoder_init_NC = 9,
            Encoder4Ch34_KalmanEncoder_init_NC = 10,
        }

        public enum EncoderInitState
        {
            Successful = 0,
            Failed = 1,
            StartOfEncoderInitialization = 2,
        }
    }
}
