/*
 * Static lookup tables for the PLCCmd_V3 partial class: variable prefix letters, operator
 * spellings, status-flag names, named special values with index bytes, and rows that tie a command
 * text to a number range, an opcode byte, an optional index-mapping list, a logical-operation code
 * and a PLCerr code. The list types _SPEC_VAL_t_Items and _SET_M_t_Items exist so these tables can
 * be written as brace triples and seven-tuples through their Add overloads. Static initializers in
 * one file run in textual order, so the IS/IE/IA/OS/OE/OV/CM lists must stay above the tables that
 * read their Length; moved below, they would still be null there and type initialization would
 * throw.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Vendor.DriveServiceTool.PLCC
{
	public partial class PLCCmd_V3 : IPLCCmd_Binary, IPLCCmdAscii
	{
		/// <summary>
		/// The five letters match the variable kinds named in the ERR_VAR_TYPE text of PLCerr:
		/// Counter Cxxx, Float Fxxx, Flag Mxxx, Integer Hxxx and Timer Zxxx.
		/// </summary>
		public static char[] VAR_PREFIXES = "CFMHZ".ToCharArray();
		public static uint[] UsedProgWords = new uint[] { 0, 2, 3 };

		#region Parameter for precompiled code
		/// <summary>
		/// The byte underlying type lets each value fit in one byte, and the explicit values 0 to 3
		/// stay fixed if members are reordered.
		/// </summary>
		public enum tagPLC_HANDLING : byte
		{
			PLC_BRKPT = 0,
			PLC_OFF = 1,
			PLC_RESTART = 2,
			PLC_CLR_ADR_STACK = 3,
		}
		#endregion

		#region Konstanten für den Interpreter

		/// <summary>
		/// The position of each character equals the LogOp value of the rows in the _SET_M_t tables
		/// whose Cmd starts with it: '=' is 0, '&amp;' is 1, '|' is 2 and '^' is 3.
		/// </summary>
		public static char[] LOGOP_Tab = new char[] { '=', '&', '|', '^' };
		/// <summary>
		/// Six float operator spellings; LOGOP_F_Tab2 holds the same operators in the same order
		/// with a space before F, so index i names the same operator in both arrays.
		/// </summary>
		public static string[] LOGOP_F_Tab = new string[] { "+F", "-F", "*F", ":F", "%F", "=F" };
		public static string[] LOGOP_F_Tab2 = new string[] { "+ F", "- F", "* F", ": F", "% F", "= F" };
		/// <summary>
		/// Eleven integer operator spellings, including the shifts "&lt;&lt;H" and "&gt;&gt;H";
		/// LOGOP_H_Tab2 keeps the same order with a space before H, so the two arrays must be
		/// edited together.
		/// </summary>
		public static string[] LOGOP_H_Tab = new string[] { "&H", "|H", "^H", "<<H", ">>H", "+H", "-H", "*H", ":H", "%H", "=H" };
		public static string[] LOGOP_H_Tab2 = new string[] { "& H", "| H", "^ H", "<< H", ">> H", "+ H", "- H", "* H", ": H", "% H", "= H" };
		/// <summary>
		/// The list holds 66 names. TP15 to TP0 and CM16 to CM1 run downward, so a name's position
		/// does not follow its numeral: TP15 is at index 32 and TP0 at index 47.
		/// </summary>
		public static string[] M_STA_Tab = new string[] { "ERR_WRN",		// Error oder Warnung
															"ERR",
															"WRN",
															"ACTIV",    	// Achse in Betrieb
															"ROT_R",    		// Drehrichtung rechts
															"ROT_L",    		// Drehrichtung links
															"ROT_0",    		// Achse steht
															"LIMIT",    		// Schleppfehlergrenze erreicht
															"REF",      		// Referenzpunkt gesetzt
															"BRAKE",		// Bremse an
															"OFF",    	  	// Leistungsstufe abgeschaltet
															"C_RDY",    	// Fahrbereitsignal für Steuerung
															"WUV",    	  	// Lageregler meldet Unterspannung
															"WOV",    	  	// Lageregler meldet Überspannung
															"WIIT",    	 	// Lageregler meldet Leistungsteilfehler
															"WOTM",    	 	// Lageregler meldet Motor-Übertemperatur
															"WOTI",    	 	// Lageregler meldet innere Buswandler-Übertemperatur
															"WOTD",    	 	// Lageregler meldet externe Buswandler-Übertemperatur (falls vorhanden)
															"WIS",    	 	// Überstrom (Ausgang kurzgeschlossen)
															"WFOUT",    	// Ausgangsfrequenz zu hoch
															"WFDIG",    	// Digital eingegebene Frequ. zu hoch
															"WIT",    	 	// Überstrom (Rampenüberschwingung zu hoch)
															"WTQ",    	 	// Überstrom (Ausgang auf Drehmoment begrenzt)
															"INPOS",   		// Position erreicht
                                                            "HOMATD",       // Homing volltständig beendet
															"RAMP_ACTIV",	// Rampe noch nicht vollständig beschleunigt
															"RAMP_CONST",	// Länge des Rampengliedes konstant
															"USER0",		// user timer 0 ist aktiv
															"USER1",		// user timer 1 ist aktiv
															"USER2",		// user timer 2 ist aktiv
															"USER3",		// user timer 3 ist aktiv
															"RCAM",			// Referenz-Cam
															"TP15",
															"TP14",
															"TP13",
															"TP12",
															"TP11",
															"TP10",
															"TP9",
															"TP8",
															"TP7",
															"TP6",
															"TP5",
															"TP4",
															"TP3",
															"TP2",
															"TP1",
															"TP0",
															"CM16",
															"CM15",
															"CM14",
															"CM13",
															"CM12",
															"CM11",
															"CM10",
															"CM9",
															"CM8",
															"CM7",
															"CM6",
															"CM5",
															"CM4",
															"CM3",
															"CM2",
															"CM1",
															"PRACT",		// Processauftrag ist aktiv (Printanweisung oder %CTRLCOMMAND)
															"SDO"			// Post-Objekt abgeschickt	
															};
		/// <summary>
		/// Every row has the same InCmd and OutCmd, and each Idx from 0 to 30 appears exactly once,
		/// but list order is not Idx order. Each ...INC row comes before the row whose name is its
		/// prefix; for example ACTPOSINC (15) sits before ACTPOS (4). Keep that pairing when
		/// inserting rows.
		/// </summary>
		internal static _SPEC_VAL_t_Items H_VAL_Tab = new _SPEC_VAL_t_Items()
		{
			{ "OUTPUT", "OUTPUT", 0 },
			{ "INPUT", "INPUT", 1 },
			{ "ACTFRQ", "ACTFRQ", 2 },
			{ "ACTSPEED", "ACTSPEED", 3 },
            // New definition of Position
			{ "ACTPOSINC", "ACTPOSINC", 15 },
			{ "ACTPOS", "ACTPOS", 4 },
			{ "ACTTORQUE", "ACTTORQUE", 5 },
			{ "ACTCURRENT", "ACTCURRENT", 6 },
			{ "OSA0", "OSA0", 7 },
			{ "ISA0", "ISA0", 8 },
			{ "ISA1", "ISA1", 9 },
            // New definition of REFPOS
			{ "REFPOSINC", "REFPOSINC", 16 },
			{ "REFPOS", "REFPOS", 10 },
			{ "CANSTAT", "CANSTAT", 11 },
            // New definition of Master Encoder
			{ "EGEARSPEED", "EGEARSPEED", 12 },
			{ "EGEARPOSINC", "EGEARPOSINC", 14 },
			{ "EGEARPOS", "EGEARPOS", 13 },
			{ "TP0INC", "TP0INC", 17 },     
			{ "TP1INC", "TP1INC", 18 },     
			// Compatible with Firmware definition before 3.1.15
			{ "TP0", "TP0", 19 },
			{ "TP1", "TP1", 20 },

			{ "PLC_ID", "PLC_ID", 21 },
			{ "PLC_ISR0_EV_HIGH_EDGE", "PLC_ISR0_EV_HIGH_EDGE", 22 },
			{ "PLC_ISR0_EV_LOW_EDGE", "PLC_ISR0_EV_LOW_EDGE", 23 },
			{ "PLC_ISR1_EV_HIGH_EDGE", "PLC_ISR1_EV_HIGH_EDGE", 24 },
			{ "PLC_ISR1_EV_LOW_EDGE", "PLC_ISR1_EV_LOW_EDGE", 25 },
			{ "SDOSTAT", "SDOSTAT", 26 },
			// New definition of Position
			{ "TP2INC", "TP2INC", 27 },
			{ "TP2", "TP2", 28 },
			{ "TP3INC", "TP3INC", 29 },
			{ "TP3", "TP3", 30 }
			};

		/// <summary>
		/// Because this is a struct, the compiler rejects assigning a property through the list
		/// indexer. A copied element changed in a local variable does not write back to the table.
		/// </summary>
		public struct _SPEC_VAL_t
		{
			public _SPEC_VAL_t(string InCmd, string OutCmd, byte Idx) { this.InCmd = InCmd; this.OutCmd = OutCmd; this.Idx = Idx; }
			public string InCmd { get; set; }
			/// <summary>
			/// OutCmd can differ from InCmd. In SPEC_VAL_H_Tab, REGEARPOSINC is output as "R
			/// EGEARPOSINC", with a space after the R.
			/// </summary>
			public string OutCmd { get; set; }
			public byte Idx { get; set; }
		}

		/// <summary>
		/// Collection initializers bind each brace group to an accessible Add method, which is why
		/// this subclass has the three-argument Add. An int literal converts to the byte Idx only
		/// when it is a constant from 0 to 255; a larger literal does not compile.
		/// </summary>
		public class _SPEC_VAL_t_Items : List<_SPEC_VAL_t>
		{
			/// <summary>
			/// Wraps the three values in a _SPEC_VAL_t and appends it; as with List, duplicate
			/// names are accepted.
			/// </summary>
			public void Add(string InCmd, string OutCmd, byte Idx) { base.Add(new _SPEC_VAL_t(InCmd, OutCmd, Idx)); }
		}

		/// <summary>
		/// Both names carry Idx 0, so REFVAL and REFFRQ resolve to the same index.
		/// </summary>
		internal static _SPEC_VAL_t_Items SPEC_VAL_F_Tab = new _SPEC_VAL_t_Items() {
			{ "REFVAL", "REFVAL", 0 },
			{ "REFFRQ", "REFFRQ", 0 }
			};
		/// <summary>
		/// Each of the six names also appears in H_VAL_Tab; this array stores names only, without
		/// index bytes.
		/// </summary>
		public static string[] F_VAL_Tab = new string[] { "ACTFRQ", "ACTSPEED", "ACTPOS", "ACTTORQUE", "ACTCURRENT", "REFPOS" };

		/// <summary>
		/// Thirteen names. The entries marked as later additions are appended at the end, so the
		/// positions of the first eight are unchanged.
		/// </summary>
		public static string[] STU_M_Tab = new string[] { "ENCTRL",
                                                "INV",  
                                                "BRAKE", 
                                                "ERR", 
                                                "BRKPT", 
                                                "PCTRL", 
                                                "ERRRQ",
                                                "HALT",
                                                // added with firmware 2.0
                                                "USER0",
                                                "USER1",
                                                "USER2",
                                                "USER3",
                                                "CANSYNC"
                                              };

		/// <summary>
		/// Idx 0 to 12 each appear once, except 2, which is shared by REFVAL and REFFRQ. Each
		/// R-prefixed name is output with a space after R. As in H_VAL_Tab, each ...INC name
		/// precedes its shorter prefix name.
		/// </summary>
		public static _SPEC_VAL_t_Items SPEC_VAL_H_Tab = new _SPEC_VAL_t_Items()
		{
			{ "OUTPUT", "OUTPUT", 0 },
			{ "OSA0", "OSA0", 1 },
			{ "REFVAL", "REFVAL", 2 },
			{ "REFFRQ", "REFFRQ", 2 },
			{ "INPOSWND", "INPOSWND", 3 },
			{ "INPOSTIME", "INPOSTIME", 4 },
			{ "EGEARPOSINC", "EGEARPOSINC", 7 },
			{ "REGEARPOSINC", "R EGEARPOSINC", 8 },
			{ "EGEARPOS", "EGEARPOS", 5 },
			{ "REGEARPOS", "R EGEARPOS", 6 },
			{ "ACTPOSINC", "ACTPOSINC", 11 },
			{ "RACTPOSINC", "R ACTPOSINC", 12 },
			{ "ACTPOS", "ACTPOS", 9 },
			{ "RACTPOS", "R ACTPOS", 10 }
		};

		// Index der zugehörigen MSTATE-Bits von M0 bis M463,
		// ! muss aufsteigend sortiert werden !
		public static byte[] IS_List = new byte[] { 0, 1, 2, 3, 14, 15, 16 };
		/// <summary>
		/// IS_List, IE_List and IA_List together cover 0 to 16, with no value in more than one
		/// list.
		/// </summary>
		public static byte[] IE_List = new byte[] { 4, 5, 6, 7, 8, 9, 10, 11 };
		public static byte[] IA_List = new byte[] { 12, 13 };
		/// <summary>
		/// OS_List, OE_List and OV_List together cover 0 to 11, with no value in more than one
		/// list.
		/// </summary>
		public static byte[] OS_List = new byte[] { 0, 1, 2, 9, 10, 11 };
		public static byte[] OE_List = new byte[] { 3, 4, 5, 6 };
		public static byte[] OV_List = new byte[] { 7, 8 };
		/// <summary>
		/// The list has 17 entries; index 0 and index 1 both give 0, and from index 1 on each index
		/// gives itself minus one (index 5 gives 4). The CM rows use Min 1 and Max 16, so index 0
		/// is never reached through them.
		/// </summary>
		public static byte[] CM_List = new byte[] { 0, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };

		/// <summary>
		/// One row per command text. Where Tab is set, Max is Tab.Length - 1, the highest valid
		/// index into Tab; the struct copy rules described for _SPEC_VAL_t apply here too.
		/// </summary>
		public struct _SET_M_t
		{
			/// <summary>
			/// Tab stores the array reference, not a copy, so every row built from IS_List shares
			/// that one array, and changing it changes all of those rows.
			/// </summary>
			public _SET_M_t(string Cmd, byte Min, byte Max, byte Opcode, byte[] Tab, byte LogOp, PLCerr.ErrorCode ErrorCode) { this.Cmd = Cmd; this.Min = Min; this.Max = Max; this.Opcode = Opcode; this.Tab = Tab; this.LogOp = LogOp; this.ErrorCode = ErrorCode; }
			public string Cmd { get; set; }
			public byte Min { get; set; }
			public byte Max { get; set; }
			public byte Opcode { get; set; }
			/// <summary>
			/// Null in the H, M and TP rows, which have plain ranges and no index mapping.
			/// </summary>
			public byte[] Tab { get; set; }
			/// <summary>
			/// Values 0 to 3 follow the operator's position in LOGOP_Tab.
			/// </summary>
			public byte LogOp { get; set; }
			/// <summary>
			/// Rows of one variable family share a code; every IS, IE, IA, OS, OE and OV row
			/// carries INOUT_NUMBER, for example.
			/// </summary>
			public PLCerr.ErrorCode ErrorCode { get; set; }
		}

		/// <summary>
		/// Provides the seven-argument Add that the tables below need as initializer targets.
		/// </summary>
		public class _SET_M_t_Items : List<_SET_M_t>
		{
			/// <summary>
			/// Wraps the arguments in a _SET_M_t and appends it; duplicate Cmd texts are not
			/// rejected.
			/// </summary>
			public void Add(string Cmd, byte Min, byte Max, byte Opcode, byte[] Tab, byte LogOp, PLCerr.ErrorCode ErrorCode) { base.Add(new _SET_M_t(Cmd, Min, Max, Opcode, Tab, LogOp, ErrorCode)); }
		}


		/// <summary>
		/// Families come in groups of four rows in =, &amp;, |, ^ order, sharing one opcode: H uses
		/// 97, IS/IE/IA use 98, OS/OE/OV use 99, CM uses 172 and TP uses 182. M has no "=" row and
		/// uses a separate opcode per operator (100, 101, 102). Worked row: "^IE" has Min 0, Max 8
		/// - 1 = 7, opcode 98, Tab IE_List, LogOp 3 and INOUT_NUMBER.
		/// </summary>
		public static _SET_M_t_Items SET_M_Tab = new _SET_M_t_Items() {
			{ "=H", 0, 127, 97, null, 0, PLCerr.ErrorCode.INT_NUMBER },
			{ "&H", 0, 127, 97, null, 1, PLCerr.ErrorCode.INT_NUMBER },
			{ "|H", 0, 127, 97, null, 2, PLCerr.ErrorCode.INT_NUMBER },
			{ "^H", 0, 127, 97, null, 3, PLCerr.ErrorCode.INT_NUMBER },
			{ "=IS", 0, (byte)(IS_List.Length - 1), 98, IS_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&IS", 0, (byte)(IS_List.Length - 1), 98, IS_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|IS", 0, (byte)(IS_List.Length - 1), 98, IS_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^IS", 0, (byte)(IS_List.Length - 1), 98, IS_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=IE", 0, (byte)(IE_List.Length - 1), 98, IE_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&IE", 0, (byte)(IE_List.Length - 1), 98, IE_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|IE", 0, (byte)(IE_List.Length - 1), 98, IE_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^IE", 0, (byte)(IE_List.Length - 1), 98, IE_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=IA", 0, (byte)(IA_List.Length - 1), 98, IA_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&IA", 0, (byte)(IA_List.Length - 1), 98, IA_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|IA", 0, (byte)(IA_List.Length - 1), 98, IA_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^IA", 0, (byte)(IA_List.Length - 1), 98, IA_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=OS", 0, (byte)(OS_List.Length - 1), 99, OS_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&OS", 0, (byte)(OS_List.Length - 1), 99, OS_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|OS", 0, (byte)(OS_List.Length - 1), 99, OS_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^OS", 0, (byte)(OS_List.Length - 1), 99, OS_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=OE", 0, (byte)(OE_List.Length - 1), 99, OE_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&OE", 0, (byte)(OE_List.Length - 1), 99, OE_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|OE", 0, (byte)(OE_List.Length - 1), 99, OE_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^OE", 0, (byte)(OE_List.Length - 1), 99, OE_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=OV", 0, (byte)(OV_List.Length - 1), 99, OV_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&OV", 0, (byte)(OV_List.Length - 1), 99, OV_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|OV", 0, (byte)(OV_List.Length - 1), 99, OV_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^OV", 0, (byte)(OV_List.Length - 1), 99, OV_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&M", 0, 255, 100, null, 1, PLCerr.ErrorCode.MERKER_NUMBER },
			{ "|M", 0, 255, 101, null, 2, PLCerr.ErrorCode.MERKER_NUMBER },
			{ "^M", 0, 255, 102, null, 3, PLCerr.ErrorCode.MERKER_NUMBER },
			{ "=CM", 1, (byte)(CM_List.Length - 1), 172, CM_List, 0, PLCerr.ErrorCode.ERR_OPVALUE },
			{ "&CM", 1, (byte)(CM_List.Length - 1), 172, CM_List, 1, PLCerr.ErrorCode.ERR_OPVALUE },
			{ "|CM", 1, (byte)(CM_List.Length - 1), 172, CM_List, 2, PLCerr.ErrorCode.ERR_OPVALUE },
			{ "^CM", 1, (byte)(CM_List.Length - 1), 172, CM_List, 3, PLCerr.ErrorCode.ERR_OPVALUE },
			{ "=TP", 0, 15, 182, null, 0, PLCerr.ErrorCode.TPX_NUMBER },
			{ "&TP", 0, 15, 182, null, 1, PLCerr.ErrorCode.TPX_NUMBER },
			{ "|TP", 0, 15, 182, null, 2, PLCerr.ErrorCode.TPX_NUMBER },
			{ "^TP", 0, 15, 182, null, 3, PLCerr.ErrorCode.TPX_NUMBER }
		};

		/// <summary>
		/// Same layout as SET_M_Tab but with no H or CM rows. Inputs use opcode 21, outputs 24, M
		/// 19 (with all four operators) and TP 22.
		/// </summary>
		internal static _SET_M_t_Items JMP_M_Tab = new _SET_M_t_Items() {
			{ "=IS", 0, (byte)(IS_List.Length - 1), 21, IS_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&IS", 0, (byte)(IS_List.Length - 1), 21, IS_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|IS", 0, (byte)(IS_List.Length - 1), 21, IS_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^IS", 0, (byte)(IS_List.Length - 1), 21, IS_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=IE", 0, (byte)(IE_List.Length - 1), 21, IE_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&IE", 0, (byte)(IE_List.Length - 1), 21, IE_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|IE", 0, (byte)(IE_List.Length - 1), 21, IE_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^IE", 0, (byte)(IE_List.Length - 1), 21, IE_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=IA", 0, (byte)(IA_List.Length - 1), 21, IA_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&IA", 0, (byte)(IA_List.Length - 1), 21, IA_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|IA", 0, (byte)(IA_List.Length - 1), 21, IA_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^IA", 0, (byte)(IA_List.Length - 1), 21, IA_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=OS", 0, (byte)(OS_List.Length - 1), 24, OS_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&OS", 0, (byte)(OS_List.Length - 1), 24, OS_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|OS", 0, (byte)(OS_List.Length - 1), 24, OS_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^OS", 0, (byte)(OS_List.Length - 1), 24, OS_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=OE", 0, (byte)(OE_List.Length - 1), 24, OE_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&OE", 0, (byte)(OE_List.Length - 1), 24, OE_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|OE", 0, (byte)(OE_List.Length - 1), 24, OE_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^OE", 0, (byte)(OE_List.Length - 1), 24, OE_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=OV", 0, (byte)(OV_List.Length - 1), 24, OV_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&OV", 0, (byte)(OV_List.Length - 1), 24, OV_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|OV", 0, (byte)(OV_List.Length - 1), 24, OV_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^OV", 0, (byte)(OV_List.Length - 1), 24, OV_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=M", 0, 255, 19, null, 0, PLCerr.ErrorCode.MERKER_NUMBER },
			{ "&M", 0, 255, 19, null, 1, PLCerr.ErrorCode.MERKER_NUMBER },
			{ "|M", 0, 255, 19, null, 2, PLCerr.ErrorCode.MERKER_NUMBER },
			{ "^M", 0, 255, 19, null, 3, PLCerr.ErrorCode.MERKER_NUMBER },
			{ "=TP", 0, 15, 22, null, 0, PLCerr.ErrorCode.TPX_NUMBER },
			{ "&TP", 0, 15, 22, null, 1, PLCerr.ErrorCode.TPX_NUMBER },
			{ "|TP", 0, 15, 22, null, 2, PLCerr.ErrorCode.TPX_NUMBER },
			{ "^TP", 0, 15, 22, null, 3, PLCerr.ErrorCode.TPX_NUMBER }
		};

		/// <summary>
		/// Same layout again: H uses 192, inputs 190, outputs 191 and M 189 with all four
		/// operators; there are no CM or TP rows.
		/// </summary>
		internal static _SET_M_t_Items SET_M_M_Tab = new _SET_M_t_Items() {
			{ "=H", 0, 127, 192, null, 0, PLCerr.ErrorCode.INT_NUMBER },
			{ "&H", 0, 127, 192, null, 1, PLCerr.ErrorCode.INT_NUMBER },
			{ "|H", 0, 127, 192, null, 2, PLCerr.ErrorCode.INT_NUMBER },
			{ "^H", 0, 127, 192, null, 3, PLCerr.ErrorCode.INT_NUMBER },
			{ "=IS", 0, (byte)(IS_List.Length - 1), 190, IS_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&IS", 0, (byte)(IS_List.Length - 1), 190, IS_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|IS", 0, (byte)(IS_List.Length - 1), 190, IS_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^IS", 0, (byte)(IS_List.Length - 1), 190, IS_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=IE", 0, (byte)(IE_List.Length - 1), 190, IE_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&IE", 0, (byte)(IE_List.Length - 1), 190, IE_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|IE", 0, (byte)(IE_List.Length - 1), 190, IE_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^IE", 0, (byte)(IE_List.Length - 1), 190, IE_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=IA", 0, (byte)(IA_List.Length - 1), 190, IA_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&IA", 0, (byte)(IA_List.Length - 1), 190, IA_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|IA", 0, (byte)(IA_List.Length - 1), 190, IA_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^IA", 0, (byte)(IA_List.Length - 1), 190, IA_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=OS", 0, (byte)(OS_List.Length - 1), 191, OS_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&OS", 0, (byte)(OS_List.Length - 1), 191, OS_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|OS", 0, (byte)(OS_List.Length - 1), 191, OS_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^OS", 0, (byte)(OS_List.Length - 1), 191, OS_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=OE", 0, (byte)(OE_List.Length - 1), 191, OE_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&OE", 0, (byte)(OE_List.Length - 1), 191, OE_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|OE", 0, (byte)(OE_List.Length - 1), 191, OE_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^OE", 0, (byte)(OE_List.Length - 1), 191, OE_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=OV", 0, (byte)(OV_List.Length - 1), 191, OV_List, 0, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "&OV", 0, (byte)(OV_List.Length - 1), 191, OV_List, 1, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "|OV", 0, (byte)(OV_List.Length - 1), 191, OV_List, 2, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "^OV", 0, (byte)(OV_List.Length - 1), 191, OV_List, 3, PLCerr.ErrorCode.INOUT_NUMBER },
			{ "=M", 0, 255, 189, null, 0, PLCerr.ErrorCode.MERKER_NUMBER },
			{ "&M", 0, 255, 189, null, 1, PLCerr.ErrorCode.MERKER_NUMBER },
			{ "|M", 0, 255, 189, null, 2, PLCerr.ErrorCode.MERKER_NUMBER },
			{ "^M", 0, 255, 189, null, 3, PLCerr.ErrorCode.MERKER_NUMBER }
		};
		#endregion

	}
}
