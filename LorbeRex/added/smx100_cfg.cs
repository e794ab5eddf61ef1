/*
 * Declares the fixed byte layouts that marshal the modular controller's parameter blocks to and
 * from byte arrays, so the order and width of each field is the whole contract. Param1 nests axis
 * modules, which nest axes, which nest encoders. It reuses smx_cfg types for the adder, analog,
 * link and EMU2 blocks, so any change to those structs moves every later offset here. The
 * constants size the fixed arrays through SizeConst.
 */
using System;
using System.Runtime.InteropServices;
using LorbeRex_Conf;

namespace LorbeRex
{
    /// <summary>
    /// The modular controller's parameter image (written from its users: Device, DataClass,
    /// DialogForm). Param1 holds the axis modules (AchsBG), SMX31 and SMX33 blocks behind a header
    /// carrying its CRC32; param2 holds the PLC program behind its own header. Each block starts
    /// with KlassenID, General_flags and its CRC16 (the CRC covers the bytes from offset 6 on).
    /// Sequential layout, Pack = 1, like smx_cfg.
    /// </summary>
    public static class smx100_cfg
    {
        /// <summary>
        /// The param1 array lengths; changing any of them changes the total size of SMX_PARAM1_TYP
        /// and of every byte image of it.
        /// </summary>
        public const int ANZ_ACHSBAUGRUPPEN = 6;
        public const int ANZ_SMX31 = 8;
        public const int ANZ_SMX33 = 4;
        /// <summary>
        /// The param2 size follows from it: a 16-byte header, 32 bytes of PLC fields before Awl and
        /// 6147 × 4 bytes of Awl give 24636.
        /// </summary>
        public const int ANZAHL_AWL = 6147;            // program image of 24636 bytes (Device.ReadProject)

        /// <summary>
        /// Five fields make 16 bytes with no padding under Pack = 1; KlassenID and General_flags
        /// take the same first four bytes as in the other blocks here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMX100PARAM1_HEADER_TYP
        {
            public UInt16 KlassenID;
            public UInt16 General_flags;
            public UInt32 crc_param1;           // CRC32 over everything after this header
            public UInt32 Length;
            public UInt32 ConfigID;
        }

        /// <summary>
        /// The same 16-byte shape as the param1 header; only the name of the CRC field differs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMX100PARAM2_HEADER_TYP
        {
            public UInt16 KlassenID;            // 8384
            public UInt16 General_flags;
            public UInt32 crc_param2;           // CRC32 over everything after this header
            public UInt32 Length;
            public UInt32 ConfigID;
        }

        /// <summary>Same layout as smx_cfg.GEBER_TYP (copied field by field through CopyStruct).</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GEBER_TYP
        {
            /// <summary>
            /// Under Pack = 1, Offset sits at byte 24 and Aufloesung at byte 28; the struct is 40
            /// bytes, so each Geber entry of AXIS_TYP adds 40 bytes.
            /// </summary>
            public Int16 KlassenID;
            public Int16 General_flags;
            public Int16 Modes;
            public Int16 ExtModes;
            public Int32 Normierung_Pos;
            public Int32 Normierung_Speed;
            public Int16 Shiftval_pos;
            public Int16 Shiftval_speed;
            public byte StatusLength;
            public byte StatusIdx;
            public byte SinCosTol;
            public byte Resolv_param;
            public Int32 Offset;
            public Int32 Aufloesung;
            public Int16 FilterTime;
            public Int16 DataLength;
            public byte DataIdx;
            public byte StatusMaskErr;
            public byte StatusMaskDef;
            public byte FrameLength;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AXIS_TYP
        {
            /// <summary>
            /// A fixed head of 32 bytes comes before the Geber array: four 16-bit fields,
            /// Messlaenge, four filter and spare bytes, two 32-bit factors and four 16-bit fields.
            /// </summary>
            public UInt16 KlassenID;
            public UInt16 General_flags;
            public Int16 Modes;
            public Int16 AxisCfgId;
            public Int32 Messlaenge;
            public byte Mittel_Filter;
            public byte free1;
            public byte free2;
            public byte free3;
            public Int32 FaktorPos;
            public Int32 FaktorSpeed;
            public Int16 MaxSpeed;
            public Int16 Abschaltschwelle_Pos;
            public Int16 Abschaltschwelle_Speed;
            public Int16 Einheit;
            /// <summary>
            /// When marshalled, the managed array must have exactly SizeConst entries; an array of
            /// another length makes Marshal throw instead of writing the block.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = smx_cfg.ANZAHL_GEBER)]
            public GEBER_TYP[] Geber;
        }

        /// <summary>One axis module: adder, analog blocks and the two axes of the compact periphery.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXAchsbaugruppe_TYP
        {
            public Int16 KlassenID;
            public Int16 General_flags;
            /// <summary>
            /// It sits at bytes 4 and 5, just before the range its CRC covers, so storing the
            /// checksum does not change the bytes it was computed over.
            /// </summary>
            public UInt16 ABG_CRC;
            public Int16 free;
            /// <summary>
            /// The adder, analog and axis arrays use element types from smx_cfg, so the size of
            /// this module depends on those structs as well.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public smx_cfg.ADDIERER_TYP[] Addierer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public smx_cfg.ANALOG_TYP[] Analog;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = smx_cfg.ANZAHL_AXIS)]
            public AXIS_TYP[] Axis;
        }

        /// <summary>An SMX31 block of the modular image (as smx_cfg.SMX31_TYP, with an unsigned CRC16).</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMX31_TYP
        {
            public Int16 KlassenID;
            public Int16 General_flags;
            public UInt16 SMX31_CRC;
            public Int16 free1;
            public smx_cfg.SMX_Link_TYP SMX_Link;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = smx_cfg.ANZAHL_SMX31_EA_DESCRIPTOR)]
            public byte[] EA_def;
            public byte free2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = smx_cfg.ANZAHL_EMU2)]
            public smx_cfg.EMU2_TYP[] EMU2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Int16[] free;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMX33_TYP
        {
            public Int16 KlassenID;
            public Int16 General_flags;
            public Int16 SMX32_CRC;
            public Int16 free1;
            public smx_cfg.SMX_Link_TYP SMX_Link;
            /// <summary>
            /// One byte longer than the SMX31 EA_def; SMX31 spends that byte on free2, so both
            /// blocks reach the same offset after it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = smx_cfg.ANZAHL_SMX31_EA_DESCRIPTOR + 1)]
            public byte[] EA_def;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Int16[] free;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMX_PARAM1_TYPNoHeader
        {
            /// <summary>
            /// The fields match SMX_PARAM1_TYP one for one, so a byte image of one layout reads
            /// back as the other.
            /// </summary>
            public SMX100PARAM1_HEADER_TYP smx100_param1_Header;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZ_ACHSBAUGRUPPEN)]
            public SMXAchsbaugruppe_TYP[] AchsBG;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZ_SMX31)]
            public SMX31_TYP[] SMX31;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZ_SMX33)]
            public SMX33_TYP[] SMX33;
        }

        /// <summary>Param1 as the controller sends it: the same blocks as SMX_PARAM1_TYPNoHeader.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMX_PARAM1_TYP
        {
            public SMX100PARAM1_HEADER_TYP smx100_param1_Header;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZ_ACHSBAUGRUPPEN)]
            public SMXAchsbaugruppe_TYP[] AchsBG;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZ_SMX31)]
            public SMX31_TYP[] SMX31;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZ_SMX33)]
            public SMX33_TYP[] SMX33;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMX100_PLC_TYP
        {
            /// <summary>
            /// Two 16-bit fields, 24 name bytes, Plc_len and free come before Awl, 32 bytes in all.
            /// </summary>
            public Int16 KlassenID;             // 8336
            public Int16 General_flags;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public byte[] PLC_Name;
            public Int16 Plc_len;
            public Int16 free;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_AWL)]
            public UInt32[] Awl;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMX_PARAM2_TYP
        {
            /// <summary>
            /// The header comes first, then the PLC block, with nothing between them under Pack =
            /// 1.
            /// </summary>
            public SMX100PARAM2_HEADER_TYP smx100_param2_Header;
            public SMX100_PLC_TYP PLC;
        }
    }
}
