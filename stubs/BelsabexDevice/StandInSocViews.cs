// Stand-in for the parameters of an x2 (SOC) drive that the SOC views (063, 064, 066 and 089) show and read, part of
// the drive stand-in: described as UInt32 values, some with the names of their bits or the texts of their values, each
// with as many sub ids as the views read of it, and the drive's error memory: the error stack (100, each entry cause, remedy, id,
// location, axis, repetitions, comment id, comment, source line, source file and time), the system and axis states at
// each error (101, 102) and the stack pointer (105, the newest entry), holding two errors of the device; the encoder
// channels (3057) and channel 1's encoder type (2848[0]) with the values the encoder selection view tells apart. The drive
// started from the command line as an x2 type describes them (Describe).
using System;
using System.Text;

namespace BelsabexDevice
{
    public static class StandInSocViews
    {
        /// <summary>Id, name, count of sub ids.</summary>
        private static readonly object[] Parameters =
        {
            15, "MOT_CosPhi", 1, 17, "DV_HwVersion", 4, 21, "P21", 1, 46, "MON_OperationTime", 48, 103, "P103", 23,
            150, "DV_SAFETY_Channel1", 6, 151, "DV_SAFETY_Channel2", 6, 154, "DV_SAFETY_SR_Status", 1,
            155, "DV_SAFETY_Error_Info_SR1", 16, 156, "DV_SAFETY_Error_Info_SR2", 16, 157, "DV_SAFETY_FW_version_SR1", 16,
            161, "DV_SAFETY_DiagDataSR1", 4, 180, "P180", 4, 181, "P181", 7, 183, "SDC_DiagData", 1, 193, "P193", 16,
            194, "P194", 8, 195, "P195", 2, 200, "MPRO_DRVCOM_SystemState", 1, 234, "P234", 1, 270, "P270", 2, 280, "P280", 1,
            329, "CON_SCON_TMax", 1, 330, "CON_SCON_TMaxNeg", 1, 331, "CON_SCON_TMaxPos", 1, 542, "DV_CAL_Features", 1,
            602, "PST_VoltageSupply", 3, 613, "P613", 4, 653, "P653", 3, 700, "SUPPLY_Control", 48, 701, "SUPPLY_Status", 48,
            702, "SUPPLY_Information", 1, 703, "SUPPLY_FastPara", 48, 704, "SUPPLY_SlowPara", 41, 705, "SUPPLY_WritePara", 48,
            712, "P712", 3, 713, "SUPPLY_BrakeChopperGlobal", 2, 800, "ENC_EC1_Settings", 17, 801, "P801", 11,
            802, "ENC_EC2_Settings", 17, 803, "P803", 11, 804, "ENC_EC3_Settings", 17, 805, "P805", 11,
            806, "ENC_EC1_Backup", 48, 807, "ENC_EC2_Backup", 48, 808, "ENC_EC3_Backup", 48, 809, "P809", 2, 810, "P810", 2,
            811, "P811", 2, 812, "P812", 1, 813, "P813", 1, 814, "P814", 1, 1000, "P1000", 6, 1002, "P1002", 6, 1003, "P1003", 1,
            1004, "P1004", 1, 1005, "P1005", 7, 1006, "MON_Load_Device_Control", 16, 1476, "P1476", 1, 2151, "ERR_WRN_State", 1,
            2153, "P2153", 25, 2255, "P2255", 1, 2257, "MPRO_DRVCOM_Init", 1, 2259, "P2259", 3, 2262, "P2262", 1,
            2268, "MPRO_PARA_CTRL", 1, 2269, "P2269", 8, 2270, "MPRO_PARA_Settings", 4, 2279, "P2279", 1, 2280, "P2280", 1,
            2281, "MC_HOMING_Settings", 1, 2282, "MC_HOMING_Backup", 16, 2284, "MC_HOMING_SimState", 1, 2288, "MPRO_CTRL_SEL", 1,
            2289, "MPRO_REF_SEL", 1, 2298, "P2298", 1, 2299, "MPRO_FG_User", 16, 2301, "MPRO_FG_Units", 4, 2303, "P2303", 7,
            2304, "P2304", 2, 2305, "P2305", 1, 2310, "MPRO_BRK_Lock", 1, 2311, "P2311", 1, 2313, "MPRO_BRK_Status", 16,
            2318, "MPRO_OUTPUT_FS_MOTBRK", 1, 2328, "MPRO_INPUT_State", 2, 2329, "P2329", 7, 2331, "P2331", 8,
            2332, "MPRO_INPUT_StatusWord", 1, 2333, "MPRO_INPUT_ControlWord", 16, 2648, "P2648", 4, 2652, "P2652", 48,
            2848, "ENC_CH1_Settings", 44, 2851, "P2851", 12, 2868, "ENC_CH2_Settings", 31, 2874, "ENC_CH3_Settings", 32,
            2875, "P2875", 12, 2876, "ENC_CH1_Backup", 4, 2877, "ENC_CH2_Backup", 4, 2878, "ENC_CH3_Backup", 4,
            2882, "ENC_CH_Action", 48, 2883, "ENC_CH_Master", 16, 2884, "ENC_CH4_Settings", 29,
            2886, "ENC_CH4_SignalInjection", 8, 2887, "ENC_CH4_Backup", 48, 2888, "ENC_CH1_BackupUser", 2,
            2889, "ENC_CH2_BackupUser", 2, 2890, "ENC_CH3_BackupUser", 2, 2891, "P2891", 2, 2892, "P2892", 1, 2893, "P2893", 1,
            2897, "ENC_ENP_Action", 48, 2900, "ENC_CH4_Kalman_Ctrl", 1, 2949, "P2949", 1, 2951, "P2951", 3, 2957, "P2957", 1,
            2958, "CON_SCON_ActMax", 4, 2962, "CON_CfgCon", 1, 2963, "CON_REF_Mode", 1, 2964, "MOT_Para", 19, 2966, "P2966", 1,
            2967, "P2967", 6, 2968, "P2968", 3, 2972, "CON_ICOM", 16, 2974, "P2974", 4, 2976, "CON_SCON_ScaleLimits", 6,
            2977, "CON_SCALC_ObsSel", 2, 2981, "CON_SCON_DigFilSettings", 16, 2983, "P2983", 4, 2985, "P2985", 16,
            2988, "P2988", 2, 2989, "MOT_LshTab", 16, 2990, "MOT_isLinear", 1, 2991, "P2991", 7, 2992, "P2992", 1,
            2993, "P2993", 1, 2994, "CON_SCON_Lin_ActMax", 2, 2995, "P2995", 15, 2996, "CON_VFC_Settings", 20, 2997, "P2997", 10,
            2998, "CON_VFC_Controlword", 48, 2999, "CON_VFC_Statusword", 16, 3000, "CON_COMP_1_Settings", 4, 3001, "P3001", 2,
            3002, "P3002", 2, 3003, "CON_COMP_1_Action", 16, 3004, "CON_COMP_1_Tune", 9, 3006, "CON_COMP_2_Settings", 4,
            3007, "P3007", 2, 3008, "P3008", 2, 3009, "CON_COMP_2_Action", 48, 3010, "CON_COMP_2_Tune", 9, 3013, "P3013", 1,
            3016, "P3016", 4, 3020, "P3020", 2, 3025, "CON_VFC_ActVal", 16, 3030, "P3030", 8, 3037, "P3037", 2,
            3049, "P3049", 14, 3051, "P3051", 5, 3053, "CON_TSIG_Ctrl", 16, 3054, "CON_TSIG_Settings", 16, 3057, "ENC_CH_Set", 3,
            3059, "P3059", 2, 3060, "CON_SwitchFreq", 2, 3061, "CON_SwitchFreqMask", 48, 3062, "CON_SwitchFreqMask_Sel", 1,
            3063, "P3063", 11, 3064, "MON_OperationEnTime", 48, 3068, "SCD_MotorIdent", 2, 3070, "SCD_State", 48,
            3072, "P3072", 6, 3073, "P3073", 1, 3074, "MON_Load_Axis", 21, 3075, "MON_Load_Axis_Settings", 16, 5121, "P5121", 1,
            7169, "P7169", 1, 24666, "P24666", 1, 24667, "P24667", 1, 24668, "P24668", 1, 24669, "P24669", 1, 24670, "P24670", 1,
            24673, "P24673", 48, 24700, "P24700", 1, 24701, "P24701", 2, 24702, "P24702", 1, 24709, "P24709", 1,
            24713, "P24713", 1, 24714, "P24714", 1, 24715, "P24715", 1, 24716, "P24716", 1, 24717, "P24717", 1,
            24718, "P24718", 1, 24719, "P24719", 2, 24721, "P24721", 2, 24722, "P24722", 2, 24723, "P24723", 48,
            24728, "P24728", 1, 24729, "P24729", 2, 24730, "P24730", 1, 28815, "P28815", 16, 129408, "P129408", 5,
            132608, "P132608", 16, 132609, "P132609", 1, 132612, "P132612", 1, 132613, "P132613", 1, 132614, "P132614", 1,
            132615, "P132615", 1, 132616, "P132616", 1, 132640, "P132640", 7,
        };

        /// <summary>
        /// Shown in binary with the names of their bits: the axis' warning state and the switching frequency selection;
        /// shown as value lists: the control and reference selections, the reference mode, the motor temperature sensor (3063: its
        /// type the first sub id, its source the eleventh, as the data set configurator reads them) and the homing method.
        /// </summary>
        private static readonly uint[] BitNamed = { 2151, 3062 }, ValueListed = { 2288, 2289, 2963, 3063, 24728 };

        /// <summary>The axis' scaling: user defined or the DS402 standard's (the norm assistant's choice).</summary>
        private const uint Scaling = 2298;

        /// <summary>
        /// The encoder channels of speed, position and motor control (3057: ENC_CH_Set) and the settings of channel 1 (2848:
        /// ENC_CH1_Settings, its encoder type the first), valued as the encoder selection view's ENC_CH_Set_value and
        /// ENC_CH1_Settings_value, by which it picks the panel it shows.
        /// </summary>
        private const uint EncoderChannels = 3057, Channel1Settings = 2848;
        private static readonly string[] Channels = { "CH1", "CH2", "CH3", "EC1", "EC2", "EC3", "CH4" };
        private static readonly string[] Channel1Types =
        {
            "NONE", "TTL", "SINCOS", "RESOLVER", "ENDAT22", "SSI", "notdefined1", "MODEL", "SDENC", "FluxModel", "not_used_10",
            "not_used_11", "not_used_12", "TMGW", "PANA", "BISS",
        };

        /// <summary>
        /// The error reactions of the device (103) and of the axis (2153): a sub id an error, its introduction the text of the
        /// x2ErrorReactions view's label (063) for the sub id, the error it reacts to, else the sub id as the program writes it
        /// (P 103[n]); its values the reactions, listed as the other value lists.
        /// </summary>
        private const uint DeviceReactions = 103, AxisReactions = 2153;
        private static readonly System.Collections.Generic.Dictionary<uint, string> DeviceReactionErrors = new System.Collections.Generic.Dictionary<uint, string>
        {
            { 1, "Error reaction I2t overload servo amplifier" },
            { 2, "Error reaction I2t overload motor" },
            { 3, "Error reaction position tracking faulty" },
            { 4, "Error reaction safe operating stop" },
            { 5, "Error reaction software limit position exceeded" },
            { 6, "Error reaction Interpolation error Drive in REF_SOURCE" },
            { 7, "Error reaction motor overspeed" },
            { 8, "Error reaction auxiliary temperature - Temp" },
            { 9, "Error reaction mains voltage phase failing" },
            { 10, "Error reaction and limitation of regenerative power" },
            { 11, "Error reaction supply phase loss (fast stop active)" },
            { 12, "Error reaction adaptive USR" },
            { 13, "Error reaction motor temperature" },
            { 14, "Error reaction over-temperature" },
            { 15, "Error reaction under-temperature" },
            { 16, "Error reaction supply phase loss" },
            { 17, "Error reaction over voltage" },
            { 18, "Error reaction under voltage" },
            { 20, "Error reaction electronic thermal motor mode" },
            { 21, "Error reaction motor stall protection" },
        };

        /// <summary>The data types of an error stack entry's sub ids.</summary>
        private static readonly byte[] ErrorEntry =
        {
            StandInParameters.String, StandInParameters.String, StandInParameters.UInt32, StandInParameters.UInt32, StandInParameters.Int32,
            StandInParameters.UInt32, StandInParameters.UInt32, StandInParameters.String, StandInParameters.UInt32, StandInParameters.String,
            StandInParameters.String,
        };

        private static readonly string[][] Errors =
        {
            new[] { "Undervoltage", "Check the mains supply" },
            new[] { "Overcurrent", "Check the motor cable" },
        };

        public static void Describe(BelsabexDeviceStandIn drive)
        {
            for (int i = 0; i < Parameters.Length; i += 3)
            {
                uint id = Convert.ToUInt32(Parameters[i]);
                drive.Describe(id, (string)Parameters[i + 1], StandInParameters.UInt32, Convert.ToUInt32(Parameters[i + 2]));
                StandInParameters.Description d = drive.Description(id);
                if (Array.IndexOf(BitNamed, id) >= 0)
                {
                    d.Binary = true;
                    d.Texts = new string[32];
                    for (int bit = 0; bit < 32; bit++) d.Texts[bit] = "Bit " + bit;
                }
                else if (Array.IndexOf(ValueListed, id) >= 0)
                {
                    d.Texts = new[] { "Off", "Mode 1", "Mode 2", "Mode 3" };
                    // one of several sub ids (3063) described on its own, each with the texts (see the encoder channels)
                    if (d.Count > 1) d.SubTypes = new[] { StandInParameters.UInt32 };
                }
                else if (id == DeviceReactions || id == AxisReactions)
                {
                    d.SubTypes = new[] { StandInParameters.UInt32 };
                    d.Texts = new[] { "Off", "Mode 1", "Mode 2", "Mode 3" };
                    d.Introductions = new string[d.Count];
                    for (uint sub = 0; sub < d.Count; sub++)
                        d.Introductions[sub] = id == DeviceReactions && DeviceReactionErrors.ContainsKey(sub) ? DeviceReactionErrors[sub] : "P " + id + "[" + sub + "]";
                }
                else if (id == Scaling) d.Texts = new[] { "USER", "DS402" };
                else if (id == EncoderChannels || id == Channel1Settings)
                {
                    // each sub id described on its own (the kernel gives a parameter described once for all its sub ids the
                    // value texts on its last sub id only)
                    d.SubTypes = new[] { StandInParameters.UInt32 };
                    d.Texts = id == EncoderChannels ? Channels : Channel1Types;
                    if (id == Channel1Settings) d.TextsSub = 0;
                }
            }
            uint entries = (uint)Errors.Length;
            drive.Describe(100, "ERR_Stack", StandInParameters.String, entries * (uint)ErrorEntry.Length);
            drive.Description(100).SubTypes = ErrorEntry;
            drive.Describe(101, "ERR_Stack_SysState", StandInParameters.UInt32, entries * 8);
            drive.Describe(102, "ERR_Stack_AxisState", StandInParameters.UInt32, entries * 4);
            drive.Describe(105, "ERR_Stack_Ptr", StandInParameters.UInt32, 1);
            for (uint e = 0; e < entries; e++)
            {
                uint at = e * (uint)ErrorEntry.Length;
                drive.Set(100, at, Encoding.ASCII.GetBytes(Errors[e][0] + "\0"));
                drive.Set(100, at + 1, Encoding.ASCII.GetBytes(Errors[e][1] + "\0"));
                drive.Set(100, at + 2, BitConverter.GetBytes(7 + e));    // error id
                drive.Set(100, at + 4, BitConverter.GetBytes(-1));       // the device's, no axis
                drive.Set(100, at + 5, BitConverter.GetBytes(3 + e));    // repetitions
            }
            drive.Set(105, 0, BitConverter.GetBytes(entries - 1));
            // the DS402 scaling: position encoder resolution (65536 increments a motor revolution), gear ratio and feed
            // constant 1:1
            uint[][] scaling = { new uint[] { 24719, 65536, 1 }, new uint[] { 24721, 1, 1 }, new uint[] { 24722, 1, 1 } };
            foreach (uint[] ratio in scaling)
                for (uint sub = 0; sub < 2; sub++) drive.Set(ratio[0], sub, BitConverter.GetBytes(ratio[sub + 1]));
            // the speed limits: positive, maximum, negative
            uint[] limits = { 100, 3000, 100 };
            for (uint sub = 0; sub < limits.Length; sub++) drive.Set(3051, sub, BitConverter.GetBytes(limits[sub]));
        }
    }
}
