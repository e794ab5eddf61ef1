/*
 * Holds the constants, process-wide settings, interop layouts and a built-in catalogue of encoder
 * parameter tables, and the class is exposed to COM. PARAMETER_DB's constructor fills
 * NUMBER_ENC_TABLES tables, each with NUMBER_PARAM_RECORDS records giving a setting's name, data
 * type, default, limits and a reference number. GetParamTable is the read path: it builds a fresh
 * PARAMETER_DB on every call, finds the table whose m_TableID matches the requested IF_ENCTYP, and
 * returns a new table with the records copied field by field, or null when nothing matches.
 * cstr_to_string turns a zero-terminated byte buffer into a string using a given code page. The
 * static fields are shared values that any caller can read or change, and no call order is
 * required.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace LorbeRex_Conf
{
    /// <summary>
    /// The fixed Guid keeps the COM class identifier the same from build to build, so changing it
    /// changes the identity that COM clients see. ClassInterfaceType.None stops the runtime from
    /// generating a class interface, so the public members here are not published to COM through
    /// one.
    /// </summary>
    [Guid("6EEA4F49-BA45-46d9-9220-23B1B5BC3F55")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)] 
    public class Config
    {
        #region copied

        /// <summary>
        /// IF only groups enumerations and has no members of its own. Every enum in it except
        /// ABS_RES_TYP starts at 1 or higher, so the default value 0 of such an enum matches no
        /// named member.
        /// </summary>
        public class IF
        {
            #region IF-Enum

            /// <summary>ABS-Interface-Type</summary>
            public enum ABS_RES_TYP
            {
                /// <summary>
                /// eNoResTyp is 0, the default of an unset field. The other members count up by
                /// one, which puts eWCS at 10 and eUserDefined_01 to eUserDefined_08 at 11 to 18.
                /// Inserting a member anywhere shifts every later value.
                /// </summary>
                eNoResTyp,
                eStandMultiturn,       ///< Single standard Multiturn
                eStandSingle13,        ///< Single standard 13 bit
                eStandSingle12,        ///< Single standard 12 bit
                eStandSingle11,        ///< Single standard 11 bit
                eStandSingle10,        ///< Single standard 10 bit
                eSickStegSingle13,     ///< SinSickSteg 13 bit
                eSickStegSingle12,     ///< SinSickSteg 12 bit
                eSickStegSingle11,     ///< SinSickSteg 11 bit
                eSickStegSingle10,     ///< SinSickSteg 10 bit
                eWCS,                  ///<  2 WCS absolute sensors sin-cos with reset pulse
                eUserDefined_01,
                eUserDefined_02,
                eUserDefined_03,
                eUserDefined_04,
                eUserDefined_05,
                eUserDefined_06,
                eUserDefined_07,
                eUserDefined_08
            }

            /// <summary>Count direction definition</summary>
            public enum COUNTDIRECTION 
            {
                /// <summary>
                /// eDown gets 2 by following eUp. The Direction rows in PARAMETER_DB default to 1,
                /// which equals eUp.
                /// </summary>
                eUp = 1,		///< RightCounting direction (cw - positive)
                eDown			///< LeftCounting direction (ccw - positive)
            }

            /// <summary>dataformat definition</summary>
            public enum DATAFORMAT
            {
                eBin = 1,		///< binary dataformat
                eGray			///< gray dataformat
            }

            /// <summary>encoder typ</summary>
            public enum ENCODERTYP
            {
                eMaster = 1,	///< interface device is master
                eListener		///< interface device is positionlistener
            }

            /// <summary>formfactor definition</summary>
            public enum FORMFACTOR
            {
                /// <summary>
                /// eFfTriang is 2 and eFfOff is 3. The Formfactor rows of the resolver tables
                /// default to 1, which equals eFfSinus, and their reference number 13 equals
                /// IF_SEL_LIST_TYPE.eFormFactor.
                /// </summary>
                eFfSinus = 1,	///< sinus formfactor
                eFfTriang,		///< triangle formfactor
                eFfOff			///< formfactor off
            }

            /// <summary>
            /// The values run from 1 to 9 in steps of one, while the frequencies step by 1 kHz up
            /// to 12 kHz and then by 2 kHz. A value therefore can't be turned into kHz by adding a
            /// fixed offset: e12kHhz is 7, but e14kHhz is 8 and e16kHhz is 9. The resolver tables'
            /// Listener Frequency default of 3 equals e8kHhz.
            /// </summary>
            public enum LISTENERFREQ
            {
                e6kHhz = 1,		///< 6 khz frequency of control generator
                e7kHhz,			///< 7 khz frequency of control generator
                e8kHhz,			///< 8 khz frequency of control generator
                e9kHhz,			///< 9 khz frequency of control generator
                e10kHhz,		///< 10 khz frequency of control generator
                e11kHhz,		///< 11 khz frequency of control generator
                e12kHhz,		///< 12 khz frequency of control generator
                e14kHhz,		///< 14 khz frequency of control generator
                e16kHhz			///< 16 khz frequency of control generator	
            }

            /// <summary>resolver ratio definition</summary>
            public enum RESOLVERRATIO
            {
                /// <summary>
                /// The members are distinct powers of two (1, 2, 4, 8, 16, 32), so any mix of them
                /// fits in one int without overlapping bits. e3_to_2 gets 2 by following e2_to_1,
                /// and explicit values begin at e4_to_1. The resolver tables' Resolver Ratio
                /// default of 1 equals e2_to_1.
                /// </summary>
                e2_to_1 = 1,	///< resolver ratio 1:2
                e3_to_2,		///< resolver ratio 2:3
                e4_to_1 = 4,	///< resolver ratio 1:4
                eP1_AmpOff = 8,		///< priority 1 for diag, inpAmp off
                eP2_FreqOff = 16,		///< priority 2 for diag, inpFreq off
                eP3_AmpAndFrqOff = 32		///< priority 3 for diag, inpAmp & Freq off
            }

            /// <summary>sin cos Resolution</summary>
            public enum SINCOSTYP
            {
                /// <summary>
                /// eHighRes is 2. The Encodertype row of the Sinus Cosinus EX table defaults to 1,
                /// which equals eSimple, and its reference number 10 equals
                /// IF_SEL_LIST_TYPE.eSinCostyp.
                /// </summary>
                eSimple = 1,	///< 1024 counts per period
                eHighRes		///< 4096 counts per period	
            }

            /// <summary>ssi iterface</summary>
            public enum SSIINTERFACE
            {
                /// <summary>
                /// eSListener is 2. The SSI tables' Interface Type row defaults to 1, which equals
                /// eSMaster, and its reference number 8 equals IF_SEL_LIST_TYPE.eSsiInterface.
                /// </summary>
                eSMaster = 1,			///< SSI-Master
                eSListener,				///< SSI-Positionlistener
            }

            /// <summary>supply voltage definition</summary>
            public enum SUPPLYVOLTAGE
            {
                /// <summary>
                /// The values are powers of two but are not in voltage order: sorted by value they
                /// give 5 V, 12 V, 24 V, 8 V, 10 V, 20 V. Comparing or sorting these as numbers
                /// therefore does not order them by voltage. The Supply Voltage rows in
                /// PARAMETER_DB default to 4, which is e24V.
                /// </summary>
                e5V = 1,		///< 5 Volt supply
                e8V = 8,		///< 8 Volt supply
                e10V = 16,	///< 10 Volt supply
                e12V = 2,		///< 12 Volt supply
                e20V = 32,	///< 20 Volt supply
                e24V = 4,		///< 24 Volt supply
            }
            #endregion
        }

            #region IF-Struct

            /// <summary>
            /// Managed form of one parameter row, holding the name as a String where
            /// IF_PARAMETER_RECORD uses a native pointer and a length. Neither constructor checks
            /// the default against the limits.
            /// </summary>
            public class IF_PARAMETER_RECORD_CSharp
            {
                /// <summary>
                /// In the built-in tables most rows have 0 here, and the edit rows carry 10 to 15.
                /// For example, Resolution is 10, Offset 11, Data Index 12, Status Index 13 and the
                /// two Status Mask rows 14 and 15.
                /// </summary>
                public int m_ParamID;
                /// <summary>
                /// In PARAMETER_DB this is false on every filler row and true on every named row,
                /// including headers.
                /// </summary>
                public bool m_Visibility;
                public IF_REC_DATA_TYPE m_DataType;
                public double m_numDefault;
                /// <summary>
                /// Examples of built-in limits: Resolution runs from 1 to 2000000, Offset from
                /// -16777215 to 16777215 and Frame Length from 10 to 31. Bit-selection and header
                /// rows carry 0 and 0 here.
                /// </summary>
                public double m_numMin;
                public double m_numMax;
                /// <summary>
                /// In the built-in tables several of these numbers equal IF_SEL_LIST_TYPE values.
                /// For example, Frame Length has 5 (eFrameLength), Data Length 16 (eDataLength),
                /// Listener Frequency 11 (eListenerFreq) and Resolver Ratio 14 (eResolverRatio).
                /// Header and edit rows carry 0.
                /// </summary>
                public int m_RefID;
                /// <summary>
                /// Starts as an empty string rather than null, so a record from the parameterless
                /// constructor still has a non-null name.
                /// </summary>
                public String m_pParName = "";

                /// <summary>
                /// Leaves the numbers at 0, m_Visibility false and m_DataType at eNo (0).
                /// GetParamTable overwrites every field of such records.
                /// </summary>
                public IF_PARAMETER_RECORD_CSharp() { }
                /// <summary>
                /// The parameter order puts the name third, ahead of the data type, which differs
                /// from the field order above, so positional calls must follow this list.
                /// </summary>
                public IF_PARAMETER_RECORD_CSharp(int ParamID, bool Visibility, String pParName, IF_REC_DATA_TYPE DataType, double numDefault, double numMin, double numMax, int RefID)
                {
                    m_ParamID = ParamID;
                    m_Visibility = Visibility;
                    m_pParName = pParName;
                    m_DataType = DataType;
                    m_numDefault = numDefault;
                    m_numMin = numMin;
                    m_numMax = numMax;
                    m_RefID = RefID;
                }
            }

            public class IF_PARAMETER_TABLE_CSharp
            {
                /// <summary>
                /// Defaults to eNC (0) when the parameterless constructor is used.
                /// </summary>
                public IF_ENCTYP m_TableID;
                /// <summary>
                /// Has no initializer, so a table from the parameterless constructor has a null
                /// name until GetParamTable or other code sets it.
                /// </summary>
                public String m_pEncoderName;
                /// <summary>
                /// The initializer always creates 15 slots, written as a literal rather than
                /// NUMBER_PARAM_RECORDS. The second constructor then replaces the array with the
                /// caller's, so that array's length decides the table's size.
                /// </summary>
                public IF_PARAMETER_RECORD_CSharp[] m_Records = new IF_PARAMETER_RECORD_CSharp[15];

                public IF_PARAMETER_TABLE_CSharp()
                {
                    // Every slot gets a blank record, so GetParamTable can write into m_Records[i]
                    // fields without creating or null-checking them.
                    for (int i = 0; i < m_Records.Length; i++)
                        m_Records[i] = new IF_PARAMETER_RECORD_CSharp();
                }
                public IF_PARAMETER_TABLE_CSharp(IF_ENCTYP TableID, String pEncoderName, IF_PARAMETER_RECORD_CSharp[] Records)
                {
                    m_TableID = TableID;
                    m_pEncoderName = pEncoderName;
                    // Keeps the caller's array itself, not a copy, so later changes made through
                    // either reference show in both.
                    m_Records = Records;
                }
            }

            /// <summary>
            /// Sequential layout only matters if the class is marshaled. It does not change how
            /// m_Tables is read from C#.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            public class PARAMETER_DB
            {
                /// <summary>
                /// Has NUMBER_ENC_TABLES (14) slots. The constructor fills indices 0 to 13, so no
                /// slot stays null, which GetParamTable's search depends on because it reads
                /// m_TableID without a null check.
                /// </summary>
                public IF_PARAMETER_TABLE_CSharp[] m_Tables = new IF_PARAMETER_TABLE_CSharp[NUMBER_ENC_TABLES];

                /// <summary>
                /// Every table gets exactly 15 records, equal to NUMBER_PARAM_RECORDS, which
                /// GetParamTable's copy loop reads by index. Slot order does not follow IF_ENCTYP
                /// values: slot 2 holds eIncr_EX (9) and slot 7 holds ePs1Cnt (4), so lookups must
                /// go through m_TableID. IF_ENCTYP.eIncrQuad has no table. In each table the named
                /// rows come first and the rest are invisible eNo fillers.
                /// </summary>
                public PARAMETER_DB()
                {
                    // The not-connected table consists only of fillers, so a lookup for eNC
                    // succeeds but yields no named rows.
                    m_Tables[0] = new IF_PARAMETER_TABLE_CSharp(IF_ENCTYP.eNC, "not Connected", new IF_PARAMETER_RECORD_CSharp[]{
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0)
                                 });

                    // Incremental layout: a header, the Direction and Supply Voltage selections,
                    // then Resolution as an editable double with id 10, default 1024 and range 1
                    // to 2000000. The Incremental EX and Sinus Cosinus tables below repeat it row
                    // for row.
                    m_Tables[1] = new IF_PARAMETER_TABLE_CSharp(IF_ENCTYP.eIncr, "Incremental", new IF_PARAMETER_RECORD_CSharp[]{
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Parameter", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Direction", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Supply Voltage", IF_REC_DATA_TYPE.eBitSel, 4, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (10, true , "Resolution", IF_REC_DATA_TYPE.eDblEdit, 1024, 1, 2000000, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0)

                                });
                    m_Tables[2] = new IF_PARAMETER_TABLE_CSharp(IF_ENCTYP.eIncr_EX, "Incremental EX", new IF_PARAMETER_RECORD_CSharp[]{
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Parameter", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Direction", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Supply Voltage", IF_REC_DATA_TYPE.eBitSel, 4, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (10, true , "Resolution", IF_REC_DATA_TYPE.eDblEdit, 1024, 1, 2000000, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0)

                                });
                    m_Tables[3] = new IF_PARAMETER_TABLE_CSharp(IF_ENCTYP.eSinCos, "Sinus Cosinus", new IF_PARAMETER_RECORD_CSharp[]{
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Parameter", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Direction", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Supply Voltage", IF_REC_DATA_TYPE.eBitSel, 4, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (10, true , "Resolution", IF_REC_DATA_TYPE.eDblEdit, 1024, 1, 2000000, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0)

                                });	

				    // This table matches the sine-cosine table except that an Encodertype
				    // selection sits before Resolution, which moves Resolution from record 3 to
				    // record 4. Code that reads records by position must allow for this.
				    m_Tables[4] = new IF_PARAMETER_TABLE_CSharp(IF_ENCTYP.eSinCos_EX, "Sinus Cosinus EX", new IF_PARAMETER_RECORD_CSharp[]{
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Parameter", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Direction", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Supply Voltage", IF_REC_DATA_TYPE.eBitSel, 4, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Encodertype   ", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 10),
                                                 new IF_PARAMETER_RECORD_CSharp (10, true , "Resolution", IF_REC_DATA_TYPE.eDblEdit, 1024, 1, 2000000, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0)

                                });	
					
					
                    // The SSI tables fill all 15 records. The last two rows take their ids from
                    // NUMBER_ENC_TABLES (14) and NUMBER_PARAM_RECORDS (15), so changing either
                    // constant also changes these ids. Frame Length allows 10 to 31 and Data
                    // Length 10 to 28, both defaulting to 24. Data Index and Status Index are
                    // editable from 0 to 24.
                    m_Tables[5] = new IF_PARAMETER_TABLE_CSharp(IF_ENCTYP.eSSI, "SSI - Absolut", new IF_PARAMETER_RECORD_CSharp[]{
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Parameter", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Direction", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Supply Voltage", IF_REC_DATA_TYPE.eBitSel, 4, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp(10, true , "Resolution", IF_REC_DATA_TYPE.eDblEdit, 1024, 1, 2000000, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (11, true , "Offset", IF_REC_DATA_TYPE.eDblEdit, 0, -16777215, 16777215, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, true , "SSI-Interface ", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Interface Type", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 8),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Data Format", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 9),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Frame Length", IF_REC_DATA_TYPE.eIntSel, 24, 10, 31, 5),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Data Length", IF_REC_DATA_TYPE.eIntSel, 24, 10, 28, 16),
                                                 new IF_PARAMETER_RECORD_CSharp  (12, true , "Data Index", IF_REC_DATA_TYPE.eIntEdit, 0, 0, 24, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Status Length", IF_REC_DATA_TYPE.eIntSel, 0, 0, 5, 6),
                                                 new IF_PARAMETER_RECORD_CSharp (13, true , "Status Index", IF_REC_DATA_TYPE.eIntEdit,0,0, 24, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (NUMBER_ENC_TABLES, true, "Status Mask Err", IF_REC_DATA_TYPE.eIntEdit,0,0,0,0),
                                                 new IF_PARAMETER_RECORD_CSharp (NUMBER_PARAM_RECORDS,true, "Status Mask Def", IF_REC_DATA_TYPE.eIntEdit,0,0,0,0)
                                });	


                    // Identical to the SSI table above apart from its id and name.
                    m_Tables[6] = new IF_PARAMETER_TABLE_CSharp(IF_ENCTYP.eSSI_EX, "SSI - Absolut EX", new IF_PARAMETER_RECORD_CSharp[]{
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Parameter", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Direction", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Supply Voltage", IF_REC_DATA_TYPE.eBitSel, 4, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp(10, true , "Resolution", IF_REC_DATA_TYPE.eDblEdit, 1024, 1, 2000000, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (11, true , "Offset", IF_REC_DATA_TYPE.eDblEdit, 0, -16777215, 16777215, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, true , "SSI-Interface ", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Interface Type", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 8),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Data Format", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 9),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Frame Length", IF_REC_DATA_TYPE.eIntSel, 24, 10, 31, 5),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Data Length", IF_REC_DATA_TYPE.eIntSel, 24, 10, 28, 16),
                                                 new IF_PARAMETER_RECORD_CSharp  (12, true , "Data Index", IF_REC_DATA_TYPE.eIntEdit, 0, 0, 24, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Status Length", IF_REC_DATA_TYPE.eIntSel, 0, 0, 5, 6),
                                                 new IF_PARAMETER_RECORD_CSharp (13, true , "Status Index", IF_REC_DATA_TYPE.eIntEdit,0,0, 24, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (NUMBER_ENC_TABLES, true, "Status Mask Err", IF_REC_DATA_TYPE.eIntEdit,0,0,0,0),
                                                 new IF_PARAMETER_RECORD_CSharp (NUMBER_PARAM_RECORDS,true, "Status Mask Def", IF_REC_DATA_TYPE.eIntEdit,0,0,0,0)
                                });	

                    // Holds only a header and Resolution, whose default is 64 rather than the 1024
                    // of the incremental tables.
                    m_Tables[7] = new IF_PARAMETER_TABLE_CSharp(IF_ENCTYP.ePs1Cnt, "Proxy 1 Counter", new IF_PARAMETER_RECORD_CSharp[]{
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Parameter", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (10, true , "Resolution", IF_REC_DATA_TYPE.eDblEdit, 64, 1, 2000000, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0)

                                });
					
					// Adds a bit selection to the previous layout, with default 0 and reference
					// number 1, which equals IF_SEL_LIST_TYPE.eYesNo.
					m_Tables[8] = new IF_PARAMETER_TABLE_CSharp(IF_ENCTYP.ePs1CntEs, "Proxy 1 Counter ES", new IF_PARAMETER_RECORD_CSharp[]{
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Parameter", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (10, true , "Resolution", IF_REC_DATA_TYPE.eDblEdit, 64, 1, 2000000, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, true , "erweiterte Überwachung", IF_REC_DATA_TYPE.eBitSel, 0, 0, 0, 1),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0)

                                });

                    // Has Direction but no Supply Voltage, so Resolution sits at record 2 here.
                    m_Tables[9] = new IF_PARAMETER_TABLE_CSharp(IF_ENCTYP.ePs2Cnt90, "Proxy 2 Counter 90°", new IF_PARAMETER_RECORD_CSharp[]{
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Parameter", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Direction", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (10, true , "Resolution", IF_REC_DATA_TYPE.eDblEdit, 64, 1, 2000000, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0)

                                });	

                    // The HTL tables match the incremental layout except that Resolution defaults
                    // to 64. The HTL EX table below is identical to this one apart from its id and
                    // name.
                    m_Tables[10] = new IF_PARAMETER_TABLE_CSharp(IF_ENCTYP.eHtlIncr, "HTL Incremental", new IF_PARAMETER_RECORD_CSharp[]{
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Parameter", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Direction", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Supply Voltage", IF_REC_DATA_TYPE.eBitSel, 4, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (10, true , "Resolution", IF_REC_DATA_TYPE.eDblEdit, 64, 1, 2000000, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0)
                                });

                    m_Tables[11] = new IF_PARAMETER_TABLE_CSharp(IF_ENCTYP.eHtl_EX, "HTL EX", new IF_PARAMETER_RECORD_CSharp[]{
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Parameter", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Direction", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Supply Voltage", IF_REC_DATA_TYPE.eBitSel, 4, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (10, true , "Resolution", IF_REC_DATA_TYPE.eDblEdit, 64, 1, 2000000, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0)
                                });

                    // The resolver tables have no Resolution row. After Direction, their selection
                    // rows carry the reference numbers 13, 14 (written as NUMBER_ENC_TABLES), 12,
                    // 15 (written as NUMBER_PARAM_RECORDS) and 11. These equal IF_SEL_LIST_TYPE
                    // eFormFactor, eResolverRatio, eResPolpairs, eEncodertyp and eListenerFreq. A
                    // second header row splits the list into two groups, and changing either
                    // constant changes two of these numbers.
                    m_Tables[12] = new IF_PARAMETER_TABLE_CSharp(IF_ENCTYP.eResolver, "Sensor with Angle", new IF_PARAMETER_RECORD_CSharp[]{
                                                 new IF_PARAMETER_RECORD_CSharp(0, true, "Parameter", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, true, "Direction", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp(0, true, "Formfactor", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 13),
                                                 new IF_PARAMETER_RECORD_CSharp(0, true, "Resolver Ratio", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, NUMBER_ENC_TABLES),
                                                 new IF_PARAMETER_RECORD_CSharp(0, true, "Polpaare", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 12),
                                                 new IF_PARAMETER_RECORD_CSharp(0, true, "Resolvertype", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, true, "Interface Type", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, NUMBER_PARAM_RECORDS),
                                                 new IF_PARAMETER_RECORD_CSharp(0, true, "Listener Frequency", IF_REC_DATA_TYPE.eIntSel, 3, 0, 0, 11),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0)
                    });

					// Has the same rows and the same display name as the table above, so only
					// m_TableID tells the two apart.
					m_Tables[13] = new IF_PARAMETER_TABLE_CSharp(IF_ENCTYP.eResolv_EX, "Sensor with Angle", new IF_PARAMETER_RECORD_CSharp[]{
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Parameter", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Direction", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 2),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Formfactor", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 13),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Resolver Ratio", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, NUMBER_ENC_TABLES),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Polpaare", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, 12),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Resolvertype", IF_REC_DATA_TYPE.eHeadl, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Interface Type", IF_REC_DATA_TYPE.eBitSel, 1, 0, 0, NUMBER_PARAM_RECORDS),
                                                 new IF_PARAMETER_RECORD_CSharp (0, true , "Listener Frequency", IF_REC_DATA_TYPE.eIntSel, 3, 0, 0, 11),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0),
                                                 new IF_PARAMETER_RECORD_CSharp(0, false, "", IF_REC_DATA_TYPE.eNo, 0, 0, 0, 0)
                    });

                }
            }

            /// <summary>
            /// Four ints in a value type, so assigning it copies all four fields.
            /// </summary>
            public struct ComponentVersion_TYP
            {
                public int Valid;
                public int ProgGeneration;
                public int ProgVersion;
                public int RevisionsNr;
            }
            /// <summary>enum for parameter objekt table</summary>
            public enum IF_ENCTYP
            {
                /// <summary>
                /// Values run from 0 to 14 in declaration order, one more than the 14 tables in
                /// PARAMETER_DB, since eIncrQuad has no table and GetParamTable returns null for
                /// it. The extended members are numbered after all basic ones, so eIncr_EX is 9
                /// rather than following eIncr.
                /// </summary>
                eNC = 0,			///< no encoder connected
                eIncr,				///< incremental encoder with A-, B- and index
                eSinCos,			///< sin-cos encoder with A-, B- and index
                eSSI,				///< ssi encoder
                ePs1Cnt,			///< PS1 encoder with sin-cos
                ePs2Cnt90,			///< PS2 encoder with phasedifference of 90°
                eHtlIncr,			///< HTL encoder with phasedifference of 90°
                eIncrQuad,			///< not used in Expert
                eResolver,			///< Resolver
				eIncr_EX,			///< incremental encoder with A-, B- and index   -   extended
				eHtl_EX,			///< HTL-Encoder	-   extended	
				eResolv_EX,			///< Resolver		-   extended
				eSinCos_EX,			///< sin-cos encoder with A-, B- and index  -   extended	
				eSSI_EX,			///< ssi encoder	-   extended	
				ePs1CntEs			///< PS1 encoder with sin-cos	-   extended
            }

            /// <summary>
            /// Each input number array is marshaled inline as exactly two ints per axis. The
            /// IF_ENCTYP fields marshal as their int values.
            /// </summary>
            public struct IF_ENC_COMB_RECORD
            {
                public int m_AxisCfgID;
                public IF_ENCTYP m_EncA;
                public IF_ENCTYP m_EncB;
                /// <summary>
                /// Both description pointers share the single length field m_DescrLength that
                /// follows.
                /// </summary>
                public IntPtr m_pDescriptionA;
                public IntPtr m_pDescriptionB;
                public int m_DescrLength;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
                public int[] m_InpNbrAx1;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
                public int[] m_InpNbrAx2;
                public int m_Free1;					// for future extensions, set to zero
                public int m_Free2;
                public int m_Free3;
                public int m_Free4;
                public int m_Free5;
            }

            /// <summary>struct for encoder combination table</summary>
            public struct IF_ENC_COMB_TABLE
            {
                public int m_NbrOfCombinations;
                /// <summary>
                /// SizeConst 34 is a literal that equals NUMBER_ENC_COMBINATIONS but does not refer
                /// to it, so the two must be kept equal by hand.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
                public IF_ENC_COMB_RECORD[] m_CombRecords;
            }

            /// <summary>
            /// Native-layout counterpart of IF_PARAMETER_RECORD_CSharp, with the name given as a
            /// pointer plus a length. By default the bool field marshals as a four-byte Win32 BOOL,
            /// and m_DataType as the enum's int.
            /// </summary>
            public struct IF_PARAMETER_RECORD
            {
                public int m_ParamID;
                public bool m_Visibility;
                public IntPtr m_pParName;
                public int m_ParNameLength;
                public IF_REC_DATA_TYPE m_DataType;
                public double m_numDefault;
                public double m_numMin;
                public double m_numMax;
                public Int32 m_RefID;
            }


            public struct IF_PARAMETER_TABLE
            {
                /// <summary>
                /// A plain int here rather than IF_ENCTYP, so a value outside the enum passes
                /// through unchecked.
                /// </summary>
                public int m_TableID;
                public IntPtr m_pEncoderName;
                public int m_EncNameLength;
                public int m_NbrUsedRecords;
                /// <summary>
                /// SizeConst ties the inline record array to NUMBER_PARAM_RECORDS, so changing that
                /// constant changes the native size of this struct.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = NUMBER_PARAM_RECORDS)]
                public IF_PARAMETER_RECORD[] m_Records;
            }

            /// <summary>enum for data types</summary>
            public enum IF_REC_DATA_TYPE
            {
                /// <summary>
                /// eNo (0) marks the filler rows in PARAMETER_DB and is also what a freshly
                /// constructed record starts with.
                /// </summary>
                eNo = 0,			///< invalid data type
                eBool,				///< boolean data type
                eIntEdit,			///< integer data type, editable
                eStrEdit,			///< string data type, editable
                eDblEdit,			///< double data type, editable
                eIntSel,			///< integer data type, selectable
                eBitSel,			///< bit data type, selectable
                eHeadl				///< head line
            }

            public struct IF_SEL_LIST_RECORD
            {
                public int m_Value;
                public IntPtr m_pDescription;
                public int m_DescrLength;
                public int m_TxtID;
            }

            public struct IF_SEL_LIST_TABLE
            {
                public int m_listID;
                public int m_NbrUsedRecords;
                /// <summary>
                /// The inline array holds NUMBER_SELECTION_ELEMENTS (25) records, so the native
                /// size of this struct follows that constant.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = NUMBER_SELECTION_ELEMENTS)]
                public IF_SEL_LIST_RECORD[] m_selList;
            }

            /// <summary>enum for selection lists</summary>
            public enum IF_SEL_LIST_TYPE
            {
                /// <summary>
                /// The values start at 1, and 7 is skipped: eSsiInterface is set to 8, and the
                /// members after it continue 9, 10 and so on up to eDataLength at 16. Several
                /// m_RefID numbers in PARAMETER_DB equal these values.
                /// </summary>
                eYesNo = 1,			///< selection list /no/yes/
                eSupplyVoltage,		///< selection list /5V/8V/10V/12V/20V/24V/
                eSampleFreq,		///< selection list /6kHz/7kHz/8kHz/(...)/16kHz/
                eCountDirection,	///< selection list /up/down/ 
                eFrameLength,		///< selection list /10/11/(...)/31/
                eStatLength,		///< selection list /2/3/(...)/5/
                eSsiInterface = 8,	///< selection list /SSI-Master/SSI-Listener/
                eDataformat,		///< selection list /Binary/Gray/
                eSinCostyp,			///< selection list simple Resolution/high Resolution/
                eListenerFreq,		///< selection list /6kHz/7kHz/8kHz/9kHz/10kHz/11kHz/12kHz/14kHz/16kHz/
                eResPolpairs,		///< selection list /0/1/2/3/4/5/6/7/
                eFormFactor,		///< selection list /sinus/triang/formfactor off/
                eResolverRatio,		///< selection list /1:2/2:3/1:4/Prio1 erkannt inp1 low, inp2 ok, Fehler bei inp1 HIGH oder inp2 off/Prio2 Draht inp2 OFF, ok bei Fehler bei inp2 low oder inp1 off/Prio lamFehler bei inp1 und inp2 off/
                eEncodertyp,		///< selection list /Master/Listener /
                eDataLength,		///< selection list /10/11/(...)/28/
            }

            public struct Range_typ
            {
                public double min;
                public double max;
                public double def;
            }

            public enum Language
            {
                DE = 1,
                EN,
                /// <summary>
                /// Aliases share their target's value, so GERMAN equals DE and ENGLISH equals EN.
                /// </summary>
                GERMAN = DE,
                ENGLISH = EN,
                /// <summary>
                /// Gets 3, one more than ENGLISH (equal to EN, 2), because an implicit value
                /// follows the member right above it. FRENSH, ITALIAN and DUTCH then get 4 to 6.
                /// </summary>
                SPANISH,
                FRENSH,
                ITALIAN,
                DUTCH,
            }

            /// <summary>
            /// ComVisible lets COM clients see this enum. None is 0, the default.
            /// </summary>
            [ComVisible(true)]
            public enum ShowingCase
            {
                None,
                Export,
                PMT,
                Device,
                /// <summary>
                /// Online equals Device (3) and ExportConfiguration equals Export (1), so the type
                /// has only four distinct values. A switch can list only one name per value, and
                /// the name Enum.ToString returns for a shared value is not fixed.
                /// </summary>
                Online = Device,
                ExportConfiguration = Export
            }

            public enum SyncState
            {
                None,
                Disconnected,
                NoConfig,
                ConfigNotSync,
                ProgramNotSync,
                Synced,
                /// <summary>
                /// This second group of names are aliases for the first, so the type has six
                /// distinct values, 0 to 5. Unknown and None are both 0, the default of a new
                /// field.
                /// </summary>
                Unknown = None,
                Not_Initialized = Disconnected,
                Config_Null = NoConfig,
                Config_Not_Sync = ConfigNotSync,
                Program_Not_Sync = ProgramNotSync,
                Config_Program_Sync = Synced
            }

            public enum VENDOR
            {
                /// <summary>
                /// eNO is 0, the default. The rest count up by one in declaration order, so
                /// inserting a member shifts the value of every member after it.
                /// </summary>
                eNO,
                eDORNEZA,
                eSEW,
                eOBDETIX,
                eCYVONEX,
                eCT,
                eSIEMENS,
                eSELDELIO,
                eVELDEVIA,
                eZALLEVIA,
                eDRASARA,
                AUTOMATIONWERK,
                HUT,
                HUT02
            }

            #endregion

        #endregion

        #region constants

        /// <summary>
        /// ReportDir and ReportDefFile are static fields, not const, so they are read at run time
        /// and any code can change them. Both begin with a backslash, so joining them to a
        /// directory by plain concatenation gives a single separator only if the directory does not
        /// end in one.
        /// </summary>
        public static string ReportDir = "\\Report\\";
        public static string ReportDefFile = "\\Report\\ReportDef.xml";
        /// <summary>
        /// Const strings are copied into each assembly that uses them when that assembly is
        /// compiled, so changing one here requires rebuilding those assemblies. The extensions are
        /// upper case, so matching file names that use lower case requires a case-insensitive
        /// comparison.
        /// </summary>
        public const string CFDExt = ".CFD";
        public const string CFDOriExt = ".CFD_ORI";
        public const string CRCExt = ".CRC";
        public const string CRCMExt = ".CRCM";
        public const string PEXMLExt = ".PEXML";
        public const string PassExt = ".PSW";
        public const string PRFExt = ".PRF";
        public const string PDFExt = ".PDF";
        public const string SMFExt = ".SMF";
        public const string ImageExt = ".IMG";
        public const string PMTExt = ".PMT";
        public const string CFD100Conf1Ext = ".CFD100CONF1";
        public const string CFD100Prog1Ext = ".CFD100PROG1";
        public const string FRMExt = ".CFG";

        /// <summary>
        /// These are bare file names with no directory. DispachXml is a static field, so unlike the
        /// two consts it can be changed at run time.
        /// </summary>
        public const string CompactXmlDescription = "PMT_Compact.xml";
        public const string ModularXmlDescription = "PMT_Modular.xml";
        public static string DispachXml = "Dispatch.xml";

        public const string PEXMLHeader = "PEX";
        public const string VendorID = "VendorID";
        public const string DescriptionID = "Description";

        public const string CONFIG = "CONFIG";
        public const string SUPERVISION = "SUPERVISION";

        public const string ACHSBG = "ACHSBG";
        public const string TIMER = "TIMER";
        public const string SEL = "SEL";
        public const string SELOld = "ELC";
        public const string SLP = "SLP";
        public const string SLPOld = "OLC";
        public const string SCA = "SCA";
        public const string SCAOld = "PSC";
        public const string SSX = "SSX";
        public const string SSXOld = "ESS";
        public const string SLI = "SLI";
        public const string SLIOld = "JSS";
        public const string SDI = "SDI";
        public const string SDIOld = "DMC";
        public const string SLS = "SLS";
        public const string SLSOld = "MSC";
        public const string SOS = "SOS";
        public const string SOSOld = "ZSC";
        public const string SAC = "SAC";
        public const string SACOld = "AMC";
        public const string EOS = "EOS";
        public const string DEM = "DEM";
        public const string PD = "PD";
        
        public const string Axis = "Axis";
        public const string Analog = "Analog";
        public const string Addierer = "Addierer";
        public const string Sensor = "Sensor";
        /// <summary>
        /// Sensor and USensor differ only in case, so a case-insensitive comparison treats them as
        /// the same key.
        /// </summary>
        public const string USensor = "SENSOR";
        public const string Timer = "Timer";

        public const string AxisCfgId = "AxisCfgId";
        
        public const string FaktorPos = "FaktorPos";
        public const string FaktorSpeed = "FaktorSpeed";
        public const string Unit = "Unit";
        public const string NormAccMax = "NormAccMax";
        public const string AccMax = "AccMax";
        public const string AccDiffMax = "AccDiffMax";
        public const string Acc = "Acc";

        public const string Condition = "condition";
        public const string General_flags = "General_flags";

        public const string Quelle = "Quelle";

        public const string MULTIPLY_SMX_ZYKLUSZEIT_MS = "MULTIPLY_SMX_ZYKLUSZEIT_MS";

        public const Int16 HeadrLen = 500;
        public const Int32 AdminTimeInterval = 2000; // 2 seconds

        /// <summary>
        /// Together with PMTReport and CompleteReport below, these are the four parenthesised
        /// report markers in this class.
        /// </summary>
        public const string ExportReport = "(CheckPMT)";
        public const string ValidationReport = "(Validation)";

        public const string PRFSMFXMLHeader = "PRFSMF";
        public const string ImageDir = "Images";

        /// <summary>
        /// These static fields are shared by all code in the process and have no locking, so one
        /// writer's change is visible to every reader. password has no initializer and stays null
        /// until assigned, and FormCase starts at ShowingCase.None (0).
        /// </summary>
        public static bool PackageContainer = false;
        public static bool PassProtect = false;
        public static string password;
        public static Config.ShowingCase FormCase = Config.ShowingCase.None;
        public static bool SkipCRCChecks = false;
        // Added for the configuration tool (011), which reads them: report file suffixes, the
        // features a start parameter can switch (Device.Main), and the lowest firmware versions
        // that support the PMT, PMT-info and PRF/SMF functions.
        public const string PMTReport = "(PMT)";
        public const string CompleteReport = "(Complete)";
        public static bool PDFReport = false;
        public static bool PRFActivate = true;
        public static bool PDFActivate = true;
        public static bool SMFActivate = true;
        public static bool AnalogFunctions = true;
        public static bool FRam_Read = false;
        public static bool PMTInfoActivate = true;
        public static bool LockConfigActivate = true;
        public static bool SDDCInfoActivate = false;
        public static bool BlinkDeviceActivate = false;
        /// <summary>
        /// static readonly fixes which Firmware object each field refers to, but not that object's
        /// contents. MinPRFSMFVersion is built from the same four numbers, 4, 9, 0, 0, as
        /// MinPMTInfoVersion_Compact.
        /// </summary>
        public static readonly ConnectionClassLibrary.ConnectionConfig.Firmware MinPMTSupportVersion_Compact = new ConnectionClassLibrary.ConnectionConfig.Firmware(4, 8, 0, 0);
        public static readonly ConnectionClassLibrary.ConnectionConfig.Firmware MinPMTSupportVersion_Modular = new ConnectionClassLibrary.ConnectionConfig.Firmware(1, 0, 0, 0);
        public static readonly ConnectionClassLibrary.ConnectionConfig.Firmware MinPMTInfoVersion_Compact = new ConnectionClassLibrary.ConnectionConfig.Firmware(4, 9, 0, 0);
        public static readonly ConnectionClassLibrary.ConnectionConfig.Firmware MinPMTInfoVersion_Modular = new ConnectionClassLibrary.ConnectionConfig.Firmware(1, 1, 0, 0);
        public static readonly ConnectionClassLibrary.ConnectionConfig.Firmware MinPRFSMFVersion = new ConnectionClassLibrary.ConnectionConfig.Firmware(4, 9, 0, 0);


        #endregion

        #region Body

        /// <summary>
        /// Equals the literal SizeConst in IF_ENC_COMB_TABLE, which does not reference this
        /// constant.
        /// </summary>
        public const int NUMBER_ENC_COMBINATIONS = 34;
		public const int NUMBER_SELECTION_ELEMENTS = 25;
        /// <summary>
        /// Serves as SizeConst for IF_PARAMETER_TABLE, as the copy count in GetParamTable, and as a
        /// record id and a reference number in PARAMETER_DB. IF_PARAMETER_TABLE_CSharp's default
        /// array has a literal 15 slots, so a larger value here makes GetParamTable index past that
        /// array.
        /// </summary>
        public const int NUMBER_PARAM_RECORDS = 15;
        /// <summary>
        /// Sizes PARAMETER_DB.m_Tables and bounds the search in GetParamTable, and it also appears
        /// as a record id and a reference number. The constructor fills exactly 14 slots, so a
        /// larger value leaves null slots for the search to dereference, and a smaller one makes
        /// the constructor write past the array.
        /// </summary>
        public const int NUMBER_ENC_TABLES = 14; 

        /// <summary>
        /// Decodes text up to the first zero byte, with code_page choosing the encoding. For
        /// example, with code page 1252 the bytes 65, 66, 0, 67 give "AB", because the search stops
        /// at index 2. Without a zero byte the whole buffer is decoded, and an empty buffer gives
        /// an empty string.
        /// </summary>
        public static string cstr_to_string(byte[] data, int code_page)
        {
            // An unknown or unsupported code page makes GetEncoding throw before anything is
            // decoded.
            var encoding = Encoding.GetEncoding(code_page);
            // FindIndex returns the index of the first zero byte, which is also the number of
            // bytes before it, or -1 if there is none. With encodings such as UTF-16, where
            // ordinary characters contain zero bytes, the text is cut at the first such byte. A
            // null array makes FindIndex throw ArgumentNullException.
            var count = Array.FindIndex(data, 0, x => x == 0);
            return count < 0 ? encoding.GetString(data) : encoding.GetString(data, 0, count);
        }

        /// <summary>
        /// Returns a detached copy of the built-in table for encType, or null if no table carries
        /// that id, as with eIncrQuad or an int cast to IF_ENCTYP outside its members. Because each
        /// call builds a new catalogue, two results never share record objects, and editing one
        /// cannot affect later calls.
        /// </summary>
        public static IF_PARAMETER_TABLE_CSharp GetParamTable(IF_ENCTYP encType)
        {
            // Created before the search, so its 15 blank records are built even when the method
            // then returns null.
            IF_PARAMETER_TABLE_CSharp paraTable = new IF_PARAMETER_TABLE_CSharp();

            bool found = false;
            int index = -1;

            // A new catalogue is built on every call, creating 210 record objects that are
            // discarded afterwards, a cost repeated each time the method runs in a loop.
            PARAMETER_DB _PARAMETER_TABLES = new PARAMETER_DB();
            for (int i = 0; i < NUMBER_ENC_TABLES; i++)
            {
                // The first match wins. Each IF_ENCTYP appears at most once in PARAMETER_DB, so
                // slot order does not change the result.
                if (_PARAMETER_TABLES.m_Tables[i].m_TableID == encType)
                {
                    index = i;
                    found = true;
                    break;
                }
            }
            // found and index are set together, so from here on index is a valid slot between 0
            // and 13.
            if (!found) return null;

            paraTable.m_pEncoderName = _PARAMETER_TABLES.m_Tables[index].m_pEncoderName;
            paraTable.m_TableID = _PARAMETER_TABLES.m_Tables[index].m_TableID;
            // Copies field by field into the blank records rather than reusing the source objects,
            // so the returned records are new. Strings are shared by reference, but because String
            // is immutable, nothing done through one table reaches the other. The loop requires
            // both record arrays to have at least NUMBER_PARAM_RECORDS entries.
            for (int i = 0; i < NUMBER_PARAM_RECORDS; i++)
            {
                paraTable.m_Records[i].m_DataType = _PARAMETER_TABLES.m_Tables[index].m_Records[i].m_DataType;
                paraTable.m_Records[i].m_numDefault = _PARAMETER_TABLES.m_Tables[index].m_Records[i].m_numDefault;
                paraTable.m_Records[i].m_numMax = _PARAMETER_TABLES.m_Tables[index].m_Records[i].m_numMax;
                paraTable.m_Records[i].m_numMin = _PARAMETER_TABLES.m_Tables[index].m_Records[i].m_numMin;
                paraTable.m_Records[i].m_ParamID = _PARAMETER_TABLES.m_Tables[index].m_Records[i].m_ParamID;
                paraTable.m_Records[i].m_pParName = _PARAMETER_TABLES.m_Tables[index].m_Records[i].m_pParName;
                paraTable.m_Records[i].m_RefID = _PARAMETER_TABLES.m_Tables[index].m_Records[i].m_RefID;
                paraTable.m_Records[i].m_Visibility = _PARAMETER_TABLES.m_Tables[index].m_Records[i].m_Visibility;
            }

            return paraTable;
        }
        #endregion
    }
}
