/*
 * Holds the settings of one encoder type, taken from a shared encoder table, and offers them to a
 * user interface as defaults, capability flags and lists of selectable options. SetEncoder copies
 * the matching table row into private fields, and the getters and queries that depend on the
 * encoder read only those copies, so it has to run first; several defaults are fixed constants,
 * and IsEncVoltUsed(ENCTYP) reads the table directly. Each option list (supply voltage, filter
 * time, sampling frequency, absolute resolution type) is built by a SetFirst... method into a
 * public static list, which also resets a per-instance cursor. The matching GetNext... method then
 * hands out one entry per call until it returns 0. Because the lists are static while the cursors
 * belong to each instance, every instance sees the same list contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Configuration
{
    /// <summary>
    /// Instance state mirrors one row of the encoder table plus four enumeration cursors. Before
    /// SetEncoder finds a row, the fields keep their C# defaults: eNC for the type, false for every
    /// flag, 0 for the numbers. The two bitfields start at 1.
    /// </summary>
    public class EncCfg
    {
        //***************************************************************************************
        // Region of data fortype EncCfg
        // This type is used as a singelton, only!
        //***************************************************************************************
        #region data

        // enums copied from Configuration\Framework\enc.h
        public enum ENCTYP       // 
        {
            /// <summary>
            /// eNC is 0, the default of an unset ENCTYP field, so an EncCfg whose SetEncoder has
            /// never matched a row reports eNC, and IsFilterTimeUsed returns false for it.
            /// </summary>
            eNC = 0,
            eIncr = 1,
            eSinCos = 2,
            eSSI = 3,
            ePs1Cnt = 4,
            ePs2Cnt90 = 5,
            eHtlIncr = 6,
            eIncrQuad = 7,
            eResolver = 8,
            eIncr_EX = 9,
            eHtl_EX = 10,
            eResolv_EX = 11,
            eSinCos_EX = 12,
            eSSI_EX = 13,
            /// <summary>
            /// The members run from 0 to 14 without gaps, fifteen in all, which is the same count
            /// as the fixed loop bound in SetEncoder.
            /// </summary>
            ePs1CntEs = 14
        }

        public enum VOLTTYP_CYVONEX
        {
            eOff = 0,
            e475 = 1,
            e7 = 2
        }

        public enum VOLTTYP
        {
            /// <summary>
            /// Each voltage value is a single bit and equals the mask SetFirstVoltValue tests in
            /// m_EncVoltBitfield. The numeric order, 1 to 32, is therefore the order in which
            /// supported voltages are listed, not ascending voltage: e8V and e10V come after e24V.
            /// </summary>
            e5V = 1,
            e12V = 2,
            e24V = 4,
            e8V = 8,
            e10V = 16,
            e20V = 32
        }

        public enum SPLFREQUENCYTYP // Sampling frequency
        {
            /// <summary>
            /// Each member's value equals the number in its name, from 10 to 28.
            /// GetDefaultClockFrequency returns e24 from this set.
            /// </summary>
            e10 = 10,
            e11 = 11,
            e12 = 12,
            e13 = 13,
            e14 = 14,
            e15 = 15,
            e16 = 16,
            e17 = 17,
            e18 = 18,
            e19 = 19,
            e20 = 20,
            e21 = 21,
            e22 = 22,
            e23 = 23,
            e24 = 24,
            e25 = 25,
            e26 = 26,
            e27 = 27,
            e28 = 28
        }

        public enum FILTERTIMETYP // filter time (switching frequency)
        {
            /// <summary>
            /// Each member's numeric value is a single bit (1 to 1024) tested in
            /// m_FilterTimeBitfield, while the number in its name is the multiplier returned by
            /// GetFilterTimeValue. The two agree up to eTimes16 and differ from eTimes31 on, where
            /// for example eTimes31 has the value 32.
            /// </summary>
            eTimes1 = 1,    // 320 kHz
            eTimes2 = 2,    // 160 kHz
            eTimes4 = 4,    //  80 kHz
            eTimes8 = 8,    //  40 kHz
            eTimes16 = 16,  //  20 kHz
            eTimes31 = 32,  //  10 kHz
            eTimes38 = 64,  //   8 kHz
            eTimes44 = 128,  //   7 kHz
            eTimes50 = 256,  //   6 kHz
            eTimes56 = 512,  //5,3 kHz
            eTimes63 = 1024  //  5 kHz
        };

        public enum ROT_DIR // 
        {
            /// <summary>
            /// Values start at 1, so a zeroed ROT_DIR matches no member;
            /// GetDefaultRotatingDirection returns eUp.
            /// </summary>
            eUp = 1,
            eDown = 2
        }

        public enum DATA_FORMAT    // direction of the sin/cos zero signal (only for absolut transducers)
        {
            /// <summary>
            /// As with ROT_DIR, 0 names no member here; GetDefaultDataFormat returns eBin.
            /// </summary>
            eBin = 1,
            eGray = 2
        }

        // Datarayout of the absolute encoders
        public enum ABS_RES_TYP
        {
            /// <summary>
            /// eNoResTyp is the only entry offered when the current encoder has no multiturn flag,
            /// and it is the default for every encoder type other than eSSI. The other eighteen
            /// members are offered, in this numeric order, for multiturn encoders.
            /// </summary>
            eNoResTyp = 0,
            eStandMultiturn = 1,
            eStandSingle13 = 2,
            eStandSingle12 = 3,
            eStandSingle11 = 4,
            eStandSingle10 = 5,
            eSickStegSingle13 = 6,
            eSickStegSingle12 = 7,
            eSickStegSingle11 = 8,
            eSickStegSingle10 = 9,
            eWCS = 10,
            eUserDefined_01 = 11,
            eUserDefined_02 = 12,
            eUserDefined_03 = 13,
            eUserDefined_04 = 14,
            eUserDefined_05 = 15,
            eUserDefined_06 = 16,
            eUserDefined_07 = 17,
            eUserDefined_08 = 18
        }
        // common datastructure  UC Datentype User_GeberTabelle_T !
        private ENCTYP m_Encodertyp;          // #2 Type of encoder
        /// <summary>
        /// Copied from the table's defaultExtModes by SetEncoder and handed back unchanged by
        /// GetDefaultExtModes; this class does not interpret its bits itself.
        /// </summary>
        private short m_DefaultExtModes;     // #3 Extended modes (Bit 0 : direction disabled, 
        // Bit 2 : soft ground when disabled; Normal value = 4) see ExtModes
        private int m_DefaultOffset;         // #4a Offset of the zero pulse (default value)
        /// <summary>
        /// Returned as is by GetDefaultResolution; whether the resolution applies at all is
        /// reported separately through m_bIsResolitonUsed.
        /// </summary>
        private int m_DefaultResolution;     // #4 Number of pulses per rev. (default value)
        /// <summary>
        /// Holds one bit per FILTERTIMETYP value. Because it starts at 1, SetFirstFilterTimeEnum
        /// offers eTimes1 alone until SetEncoder overwrites the field from the table's filterTime.
        /// A 0 from the table makes SetFirstFilterTimeEnum return 0 without building a list.
        /// </summary>
        private short m_FilterTimeBitfield = 1;
        /// <summary>
        /// Starts at 1 like the filter bitfield and is replaced by the table's listenerSamplingTime
        /// in SetEncoder. It is read only by SetFirstListenerSamplingTimeValue.
        /// </summary>
        private short m_SamplingTimeBitfield = 1;
        /// <summary>
        /// The position and speed scaling values are copied from the table and returned unchanged
        /// by GetShiftval_pos and GetShiftval_speed; no arithmetic is done on them in this class.
        /// </summary>
        private short m_Shiftval_pos;        // #11 Scalingfactors 1 = Standard value = 1
        private short m_Shiftval_speed;      // #12
        /// <summary>
        /// Like the shift values, both normalization factors are passed through unchanged, by
        /// GetNormierung_Pos and GetNormierung_Speed.
        /// </summary>
        private int m_Normierung_Pos;        // #13 Default 65536
        private int m_Normierung_Speed;      // #14   "
        /// <summary>
        /// Both IsAbsolutEncoder overloads return this flag. IsListenerMode, IsDataFormatVariable,
        /// IsOffsetUsed and IsListenerSamplingTimeUsed return it through IsAbsolutEncoder(), so one
        /// table entry switches all of them together.
        /// </summary>
        private bool m_isAbsolutEncoder;     //  #5  To switching off the sensor LED's in Listenermode
        /// <summary>
        /// Passed through by GetDefaultModes without any decoding of its bits.
        /// </summary>
        private short m_DefaultModes;        // #6 mode settings 
        // (Automatications, Speed/Positionencoder, ABS. or incr. Encoder, zero signal acceptance)
        private bool m_bIsResolitonUsed;     // In géneral the resoluton is used - only (HTL-)Encoders have no resolution
        /// <summary>
        /// Answers the parameterless IsEncVoltUsed for the current encoder. It comes from a
        /// different table column than m_EncVoltBitfield and is stored independently of it.
        /// </summary>
        private bool m_bIsEncVoltUsed;       // Flag for Encoders wich supply voltage can be configured
        /// <summary>
        /// Bit n selects the VOLTTYP whose value is 1 &lt;&lt; n, for bits 0 to 5, and
        /// SetFirstVoltValue ignores higher bits. A value of 0 makes SetFirstVoltValue return 0
        /// without touching the list.
        /// </summary>
        private ushort m_EncVoltBitfield;  // Bit field represent configurable supply voltages

        private bool m_bDirEnabled;     // Switching off the automatical direction detection - 
        // only used for an listener module from type 7 (hidden member)

        private int m_ActVoltArrayPos;
        /// <summary>
        /// Cursor into c_FiltertimeExchgArray: SetFirstFilterTimeEnum resets it to 0 and each
        /// successful GetNextFilterTimeEnum call advances it by one.
        /// </summary>
        private int m_ActFilterTimeArrayPos;
        /// <summary>
        /// Cursor into c_SampingTimeExchgArray, reset and advanced in the same way by the
        /// sampling-time pair of methods.
        /// </summary>
        private int m_ActSamplingTimeArrayPos;
        /// <summary>
        /// The four option lists are static and public, so every EncCfg instance and outside code
        /// share them. Each SetFirst... call clears and refills one list, which also changes what
        /// any other instance's cursor will walk over.
        /// </summary>
        public static List<VOLTTYP> c_VoltExchgArray = new List<VOLTTYP>();
        public static List<FILTERTIMETYP> c_FiltertimeExchgArray = new List<FILTERTIMETYP>();
        public static List<SPLFREQUENCYTYP> c_SampingTimeExchgArray = new List<SPLFREQUENCYTYP>();
        /// <summary>
        /// Unlike the other three lists, this one is filled from m_bHasMultiturn rather than from a
        /// bitfield, and SetFirstAbsResTyp clears it on every call.
        /// </summary>
        public static List<ABS_RES_TYP> c_AbsResTypArray = new List<ABS_RES_TYP>();

        /// <summary>
        /// Set from the table's multiturnFlag. It chooses between the one-entry and the
        /// eighteen-entry resolution-type list, and it is separate from m_isAbsolutEncoder.
        /// </summary>
        private bool m_bHasMultiturn;
        /// <summary>
        /// Cursor for GetNextAbsResTyp, reset to 0 by SetFirstAbsResTyp.
        /// </summary>
        private int m_ActResTypArrayPos;

        #endregion data

        //***************************************************************************************
        // Region of methods for type EncCfg
        // This type is used as a singelton, only!
        //***************************************************************************************
        #region methods

        //***************************************************************************************
        // Set the actual encoder
        // Set all the Default valeus from the Encoder-Table for specified encoder
        //***************************************************************************************
        public int SetEncoder(ENCTYP enc)
        {
            // Fill all data with values from the Encoder-Table
            for (int e = 0; e < 15; ++e)
            {
                // Indexes 0 to 14 are read directly, so a table shorter than fifteen rows throws
                // IndexOutOfRangeException when enc is not found earlier in it. The break means
                // only the first matching row is used. If no row matches, every field keeps its
                // previous value.
                if (enc == Encoder_Table.safePLC_EncoderCfgTable[e].encoderTyp)
                {
                    // From here on each field is copied one to one. The option lists are not
                    // rebuilt, so callers must call the SetFirst... methods again after changing
                    // the encoder to see the new choices.
                    m_Encodertyp = Encoder_Table.safePLC_EncoderCfgTable[e].encoderTyp;                   // #2 Type of encoder 
                    m_DefaultExtModes = Encoder_Table.safePLC_EncoderCfgTable[e].defaultExtModes;         // #3 Extended modes (see Table above)
                    m_DefaultOffset = Encoder_Table.safePLC_EncoderCfgTable[e].defaultOffset;             // #4a Offset of encoders (default value)
                    m_DefaultResolution = Encoder_Table.safePLC_EncoderCfgTable[e].defaultResolution;     // #4 Number of pulses per rev. (default value)
                    // These two table values replace the initial value of 1 held by both
                    // bitfields, and they feed SetFirstFilterTimeEnum and
                    // SetFirstListenerSamplingTimeValue.
                    m_FilterTimeBitfield = Encoder_Table.safePLC_EncoderCfgTable[e].filterTime;           // #5 Filter time
                    m_SamplingTimeBitfield = Encoder_Table.safePLC_EncoderCfgTable[e].listenerSamplingTime;//#6
                    m_Shiftval_pos = Encoder_Table.safePLC_EncoderCfgTable[e].shiftval_pos;               // #11 Scalingfactors 1 = Standard value = 1
                    m_Shiftval_speed = Encoder_Table.safePLC_EncoderCfgTable[e].shiftval_speed;           // #12
                    m_isAbsolutEncoder = Encoder_Table.safePLC_EncoderCfgTable[e].isAbsolutEncoder;
                    m_DefaultModes = Encoder_Table.safePLC_EncoderCfgTable[e].defaultModes;
                    m_bIsResolitonUsed = Encoder_Table.safePLC_EncoderCfgTable[e].isResolitonUsed;
                    m_Normierung_Pos = Encoder_Table.safePLC_EncoderCfgTable[e].normierung_Pos;           // #13 Default 65536
                    m_Normierung_Speed = Encoder_Table.safePLC_EncoderCfgTable[e].normierung_Speed;       // #14   "
                    m_bIsEncVoltUsed = Encoder_Table.safePLC_EncoderCfgTable[e].encVoltUsed;
                    m_EncVoltBitfield = Encoder_Table.safePLC_EncoderCfgTable[e].encVoltBitfield;
                    // multiturnFlag decides what SetFirstAbsResTyp offers the next time it runs;
                    // lists built before this call still show the previous encoder's entries.
                    m_bHasMultiturn = Encoder_Table.safePLC_EncoderCfgTable[e].multiturnFlag;
                    break;
                }
            }
            // The result is 1 whether or not a row matched, so the return value does not tell a
            // known encoder type from an unknown one.
            return 1;           // Actual there's no error
        }

        //***************************************************************************************
        // return the actual encoder type
        //***************************************************************************************
        public ENCTYP GetEncType()
        {
            // Returns eNC until SetEncoder has matched a row, because eNC is the zero default of
            // the field.
            return m_Encodertyp;
        }

        //***************************************************************************************
        // Get the encoder default extended modes
        //***************************************************************************************
        public short GetDefaultExtModes()
        {
            return m_DefaultExtModes;
        }

        //***************************************************************************************
        //  Get the encoder default modes
        //***************************************************************************************
        public short GetDefaultModes()
        {
            return m_DefaultModes;
        }

        //***************************************************************************************
        // Get the encoder default offset
        //***************************************************************************************
        public int GetDefaultOffset()
        {
            return m_DefaultOffset;
        }

        //***************************************************************************************
        // Get the encoder default resolution
        //***************************************************************************************
        public int GetDefaultResolution()
        {
            return m_DefaultResolution;
        }

        //***************************************************************************************
        // Get the encoder default filter time
        //***************************************************************************************
        public short GetDefaultFilterTime()
        {
            // A constant 1, independent of the current encoder and of m_FilterTimeBitfield; it
            // equals the numeric value of FILTERTIMETYP.eTimes1.
            return 1;
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless short overload above, so this
        /// enum-returning overload is reached only when an argument is passed; its value is
        /// ignored.
        /// </summary>
        public FILTERTIMETYP GetDefaultFilterTime(int dummy = 0)
        {
            return FILTERTIMETYP.eTimes1;
        }

        //***************************************************************************************
        // Get the encoder default supply voltage
        //***************************************************************************************
        public VOLTTYP GetDefaultSupplyVoltage()
        {
            // A constant default, independent of m_EncVoltBitfield, so it is not necessarily among
            // the voltages SetFirstVoltValue lists for the current encoder.
            return VOLTTYP.e24V;
        }

        //***************************************************************************************
        // Get the encoder default rotating direction
        //***************************************************************************************
        public ROT_DIR GetDefaultRotatingDirection()
        {
            return ROT_DIR.eUp;
        }

        //***************************************************************************************
        // Get the encoder default clockfrequency
        //***************************************************************************************
        public SPLFREQUENCYTYP GetDefaultClockFrequency()
        {
            // A constant e24, whatever the encoder and whatever m_SamplingTimeBitfield holds.
            return SPLFREQUENCYTYP.e24;
        }

        //***************************************************************************************
        // Get the encoder default data format
        //***************************************************************************************
        private DATA_FORMAT GetDefaultDataFormat()
        {
            return DATA_FORMAT.eBin;
        }

        //***************************************************************************************
        // Get the encoder default absolute resolution type
        //***************************************************************************************
        public ABS_RES_TYP GetDefaultAbsResTyp()
        {
            // Only eSSI (3) yields eStandMultiturn; every other type, eSSI_EX (13) included,
            // yields eNoResTyp. The choice depends on m_Encodertyp, not on m_bHasMultiturn, which
            // is what drives the list in SetFirstAbsResTyp.
            if (m_Encodertyp == ENCTYP.eSSI)
            {
                return ABS_RES_TYP.eStandMultiturn;
            }
            else
            {
                return ABS_RES_TYP.eNoResTyp;
            }
        }

        //***************************************************************************************
        // Get the first resolution type for the Combobox
        //***************************************************************************************
        public int SetFirstAbsResTyp()
        {
            // Clearing the list and resetting the cursor first means a repeated call restarts
            // enumeration from the first entry instead of appending duplicates.
            c_AbsResTypArray.Clear();

            m_ActResTypArrayPos = 0;

            // Without the multiturn flag the list still gets one entry, so the first
            // GetNextAbsResTyp call returns eNoResTyp with 1 rather than 0.
            if (!m_bHasMultiturn) // No absolutencoder
            {
                c_AbsResTypArray.Add(ABS_RES_TYP.eNoResTyp);

                return 1;
            }

            // Multiturn: Set all resolution type
            c_AbsResTypArray.Add(ABS_RES_TYP.eStandMultiturn);       // #3 resolution type  StandardMode Multitune
            // Entries are added in ABS_RES_TYP numeric order, 1 to 18, giving eighteen choices.
            // This is the order in which GetNextAbsResTyp hands them out, and so the order in
            // which a combobox fed by it is filled.
            c_AbsResTypArray.Add(ABS_RES_TYP.eStandSingle13);        // #3 resolution type  StandardMode Singleturn 13 bit
            c_AbsResTypArray.Add(ABS_RES_TYP.eStandSingle12);
            c_AbsResTypArray.Add(ABS_RES_TYP.eStandSingle11);
            c_AbsResTypArray.Add(ABS_RES_TYP.eStandSingle10);
            c_AbsResTypArray.Add(ABS_RES_TYP.eSickStegSingle13);
            c_AbsResTypArray.Add(ABS_RES_TYP.eSickStegSingle12);
            c_AbsResTypArray.Add(ABS_RES_TYP.eSickStegSingle11);
            c_AbsResTypArray.Add(ABS_RES_TYP.eSickStegSingle10);
            c_AbsResTypArray.Add(ABS_RES_TYP.eWCS);                  // #3 resolution type  StandardMode Wheel chair system
            //User defined types
            c_AbsResTypArray.Add(ABS_RES_TYP.eUserDefined_01);       // #3 resolution type  User Defined Multitune
            c_AbsResTypArray.Add(ABS_RES_TYP.eUserDefined_02);       // #3 resolution type  User Defined Singelturn 
            c_AbsResTypArray.Add(ABS_RES_TYP.eUserDefined_03);       // #3 resolution type  User Defined
            c_AbsResTypArray.Add(ABS_RES_TYP.eUserDefined_04);       // #3 resolution type  User Defined
            c_AbsResTypArray.Add(ABS_RES_TYP.eUserDefined_05);       // #3 resolution type  User Defined
            c_AbsResTypArray.Add(ABS_RES_TYP.eUserDefined_06);       // #3 resolution type  User Defined
            c_AbsResTypArray.Add(ABS_RES_TYP.eUserDefined_07);       // #3 resolution type  User Defined
            c_AbsResTypArray.Add(ABS_RES_TYP.eUserDefined_08);       // #3 resolution type  User Defined

            // Returns 1 in both branches, rather than the list count that the voltage and
            // filter-time SetFirst methods return.
            return 1;
        }

        //***************************************************************************************
        // Get the next resolution type
        //***************************************************************************************
        public int GetNextAbsResTyp(ref ABS_RES_TYP absResTyp)
        {
            // Once the cursor reaches Count this returns 0 and leaves absResTyp unchanged, so the
            // ref argument is written only when an entry is returned. Example: with the one-entry
            // list, the first call yields eNoResTyp and returns 1, and the second returns 0.
            if (m_ActResTypArrayPos >= c_AbsResTypArray.Count) { return 0; }

            absResTyp = c_AbsResTypArray[m_ActResTypArrayPos];
            // Advancing after the read makes successive calls walk the list in insertion order;
            // only SetFirstAbsResTyp moves the cursor back to the start.
            ++m_ActResTypArrayPos;

            return 1;
        }

        //***************************************************************************************
        // Get the position scaling factor
        //***************************************************************************************
        public short GetShiftval_pos()
        {
            return m_Shiftval_pos;
        }

        //***************************************************************************************
        // Get the speed scaling factor
        //***************************************************************************************
        public short GetShiftval_speed()
        {
            return m_Shiftval_speed;
        }

        //***************************************************************************************
        // Get the normalization factor of Position
        //***************************************************************************************
        public int GetNormierung_Pos()
        {
            return m_Normierung_Pos;
        }

        //***************************************************************************************
        // Get the normalization factor of speed
        //***************************************************************************************
        public int GetNormierung_Speed()
        {
            return m_Normierung_Speed;
        }

        //***************************************************************************************
        // Get the filter time value
        //***************************************************************************************
        public int GetFilterTimeValue(FILTERTIMETYP ft)
        {
            // Maps each enum bit value to the multiplier in its name: for example eTimes31, whose
            // value is 32, gives 31, and eTimes63 (1024) gives 63. Any value that is not one of
            // the eleven members gives 0.
            if (FILTERTIMETYP.eTimes1 == ft)
                return 1;

            if (FILTERTIMETYP.eTimes2 == ft)
                return 2;

            if (FILTERTIMETYP.eTimes4 == ft)
                return 4;

            if (FILTERTIMETYP.eTimes8 == ft)
                return 8;

            if (FILTERTIMETYP.eTimes16 == ft)
                return 16;

            if (FILTERTIMETYP.eTimes31 == ft)
                return 31;

            if (FILTERTIMETYP.eTimes38 == ft)
                return 38;

            if (FILTERTIMETYP.eTimes44 == ft)
                return 44;

            if (FILTERTIMETYP.eTimes50 == ft)
                return 50;

            if (FILTERTIMETYP.eTimes56 == ft)
                return 56;

            if (FILTERTIMETYP.eTimes63 == ft)
                return 63;

            return 0;
        }

        //***************************************************************************************
        // Get the filter time value
        //***************************************************************************************
        public int GetFilterTimeEnum(int ft)
        {
            // Does the reverse of GetFilterTimeValue: a multiplier goes in and the enum's bit
            // value comes out as an int, so 31 becomes 32 and 63 becomes 1024. A number outside
            // the eleven multipliers, such as 3 or 32, returns 0, which is not a FILTERTIMETYP
            // member.
            if (1 == ft)
                return (int)FILTERTIMETYP.eTimes1;

            if (2 == ft)
                return (int)FILTERTIMETYP.eTimes2;

            if (4 == ft)
                return (int)FILTERTIMETYP.eTimes4;

            if (8 == ft)
                return (int)FILTERTIMETYP.eTimes8;

            if (16 == ft)
                return (int)FILTERTIMETYP.eTimes16;

            if (31 == ft)
                return (int)FILTERTIMETYP.eTimes31;

            if (38 == ft)
                return (int)FILTERTIMETYP.eTimes38;

            if (44 == ft)
                return (int)FILTERTIMETYP.eTimes44;

            if (50 == ft)
                return (int)FILTERTIMETYP.eTimes50;

            if (56 == ft)
                return (int)FILTERTIMETYP.eTimes56;

            if (63 == ft)
                return (int)FILTERTIMETYP.eTimes63;

            return 0;
        }

        //***************************************************************************************
        // Set the first supply voltage for the Combobox
        //***************************************************************************************
        public int SetFirstVoltValue()
        {
            // An empty bitfield returns 0 before the list is cleared or the cursor is reset, so
            // both stay as an earlier call left them.
            if (m_EncVoltBitfield == 0) { return 0; }

            c_VoltExchgArray.Clear();

            // Each test uses the same number as the VOLTTYP value it adds, so the list follows bit
            // order. Example: bitfield 13 (1 + 4 + 8) gives e5V, e24V, e8V and a return value of
            // 3.
            if ((m_EncVoltBitfield & 1) != 0)
            {
                c_VoltExchgArray.Add(VOLTTYP.e5V);
            }

            if ((m_EncVoltBitfield & 2) != 0)
            {
                c_VoltExchgArray.Add(VOLTTYP.e12V);
            }

            if ((m_EncVoltBitfield & 4) != 0)
            {
                c_VoltExchgArray.Add(VOLTTYP.e24V);
            }

            if ((m_EncVoltBitfield & 8) != 0)
            {
                c_VoltExchgArray.Add(VOLTTYP.e8V);
            }

            if ((m_EncVoltBitfield & 16) != 0)
            {
                c_VoltExchgArray.Add(VOLTTYP.e10V);
            }

            if ((m_EncVoltBitfield & 32) != 0)
            {
                c_VoltExchgArray.Add(VOLTTYP.e20V);
            }

            // Set the array pointer to the first entry
            m_ActVoltArrayPos = 0;

            // The return value is the number of entries added. It is 0 when only bits above 32 are
            // set, even though the early exit was not taken and the list was cleared.
            return c_VoltExchgArray.Count;
        }

        //***************************************************************************************
        // Get the next supply voltage value
        //***************************************************************************************
        public int GetNextVoltValue(ref VOLTTYP resVolt)
        {
            // Follows the same cursor pattern as GetNextAbsResTyp: while entries remain it writes
            // resVolt and returns 1, and afterwards it returns 0 and leaves resVolt untouched.
            if (m_ActVoltArrayPos >= c_VoltExchgArray.Count) { return 0; }

            resVolt = c_VoltExchgArray[m_ActVoltArrayPos];
            ++m_ActVoltArrayPos;

            return 1;
        }

        //***************************************************************************************
        // Set the first filter time for the Combobox
        //***************************************************************************************
        public int SetFirstFilterTimeEnum()
        {
            // As with the voltage list, a zero bitfield returns 0 before the list is cleared,
            // leaving the previous list and cursor in place.
            if (m_FilterTimeBitfield == 0) { return 0; }

            c_FiltertimeExchgArray.Clear();

            // The masks 1 to 1024 equal the FILTERTIMETYP values they add, so entries appear in
            // ascending bit order. Bitfield 48 (16 + 32) gives eTimes16 then eTimes31 and a return
            // of 2; the initial value 1 gives eTimes1 alone.
            if ((m_FilterTimeBitfield & 1) != 0)
            {
                c_FiltertimeExchgArray.Add(FILTERTIMETYP.eTimes1);
            }

            if ((m_FilterTimeBitfield & 2) != 0)
            {
                c_FiltertimeExchgArray.Add(FILTERTIMETYP.eTimes2);
            }

            if ((m_FilterTimeBitfield & 4) != 0)
            {
                c_FiltertimeExchgArray.Add(FILTERTIMETYP.eTimes4);
            }

            if ((m_FilterTimeBitfield & 8) != 0)
            {
                c_FiltertimeExchgArray.Add(FILTERTIMETYP.eTimes8);
            }

            if ((m_FilterTimeBitfield & 16) != 0)
            {
                c_FiltertimeExchgArray.Add(FILTERTIMETYP.eTimes16);
            }

            if ((m_FilterTimeBitfield & 32) != 0)
            {
                c_FiltertimeExchgArray.Add(FILTERTIMETYP.eTimes31);
            }

            if ((m_FilterTimeBitfield & 64) != 0)
            {
                c_FiltertimeExchgArray.Add(FILTERTIMETYP.eTimes38);
            }

            if ((m_FilterTimeBitfield & 128) != 0)
            {
                c_FiltertimeExchgArray.Add(FILTERTIMETYP.eTimes44);
            }

            if ((m_FilterTimeBitfield & 256) != 0)
            {
                c_FiltertimeExchgArray.Add(FILTERTIMETYP.eTimes50);
            }

            if ((m_FilterTimeBitfield & 512) != 0)
            {
                c_FiltertimeExchgArray.Add(FILTERTIMETYP.eTimes56);
            }

            if ((m_FilterTimeBitfield & 1024) != 0)
            {
                c_FiltertimeExchgArray.Add(FILTERTIMETYP.eTimes63);
            }

            // Set the array pointer to the first entry
            m_ActFilterTimeArrayPos = 0;

            // Returns the count. Bits from 2048 upward add nothing, so a non-zero bitfield can
            // still return 0.
            return c_FiltertimeExchgArray.Count;
        }

        //***************************************************************************************
        // Get the next filter time
        //***************************************************************************************
        public int GetNextFilterTimeEnum(ref FILTERTIMETYP resFiltertime)
        {
            // The cursor step for the filter list: callers keep calling until it returns 0, as
            // with the other GetNext methods.
            if (m_ActFilterTimeArrayPos >= c_FiltertimeExchgArray.Count) { return 0; }

            resFiltertime = c_FiltertimeExchgArray[m_ActFilterTimeArrayPos];
            ++m_ActFilterTimeArrayPos;

            return 1;
        }

        //***************************************************************************************
        // Set the first listener sampling time for the Combobox
        //***************************************************************************************
        public int SetFirstListenerSamplingTimeValue()
        {
            // A zero bitfield returns 0 before the list is cleared, as in the voltage and
            // filter-time methods.
            if (m_SamplingTimeBitfield == 0) { return 0; }

            c_SampingTimeExchgArray.Clear();

            if ((m_SamplingTimeBitfield & 10) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e10);
            }

            if ((m_SamplingTimeBitfield & 11) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e11);
            }

            if ((m_SamplingTimeBitfield & 12) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e12);
            }

            if ((m_SamplingTimeBitfield & 13) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e13);
            }

            if ((m_SamplingTimeBitfield & 14) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e14);
            }

            if ((m_SamplingTimeBitfield & 15) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e15);
            }

            if ((m_SamplingTimeBitfield & 16) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e16);
            }

            if ((m_SamplingTimeBitfield & 17) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e17);
            }

            if ((m_SamplingTimeBitfield & 18) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e18);
            }

            if ((m_SamplingTimeBitfield & 19) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e19);
            }

            if ((m_SamplingTimeBitfield & 20) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e20);
            }

            if ((m_SamplingTimeBitfield & 21) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e21);
            }

            if ((m_SamplingTimeBitfield & 22) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e22);
            }

            if ((m_SamplingTimeBitfield & 23) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e23);
            }

            if ((m_SamplingTimeBitfield & 24) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e24);
            }

            if ((m_SamplingTimeBitfield & 25) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e25);
            }

            if ((m_SamplingTimeBitfield & 26) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e26);
            }

            if ((m_SamplingTimeBitfield & 27) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e27);
            }

            if ((m_SamplingTimeBitfield & 28) != 0)
            {
                c_SampingTimeExchgArray.Add(SPLFREQUENCYTYP.e28);
            }

            // Set the array pointer to the first entry
            m_ActSamplingTimeArrayPos = 0;

            // Returns the number of sampling values added; enumeration then runs through
            // GetNextListenerSamplingTimeValue from the first entry.
            return c_SampingTimeExchgArray.Count;
        }

        //***************************************************************************************
        // Get the next listener sampling time 
        //***************************************************************************************
        public int GetNextListenerSamplingTimeValue(ref SPLFREQUENCYTYP resSamlefrequency)
        {
            // Once all entries have been read, returns 0 without writing resSamlefrequency.
            if (m_ActSamplingTimeArrayPos >= c_SampingTimeExchgArray.Count) { return 0; }

            resSamlefrequency = c_SampingTimeExchgArray[m_ActSamplingTimeArrayPos];
            ++m_ActSamplingTimeArrayPos;

            return 1;
        }

        //***************************************************************************************
        // Is the type a absolute encoder?
        //***************************************************************************************
        public Boolean IsAbsolutEncoder(ENCTYP enc)
        {
            return m_isAbsolutEncoder;
        }

        //***************************************************************************************
        // Is the actual encoderboard a absolute encoder?
        //***************************************************************************************
        public Boolean IsAbsolutEncoder()
        {
            // Reads only the flag copied by SetEncoder, so it is false until a row has been
            // matched.
            return m_isAbsolutEncoder;
        }

        //***************************************************************************************
        // Is the listener mode used?
        //***************************************************************************************
        public Boolean IsListenerMode()
        {
            // Listener mode, variable data format, offset use and sampling-time use are all tied
            // to the absolute-encoder flag. Giving one of them its own rule means replacing its
            // call here, not changing m_isAbsolutEncoder, which would affect all of them.
            return IsAbsolutEncoder();
        }

        //***************************************************************************************
        // Is the data format (binary/Gray) variable?
        //***************************************************************************************
        public Boolean IsDataFormatVariable()
        {
            return IsAbsolutEncoder();
        }

        //***************************************************************************************
        // Is the offset used?
        //***************************************************************************************
        public Boolean IsOffsetUsed()
        {
            return IsAbsolutEncoder();
        }

        //***************************************************************************************
        // Is the resolution used?
        //***************************************************************************************
        public Boolean IsResolitonUsed()
        {
            // Copied from the table's isResolitonUsed, independently of the encoder type and of
            // the default resolution value.
            return m_bIsResolitonUsed;
        }

        //***************************************************************************************
        // Is the filter time used?
        //***************************************************************************************
        public Boolean IsFilterTimeUsed()
        {
            // False only for eNC (0), which the field also holds before SetEncoder matches a row;
            // every other type, absolute ones included, reports the filter time as used.
            // m_FilterTimeBitfield is not consulted.
            if (0 == (int)m_Encodertyp)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        //***************************************************************************************
        // Is the listener sampling time used?
        //***************************************************************************************
        public Boolean IsListenerSamplingTimeUsed()
        {
            return IsAbsolutEncoder();
        }

        //***************************************************************************************
        // Is the Encodervoltage for the actual encoder used?
        //***************************************************************************************
        public Boolean IsEncVoltUsed()
        {
           // Returns the flag of the current encoder copied by SetEncoder; the overload below
           // reads the table directly for any type.
           return m_bIsEncVoltUsed;
        }

        //***************************************************************************************
        // Is the Encodervoltage for the actual encoder used?
        //***************************************************************************************
        public int IsEncVoltUsed(ENCTYP encTyp)
        {
            // Scans the whole table by its Length and answers for the first row whose type is
            // encTyp, without touching the instance state. It returns 1 when that row's voltage is
            // configurable and 0 when it is not.
            for (int i = 0; i < Encoder_Table.safePLC_EncoderCfgTable.Length; i++)
            {
                if (encTyp == Encoder_Table.safePLC_EncoderCfgTable[i].encoderTyp)
                    if (Encoder_Table.safePLC_EncoderCfgTable[i].encVoltUsed == false)
                    {
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
            }

            // Reached only when no row has encTyp, so an unknown type gives the same 0 as a type
            // without configurable voltage.
            return 0;
        }

        //***************************************************************************************
        // Is the direction enabled?
        //***************************************************************************************
        public Boolean IsDirectionEnabled()
        {
            return m_bDirEnabled;
        }

        #endregion methods
    }
}
