/*
 * Two static tables give default configuration records for fifteen encoder types, one row per
 * type. Each row is an ENCODERCFGRECORD_TYP value that bundles the type's default extension modes,
 * offset and resolution, the filter and listener timing masks, fixed-point shift values, weighting
 * factors, and flags for absolute position, resolution use, encoder voltage and multiturn. Both
 * tables list the types in the same order, from eNC at index 0 to ePs1CntEs at index 14. This
 * matches SPC_ENCODER_CFGID_TABLE_LENGTH, so code that indexes a row by position depends on that
 * order being kept in both arrays. The tables differ in two ways: defaultExtModes is 0 in every
 * row of safePLC_EncoderCfgTable_modular and 4 in every row of safePLC_EncoderCfgTable, and the
 * voltage bitfield of eHtlIncr, ePs1Cnt and ePs2Cnt90 is 0 in the first table and 4 in the second.
 */
using System;
using System.Text;

namespace Configuration
{
    /// <summary>
    /// The class holds only constants and two field-initialized arrays, with no methods, so there
    /// is no call order to respect; the arrays are built when the type is first used. The arrays
    /// are public static fields without readonly, so any code can replace an array or overwrite one
    /// of its rows, and every other reader in the process then sees that change. If a row is added
    /// or removed, both tables and SPC_ENCODER_CFGID_TABLE_LENGTH, which is currently 15, must
    /// change together to keep the counts and index order in step.
    /// </summary>
    public static class Encoder_Table
    {
        ///定义常量
        // SPC-/EMP- MINFW vom 05.04.05
        public const Int32 SPC_ENCODER_CFGID_TABLE_LENGTH = 15;	///<encoder table für safePLC wird auch im encoder table mitaufgeschieben
        // ------

        public const Int16 ALLFT = 0x7ff;		/*!< 11 bits */
        /// <summary>
        /// 0x1f is 31, the five low bits set. Every row of both tables uses it as
        /// listenerSamplingTime, so no row has its own default sampling value.
        /// </summary>
        public const Int16 ALLST = 0x1f;	/*!< Encoder supervision Bitfield */
        /// <summary>
        /// 0x1f is 31, which sets all five supply bits. Both tables use it as encVoltBitfield for
        /// eNC, eIncr, eSinCos, eSSI, eIncrQuad, eIncr_EX, eSinCos_EX and eSSI_EX. The other rows
        /// give explicit numbers instead: 63 for the two resolver types, 4 for eHtl_EX and
        /// ePs1CntEs, and 0 or 4 for the rest, depending on the table.
        /// </summary>
        public const UInt16 ALLV = 0x1f;	/*!< Encoder supplies Bitfield, max 5 supplies */
        public const Int32 ALLRESTYP = 0x1f;	/*!< 5 Resolver config bits */

        /// <summary>
        /// This is a struct, so reading a row into a local variable gives a separate copy, and
        /// changing that copy leaves the table unchanged. To change the shared default, assign
        /// through the array element itself, for example safePLC_EncoderCfgTable[6].defaultOffset =
        /// 10. A default-constructed record has every number at 0, every flag false, and encoderTyp
        /// set to the enum's zero value.
        /// </summary>
        public struct ENCODERCFGRECORD_TYP
        {
            /// <summary>
            /// In both tables this field names the same type that the row's position stands for, so
            /// a row's index and its encoderTyp agree. The field can confirm a looked-up row, but
            /// the table itself does not enforce the match.
            /// </summary>
            public EncCfg.ENCTYP	encoderTyp;		/*!< The encoder type */

            /// <summary>
            /// Every row in safePLC_EncoderCfgTable_modular stores 0 here, and every row in
            /// safePLC_EncoderCfgTable stores 4. This field is the only column that differs across
            /// all fifteen rows between the two tables.
            /// </summary>
            public Int16	defaultExtModes;		/*!< Default value of the encoder extension modes parameter */
            /// <summary>
            /// The default offset is 0 in all thirty rows. No encoder type starts with a shifted
            /// position.
            /// </summary>
            public Int32	defaultOffset;			/*!< Default value of the offset parameter */
            /// <summary>
            /// Most rows default to 1024. The counter-style types ePs1Cnt, ePs2Cnt90 and ePs1CntEs
            /// default to 64 in both tables. In the eNC row the value is present but
            /// isResolitonUsed is false.
            /// </summary>
            public Int32	defaultResolution;		/*!< Default value of the resolution parameter */
            /// <summary>
            /// Every row uses ALLFT, which is 0x7ff or 2047, the eleven low bits set. This fits in
            /// Int16, whose maximum is 32767, so assigning the constant here needs no cast.
            /// </summary>
            public Int16	filterTime;				/*!< Default value of the filter time in ms,
												forcing transition marks when crossing the interpolation boundary
												velocities < 0.8 revolutions/s ~ 80rpm   */
            public Int16	listenerSamplingTime;	/*!< Time interval of listener sampling	*/
            /// <summary>
            /// Every row of both tables sets this to 1, as it does shiftval_speed. The defaults
            /// therefore give no type its own fixed-point scaling.
            /// </summary>
            public Int16	shiftval_pos;			/*!< Shift Value for the Fixed Point Position */
            /// <summary>
            /// This is 1 in all thirty rows, the same as shiftval_pos.
            /// </summary>
            public Int16	shiftval_speed;			/*!< Shift Value for the Fixed Point Speed */

            /// <summary>
            /// Only the eSSI and eSSI_EX rows set this to true, in both tables. Those two rows are
            /// also the only ones with multiturnFlag true, so the absolute and multiturn flags
            /// always go together in the shipped defaults. Every row, including these two, uses
            /// defaultModes 6.
            /// </summary>
            public bool		isAbsolutEncoder;		/*!< True if encoder type is absolute, i.e. SSI
												e.g., INCR, SINCOS, RESOLVER */

            public Int16	defaultModes;			/*!< Default encoder modes: head/block	1/2	*/

            /// <summary>
            /// Only the eNC row stores false, in both tables. Every other row stores true,
            /// including eResolver and eResolv_EX and the three types that default to a resolution
            /// of 64.
            /// </summary>
            public bool		isResolitonUsed;		/*!< True if parameter resolution was used for this
													encoder type, e.g. INCR, SINCOS, but not RESOLVER */

            public Int32	normierung_Pos;			/*!< weighting factor of position	*/
            /// <summary>
            /// In every row of both tables, both normierung_Pos and this field are 1. No encoder
            /// type gets its own weighting factor from these defaults.
            /// </summary>
            public Int32	normierung_Speed;		/*!< weighting factor of velocity	*/

            /// <summary>
            /// This flag is false for eNC, ePs1Cnt, ePs2Cnt90 and ePs1CntEs, and true for the other
            /// eleven types in both tables. A false flag does not force encVoltBitfield to zero:
            /// eNC still carries ALLV (31), and ePs1CntEs carries 4. Code that uses the bitfield
            /// therefore needs to check this flag as well.
            /// </summary>
            public bool		encVoltUsed;			/*!< True if encoder voltages are used, 
												e.g. INCR, SINCOS, RESOLVER */        
            public UInt16	encVoltBitfield;		/*!< The encoder voltage parameter of 
												the encoder control word */
            public bool		multiturnFlag;			/*!< Flag if multiturn is enabled 
												e.g. absolute encoders */
        }
        	

        // defines safePLC encoder configuration row		
        public static ENCODERCFGRECORD_TYP[] safePLC_EncoderCfgTable_modular = new ENCODERCFGRECORD_TYP[]	
        {	// CDRIVEPLUS MINFW V0217
//	default									default default filter   listener sampl            isResolitonUsed  encVoltBitField
//	encTyp		encModes				offset resol.  Time   time     shiftval_pos shiftVal_sp isAbsolut  normierung_Pos normErung_Sp encVoltUsed  multi Turn
//		0	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eNC,			defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = false,  normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = false,	encVoltBitfield = Encoder_Table.ALLV,	multiturnFlag = false },

//		1	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eIncr,		defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = Encoder_Table.ALLV,	multiturnFlag = false },

//		2	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eHtlIncr,	defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = 0,					multiturnFlag = false },

//		3	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eSinCos,		defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = Encoder_Table.ALLV,	multiturnFlag = false },

//		4	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.ePs1Cnt,		defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 64		,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = false,	encVoltBitfield = 0,					multiturnFlag = false },
	
//		5	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.ePs2Cnt90,	defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 64		,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = false,	encVoltBitfield = 0,					multiturnFlag = false },
	
//		6	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eSSI,		defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = true,   defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = Encoder_Table.ALLV,	multiturnFlag = true },

//		7	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eIncrQuad,	defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = Encoder_Table.ALLV,	multiturnFlag = false },

//		8	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eResolver,	defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = 63,multiturnFlag = false },

//		9	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eIncr_EX,	defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = Encoder_Table.ALLV,	multiturnFlag = false },

//		10	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14

		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eHtl_EX,		defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = 4,					multiturnFlag = false },

//		11	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eResolv_EX,	defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1	,isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1	,encVoltUsed = true,	encVoltBitfield = 63	,multiturnFlag = false },

//		12	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eSinCos_EX,	defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = Encoder_Table.ALLV,	multiturnFlag = false },

//		13	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eSSI_EX,		defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = true,   defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = Encoder_Table.ALLV,	multiturnFlag = true },

//		14	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.ePs1CntEs,	defaultExtModes = 0	,defaultOffset = 0	,defaultResolution = 64		,filterTime = Encoder_Table.ALLFT	,listenerSamplingTime = Encoder_Table.ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = false,	encVoltBitfield = 4,					multiturnFlag = false }
	};

        // ende EncVolt definition
        // MINFW vom 08.06.05
        public static ENCODERCFGRECORD_TYP[] safePLC_EncoderCfgTable = new ENCODERCFGRECORD_TYP[]	/////////mit Encoderextension
        {
            // MINFW V0217 CDriveplus 10-06-2005 insert reset mode01002 instead default for normal extModes
//	default									default default filter listener   sampl            isResolitonUsed  encVoltBitField
//	encTyp		encModes				offset resol.  time   time     shiftval_pos shiftVal_sp isAbsolut  normierung_Pos normErung_Sp     encVoltUsed  multi Turn
//		0	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eNC,			defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = false,  normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = false,	encVoltBitfield = ALLV,	multiturnFlag = false },

//		1	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eIncr,		defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = ALLV,	multiturnFlag = false },

//		2	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eHtlIncr,	defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = 4,					multiturnFlag = false },

//		3	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eSinCos,		defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = ALLV,	multiturnFlag = false },

//		4	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.ePs1Cnt,		defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 64		,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = false,	encVoltBitfield = 4,					multiturnFlag = false },
	
//		5	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.ePs2Cnt90,	defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 64		,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = false,	encVoltBitfield = 4,					multiturnFlag = false },
	
//		6	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eSSI,		defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = true,   defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = ALLV,	multiturnFlag = true },

//		7	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eIncrQuad,	defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = ALLV,	multiturnFlag = false },

//		8	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	 
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eResolver,	defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = 63,	multiturnFlag = false },

//		9	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14	

		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eIncr_EX,	defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = ALLV,	multiturnFlag = false },

//		10	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eHtl_EX,		defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = 4,					multiturnFlag = false },

//		11	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eResolv_EX,	defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true, normierung_Pos = 1,	 normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = 63,	multiturnFlag = false },

//		12	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14

		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eSinCos_EX,	defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,  normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = ALLV,	multiturnFlag = false },

//		13	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.eSSI_EX,		defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 1024	,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = true,   defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = true,	encVoltBitfield = ALLV,	multiturnFlag = true },
//		14	 1	 2	 3	 4	 5	 6	 7	 8	 9	 10	 11	 12	 13	 14
		new ENCODERCFGRECORD_TYP {	encoderTyp = EncCfg.ENCTYP.ePs1CntEs,	defaultExtModes = 4	,defaultOffset = 0	,defaultResolution = 64		,filterTime = ALLFT	,listenerSamplingTime = ALLST	,shiftval_pos = 1,  shiftval_speed = 1,	  isAbsolutEncoder = false,  defaultModes = 6,  isResolitonUsed = true,   normierung_Pos = 1,	normierung_Speed = 1,	 encVoltUsed = false,	encVoltBitfield = 4,					multiturnFlag = false }

        };
        // ende EncVolt definition

    }

}
