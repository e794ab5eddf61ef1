namespace LorbeRex_Conf
{
    public static class SmxDefines
    {
		/// <summary>
		/// The controller cycle time in seconds. This must stay equal to SMX_ZYKLUSZEIT_MILLISEK /
		/// 1000, so 8 ms becomes 0.008 s.
		/// </summary>
		public const double SMX_ZYKLUSZEIT_SEK = 0.008;	/* Zykluszeit SMX in Sekunden */
		/// <summary>
		/// The same cycle as SMX_ZYKLUSZEIT_SEK in milliseconds. Keep both values in step.
		/// </summary>
		public const double SMX_ZYKLUSZEIT_MILLISEK = 8;


		/// <summary>
		/// 0x1081 is 4225 in decimal.
		/// </summary>
		public const int DEVICE_SMX31 = 0x1081;							/* 4225; */

		/// <summary>
		/// Check identifiers run from 1 to 27 with no gaps, and A_LASTCHECK is one past the last
		/// one.
		/// </summary>
		public const int A_CHECK1 = 1;                       /*  Geber*/
		public const int A_CHECK2 = 2;                       /*  AMC*/
		public const int A_CHECK3 = 3;                       /*  DMC*/
		public const int A_CHECK4 = 4;                       /*  MSC*/
		public const int A_CHECK5 = 5;                       /*  ZSC*/
		public const int A_CHECK6 = 6;                       /*  Achse*/
		public const int A_CHECK7 = 7;                       /*  Popi*/
		public const int A_CHECK8 = 8;                       /*  PSC */
		public const int A_CHECK9 = 9;                       /*  Tabelle */
		public const int A_CHECK10 = 10;                      /*  PLC  */
		public const int A_CHECK11 = 11;                      /*  Vergleicher  */
		public const int A_CHECK12 = 12;                      /*  Timer  */
		public const int A_CHECK13 = 13;                      /*  ESS  */
		public const int A_CHECK14 = 14;                      /*  ELC  */
		public const int A_CHECK15 = 15;                      /*  OLC  */
		public const int A_CHECK16 = 16;                      /*  I/O  */
		public const int A_CHECK17 = 17;                      /*  EMU  */
		public const int A_CHECK18 = 18;                      /*  Bewertung  */
		public const int A_CHECK19 = 19;                      /*  Group  */
		public const int A_CHECK20 = 20;                      /*  OkReset  */
		public const int A_CHECK21 = 21;                      /*  Latenz  */
		public const int A_CHECK22 = 22;                      /*  ErrorReset  */
		public const int A_CHECK23 = 23;                      /*  Systemdaten  */
		public const int A_CHECK24 = 24;                      /*  JSS  */
		public const int A_CHECK25 = 25;                      /*  EMU2  */
		public const int A_CHECK26 = 26;                      /*  SafetyBus  */
		public const int A_CHECK27 = 27;                      /*  Diagnose  */
		/// <summary>
		/// This is one past A_CHECK27. An array indexed directly by check id needs this length, and
		/// its index 0 stays unused.
		/// </summary>
		public const int A_LASTCHECK = 28;


		public const int A_MAX_ANZ_GEBERTYP = 68;


		/* max. Anzahl der boolschen Flags der generischen Eigenschaften */
		public const int BIT_GENERAL_FLAG_MAX = 1;


		/* Bitmask fuer positiven Aktiv-Wert */
		public const int BITMASKE_POS_AKTIV = 0x00000001;


		/* konstanter, globaler Useranteil in Generic Prop. */
		public const int GENERAL_FREE = 0;


		/* Trennungswert fuer geschiedliche Wertearten */
		public const int XXX_MAX_SHORT = 32000;


		/* Id der Generic-Propertie Devicebeschreibung */
		public const int ID_DEVICE_DESCR = 1000;

		/* Id der Generic-Propertie Zugriffschutz */
		public const int ID_ACCESS_DATA = 1000;

		/* Id der Generic-Propertie Systemdaten */
		public const int ID_SYSTEM = 1100;

		/* Id der Generic-Propertie Linktabelle */
		public const int ID_LINKTABLE = 1200;

		/* Id der Generic-Propertie PLC */
		public const int ID_PLC = 1400;

		/* Id der Generic-Propertie PLC-Timer */
		public const int ID_PLCTIMER = 1500;

		/* Id der Generic-Propertie SMX31 */
		public const int ID_SMX31_TYP = 2100;

		/* Id der Generic-Propertie Achsenbaugruppe */
		public const int ID_ACHSBG = 3000;

		/* Id der Generic-Propertie Digitaltyp */
		public const int ID_DIGITAL_TYP = 3100;

		/* Id der Generic-Propertie Analogtyp */
		public const int ID_ANALOG_TYP = 3200;

		/* Id der Generic-Propertie Geber */
		public const int ID_GEBER_TYP = 3300;


		/* Id der Generic-Propertie D-Achse */
		public const int ID_AXIS_TYP = 3400;


		/* Id der Generic-Propertie Addierer */
		public const int ID_ADDIERER_TYP = 3500;



		/* Id der Generic-Propertie Outtyp */
		public const int ID_OUTPUT_TYP = 3800;


		/* Id der Generic-Propertie Analogmontior-Comparator */
		public const int ID_AMC = 4000;

		/* Id der Generic-Propertie Digitalmonitor-Comparator */
		public const int ID_DMC = 4100;

		/* Id der Generic-Propertie Maximalgeschwindigkeits-Comparator */
		public const int ID_MSC = 4200;

		/* Id der Generic-Propertie Zustands-Comparator */
		public const int ID_ZSC = 4300;

		/* Id der Generic-Propertie Position-Comparator */
		public const int ID_PSC = 4400;

		/* Id der Generic-Propertie Encoder-Monitor */
		public const int ID_EMU = 4500;

		/* Id der Generic-Propertie ESS */
		public const int ID_ESS = 4600;

		/* Id der Generic-Propertie OLC */
		public const int ID_OLC = 4700;

		/* Id der Generic-Propertie ELC */
		public const int ID_ELC = 4800;

		/* Id der Generic-Propertie Jogging Speed Supervision */
		public const int ID_JSS = 4900;

		/* Id der Generic-Propertie Process Data Monitor */
		public const int ID_PDM = 5000;

		/* Id der Generic-Propertie Processdata Apply Object = PDO */
		public const int ID_PAO = 5100;

		/* Id der Generic-Propertie Encoder-Monitor2 */
		public const int ID_EMU2 = 5200;

		/* Id der Generic-Propertie SafetyBus */
		public const int ID_SAFETYBUS = 7000;

		/* Id der Generic-Propertie Feldbus */
		public const int ID_FELDBUS = 7000;

		/* Id der Generic-Propertie Diagnose */
		public const int ID_DIAGNOSE = 8100;

		/* Id der Generic-Propertie DEM */
		public const int ID_DEM = 5300;



		/* unterste Stufe zur Freigabe der Konfiguration */
		public const int SMXAccessData_LEVEL_MIN = 0;


		/* oberste Stufe zur Freigabe der Konfiguration */
		public const int SMXAccessData_LEVEL_MAX = 3;


		/* hinter *pnTrueObjectId in der Variablen Linktable[] abgelegte Anzahl, */
		public const int LINK_OBJECTNAME_ANZAHL = 8;


		/* Trennungswert fuer geschiedliche Wertearten */
		public const int XXX_H_SHORT = 16000;


		/* min. Anzugszeit fuer alle Outputkanaele */
		public const int EMU_ANZUGSZEIT_MIN = 8;


		/* max. Anzugszeit fuer alle Outputkanaele */
		public const int EMU_ANZUGSZEIT_MAX = 3000;


		/* default Wert fuer die Anzugszeit fuer alle Outputkanaele */
		public const int EMU_ANZUGSZEIT_DEF = 20;


		/* min. Abfallzeit fuer alle Outputkanaele */
		public const int EMU_ABFALLZEIT_MIN = 8;


		/* max. Abfallzeit fuer alle Outputkanaele */
		public const int EMU_ABFALLZEIT_MAX = 3000;


		/* default Wert fuer die Abfallzeit fuer alle Outputkanaele */
		public const int EMU_ABFALLZEIT_DEF = 20;


		/* Einzel-Ausgangskanal-Daten */
		public const int EMU_TYP_BITRUECK = 1;


		/* Einzel-Ausgangskanal-Daten */
		public const int EMU_TYP_BITAKT = 1;


		/* Groesse der Bitmaske */
		public const int EMU_BITTEST_SIZE = 16;


		/* min. Anzugszeit fuer alle Outputkanaele */
		public const int EMU2_ANZUGSZEIT_MIN = 1;


		/* max. Anzugszeit fuer alle Outputkanaele */
		public const int EMU2_ANZUGSZEIT_MAX = 220;


		/* default Wert fuer die Anzugszeit fuer alle Outputkanaele */
		public const int EMU2_ANZUGSZEIT_DEF = 20;


		/* min. Abfallzeit fuer alle Outputkanaele */
		public const int EMU2_ABFALLZEIT_MIN = 1;


		/* max. Abfallzeit fuer alle Outputkanaele */
		public const int EMU2_ABFALLZEIT_MAX = 220;


		/* default Wert fuer die Abfallzeit fuer alle Outputkanaele */
		public const int EMU2_ABFALLZEIT_DEF = 20;


		/* Einzel-Ausgangskanal-Daten */
		public const int EMU2_TYP_BITRUECK = 1;


		/* Einzel-Ausgangskanal-Daten */
		public const int EMU2_TYP_BITAKT = 1;


		/* Groesse der Bitmaske */
		public const int EMU2_BITTEST_SIZE = 16;


		/* min. Zulaessige Grenze */
		public const int AMC_LIMITMIN_MIN = 0;


		/* max. Zulaessige Grenze */
		public const int AMC_LIMITMIN_MAX = 100;

		/* min. Zulaessige Grenze */
		public const int AMC_LIMITMAX_MIN = 0;


		/* max. Zulaessige Grenze */
		public const int AMC_LIMITMAX_MAX = 100;


		/* min. Zulaessige Hysterese */
		public const int AMC_LIMITHYST_MIN = 0;


		/* max. Zulaessige Hysterese */
		public const int AMC_LIMITHYST_MAX = 25;


		/* min. Zulaessige bekannte Quellen */
		public const int AMC_QUELLE_MIN = 1;


		/* max. Zulaessige bekannte Quellen */
		public const int AMC_QUELLE_MAX = 5;


		/* max. Anzahl der boolschen Flags der fuer AMC spezifischen Eigenschaften */
		public const int AMC_GENERAL_FLAG_MAX = 3;


		/// <summary>
		/// Bit 1 of the AMC mode. Mode 2 goes with AMC_FAKTOR_MODE2, so values are scaled by 10
		/// instead of 1.
		/// </summary>
		public const int AMC_MODE2 = 0x00000002;


		/* SW-Faktor im Modus 1 */
		public const int AMC_FAKTOR_MODE1 = 1;


		/* SW-Faktor im Modus 2 */
		public const int AMC_FAKTOR_MODE2 = 10;


		/* min. Zulaessige PSC-Mode */
		public const int PSC_MODE_MIN = 0;


		/* max. Zulaessige PSC-Mode */
		public const int PSC_MODE_MAX = 0x01ff;


		/// <summary>
		/// PSC mode flags are single bits that can be ORed together. The numbers are not in bit
		/// order: position is 0x4 and direction is 0x8.
		/// </summary>
		public const int PSC_MODE_SPEED = 0x00000001;


		public const int PSC_MODE_BESCHL = 0x00000002;


		public const int PSC_MODE_RICHTUNG = 0x00000008;


		public const int PSC_MODE_POSITION = 0x00000004;


		public const int PSC_MODE_ELC_AKTIV = 0x00000010;


		public const int PSC_MODE_OLC_AKTIV = 0x00000020;


		/// <summary>
		/// Together with PSC_MODE_INTFILTER, the PSC flags occupy bits 0-6 and 8. All of them fit
		/// under PSC_MODE_MAX = 0x1ff.
		/// </summary>
		public const int PSC_MODE_ELC_INV_AKTIV = 0x00000040;


		/* notwendig zur Parameterpruefung */
		public const int PSC_DIRECTION_MIN = 0;
		/* notwendig zur Parameterpruefung */
		public const int PSC_DIRECTION_MAX = 1;


		/* Interne Filterung = 1, Sonst Maj 1oo2 (2:2) Auswertungen */
		public const int PSC_MODE_INTFILTER = 0x00000100;


		/* min. Typvalue */
		public const int ESS_TYP_MIN = 0;


		/* max. Typvalue */
		public const int ESS_TYP_MAX = 2;


		/* min. TypCurve-Value */
		public const int ESS_TYPCURVE_MIN = 0;


		/* max. TypCurve-Value */
		public const int ESS_TYPCURVE_MAX = 2;


		/* min. Wert fuer die Geschwindigkeitstoleranz */
		public const int ESS_SPEEDTOLERANCE_MIN = 0;


		/* max. Wert fuer die Geschwindigkeitstoleranz */
		public const int ESS_SPEEDTOLERANCE_MAX = 100;


		/* min. Wert fuer die Verzoegerung zur Anzeige der Winkeldifferenz [ms] */
		public const int ESS_LATENZTIME_MIN = 0;


		/* max. Wert fuer die Verzoegerung zur Anzeige der Winkeldifferenz [ms] */
		public const int ESS_LATENZTIME_MAX = 500;


		/* min. Wert fuer die maximale Verzoegerung */
		public const int ESS_ACC_MAX_MIN = 1;


		/* max. Wert fuer die maximale Verzoegerung */
		public const int ESS_ACC_MAX_MAX = 16000;


		/* min. Wert fuer die maximale Winkel-Seitendifferenz-Verzoegerung */
		public const int ESS_ACC_MAX_DIFF_MIN = 1;


		/* max. Wert fuer die maximale Winkel-Seitendifferenz-Verzoegerung */
		public const int ESS_ACC_MAX_DIFF_MAX = 1250;


		/* max. zu aktivierenden ESS-Curven */
		public const int ESS_MODESCURVE = 2;


		/* min. TypCurve-Value */
		public const int ELC_TYPCURVE_MIN = 0;


		/* max. TypCurve-Value */
		public const int ELC_TYPCURVE_MAX = 2;


		/* min. Wert fuer die Verzoegerung zur Anzeige */
		public const int ELC_LATENZTIME_MIN = 0;


		/* max. Wert fuer die Verzoegerung zur Anzeige */
		public const int ELC_LATENZTIME_MAX = 500;


		/* max. zu aktivierenden ELC-Curven */
		public const int ELC_MODESCURVE = 2;


		/* notwendig zur Parameterpruefung */
		public const int OLC_DIRECTION_MIN = 0;
		/* notwendig zur Parameterpruefung */
		public const int OLC_DIRECTION_MAX = 1;


		/* notwendig zur Parameterpruefung */
		public const int OLC_ACTIVATION_SOURCE_MIN = 1;
		/* notwendig zur Parameterpruefung */
		public const int OLC_ACTIVATION_SOURCE_MAX = 2;


		/* min. TypCurve-Value */
		public const int OLC_TYPCURVE_MIN = 0;


		/* max. TypCurve-Value */
		public const int OLC_TYPCURVE_MAX = 2;


		/* min. Wert fuer die Verzoegerung zur Anzeige */
		public const int OLC_LATENZTIME_MIN = 0;


		/* max. Wert fuer die Verzoegerung zur Anzeige */
		public const int OLC_LATENZTIME_MAX = 500;


		/* notwendig zur Parameterpruefung */
		public const int OLC_MODE_VAL_MAX = 1;


		/* max. zu aktivierenden OLC-Curven */
		public const int OLC_MODESCURVE = 2;


		/* Bitmaskenkennung Ueberschreitungssolls fuer die spezifizierte Achse */
		public const int ZSC_BITMASKE_GESCHW = 0x00000001;


		/* Bitmaskenkennung Beschleunigungssolls fuer die spezifizierte Achse */
		public const int ZSC_BITMASKE_ACC = 0x00000002;


		/* Bitmaskenkennung Positionssolls fuer die spezifizierte Achse */
		public const int ZSC_BITMASKE_POS = 0x00000004;


		/* min. Zulaessige ZSC-Mode */
		public const int ZSC_MODE_MIN = 0x00000000;


		/* max. Zulaessige ZSC-Mode */
		public const int ZSC_MODE_MAX = 0x00000fff;


		/* max. Anzahl Stellen fuer den Positionsvergleich (50:5) */
		public const int MSC_BITPOSMAX = 0x00000002;


		/// <summary>
		/// The MSC mode is a 12-bit field from 0 to 0xfff. MSC_MODE_INTFILTER (0x40) lies inside
		/// it.
		/// </summary>
		public const int MSC_MODE_MIN = 0x00000000;


		/// <summary>
		/// 0xfff is the same value as MASKE12BIT.
		/// </summary>
		public const int MSC_MODE_MAX = 0x00000fff;


		/* 0 = Devicefilterung, 1 = Interne Filterung*/
		public const int MSC_MODE_INTFILTER = 0x00000040;


		/// <summary>
		/// This is the same default of 10 that most of the *_DEF limits below use.
		/// </summary>
		public const int DMC_LIMIT_DEF = 10;


		/* max. Anzahl Stellen fuer den Positionsvergleich (50:5) */
		public const int DMC_BITPOSMAX = 0x00000001;


		/* Bitmaskekennung des Geschwindigkeits-B-Vorhaltes */
		public const int DMC_BITMASKE_GESCHW = 0x00000001;


		/* Bitmaskekennung des Position-B-Vorhaltes */
		public const int DMC_BITMASKE_POS = 0x00000002;


		/* Groesse der Aktivierungsbitmaske */
		public const int DMC_ACTIVATION_LENGTH = 2;


		/* Groesse der Richtungsbitmaske */
		public const int DMC_DIRECTION_LENGTH = 2;


		/* Groesse der Bitmaske */
		public const int DMC_BITTEST_SIZE = 16;


		/* Groesse der Aktivierungsbitmaske */
		public const int JSS_ACTIVATION_LENGTH = 2;


		/* Groesse der Richtungsbitmaske */
		public const int JSS_DIRECTION_LENGTH = 2;


		/// <summary>
		/// Default length of the SMX31 input/output definition.
		/// </summary>
		public const int SMX31_EA_DEF_LENGTH = 6;


		/* max. Wert der Seriennummer, hier am Beispiel eines SMX-3.1 */
		public const int SMX31_SERIALNUMBER_MAX = 999999;


		/* max. Wert der Logischen (Werks-)Adresse, hier am Beispiel eines SMX-3.1 */
		public const int SMX31_LOGADR_MAX = 2;


		/* Anzahl der Speichereinheiten der PLC-Empfangstabelle */
		public const int PLC_LEN = 800;


		/// <summary>
		/// The timer lower bound. The upper bound is PLC_TIMER_MAX.
		/// </summary>
		public const int PLC_TIMER_MIN = 0;


		/* max Anzahl der Speichereinheiten der PLC-Empfangstabelle: 3999998*2.7ms/2=1.5h */
		public const int PLC_TIMER_MAX = 10800000;


		/// <summary>
		/// Bits 28-30 hold the timer mode. A mode is read as (value &amp; MASKE_PLCTIMER_MODE)
		/// &gt;&gt; 28, so PLCTIMER_MODE1 gives 1. Three bits give room for up to 7 modes, and
		/// MAX_ANZAHL_MODE_PLCTIMER allows 3.
		/// </summary>
		public const int MASKE_PLCTIMER_MODE = 0x70000000;


		/// <summary>
		/// This is 1 &lt;&lt; 28, the lowest value inside MASKE_PLCTIMER_MODE.
		/// </summary>
		public const int PLCTIMER_MODE1 = 0x10000000;


		/* Anzahl Modi */
		public const int MAX_ANZAHL_MODE_PLCTIMER = 3;


		/* Anzahl Stellen fuer den Positionsvergleich (50:5) */
		public const int MAX_BITCOUNT_PLCTIMER = 1;


		/* max Anzahl der unterstuetzen Instruktionen */
		public const int PLC_OPCODE_MIN = 0;


		/* max Anzahl der unterstuetzen Instruktionen */
		public const int PLC_OPCODE_MAX = 32;


		/* welche Instruktion */
		public const int PLC_OPCODE_AND = 8;


		/* Basistyp der Instruktion Finalize */
		public const int PLC_TYP_FIN = 86;


		/// <summary>
		/// The Finalize byte range 87..90 starts directly after PLC_TYP_FIN = 86.
		/// </summary>
		public const int PLC_BYTE_FIN_MIN = 87;


		/// <summary>
		/// The upper bound is inclusive, so four values are allowed.
		/// </summary>
		public const int PLC_BYTE_FIN_MAX = 90;


		/* Instruktion Finalize */
		public const int PLC_OPCODE_INF0 = 28;


		/* Instruktion Finalize */
		public const int PLC_OPCODE_MACRO_CRC = 30;


		/* max. Anzahl Bits bei PDM */
		public const int PDM_BITPOSMAX = 0x00000001;


		/* Groesse der Bitmaske */
		public const int PD_BITTEST_SIZE = 8;


		/* siehe Tab. 22 Leistungsmerkmale-1 Hyperterminal.xlsx */

		public const int ABSCHALT_TYP_EMU_MAX = 0x0001;
		/// <summary>
		/// 0xffff allows any 16-bit value. The other shutdown types allow only small values, such
		/// as 1, 3 or 0xf.
		/// </summary>
		public const int ABSCHALT_TYP_PSC_MAX = 0xffff;
		public const int ABSCHALT_TYP_ESS_MAX = 3;
		public const int ABSCHALT_TYP_ELC_MAX = 1;
		public const int ABSCHALT_TYP_OLC_MAX = 1;
		public const int ABSCHALT_TYP_ZSC_MAX = 1;
		public const int ABSCHALT_TYP_MSC_MAX = 0x000f;
		public const int ABSCHALT_TYP_DMC_MAX = 1;
		public const int ABSCHALT_TYP_AMC_MAX = 1;
		public const int ABSCHALT_TYP_JSS_MAX = 0x01;


		/* Launchart Reset */
		public const int OUTPUT_TYP_RESET = 0x00000007;


		/* bei Output bzw. Resetblocken gesetztes Bit. */
		public const int OUTPUT_TYP_OUTDEF = 0x00002000;


		/// <summary>
		/// Allowed range is 1..DIGITAL_INDEF_MAX. Zero is below the minimum.
		/// </summary>
		public const int DIGITAL_INDEF_MIN = 1;


		/* max. erlaubter wert bei der Zugriffsbedingung */
		public const int DIGITAL_INDEF_MAX = 4;


		/* minimaler uebergabewert */
		public const int DIGITAL_RESET_ALARM_MIN = 0x0000;


		/* maximaler uebergabewert */
		public const int DIGITAL_RESET_ALARM_MAX = 0x3fff;


		/// <summary>
		/// Fourteen bits, which matches DIGITAL_RESET_ALARM_MAX = 0x3fff and EMU_AKTIVIERUNG_MAX =
		/// 0x3fff (MASKE14BIT).
		/// </summary>
		public const int RESET_BITTEST_SIZE = 14;


		/* max. Anzahl Stellen fuer den Positionsvergleich (50:5) */
		public const int RESET_BITPOSMAX = 0x00000001;


		/* min. Einflussfaktor ( ohne Faktor bei Skalierung) */
		public const int ADDIERER_K_MIN = 0;


		/* max. Einflussfaktor ( ohne Faktor bei Skalierung) */
		public const int ADDIERER_K_MAX = 1000;


		/* min. Im-Wert */
		public const int AIN_INMIN_MIN = -10000;


		/* max. Im-Wert */
		public const int AIN_INMIN_MAX = 10000;


		/* min. Im-Wert */
		public const int AIN_INMAX_MIN = -10000;


		/* max. Im-Wert */
		public const int AIN_INMAX_MAX = 10000;


		/* max. Untergrenze des Auffaengerdurchmessers */
		public const int AIN_USCHWELLE_MAX = 100;


		/* min. Untergrenze des Auffaengerdurchmessers */
		public const int AIN_USCHWELLE_MIN = 0;


		/* min. Filter-der Input-Werte */
		public const int AIN_FILTERIN_MIN = 1;


		/* max. Filter der Input-Werte */
		public const int AIN_FILTERIN_MAX = 8;


		/* min. Filter-der Output-Werte */
		public const int AIN_FILTEROUT_MIN = 1;


		/* max. Filter der Output-Werte */
		public const int AIN_FILTEROUT_MAX = 8;


		/* Id der Generic-Propertie Safetybustyp */
		public const int ID_SB_TYP = 8200;


		/// <summary>
		/// Sizes are in bits: 64 bits is 8 bytes and 96 bits is 12 bytes, as the names say.
		/// </summary>
		public const int SB_DATA_SIZE8BYTE = 64;  /* entspricht einem Telegramm */
		public const int SB_DATA_SIZE12BYTE = 96;
		/// <summary>
		/// Allowed range of byte indices for the reset, 116..128.
		/// </summary>
		public const int SB_MIN_BYTEINDEX_RESET = 116;
		public const int SB_MAX_BYTEINDEX_RESET = 128;


		/// <summary>
		/// A bit index inside a byte runs from 0 to 7.
		/// </summary>
		public const int SB_MAX_BIT_INDEX_RESET = 7;


		/// <summary>
		/// Largest divisor factor allowed for the safety bus.
		/// </summary>
		public const int SB_MAX_DIV_FAKTOR = 4;


		/* maximal erlaubte CanId, Eingabe ohne "R" */
		public const int ABG_DIAG_CANID_MAX = 0x00000800;


		/* min erlaubter Dateiinhalt */
		public const int ABG_DIAG_MODE_MIN = 0;


		/* max erlaubter Dateiinhalt */
		public const int ABG_DIAG_MODE_MAX = 0x000000FF;


		/* max erlaubte Anzahl FrameDefinition */
		public const int ABG_DIAG_FD_COUNT = 16;


		/* min erlaubter Dateiinhalt */
		public const int ABG_FD_LENGTHID_MIN = 0;


		/* max erlaubter Dateiinhalt */
		public const int ABG_FD_LENGTHID_MAX = 5;


		/// <summary>
		/// Three bits, so the frame type id ranges from 0 to 7.
		/// </summary>
		public const int ABG_FD_TYPEID_MIN = 0;
		public const int ABG_FD_TYPEID_MAX = 7;


		/* min erlaubter Dateiinhalt */
		public const int ABG_DIAG_TIMESTAMP_MIN = 0x00000001;


		/* max erlaubter Dateiinhalt */
		public const int ABG_DIAG_TIMESTAMP_MAX = 0x000000FF;


		/// <summary>
		/// The send modes 4 and 8 are separate bits (bit 2 and bit 3), so both can be combined in
		/// one value.
		/// </summary>
		public const int ABG_DIAG_SEND_ZYKLISCH = 4;
		public const int ABG_DIAG_SEND_EXTENDED = 8;


		/* Messl min. Wert fuer die Grenzemessung der LWL Messlaenge bei Uebertragungz ohne Normierung */
		public const int MESSL_MIN = 1;


		/* Messl max. Wert fuer die Grenzemessung der LWL Messlaenge bei Uebertragungz ohne Normierung */
		public const int MESSL_MAX = 1048576;



		/* SPEED min. Wert fuer die Grenzemessung der LWL Speed bei Uebertragungz ohne Normierung */
		public const int SPEED_MIN = 1;



		/* SPEED max. Wert fuer die Grenzemessung der LWL Speed bei Uebertragungz ohne Normierung */
		public const int SPEED_MAX = 32000;



		/* AUFL min. Wert fuer die Grenzemessung der LWL Aufloesung bei Uebertragungz ohne Normierung */
		public const int AUFL_MIN = 1;



		/* AUFL max. Wert fuer die Grenzemessung der LWL Aufloesung bei Uebertragungz ohne Normierung */
		public const int AUFL_MAX = 2000000;



		/* OFS min. Wert fuer die Grenzemessung der LWL Verschiebung angelegten Position des Encoders von der Nulllage bei Uebertragungz ohne Normierung */
		public const int OFFSET_MIN = -268435455;



		/* OFS max. Wert fuer die Grenzemessung der LWL Verschiebung angelegten Position des Encoders von der Nulllage bei Uebertragungz ohne Normierung */
		public const int OFFSET_MAX = 268435455;


		/// <summary>
		/// Position monitoring uses factor 4, while speed and acceleration use 2. These values feed
		/// into the normalisation data held in SMXNormInfo_typ.
		/// </summary>
		public const int FAKTOR_V_UEBERWACHUNG = 2;   /* wird in GetNormInfo() verwendet */
		public const int FAKTOR_ACC_UEBERWACHUNG = 2; /* wird in GetNormInfo() verwendet */
		public const int FAKTOR_POS_UEBERWACHUNG = 4; /* wird in GetNormInfo() verwendet */


		/// <summary>
		/// 16384 is 2^14.
		/// </summary>
		public const int ACC_MAX_VALUE = 16384;


		/// <summary>
		/// Upper limit for the internal position filter.
		/// </summary>
		public const int MAX_POS_INT_FILTER = 30000;


		/// <summary>
		/// Divisors 4/2 for speed and 5/2 for position. Changing them changes the scaled values on
		/// both sides that use them.
		/// </summary>
		public const int TEILFAKTOR_4_SPEED = 4;  /* wird in GetOprogram.c verwendet */
		public const int TEILFAKTOR_2_SPEED = 2;  /* wird in Group.c verwendet */
		public const int TEILFAKTOR_5_POS = 5;    /* wird in GetOprogram.c verwendet */
		public const int TEILFAKTOR_2_POS = 2;    /* wird in Group.c verwendet */


		/// <summary>
		/// Axis indices are zero-based, unlike the A_CHECK ids, which start at 1.
		/// </summary>
		public const int CHECK_AXIS1 = 0;
		public const int CHECK_AXIS2 = 1;

		/// <summary>
		/// 0x22 is 34 entries.
		/// </summary>
		public const int AXIS_CFGID_ARRAY_LEN = 0x000022;


		/// <summary>
		/// 0x0c is 12 entries.
		/// </summary>
		public const int AXIS_TYP_POSV_ARRAY_LEN = 0x00000c;


		/* oberer geber Grenzwert bei Position */
		public const uint GEBER_OBERGRENZEPOS = 0x80000000;


		/// <summary>
		/// 0x40000000 is 2^30. Position uses 0x80000000 (2^31), which is why GEBER_OBERGRENZEPOS
		/// must be uint: that value exceeds int.MaxValue.
		/// </summary>
		public const int GEBER_OBERGRENZESPEED = 0x40000000;


		/// <summary>
		/// Speed tolerance of 10. The position tolerance is 512.
		/// </summary>
		public const int TOLERANZ_WERT_SPEED = 10;

		public const int TOLERANZ_WERT_POSITION = 512;


		/// <summary>
		/// The encoder mode range is 0..0xf7.
		/// </summary>
		public const int GEBER_MODES_MIN = 0;


		/// <summary>
		/// 0xf7 has bit 3 clear, so any mode with bit 3 set exceeds this maximum.
		/// </summary>
		public const int GEBER_MODES_MAX = 0x000000f7;


		/// <summary>
		/// The position shift can go up to 26 bits and the speed shift up to 24. The GEBER_TYP_*
		/// equivalents allow up to 30.
		/// </summary>
		public const int GEBER_SHIFTVAL_POS_MAX = 26;


		public const int GEBER_SHIFTVAL_SPEED_MAX = 24;


		/// <summary>
		/// The encoder filter time range is 1..63, which fits in MASKE6BIT.
		/// </summary>
		public const int GEBER_FILTERTIME_MIN = 1;


		public const int GEBER_FILTERTIME_MAX = 63;


		/// <summary>
		/// The sampling time range is 10..28.
		/// </summary>
		public const int GEBER_ABTASTTIME_MIN = 10;


		public const int GEBER_ABTASTTIME_MAX = 28;


		/// <summary>
		/// 1048576 is 2^20. The same range applies to position and speed normalisation.
		/// </summary>
		public const int GEBER_NORMIERUNG_POS_MIN = 1;


		public const int GEBER_NORMIERUNG_POS_MAX = 1048576;


		public const int GEBER_NORMIERUNG_SPEED_MIN = 1;


		public const int GEBER_NORMIERUNG_SPEED_MAX = 1048576;



		/* flag,geber reversed */
		public const int GEBER_REVERSED = 0x00000001;



		/* miU */
		public const int GEBER_MM_POS = 1000;



		/// <summary>
		/// 125 is the number of 8 ms cycles per second (1 / 0.008). 125000 is 125 * 1000.
		/// </summary>
		public const int GEBER_MM_SPEED = 125000;



		/* milliM/s */
		public const int GEBER_M_SPEED = 125;



		/// <summary>
		/// A position in degrees uses 360 per revolution.
		/// </summary>
		public const int GEBER_MGRAD_POS = 360;



		/// <summary>
		/// 125 * 360 = 45000.
		/// </summary>
		public const int GEBER_MGRAD_SPEED = 125/*grad/s*/* 360;



		/* 1/s */
		public const int GEBER_U_S_SPEED = 125;



		/* 1/min */
		public const int GEBER_U_M_SPEED = 125/*1/s*/* 60;



		/* max. Mittelbildung*/
		public const int MAX_MITTEL_FILTER = 8;


		/// <summary>
		/// The encoder normalisation index goes up to 10 for both position and speed.
		/// </summary>
		public const int GEBER_NORM_POS_MAX = 10;


		public const int GEBER_NORM_SPEED_MAX = 10;


		/// <summary>
		/// The type-level shift limits (30) are higher than the encoder-level ones (26 and 24).
		/// </summary>
		public const int GEBER_TYP_SHIFTVAL_POS_MAX = 30;


		public const int GEBER_TYP_SHIFTVAL_SPEED_MAX = 30;


		/* max. Anzahl der boolschen Flags der fuer Geber spezifischen Eigenschaften */
		public const int GEBER_TYP_FLAGS_MAX = 3;


		/// <summary>
		/// The range is 1..2^20 (1048576), the same as GEBER_NORMIERUNG_POS.
		/// </summary>
		public const int GEBER_TYP_NORMIEUNG_POS_MIN = 1;



		public const int GEBER_TYP_NORMIERUNG_POS_MAX = 1048576;



		/// <summary>
		/// The range is 1..2^20, the same as GEBER_NORMIERUNG_SPEED.
		/// </summary>
		public const int GEBER_TYP_NORMIERUNG_SPEED_MIN = 1;



		public const int GEBER_TYP_NORMIERUNG_SPEED_MAX = 1048576;


		/// <summary>
		/// The unit code range 1..5 matches EINHEIT_MM through EINHEIT_U_MIN.
		/// </summary>
		public const int GEBER_TYP_EINHEIT_MIN = 1;
		public const int GEBER_TYP_EINHEIT_MAX = 5;


		/* min Nennl der Messgroesse */
		public const int GEBER_TYP_MESS_POS = 1048576;
		/* min Nennl der Messgroesse */
		public const int GEBER_TYP_MESS_SPEED = 32768;


		/* minimal erlaubte konstante mm/Umdrehung */
		public const int GEBER_TYP_KONSTANT_MM = 1000;


		/* oberer Grenzwert bei Position des NORM-Types */
		public const int GEBER_TYP_OBERGRENZEPOS = 0x7fffffff;



		/* oberer Grenzwert bei Speed des NORM-Types */
		public const int GEBER_TYP_OBERGRENZESPEED = 0x40000000;



		/* mm/s */
		public const int GEBER_TYP_MM_SPEED = 50000;



		/* m/s */
		public const int GEBER_TYP_M_SPEED = 50;



		/* Umdrehung/s */
		public const int GEBER_TYP_U_S_SPEED = 50;


		/* Umdrehung/min */
		public const int GEBER_TYP_U_M_SPEED = GEBER_TYP_U_S_SPEED * 60;



		/// <summary>
		/// -0x1000000 is -16777216 (-2^24). The range is symmetric around zero, up to +2^24.
		/// </summary>
		public const int GEBER_TYP_GEBERMESSLAENGE_MIN = (int)-0x1000000;



		/// <summary>
		/// 0x1000000 is 16777216.
		/// </summary>
		public const int GEBER_TYP_GEBERMESSLAENGE_MAX = 0x1000000;


		/* gesetztes Bit ueber 16 beschreibt den speziellen Geber-Typ */
		public const int GEBER_TYP_BITMASKE_10 = 0x00000400;


		/* gesetztes Bit ueber 1  beschreibt den allgemeinen Geber-Typ */
		public const int GEBER_TYP_BITMASKE_1 = 0x00000002;


		/* max. Zulaessigen Geber-Types */
		public const int GEBER_TYP_TYP_MAX = 0x00001f80;


		/// <summary>
		/// Factor 1 for m, µm and revolutions, and 1000 for mm.
		/// </summary>
		public const int GEBER_TYP_NORM_FAKTOR_A_M_U = 1;



		public const int GEBER_TYP_NORM_FAKTOR_A_MM = 1000;



		/* normiert max. m/s bei Geschwindigkeit */
		public const int GEBER_TYP_NORM_V_M_US = 50;



		/* normiert max. mm/s bei Geschwindigkeit */
		public const int GEBER_TYP_NORM_V_MM = 50000;


		/* normiert max. rpm bei Geschwindigkeit */
		public const int GEBER_TYP_NORM_V_UM = 3000;


		/// <summary>
		/// The type normalisation index goes up to 10 for both position and speed.
		/// </summary>
		public const int GEBER_TYP_NORM_POS_MAX = 10;


		public const int GEBER_TYP_NORM_SPEED_MAX = 10;


		/// <summary>
		/// The highest bit position allowed is 5.
		/// </summary>
		public const int BITPOSITIONMAX = 5;


		/// <summary>
		/// Same factors as the GEBER_TYP_NORM_FAKTOR_* values. Keep both sets in step.
		/// </summary>
		public const int GEBER_NORM_FAKTOR_A_M_U = 1;



		public const int GEBER_NORM_FAKTOR_A_MM = 1000;



		/* normiert max. m/s bei Geschwindigkeit */
		public const int GEBER_NORM_V_M_US = 50;



		/* normiert max. mm/s bei Geschwindigkeit */
		public const int GEBER_NORM_V_MM = 50000;


		/* normiert max. rpm bei Geschwindigkeit */
		public const int GEBER_NORM_V_UM = 3000;


		/* max. Laenge bei Wegmessung in der Einheit mm */
		public const uint MAX_GEBERMESSLAENGE_ORG = 0x80000000;


		/* max. zulaessige Achsen TypWert */
		public const int AXIS_MODES_MIN = 0;


		/// <summary>
		/// Three bits, which covers AXIS_MOD_TYP_POS_VERARB, AXIS_MOD_TYP_LIN_ROT and
		/// AXIS_MOD_TYP_SINGLETURN.
		/// </summary>
		public const int AXIS_MODES_MAX = 0x00000007;


		/// <summary>
		/// Unit codes run from 1 to 5, from EINHEIT_MM to EINHEIT_U_MIN.
		/// </summary>
		public const int EINHEIT_MIN = 1;


		public const int EINHEIT_MAX = 5;


		public const int IP_ADDR_PART1 = 192;
		public const int IP_ADDR_PART2 = 168;
		public const int IP_ADDR_PART3 = 10;
		public const int IP_ADDR_PART4 = 220;


		/* Zeitwert der Relaisanzugszeit in schrittweiten zu 8ms = 8ms */
		public const int EMU_ANZUGSZEIT = 11;


		/* Zeitwert der Relaisabfallzeit in schrittweiten zu 8ms = d.h. 240ms */
		public const int EMU_ABFALLZEIT = 12;


		/* Zeitwert der Relaisanzugszeit in schrittweiten zu 8ms = 8ms */
		public const int EMU2_ANZUGSZEIT = 13;


		/* Zeitwert der Relaisabfallzeit in schrittweiten zu 8ms = d.h. 240ms */
		public const int EMU2_ABFALLZEIT = 14;


		/* min. Wert fuer Konfigurationsparameter welche ausgehende Bits im Emu gesetzt werden koennen */
		public const int EMU_AKTIVIERUNG_MIN = 0;


		/* max. Wert fuer Konfigurationsparameter welche ausgehende Bits im Emu gesetzt werden koennen */
		public const int EMU_AKTIVIERUNG_MAX = 0x00003fff;


		/// <summary>
		/// Parameter selector codes are numbered in blocks of ten per function: AMC 91-93, PSC
		/// 21-25, ESS 31-34, ELC 41-46, OLC 51-56, ZSC 61-63, MSC 71-73, DMC/PRF 81-84, JSS 101-102
		/// and PDM 111. They are codes, not values.
		/// </summary>
		public const int AMC_LIMITMIN = 91;


		public const int AMC_LIMITMAX = 92;


		public const int AMC_LIMITHYST = 93;


		public const int PSC_SPEED = 21;


		public const int PSC_MINPOSVAL = 22;


		public const int PSC_MAXPOSVAL = 23;


		public const int PSC_ACCMAX = 24;


		public const int PSC_OVERSPEED = 25;


		/// <summary>
		/// The *_DEF constants are default values, while the codes above are identifiers. Do not
		/// mix the two.
		/// </summary>
		public const int PSC_SPEED_DEF = 10;


		public const int PSC_MINPOSVAL_DEF = 0;


		public const int PSC_MAXPOSVAL_DEF = 10;


		public const int PSC_ACCMAX_DEF = 10;


		public const int ESS_LATENZTIME = 31;


		public const int ESS_SPEEDTOL = 32;


		public const int ESS_ACCMAX = 33;


		public const int ESS_ACCDIFFMAX = 34;


		public const int ESS_ACCMAX_DEF = 10;


		public const int ESS_ACCDIFFMAX_DEF = 8;


		public const int ELC_POSMIN = 41;


		public const int ELC_POSMAX = 42;


		public const int ELC_LATENZTIME = 43;


		public const int ELC_SPEEDMAX = 44;


		public const int ELC_ACCMAX = 45;


		public const int ELC_ACCDIFFMAX = 46;


		public const int ELC_POSMIN_DEF = 0;


		public const int ELC_POSMAX_DEF = 10;


		public const int ELC_SPEEDMAX_DEF = 10;


		public const int ELC_LATENZTIME_DEF = 20;


		public const int ELC_ACCMAX_DEF = 10;


		public const int ELC_ACCDIFFMAX_DEF = 10;


		public const int OLC_POS = 51;


		public const int OLC_LATENZTIME = 52;


		public const int OLC_SPEEDMAX = 53;


		public const int OLC_ACCMAX = 54;


		public const int OLC_ACCDIFFMAX = 55;


		public const int OLC_COLLPOS = 56;


		public const int OLC_POS_DEF = 10;


		public const int OLC_SPEEDMAX_DEF = 10;


		public const int OLC_LATENZTIME_DEF = 20;


		public const int OLC_ACCMAX_DEF = 10;


		public const int OLC_ACCDIFFMAX_DEF = 10;


		public const int ZSC_LIMITSPEED = 61;


		public const int ZSC_LIMITPOS = 62;


		public const int ZSC_ACC = 63;


		public const int ZSC_LIMIT_DEF = 10;


		public const int ZSC_ACC_DEF = 10;


		public const int MSC_SPEEDMAX = 71;


		public const int MSC_ACCMAX = 72;


		public const int MSC_OVERSPEED = 73;


		public const int MSC_SPEEDMAX_DEF = 10;


		public const int MSC_ACCMAX_DEF = 10;


		/// <summary>
		/// The overspeed range 1..500 applies to both PSC_OVERSPEED and MSC_OVERSPEED. The default
		/// is the minimum.
		/// </summary>
		public const int XSC_OVERSPEED_MIN = 1;


		public const int XSC_OVERSPEED_MAX = 500;


		public const int XSC_OVERSPEED_DEF = 1;


		public const int DMC_LIMITPOS = 81;


		public const int DMC_LIMITSPEED = 82;


		public const int PRF_POS = 83;


		public const int PRF_SPEED = 84;


		public const int JSS_STEPMEASURE = 101;


		public const int JSS_LIMIT = 102;


		/// <summary>
		/// Only a lower bound is set here. There is no matching _MAX for the step measure or the
		/// limit.
		/// </summary>
		public const int JSS_STEPMEASURE_MIN = 0;


		public const int JSS_STEPMEASURE_DEF = 20;


		public const int JSS_LIMIT_MIN = 0;


		public const int JSS_LIMIT_DEF = 20;


		/* max. Grenze an Zyklen */
		public const int MAX_TIMER_CYCLES = 3999999;


		public const int PDM_MUTINGTIME = 111;


		public const int PDM_MUTINGTIME_DEF = 100;


		public const int PDM_DEFAULTPOS_DEF = 0;


		/// <summary>
		/// Default measuring length of 50000 for a linear axis, and 10000 for a rotary axis.
		/// </summary>
		public const int MESSL_DEF = 50000;



		public const int MESSL_ROT_DEF = 10000;



		/// <summary>
		/// The speed default of 2000 is the same for linear and rotary axes.
		/// </summary>
		public const int SPEED_DEF = 2000;


		public const int SPEED_ROT_DEF = 2000;


		/// <summary>
		/// The shutdown threshold default is 10 for linear axes and 100 for rotary axes. The speed
		/// threshold default is 1000 for both.
		/// </summary>
		public const int ABSCHSCHW_DEF = 10;


		public const int ABSCHSCHWSPEED_DEF = 1000;


		public const int ABSCHSCHW_ROT_DEF = 100;


		public const int ABSCHSCHWSPEED_ROT_DEF = 1000;


		/// <summary>
		/// Encoder parameter selectors run from 1 to 8.
		/// </summary>
		public const int GEBER_SPEED = 1;


		public const int GEBER_MESSL = 2;


		public const int GEBER_ABSCHSCHW = 3;


		public const int GEBER_AUFL = 4;


		public const int GEBER_OFFSET = 5;


		public const int GEBER_ANALSPEED = 6;


		public const int GEBER_MESSLIS = 7;


		public const int GEBER_ABSCHSCHWSPEED = 8;


		/* max. Anzahl Achsen */
		public const int MAX_ANZAHL_PROXIS = 4;


		/// <summary>
		/// The resolution default of 4096 lies within AUFL_MIN..AUFL_MAX.
		/// </summary>
		public const int AUFL_DEF = 4096;


		public const int OFFSET_DEF = 0;


		/// <summary>
		/// The two encoders per axis have zero-based indices.
		/// </summary>
		public const int GEBER_A = 0;


		public const int GEBER_B = 1;


		/// <summary>
		/// The analog speed range is 1..100, and the default is the minimum.
		/// </summary>
		public const int ANALSPEED_MIN = 1;


		public const int ANALSPEED_MAX = 100;


		public const int ANALSPEED_DEF = 1;


		/// <summary>
		/// The unit codes 1..5 must match EINHEIT_MIN/EINHEIT_MAX and GEBER_TYP_EINHEIT_MIN/MAX.
		/// </summary>
		public const int EINHEIT_MM = 1;


		public const int EINHEIT_M = 2;


		public const int EINHEIT_MGRAD = 3;


		public const int EINHEIT_U_SEC = 4;

		/// <summary>
		/// This is the highest unit code and equals EINHEIT_MAX.
		/// </summary>
		public const int EINHEIT_U_MIN = 5;


		/// <summary>
		/// 16 is a single set bit (bit 4).
		/// </summary>
		public const int GEBERTYP_DEF = 16;


		/// <summary>
		/// Neutral factors and norms, so a value of 1 leaves the value unscaled.
		/// </summary>
		public const int FAKTOR_POS = 1;


		public const int FAKTOR_SPEED = 1;


		public const int NORM_POS = 1;


		public const int NORM_SPEED = 1;


		/// <summary>
		/// 0x186A0 is 100000, so the range is 10..100000. The default of 0 lies below POS_MIN.
		/// </summary>
		public const int POS_MIN = 10;


		public const int POS_MAX = 0x000186A0;


		public const int POS_DEF = 0;


		/// <summary>
		/// Device type codes are not contiguous: SMX12_1 is 21 and SMX12_2 is 20.
		/// </summary>
		public const int DEV_TYP_SP100 = 1;


		public const int DEV_TYP_DCS11B = 2;


		/* Werte des SMX-Gerätetyp */
		public const int DEV_TYP_SMX10 = 10;


		/// <summary>
		/// The SMX type codes are 10, 11, 20, 21, 30 and 40.
		/// </summary>
		public const int DEV_TYP_SMX11 = 11;


		/* Werte des SMX-Gerätetyp */
		public const int DEV_TYP_SMX12_1 = 21;


		/* Werte des SMX-Gerätetyp */
		public const int DEV_TYP_SMX12_2 = 20;


		/* Werte des SMX-Gerätetyp */
		public const int DEV_TYP_SMX30_KAT4 = 30;


		/* Werte des SMX-Gerätetyp */
		public const int DEV_TYP_SMX40_KAT4 = 40;


		/* 1. Bit = mit Positionsverarbeitung */
		public const int AXIS_MOD_TYP_POS_VERARB = 0x1;


		/* 2. Bit = Linear- oder Rotationsachse */
		public const int AXIS_MOD_TYP_LIN_ROT = 0x2;


		/* 3. Bit = ROT Achse Singleturn */
		public const int AXIS_MOD_TYP_SINGLETURN = 0x4;


		/* 1. Bit = SSI Codeform */
		public const int ENC_MOD_TYP_SSI_LIST_STAND = 0x1;


		/* 2. Bit = SSI Gray oder Binaer */
		public const int ENC_MOD_TYP_SSI_BIN_GRAY = 0x2;


		/* 3. Bit = Gebertyp: 1= Steigende Flanke (Normaltyp), 0 = Fallende */
		public const int ENC_MOD_TYP_STEI_FALL = 0x4;


		/// <summary>
		/// Encoder mode bits 0x10 (bit 4) and 0x40 (bit 6). Bit 3 (0x8) is not used by these flags.
		/// </summary>
		public const int ENC_MOD_TYP_SSI_WCS = 0x10;


		public const int ENC_MOD_TYP_PROC_ENC_A = 0x40;


		/// <summary>
		/// A flag bit, not a method. 0x1 is bit 0.
		/// </summary>
		public const int IsFunctionInUse = 0x00000001;


		/// <summary>
		/// MASKE_BITn is 1 &lt;&lt; n. For example, MASKE_BIT13 is 0x2000, which equals
		/// OUTPUT_TYP_OUTDEF.
		/// </summary>
		public const int MASKE_BIT0 = 0x00001;


		public const int MASKE_BIT1 = 0x00002;


		public const int MASKE_BIT2 = 0x00004;


		public const int MASKE_BIT3 = 0x00008;


		public const int MASKE_BIT4 = 0x00010;


		public const int MASKE_BIT5 = 0x00020;


		public const int MASKE_BIT6 = 0x00040;


		public const int MASKE_BIT7 = 0x00080;


		public const int MASKE_BIT8 = 0x00100;


		public const int MASKE_BIT9 = 0x00200;


		public const int MASKE_BIT13 = 0x02000;


		public const int MASKE_BIT15 = 0x08000;


		/// <summary>
		/// MASKEnBIT is (1 &lt;&lt; n) - 1, the lowest n bits set. For example, MASKE14BIT is
		/// 0x3fff.
		/// </summary>
		public const int MASKE1BIT = 0x00001;


		public const int MASKE2BIT = 0x00003;


		public const int MASKE3BIT = 0x00007;


		public const int MASKE4BIT = 0x0000f;


		public const int MASKE5BIT = 0x0001f;


		public const int MASKE6BIT = 0x0003f;


		public const int MASKE7BIT = 0x0007f;


		public const int MASKE8BIT = 0x000ff;


		public const int MASKE12BIT = 0x00fff;


		public const int MASKE13BIT = 0x01fff;


		public const int MASKE14BIT = 0x03fff;


		public const int MASKE15BIT = 0x07fff;


		public const int MASKE16BIT = 0x0ffff;


		/// <summary>
		/// 0xffffff is 2^24 - 1.
		/// </summary>
		public const int MASKE24BIT = 0xffffff;


		/// <summary>
		/// 0xfffffff is 2^28 - 1 = 268435455. This equals OFFSET_MAX.
		/// </summary>
		public const int MASKE28BIT = 0xfffffff;


		/// <summary>
		/// This is uint because 0xffffffff does not fit in int.
		/// </summary>
		public const uint MASKE32BIT = 0xffffffff;


		/// <summary>
		/// The value of SHIFTn is n. SHIFT2 is written as 1 &lt;&lt; 1, which evaluates to 2.
		/// </summary>
		public const int SHIFT1 = 1;


		/// <summary>
		/// 1 &lt;&lt; 1 is 2.
		/// </summary>
		public const int SHIFT2 = 1 << 1;


		public const int SHIFT3 = 3;


		/// <summary>
		/// Used as a shift count, so (x &gt;&gt; SHIFT4) divides a non-negative x by 16.
		/// </summary>
		public const int SHIFT4 = 4;



		/// <summary>
		/// Shift counts from 5 to 16 each equal their suffix.
		/// </summary>
		public const int SHIFT5 = 5;


		public const int SHIFT6 = 6;


		public const int SHIFT7 = 7;


		public const int SHIFT8 = 8;


		public const int SHIFT9 = 9;


		public const int SHIFT10 = 10;


		public const int SHIFT11 = 11;


		public const int SHIFT12 = 12;


		public const int SHIFT13 = 13;


		public const int SHIFT14 = 14;


		public const int SHIFT15 = 15;


		public const int SHIFT16 = 16;


		/// <summary>
		/// Shifting by 24 moves the top byte of a 32-bit value into the lowest position.
		/// </summary>
		public const int SHIFT24 = 24;




		/// <summary>
		/// The DEM enable value is only 0 or 1.
		/// </summary>
		public const int DEM_ENABLE_MIN = 0;

		/// <summary>
		/// This is the inclusive upper bound.
		/// </summary>
		public const int DEM_ENABLE_MAX = 1;



		/* Werte für Speed-Präfix-Maske ("Denomination"),Beispiel: "o.5mm/s" oder "o50mm/s */
		public const int SPEED_MASKE = 0x00000001;

        /// <summary>
        /// Value type nested in the static class, so assigning or passing it copies all fields.
        /// Calling Clear on such a copy leaves the original unchanged.
        /// </summary>
        public struct SMXNormInfo_typ
        {
            /// <summary>
            /// ushort holds 0..65535, unlike P_max, which is an int.
            /// </summary>
            public ushort V_max;
            public double V_minUsed;
            public double V_min;
            public short ShiftvalSpeed;
            public int V_norm;
            public int V_factor;
            public int P_max;
            public double P_minUsed;
            public double P_min;
            public short ShiftvalPos;
            public int P_norm;
            public int P_factor;
            /// <summary>
            /// Only 0 and 1 are ever assigned to this flag.
            /// </summary>
            public int ErrorOnPos; /* wird auf 0 bzw. 1 gesetzt */
            public int SolutionOnPos; /* wird auf 0 bzw. 1 gesetzt */
            /// <summary>
            /// Holds a time in seconds like SMX_ZYKLUSZEIT_SEK, so 0.008 for the 8 ms cycle. Clear
            /// sets it to 0, so it must be reassigned before any division by it.
            /// </summary>
            public double Zykluszeit;

            /// <summary>
            /// Sets every field to zero, the same state as default(SMXNormInfo_typ). Any field
            /// added to the struct must also be reset here, or a reused instance keeps the stale
            /// value.
            /// </summary>
            public void Clear()
            {
                V_max = 0;
                V_minUsed = 0;
                V_min = 0;
                ShiftvalSpeed = 0;
                V_norm = 0;
                V_factor = 0;
                P_max = 0;
                P_minUsed = 0;
                P_min = 0;
                ShiftvalPos = 0;
                P_norm = 0;
                P_factor = 0;
                ErrorOnPos = 0;
                SolutionOnPos = 0;
                Zykluszeit = 0;
            }
        };
    }
}
