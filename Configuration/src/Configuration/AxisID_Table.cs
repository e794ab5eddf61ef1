/*
 * Holds a fixed table of axis configuration records, one per configuration id. Each record pairs
 * two encoder channels, A and B, with their encoder kind, multiplier and direction flag, and adds
 * per-id masks, a device-type word, a safety category, position and single-turn flags, and default
 * modes. The records are a mutable value type, so the array stores them inline. Reading an entry
 * into a local gives a copy, while writing through the array index changes the shared entry. An
 * entry's index differs from its id once the ids skip a value: id 5 already sits at index 4.
 */
using System;

namespace Configuration
{
    /// <summary>
    /// Static holder with no methods. Its only members are the record type and the table, and the
    /// table's initializer runs before the field is first used.
    /// </summary>
    public static class AxisID_Table
    {
        /// <summary>
        /// Mutable struct with public fields only and no constructor of its own. An entry built
        /// with an object initializer that leaves a field out gets that field's default: 0, false,
        /// or the enum value 0. Every row in the table sets all fifteen fields, so no entry relies
        /// on those defaults.
        /// </summary>
        public struct AXISCFGRECORD_TYP
        {
            /// <summary>
            /// Configuration number of the record. In the table, ids are unique and in rising
            /// order, with gaps such as 4, 7 and 11 to 15. Literals like 0008 are decimal in C#,
            /// because leading zeros do not make them octal, so 0010 is ten.
            /// </summary>
            public int id;

            /// <summary>
            /// Encoder kind on channel A, a member of EncCfg.ENCTYP. The same kind can fill both
            /// channels, as on ids 9, 10, 32, 34, 37 and 68, and id 0 has eNC on both. Of the _EX
            /// kinds, channel A carries only eResolv_EX (id 16), eHtl_EX (id 53) and eSinCos_EX (id
            /// 61).
            /// </summary>
            public EncCfg.ENCTYP typEncoderA;
            /// <summary>
            /// Multiplier for channel A. The table uses 1, 2 and 4, and 2 appears only on id 3.
            /// Every channel whose kind is eSSI or eSSI_EX gets 1 in the table, and every eSinCos
            /// channel gets 4.
            /// </summary>
            public Int16 impulsMultiplierA;
            /// <summary>
            /// Direction flag for channel A. It is false only on ids 0, 1 and 9 and true on every
            /// other row.
            /// </summary>
            public bool isDir_EncA_Enabled;

            /// <summary>
            /// Encoder kind on channel B. The _EX kinds (eIncr_EX, eHtl_EX, eResolv_EX, eSinCos_EX,
            /// eSSI_EX) first appear on this channel at id 51, though ids 53, 61 and 68 carry none
            /// on B.
            /// </summary>
            public EncCfg.ENCTYP typEncoderB;
            /// <summary>
            /// Multiplier for channel B. It is filled in even where channel B is eNC: for example,
            /// 4 on ids 1, 2, 16, 53 and 61, and 1 on id 0. So code reading this value cannot infer
            /// from it whether the channel is connected.
            /// </summary>
            public Int16 impulsMultiplierB;
            /// <summary>
            /// Direction flag for channel B. Like the multiplier, it is set regardless of the
            /// channel kind: id 16 has eNC on B and still holds true here.
            /// </summary>
            public bool isDir_EncB_Enabled;

            /// <summary>
            /// Unsigned 32-bit mask stored per row. The table uses only five distinct values:
            /// 0x000000, 0x000104, 0x001126 (id 3), 0x100126 (id 9) and 0x0FFF7F (id 0). Zero
            /// appears only on rows that have an eSSI or eSSI_EX channel, but not on every such
            /// row: id 64 has eSSI_EX on B and still uses 0x000104.
            /// </summary>
            public UInt32 dissabledMask;
            /// <summary>
            /// Unsigned 32-bit word stored per row. Neighbouring ids tend to share a value; for
            /// example, every id from 32 to 37 holds 0x0000C010, and ids 68 to 70 hold 0x00400000.
            /// </summary>
            public UInt32 dvcTyp;

            /// <summary>
            /// Plain int. The table uses only the values 3 and 4: ids 0, 3, 5 to 8 and 32 to 37 get
            /// 4, and the rest get 3.
            /// </summary>
            public  int  safetyCategory;
            /// <summary>
            /// In every row this flag equals SingleTurnEnabled. It is true only on rows with an
            /// eSSI or eSSI_EX channel (ids 8, 35 to 37, 56, 60 and 63 to 67). Ids 69 and 70 have
            /// eSSI on channel A yet keep it false, so the encoder kind alone does not decide this
            /// flag.
            /// </summary>
            public bool positionProcessingEnabled;
            /// <summary>
            /// No row sets this flag differently from positionProcessingEnabled, so any code that
            /// reads only one of the two gets the same answer from this table.
            /// </summary>
            public bool SingleTurnEnabled;
            /// <summary>
            /// Int16 field. Every row in the table holds 2, so this value does not vary by id.
            /// </summary>
            public Int16 defaultModeLinear;
            /// <summary>
            /// Int16 field. Every row in the table holds 0.
            /// </summary>
            public Int16 defaultModeRotate;
            /// <summary>
            /// Only the two lowest bits are ever set. The value is 3 (0b11) on ids 0 to 3, 16 and
            /// 51 to 70, and 1 (0b1) on ids 5 to 10 and 32 to 37. The extra leading zero digits in
            /// the binary literals do not change the value.
            /// </summary>
            public UInt32 axisMask;
        }



        /// <summary>
        /// Public static array that is not readonly, filled once in declaration order. Because both
        /// the field and its struct elements are writable, an assignment such as
        /// safePLC_AxisCfgIdTable[i].axisMask changes the entry for every later reader in the
        /// process. Copying an element into a local and editing the copy leaves the table
        /// unchanged. Index and id coincide only for ids 0 to 3: index 4 holds id 5 and the last
        /// index holds id 70. An id with no row, such as 4, 7 or 11, matches no entry.
        /// </summary>
        public static AXISCFGRECORD_TYP[] safePLC_AxisCfgIdTable = new AXISCFGRECORD_TYP[]
        {
            new AXISCFGRECORD_TYP(){ id = 0000, safetyCategory = 4, typEncoderA = EncCfg.ENCTYP.eNC, typEncoderB = EncCfg.ENCTYP.eNC,      impulsMultiplierA = 1, impulsMultiplierB =  1, isDir_EncA_Enabled = false , isDir_EncB_Enabled = false , dissabledMask = 0x0FFF7F,  dvcTyp = 0x01F1C03C, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0001, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eIncr, typEncoderB = EncCfg.ENCTYP.eNC,     impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = false , isDir_EncB_Enabled = false , dissabledMask = 0x000104,  dvcTyp = 0x01F10028, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0002, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eSinCos, typEncoderB = EncCfg.ENCTYP.eNC,    impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true , isDir_EncB_Enabled = false , dissabledMask = 0x000104,  dvcTyp = 0x01F10028, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },   
            new AXISCFGRECORD_TYP(){ id = 0003, safetyCategory = 4, typEncoderA = EncCfg.ENCTYP.eIncr, typEncoderB = EncCfg.ENCTYP.ePs1Cnt,   impulsMultiplierA = 2, impulsMultiplierB =  1, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = false , dissabledMask = 0x001126,  dvcTyp = 0x01B10028, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0005, safetyCategory = 4, typEncoderA = EncCfg.ENCTYP.eIncr, typEncoderB = EncCfg.ENCTYP.ePs2Cnt90, impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000104,  dvcTyp = 0x01F10028, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000001 },
            new AXISCFGRECORD_TYP(){ id = 0006, safetyCategory = 4, typEncoderA = EncCfg.ENCTYP.eSinCos, typEncoderB = EncCfg.ENCTYP.ePs2Cnt90, impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000104,  dvcTyp = 0x01F10028, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000001 },
            new AXISCFGRECORD_TYP(){ id = 0008, safetyCategory = 4, typEncoderA = EncCfg.ENCTYP.eSSI, typEncoderB = EncCfg.ENCTYP.ePs2Cnt90,    impulsMultiplierA = 1, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000000,  dvcTyp = 0x01F10028, positionProcessingEnabled =  true, SingleTurnEnabled =  true, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000001 },
            new AXISCFGRECORD_TYP(){ id = 0009, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.ePs1CntEs, typEncoderB = EncCfg.ENCTYP.ePs1CntEs, impulsMultiplierA = 1, impulsMultiplierB =  1, isDir_EncA_Enabled = false , isDir_EncB_Enabled = false , dissabledMask = 0x100126,  dvcTyp = 0x01B10028, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000001 },
            new AXISCFGRECORD_TYP(){ id = 0010, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.ePs2Cnt90, typEncoderB = EncCfg.ENCTYP.ePs2Cnt90, impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000104,  dvcTyp = 0x00010028, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000001 },

            new AXISCFGRECORD_TYP(){ id = 0016, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eResolv_EX, typEncoderB = EncCfg.ENCTYP.eNC, impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000104,  dvcTyp = 0x01F00000, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },

            new AXISCFGRECORD_TYP(){ id = 0032, safetyCategory = 4, typEncoderA = EncCfg.ENCTYP.eIncr,      typEncoderB = EncCfg.ENCTYP.eIncr,       impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000104,  dvcTyp = 0x0000C010, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000001 },
            new AXISCFGRECORD_TYP(){ id = 0033, safetyCategory = 4, typEncoderA = EncCfg.ENCTYP.eSinCos,    typEncoderB = EncCfg.ENCTYP.eIncr,       impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000104,  dvcTyp = 0x0000C010, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000001 },
            new AXISCFGRECORD_TYP(){ id = 0034, safetyCategory = 4, typEncoderA = EncCfg.ENCTYP.eSinCos,    typEncoderB = EncCfg.ENCTYP.eSinCos,     impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000104,  dvcTyp = 0x0000C010, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000001 },
            new AXISCFGRECORD_TYP(){ id = 0035, safetyCategory = 4, typEncoderA = EncCfg.ENCTYP.eIncr,      typEncoderB = EncCfg.ENCTYP.eSSI,        impulsMultiplierA = 4, impulsMultiplierB =  1, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000000,  dvcTyp = 0x0000C010, positionProcessingEnabled =  true, SingleTurnEnabled =  true, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000001 },
            new AXISCFGRECORD_TYP(){ id = 0036, safetyCategory = 4, typEncoderA = EncCfg.ENCTYP.eSinCos,    typEncoderB = EncCfg.ENCTYP.eSSI,        impulsMultiplierA = 4, impulsMultiplierB =  1, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000000,  dvcTyp = 0x0000C010, positionProcessingEnabled =  true, SingleTurnEnabled =  true, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000001 },
            new AXISCFGRECORD_TYP(){ id = 0037, safetyCategory = 4, typEncoderA = EncCfg.ENCTYP.eSSI,       typEncoderB = EncCfg.ENCTYP.eSSI,        impulsMultiplierA = 1, impulsMultiplierB =  1, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000000,  dvcTyp = 0x0000C010, positionProcessingEnabled =  true, SingleTurnEnabled =  true, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000001 },

            new AXISCFGRECORD_TYP(){ id = 0051, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eIncr,      typEncoderB = EncCfg.ENCTYP.eIncr_EX,    impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000104,  dvcTyp = 0x01F00000, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0052, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eSinCos,    typEncoderB = EncCfg.ENCTYP.eIncr_EX,    impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000104,  dvcTyp = 0x01F00000, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0053, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eHtl_EX,    typEncoderB = EncCfg.ENCTYP.eNC,         impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000104,  dvcTyp = 0x01B00000, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0054, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eIncr,      typEncoderB = EncCfg.ENCTYP.eHtl_EX,     impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000104,  dvcTyp = 0x01F00000, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0055, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eSinCos,    typEncoderB = EncCfg.ENCTYP.eHtl_EX,     impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000104,  dvcTyp = 0x01F00000, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0056, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eSSI,       typEncoderB = EncCfg.ENCTYP.eHtl_EX,     impulsMultiplierA = 1, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = false , dissabledMask = 0x000000,  dvcTyp = 0x01F00000, positionProcessingEnabled =  true, SingleTurnEnabled =  true, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },

            new AXISCFGRECORD_TYP(){ id = 0057, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.ePs2Cnt90,  typEncoderB = EncCfg.ENCTYP.eResolv_EX,  impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = false , dissabledMask = 0x000104,  dvcTyp = 0x00D00000, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0058, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eIncr,      typEncoderB = EncCfg.ENCTYP.eResolv_EX,  impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = false , dissabledMask = 0x000104,  dvcTyp = 0x01F00000, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0059, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eSinCos,    typEncoderB = EncCfg.ENCTYP.eResolv_EX,  impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000104,  dvcTyp = 0x01B00000, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0060, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eSSI,       typEncoderB = EncCfg.ENCTYP.eResolv_EX,  impulsMultiplierA = 1, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000000,  dvcTyp = 0x01B00000, positionProcessingEnabled =  true, SingleTurnEnabled =  true, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },

            new AXISCFGRECORD_TYP(){ id = 0061, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eSinCos_EX, typEncoderB = EncCfg.ENCTYP.eNC,         impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = false , dissabledMask = 0x000104,  dvcTyp = 0x01B00000, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0062, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eIncr,      typEncoderB = EncCfg.ENCTYP.eSinCos_EX,  impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = false , dissabledMask = 0x000104,  dvcTyp = 0x01B00000, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0063, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eSSI,       typEncoderB = EncCfg.ENCTYP.eSinCos_EX,  impulsMultiplierA = 1, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = false , dissabledMask = 0x000000,  dvcTyp = 0x01F00000, positionProcessingEnabled =  true, SingleTurnEnabled =  true, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0064, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.ePs2Cnt90,  typEncoderB = EncCfg.ENCTYP.eSSI_EX,     impulsMultiplierA = 4, impulsMultiplierB =  1, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = false , dissabledMask = 0x000104,  dvcTyp = 0x01B00000, positionProcessingEnabled =  true, SingleTurnEnabled =  true, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0065, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eIncr,      typEncoderB = EncCfg.ENCTYP.eSSI_EX,     impulsMultiplierA = 4, impulsMultiplierB =  1, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = false , dissabledMask = 0x000000,  dvcTyp = 0x01B00000, positionProcessingEnabled =  true, SingleTurnEnabled =  true, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0066, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eSinCos,    typEncoderB = EncCfg.ENCTYP.eSSI_EX,     impulsMultiplierA = 4, impulsMultiplierB =  1, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = false , dissabledMask = 0x000000,  dvcTyp = 0x01B00000, positionProcessingEnabled =  true, SingleTurnEnabled =  true, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0067, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eSSI,       typEncoderB = EncCfg.ENCTYP.eSSI_EX,     impulsMultiplierA = 1, impulsMultiplierB =  1, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = false , dissabledMask = 0x000000,  dvcTyp = 0x01F00000, positionProcessingEnabled =  true, SingleTurnEnabled =  true, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0068, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eSinCos,    typEncoderB = EncCfg.ENCTYP.eSinCos,     impulsMultiplierA = 4, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = false , dissabledMask = 0x000104,  dvcTyp = 0x00400000, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0069, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eSSI,       typEncoderB = EncCfg.ENCTYP.eIncr_EX,    impulsMultiplierA = 1, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = false , dissabledMask = 0x000000,  dvcTyp = 0x00400000, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
            new AXISCFGRECORD_TYP(){ id = 0070, safetyCategory = 3, typEncoderA = EncCfg.ENCTYP.eSSI,       typEncoderB = EncCfg.ENCTYP.eSinCos_EX,  impulsMultiplierA = 1, impulsMultiplierB =  4, isDir_EncA_Enabled = true  , isDir_EncB_Enabled = true  , dissabledMask = 0x000000,  dvcTyp = 0x00400000, positionProcessingEnabled = false, SingleTurnEnabled = false, defaultModeLinear = 2, defaultModeRotate = 0, axisMask = 0b00000000011 },
        };
    }
}
