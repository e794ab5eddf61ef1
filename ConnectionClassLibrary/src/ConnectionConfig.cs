/*
 * Holds the wire constants, timeout values and marshalled memory layouts used to exchange data
 * with Compact, Modular, Modular200, SCP and EncoderBox devices, plus the Command class that turns
 * a command code into an outgoing byte frame. Device types, send modes and command codes are never
 * fixed numbers here: each comparison resolves a name through DynEnums for a device id, and
 * acknowledge codes come from per-family DynDicts tables. A Command fixes its device family and
 * send mode in its constructor, sizes its packets from them, and builds a fresh frame each time
 * Data is read. The timeout statics are shared by every command, so a new Command_Timeout_Interval
 * needs CalcTimeouts, and Execute rewrites NextPacketTimeout for the next command.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using AlneZo;

namespace ConnectionClassLibrary
{
    #region Konfiguration

    #region Variablen

    /// <summary>
    /// Registered for COM under this fixed Guid. ClassInterfaceType.None means no class interface
    /// is generated for it. Its static members and nested types are the shared definitions that the
    /// frame-building and parsing code relies on.
    /// </summary>
    [Guid("00A82D2C-92DF-46FE-B2DE-21064A472D78")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ConnectionConfig
    {
        #endregion
        #region Grundeinstellungen
        /// <summary>
        /// These switches and the other const fields are compiled into every assembly that uses
        /// them. A changed value reaches other assemblies only after they are rebuilt, unlike the
        /// static fields below, which are read at run time.
        /// </summary>
        public const Boolean UseSerial = true;
        public const Boolean UseEthr = true;
        public const byte ClientID = 0;
        public const Boolean ShowDebugInfo = false;
        public const Boolean UseRPC = false;

        #endregion
        #region Paketlänge fix 150 Bytes
        /// <summary>
        /// Total stop-mode frame length for Compact and EncoderBox devices. It breaks down as a
        /// first byte (sign or ID), counter and command bytes 1–4, 26 payload bytes
        /// (DataBufferLength) and one XOR checksum byte: 5 + 26 + 1 = 32.
        /// </summary>
        public const Int32 CompactPacketLen = 32;
        /// <summary>
        /// Frame length for Modular, Modular200 and SCP in stop mode: 5 header bytes + 134 payload
        /// bytes + 1 checksum = 140. It is also the payload size a StopModeSendPacket gets when it
        /// is constructed with Size 0.
        /// </summary>
        public const Int32 ModularPacketLen = 140;
        public const Int32 HeaderLen = 500;
        /// <summary>
        /// Base interval from which the timeouts below are derived. It is static and writable, but
        /// the derived fields are computed once, at type initialization. A new value reaches them
        /// only through CalcTimeouts or, for NextPacketTimeout, through Execute.
        /// </summary>
        public static Int32 Command_Timeout_Interval = 5000;
        /// <summary>
        /// Static initializers run in declaration order, so Command_Timeout_Interval must stay
        /// declared above these fields. With 5000 this gives Command_Expire 10000,
        /// FirmwareRetriveTimeout 10000, CRCRetriveTimeout 30000 and EraseFlash_Timeout 20000.
        /// </summary>
        public static Int32 Command_Expire = Command_Timeout_Interval * 2;
        public static Int32 FirmwareRetriveTimeout = Command_Timeout_Interval * 2;
        public static Int32 CRCRetriveTimeout = Command_Timeout_Interval * 6;
        public static Int32 EraseFlash_Timeout = Command_Timeout_Interval * 4;
        public const Int32 Command_Intervals_InRun = 8;
        public const Int32 Command_Intervals_InStop = 40;
        /// <summary>
        /// A Command constructed with this value as MRetry stores MaxRetry = 5, because the
        /// constructor keeps MRetry − 1.
        /// </summary>
        public const byte Command_Max_Retry = 6;
        public const byte Command_Max_SendRetry = 1;
        public const byte Max_Resend_LastPacket = 3;
        public const byte Max_Failure = 10;
        /// <summary>
        /// Command.Data writes this into StopModeSendPacket.RahmenID in both stop modes.
        /// BuildInStopModePacket does not copy RahmenID into the frame: byte 0 of the frame is the
        /// sign or ID argument passed to it.
        /// </summary>
        public const ushort RID = 0x1100;
        public static bool ConstantSetting = false;

        /// <summary>
        /// First byte of the first block (SendCounter == 1) of a Modular-family serial stop-mode
        /// frame; every later block starts with NEXT_SIGN. Both constants fit in a byte, so they
        /// can be passed to BuildInStopModePacket's byte parameter without a cast.
        /// </summary>
        public const Int32 START_SIGN = 0xC3;
        public const Int32 NEXT_SIGN = 0xC0;
        public const Int32 DATENLAENGE = 22; //11 00 02 00 FF FF 01 00 00 00 00 00 00 00 00 00 00 00 00 00 00 CRC
        public const Int32 RECEIVE_OFFSET = 12;
        public const Int32 MAX_RETRY_COUNT_START_STOP = 5;

        /// <summary>
        /// Shared by all Command instances. Execute copies it into the command's TimeOutInterval
        /// and then overwrites it for whichever command executes next. CalcTimeouts does not change
        /// it; only Execute recomputes it from Command_Timeout_Interval.
        /// </summary>
        public static Int32 NextPacketTimeout = Command_Timeout_Interval;
        public const Int32 CONNECT_MAX_RETRY = 2;
        public const Int32 RETRY_UP_DOWNLOAD = 5;
        public const Int32 DATA_INDEX = 5;

        /// <summary>
        /// Recomputes the four derived timeouts from the current Command_Timeout_Interval. Call it
        /// after changing that interval, because the initializers above ran only once. Example: set
        /// the interval to 3000 and call this, and you get Command_Expire 6000,
        /// FirmwareRetriveTimeout 6000, CRCRetriveTimeout 18000 and EraseFlash_Timeout 12000. The
        /// multipliers here must match the initializers, otherwise start-up and recalculated values
        /// differ.
        /// </summary>
        public static void CalcTimeouts()
        {
            Command_Expire = Command_Timeout_Interval * 2;
            FirmwareRetriveTimeout = Command_Timeout_Interval * 2;
            CRCRetriveTimeout = Command_Timeout_Interval * 6;
            EraseFlash_Timeout = Command_Timeout_Interval * 4;
        }
        #endregion


        #region Firmware und Variablen Info's


        public const Int32 MAX_PROZESSDIAG1 = 60;

        public const Int32 MAX_PROZESSDIAG2_Compact = 220;
        /// <summary>
        /// 220 + 10 = 230.
        /// </summary>
        public const Int32 MAX_PROZESSDIAG2_Compact2 = MAX_PROZESSDIAG2_Compact + 10;
        public const Int32 MAX_PROZESSDIAG2_Modular = 820;
        public const Int32 MAX_PROZESSDIAG2_Modular200 = 1776;
        /// <summary>
        /// 504 equals the marshalled size of LogBook_SCP_Typ: 2 + 2 header bytes plus 50 packed
        /// entries of 10 bytes each.
        /// </summary>
        public const Int32 MAX_PROZESSDIAG_LogBook = 504;

        /// <summary>
        /// 24008 equals the marshalled size of SMX100_PLC_TYP. That is an 8-byte header plus 3000
        /// SMXConfigPlcAwl_TYP entries of 8 bytes each (3000 × 8 = 24000).
        /// </summary>
        public const Int32 MAX_AWL_SCP = 24008;
        /// <summary>
        /// Same count as the literal SizeConst of PMT_OFFSET_TYPE.ModifiedVarsTable; the two are
        /// not linked by code, so changing one needs the other.
        /// </summary>
        public const Int32 ANZ_VARIABLE = 1000;

        public const byte CRC_EMPTY = 0x01;
        public const byte CRC_MODE_PDV = 2;
        public const byte CRC_MODE_SEND_BIN = 3;

        #endregion



        #region Serielle Information
        public const Int32 A_PROZESSABBILD_ID = 0;
        public const Int32 A_CONFIG_ID_PAE = 12289;
        public const Int32 A_CONFID_ID_PAA = 12290;

        /// <summary>
        /// These reserve counts match the Reserve2 (3) and Reserve1 (6) array lengths of both the
        /// plain and the _ex Compact PAE and PAA layouts.
        /// </summary>
        public const byte ANZ_PAE_RES_Compact = 3;
        public const byte ANZ_PAA_RES_Compact = 6;

        /// <summary>
        /// 22 is the length of the Reserve arrays in both PAE_EncoderBox_Typ and
        /// PAA_EncoderBox_Typ.
        /// </summary>
        public const byte ANZ_PAE_RES_EncoderBox = 22;
        public const byte ANZ_PAA_RES_EncoderBox = 22;


        /// <summary>
        /// ANZ_ANALOG (4) and ANZ_AXIS (2) equal the AIn length and the per-axis array lengths of
        /// the Compact PAE layouts. ANZ_PLCMERKER (46) equals PLCMXMerker in the Compact PAA
        /// layouts. The SizeConst values there are literals, so each constant and its SizeConst
        /// must be changed together.
        /// </summary>
        public const byte ANZ_ANALOG = 4;
        public const byte ANZ_AXIS = 2;
        public const byte ANZ_PLCMERKER = 46;

        public const byte ESS1 = 1;
        public const byte ESS2 = 2;
        public const byte ESS3 = 3;
        public const byte ESS4 = 4;

        public const byte OLC1 = 0;
        public const byte OLC2 = 2;

        public const byte SET_ZSC1 = 1;
        public const byte SET_ZSC2 = 2;

        /// <summary>
        /// 12, 8 and 18 match DigitalInfo_Typ.Sample, DigitalInfo_Typ.indef and
        /// DigPass1Info_Typ.Sample.
        /// </summary>
        public const byte S_SAMPLEANZ = 12;
        public const byte S_INDEFANZ = 8;
        public const byte S_SAMPLEANZINFO = 18;

        /// <summary>
        /// 3000 is also the literal SizeConst of SMX100_PLC_TYP.Awl.
        /// </summary>
        public const Int32 ANZAHL_AWL = 3000;

        #endregion

        #region Modular Information

        /// <summary>
        /// 12 axes, 16 analog inputs and 8 adders are the array lengths in
        /// SMX100Process_Modular_TYP and SCPPC_TYP. The SCP_ copies below carry the same numbers.
        /// </summary>
        public const byte ANZ_AXIS_PA = 12;
        public const byte ANZ_ANALOG_PA = 16;
        public const byte ANZ_ANALOG_ADD = 8;
        //SCP

        public const byte SCP_ANZ_AXIS_PA = 12;
        public const byte SCP_ANZ_ANALOG_PA = 16;
        public const byte SCP_ANZ_ANALOG_ADD = 8;

        public const byte SCP_ANZ_CARTESIAN_POS = 8;
        public const byte SCP_ANZ_CARTESIAN_SPEED = 4;
        /// <summary>
        /// 11 main joints and 2 robots match the RobotAxis arrays (11 entries) and the two-entry
        /// TCP and guard arrays in SCPPC_TYP.
        /// </summary>
        public const byte SCP_KRS_MAX_MAINJOINTS = 11;
        public const byte SCP_KRS_MAX_AUXJOINTS = 4;
        public const byte SCP_KRS_MAX_GUARDSPROCESS = 20;
        public const byte SCP_KRS_MAX_ROBOTS = 2;
        #endregion


        #region Logbuch

        /// <summary>
        /// 50 is the entry count of LogBook_SCP_Typ.logbook. That class uses the literal 50 in its
        /// SizeConst, its field initializer and its constructor loop.
        /// </summary>
        public const Int16 SIZE_LOGBOOK = 50;

        #endregion


        #region Memory Segment
        /// <summary>
        /// Each MEM_SEG value is the segment width in bytes, that is the bit count divided by 8: 48
        /// bits → 6, 448 bits → 56, 1024 bits → 128.
        /// </summary>
        public const byte MEM_SEG_08BIT = 1;
        public const byte MEM_SEG_16BIT = 2;
        public const byte MEM_SEG_24BIT = 3;
        public const byte MEM_SEG_32BIT = 4;

        public const byte MEM_SEG_48BIT = 6;
        public const byte MEM_SEG_64BIT = 8;

        public const byte MEM_SEG_80BIT = 10;
        public const byte MEM_SEG_96BIT = 12;
        public const byte MEM_SEG_112BIT = 14;
        public const byte MEM_SEG_128BIT = 16;

        public const byte MEM_SEG_144BIT = 18;

        public const byte MEM_SEG_192BIT = 24;
        public const byte MEM_SEG_256BIT = 32;

        public const byte MEM_SEG_320BIT = 40;

        public const byte MEM_SEG_448BIT = 56;

        public const byte MEM_SEG_1024BIT = 128;//(bzw. 8*128)
        /// <summary>
        /// 2048 bits need 256 bytes, which is beyond the byte range of 0–255. This one is therefore
        /// a short, computed as 2 × 128.
        /// </summary>
        public const short MEM_SEG_2048BIT = 2 * 128;//(bzw. 8*256)
        #endregion

        #region DynDictions

        /// <summary>
        /// Maps a command code to its acknowledge code for one device family. The result starts as
        /// the value of Command_Code.Unknown and is returned unchanged when deviceType resolves to
        /// Unknown or to none of the listed families. Compact and Modular each have their own
        /// DynDicts table, while Modular200, SCP and EncoderBox share Command_Ack_SCP. Every type
        /// name is resolved through DynEnums for the given deviceId on each call, so the
        /// comparisons use that device's values.
        /// </summary>
        public static int Command_Ack(int cmdCode, int deviceType, string deviceId)
        {
            int res = DynEnums.ValueOf("Command_Code.Unknown", deviceId);
            if (deviceType != DynEnums.ValueOf("Connected_Device_Type.Unknown", deviceId))
            {
                if (deviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", deviceId))
                {
                    // Looked up with cmdCode as key and 0 as the final argument.
                    // ContainsCommand_Ack checks the same table and key, so callers can test for
                    // an entry before relying on this value.
                    res = DynDicts.ValueOf(deviceId, "Command_Ack_Compact", cmdCode, 0);
                }
                else if (deviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", deviceId))
                {
                    res = DynDicts.ValueOf(deviceId, "Command_Ack_Modular", cmdCode, 0);
                }
                else if (deviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", deviceId) || deviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", deviceId) || deviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", deviceId))
                {
                    res = DynDicts.ValueOf(deviceId, "Command_Ack_SCP", cmdCode, 0);
                }
            }


            return res;
        }

        /// <summary>
        /// Uses exactly the same family-to-table dispatch as Command_Ack, but asks DynDicts only
        /// whether cmdCode is a key of the chosen table. For an Unknown or unlisted device type it
        /// returns false without consulting any table. The two methods must keep the same mapping,
        /// or a key reported as present would be read from a different table.
        /// </summary>
        public static bool ContainsCommand_Ack(int cmdCode, int deviceType, string deviceId)
        {
            bool res = false;
            if (deviceType != DynEnums.ValueOf("Connected_Device_Type.Unknown", deviceId))
            {
                if (deviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", deviceId))
                {
                    res = DynDicts.ContainsKey(deviceId, "Command_Ack_Compact", cmdCode);
                }
                else if (deviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", deviceId))
                {
                    res = DynDicts.ContainsKey(deviceId, "Command_Ack_Modular", cmdCode);
                }
                else if (deviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", deviceId) || deviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", deviceId) || deviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", deviceId))
                {
                    res = DynDicts.ContainsKey(deviceId, "Command_Ack_SCP", cmdCode);
                }
            }


            return res;
        }
        #endregion

        #region Bit-Hilfsfunktionen

        /// <summary>
        /// Keeps the high nibble of alvero and replaces the low nibble with the low 4 bits of src.
        /// </summary>
        private static void SetLowNibble(ref byte alvero, byte src)
        {
            // Example: alvero 0x3A, src 0x27 → 0x30 | 0x07 = 0x37.
            alvero = (byte)(alvero & 0xF0);
            src &= 0x0F;
            alvero = (byte)(alvero | src);
        }

        /// <summary>
        /// Bits of src above bit 3 are shifted out by the byte cast, so only its low nibble reaches
        /// the upper half of alvero.
        /// </summary>
        private static void SetHighNibble(ref byte alvero, byte src)
        {
            // Clearing the upper half first makes the result keep bits 0–3 of alvero and take bits
            // 4–7 from src only. Example: alvero 0x3A, src 0x05 → 0x0A | 0x50 = 0x5A.
            alvero = (byte)(alvero & 0x0F);
            alvero = (byte)(alvero | (byte)(src << 4));
        }

        /// <summary>
        /// Example: 0xA7 gives 0x07 here and 0x0A from GetHighNibbl.
        /// </summary>
        private static byte GetLowNibble(byte val)
        {
            return (byte)(val & 0x0F);
        }

        private static byte GetHighNibbl(byte val)
        {
            return (byte)((val & 0xF0) >> 4);
        }

        /// <summary>
        /// The signed short is promoted to int before masking, so negative inputs still give 0–255.
        /// Example: −2 (0xFFFE) gives a low byte of 0xFE and a high byte of 0xFF.
        /// </summary>
        private static byte GetLowByte(short val)
        {
            return (byte)(val & 0xFF);
        }

        private static byte GetHighByte(short val)
        {
            return (byte)((val & 0xFF00) >> 8);
        }
        #endregion

        #endregion

        #region Klassen

        #region Subklassen

        /// <summary>
        /// Carries the command byte and payload that BuildInStopModePacket copies into a stop-mode
        /// frame. The payload goes from Data to frame offset 5 onward. RahmenID, CmdParameter, frei
        /// and crc are not part of that copy.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class StopModeSendPacket
        {
            public ushort RahmenID;
            public byte Command;
            public byte CmdParameter;
            public byte frei;

            public ushort crc;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] Data;

            /// <summary>
            /// Size 0 allocates ModularPacketLen (140) bytes; any other Size allocates exactly Size
            /// bytes. Command passes its DataBufferLength, which is 26, 134 or 0.
            /// BuildInStopModePacket later copies exactly that many bytes, so a 26-byte Data holds
            /// one complete Compact payload.
            /// </summary>
            public StopModeSendPacket(ushort Size)
            {
                if (Size == 0)
                {
                    Data = new byte[ModularPacketLen];
                }
                else
                {
                    Data = new byte[Size];
                }
                for (int i = 0; i < Size; i++)
                {
                    Data[i] = 0;
                }
            }
        }

        /// <summary>
        /// Only Data is read when frames are built. For DS_SET_BLINK commands,
        /// BuildInRunModeTCPPacket copies its first four bytes into frame bytes 2–5.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class RunModeTCPSendPacket
        {
            public byte ID;
            public byte Cmd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] Data;

            /// <summary>
            /// Size 0 still yields four bytes, the number BuildInRunModeTCPPacket reads. Command
            /// always constructs it with Size 4.
            /// </summary>
            public RunModeTCPSendPacket(ushort Size)
            {
                if (Size == 0)
                {
                    Data = new byte[4];
                }
                else
                {
                    Data = new byte[Size];
                }
                for (int i = 0; i < Size; i++)
                {
                    Data[i] = 0;
                }
            }
        }

        /// <summary>
        /// Reply header fields plus derived views of the Betriebsart byte: the upper four bits act
        /// as flags, and the lower four bits form the state value returned by Device_State.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class RecievePacket
        {
            public ushort RahmenID;
            public int CommandAck;
            public byte CmdParameter;
            public byte Betriebsart;
            public ushort AlarmCode;
            public ushort FehlerCode;
            public ushort Systemticker;
            public ushort crc;
            public byte Reserved;
            public ushort Packet_Counter;
            public byte StartSign;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] Data;

            /// <summary>
            /// Clears bits 7, 6, 5 and 4 one at a time, which gives the same result as Betriebsart
            /// &amp; 0x0F. Example: Betriebsart 0xA3 has bits 7 and 5 set; both are cleared and 3
            /// is returned. Bit 4 is removed as well, although no property here reports it.
            /// </summary>
            public Int32 Device_State
            {
                get
                {
                    Byte result = Betriebsart;
                    if ((0x80 & result) > 0)
                    {
                        result ^= 0x80;
                    }
                    if ((0x40 & result) > 0)
                    {
                        result ^= 0x40;
                    }
                    if ((0x20 & result) > 0)
                    {
                        result ^= 0x20;
                    }
                    if ((0x10 & result) > 0)
                    {
                        result ^= 0x10;
                    }
                    return result;
                }
            }
            /// <summary>
            /// Flag bits of Betriebsart: bit 5 (value 32) here, bit 7 for Is_Config_Verified and
            /// bit 6 for Is_Program_Verified. None of them affects the Device_State value in bits
            /// 0–3.
            /// </summary>
            public Boolean Is_ValidKI
            {
                get
                {
                    return (Betriebsart & 32) != 0 ? true : false;
                }
            }
            public Boolean Is_Config_Verified
            {
                get
                {
                    return (Betriebsart & 0x80) != 0 ? true : false;
                }
            }
            public Boolean Is_Program_Verified
            {
                get
                {
                    return (Betriebsart & 0x40) != 0 ? true : false;
                }
            }
        }

        #endregion

        #region PAE-Strukturen
        /// <summary>
        /// Input image of a Compact device, marshalled field by field in declaration order.
        /// Reordering, inserting or resizing a field shifts every later offset. Under default
        /// packing each field is aligned to its own size, so the marshaller may insert padding
        /// before wider fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PAE_A_Compact_Typ
        {
            public Int16 Config_ID;
            public byte DriveBASE;
            public byte DriveJSS;
            public byte EA2_In8;
            public byte DriveEMU;
            public ushort DrivePSC;
            public byte DriveESS;
            public byte DriveZSC;
            public byte DriveOLC;
            public byte DriveELC;
            public byte DriveMSC;
            public byte DriveDMC;
            public byte DriveAMC;
            public byte DriveSF;
            public byte DI8;
            public byte DI16;
            public byte DI24;
            public byte DI32;
            public byte PLCTimer16;
            public byte Reserve1;
            public byte StartelementTimer;
            public byte AusgangZweihandTimer;
            public byte Startelement;
            public byte Anlauftest;
            public byte PLCTimer;
            public byte DriveTTS;

            /// <summary>
            /// The 4-entry analog array and the 2-entry axis arrays correspond to ANZ_ANALOG and
            /// ANZ_AXIS. SizeConst fixes how many elements the marshaller reads or writes for each.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Int16[] AIn;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int16[] SysAcc;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int32[] Limit20;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int32[] Position20;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int32[] BG20;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int32[] StopDistanz20;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int16[] SysSpeed;
            public Int16 AnalogAddierer;
            public byte EA_IN8;
            public byte EA_IN16;
            public byte StartelementTimer2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] EMU31_1_1;
            public byte DriveSMF;
            public byte PLCTimer24;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] FunctionalInput;
            public byte DriveDEM;
            public byte DriveGAM;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve2;

        }

        /// <summary>
        /// Output-image counterpart of PAE_A_Compact_Typ; ProzessabbildA_Compact_Typ places it
        /// directly after the PAE.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PAA_A_Compact_Typ
        {
            public Int16 Config_ID;
            public byte DriveBASE;
            public byte DriveJSS_EN;
            public byte PLCTimer16_EN;
            public byte DriveEMU_EN;
            public ushort DrivePSC_EN;
            public byte DriveESS_EN;
            public byte DriveZSC_EN;
            public byte DriveOLC_EN;
            public byte DriveELC_EN;
            public byte DriveMSC_EN;
            public byte DriveDMC_EN;
            public byte DriveAMC_EN;
            public byte DriveSF_EN;
            public byte DO8;
            public byte HW_Output;
            public byte PLCMerker;
            public byte PLCTimer_EN;
            /// <summary>
            /// 46 entries, the value of ANZ_PLCMERKER.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 46)]
            public byte[] PLCMXMerker;
            public byte Diag_17_24;
            public byte Diag_25_32;
            public byte EnableEingangTimer;
            public byte EnableEingangZweihandTimer;
            public byte EnableStartelement;
            public byte EnableAnlauftest;
            public byte EAA1_8;
            public byte EAA2_8;
            public ushort Diag_1_16;
            public byte Diag_33_40;
            public byte Diag_41_48;
            public byte Diag_49_56;
            public byte EnableEingangTimer2;
            public byte DriveSMF_EN;
            public byte PLCTimer24_EN;
            public byte DriveEOS_EN;
            public byte DriveDEM_EN;
            public byte DrivePRF_EN;
            public byte DriveGAM_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] Reserve1;
        }

        /// <summary>
        /// Same fields as PAE_A_Compact_Typ up to and including DriveDEM. After that, DriveGAM is
        /// replaced by SCO_CMD1, SCO_CMD2 and an 8-byte EAE_SMMC block before the common Reserve2,
        /// so this variant has 9 more bytes of fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PAE_A_Compact_Typ_ex
        {
            public Int16 Config_ID;
            public byte DriveBASE;
            public byte DriveJSS;
            public byte EA2_In8;
            public byte DriveEMU;
            public ushort DrivePSC;
            public byte DriveESS;
            public byte DriveZSC;
            public byte DriveOLC;
            public byte DriveELC;
            public byte DriveMSC;
            public byte DriveDMC;
            public byte DriveAMC;
            public byte DriveSF;
            public byte DI8;
            public byte DI16;
            public byte DI24;
            public byte DI32;
            public byte PLCTimer16;
            public byte Reserve1;
            public byte StartelementTimer;
            public byte AusgangZweihandTimer;
            public byte Startelement;
            public byte Anlauftest;
            public byte PLCTimer;
            public byte DriveTTS;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Int16[] AIn;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int16[] SysAcc;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int32[] Limit20;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int32[] Position20;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int32[] BG20;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int32[] StopDistanz20;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int16[] SysSpeed;
            public Int16 AnalogAddierer;
            public byte EA_IN8;
            public byte EA_IN16;
            public byte StartelementTimer2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] EMU31_1_1;
            public byte DriveSMF;
            public byte PLCTimer24;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] FunctionalInput;
            public byte DriveDEM;
            public byte SCO_CMD1;
            public byte SCO_CMD2;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] EAE_SMMC;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve2;

        }

        /// <summary>
        /// Same fields as PAA_A_Compact_Typ up to DrivePRF_EN. DriveGAM_EN is replaced by
        /// SOC_Status1, SOC_Status2 and a 2-byte EAA_SMMC before Reserve1, giving 3 more bytes of
        /// fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PAA_A_Compact_Typ_ex
        {
            public Int16 Config_ID;
            public byte DriveBASE;
            public byte DriveJSS_EN;
            public byte PLCTimer16_EN;
            public byte DriveEMU_EN;
            public ushort DrivePSC_EN;
            public byte DriveESS_EN;
            public byte DriveZSC_EN;
            public byte DriveOLC_EN;
            public byte DriveELC_EN;
            public byte DriveMSC_EN;
            public byte DriveDMC_EN;
            public byte DriveAMC_EN;
            public byte DriveSF_EN;
            public byte DO8;
            public byte HW_Output;
            public byte PLCMerker;
            public byte PLCTimer_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 46)]
            public byte[] PLCMXMerker;
            public byte Diag_17_24;
            public byte Diag_25_32;
            public byte EnableEingangTimer;
            public byte EnableEingangZweihandTimer;
            public byte EnableStartelement;
            public byte EnableAnlauftest;
            public byte EAA1_8;
            public byte EAA2_8;
            public ushort Diag_1_16;
            public byte Diag_33_40;
            public byte Diag_41_48;
            public byte Diag_49_56;
            public byte EnableEingangTimer2;
            public byte DriveSMF_EN;
            public byte PLCTimer24_EN;
            public byte DriveEOS_EN;
            public byte DriveDEM_EN;
            public byte DrivePRF_EN;
            public byte SOC_Status1;
            public byte SOC_Status2;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] EAA_SMMC;


            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] Reserve1;

        }

        /// <summary>
        /// Input image of an EncoderBox, paired with PAA_EncoderBox_Typ in
        /// ProzessabbildA_EncoderBox_Typ. Several entries are ushort where the Compact layout uses
        /// bytes, so no offsets carry over from PAE_A_Compact_Typ.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PAE_EncoderBox_Typ
        {
            public Int16 Config_ID;
            public byte DriveBASE;
            public byte DriveSLS_SBR_EN;
            public byte DriveSLA_SBR_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveSLA_EN;
            public byte DriveSOS_EN;
            public byte DriveICS_EN;
            public byte DriveECS_EN;
            public byte free;
            public ushort DriveEOS_EN;
            public byte DI8;
            public byte DI16;
            public ushort ECAT_Outputs_Nonsafe;
            public ushort PLCTimer_EN;
            public ushort EnableEingangTimer2;
            public byte EnableEingangZweihandTimer;
            public byte EnableStartelement;
            public byte EnableAnlauftest;
            public ushort StartElementTimer;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public ushort[] Slave_CMD;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] I_Data_Fieldbus_safe_Cycle2;
            public ushort Muting_Flags;
            public ushort TC_Recovery_Enable;
            public ushort Set_Reference_state;
            public ushort Reset_Reference;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public byte[] Reserve;

        }

        /// <summary>
        /// Output side for the EncoderBox. Slave_CMD is a single Int16 here, while the input side
        /// holds two ushort entries. Position_safe and SysSpeed_safe hold six entries each.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PAA_EncoderBox_Typ
        {
            public Int16 Config_ID;
            public byte DriveBASE;
            public byte DriveSLS_SBR;
            public byte DriveSLA_SBR;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveSLA;
            public byte DriveSOS;
            public byte DriveICS;
            public byte DriveECS;
            public byte DriveEOS;
            public byte DO8;
            public byte DO16;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] PLCMXMerker;
            public byte PLCTimer;
            public byte PLCTimer16;
            public byte AusgangZweihandTimer;
            public byte StartElementResult;
            public byte Anlauftest;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public byte[] Diag_1_64;
            public Int16 Slave_CMD;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] SysAcc;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public Int32[] Position_safe;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public Int16[] SysSpeed_safe;
            public Int16 Muting_Flags;
            public Int16 SRX_Pass;
            public Int16 SRX_State;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public byte[] Reserve;

        }

        #endregion

        #region Compact-Prozessabbild
        /// <summary>
        /// Full process image of a Compact device: a 16-byte header (six ushorts and four free
        /// bytes) followed by the PAE and PAA members in that order. PAE_Offset and PAA_Offset are
        /// only values read from the data; sequential layout places PAE and PAA by declaration
        /// order, not by these offsets.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class ProzessabbildA_Compact_Typ
        {
            public ushort ID;
            public ushort len;
            public ushort CRC;
            public ushort PAE_Offset;
            public ushort PAA_Offset;
            public ushort Ticker;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] free;

            public PAE_A_Compact_Typ PAE;
            public PAA_A_Compact_Typ PAA;
        }

        /// <summary>
        /// Same header as ProzessabbildA_Compact_Typ, but with the _ex PAE and PAA variants. Using
        /// the wrong image type for a device misreads every field after the point where the
        /// variants differ.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class ProzessabbildA_Compact_Typ_EX
        {
            public ushort ID;
            public ushort len;
            public ushort CRC;
            public ushort PAE_Offset;
            public ushort PAA_Offset;
            public ushort Ticker;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] free;

            public PAE_A_Compact_Typ_ex PAE;
            public PAA_A_Compact_Typ_ex PAA;
        }
        #endregion

        #region EncoderBox-Prozessabbild
        /// <summary>
        /// Same 16-byte header as the Compact image, followed by the EncoderBox PAE and PAA
        /// layouts.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class ProzessabbildA_EncoderBox_Typ
        {
            public ushort ID;
            public ushort len;
            public ushort CRC;
            public ushort PAE_Offset;
            public ushort PAA_Offset;
            public ushort Ticker;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] free;

            public PAE_EncoderBox_Typ PAE;
            public PAA_EncoderBox_Typ PAA;
        }
        #endregion

        /// <summary>
        /// Firm_V1 to Firm_V4 have the byte, byte, ushort, byte types that the Firmware constructor
        /// takes, so they can be passed to it in order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SystemInfo_Compact_Typ
        {
            public ushort CRC_Gesammt;
            public ushort CRC_Config;
            public ushort CRC_PLC;
            public ushort UploadCount;
            public UInt32 SeriellNbr;
            public byte Firm_V1;
            public byte Firm_V2;
            public ushort Firm_V3;
            public byte Firm_V4;
            public byte free_1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
            public Int16[] free1;
        }

        #region Encoderbox-SystemInfo
        /// <summary>
        /// Pack = 1 places every field directly after the previous one. Firm_V1 is at 0, Firm_V2 at
        /// 1, Firm_V3 at 2–3, Firm_V4 at 4, SeriellNbr at 5–8 and CRC at 9–12, 13 bytes in all.
        /// Under default packing SeriellNbr would move to offset 8.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class SystemInfo_EncoderBox_Typ
        {
            public byte Firm_V1;
            public byte Firm_V2;
            public ushort Firm_V3;
            public byte Firm_V4;
            public UInt32 SeriellNbr;
            public UInt32 CRC;
        }
        #endregion
        /// <summary>
        /// An 8-byte header of four ushorts followed by 3000 instruction entries (ANZAHL_AWL). The
        /// total of 24008 bytes is MAX_AWL_SCP.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SMX100_PLC_TYP
        {
            public ushort KlassenID;
            public ushort General_flags;
            public ushort Plc_len;
            public ushort free;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3000)]
            public SMXConfigPlcAwl_TYP[] Awl;
        }

        #region SP100-Klassen für Modular
        /// <summary>
        /// Input image for Modular devices, built entirely from byte arrays and one byte, so
        /// sequential marshalling inserts no padding. Each field's offset is the sum of the lengths
        /// before it. Example: DriveBASE sits at 6 + 2 + 2 + 2 + 3 = 15.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SP100PAE_A_Modular_Typ
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveAMC;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveDMC;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveJSS;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveELC;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] DriveESS;
            public byte DriveBASE;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveOLC;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveMSC;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] DrivePSC;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveSF;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveZSC;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DrivePDM;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveECS;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] DriveACS;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] DriveICS;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveDEM;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveEMU;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] PLCTimer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] StartelementTimer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] free2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Anlauftest;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] AusgangZweihandTimer;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 56)]
            public byte[] DI;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] SCO_status;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Meisterschalter_Eingang;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] FIn;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] EAE_SMMC;
        }

        /// <summary>
        /// Output image for Modular devices, also made only of bytes, so offsets are running sums.
        /// Example: DriveBASE_EN follows 6 + 3 + 3 + 2 + 3 + 6 + 6 + 8 + 2 + 2 = 41 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SP100PAA_A_Modular_Typ
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveAMC_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] DriveDMC_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] DriveJSS_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveELC_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] DriveESS_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveOLC_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveMSC_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] DrivePSC_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveSF_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveZSC_EN;
            public byte DriveBASE_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DrivePDM_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveECS_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] DriveACS_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] DriveICS_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveDEM_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveEMU_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] PLCTimer_EN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] EnableEingangTimer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] EnableAnlauftest;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] EnableEingangZweihandTimer;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] DO;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] PLCMXMerker;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] SCO_cmd_status;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Meisterschalter_Enable;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] EAA_SMMC;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] free3;
        }

        /// <summary>
        /// The Int32 arrays come first, then the Int16 arrays, and AnalogAddierer lands at 272, a
        /// multiple of 4, so every array starts on its natural boundary. Total size: 4 × 48 + 24 +
        /// 24 + 32 + 32 = 304 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SMX100Process_Modular_TYP
        {
            //Pg.183
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int32[] Limit20;        //(Int32)[ANZ_AXIS_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int32[] Position20;     //(Int32)[ANZ_AXIS_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int32[] BG20;           //(Int32)[ANZ_AXIS_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int32[] StopDistanz20;  //(Int32)[ANZ_AXIS_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int16[] SysSpeed;       //(Int16)[ANZ_AXIS_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int16[] SysAcc;         //(Int16)[ANZ_AXIS_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Int16[] AIn;            //(Int16)[ANZ_ANALOG_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Int32[] AnalogAddierer; //(Int32)[ANZ_ANALOG_ADD]

        }

        /// <summary>
        /// Header of ID, Ticker and six free words (16 bytes), then the input, output and PC
        /// sections in that fixed order. Unlike the Compact image, the header has no len, CRC or
        /// offset fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class ProzessabbildA_Modular_Typ
        {
            public UInt16 ID;
            public UInt16 Ticker;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public UInt16[] free;

            public SP100PAE_A_Modular_Typ PAE;
            public SP100PAA_A_Modular_Typ PAA;
            public SMX100Process_Modular_TYP PC;
        }
        #endregion

        #region SP100-Klassen für SCP
        #region Process data
        /// <summary>
        /// Input image for SCP devices. The trailing comments give each field's byte range, 0–453;
        /// they stay valid only because every field after ID is a byte or byte array. Changing any
        /// array length moves every range after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SCPPAE_TYP
        {
            public UInt16 ID;                                   //0-1
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveSAC;                             //2-7
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveSDI;                             //8-9
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveSLI;                             //10-11
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveSEL;                             //12-13
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] DriveSSX;                             //14-16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] DriveBase;                            //17-17
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveSLP;                             //18-19
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveSLS;                             //20-25
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] DriveSCA;                             //26-33
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveEOS;                             //34-35
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveSOS;                             //36-37
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveECS;                             //38-39
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] DriveACS;                             //40-42
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveICS;                             //43-48
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveDEM;                             //49-50
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] DriveEDM;                             //51-58
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveESA;                             //59-60
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] DriveSBT;                             //61-61
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] DriveFDB;                             //62-62
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] DriveSRX;                             //63-74
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveSRS;                             //75-80
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] PLCTimer;                             //81-88
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Startelemente;                        //89-96
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Anlauftest;                           //97-104
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] Zweihand;                             //105-106
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Meisterschalter;                      //107-110
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] CFlipFlop;                            //111-118
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] Restart;                              //119-120
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] DI;                                   //121-124
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] EAdresse;                             //125-380
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public byte[] FE;                                   //381-398
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] SCO_Status;                           //399-430
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveSZMc;                            //431-432
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveSLSc;                            //433-434
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] DriveSCUc;                            //435-438
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] DriveSOMc;                            //439-439
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] FBus_Slave_In;                        //440-451
            /// <summary>
            /// free1 and free2 have no access modifier and are private, yet they still occupy bytes
            /// 452 and 453 of the marshalled layout, bringing the total to 454 bytes.
            /// </summary>
            byte free1, free2;                                  //452 ,453 room for ushort
        }

        /// <summary>
        /// Output image for SCP devices, bytes 0–771 (772 in all). The same rule holds: only byte
        /// fields follow ID, so the commented ranges are running sums of the array lengths.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SCPPAA_TYP
        {
            public UInt16 ID;                                   //0-1
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveSAC_EN;                          //2-7
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] DriveSDI_EN;                          //8-10
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] DriveSLI_EN;                          //11-13
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveSEL_EN;                          //14-15
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] DriveSSX_EN;                          //16-18
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] DriveBase_EN;                         //19-19
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveSLP_EN;                          //20-25
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveSLS_EN;                          //26-31
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] DriveSCA_EN;                          //32-39
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveEOS_EN;                          //40-41
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveSOS_EN;                          //42-43
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveECS_EN;                          //44-45
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] DriveACS_EN;                          //46-48
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DriveICS_EN;                          //49-54
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveDEM_EN;                          //55-56
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] DriveEDM_EN;                          //57-64
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveESA_EN;                          //65-66
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] DriveSBT_EN;                          //67-67
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] DriveFDB_EN;                          //68-68
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public byte[] DriveSRX_EN;                          //69-92
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveSRS_EN;                          //93-94
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] PLCTimer_EN;                          //95-102
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ETimer_EN;                            //103-118
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Anlauftest_EN;                        //119-134
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] Zweihand_EN;                          //135-136
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Meisterschalter_EN;                   //137-140
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public byte[] CFlipFlop_EN;                         //141-164
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] Restart_EN;                           //165-166
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] CBool_EN;                             //167-174
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] DO;                                   //175-178
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] SDO;                                  //179-181
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] SREL;                                 //182-182
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] DOut;                                 //183-183
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] SHi;                                  //184-184
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] SLo;                                  //185-185
            /// <summary>
            /// AAdresse and PLCMXMerker take 256 bytes each, 512 of the 772 bytes in this image.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] AAdresse;                             //186-441
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] PLCMXMerker;                          //442-697
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] SCO_cmd;                              //698-729
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveSZMc_EN;                         //730-731
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] DriveSLSc_EN;                         //732-733
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] DriveSCUc_EN;                         //734-737
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] DriveSOMc_EN;                         //738-738
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public byte[] FA;                                   //739-756
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] DriveSRTc_EN;                         //757-757
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] FBus_Slave_Out;                       //758-769
            /// <summary>
            /// Private like their counterparts in SCPPAE_TYP, but still marshalled at 770 and 771.
            /// </summary>
            byte free1, free2;                                  //770,771 room for ushort

        }

        /// <summary>
        /// Extends the SMX100 PC layout with AxisGroup and robot data. The 11-entry robot arrays
        /// match SCP_KRS_MAX_MAINJOINTS, and the 2-entry arrays match SCP_KRS_MAX_ROBOTS.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SCPPC_TYP
        {
            //Pg.183
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int32[] Limit20;        //(Int32)[ANZ_AXIS_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int32[] Position20;     //(Int32)[ANZ_AXIS_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int32[] BG20;           //(Int32)[ANZ_AXIS_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int32[] StopDistanz20;  //(Int32)[ANZ_AXIS_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int32[] AxisGroup;  //(Int32)[ANZ_AXIS_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int16[] SysSpeed;       //(Int16)[ANZ_AXIS_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int16[] SysAcc;         //(Int16)[ANZ_AXIS_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Int16[] AIn;            //(Int16)[ANZ_ANALOG_PA]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Int32[] AnalogAddierer; //(Int32)[ANZ_ANALOG_ADD]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public UInt16[] RobotAxisState;
            /// <summary>
            /// RobotAxisState ends at offset 374. This private 2-byte field brings RobotAxisPos to
            /// offset 376, a multiple of 4, so no padding is needed before it.
            /// </summary>
            UInt16 free;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public Int32[] RobotAxisPos;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public Int32[] RobotAxisVel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public UInt16[] GuardDataState;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public UInt16[] ToolGuardDataState;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public UInt16[] ActRobotTool;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int32[] TCPPosVectorX;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int32[] TCPPosVectorY;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int32[] TCPPosVectorZ;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int32[] TCPPathSpeedSqr;

        }

        /// <summary>
        /// Three arrays of 12 entries each, the value of SCP_ANZ_AXIS_PA.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SCPAxisParameters
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int32[] FactorPos;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int32[] FactorSpeed;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int16[] Einheit;

        }

        /// <summary>
        /// Header of ID, Ticker, len and six free words (18 bytes), then the SCP input (454-byte
        /// layout), output (772-byte layout) and PC sections in that order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class ProzessabbildA_SCP_Typ
        {
            public UInt16 ID;
            public UInt16 Ticker;
            public UInt16 len;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public UInt16[] free;

            public SCPPAE_TYP PAE;
            public SCPPAA_TYP PAA;
            public SCPPC_TYP PC;
        }
        #endregion
        #endregion
        #region Systeminfo
        #region SCP Systeminfo

        //Firmware Version using MMV < 2.5
        [StructLayout(LayoutKind.Sequential)]
        public class SystemInfo_Modular_Typ
        {
            /// <summary>
            /// The leading three words are free here where the Compact info has CRC words.
            /// UploadCount, SeriellNbr and Firm_V1–Firm_V4 keep the Compact offsets, and the CRCs
            /// move to 32-bit fields after Restlaufzeit.
            /// </summary>
            public ushort free01;
            public ushort free02;
            public ushort free03;
            public ushort UploadCount;
            public UInt32 SeriellNbr;
            public byte Firm_V1;
            public byte Firm_V2;
            public ushort Firm_V3;
            public byte Firm_V4;
            public byte free_1;
            public ushort Restlaufzeit;
            public UInt32 CRC_Config2;
            public UInt32 CRC_PLC2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
            public Int16[] free1;
        }

        //Firmware Version using MMV > 2.4
        [StructLayout(LayoutKind.Sequential)]
        public class SystemInfo_SCP_Typ
        {
            /// <summary>
            /// UploadCount at 6, SeriellNbr at 8 and Firm_V1 to Firm_V4 at 12–16 sit at the same
            /// offsets as in SystemInfo_Modular_Typ. The version can therefore be read the same way
            /// from either layout; the fields after it differ.
            /// </summary>
            public ushort Restlaufzeit;
            public ushort Temperatur;
            public ushort free_1;
            public ushort UploadCount;
            public UInt32 SeriellNbr;
            public byte Firm_V1;
            public byte Firm_V2;
            public ushort Firm_V3;
            public byte Firm_V4;
            public byte Hardware_ver;
            public byte FPGA_ver;
            public byte Firm_V5;
            public UInt32 CRC_Config;
            public UInt32 CRC_AWL;
            public byte FBusSlave;
            public byte free_2;
            public short AddressFBusSlave;
            public UInt32 free_3;
            public UInt32 CRC_AWL_Linker;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] free1;
        }


        #endregion


        #region LogBuch

        /// <summary>
        /// Five ushorts with Pack = 1 make 10 bytes per entry. The timestamp is stored as two
        /// separate 16-bit fields, timestamp_lb and timestamp_hb.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LogBook_Item_Typ
        {
            public UInt16 timestamp_lb;
            public UInt16 timestamp_hb;
            public UInt16 number;
            public UInt16 info;
            public UInt16 status;
        };
        public struct Datenblock_Typ
        {
            public Int32 Framelen;
            public UInt16 blockoffset;
            public UInt16 blocklen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] Data;
        };
        /// <summary>
        /// A counter and a free word followed by 50 packed entries: 2 + 2 + 50 × 10 = 504 bytes,
        /// the value of MAX_PROZESSDIAG_LogBook.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class LogBook_SCP_Typ
        {
            public UInt16 logbook_ctr;
            public UInt16 free;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public LogBook_Item_Typ[] logbook = new LogBook_Item_Typ[50];

            /// <summary>
            /// Sets each of the 50 slots to a default item with all fields zero. The array comes
            /// from the field initializer, so the loop bound must match its length.
            /// </summary>
            public LogBook_SCP_Typ()
            {
                for (int i = 0; i < 50; i++)
                {
                    logbook[i] = new LogBook_Item_Typ();
                }
            }
        }

        #endregion
        #endregion
        #region Maintenance

        #region Diagnosis

        /// <summary>
        /// Pack = 1 gives 15 bytes: 1 + 1 + 2 + 2 + 1 + 2 + 2 + 2 + 2. WD_Time sits at odd offset
        /// 7, directly after the single DataCommand byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class FSoE_EncoderBox_Typ
        {
            public byte FSoE_State;
            public byte Error_State;
            public ushort Slave_Adr;
            public ushort ConnectionID;
            public byte DataCommand;
            public ushort WD_Time;
            public ushort MasterSeqNo;
            public ushort OldCRC0Rec;
            public ushort OldCRC0Send;
        }

        /// <summary>
        /// Pack = 1 layout of 24 bytes: two Int32, a byte, a UInt32 at offset 9, a byte, 8
        /// diagnosis bytes at 14–21 and the temperature word at 22.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class Diag_EncoderBox_Typ
        {
            public Int32 Row_Position;
            public Int32 Safe_State;
            public byte Serial_St;
            public UInt32 Serial;
            public byte Serial_en;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]

            public byte[] Diagnosis_No = new byte[8];
            public ushort temperatur;

        }

        /// <summary>
        /// All fields are ushort, so there is no padding: 10 + 10 + 6 + 1 = 27 words, 54 bytes. The
        /// arrays are preallocated at their SizeConst lengths, so a new instance can be filled or
        /// marshalled without allocating them first.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Analog_EncoderBox_Typ
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public ushort[] ADC_A = new ushort[10];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public ushort[] ADC_B = new ushort[10];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public ushort[] Enc_temperatur = new ushort[6];
            public ushort GBox_temperatur;


        }

        /// <summary>
        /// Without Pack = 1 the Int32 is placed at offset 4, after two padding bytes, so the
        /// marshalled record is 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PerformanceTrace_EncoderBox_Typ
        {
            public ushort Max_System_runtime;
            public Int32 Working_Counter;

        }


        /// <summary>
        /// Eight ushorts, then two bytes: 18 bytes with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class FC_SCU_Typ
        {
            public ushort StatusFastchannelKanal;
            public ushort FCInfoGBox1In;
            public ushort FCInfoGBox2In;
            public ushort FCInfoSCPOut;
            public ushort FCInfoGBox1Out;
            public ushort FCInfoGBox2Out;
            public ushort free2;
            public ushort free3;
            public byte StatusFBusSlave;
            public byte StatusProzessdaten;

        }

        /// <summary>
        /// 6 bytes per cell: two ushorts and two fault-reason bytes.
        /// </summary>
        public struct FBusCell_SCP_Typ
        {
            public ushort FSoESA;
            public ushort FSoEAdr;
            public byte CommFaultReasonMaster;
            public byte CommFaultReasonSlave;
        }

        /// <summary>
        /// 10 cells of 6 bytes plus 12 free bytes, 72 bytes in all. Data is preallocated with 10
        /// default cells.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class FBus_SCP_Typ
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public FBusCell_SCP_Typ[] Data = new FBusCell_SCP_Typ[10];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] free;


        }

        /// <summary>
        /// 8 device ids and 8 MacAddress entries, the value of SDDC_DEVICE_MAX; each device gets
        /// one UInt32 MacAddress entry.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SDDC_Modular_Typ
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public ushort[] DeviceId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public UInt32[] MacAddress;
            public ushort Bus_Status;
            public byte dev_nr_error;
            public byte Slave_Status;
            public ushort error_code;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] free;
        }


        [StructLayout(LayoutKind.Sequential)]
        public class FirmwareInfo_Modular_Typ
        {
            public UInt32 Seriennummer;
            public UInt32 crcA_Fram;
            public UInt32 crcA_calculated;
            public UInt32 crcB_Fram;
            public UInt32 crcB_calculated;

        }

        /// <summary>
        /// Repeats FirmwareInfo_Modular_Typ and appends validierungscode, so the first 20 bytes of
        /// both layouts line up.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class FirmwareInfo_SCP_Typ
        {
            public UInt32 Seriennummer;
            public UInt32 crcA_Fram;
            public UInt32 crcA_calculated;
            public UInt32 crcB_Fram;
            public UInt32 crcB_calculated;
            public UInt32 validierungscode;
        }
        #endregion

        #region SP1xx Sprint/Rennstrecke
        /// <summary>
        /// Three status words followed by analog values. The properties below split ushort1–ushort3
        /// into bit fields by masking only, without shifting, so each result keeps the bit position
        /// of its field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PicEncoderPass1_Typ
        {
            public UInt16 ushort1;
            public UInt16 ushort2;
            public UInt16 ushort3;
            public Int16 AnalogIn1;
            public Int16 AnalogIn2;
            public Int16 AnalogIn3;
            public Int16 AnalogIn4;
            public Int16 AnalogPass1;
            public Int16 AnalogPass2;
            public Int16 AnalogFilter1;
            public Int16 AnalogFilter2;
            public Int16 AnalogAddierer;
            public UInt16 resFreqence;
            public UInt16 Zeigerlaenge;
            public byte FormFactor;
            public byte free4;

            public Int16 U_Encoder { get { return (Int16)(ushort1 & 0x000F); } }
            public Int16 free5 { get { return (Int16)(ushort1 & 0x0030); } }
            public Int16 BrueckeInterf { get { return (Int16)(ushort1 & 0x0040); } }
            public Int16 free1 { get { return (Int16)(ushort1 & 0x0080); } }
            public Int16 Treiber1In { get { return (Int16)(ushort1 & 0x0100); } }
            /// <summary>
            /// Bits 9–14. Example: ushort1 = 0x0A00 gives 0x0A00 (2560), not 5; shift right by 9 to
            /// get the field value.
            /// </summary>
            public Int16 U_Diff_Treiber1 { get { return (Int16)(ushort1 & 0x7E00); } }
            /// <summary>
            /// When bit 15 is set, the cast to Int16 reads it as −32768. Test this value for
            /// non-zero rather than for a positive number.
            /// </summary>
            public Int16 Treiber2InOut { get { return (Int16)(ushort1 & 0x8000); } }

            public Int16 U_Diff_Treiber2 { get { return (Int16)(ushort2 & 0x003F); } }
            /// <summary>
            /// Bits 6–9. Example: ushort2 = 0x0140 yields 0x0140 (320), which becomes 5 after
            /// shifting right by 6.
            /// </summary>
            public Int16 U_Ref { get { return (Int16)(ushort2 & 0x03C0); } }
            public Int16 Counter { get { return (Int16)(ushort2 & 0x0C00); } }
            public Int16 free2 { get { return (Int16)(ushort2 & 0xF000); } }

            public Int16 free3 { get { return (Int16)(ushort3 & 0x000F); } }
            /// <summary>
            /// Bits 4–15. The result is negative whenever bit 15 is set; for example, 0xFFF0 gives
            /// −16.
            /// </summary>
            public Int16 INC_Counter1 { get { return (Int16)(ushort3 & 0xFFF0); } }

        }

        [StructLayout(LayoutKind.Sequential)]
        public class GAMDiagnosis_Typ
        {
            public byte GAM1_ResetCounter;
            public byte GAM2_ResetCounter;
            public Int16 GAM1_Alarm;
            public Int16 GAM2_Alarm;

        }

        /// <summary>
        /// The same record type twice, SysA first, then SysB. The field order alone decides which
        /// system each half is read as.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PicEncoderPass1s_Typ
        {
            public PicEncoderPass1_Typ PicEncoderPass1SysA;
            public PicEncoderPass1_Typ PicEncoderPass1SysB;
        }
        /// <summary>
        /// Four header bytes, then one 6-byte peer record per SMMC device. The SizeConst of 4 is a
        /// literal while the initializer uses SMMC_DEVICE_MAX, so the two agree only while that
        /// constant is 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class T_SMMC_DIAG
        {
            public byte ProviderID;
            public byte bReserved1;
            public byte bReserved2;
            public byte bReserved3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public T_SMMC_DIAG_PEER[] tPeer = new T_SMMC_DIAG_PEER[SMMC_DEVICE_MAX];
        }
        public struct T_SMMC_DIAG_PEER
        {
            public byte bStatus;
            public byte bDelay;
            public byte bDelayMax;
            public byte bError;
            public byte bErrorFirst;
            public byte bErrorCount;
        }

        #endregion
        #endregion

        #region Scope-Strukturen

        #region SCP Scope Structures

        /// <summary>
        /// Position, speed and acceleration come with their Einheit and FaktorPos/FaktorSpeed
        /// fields in the same record, so each sample carries the values needed to scale it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_EncoderSCP_Typ
        {
            public Int32 pos20;
            public Int16 vel_system;
            public Int16 acc_system;
            public Int32 pos_org;
            public Int32 messlen_min;
            public UInt16 Outputs;
            public byte Einheit;
            public UInt16 FaktorPos;
            public UInt16 FaktorSpeed;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SpeedEncoderSCP_Typ
        {
            public Int32 positionOrg;
            public Int16 vel_system;
            public Int16 Outputs;
            public byte Einheit;
            public UInt16 FaktorSpeed;
        }

        /// <summary>
        /// Shares most fields with Scope_SOS_SCP_Typ further down; both records have the same field
        /// order and types.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SDI_SCP_Typ
        {
            public Int32 pos20;
            public Int16 threshold;
            public Int16 vel_system;
            public UInt16 enable;
            public UInt16 state;
            public byte axis;
            public byte mode;
            public UInt16 free;
            public Int32 messlen_min;
            public byte Einheit;
            public UInt16 FaktorPos;
            public UInt16 FaktorSpeed;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SLI_SCP_Typ
        {
            public Int32 pos20;
            public Int16 threshold;
            public Int16 threshold_ccw;
            public UInt16 state;
            public byte axis;
            public byte enable;
            public Int32 messlen_min;
            public byte Einheit;
            public UInt16 FaktorPos;
            public UInt16 FaktorSpeed;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SEL_SCP_Typ
        {
            public Int32 pos20;
            public Int32 pos_break;
            public Int32 stop_distance;
            public Int16 vel_system;
            public Int16 acc_system;
            public UInt16 result;
            public byte axis;
            public byte free;
            public Int32 messlen_min;
            public byte Einheit;
            public UInt16 FaktorPos;
            public UInt16 FaktorSpeed;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SSX_SCP_Typ
        {
            public Int16 vel_system;
            public Int16 vel_limit_act;
            public Int16 acc_system;
            public Int16 state_diagnosis;
            public UInt16 result;
            public byte axis;
            public byte Einheit;
            public UInt16 FaktorPos;
            public UInt16 FaktorSpeed;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SLP_SCP_Typ
        {
            public Int32 pos20;
            public Int32 pos_conf;
            public Int16 vel_system;
            public UInt16 result;
            public byte axis;
            public byte free;
            public UInt16 free1;
            public Int32 messlen_min;
            public byte Einheit;
            public UInt16 FaktorPos;
            public UInt16 FaktorSpeed;
        }

        /// <summary>
        /// The only record in this group with a 32-bit fault_distance between the speed words and
        /// the result.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SLS_SCA_SCP_Typ
        {
            public Int16 vel_system;
            public Int16 vel_threshold;
            public Int32 fault_distance;
            public UInt16 result;
            public byte axis;
            public byte Einheit;
            public UInt16 FaktorPos;
            public UInt16 FaktorSpeed;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SCAPos_SCP_Typ
        {
            public Int32 pos20;
            public Int32 pos20_threshold1;
            public Int32 pos20_threshold2;
            public UInt16 result;
            public byte axis;
            public byte free;
            public Int32 messlen_min;
            public byte Einheit;
            public UInt16 FaktorPos;
            public UInt16 FaktorSpeed;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SOS_SCP_Typ
        {
            public Int32 pos20;
            public Int16 threshold;
            public Int16 vel_system;
            public UInt16 enable;
            public UInt16 state;
            public byte axis;
            public byte mode;
            public UInt16 free;
            public Int32 messlen_min;
            public byte Einheit;
            public UInt16 FaktorPos;
            public UInt16 FaktorSpeed;
        }

        /// <summary>
        /// Field widths differ between scope families. FaktorPos and FaktorSpeed are UInt16 in the
        /// SCP records, byte in the EncoderBox records and Int16 in the EVC records, so each record
        /// must be read with its own types.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SOS_EncoderBox_Typ
        {
            public Int32 lPosition;
            public Int16 iSpeed;
            public Int16 iSpeedFc;
            public Int16 iSpeedDiff;
            public Int16 iThreshold;
            public UInt16 Outputs;
            public byte FaktorPos;
            public byte FaktorSpeed;
            public byte mode;
            public byte Einheit;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class Scope_RobotAxis_Typ
        {
            public Int32 pos;
            public Int32 vel;
            public Int32 messlen_min;
            public UInt16 state;
            public UInt16 FaktorPos;
            public UInt16 FaktorSpeed;
            public byte Einheit;
        }

        /// <summary>
        /// PathSpeedSqr is kept as four raw bytes here, while SCPPC_TYP holds TCPPathSpeedSqr as
        /// Int32. Callers convert the four bytes themselves.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_TcpPosition_Typ
        {
            public Int32 VectorX;
            public Int32 VectorY;
            public Int32 VectorZ;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] PathSpeedSqr;
            public UInt16 GuardState;
        }
        /// <summary>
        /// Nine raw 4-byte fields named XX through ZZ (36 bytes), followed by two words.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_TcpOrientation_Typ
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] OriVectorXX;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] OriVectorXY;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] OriVectorXZ;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] OriVectorYX;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] OriVectorYY;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] OriVectorYZ;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] OriVectorZX;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] OriVectorZY;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] OriVectorZZ;
            public UInt16 FrameType;
            public UInt16 GuardState;
        }
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_Guard_Typ
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] PosVectorX;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] PosVectorY;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] PosVectorZ;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] PathSpeedSqr;
            public UInt16 GuardState;

        }
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SLSc_Typ
        {
            public UInt16 Release;
            public UInt16 DiagCode;
            public UInt16 ViolatedGuardID;
        }
        /// <summary>
        /// The same three words as Scope_SLSc_Typ, plus ViolatedBasicZoneID at the end.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SZMc_Typ
        {
            public UInt16 Release;
            public UInt16 DiagCode;
            public UInt16 ViolatedGuardID;
            public UInt16 ViolatedBasicZoneID;
        }
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SOMc_Typ
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] CosTolAngleX;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] CosTolAngleZ;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] CosAlphaCur;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] CosBetaCur;
            public UInt16 Release;
            public UInt16 DiagCode;

        }
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SCUc_Typ
        {
            public UInt16 ActRobotToolID;
            public UInt16 Release;
            public UInt16 DiagCode;
        }
        #endregion

        #region Compact Scope-Strukturen
        /// <summary>
        /// Compact scope record with the A and B channel positions and speeds side by side. Two
        /// free Int32 complete it to 24 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_Encoder_Typ
        {
            public Int32 position20A;
            public Int32 position20B;
            public Int16 vsystemA;
            public Int16 vsystemB;
            public Int16 acc_system;
            public Int16 Outputs;//Von EA2_IN8-Bit0
            public Int32 free1;
            public Int32 free2;

        }


        /// <summary>
        /// Four Int16 fields first, so the two original positions sit at offsets 8 and 12.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SpeedEncoder_Typ
        {
            public Int16 vsystemA;
            public Int16 vsystemB;
            public Int16 vdiff;
            public Int16 Outputs;
            public Int32 positionOrgA;
            public Int32 positionOrgB;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SLA_Typ
        {
            public Int16 SpeedAct;
            public Int16 SpeedFc;
            public Int16 SpeedDiff;
            public Int16 SpeedLimit;
            public Int16 Outputs;//Von EA2_IN8-Bit1

        }

        /// <summary>
        /// Five Int16 fields, 10 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_ESS_Typ
        {
            public Int16 vsystem;
            public Int16 v_grenze_akt;
            public Int16 acc_akt;
            public Int16 statusdiagnose;
            public Int16 Outputs;//Von EA2_IN8-Bit2
        }

        [StructLayout(LayoutKind.Sequential)]
        public class Scope_ELC_Typ
        {
            public Int32 position20A;
            public Int32 bremspositionA;
            public Int32 stopdistanz;
            public Int16 vsystemA;
            public Int16 acc_system;
            public Int16 Outputs;//Von EA2_IN8-Bit5

        }



        /// <summary>
        /// vsystem and v_limit are unsigned here, unlike the signed speeds in the other Compact
        /// records.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_Filter_Typ
        {
            public UInt16 vsystem;
            public UInt16 v_limit;
            public Int32 integral;
            public Int16 status;
            public Int16 Outputs;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class Scope_Analog_Typ
        {
            public Int16 analogA;
            public Int16 analogB;
            public Int16 analogDiff;
            public Int16 ausgangGefiltert;
            public Int16 ausgangUngefiltert;
            public Int16 Outputs;
        }

        /// <summary>
        /// Pack = 1 gives 24 bytes. Einheit is an Int16 here, not the byte used in the other
        /// encoder records.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class Scope_EncoderPass1_SCP_Typ
        {
            public Int32 PositionA;
            public Int32 PositionB;
            public Int16 SpeedA;
            public Int16 SpeedB;
            public Int32 messlen_min;
            public Int16 Outputs;
            public Int16 Einheit;
            public UInt16 FaktorPos;
            public UInt16 FaktorSpeed;
        }
        /// <summary>
        /// Same leading fields as Scope_EncoderPass1_SCP_Typ but without messlen_min, and with
        /// byte-wide FaktorPos, FaktorSpeed and Einheit.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_EncoderPass1_EncoderBox_Typ
        {
            public Int32 PositionA;
            public Int32 PositionB;
            public Int16 SpeedA;
            public Int16 SpeedB;
            public Int16 Outputs;
            public byte FaktorPos;
            public byte FaktorSpeed;
            public byte Einheit;
        }
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_EncoderPass2_EncoderBox_Typ
        {
            public Int32 Position;
            public Int16 Speed;
            public Int16 Outputs;
            public byte FaktorPos;
            public byte FaktorSpeed;
            public byte Einheit;
        }
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_SLA_EncoderBox_Typ
        {
            public Int16 Speed;
            public Int16 SpeedFc;
            public Int16 SpeedDiff;
            public Int16 Threshold;
            public Int16 Outputs;
            public byte FaktorPos;
            public byte FaktorSpeed;
            public byte Einheit;
        }
        /// <summary>
        /// Einheit is a single byte before the Int16 factors. Under default packing FaktorPos is
        /// aligned to offset 20, leaving one padding byte at 19.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_EVCPosition
        {
            public UInt32 ulPosCommand;
            public UInt32 ulPosActual;
            public UInt32 ulPosMin;
            public UInt32 ulPosMax;
            public Int16 Outputs;
            public byte Einheit;
            public Int16 FaktorPos;
            public Int16 FaktorSpeed;
        }
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_EVCSpeed
        {
            public Int32 ulSpeedCommand;
            public Int32 ulSpeedActual;
            public Int32 ulSpeedMin;
            public Int32 ulSpeedMax;
            public Int16 Outputs;
            public byte Einheit;
            public Int16 FaktorPos;
            public Int16 FaktorSpeed;
        }
        [StructLayout(LayoutKind.Sequential)]
        public class Scope_MPM_Typ
        {
            public Int32 MasterPostion;
            public Int32 SlavePostion_calc;
            public Int32 messlen_min;
            public UInt16 Tolerance;
            public UInt16 state;
            public Int16 FaktorPos;//sFaktorPosition;2
            public byte Einheit;//sEinheit;1
        }
        #endregion

        #endregion

        #region Programmierung

        #region Firmware Upload-Strukturen
        /// <summary>
        /// 1000 entries of 4 bytes (ANZ_VARIABLE) plus two reserve words: 4004 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PMT_OFFSET_TYPE
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1000)]
            public PMT_VAR_TYPE[] ModifiedVarsTable;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int16[] reserve;
        }
        /// <summary>
        /// The second block repeats the first block's fields in the same order under INV_ names,
        /// followed by one more reserve byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PMT_CRC_Compact : ICloneable, IEquatable<PMT_CRC_Compact>
        {
            public UInt16 CRC_LDV;
            public UInt16 BuildNr_LDV;
            public UInt16 CRC_PDV;
            public UInt16 BuildNr_PDV;
            public UInt16 CRC_PEV;
            public UInt16 BuildNr_PEV;
            public UInt32 Seriennummer;
            public UInt16 CRC_AFB;
            public byte Send_Mode;
            public byte Reserve;
            public UInt16 INV_CRC_LDV;
            public UInt16 INV_buildNr_LDV;
            public UInt16 INV_CRC_PDV;
            public UInt16 INV_BuildNr_PDV;
            public UInt16 INV_CRC_PEV;
            public UInt16 INV_BuildNr_PEV;
            public UInt32 INV_Seriennummer;
            public UInt16 INV_CRC_AFB;
            public byte INV_Send_Mode;
            public byte reserve;

            /// <summary>
            /// MemberwiseClone copies every field. All fields are value types, so the copy shares
            /// nothing with the original.
            /// </summary>
            public Object Clone()
            {
                return this.MemberwiseClone();
            }

            /// <summary>
            /// Two records count as equal when CRC_PEV and CRC_LDV match. Build numbers, serial
            /// number, CRC_PDV, CRC_AFB, Send_Mode and the whole INV_ block are not compared. A
            /// null argument returns false.
            /// </summary>
            public Boolean Equals(PMT_CRC_Compact other)
            {
                if (other == null)
                {
                    return false;
                }
                return (this.CRC_PEV == other.CRC_PEV) && this.CRC_LDV == other.CRC_LDV;
            }
        }
        /// <summary>
        /// 32-bit CRCs, with Identifier and Send_Mode in the first two bytes. Instead of an INV_
        /// copy, this record ends with a single Checksum field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PMT_CRC_Modular : ICloneable, IEquatable<PMT_CRC_Modular>
        {
            public byte Identifier;
            public byte Send_Mode;
            public ushort BuildNr_LDV;
            public ushort BuildNr_PDV;
            public ushort BuildNr_PEV;
            public UInt32 CRC_LDV;
            public UInt32 CRC_PDV;
            public UInt32 CRC_PEV;
            public UInt32 CRC_AFB;
            public UInt32 Seriennummer;
            public UInt32 Checksum;

            public Object Clone()
            {
                return this.MemberwiseClone();
            }

            /// <summary>
            /// Same rule as the Compact record: only CRC_PEV and CRC_LDV are compared, and null
            /// gives false.
            /// </summary>
            public Boolean Equals(PMT_CRC_Modular other)
            {
                if (other == null)
                {
                    return false;
                }
                return ((this.CRC_PEV == other.CRC_PEV) && this.CRC_LDV == other.CRC_LDV);
            }
        }
        #endregion

        #region Verbindungsaufbau

        /// <summary>
        /// Holds a four-part version and compares or formats it. Its field types match
        /// Firm_V1–Firm_V4 in the SystemInfo layouts.
        /// </summary>
        public class Firmware
        {
            public byte Firm_V1;
            public byte Firm_V2;
            public ushort Firm_V3;
            public byte Firm_V4;
            public Firmware(byte V1, byte V2, ushort V3, byte V4)
            {
                Firm_V1 = V1;
                Firm_V2 = V2;
                Firm_V3 = V3;
                Firm_V4 = V4;
            }
            public Int32 compaire(byte V1, byte V2, ushort V3, byte V4)
            {
                Int32 erg = 0;
                if (V1 > Firm_V1)
                {
                    erg = 1;
                }
                if (V1 < Firm_V1)
                {
                    erg = -1;
                }
                if (V1 == Firm_V1)
                {
                    if (V2 > Firm_V2)
                    {
                        erg = 1;
                    }
                    if (V2 < Firm_V2)
                    {
                        erg = -1;
                    }
                    if (V2 == Firm_V2)
                    {
                        if (V3 > Firm_V3)
                        {
                            erg = 1;
                        }
                        if (V3 < Firm_V3)
                        {
                            erg = -1;
                        }
                        if (V3 == Firm_V3)
                        {
                            if (V4 > Firm_V4)
                            {
                                erg = 1;
                            }
                            if (V4 < Firm_V4)
                            {
                                erg = -1;
                            }
                            if (V4 == Firm_V4)
                            {
                                erg = 0;
                            }
                        }
                    }
                }

                return erg;
            }

            public String GetFirmware
            {
                get
                {
                    return String.Format("{0}.{1}.{2}.{3}", Firm_V1, Firm_V2, Firm_V3, Firm_V4);
                }
            }
        }
        #endregion

        #region Network

        /// <summary>
        /// SDDC_DEVICE_MAX matches the eight DeviceN fields of SDDC_T and the array lengths in
        /// SDDC_Modular_Typ. SDBUS_DEVICE_MAX is used directly as SDBUS_T.Category's SizeConst, so
        /// changing it changes that layout.
        /// </summary>
        public const Int32 SDDC_DEVICE_MAX = 8;
        public const Int32 SMMC_DEVICE_MAX = 4;
        public const Int32 SDBUS_DEVICE_MAX = 31;

        /// <summary>
        /// 8 bytes: Ports, a free byte, DeviceId at offset 2 and Serial at offset 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SDDC_DEV_T
        {
            public byte Ports;
            public byte free;
            public ushort DeviceId;
            public UInt32 Serial;
        }

        /// <summary>
        /// The eight device records are separate fields rather than an array, so code reaches them
        /// by name, Device1 through Device8.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SDDC_T
        {
            public ushort ClassId;
            public ushort General_flags;
            public SDDC_DEV_T Device1;
            public SDDC_DEV_T Device2;
            public SDDC_DEV_T Device3;
            public SDDC_DEV_T Device4;
            public SDDC_DEV_T Device5;
            public SDDC_DEV_T Device6;
            public SDDC_DEV_T Device7;
            public SDDC_DEV_T Device8;
            public ushort Reserved;
            public ushort CRC;
        }

        /// <summary>
        /// Ports, 3 MAC bytes and DeviceId at offset 4: 6 bytes per device.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SMMC_DEV_T
        {
            public byte Ports;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] MAC;
            public ushort DeviceId;
        }

        /// <summary>
        /// ClassId, Flags, Reserved and Timeout (6 bytes), then SMMC_DEVICE_MAX (4) device records
        /// as separate fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SMMC_T
        {
            public ushort ClassId;
            public byte Flags;
            public byte Reserved;
            public ushort Timeout;
            public SMMC_DEV_T Device1;
            public SMMC_DEV_T Device2;
            public SMMC_DEV_T Device3;
            public SMMC_DEV_T Device4;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class SDBUS_T
        {
            public ushort ClassId;
            public ushort Flags;
            public byte Reserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = SDBUS_DEVICE_MAX)]
            public byte[] Category;
        }

        /// <summary>
        /// Five fields, 8 bytes, with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class COM_T
        {
            public ushort ClassId;
            public ushort Flags;
            public byte BusType;
            public byte Reserved;
            public ushort Reserved2;
        }


        /// <summary>
        /// Class id and flags, followed by the SDDC, SMMC, SDBus and COM sections in that order.
        /// Each section starts with its own ClassId.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class NETWORK_T
        {
            public ushort ClassId;
            public ushort Flags;
            public SDDC_T SDDC;
            public SMMC_T SMMC;
            public SDBUS_T SDBus;
            public COM_T Com;
        }

        #endregion
        #region Compact Device Monitor
        /// <summary>
        /// Six Int16 fields, 12 bytes.
        /// </summary>
        public struct DeviceDescr_Compact_TYP
        {
            public Int16 KlassenID;
            public Int16 DeviceId;
            public Int16 DeviceConfig;
            public Int16 Revision;
            public Int16 DeviceCore;
            public Int16 free;

        }

        /// <summary>
        /// SafetyBus, ProfiBus and Analog have no access modifier and are private. They still take
        /// their place in the marshalled layout, between ProductData and free.
        /// </summary>
        public struct Firmware_Compact_TYP
        {
            public Int16 ID;
            public Int16 len;
            public Int16 CRC;
            public Int16 free1;
            public Int16 PosActiv;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public char[] Device;
            public Int16 DeviceTyp;
            public Int16 HW_Version;
            public Int32 SerialNr;
            public Int16 ConfigID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] MACAdr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public char[] UserName;             //10 Characters
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public char[] Password;             //5 Characters
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public Int16[] ProductData;

            SafetyBusp_Typ SafetyBus;
            ProfiBus_Typ ProfiBus;
            Analog_Compact_Typ Analog;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public Int16[] free;
        }

        /// <summary>
        /// One 8-byte instruction entry: OpCode and BitAdr, then three ushorts from offset 2. 3000
        /// of these make up SMX100_PLC_TYP.Awl.
        /// </summary>
        public struct SMXConfigPlcAwl_TYP
        {
            public byte OpCode;
            public byte BitAdr;
            public ushort ByteAdr;
            public ushort PseudoAdr;
            public ushort Index;
        }

        /// <summary>
        /// 4 bytes per entry; 1000 of them form PMT_OFFSET_TYPE.ModifiedVarsTable.
        /// </summary>
        public struct PMT_VAR_TYPE
        {
            public Int16 ByteOffset;
            public Int16 BitInfo;
        }

        public struct SBData_Typ
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] PAE;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] PAA;
            public ushort Modus;
        }

        /// <summary>
        /// 32 + 32 Int16 words, three settings and 13 free words: 80 words, 160 bytes.
        /// </summary>
        public struct SafetyBusp_Typ
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Int16[] PAE;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Int16[] PAA;
            public Int16 SK_Anzahl;
            public Int16 MFPTimeout;
            public Int16 DataTimeout;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
            public Int16[] free;
        }

        /// <summary>
        /// 32 + 32 + 16 words, so also 80 words and 160 bytes, the same size as SafetyBusp_Typ.
        /// </summary>
        public struct ProfiBus_Typ
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Int16[] PAE;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Int16[] PAA;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Int16[] free;
        }

        /// <summary>
        /// Eight values and eight free words: 16 Int16, 32 bytes.
        /// </summary>
        public struct Analog_Compact_Typ
        {
            public Int16 Offset_AIn_A;
            public Int16 K_AIn_A;
            public Int16 Offset_AIn_B;
            public Int16 K_AIn_B;
            public Int16 K_URef_A;
            public Int16 K_URef_B;
            public Int16 K_UT_B;
            public Int16 K_Temp;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Int16[] free;
        }

        public struct ProgramCRC_Typ
        {
            public UInt32 CRC;
            public UInt16 UploadCnt;
            public UInt16 free1;
            public UInt32 SerialNumber;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
            public Int16[] free;
        }

        /// <summary>
        /// Two CRC records, SystemA first, then SystemB.
        /// </summary>
        public struct SP100ProgramCRC_Typ
        {
            public ProgramCRC_Typ SystemA;
            public ProgramCRC_Typ SystemB;
        }
        public struct SeriellSystemKiInfo_Typ
        {
            public UInt32 SeriellNbrKI;
            public ushort CRC_Gesammt;
            public ushort CRC_PLC;
            public ushort CRC_Config;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public char[] reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
            public Int16[] free2;
        }

        /// <summary>
        /// Four groups of the same three Int16 values, numbered 1 to 4: 24 bytes.
        /// </summary>
        public struct PtPass1_Typ
        {
            public Int16 ModId1;
            public Int16 AlocTime1;
            public Int16 actTime1;
            public Int16 ModId2;
            public Int16 AlocTime2;
            public Int16 actTime2;
            public Int16 ModId3;
            public Int16 AlocTime3;
            public Int16 actTime3;
            public Int16 ModId4;
            public Int16 AlocTime4;
            public Int16 actTime4;
        }
        public struct PtPass1s_Typ
        {
            public PtPass1_Typ PtPass1SysA;
            public PtPass1_Typ PtPass1SysB;
        }
        #endregion
        #region Modular Device Monitor

        /// <summary>
        /// Six UInt16, two bytes and a final UInt16: 16 bytes, 4 more than the Compact descriptor.
        /// </summary>
        public struct DeviceDescr_Modular_TYP
        {
            public UInt16 KlassenID;
            public UInt16 General_flags;    // Ursprünglich hieß es UInt16 free
            public UInt16 DeviceId;
            public UInt16 DeviceConfig;
            public UInt16 Revision;
            public UInt16 DeviceCore;
            public Byte Cycle_Time;
            public Byte Netzwerk_Typ;
            public UInt16 free2;

        }

        /// <summary>
        /// Device has no access modifier and is private, but it still occupies its 18 char
        /// positions in the layout. Unlike the Compact record, SmxSystem, ProfiBus and Analog are
        /// public here.
        /// </summary>
        public struct Firmware_Modular_TYP
        {
            public Int16 ID;
            public Int16 len;
            public Int16 CRC;
            public Int16 free1;
            public Int16 PosActiv;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            char[] Device;
            public Int16 DeviceTyp;
            public Int16 HW_Version;
            public Int32 SerialNr;
            public Int16 ConfigID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] MACAdr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public char[] UserName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public char[] Password;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public Int16[] ProductData;

            public SMX_System_Typ SmxSystem;
            public ProfiBus_Typ ProfiBus;
            public Analog_Modular_Typ Analog;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Int16[] free;

        }
        public struct SMX_System_Typ
        {
            public Int32 CRC_A;
            public Int32 CRC_B;
            public Int16 fparam1;// Dynamische Arbeitsspeichernutzung IN/OUT
            public Int16 fparam2;//( PAE und PAA) //1000
            public Int16 fparam3;
            public Int16 fparam4;
            public Int16 fparam5;//Dynamische Arbeitsspeichernutzung PC //1000
            public Int16 fparam6;//Maximaler Upload-/Programmlaufzeit
            public Int16 fparam7;//Sollpaktpuffer
            public Int16 fparam8;//StoppdistanzOffsetBeiZeitverzögerung
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public Int16[] free;
        }

        /// <summary>
        /// 16 Int16 fields: two UT values, two params, and six values each for A and B.
        /// </summary>
        public struct Analog_Modular_Typ
        {
            public Int16 UT_Gain;
            public Int16 UT_Offset;
            public Int16 param1;
            public Int16 param2;
            public Int16 AnalogA1;
            public Int16 AnalogA2;
            public Int16 AnalogA3;
            public Int16 AnalogA4;
            public Int16 AnalogA5;
            public Int16 AnalogA6;
            public Int16 AnalogB1;
            public Int16 AnalogB2;
            public Int16 AnalogB3;
            public Int16 AnalogB4;
            public Int16 AnalogB5;
            public Int16 AnalogB6;
        }

        /// <summary>
        /// Sample and indef lengths are S_SAMPLEANZ (12) and S_INDEFANZ (8). With Qualifier,
        /// Result, Fehler and 7 free bytes the record is 30 bytes.
        /// </summary>
        public struct DigitalInfo_Typ
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] Sample;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] indef;
            public byte Qualifier;
            public byte Result;
            public byte Fehler;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public byte[] free;

        }

        /// <summary>
        /// Two DigitalInfo_Typ records, SysA first, then SysB.
        /// </summary>
        public struct SP100DigitalPass1_Typ
        {
            public DigitalInfo_Typ DigitalPass1SysA;
            public DigitalInfo_Typ DigitalPass1SysB;
        }

        #endregion
        #endregion
        #region Commando Module
        /// <summary>
        /// One outgoing command for one device. The constructor fixes the device family and send
        /// mode, Execute marks the command as running and arms its timeout, and each read of Data
        /// builds the frame to send. SendCounter and TotalBlocks both start at 1 and are written
        /// into every stop-mode frame.
        /// </summary>
        public class Command : IDisposable
        {
            #region Serialize
            /// <summary>
            /// These initializers resolve names with a null device id and run before the
            /// constructor body. Device, Mode and Cmd are then overwritten, while State stays at
            /// Wait until Execute and Act keeps NONE.
            /// </summary>
            public Int32 Device = DynEnums.ValueOf("Connected_Device_Type.Unknown", null);
            public Int32 State = DynEnums.ValueOf("Command_State.Wait", null);
            public Int32 Mode = DynEnums.ValueOf("Send_Mode.None", null);
            public Int32 Cmd = DynEnums.ValueOf("Command_Code.NONE", null);
            public Int32 Act = DynEnums.ValueOf("Command_Code.NONE", null);
            public Int32 MaxRetry;
            public byte KommunikationsID;
            private String DeviceId { get; set; }
            /// <summary>
            /// Default 3000. Data replaces it with Command_Timeout_Interval + 10000 (15000 with the
            /// default 5000) before every run-mode TCP frame, and BuildInRunModeTCPPacket sends it
            /// as four bytes.
            /// </summary>
            public UInt32 TCPNonStopValue = 3000;
            /// <summary>
            /// Taken from the static interval when the object is created; Execute replaces it with
            /// NextPacketTimeout.
            /// </summary>
            public Int32 TimeOutInterval = Command_Timeout_Interval;
            /// <summary>
            /// Only the low byte and the low nibble of the high byte of each counter reach the
            /// frame. Values up to 0x0FFF (4095) are therefore representable, and higher bits are
            /// dropped.
            /// </summary>
            public Int16 TotalBlocks = 1;
            public Int16 SendCounter = 1;
            public Byte[] DataBuffer;
            public StopModeSendPacket StopModeSendPacket;
            public RunModeTCPSendPacket RunModeTCPSendPacket;
            public RecievePacket RecievePacket;
            public DateTime StartPoint;
            public Boolean AutoRemove;


            /// <summary>
            /// Device and Mode are assigned before StopModeSendPacket is created because
            /// DataBufferLength reads them to size the payload: 26 or 134 bytes, or 0, which
            /// becomes 140. MRetry 6 becomes MaxRetry 5, and MRetry 0 leaves MaxRetry at 0.
            /// deviceId is kept for every later DynEnums lookup made by this command.
            /// </summary>
            public Command(Int32 InDev, Int32 Incmd, Byte MRetry, Int32 Forcemode, String deviceId)
            {

                DeviceId = deviceId;
                Device = InDev;
                Mode = Forcemode;
                Cmd = Incmd;
                if (MRetry > 0)
                {
                    MaxRetry = MRetry - 1;
                }
                //Größe für jedes Paket nach dem setzen des DevicesTypes neu erstellen
                StopModeSendPacket = new StopModeSendPacket(DataBufferLength);
                RunModeTCPSendPacket = new RunModeTCPSendPacket(4);
            }
            /// <summary>
            /// Mechanismus zum anpassen des Timeouts
            /// doppelt solange, wenn das letzte Paket gesendet wird
            /// </summary>
            public void Execute()
            {
                // Records the start time and takes TimeOutInterval from the shared
                // NextPacketTimeout, which the previously executed command set. Only afterwards is
                // NextPacketTimeout rewritten. As a result, after an E_SEND_LAST_PACKET command
                // executes, the next command executed gets twice Command_Timeout_Interval (10000
                // with 5000), while the E_SEND_LAST_PACKET command itself keeps the value that was
                // already there.
                State = DynEnums.ValueOf("Command_State.Execute", DeviceId);
                StartPoint = DateTime.Now;
                TimeOutInterval = NextPacketTimeout;
                if (Cmd == DynEnums.ValueOf("Command_Code.E_SEND_LAST_PACKET", DeviceId))
                {
                    NextPacketTimeout = Command_Timeout_Interval * 2;
                }
                else
                {
                    NextPacketTimeout = Command_Timeout_Interval;
                }
            }

            /// <summary>
            /// Total frame length that Data builds for the same Mode and Device. That is 1 byte in
            /// serial run mode, 32 (Compact, EncoderBox) or 140 (Modular family) in the stop modes,
            /// and 6 in TCP run mode except EncoderBox with 32. An Unknown device gives 0 in the
            /// stop modes but 6 in TCP run mode, matching Data. Any other mode gives 0.
            /// </summary>
            public Int32 DataLength
            {
                get
                {
                    Int32 DataLen = 0;
                    if (Mode == DynEnums.ValueOf("Send_Mode.Serial_NonStop", DeviceId))
                    {
                        DataLen = 1;
                    }
                    else if (Mode == DynEnums.ValueOf("Send_Mode.Serial_InStop", DeviceId) || Mode == DynEnums.ValueOf("Send_Mode.TCP_InStop", DeviceId))
                    {
                        if (Device == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId))
                        {
                            DataLen = 0;
                        }
                        else if (Device == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                        {
                            DataLen = CompactPacketLen;
                        }
                        else if (Device == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                        {
                            DataLen = ModularPacketLen;
                        }
                        else if (Device == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                        {
                            DataLen = CompactPacketLen;
                        }
                    }
                    else if (Mode == DynEnums.ValueOf("Send_Mode.TCP_NonStop", DeviceId))
                    {
                        if (Device == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                        {
                            DataLen = 6;
                        }
                        else if (Device == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                        {
                            DataLen = CompactPacketLen;
                        }
                    }
                    return DataLen;
                }
            }

            /// <summary>
            /// Payload sizes using the same mode and device dispatch. In the stop modes: 26 for
            /// Compact and EncoderBox, 128 for the Modular family. In TCP run mode: 128 only for
            /// SCP and Modular200, 26 for EncoderBox, otherwise 0. The Modular-family value is 6
            /// less than DataBufferLength's 134.
            /// </summary>
            public UInt16 UploadDataBufferLength
            {
                get
                {
                    UInt16 DataLen = 0;
                    if (Mode == DynEnums.ValueOf("Send_Mode.Serial_NonStop", DeviceId))
                    {
                        DataLen = 0;
                    }
                    else if (Mode == DynEnums.ValueOf("Send_Mode.Serial_InStop", DeviceId) || Mode == DynEnums.ValueOf("Send_Mode.TCP_InStop", DeviceId))
                    {
                        if (Device == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId))
                        {
                            DataLen = 0;
                        }
                        else if (Device == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                        {
                            DataLen = 26;
                        }
                        else if (Device == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                        {
                            DataLen = 128;
                        }
                    }
                    else if (Mode == DynEnums.ValueOf("Send_Mode.TCP_NonStop", DeviceId))
                    {
                        if (Device == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                        {
                            DataLen = 0;
                        }
                        else if (Device == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                        {
                            DataLen = 128;
                        }
                        else if (Device == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                        {
                            DataLen = 26;
                        }
                    }
                    return DataLen;
                }
            }
            /// <summary>
            /// Number of payload bytes between the 5-byte header and the checksum: 32 − 6 = 26 for
            /// Compact and EncoderBox, 140 − 6 = 134 for the Modular family. It sizes
            /// StopModeSendPacket.Data in the constructor and bounds the copy in
            /// BuildInStopModePacket. It must therefore equal the frame length minus 6 wherever
            /// Data builds a stop-mode frame. Serial run mode, and TCP run mode except EncoderBox,
            /// give 0.
            /// </summary>
            public UInt16 DataBufferLength
            {
                get
                {
                    UInt16 DataLen = 0;
                    if (Mode == DynEnums.ValueOf("Send_Mode.Serial_NonStop", DeviceId))
                    {
                        DataLen = 0;
                    }
                    else if (Mode == DynEnums.ValueOf("Send_Mode.Serial_InStop", DeviceId) || Mode == DynEnums.ValueOf("Send_Mode.TCP_InStop", DeviceId))
                    {
                        if (Device == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId))
                        {
                            DataLen = 0;
                        }
                        else if (Device == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                        {
                            DataLen = 26;
                        }
                        else if (Device == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                        {
                            DataLen = 134;
                        }
                    }
                    else if (Mode == DynEnums.ValueOf("Send_Mode.TCP_NonStop", DeviceId))
                    {
                        if (Device == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                        {
                            DataLen = 26;
                        }
                        else
                        {
                            DataLen = 0;
                        }
                    }
                    return DataLen;
                }
            }

            /// <summary>
            /// Each read allocates a new DataBuffer and rebuilds the frame. It also updates
            /// StopModeSendPacket and, in TCP run mode, TCPNonStopValue, so read it once per send
            /// and keep the array. The stop modes return null for an Unknown device. A mode outside
            /// the four handled here returns the previous DataBuffer unchanged, which is null
            /// before the first build.
            /// </summary>
            public Byte[] Data
            {
                get
                {
                    if (Mode == DynEnums.ValueOf("Send_Mode.Serial_NonStop", DeviceId))
                    {
                        DataBuffer = new Byte[1];
                        // Serial run mode sends only the command code, truncated to its low byte.
                        DataBuffer[0] = (byte)Cmd;
                    }
                    else if (Mode == DynEnums.ValueOf("Send_Mode.Serial_InStop", DeviceId))
                    {
                        // RahmenID and Command are set on the packet object; only Command is
                        // copied into the frame.
                        StopModeSendPacket.RahmenID = RID;
                        StopModeSendPacket.Command = (byte)Cmd;
                        if (Device == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId))
                        {
                            return null;
                        }
                        else if (Device == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                        {
                            DataBuffer = new Byte[CompactPacketLen];
                            // Compact and EncoderBox serial frames start with 0 instead of a sign
                            // byte.
                            BuildInStopModePacket(0);
                        }
                        else if (Device == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                        {
                            DataBuffer = new Byte[ModularPacketLen];
                            // The first block of a Modular-family serial frame starts with
                            // START_SIGN (0xC3) and every later block with NEXT_SIGN (0xC0).
                            // SendCounter alone decides which is used.
                            if (SendCounter == 1)
                            {
                                BuildInStopModePacket(START_SIGN);
                            }
                            else
                            {
                                BuildInStopModePacket(NEXT_SIGN);
                            }
                        }
                    }
                    else if (Mode == DynEnums.ValueOf("Send_Mode.TCP_NonStop", DeviceId))
                    {
                        if (Device == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                        {
                            // Run-mode TCP frame: ID, command and four value bytes, with no
                            // checksum.
                            DataBuffer = new Byte[6];
                            //Die Dauer für den nächsten Runmode-Timeout
                            TCPNonStopValue = (UInt32)(Command_Timeout_Interval + 10000);
                            BuildInRunModeTCPPacket();
                        }
                        else if (Device == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                        {
                            // The EncoderBox uses the 32-byte stop-mode layout even in TCP run
                            // mode, with KommunikationsID as the first byte. RahmenID is not set
                            // on this path.
                            DataBuffer = new byte[CompactPacketLen];
                            StopModeSendPacket.Command = (byte)Cmd;
                            BuildInStopModePacket(KommunikationsID);
                        }
                    }
                    else if (Mode == DynEnums.ValueOf("Send_Mode.TCP_InStop", DeviceId))
                    {
                        StopModeSendPacket.RahmenID = RID;
                        StopModeSendPacket.Command = (byte)Cmd;
                        if (Device == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId))
                        {
                            return null;
                        }
                        // TCP stop mode sizes the buffer the same way as serial stop mode.
                        // However, it always starts with KommunikationsID, including for the
                        // Modular family, instead of START_SIGN or NEXT_SIGN.
                        if (Device == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                        {
                            DataBuffer = new Byte[CompactPacketLen];
                        }
                        else if (Device == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) || Device == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                        {
                            DataBuffer = new Byte[ModularPacketLen];
                        }
                        BuildInStopModePacket(KommunikationsID);
                    }
                    return DataBuffer;
                }
            }

            /// <summary>
            /// Fills the DataBuffer that Data has just allocated. Byte 0 is ID, byte 1 the low byte
            /// of SendCounter, byte 2 the low byte of TotalBlocks and byte 3 the command. Byte 4
            /// holds bits 8–11 of SendCounter in its low nibble and of TotalBlocks in its high
            /// nibble. DataBufferLength payload bytes follow from offset 5, then a final XOR
            /// checksum. Example: SendCounter 0x0123 and TotalBlocks 0x0456 give byte 1 = 0x23,
            /// byte 2 = 0x56 and byte 4 = 0x41.
            /// </summary>
            public Boolean BuildInStopModePacket(byte ID)
            {
                DataBuffer[0] = ID;
                DataBuffer[1] = GetLowByte(SendCounter);
                DataBuffer[2] = GetLowByte(TotalBlocks);
                DataBuffer[3] = StopModeSendPacket.Command;
                byte ccc = GetLowNibble(GetHighByte(SendCounter));
                byte ddd = GetLowNibble(GetHighByte(TotalBlocks));
                // DataBuffer[4] is newly allocated and therefore zero, so setting the low nibble
                // and then the high nibble yields exactly ccc | (ddd << 4).
                SetLowNibble(ref DataBuffer[4], ccc);
                SetHighNibble(ref DataBuffer[4], ddd);
                // The copy ends at offset 5 + 26 − 1 = 30 for Compact and at 5 + 134 − 1 = 138 for
                // the Modular family, one byte short of the checksum. DataBufferLength must stay
                // at the frame length minus 6 so the payload neither reaches the checksum byte nor
                // runs past the array.
                for (int i = 0; i < DataBufferLength; i++)
                {
                    DataBuffer[i + 5] = StopModeSendPacket.Data[i];
                }
                // The checksum byte is zeroed first and then XORed with every byte before it, so
                // it equals the XOR of bytes 0 to Length − 2, and XORing the whole frame gives 0.
                // Example: if the preceding bytes are 0xC3, 0x01, 0x01, 0x05 and zeros, it becomes
                // 0xC3 ^ 0x01 ^ 0x01 ^ 0x05 = 0xC6.
                DataBuffer[DataBuffer.Length - 1] = 0;
                for (int i = 0; i < DataBuffer.Length - 1; i++)
                {
                    DataBuffer[DataBuffer.Length - 1] = (byte)(DataBuffer[DataBuffer.Length - 1] ^ DataBuffer[i]);
                }
                return true;
            }

            /// <summary>
            /// Writes KommunikationsID and the low byte of Cmd, then four value bytes. For
            /// DS_SET_BLINK those are taken from RunModeTCPSendPacket.Data, which the caller fills;
            /// otherwise they are TCPNonStopValue. DataBuffer must already hold at least 6 bytes,
            /// which Data allocates.
            /// </summary>
            public Boolean BuildInRunModeTCPPacket()
            {
                DataBuffer[0] = KommunikationsID;
                DataBuffer[1] = (byte)Cmd;

                if (Cmd == DynEnums.ValueOf("Command_Code.DS_SET_BLINK", DeviceId))
                {
                    for (int i = 0; i < 4; i++)
                    {
                        DataBuffer[2 + i] = RunModeTCPSendPacket.Data[i];
                    }
                }
                else
                {
                    // BitConverter uses the machine's byte order, which is little-endian on x86
                    // and x64: 15000 (0x3A98) becomes 98 3A 00 00.
                    byte[] b = BitConverter.GetBytes(TCPNonStopValue);
                    for (int i = 0; i < 4; i++)
                    {
                        DataBuffer[2 + i] = b[i];
                    }
                }
                return true;
            }

            /// <summary>
            /// A Command holds only managed objects, and Dispose has no effect.
            /// </summary>
            public void Dispose()
            {
            }

            #endregion
        }
        #endregion

        #region Structure for Signal input types/ local Types

        /// <summary>
        /// Two records, SysA first, then SysB.
        /// </summary>
        public struct DigPass1Infos_Typ
        {
            public DigPass1Info_Typ DigPass1InfoSysA;
            public DigPass1Info_Typ DigPass1InfoSysB;
        }
        /// <summary>
        /// 18 sample bytes (S_SAMPLEANZINFO) and 12 free bytes: 30 bytes, the same size as
        /// DigitalInfo_Typ.
        /// </summary>
        public struct DigPass1Info_Typ
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public byte[] Sample;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] free;
        }
        /// <summary>
        /// Four measured values, their four K_ counterparts in the same order, then 7 free words:
        /// 15 Int16, 30 bytes.
        /// </summary>
        public struct AnalPass1SysA_Typ
        {
            public Int16 UrefB;
            public Int16 VccB;
            public Int16 UT_A;
            public Int16 Ain_A;

            public Int16 K_UrefB;
            public Int16 K_VccB;
            public Int16 K_UT_A;
            public Int16 K_Ain_A;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public Int16[] free1;
        }
        /// <summary>
        /// Seven values, seven K_ entries in the same order and one free word: 15 Int16, 30 bytes,
        /// the same size as the SysA record.
        /// </summary>
        public struct AnalPass1SysB_Typ
        {
            public Int16 UrefA;
            public Int16 VccA;
            public Int16 U24Int;
            public Int16 U_5V;
            public Int16 Temp;
            public Int16 UT_B;
            public Int16 Ain_B;

            public Int16 K_UrefA;
            public Int16 K_VccA;
            public Int16 K_U24Int;
            public Int16 K_U_5V;
            public Int16 K_Temp;
            public Int16 K_UT_B;
            public Int16 K_Ain_B;
            public Int16 free1;
        }
        /// <summary>
        /// Both fields are private, but they are still laid out in order, SysA first, then SysB.
        /// </summary>
        public struct AnalPass1_Typ
        {
            AnalPass1SysA_Typ AnalPass1SysA;
            AnalPass1SysB_Typ AnalPass1SysB;

        }

        #endregion
        #endregion
    }

}
