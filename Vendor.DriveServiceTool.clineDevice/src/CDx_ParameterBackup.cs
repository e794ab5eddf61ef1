/*
 * Holds a fixed set of drive parameter writes and the numeric codes they are built from.
 * Backup_3000 pairs a parameter number from ParameterList with a target value from one of the
 * selection enums, casting the first to int and the second to double, so the table ends up as
 * plain numbers: (280, 0), (281, 3), (260, 7), (510, 3) and (597, 3). BackVal is a second static
 * array sized from that table, so both have the same length once the type is initialized. Both
 * arrays are public static fields, so every caller in the process shares and can change the same
 * instances. TV3 packs many independent option lists into one enum by restarting at zero for each
 * list.
 */
using System.Threading;

namespace Vendor.DriveServiceTool.clineDevice
{
    internal partial class CDx_ParameterBackup
    {
        /// <summary>
        /// One parameter write: a number naming the parameter and the value to give it. Because
        /// this is a struct, reading an element of Backup_3000 into a local gives a copy, and
        /// setting NewVal on that local leaves the table unchanged. Writing through the array
        /// index, as in Backup_3000[i].NewVal = x, changes the shared entry that every caller sees.
        /// </summary>
        public struct ParaBackup
        {
            /// <summary>
            /// Parameter number, filled from a ParameterList member cast to int; in Backup_3000 it
            /// lies between 260 and 597. In the Backup_3000 initializer the cast of a constant enum
            /// member is itself a constant expression, so a ParameterList value above int.MaxValue
            /// would be rejected at compile time rather than wrap to a negative number.
            /// </summary>
            public int ParaNum;
            /// <summary>
            /// Value to write, held as double so that one field can carry codes from enums with
            /// different underlying types: uint for RSSL1_value, RSSL2_value and TV3, long for
            /// CLSEL_value. Every value in Backup_3000 is a small whole number (0, 3 or 7), which
            /// double holds exactly, so casting it back to an integer gives the same code.
            /// </summary>
            public double NewVal;
        }

        /// <summary>
        /// Five writes in this order: parameter 280 to 0, 281 to 3, 260 to 7, 510 to 3 and 597 to
        /// 3. The values come from different enums, so one number means different choices: 3 is
        /// RSIO for parameter 281, STOP in the R_SIO list for 510 and JERK in the MPTYP list for
        /// 597. ParameterList.CFCON (300) has no entry. Adding or removing an entry changes
        /// Backup_3000.Length and with it the size of BackVal.
        /// </summary>
        public static ParaBackup[] Backup_3000 = new ParaBackup[] 
                                                    {
                                                        new ParaBackup(){ParaNum=(int)ParameterList.RSSL1, NewVal = (double)RSSL1_value.RCON},
                                                        new ParaBackup(){ParaNum=(int)ParameterList.RSSL2, NewVal = (double)RSSL2_value.RSIO},
                                                        new ParaBackup(){ParaNum=(int)ParameterList.CLSEL, NewVal = (double)CLSEL_value.PARAM},
                                                        new ParaBackup(){ParaNum=(int)ParameterList.R_SIO, NewVal = (double)TV3.TV3_R_SIO_STOP},
                                                        new ParaBackup(){ParaNum=(int)ParameterList.MPTYP, NewVal = (double)TV3.TV3_MPTYP_JERK}
                                                      };
        /// <summary>
        /// Sized from Backup_3000.Length, which is 5, so an index valid in one array is valid in
        /// the other. Static field initializers within one file run in textual order, so
        /// Backup_3000 must stay above this line. If it were moved below, it would still be null
        /// here, and initializing the type would fail with a NullReferenceException. The elements
        /// start as the default value of BackupVal, and nothing in this file assigns them.
        /// </summary>
        public static BackupVal[] BackVal = new BackupVal[Backup_3000.Length];

        #region Einzelne Parameter

        // Parameter
        public enum ParameterList : uint
        {
            /// <summary>
            /// Parameter numbers are assigned explicitly, so members can be listed in any order
            /// (RSSL1 is 280 while CLSEL below is 260), and reordering them changes no value. The
            /// underlying type is uint, and Backup_3000 casts each member to int for ParaNum.
            /// </summary>
            RSSL1 = 280,        // Quellwertfestlegung
            /// <summary>
            /// 281 sits next to RSSL1's 280. Backup_3000 pairs this number with RSSL2_value.RSIO,
            /// which is 3, while RSSL1 gets RSSL1_value.RCON, which is 0.
            /// </summary>
            RSSL2 = 281,        // Quellwertfestlegung
            /// <summary>
            /// Backup_3000 writes CLSEL_value.PARAM, which is 7, to parameter 260. The CLSEL list
            /// inside TV3 also puts its Param choice at 7.
            /// </summary>
            CLSEL = 260,        // Steuerquellenaussw“hl
            /// <summary>
            /// 300 is declared but not written by Backup_3000. Its option codes are the TV3_CFCON
            /// members: VFC 0, SFC 1 and FOR 2.
            /// </summary>
            CFCON = 300,        // Kontrolle der Sollwert-Flankensteuerung
            /// <summary>
            /// Backup_3000 writes TV3.TV3_R_SIO_STOP to 510. That member is 3 because A1, A2 and
            /// HALT take 0, 1 and 2 ahead of it.
            /// </summary>
            R_SIO = 510,        // R¸cksetzen nach Fehler:SIO
            /// <summary>
            /// Backup_3000 writes TV3.TV3_MPTYP_JERK to 597. JERK is 3, the last of the four MPTYP
            /// options.
            /// </summary>
            MPTYP = 597,        // Motorpfad-Typ
        };


        /// <summary>
        /// Selection codes numbered implicitly from 0 to 14 in declaration order, so inserting a
        /// member shifts every later code by one. Backup_3000 takes RCON, the first member, and
        /// writes 0; only an insertion above RCON would change that number.
        /// </summary>
        public enum RSSL1_value : uint
        {
            /// <summary>
            /// RCON is 0 and therefore also default(RSSL1_value), so a field of this type that was
            /// never assigned reads as RCON.
            /// </summary>
            RCON,                   //  0     
            RA0,                    //  1     
            RA1,                    //  2     
            /// <summary>
            /// RSIO is 3 here and in RSSL2_value. In TV3's RSSL1 list, code 3 is FSIO, so the two
            /// lists agree numerically at this position. They differ in size: the TV3 list has 12
            /// codes and this enum 15, and from code 4 on the names diverge (FCLK there, RDIG
            /// here).
            /// </summary>
            RSIO,                   //  3     
            RDIG,                   //  4     
            RCAN,                   //  5     
            RPLC,                   //  6     
            RTAB,                   //  7     
            RFIX,                   //  8     
            RMIN,                   //  9     
            RMAX,                   //  10     
            ROPT,                   //  11    
            RPARA,                  //  12    
            RCDS,                   //  13    
            /// <summary>
            /// RPRCN is the highest code, 14. There is no Count member, so a range check on this
            /// enum has to use RPRCN as its upper bound or test with Enum.IsDefined.
            /// </summary>
            RPRCN,                  //  14    
        };


        /// <summary>
        /// Same 15 names with the same values, 0 to 14, as RSSL1_value, but a separate type: a
        /// RSSL1_value can't be stored in a RSSL2_value without a cast, and either list can change
        /// without the other. Backup_3000 reads RSIO from this enum for parameter 281.
        /// </summary>
        public enum RSSL2_value : uint
        {
	        /// <summary>
	        /// Declared in the same order as RSSL1_value, so each name has the same number in both
	        /// enums. If one of the two lists is reordered, equal names stop having equal numbers.
	        /// </summary>
	        RCON,                   //  0     
	        RA0,                    //  1     
	        RA1,                    //  2     
	        /// <summary>
	        /// RSIO is 3, the value Backup_3000 stores for parameter 281.
	        /// </summary>
	        RSIO,                   //  3     
	        RDIG,                   //  4     
	        RCAN,                   //  5     
	        RPLC,                   //  6     
	        RTAB,                   //  7     
	        RFIX,                   //  8     
	        RMIN,                   //  9     
	        RMAX,                   //  10     
	        ROPT,                   //  11    
	        RPARA,                  //  12    
	        RCDS,                   //  13    
	        RPRCN,                  //  14    
        };



        /// <summary>
        /// The underlying type is long, unlike the uint of the other enums here, though the eight
        /// codes only run from 0 to 7. Backup_3000 converts PARAM to double, giving 7.0; casting
        /// any of these codes to int or uint keeps the number.
        /// </summary>
        public enum CLSEL_value : long
        { 
	        /// <summary>
	        /// OFF is 0 and so also default(CLSEL_value).
	        /// </summary>
	        OFF,                    //  0     
	        TERM,                   //  1     
	        KPAD,                   //  2     
	        /// <summary>
	        /// SIO is 3 both here and in TV3's CLSEL list, but the lists differ after it. At 4 and
	        /// 5 this enum has CAN and OPTN where TV3 has OPTN1 and OPTN2. At 6 this enum has PLC
	        /// where TV3 has its Count member.
	        /// </summary>
	        SIO,                    //  3     
	        CAN,                    //  4     
	        OPTN,                   //  5     
	        PLC,                    //  6     
	        /// <summary>
	        /// PARAM is 7, the value Backup_3000 writes to parameter 260. It equals
	        /// TV3_CLSEL_Param, which also works out to 7.
	        /// </summary>
	        PARAM,                  //  7     
        };


        /// <summary>
        /// Many separate option lists share one uint enum. Every list after the first restarts with
        /// an explicit = 0 and counts up by one per member, so numbers repeat across lists:
        /// TV3_PLCST_OFF, TV3_AUTO_OFF and TV3_ERES_STOP are all 0. A number alone therefore
        /// doesn't show which list it belongs to, and Enum.ToString or Enum.GetName on a TV3 value
        /// can return any member with that number. Inserting a member shifts only the later members
        /// of its own list, up to the next explicit = 0.
        /// </summary>
        public enum TV3 : uint
        {
	        /// <summary>
	        /// First list. It has no explicit = 0 and starts at 0 only because it opens the enum; a
	        /// member inserted above it would shift all PLCST codes up by one.
	        /// </summary>
	        TV3_PLCST_OFF,                  // 0      Aus
	        TV3_PLCST_GO,                   // 1      Ein
	        TV3_PLCST_BRKPT,                // 2      Haltepunkt

	        /// <summary>
	        /// Each list ends in a Count member that takes the number after its last option. Here 2
	        /// + 1 = 3, the number of PLCST options, so value &lt; TV3_PLCST_Count accepts exactly
	        /// 0, 1 and 2. Count members are enum values too and share numbers with options in
	        /// other lists: 3 is also TV3_PLCCT_CTRL.
	        /// </summary>
	        TV3_PLCST_Count,                // 3	

	        /// <summary>
	        /// The explicit = 0 starts PLCCT over, cutting it off from the Count of 3 above.
	        /// Without it TERM would be 4 and every PLCCT code would move up by four.
	        /// </summary>
	        TV3_PLCCT_TERM = 0,             // 0      Terminal
	        TV3_PLCCT_PARA,                 // 1      Parameter
	        TV3_PLCCT_AUTO,                 // 2      Auto
	        TV3_PLCCT_CTRL,                 // 3      RES_CON

	        /// <summary>
	        /// Four options, 0 to 3, so Count is 4, and value &lt; TV3_PLCCT_Count keeps a value
	        /// inside this list.
	        /// </summary>
	        TV3_PLCCT_Count,                // 4	

	        /// <summary>
	        /// Off at 0, on at 1, Count 2. The same off/on numbering recurs in PLRDY, LOCKS, PNUM,
	        /// FSSEL, IXR1, IXR2, SC1, SC2 and DEBUG, each under its own names, so 1 means on in
	        /// all of them.
	        /// </summary>
	        TV3_AUTO_OFF = 0,               // 0      Aus
	        TV3_AUTO_ON,                    // 1      Ein

	        TV3_AUTO_Count,                 // 2	

	        /// <summary>
	        /// Menu-group list: ALL at 0 and 46 numbered groups at 1 to 46, so TV3_GROUP_Count is
	        /// 47. The section numbers in the labels rise with the code (code 10 is the group
	        /// labelled 2.8, code 13 the one labelled 3.2). The codes are still positions in this
	        /// list and can't be worked out from the section numbers.
	        /// </summary>
	        TV3_GROUP_ALL = 0,              // 0      alle
	        /// <summary>
	        /// Member names encode the section as digits plus two letters after a double
	        /// underscore. The value depends only on position, so renaming a member keeps its code
	        /// while moving it changes the code.
	        /// </summary>
	        TV3_GROUP__11UA,                // 1      [ 1.1 UML-Antriebsregler]
	        TV3_GROUP__15FC,                // 2      [ 1.5 Fehleranzeige und Aktionen]
	        TV3_GROUP__18IA,                // 3      [ 1.8 Istwert-Anzeige]
	        TV3_GROUP__20OA,                // 4      [ 2.0ÿÿ1 Ausgangsbestätigung]
	        TV3_GROUP__21ID,                // 5      [ 2.1 Digitale Eingänge]
	        TV3_GROUP__24OD,                // 6      [ 2.4 Digitale Ausgänge]
	        TV3_GROUP__25CK,                // 7      [ 2.5UCÿÿ1 Takt]
	        TV3_GROUP__26CL,                // 8      [ 2.6 Steuerquellenauswahl]
	        TV3_GROUP__27FF,                // 9      [ 2.7 Funktionsblöcke]
	        TV3_GROUP__28RS,                // 10      [ 2.8 Quellwertfestlegung]
	        TV3_GROUP__30OL,                // 11      [ 3.0 Override, Offste, Clampÿÿ1 Reglervalenz]
	        TV3_GROUP__31MB,                // 12      [ 3.1 Motorniveauparameteräÿÿ1 Motorblock]
	        TV3_GROUP__32MP,                // 13      [ 3.2 Motorpfad]
	        TV3_GROUP__33MO,                // 14      [ 3.3 Motorüberwachung]
	        TV3_GROUP__34PF,                // 15      [ 3.4 Positionsfolge]
	        TV3_GROUP__36KP,                // 16      [ 3.6 KeypadÿÿBedienteil]
	        TV3_GROUP__38TX,                // 17      [ 3.8 Textgenerator und Helligkeit]
	        TV3_GROUP__39DD,                // 18      [ 3.9 Geräteschnittstelle]
	        TV3_GROUP__50WA,                // 19      [ 5.0 Warnung, Rücksetzen und Fehlerspeicher]
	        TV3_GROUP__51ER,                // 20      [ 5.1 Fehlerrücksetzung]
	        TV3_GROUP__55LB,                // 21      [ 5.5 Lastblöcke]
	        TV3_GROUP__57OP,                // 22      [ 5.7 Optionskarteninformation]
	        TV3_GROUP__59DP,                // 23      [ 5.9 Interner CAN-Bus]
	        TV3_GROUP__60TB,                // 24      [ 6.0 Testbefehl]
	        TV3_GROUP__63FS,                // 25      [ 6.3 Freqenzsollwertquelle]
	        TV3_GROUP__64CA,                // 26      [ 6.4 Kanal A]
	        TV3_GROUP__65CS,                // 27      [ 6.5 Kanal Sync]
	        TV3_GROUP__66MS,                // 28      [ 6.6 Master-Synchronisation]
	        TV3_GROUP__67BR,                // 29      [ 6.7 Wiederständ Bremskreis]
	        TV3_GROUP__68HO,                // 30      [ 6.8 Homing]
	        TV3_GROUP__69PM,                // 31      [ 6.9 Poti und Monitor Funktion]
	        TV3_GROUP__70VF,                // 32      [ 7.0 Vektorsollwertquelle]
	        TV3_GROUP__73AP,                // 33      [ 7.3 Lastblöcke analog]
	        TV3_GROUP__74IR,                // 34      [ 7.4 Lastblöcke analog]
	        TV3_GROUP__75SL,                // 35      [ 7.5 Skalierung Lastblöcke analog]
	        TV3_GROUP__76CI,                // 36      [ 7.6 Lastblöcke analog]
	        TV3_GROUP__77MP,                // 37      [ 7.7 Motorpotentiometer]
	        TV3_GROUP__78SS,                // 38      [ 7.8 Sollwertskalierung]
	        TV3_GROUP__79EN,                // 39      [ 7.9 Encodereingang]
	        TV3_GROUP__80CC,                // 40      [ 8.0 Kreuzkommutierung]
	        TV3_GROUP__81SC,                // 41      [ 8.1 Sperrräder]
	        TV3_GROUP__82PR,                // 42      [ 8.2 Projektidentifikation]
	        TV3_GROUP__83DS,                // 43      [ 8.3 Toleranz Motorkompensationssatz]
	        TV3_GROUP__84MD,                // 44      [ 8.4 Parameter des Motor-Datensatzes]
	        TV3_GROUP__86SY,                // 45      [ 8.6 Synchronlauf Parameter]
	        /// <summary>
	        /// USER is the last group, 46, after all numbered sections. A section inserted before
	        /// it would move USER to 47 and Count to 48.
	        /// </summary>
	        TV3_GROUP__USER,                // 46      [ Benutzererstellte Parameterliste]

	        /// <summary>
	        /// 47 is ALL plus 46 groups. The CASEL list that follows repeats the same 47 entries
	        /// under its own prefix, so TV3_CASEL_Count is also 47.
	        /// </summary>
	        TV3_GROUP_Count,                // 47	

	        /// <summary>
	        /// Same entries in the same order as GROUP, so GROUP and CASEL members with the same
	        /// suffix have equal numbers: TV3_GROUP__28RS and TV3_CASEL__28RS are both 10. Only the
	        /// member names tell the two lists apart.
	        /// </summary>
	        TV3_CASEL_ALL = 0,              // 0      alle
	        TV3_CASEL__11UA,                // 1      [ 1.1 UML-Antriebsregler]
	        TV3_CASEL__15FC,                // 2      [ 1.5 Fehleranzeige und Aktionen]
	        TV3_CASEL__18IA,                // 3      [ 1.8 Istwert-Anzeige]
	        TV3_CASEL__20OA,                // 4      [ 2.0ÿÿ1 Ausgangsbestätigung]
	        TV3_CASEL__21ID,                // 5      [ 2.1 Digitale Eingänge]
	        TV3_CASEL__24OD,                // 6      [ 2.4 Digitale Ausgänge]
	        TV3_CASEL__25CK,                // 7      [ 2.5UCÿÿ1 Takt]
	        TV3_CASEL__26CL,                // 8      [ 2.6 Steuerquellenauswahl]
	        TV3_CASEL__27FF,                // 9      [ 2.7 Funktionsblöcke]
	        TV3_CASEL__28RS,                // 10      [ 2.8 Quellwertfestlegung]
	        TV3_CASEL__30OL,                // 11      [ 3.0 Override, Offste, Clampÿÿ1 Reglervalenz]
	        TV3_CASEL__31MB,                // 12      [ 3.1 Motorniveauparameteräÿÿ1 Motorblock]
	        TV3_CASEL__32MP,                // 13      [ 3.2 Motorpfad]
	        TV3_CASEL__33MO,                // 14      [ 3.3 Motorüberwachung]
	        TV3_CASEL__34PF,                // 15      [ 3.4 Positionsfolge]
	        TV3_CASEL__36KP,                // 16      [ 3.6 KeypadÿÿBedienteil]
	        TV3_CASEL__38TX,                // 17      [ 3.8 Textgenerator und Helligkeit]
	        TV3_CASEL__39DD,                // 18      [ 3.9 Geräteschnittstelle]
	        TV3_CASEL__50WA,                // 19      [ 5.0 Warnung, Rücksetzen und Fehlerspeicher]
	        TV3_CASEL__51ER,                // 20      [ 5.1 Fehlerrücksetzung]
	        TV3_CASEL__55LB,                // 21      [ 5.5 Lastblöcke]
	        TV3_CASEL__57OP,                // 22      [ 5.7 Optionskarteninformation]
	        TV3_CASEL__59DP,                // 23      [ 5.9 Interner CAN-Bus]
	        TV3_CASEL__60TB,                // 24      [ 6.0 Testbefehl]
	        TV3_CASEL__63FS,                // 25      [ 6.3 Freqenzsollwertquelle]
	        TV3_CASEL__64CA,                // 26      [ 6.4 Kanal A]
	        TV3_CASEL__65CS,                // 27      [ 6.5 Kanal Sync]
	        TV3_CASEL__66MS,                // 28      [ 6.6 Master-Synchronisation]
	        TV3_CASEL__67BR,                // 29      [ 6.7 Wiederständ Bremskreis]
	        TV3_CASEL__68HO,                // 30      [ 6.8 Homing]
	        TV3_CASEL__69PM,                // 31      [ 6.9 Poti und Monitor Funktion]
	        TV3_CASEL__70VF,                // 32      [ 7.0 Vektorsollwertquelle]
	        TV3_CASEL__73AP,                // 33      [ 7.3 Lastblöcke analog]
	        TV3_CASEL__74IR,                // 34      [ 7.4 Lastblöcke analog]
	        TV3_CASEL__75SL,                // 35      [ 7.5 Skalierung Lastblöcke analog]
	        TV3_CASEL__76CI,                // 36      [ 7.6 Lastblöcke analog]
	        TV3_CASEL__77MP,                // 37      [ 7.7 Motorpotentiometer]
	        TV3_CASEL__78SS,                // 38      [ 7.8 Sollwertskalierung]
	        TV3_CASEL__79EN,                // 39      [ 7.9 Encodereingang]
	        TV3_CASEL__80CC,                // 40      [ 8.0 Kreuzkommutierung]
	        TV3_CASEL__81SC,                // 41      [ 8.1 Sperrräder]
	        TV3_CASEL__82PR,                // 42      [ 8.2 Projektidentifikation]
	        TV3_CASEL__83DS,                // 43      [ 8.3 Toleranz Motorkompensationssatz]
	        TV3_CASEL__84MD,                // 44      [ 8.4 Parameter des Motor-Datensatzes]
	        TV3_CASEL__86SY,                // 45      [ 8.6 Synchronlauf Parameter]
	        TV3_CASEL__USER,                // 46      [ Benutzererstellte Parameterliste]

	        /// <summary>
	        /// 47 again, equal to TV3_GROUP_Count. If one of the two lists gains a member and the
	        /// other doesn't, equal suffixes stop mapping to equal numbers.
	        /// </summary>
	        TV3_CASEL_Count,                // 47	

	        /// <summary>
	        /// TV3_PLRDY_ON here and TV3_LOCKS_ON below are both 1, so a 1 can only be read as one
	        /// or the other once its list is known.
	        /// </summary>
	        TV3_PLRDY_OFF = 0,              // 0      Aus
	        TV3_PLRDY_ON,                   // 1      Ein

	        TV3_PLRDY_Count,                // 2	

	        /// <summary>
	        /// Another off/on pair at 0 and 1. A zeroed field of this type reads as the first
	        /// member of some list, here OFF.
	        /// </summary>
	        TV3_LOCKS_OFF = 0,              // 0      Aus
	        TV3_LOCKS_ON,                   // 1      Ein

	        TV3_LOCKS_Count,                // 2	

	        /// <summary>
	        /// HOST is 0 and KP200 is 1, with Count 2. A value left at default(TV3) is 0, which in
	        /// this list selects HOST.
	        /// </summary>
	        TV3_KPID_HOST = 0,              // 0      Host
	        TV3_KPID_KP200,                 // 1      KP200

	        TV3_KPID_Count,                 // 2	

	        /// <summary>
	        /// STOP rather than START takes 0, so a zero-initialized setting reads as STOP; START
	        /// is 1.
	        /// </summary>
	        TV3_ERES_STOP = 0,              // 0      Aus
	        TV3_ERES_START,                 // 1      Ein

	        TV3_ERES_Count,                 // 2	

	        /// <summary>
	        /// The rates are not in rising order: codes 0 to 3 fall from 9600 to 1200, then codes 4
	        /// to 6 rise from 19200 to 57600. For example code 3 is 1200 while code 4 is 19200, so
	        /// turning a code into a rate needs a lookup keyed by code, and comparing codes doesn't
	        /// compare rates.
	        /// </summary>
	        TV3_SBAUD_9600 = 0,             // 0      9600
	        TV3_SBAUD_4800,                 // 1      4800
	        TV3_SBAUD_2400,                 // 2      2400
	        TV3_SBAUD_1200,                 // 3      1200
	        TV3_SBAUD_19200,                // 4      19200
	        TV3_SBAUD_28800,                // 5      28800
	        TV3_SBAUD_57600,                // 6      57600

	        /// <summary>
	        /// Seven rates, codes 0 to 6. The number 7 is only this Count, though it is a real
	        /// option in other lists.
	        /// </summary>
	        TV3_SBAUD_Count,                // 7	

	        /// <summary>
	        /// Error list of 29 entries: the dashed placeholder at 0 and 28 error names at 1 to 28.
	        /// ERR2, ERR3 and ERR4 below repeat the same names in the same order, so each error has
	        /// the same code in all four lists. E.17 is named after its own position, 17.
	        /// </summary>
	        TV3_ERR1______ = 0,             // 0      ------
	        TV3_ERR1_E_CPU,                 // 1      E.CPU
	        /// <summary>
	        /// This entry is named TV3_ERR1_OFF, without the E_ its neighbours carry. Its code, 2,
	        /// comes from position only.
	        /// </summary>
	        TV3_ERR1_OFF,                   // 2      E.OFF
	        TV3_ERR1_E_OC,                  // 3      E.OC
	        TV3_ERR1_E_OV,                  // 4      E.OV
	        TV3_ERR1_E_OLM,                 // 5      E.OLM
	        TV3_ERR1_E_OLI,                 // 6      E.OLI
	        TV3_ERR1_E_OTM,                 // 7      E.OTM
	        TV3_ERR1_E_OTI,                 // 8      E.OTI
	        TV3_ERR1_E_PLS,                 // 9      E.PLS
	        TV3_ERR1_E_PAR,                 // 10      E.PAR
	        TV3_ERR1_E_FLT,                 // 11      E.FLT
	        TV3_ERR1_E_PWR,                 // 12      E.PWR
	        TV3_ERR1_E_EXT,                 // 13      E.EXT
	        TV3_ERR1_E_USR,                 // 14      E.USR
	        TV3_ERR1_E_OP1,                 // 15      E.OP1
	        TV3_ERR1_E_OP2,                 // 16      E.OP2
	        TV3_ERR1_E_17,                  // 17      E.17
	        /// <summary>
	        /// E.SIO is 18 in every ERR list. The reaction codes for ParameterList.R_SIO are a
	        /// separate list, TV3_R_SIO, numbered 0 to 6.
	        /// </summary>
	        TV3_ERR1_E_SIO,                 // 18      E.SIO
	        TV3_ERR1_E_EEP,                 // 19      E.EEP
	        TV3_ERR1_E_WBK,                 // 20      E.WBK
	        TV3_ERR1_E_SC,                  // 21      E.SC
	        TV3_ERR1_E_PF,                  // 22      E.PF
	        TV3_ERR1_E_RN,                  // 23      E.RN
	        TV3_ERR1_E_FDG,                 // 24      E.FDG
	        TV3_ERR1_E_LSW,                 // 25      E.LSW
	        TV3_ERR1_E_OL5,                 // 26      E.OL5
	        TV3_ERR1_E_PIC,                 // 27      E.PIC
	        TV3_ERR1_E_FLW,                 // 28      E.FLW

	        /// <summary>
	        /// 29 is the placeholder plus 28 errors, so ERR1 codes 0 to 28 are valid.
	        /// </summary>
	        TV3_ERR1_Count,                 // 29	

	        /// <summary>
	        /// Second copy of the error list. TV3_ERR2_E_SIO equals TV3_ERR1_E_SIO (18), and so on
	        /// down the list, so converting between the four copies is a plain cast with no offset.
	        /// </summary>
	        TV3_ERR2______ = 0,             // 0      ------
	        TV3_ERR2_E_CPU,                 // 1      E.CPU
	        TV3_ERR2_OFF,                   // 2      E.OFF
	        TV3_ERR2_E_OC,                  // 3      E.OC
	        TV3_ERR2_E_OV,                  // 4      E.OV
	        TV3_ERR2_E_OLM,                 // 5      E.OLM
	        TV3_ERR2_E_OLI,                 // 6      E.OLI
	        TV3_ERR2_E_OTM,                 // 7      E.OTM
	        TV3_ERR2_E_OTI,                 // 8      E.OTI
	        TV3_ERR2_E_PLS,                 // 9      E.PLS
	        TV3_ERR2_E_PAR,                 // 10      E.PAR
	        TV3_ERR2_E_FLT,                 // 11      E.FLT
	        TV3_ERR2_E_PWR,                 // 12      E.PWR
	        TV3_ERR2_E_EXT,                 // 13      E.EXT
	        TV3_ERR2_E_USR,                 // 14      E.USR
	        TV3_ERR2_E_OP1,                 // 15      E.OP1
	        TV3_ERR2_E_OP2,                 // 16      E.OP2
	        TV3_ERR2_E_17,                  // 17      E.17
	        TV3_ERR2_E_SIO,                 // 18      E.SIO
	        TV3_ERR2_E_EEP,                 // 19      E.EEP
	        TV3_ERR2_E_WBK,                 // 20      E.WBK
	        TV3_ERR2_E_SC,                  // 21      E.SC
	        TV3_ERR2_E_PF,                  // 22      E.PF
	        TV3_ERR2_E_RN,                  // 23      E.RN
	        TV3_ERR2_E_FDG,                 // 24      E.FDG
	        TV3_ERR2_E_LSW,                 // 25      E.LSW
	        TV3_ERR2_E_OL5,                 // 26      E.OL5
	        TV3_ERR2_E_PIC,                 // 27      E.PIC
	        TV3_ERR2_E_FLW,                 // 28      E.FLW

	        TV3_ERR2_Count,                 // 29	

	        /// <summary>
	        /// Third copy, again 0 to 28 with Count 29. Because all four copies share numbers, a
	        /// value read for one of them can be compared directly with another copy's member.
	        /// </summary>
	        TV3_ERR3______ = 0,             // 0      ------
	        TV3_ERR3_E_CPU,                 // 1      E.CPU
	        TV3_ERR3_OFF,                   // 2      E.OFF
	        TV3_ERR3_E_OC,                  // 3      E.OC
	        TV3_ERR3_E_OV,                  // 4      E.OV
	        TV3_ERR3_E_OLM,                 // 5      E.OLM
	        TV3_ERR3_E_OLI,                 // 6      E.OLI
	        TV3_ERR3_E_OTM,                 // 7      E.OTM
	        TV3_ERR3_E_OTI,                 // 8      E.OTI
	        TV3_ERR3_E_PLS,                 // 9      E.PLS
	        TV3_ERR3_E_PAR,                 // 10      E.PAR
	        TV3_ERR3_E_FLT,                 // 11      E.FLT
	        TV3_ERR3_E_PWR,                 // 12      E.PWR
	        TV3_ERR3_E_EXT,                 // 13      E.EXT
	        TV3_ERR3_E_USR,                 // 14      E.USR
	        TV3_ERR3_E_OP1,                 // 15      E.OP1
	        TV3_ERR3_E_OP2,                 // 16      E.OP2
	        TV3_ERR3_E_17,                  // 17      E.17
	        TV3_ERR3_E_SIO,                 // 18      E.SIO
	        TV3_ERR3_E_EEP,                 // 19      E.EEP
	        TV3_ERR3_E_WBK,                 // 20      E.WBK
	        TV3_ERR3_E_SC,                  // 21      E.SC
	        TV3_ERR3_E_PF,                  // 22      E.PF
	        TV3_ERR3_E_RN,                  // 23      E.RN
	        TV3_ERR3_E_FDG,                 // 24      E.FDG
	        TV3_ERR3_E_LSW,                 // 25      E.LSW
	        TV3_ERR3_E_OL5,                 // 26      E.OL5
	        TV3_ERR3_E_PIC,                 // 27      E.PIC
	        TV3_ERR3_E_FLW,                 // 28      E.FLW

	        TV3_ERR3_Count,                 // 29	

	        /// <summary>
	        /// Fourth copy. Its Count of 29 is the same as the other three, since all four lists
	        /// have the same length.
	        /// </summary>
	        TV3_ERR4______ = 0,             // 0      ------
	        TV3_ERR4_E_CPU,                 // 1      E.CPU
	        TV3_ERR4_OFF,                   // 2      E.OFF
	        TV3_ERR4_E_OC,                  // 3      E.OC
	        TV3_ERR4_E_OV,                  // 4      E.OV
	        TV3_ERR4_E_OLM,                 // 5      E.OLM
	        TV3_ERR4_E_OLI,                 // 6      E.OLI
	        TV3_ERR4_E_OTM,                 // 7      E.OTM
	        TV3_ERR4_E_OTI,                 // 8      E.OTI
	        TV3_ERR4_E_PLS,                 // 9      E.PLS
	        TV3_ERR4_E_PAR,                 // 10      E.PAR
	        TV3_ERR4_E_FLT,                 // 11      E.FLT
	        TV3_ERR4_E_PWR,                 // 12      E.PWR
	        TV3_ERR4_E_EXT,                 // 13      E.EXT
	        TV3_ERR4_E_USR,                 // 14      E.USR
	        TV3_ERR4_E_OP1,                 // 15      E.OP1
	        TV3_ERR4_E_OP2,                 // 16      E.OP2
	        TV3_ERR4_E_17,                  // 17      E.17
	        TV3_ERR4_E_SIO,                 // 18      E.SIO
	        TV3_ERR4_E_EEP,                 // 19      E.EEP
	        TV3_ERR4_E_WBK,                 // 20      E.WBK
	        TV3_ERR4_E_SC,                  // 21      E.SC
	        TV3_ERR4_E_PF,                  // 22      E.PF
	        TV3_ERR4_E_RN,                  // 23      E.RN
	        TV3_ERR4_E_FDG,                 // 24      E.FDG
	        TV3_ERR4_E_LSW,                 // 25      E.LSW
	        TV3_ERR4_E_OL5,                 // 26      E.OL5
	        TV3_ERR4_E_PIC,                 // 27      E.PIC
	        TV3_ERR4_E_FLW,                 // 28      E.FLW

	        TV3_ERR4_Count,                 // 29	

	        /// <summary>
	        /// Unit list: the dashed placeholder at 0 and 25 units at 1 to 25, Count 26. The order
	        /// follows no scale: s is 9, min 10 and h 11, but ms is 18 and us 19. A larger code
	        /// therefore doesn't mean a larger or smaller unit, and converting between units needs
	        /// a lookup.
	        /// </summary>
	        TV3_UNIT_____ = 0,              // 0      ------
	        /// <summary>
	        /// This name has nothing after TV3_UNIT__. Its code, 1, comes from position only.
	        /// </summary>
	        TV3_UNIT__,                 // 1      rad/s
	        TV3_UNIT_A,                     // 2      A
	        TV3_UNIT_V,                     // 3      V
	        TV3_UNIT_Nm,                    // 4      Nm
	        TV3_UNIT_1_min,                 // 5      1/min
	        TV3_UNIT_1_s,                   // 6      1/s
	        TV3_UNIT_Hz,                    // 7      Hz
	        TV3_UNIT_Hz_s,                  // 8      Hz/s
	        TV3_UNIT_s,                     // 9      s
	        TV3_UNIT_min,                   // 10      min
	        TV3_UNIT_h,                     // 11      h
	        TV3_UNIT_1_min_s,               // 12      1/min/s
	        TV3_UNIT_kgm_s_s,               // 13      kgm%/s/s
	        TV3_UNIT_Ohm,                   // 14      Ohm
	        TV3_UNIT_H,                     // 15      H
	        TV3_UNIT_Vs,                    // 16      Vs
	        TV3_UNIT_kbit_s,                // 17      kbit/s
	        TV3_UNIT_ms,                    // 18      ms
	        TV3_UNIT_us,                    // 19      us
	        TV3_UNIT_bit_s,                 // 20      bit/s
	        TV3_UNIT_incr,                  // 21      incr
	        TV3_UNIT_kgmm,                  // 22      kgm%
	        TV3_UNIT_kW,                    // 23      kW
	        TV3_UNIT_W,                     // 24      W
	        TV3_UNIT_kVA,                   // 25      kVA

	        /// <summary>
	        /// 26 entries, codes 0 to 25.
	        /// </summary>
	        TV3_UNIT_Count,                 // 26	

	        /// <summary>
	        /// STOP is 0 here, as in SAVE, ENSC and ERES, so a zeroed field in any of these lists
	        /// reads as STOP.
	        /// </summary>
	        TV3_FLABU_STOP = 0,             // 0      STOP
	        TV3_FLABU_START,                // 1      START

	        TV3_FLABU_Count,                // 2	

	        /// <summary>
	        /// Four reaction choices, WRN, HALT, LOCK and RESET, at 0 to 3. Every TV3_R_ list from
	        /// R_CPU down to R_OL5 repeats this numbering, while R_SIO has a longer list of its
	        /// own.
	        /// </summary>
	        TV3_R_RNM_WRN = 0,              // 0      WRN
	        TV3_R_RNM_HALT,                 // 1      HALT
	        TV3_R_RNM_LOCK,                 // 2      LOCK
	        TV3_R_RNM_RESET,                // 3      RESET

	        /// <summary>
	        /// Four choices, codes 0 to 3.
	        /// </summary>
	        TV3_R_RNM_Count,                // 4	

	        TV3_SAVE_STOP = 0,              // 0      STOP
	        TV3_SAVE_START,                 // 1      START

	        TV3_SAVE_Count,                 // 2	

	        /// <summary>
	        /// Selection list of 21 codes, with the families split up. DRV 1 to 5 take 1 to 5, ROT
	        /// 1 to 3 take 6 to 8, BUS 1 to 3 take 9 to 11, M_S 1 to 4 take 12 to 15, then ROT 4 to
	        /// 6 take 16 to 18 and BUS 4 and 5 take 19 and 20. A family member's code can't be
	        /// computed as a base plus its index across the whole family.
	        /// </summary>
	        TV3_ASTPR_OFF = 0,              // 0      AUS
	        TV3_ASTPR_DRV_1,                // 1      DRV 1
	        TV3_ASTPR_DRV_2,                // 2      DRV 2
	        TV3_ASTPR_DRV_3,                // 3      DRV 3
	        TV3_ASTPR_DRV_4,                // 4      DRV 4
	        TV3_ASTPR_DRV_5,                // 5      DRV 5
	        /// <summary>
	        /// ROT 1 is 6. ROT 4 is 16, not 9, because the BUS and M_S entries sit in between.
	        /// </summary>
	        TV3_ASTPR_ROT_1,                // 6      ROT 1
	        TV3_ASTPR_ROT_2,                // 7      ROT 2
	        TV3_ASTPR_ROT_3,                // 8      ROT 3
	        TV3_ASTPR_BUS_1,                // 9      BUS 1
	        TV3_ASTPR_BUS_2,                // 10      BUS 2
	        TV3_ASTPR_BUS_3,                // 11      BUS 3
	        TV3_ASTPR_M_S_1,                // 12      M_S 1
	        TV3_ASTPR_M_S_2,                // 13      M_S 2
	        TV3_ASTPR_M_S_3,                // 14      M_S 3
	        TV3_ASTPR_M_S_4,                // 15      M_S 4
	        /// <summary>
	        /// The second ROT block starts at 16, right after M_S 4 at 15, so ROT 5 is 17.
	        /// </summary>
	        TV3_ASTPR_ROT_4,                // 16      ROT 4
	        TV3_ASTPR_ROT_5,                // 17      ROT 5
	        TV3_ASTPR_ROT_6,                // 18      ROT 6
	        TV3_ASTPR_BUS_4,                // 19      BUS 4
	        TV3_ASTPR_BUS_5,                // 20      BUS 5

	        /// <summary>
	        /// 21 codes, 0 to 20.
	        /// </summary>
	        TV3_ASTPR_Count,                // 21	

	        /// <summary>
	        /// Same 21 codes in the same order as ASTPR, so TV3_ASTPR_X and TV3_ASTER_X are equal
	        /// for every suffix. ROT 4 is again 16 and BUS 5 again 20.
	        /// </summary>
	        TV3_ASTER_OFF = 0,              // 0      AUS
	        TV3_ASTER_DRV_1,                // 1      DRV 1
	        TV3_ASTER_DRV_2,                // 2      DRV 2
	        TV3_ASTER_DRV_3,                // 3      DRV 3
	        TV3_ASTER_DRV_4,                // 4      DRV 4
	        TV3_ASTER_DRV_5,                // 5      DRV 5
	        TV3_ASTER_ROT_1,                // 6      ROT 1
	        TV3_ASTER_ROT_2,                // 7      ROT 2
	        TV3_ASTER_ROT_3,                // 8      ROT 3
	        TV3_ASTER_BUS_1,                // 9      BUS 1
	        TV3_ASTER_BUS_2,                // 10      BUS 2
	        TV3_ASTER_BUS_3,                // 11      BUS 3
	        TV3_ASTER_M_S_1,                // 12      M_S 1
	        TV3_ASTER_M_S_2,                // 13      M_S 2
	        TV3_ASTER_M_S_3,                // 14      M_S 3
	        TV3_ASTER_M_S_4,                // 15      M_S 4
	        TV3_ASTER_ROT_4,                // 16      ROT 4
	        TV3_ASTER_ROT_5,                // 17      ROT 5
	        TV3_ASTER_ROT_6,                // 18      ROT 6
	        TV3_ASTER_BUS_4,                // 19      BUS 4
	        TV3_ASTER_BUS_5,                // 20      BUS 5

	        TV3_ASTER_Count,                // 21	

	        /// <summary>
	        /// AS is 0 and PS is 1, so a zeroed value selects AS.
	        /// </summary>
	        TV3_CFMOT_AS = 0,               // 0      AS
	        TV3_CFMOT_PS,                   // 1      PS

	        TV3_CFMOT_Count,                // 2	

	        /// <summary>
	        /// STOP 0, START 1, Count 2: the same numbering as the FLABU and SAVE lists.
	        /// </summary>
	        TV3_ENSC_STOP = 0,              // 0      STOP
	        TV3_ENSC_START,                 // 1      START

	        TV3_ENSC_Count,                 // 2	

	        /// <summary>
	        /// Unlike the CLSEL lists, PARAMETER comes first here at 0 rather than last, so a
	        /// parameter source is 0 in this list and 7 in CLSEL. The five codes run to OPTION-2 at
	        /// 4.
	        /// </summary>
	        TV3_UDSSL_PARAM = 0,            // 0      PARAMETER
	        TV3_UDSSL_TERM,                 // 1      TERMINAL
	        TV3_UDSSL_SIO,                  // 2      SIO
	        TV3_UDSSL_OPTN1,                // 3      OPTION-1
	        TV3_UDSSL_OPTN2,                // 4      OPTION-2

	        TV3_UDSSL_Count,                // 5	

	        /// <summary>
	        /// Input function list with 36 codes, 0 to 35, and Count 36. The same 36 names in the
	        /// same order are repeated for FISA1, FIS00 to FIS03, FIE00 to FIE07, FIF0, FIF1 and
	        /// DLOCK. A code therefore means the same position in each of those lists: SADD1 is
	        /// always 5 and ENC always 27.
	        /// </summary>
	        TV3_FISA0_OFF = 0,              // 0      Aus
	        TV3_FISA0_STR,                  // 1      STR
	        TV3_FISA0_STL,                  // 2      STL
	        TV3_FISA0_INV,                  // 3      INV
	        TV3_FISA0__STOP,                // 4      STOP
	        TV3_FISA0_SADD1,                // 5      SADD1
	        TV3_FISA0_SADD2,                // 6      SADD2
	        TV3_FISA0_E_EXT,                // 7      E.EXT
	        TV3_FISA0_RSERR,                // 8      RSERR
	        /// <summary>
	        /// At 9 and 10 the FSI_modi enum has MP_S1 and MP_S2 where this list has MP_UP and
	        /// MP_DN, and at 11 it has DSSEL where this list has CUSEL. The numbers line up even
	        /// though the names don't.
	        /// </summary>
	        TV3_FISA0_MP_UP,                // 9      MP+
	        TV3_FISA0_MP_DN,                // 10      MP-
	        TV3_FISA0_CUSEL,                // 11      CUSEL
	        TV3_FISA0_FFTB0,                // 12      FFTB0
	        TV3_FISA0_FFTB1,                // 13      FFTB1
	        TV3_FISA0_FFTB2,                // 14      FFTB2
	        TV3_FISA0_UM0,                  // 15      UM0
	        TV3_FISA0_UM1,                  // 16      UM1
	        TV3_FISA0__LCW,                 // 17      LCW
	        TV3_FISA0__LCCW,                // 18      LCCW
	        TV3_FISA0_SIO,                  // 19      SIO
	        TV3_FISA0_OPTN1,                // 20      OPTN1
	        TV3_FISA0_OPTN2,                // 21      OPTN2
	        TV3_FISA0_USER0,                // 22      USER0
	        TV3_FISA0_USER1,                // 23      USER1
	        TV3_FISA0_USER2,                // 24      USER2
	        TV3_FISA0_USER3,                // 25      USER3
	        TV3_FISA0_MAN,                  // 26      MAN
	        TV3_FISA0_ENC,                  // 27      ENC
	        TV3_FISA0_FMSI,                 // 28      FMSI
	        /// <summary>
	        /// 0-10V is 29. From here to 4-20 at 33, each analog mode has the same number as in
	        /// FSI_modi (CDA3_FSI_10V is also 29).
	        /// </summary>
	        TV3_FISA0_0_10V,                // 29      0-10V
	        TV3_FISA0_SCALE,                // 30      SCALE
	        TV3_FISA0_PM10V,                // 31      ±10V
	        TV3_FISA0_0_20,                 // 32      0-20
	        TV3_FISA0_4_20,                 // 33      4-20
	        /// <summary>
	        /// INCLK at 34 and E.EX at 35 have no counterpart in FSI_modi, whose Count is 34, so a
	        /// value taken from FSI_modi never reaches these two codes.
	        /// </summary>
	        TV3_FISA0_INCLK,                // 34      INCLK
	        TV3_FISA0__E_EX,                // 35      E.EX

	        /// <summary>
	        /// 36 is OFF plus 35 functions, two more than CDA3_FSI_Count because of INCLK and E.EX.
	        /// </summary>
	        TV3_FISA0_Count,                // 36	

	        /// <summary>
	        /// Same order as FISA0, so TV3_FISA1_ENC equals TV3_FISA0_ENC at 27.
	        /// </summary>
	        TV3_FISA1_OFF = 0,              // 0      Aus
	        TV3_FISA1_STR,                  // 1      STR
	        TV3_FISA1_STL,                  // 2      STL
	        TV3_FISA1_INV,                  // 3      INV
	        TV3_FISA1__STOP,                // 4      STOP
	        TV3_FISA1_SADD1,                // 5      SADD1
	        TV3_FISA1_SADD2,                // 6      SADD2
	        TV3_FISA1_E_EXT,                // 7      E.EXT
	        TV3_FISA1_RSERR,                // 8      RSERR
	        TV3_FISA1_MP_UP,                // 9      MP+
	        TV3_FISA1_MP_DN,                // 10      MP-
	        TV3_FISA1_CUSEL,                // 11      CUSEL
	        TV3_FISA1_FFTB0,                // 12      FFTB0
	        TV3_FISA1_FFTB1,                // 13      FFTB1
	        TV3_FISA1_FFTB2,                // 14      FFTB2
	        TV3_FISA1_UM0,                  // 15      UM0
	        TV3_FISA1_UM1,                  // 16      UM1
	        TV3_FISA1__LCW,                 // 17      LCW
	        TV3_FISA1__LCCW,                // 18      LCCW
	        TV3_FISA1_SIO,                  // 19      SIO
	        TV3_FISA1_OPTN1,                // 20      OPTN1
	        TV3_FISA1_OPTN2,                // 21      OPTN2
	        TV3_FISA1_USER0,                // 22      USER0
	        TV3_FISA1_USER1,                // 23      USER1
	        TV3_FISA1_USER2,                // 24      USER2
	        TV3_FISA1_USER3,                // 25      USER3
	        TV3_FISA1_MAN,                  // 26      MAN
	        TV3_FISA1_ENC,                  // 27      ENC
	        TV3_FISA1_FMSI,                 // 28      FMSI
	        TV3_FISA1_0_10V,                // 29      0-10V
	        TV3_FISA1_SCALE,                // 30      SCALE
	        TV3_FISA1_PM10V,                // 31      ±10V
	        TV3_FISA1_0_20,                 // 32      0-20
	        TV3_FISA1_4_20,                 // 33      4-20
	        TV3_FISA1_INCLK,                // 34      INCLK
	        TV3_FISA1__E_EX,                // 35      E.EX

	        TV3_FISA1_Count,                // 36	

	        /// <summary>
	        /// Each code equals its label, 0 to 31, so the number itself is the setting. Count 32 =
	        /// 2^5, so every valid code fits in 5 bits.
	        /// </summary>
	        TV3_AFIL0_0 = 0,                // 0      0
	        TV3_AFIL0_1,                    // 1      1
	        TV3_AFIL0_2,                    // 2      2
	        TV3_AFIL0_3,                    // 3      3
	        TV3_AFIL0_4,                    // 4      4
	        TV3_AFIL0_5,                    // 5      5
	        TV3_AFIL0_6,                    // 6      6
	        TV3_AFIL0_7,                    // 7      7
	        TV3_AFIL0_8,                    // 8      8
	        TV3_AFIL0_9,                    // 9      9
	        TV3_AFIL0_10,                   // 10      10
	        TV3_AFIL0_11,                   // 11      11
	        TV3_AFIL0_12,                   // 12      12
	        TV3_AFIL0_13,                   // 13      13
	        TV3_AFIL0_14,                   // 14      14
	        TV3_AFIL0_15,                   // 15      15
	        TV3_AFIL0_16,                   // 16      16
	        TV3_AFIL0_17,                   // 17      17
	        TV3_AFIL0_18,                   // 18      18
	        TV3_AFIL0_19,                   // 19      19
	        TV3_AFIL0_20,                   // 20      20
	        TV3_AFIL0_21,                   // 21      21
	        TV3_AFIL0_22,                   // 22      22
	        TV3_AFIL0_23,                   // 23      23
	        TV3_AFIL0_24,                   // 24      24
	        TV3_AFIL0_25,                   // 25      25
	        TV3_AFIL0_26,                   // 26      26
	        TV3_AFIL0_27,                   // 27      27
	        TV3_AFIL0_28,                   // 28      28
	        TV3_AFIL0_29,                   // 29      29
	        TV3_AFIL0_30,                   // 30      30
	        TV3_AFIL0_31,                   // 31      31

	        /// <summary>
	        /// 32 codes, 0 to 31.
	        /// </summary>
	        TV3_AFIL0_Count,                // 32	

	        /// <summary>
	        /// Same 0 to 31 range as AFIL0, so a value valid in one filter list is valid in the
	        /// other.
	        /// </summary>
	        TV3_AFIL1_0 = 0,                // 0      0
	        TV3_AFIL1_1,                    // 1      1
	        TV3_AFIL1_2,                    // 2      2
	        TV3_AFIL1_3,                    // 3      3
	        TV3_AFIL1_4,                    // 4      4
	        TV3_AFIL1_5,                    // 5      5
	        TV3_AFIL1_6,                    // 6      6
	        TV3_AFIL1_7,                    // 7      7
	        TV3_AFIL1_8,                    // 8      8
	        TV3_AFIL1_9,                    // 9      9
	        TV3_AFIL1_10,                   // 10      10
	        TV3_AFIL1_11,                   // 11      11
	        TV3_AFIL1_12,                   // 12      12
	        TV3_AFIL1_13,                   // 13      13
	        TV3_AFIL1_14,                   // 14      14
	        TV3_AFIL1_15,                   // 15      15
	        TV3_AFIL1_16,                   // 16      16
	        TV3_AFIL1_17,                   // 17      17
	        TV3_AFIL1_18,                   // 18      18
	        TV3_AFIL1_19,                   // 19      19
	        TV3_AFIL1_20,                   // 20      20
	        TV3_AFIL1_21,                   // 21      21
	        TV3_AFIL1_22,                   // 22      22
	        TV3_AFIL1_23,                   // 23      23
	        TV3_AFIL1_24,                   // 24      24
	        TV3_AFIL1_25,                   // 25      25
	        TV3_AFIL1_26,                   // 26      26
	        TV3_AFIL1_27,                   // 27      27
	        TV3_AFIL1_28,                   // 28      28
	        TV3_AFIL1_29,                   // 29      29
	        TV3_AFIL1_30,                   // 30      30
	        TV3_AFIL1_31,                   // 31      31

	        TV3_AFIL1_Count,                // 32	

	        /// <summary>
	        /// Output source list with 18 codes, 0 to 17. OFF takes 0, so every real source is
	        /// non-zero.
	        /// </summary>
	        TV3_FOSA0_OFF = 0,              // 0      AUS
	        TV3_FOSA0_ACTF,                 // 1      ACTF
	        TV3_FOSA0_ACTN,                 // 2      ACTN
	        TV3_FOSA0_APCUR,                // 3      APCUR
	        TV3_FOSA0_ACCUR,                // 4      ACCUR
	        TV3_FOSA0_ISA0,                 // 5      ISA0
	        TV3_FOSA0_ISA1,                 // 6      ISA1
	        TV3_FOSA0_MTEMP,                // 7      MTEMP
	        TV3_FOSA0_KTEMP,                // 8      KTEMP
	        TV3_FOSA0_DTEMP,                // 9      DTEMP
	        TV3_FOSA0_DCV,                  // 10      DCV
	        TV3_FOSA0_VMOT,                 // 11      VMOT
	        TV3_FOSA0_PS,                   // 12      PS
	        TV3_FOSA0_PW,                   // 13      PW
	        TV3_FOSA0_ACTT,                 // 14      ACTT
	        TV3_FOSA0_AACTF,                // 15      AACTF
	        TV3_FOSA0_AACTN,                // 16      AACTN
	        TV3_FOSA0_SPEZ,                 // 17      SPEZ

	        /// <summary>
	        /// 18 is OFF plus 17 sources.
	        /// </summary>
	        TV3_FOSA0_Count,                // 18	

	        /// <summary>
	        /// First FIS list, with the same 36 codes as FISA0; FIS00 to FIS03 differ only in their
	        /// prefixes.
	        /// </summary>
	        TV3_FIS00_OFF = 0,              // 0      Aus
	        TV3_FIS00_STR,                  // 1      STR
	        TV3_FIS00_STL,                  // 2      STL
	        TV3_FIS00_INV,                  // 3      INV
	        TV3_FIS00__STOP,                // 4      STOP
	        TV3_FIS00_SADD1,                // 5      SADD1
	        TV3_FIS00_SADD2,                // 6      SADD2
	        TV3_FIS00_E_EXT,                // 7      E.EXT
	        TV3_FIS00_RSERR,                // 8      RSERR
	        TV3_FIS00_MP_UP,                // 9      MP+
	        TV3_FIS00_MP_DN,                // 10      MP-
	        TV3_FIS00_CUSEL,                // 11      CUSEL
	        TV3_FIS00_FFTB0,                // 12      FFTB0
	        TV3_FIS00_FFTB1,                // 13      FFTB1
	        TV3_FIS00_FFTB2,                // 14      FFTB2
	        TV3_FIS00_UM0,                  // 15      UM0
	        TV3_FIS00_UM1,                  // 16      UM1
	        TV3_FIS00__LCW,                 // 17      LCW
	        TV3_FIS00__LCCW,                // 18      LCCW
	        TV3_FIS00_SIO,                  // 19      SIO
	        TV3_FIS00_OPTN1,                // 20      OPTN1
	        TV3_FIS00_OPTN2,                // 21      OPTN2
	        TV3_FIS00_USER0,                // 22      USER0
	        TV3_FIS00_USER1,                // 23      USER1
	        TV3_FIS00_USER2,                // 24      USER2
	        TV3_FIS00_USER3,                // 25      USER3
	        TV3_FIS00_MAN,                  // 26      MAN
	        TV3_FIS00_ENC,                  // 27      ENC
	        TV3_FIS00_FMSI,                 // 28      FMSI
	        TV3_FIS00_0_10V,                // 29      0-10V
	        TV3_FIS00_SCALE,                // 30      SCALE
	        TV3_FIS00_PM10V,                // 31      ±10V
	        TV3_FIS00_0_20,                 // 32      0-20
	        TV3_FIS00_4_20,                 // 33      4-20
	        TV3_FIS00_INCLK,                // 34      INCLK
	        TV3_FIS00__E_EX,                // 35      E.EX

	        TV3_FIS00_Count,                // 36	

	        /// <summary>
	        /// Same 36 codes; TV3_FIS01_E_EXT is 7, like E.EXT in every list of this shape.
	        /// </summary>
	        TV3_FIS01_OFF = 0,              // 0      Aus
	        TV3_FIS01_STR,                  // 1      STR
	        TV3_FIS01_STL,                  // 2      STL
	        TV3_FIS01_INV,                  // 3      INV
	        TV3_FIS01__STOP,                // 4      STOP
	        TV3_FIS01_SADD1,                // 5      SADD1
	        TV3_FIS01_SADD2,                // 6      SADD2
	        TV3_FIS01_E_EXT,                // 7      E.EXT
	        TV3_FIS01_RSERR,                // 8      RSERR
	        TV3_FIS01_MP_UP,                // 9      MP+
	        TV3_FIS01_MP_DN,                // 10      MP-
	        TV3_FIS01_CUSEL,                // 11      CUSEL
	        TV3_FIS01_FFTB0,                // 12      FFTB0
	        TV3_FIS01_FFTB1,                // 13      FFTB1
	        TV3_FIS01_FFTB2,                // 14      FFTB2
	        TV3_FIS01_UM0,                  // 15      UM0
	        TV3_FIS01_UM1,                  // 16      UM1
	        TV3_FIS01__LCW,                 // 17      LCW
	        TV3_FIS01__LCCW,                // 18      LCCW
	        TV3_FIS01_SIO,                  // 19      SIO
	        TV3_FIS01_OPTN1,                // 20      OPTN1
	        TV3_FIS01_OPTN2,                // 21      OPTN2
	        TV3_FIS01_USER0,                // 22      USER0
	        TV3_FIS01_USER1,                // 23      USER1
	        TV3_FIS01_USER2,                // 24      USER2
	        TV3_FIS01_USER3,                // 25      USER3
	        TV3_FIS01_MAN,                  // 26      MAN
	        TV3_FIS01_ENC,                  // 27      ENC
	        TV3_FIS01_FMSI,                 // 28      FMSI
	        TV3_FIS01_0_10V,                // 29      0-10V
	        TV3_FIS01_SCALE,                // 30      SCALE
	        TV3_FIS01_PM10V,                // 31      ±10V
	        TV3_FIS01_0_20,                 // 32      0-20
	        TV3_FIS01_4_20,                 // 33      4-20
	        TV3_FIS01_INCLK,                // 34      INCLK
	        TV3_FIS01__E_EX,                // 35      E.EX

	        TV3_FIS01_Count,                // 36	

	        /// <summary>
	        /// Same codes again; RSERR is 8 and MP+ 9 here as well.
	        /// </summary>
	        TV3_FIS02_OFF = 0,              // 0      Aus
	        TV3_FIS02_STR,                  // 1      STR
	        TV3_FIS02_STL,                  // 2      STL
	        TV3_FIS02_INV,                  // 3      INV
	        TV3_FIS02__STOP,                // 4      STOP
	        TV3_FIS02_SADD1,                // 5      SADD1
	        TV3_FIS02_SADD2,                // 6      SADD2
	        TV3_FIS02_E_EXT,                // 7      E.EXT
	        TV3_FIS02_RSERR,                // 8      RSERR
	        TV3_FIS02_MP_UP,                // 9      MP+
	        TV3_FIS02_MP_DN,                // 10      MP-
	        TV3_FIS02_CUSEL,                // 11      CUSEL
	        TV3_FIS02_FFTB0,                // 12      FFTB0
	        TV3_FIS02_FFTB1,                // 13      FFTB1
	        TV3_FIS02_FFTB2,                // 14      FFTB2
	        TV3_FIS02_UM0,                  // 15      UM0
	        TV3_FIS02_UM1,                  // 16      UM1
	        TV3_FIS02__LCW,                 // 17      LCW
	        TV3_FIS02__LCCW,                // 18      LCCW
	        TV3_FIS02_SIO,                  // 19      SIO
	        TV3_FIS02_OPTN1,                // 20      OPTN1
	        TV3_FIS02_OPTN2,                // 21      OPTN2
	        TV3_FIS02_USER0,                // 22      USER0
	        TV3_FIS02_USER1,                // 23      USER1
	        TV3_FIS02_USER2,                // 24      USER2
	        TV3_FIS02_USER3,                // 25      USER3
	        TV3_FIS02_MAN,                  // 26      MAN
	        TV3_FIS02_ENC,                  // 27      ENC
	        TV3_FIS02_FMSI,                 // 28      FMSI
	        TV3_FIS02_0_10V,                // 29      0-10V
	        TV3_FIS02_SCALE,                // 30      SCALE
	        TV3_FIS02_PM10V,                // 31      ±10V
	        TV3_FIS02_0_20,                 // 32      0-20
	        TV3_FIS02_4_20,                 // 33      4-20
	        TV3_FIS02_INCLK,                // 34      INCLK
	        TV3_FIS02__E_EX,                // 35      E.EX

	        TV3_FIS02_Count,                // 36	

	        /// <summary>
	        /// Last FIS copy; INCLK 34 and E.EX 35 close it before Count 36.
	        /// </summary>
	        TV3_FIS03_OFF = 0,              // 0      Aus
	        TV3_FIS03_STR,                  // 1      STR
	        TV3_FIS03_STL,                  // 2      STL
	        TV3_FIS03_INV,                  // 3      INV
	        TV3_FIS03__STOP,                // 4      STOP
	        TV3_FIS03_SADD1,                // 5      SADD1
	        TV3_FIS03_SADD2,                // 6      SADD2
	        TV3_FIS03_E_EXT,                // 7      E.EXT
	        TV3_FIS03_RSERR,                // 8      RSERR
	        TV3_FIS03_MP_UP,                // 9      MP+
	        TV3_FIS03_MP_DN,                // 10      MP-
	        TV3_FIS03_CUSEL,                // 11      CUSEL
	        TV3_FIS03_FFTB0,                // 12      FFTB0
	        TV3_FIS03_FFTB1,                // 13      FFTB1
	        TV3_FIS03_FFTB2,                // 14      FFTB2
	        TV3_FIS03_UM0,                  // 15      UM0
	        TV3_FIS03_UM1,                  // 16      UM1
	        TV3_FIS03__LCW,                 // 17      LCW
	        TV3_FIS03__LCCW,                // 18      LCCW
	        TV3_FIS03_SIO,                  // 19      SIO
	        TV3_FIS03_OPTN1,                // 20      OPTN1
	        TV3_FIS03_OPTN2,                // 21      OPTN2
	        TV3_FIS03_USER0,                // 22      USER0
	        TV3_FIS03_USER1,                // 23      USER1
	        TV3_FIS03_USER2,                // 24      USER2
	        TV3_FIS03_USER3,                // 25      USER3
	        TV3_FIS03_MAN,                  // 26      MAN
	        TV3_FIS03_ENC,                  // 27      ENC
	        TV3_FIS03_FMSI,                 // 28      FMSI
	        TV3_FIS03_0_10V,                // 29      0-10V
	        TV3_FIS03_SCALE,                // 30      SCALE
	        TV3_FIS03_PM10V,                // 31      ±10V
	        TV3_FIS03_0_20,                 // 32      0-20
	        TV3_FIS03_4_20,                 // 33      4-20
	        TV3_FIS03_INCLK,                // 34      INCLK
	        TV3_FIS03__E_EX,                // 35      E.EX

	        TV3_FIS03_Count,                // 36	

	        /// <summary>
	        /// Eight FIE lists, FIE00 to FIE07, each a full copy of the 36 input functions. Their
	        /// Count members are all 36, so any of them bounds the others.
	        /// </summary>
	        TV3_FIE00_OFF = 0,              // 0      Aus
	        TV3_FIE00_STR,                  // 1      STR
	        TV3_FIE00_STL,                  // 2      STL
	        TV3_FIE00_INV,                  // 3      INV
	        TV3_FIE00__STOP,                // 4      STOP
	        TV3_FIE00_SADD1,                // 5      SADD1
	        TV3_FIE00_SADD2,                // 6      SADD2
	        TV3_FIE00_E_EXT,                // 7      E.EXT
	        TV3_FIE00_RSERR,                // 8      RSERR
	        TV3_FIE00_MP_UP,                // 9      MP+
	        TV3_FIE00_MP_DN,                // 10      MP-
	        TV3_FIE00_CUSEL,                // 11      CUSEL
	        TV3_FIE00_FFTB0,                // 12      FFTB0
	        TV3_FIE00_FFTB1,                // 13      FFTB1
	        TV3_FIE00_FFTB2,                // 14      FFTB2
	        TV3_FIE00_UM0,                  // 15      UM0
	        TV3_FIE00_UM1,                  // 16      UM1
	        TV3_FIE00__LCW,                 // 17      LCW
	        TV3_FIE00__LCCW,                // 18      LCCW
	        TV3_FIE00_SIO,                  // 19      SIO
	        TV3_FIE00_OPTN1,                // 20      OPTN1
	        TV3_FIE00_OPTN2,                // 21      OPTN2
	        TV3_FIE00_USER0,                // 22      USER0
	        TV3_FIE00_USER1,                // 23      USER1
	        TV3_FIE00_USER2,                // 24      USER2
	        TV3_FIE00_USER3,                // 25      USER3
	        TV3_FIE00_MAN,                  // 26      MAN
	        TV3_FIE00_ENC,                  // 27      ENC
	        TV3_FIE00_FMSI,                 // 28      FMSI
	        TV3_FIE00_0_10V,                // 29      0-10V
	        TV3_FIE00_SCALE,                // 30      SCALE
	        TV3_FIE00_PM10V,                // 31      ±10V
	        TV3_FIE00_0_20,                 // 32      0-20
	        TV3_FIE00_4_20,                 // 33      4-20
	        TV3_FIE00_INCLK,                // 34      INCLK
	        TV3_FIE00__E_EX,                // 35      E.EX

	        TV3_FIE00_Count,                // 36	

	        /// <summary>
	        /// UM0 is 15 and UM1 16 here, as in FIE00.
	        /// </summary>
	        TV3_FIE01_OFF = 0,              // 0      Aus
	        TV3_FIE01_STR,                  // 1      STR
	        TV3_FIE01_STL,                  // 2      STL
	        TV3_FIE01_INV,                  // 3      INV
	        TV3_FIE01__STOP,                // 4      STOP
	        TV3_FIE01_SADD1,                // 5      SADD1
	        TV3_FIE01_SADD2,                // 6      SADD2
	        TV3_FIE01_E_EXT,                // 7      E.EXT
	        TV3_FIE01_RSERR,                // 8      RSERR
	        TV3_FIE01_MP_UP,                // 9      MP+
	        TV3_FIE01_MP_DN,                // 10      MP-
	        TV3_FIE01_CUSEL,                // 11      CUSEL
	        TV3_FIE01_FFTB0,                // 12      FFTB0
	        TV3_FIE01_FFTB1,                // 13      FFTB1
	        TV3_FIE01_FFTB2,                // 14      FFTB2
	        TV3_FIE01_UM0,                  // 15      UM0
	        TV3_FIE01_UM1,                  // 16      UM1
	        TV3_FIE01__LCW,                 // 17      LCW
	        TV3_FIE01__LCCW,                // 18      LCCW
	        TV3_FIE01_SIO,                  // 19      SIO
	        TV3_FIE01_OPTN1,                // 20      OPTN1
	        TV3_FIE01_OPTN2,                // 21      OPTN2
	        TV3_FIE01_USER0,                // 22      USER0
	        TV3_FIE01_USER1,                // 23      USER1
	        TV3_FIE01_USER2,                // 24      USER2
	        TV3_FIE01_USER3,                // 25      USER3
	        TV3_FIE01_MAN,                  // 26      MAN
	        TV3_FIE01_ENC,                  // 27      ENC
	        TV3_FIE01_FMSI,                 // 28      FMSI
	        TV3_FIE01_0_10V,                // 29      0-10V
	        TV3_FIE01_SCALE,                // 30      SCALE
	        TV3_FIE01_PM10V,                // 31      ±10V
	        TV3_FIE01_0_20,                 // 32      0-20
	        TV3_FIE01_4_20,                 // 33      4-20
	        TV3_FIE01_INCLK,                // 34      INCLK
	        TV3_FIE01__E_EX,                // 35      E.EX

	        TV3_FIE01_Count,                // 36	

	        /// <summary>
	        /// LCW is 17 and LCCW 18, the same positions as in every input list.
	        /// </summary>
	        TV3_FIE02_OFF = 0,              // 0      Aus
	        TV3_FIE02_STR,                  // 1      STR
	        TV3_FIE02_STL,                  // 2      STL
	        TV3_FIE02_INV,                  // 3      INV
	        TV3_FIE02__STOP,                // 4      STOP
	        TV3_FIE02_SADD1,                // 5      SADD1
	        TV3_FIE02_SADD2,                // 6      SADD2
	        TV3_FIE02_E_EXT,                // 7      E.EXT
	        TV3_FIE02_RSERR,                // 8      RSERR
	        TV3_FIE02_MP_UP,                // 9      MP+
	        TV3_FIE02_MP_DN,                // 10      MP-
	        TV3_FIE02_CUSEL,                // 11      CUSEL
	        TV3_FIE02_FFTB0,                // 12      FFTB0
	        TV3_FIE02_FFTB1,                // 13      FFTB1
	        TV3_FIE02_FFTB2,                // 14      FFTB2
	        TV3_FIE02_UM0,                  // 15      UM0
	        TV3_FIE02_UM1,                  // 16      UM1
	        TV3_FIE02__LCW,                 // 17      LCW
	        TV3_FIE02__LCCW,                // 18      LCCW
	        TV3_FIE02_SIO,                  // 19      SIO
	        TV3_FIE02_OPTN1,                // 20      OPTN1
	        TV3_FIE02_OPTN2,                // 21      OPTN2
	        TV3_FIE02_USER0,                // 22      USER0
	        TV3_FIE02_USER1,                // 23      USER1
	        TV3_FIE02_USER2,                // 24      USER2
	        TV3_FIE02_USER3,                // 25      USER3
	        TV3_FIE02_MAN,                  // 26      MAN
	        TV3_FIE02_ENC,                  // 27      ENC
	        TV3_FIE02_FMSI,                 // 28      FMSI
	        TV3_FIE02_0_10V,                // 29      0-10V
	        TV3_FIE02_SCALE,                // 30      SCALE
	        TV3_FIE02_PM10V,                // 31      ±10V
	        TV3_FIE02_0_20,                 // 32      0-20
	        TV3_FIE02_4_20,                 // 33      4-20
	        TV3_FIE02_INCLK,                // 34      INCLK
	        TV3_FIE02__E_EX,                // 35      E.EX

	        TV3_FIE02_Count,                // 36	

	        /// <summary>
	        /// USER0 to USER3 are 22 to 25 in this copy.
	        /// </summary>
	        TV3_FIE03_OFF = 0,              // 0      Aus
	        TV3_FIE03_STR,                  // 1      STR
	        TV3_FIE03_STL,                  // 2      STL
	        TV3_FIE03_INV,                  // 3      INV
	        TV3_FIE03__STOP,                // 4      STOP
	        TV3_FIE03_SADD1,                // 5      SADD1
	        TV3_FIE03_SADD2,                // 6      SADD2
	        TV3_FIE03_E_EXT,                // 7      E.EXT
	        TV3_FIE03_RSERR,                // 8      RSERR
	        TV3_FIE03_MP_UP,                // 9      MP+
	        TV3_FIE03_MP_DN,                // 10      MP-
	        TV3_FIE03_CUSEL,                // 11      CUSEL
	        TV3_FIE03_FFTB0,                // 12      FFTB0
	        TV3_FIE03_FFTB1,                // 13      FFTB1
	        TV3_FIE03_FFTB2,                // 14      FFTB2
	        TV3_FIE03_UM0,                  // 15      UM0
	        TV3_FIE03_UM1,                  // 16      UM1
	        TV3_FIE03__LCW,                 // 17      LCW
	        TV3_FIE03__LCCW,                // 18      LCCW
	        TV3_FIE03_SIO,                  // 19      SIO
	        TV3_FIE03_OPTN1,                // 20      OPTN1
	        TV3_FIE03_OPTN2,                // 21      OPTN2
	        TV3_FIE03_USER0,                // 22      USER0
	        TV3_FIE03_USER1,                // 23      USER1
	        TV3_FIE03_USER2,                // 24      USER2
	        TV3_FIE03_USER3,                // 25      USER3
	        TV3_FIE03_MAN,                  // 26      MAN
	        TV3_FIE03_ENC,                  // 27      ENC
	        TV3_FIE03_FMSI,                 // 28      FMSI
	        TV3_FIE03_0_10V,                // 29      0-10V
	        TV3_FIE03_SCALE,                // 30      SCALE
	        TV3_FIE03_PM10V,                // 31      ±10V
	        TV3_FIE03_0_20,                 // 32      0-20
	        TV3_FIE03_4_20,                 // 33      4-20
	        TV3_FIE03_INCLK,                // 34      INCLK
	        TV3_FIE03__E_EX,                // 35      E.EX

	        TV3_FIE03_Count,                // 36	

	        /// <summary>
	        /// OPTN1 is 20 and OPTN2 21 here.
	        /// </summary>
	        TV3_FIE04_OFF = 0,              // 0      Aus
	        TV3_FIE04_STR,                  // 1      STR
	        TV3_FIE04_STL,                  // 2      STL
	        TV3_FIE04_INV,                  // 3      INV
	        TV3_FIE04__STOP,                // 4      STOP
	        TV3_FIE04_SADD1,                // 5      SADD1
	        TV3_FIE04_SADD2,                // 6      SADD2
	        TV3_FIE04_E_EXT,                // 7      E.EXT
	        TV3_FIE04_RSERR,                // 8      RSERR
	        TV3_FIE04_MP_UP,                // 9      MP+
	        TV3_FIE04_MP_DN,                // 10      MP-
	        TV3_FIE04_CUSEL,                // 11      CUSEL
	        TV3_FIE04_FFTB0,                // 12      FFTB0
	        TV3_FIE04_FFTB1,                // 13      FFTB1
	        TV3_FIE04_FFTB2,                // 14      FFTB2
	        TV3_FIE04_UM0,                  // 15      UM0
	        TV3_FIE04_UM1,                  // 16      UM1
	        TV3_FIE04__LCW,                 // 17      LCW
	        TV3_FIE04__LCCW,                // 18      LCCW
	        TV3_FIE04_SIO,                  // 19      SIO
	        TV3_FIE04_OPTN1,                // 20      OPTN1
	        TV3_FIE04_OPTN2,                // 21      OPTN2
	        TV3_FIE04_USER0,                // 22      USER0
	        TV3_FIE04_USER1,                // 23      USER1
	        TV3_FIE04_USER2,                // 24      USER2
	        TV3_FIE04_USER3,                // 25      USER3
	        TV3_FIE04_MAN,                  // 26      MAN
	        TV3_FIE04_ENC,                  // 27      ENC
	        TV3_FIE04_FMSI,                 // 28      FMSI
	        TV3_FIE04_0_10V,                // 29      0-10V
	        TV3_FIE04_SCALE,                // 30      SCALE
	        TV3_FIE04_PM10V,                // 31      ±10V
	        TV3_FIE04_0_20,                 // 32      0-20
	        TV3_FIE04_4_20,                 // 33      4-20
	        TV3_FIE04_INCLK,                // 34      INCLK
	        TV3_FIE04__E_EX,                // 35      E.EX

	        TV3_FIE04_Count,                // 36	

	        /// <summary>
	        /// SIO is 19, one place after LCCW.
	        /// </summary>
	        TV3_FIE05_OFF = 0,              // 0      Aus
	        TV3_FIE05_STR,                  // 1      STR
	        TV3_FIE05_STL,                  // 2      STL
	        TV3_FIE05_INV,                  // 3      INV
	        TV3_FIE05__STOP,                // 4      STOP
	        TV3_FIE05_SADD1,                // 5      SADD1
	        TV3_FIE05_SADD2,                // 6      SADD2
	        TV3_FIE05_E_EXT,                // 7      E.EXT
	        TV3_FIE05_RSERR,                // 8      RSERR
	        TV3_FIE05_MP_UP,                // 9      MP+
	        TV3_FIE05_MP_DN,                // 10      MP-
	        TV3_FIE05_CUSEL,                // 11      CUSEL
	        TV3_FIE05_FFTB0,                // 12      FFTB0
	        TV3_FIE05_FFTB1,                // 13      FFTB1
	        TV3_FIE05_FFTB2,                // 14      FFTB2
	        TV3_FIE05_UM0,                  // 15      UM0
	        TV3_FIE05_UM1,                  // 16      UM1
	        TV3_FIE05__LCW,                 // 17      LCW
	        TV3_FIE05__LCCW,                // 18      LCCW
	        TV3_FIE05_SIO,                  // 19      SIO
	        TV3_FIE05_OPTN1,                // 20      OPTN1
	        TV3_FIE05_OPTN2,                // 21      OPTN2
	        TV3_FIE05_USER0,                // 22      USER0
	        TV3_FIE05_USER1,                // 23      USER1
	        TV3_FIE05_USER2,                // 24      USER2
	        TV3_FIE05_USER3,                // 25      USER3
	        TV3_FIE05_MAN,                  // 26      MAN
	        TV3_FIE05_ENC,                  // 27      ENC
	        TV3_FIE05_FMSI,                 // 28      FMSI
	        TV3_FIE05_0_10V,                // 29      0-10V
	        TV3_FIE05_SCALE,                // 30      SCALE
	        TV3_FIE05_PM10V,                // 31      ±10V
	        TV3_FIE05_0_20,                 // 32      0-20
	        TV3_FIE05_4_20,                 // 33      4-20
	        TV3_FIE05_INCLK,                // 34      INCLK
	        TV3_FIE05__E_EX,                // 35      E.EX

	        TV3_FIE05_Count,                // 36	

	        /// <summary>
	        /// FFTB0 to FFTB2 are 12 to 14 in this copy.
	        /// </summary>
	        TV3_FIE06_OFF = 0,              // 0      Aus
	        TV3_FIE06_STR,                  // 1      STR
	        TV3_FIE06_STL,                  // 2      STL
	        TV3_FIE06_INV,                  // 3      INV
	        TV3_FIE06__STOP,                // 4      STOP
	        TV3_FIE06_SADD1,                // 5      SADD1
	        TV3_FIE06_SADD2,                // 6      SADD2
	        TV3_FIE06_E_EXT,                // 7      E.EXT
	        TV3_FIE06_RSERR,                // 8      RSERR
	        TV3_FIE06_MP_UP,                // 9      MP+
	        TV3_FIE06_MP_DN,                // 10      MP-
	        TV3_FIE06_CUSEL,                // 11      CUSEL
	        TV3_FIE06_FFTB0,                // 12      FFTB0
	        TV3_FIE06_FFTB1,                // 13      FFTB1
	        TV3_FIE06_FFTB2,                // 14      FFTB2
	        TV3_FIE06_UM0,                  // 15      UM0
	        TV3_FIE06_UM1,                  // 16      UM1
	        TV3_FIE06__LCW,                 // 17      LCW
	        TV3_FIE06__LCCW,                // 18      LCCW
	        TV3_FIE06_SIO,                  // 19      SIO
	        TV3_FIE06_OPTN1,                // 20      OPTN1
	        TV3_FIE06_OPTN2,                // 21      OPTN2
	        TV3_FIE06_USER0,                // 22      USER0
	        TV3_FIE06_USER1,                // 23      USER1
	        TV3_FIE06_USER2,                // 24      USER2
	        TV3_FIE06_USER3,                // 25      USER3
	        TV3_FIE06_MAN,                  // 26      MAN
	        TV3_FIE06_ENC,                  // 27      ENC
	        TV3_FIE06_FMSI,                 // 28      FMSI
	        TV3_FIE06_0_10V,                // 29      0-10V
	        TV3_FIE06_SCALE,                // 30      SCALE
	        TV3_FIE06_PM10V,                // 31      ±10V
	        TV3_FIE06_0_20,                 // 32      0-20
	        TV3_FIE06_4_20,                 // 33      4-20
	        TV3_FIE06_INCLK,                // 34      INCLK
	        TV3_FIE06__E_EX,                // 35      E.EX

	        TV3_FIE06_Count,                // 36	

	        /// <summary>
	        /// Last FIE copy; Count 36 follows E.EX at 35.
	        /// </summary>
	        TV3_FIE07_OFF = 0,              // 0      Aus
	        TV3_FIE07_STR,                  // 1      STR
	        TV3_FIE07_STL,                  // 2      STL
	        TV3_FIE07_INV,                  // 3      INV
	        TV3_FIE07__STOP,                // 4      STOP
	        TV3_FIE07_SADD1,                // 5      SADD1
	        TV3_FIE07_SADD2,                // 6      SADD2
	        TV3_FIE07_E_EXT,                // 7      E.EXT
	        TV3_FIE07_RSERR,                // 8      RSERR
	        TV3_FIE07_MP_UP,                // 9      MP+
	        TV3_FIE07_MP_DN,                // 10      MP-
	        TV3_FIE07_CUSEL,                // 11      CUSEL
	        TV3_FIE07_FFTB0,                // 12      FFTB0
	        TV3_FIE07_FFTB1,                // 13      FFTB1
	        TV3_FIE07_FFTB2,                // 14      FFTB2
	        TV3_FIE07_UM0,                  // 15      UM0
	        TV3_FIE07_UM1,                  // 16      UM1
	        TV3_FIE07__LCW,                 // 17      LCW
	        TV3_FIE07__LCCW,                // 18      LCCW
	        TV3_FIE07_SIO,                  // 19      SIO
	        TV3_FIE07_OPTN1,                // 20      OPTN1
	        TV3_FIE07_OPTN2,                // 21      OPTN2
	        TV3_FIE07_USER0,                // 22      USER0
	        TV3_FIE07_USER1,                // 23      USER1
	        TV3_FIE07_USER2,                // 24      USER2
	        TV3_FIE07_USER3,                // 25      USER3
	        TV3_FIE07_MAN,                  // 26      MAN
	        TV3_FIE07_ENC,                  // 27      ENC
	        TV3_FIE07_FMSI,                 // 28      FMSI
	        TV3_FIE07_0_10V,                // 29      0-10V
	        TV3_FIE07_SCALE,                // 30      SCALE
	        TV3_FIE07_PM10V,                // 31      ±10V
	        TV3_FIE07_0_20,                 // 32      0-20
	        TV3_FIE07_4_20,                 // 33      4-20
	        TV3_FIE07_INCLK,                // 34      INCLK
	        TV3_FIE07__E_EX,                // 35      E.EX

	        TV3_FIE07_Count,                // 36	

	        /// <summary>
	        /// FIF0 and FIF1 repeat the 36 input functions too; TV3_FIF0_SCALE is 30, like SCALE in
	        /// each list of this shape.
	        /// </summary>
	        TV3_FIF0_OFF = 0,               // 0      Aus
	        TV3_FIF0_STR,                   // 1      STR
	        TV3_FIF0_STL,                   // 2      STL
	        TV3_FIF0_INV,                   // 3      INV
	        TV3_FIF0__STOP,                 // 4      STOP
	        TV3_FIF0_SADD1,                 // 5      SADD1
	        TV3_FIF0_SADD2,                 // 6      SADD2
	        TV3_FIF0_E_EXT,                 // 7      E.EXT
	        TV3_FIF0_RSERR,                 // 8      RSERR
	        TV3_FIF0_MP_UP,                 // 9      MP+
	        TV3_FIF0_MP_DN,                 // 10      MP-
	        TV3_FIF0_CUSEL,                 // 11      CUSEL
	        TV3_FIF0_FFTB0,                 // 12      FFTB0
	        TV3_FIF0_FFTB1,                 // 13      FFTB1
	        TV3_FIF0_FFTB2,                 // 14      FFTB2
	        TV3_FIF0_UM0,                   // 15      UM0
	        TV3_FIF0_UM1,                   // 16      UM1
	        TV3_FIF0__LCW,                  // 17      LCW
	        TV3_FIF0__LCCW,                 // 18      LCCW
	        TV3_FIF0_SIO,                   // 19      SIO
	        TV3_FIF0_OPTN1,                 // 20      OPTN1
	        TV3_FIF0_OPTN2,                 // 21      OPTN2
	        TV3_FIF0_USER0,                 // 22      USER0
	        TV3_FIF0_USER1,                 // 23      USER1
	        TV3_FIF0_USER2,                 // 24      USER2
	        TV3_FIF0_USER3,                 // 25      USER3
	        TV3_FIF0_MAN,                   // 26      MAN
	        TV3_FIF0_ENC,                   // 27      ENC
	        TV3_FIF0_FMSI,                  // 28      FMSI
	        TV3_FIF0_0_10V,                 // 29      0-10V
	        TV3_FIF0_SCALE,                 // 30      SCALE
	        TV3_FIF0_PM10V,                 // 31      ±10V
	        TV3_FIF0_0_20,                  // 32      0-20
	        TV3_FIF0_4_20,                  // 33      4-20
	        TV3_FIF0_INCLK,                 // 34      INCLK
	        TV3_FIF0__E_EX,                 // 35      E.EX

	        TV3_FIF0_Count,                 // 36	

	        /// <summary>
	        /// Same codes as FIF0, so TV3_FIF1_X equals TV3_FIF0_X for every suffix.
	        /// </summary>
	        TV3_FIF1_OFF = 0,               // 0      Aus
	        TV3_FIF1_STR,                   // 1      STR
	        TV3_FIF1_STL,                   // 2      STL
	        TV3_FIF1_INV,                   // 3      INV
	        TV3_FIF1__STOP,                 // 4      STOP
	        TV3_FIF1_SADD1,                 // 5      SADD1
	        TV3_FIF1_SADD2,                 // 6      SADD2
	        TV3_FIF1_E_EXT,                 // 7      E.EXT
	        TV3_FIF1_RSERR,                 // 8      RSERR
	        TV3_FIF1_MP_UP,                 // 9      MP+
	        TV3_FIF1_MP_DN,                 // 10      MP-
	        TV3_FIF1_CUSEL,                 // 11      CUSEL
	        TV3_FIF1_FFTB0,                 // 12      FFTB0
	        TV3_FIF1_FFTB1,                 // 13      FFTB1
	        TV3_FIF1_FFTB2,                 // 14      FFTB2
	        TV3_FIF1_UM0,                   // 15      UM0
	        TV3_FIF1_UM1,                   // 16      UM1
	        TV3_FIF1__LCW,                  // 17      LCW
	        TV3_FIF1__LCCW,                 // 18      LCCW
	        TV3_FIF1_SIO,                   // 19      SIO
	        TV3_FIF1_OPTN1,                 // 20      OPTN1
	        TV3_FIF1_OPTN2,                 // 21      OPTN2
	        TV3_FIF1_USER0,                 // 22      USER0
	        TV3_FIF1_USER1,                 // 23      USER1
	        TV3_FIF1_USER2,                 // 24      USER2
	        TV3_FIF1_USER3,                 // 25      USER3
	        TV3_FIF1_MAN,                   // 26      MAN
	        TV3_FIF1_ENC,                   // 27      ENC
	        TV3_FIF1_FMSI,                  // 28      FMSI
	        TV3_FIF1_0_10V,                 // 29      0-10V
	        TV3_FIF1_SCALE,                 // 30      SCALE
	        TV3_FIF1_PM10V,                 // 31      ±10V
	        TV3_FIF1_0_20,                  // 32      0-20
	        TV3_FIF1_4_20,                  // 33      4-20
	        TV3_FIF1_INCLK,                 // 34      INCLK
	        TV3_FIF1__E_EX,                 // 35      E.EX

	        TV3_FIF1_Count,                 // 36	

	        /// <summary>
	        /// Output function list: OFF at 0 and 37 functions at 1 to 37, Count 38. The names with
	        /// a double underscore, __ERR at 3 and __WARN at 4, carry the labels /ERR and /WARN and
	        /// follow ERR at 1 and WARN at 2. __ENMO at 37 follows ENMO at 36. FOS01, FOS02 and
	        /// FOE00 to FOE03 repeat this list unchanged.
	        /// </summary>
	        TV3_FOS00_OFF = 0,              // 0      Aus
	        TV3_FOS00_ERR,                  // 1      ERR
	        TV3_FOS00_WARN,                 // 2      WARN
	        TV3_FOS00__ERR,                 // 3      /ERR
	        TV3_FOS00__WARN,                // 4      /WARN
	        TV3_FOS00_ACTIV,                // 5      ACTIV
	        TV3_FOS00_ROT_R,                // 6      ROT_R
	        TV3_FOS00_ROT_L,                // 7      ROT_L
	        TV3_FOS00_ROT_0,                // 8      ROT_0
	        TV3_FOS00_LIMIT,                // 9      LIMIT
	        TV3_FOS00_REF,                  // 10      REF
	        TV3_FOS00_SIO,                  // 11      SIO
	        TV3_FOS00_OPTN1,                // 12      OPTN1
	        TV3_FOS00_OPTN2,                // 13      OPTN2
	        TV3_FOS00_BRK1,                 // 14      BRK1
	        TV3_FOS00_BRK2,                 // 15      BRK2
	        TV3_FOS00_WUV,                  // 16      WUV
	        TV3_FOS00_WOV,                  // 17      WOV
	        TV3_FOS00_WIIT,                 // 18      WIIT
	        TV3_FOS00_WOTM,                 // 19      WOTM
	        TV3_FOS00_WOTI,                 // 20      WOTI
	        TV3_FOS00_WOTD,                 // 21      WOTD
	        TV3_FOS00_WIS,                  // 22      WIS
	        TV3_FOS00_WFOUT,                // 23      WFOUT
	        TV3_FOS00_WFDIG,                // 24      WFDIG
	        TV3_FOS00_WIT,                  // 25      WIT
	        TV3_FOS00_S_RDY,                // 26      S_RDY
	        TV3_FOS00_C_RDY,                // 27      C_RDY
	        TV3_FOS00_DCV,                  // 28      DCV
	        TV3_FOS00_USER0,                // 29      USER0
	        TV3_FOS00_USER1,                // 30      USER1
	        TV3_FOS00_USER2,                // 31      USER2
	        TV3_FOS00_USER3,                // 32      USER3
	        TV3_FOS00_FMSO,                 // 33      FMSO
	        TV3_FOS00_OCLK,                 // 34      OCLK
	        TV3_FOS00_WTQ,                  // 35      WTQ
	        TV3_FOS00_ENMO,                 // 36      ENMO
	        TV3_FOS00__ENMO,                // 37      /ENMO

	        /// <summary>
	        /// 38 is OFF plus 37 functions.
	        /// </summary>
	        TV3_FOS00_Count,                // 38	

	        /// <summary>
	        /// Copy of FOS00: WARN is 2 and /WARN 4 here too.
	        /// </summary>
	        TV3_FOS01_OFF = 0,              // 0      Aus
	        TV3_FOS01_ERR,                  // 1      ERR
	        TV3_FOS01_WARN,                 // 2      WARN
	        TV3_FOS01__ERR,                 // 3      /ERR
	        TV3_FOS01__WARN,                // 4      /WARN
	        TV3_FOS01_ACTIV,                // 5      ACTIV
	        TV3_FOS01_ROT_R,                // 6      ROT_R
	        TV3_FOS01_ROT_L,                // 7      ROT_L
	        TV3_FOS01_ROT_0,                // 8      ROT_0
	        TV3_FOS01_LIMIT,                // 9      LIMIT
	        TV3_FOS01_REF,                  // 10      REF
	        TV3_FOS01_SIO,                  // 11      SIO
	        TV3_FOS01_OPTN1,                // 12      OPTN1
	        TV3_FOS01_OPTN2,                // 13      OPTN2
	        TV3_FOS01_BRK1,                 // 14      BRK1
	        TV3_FOS01_BRK2,                 // 15      BRK2
	        TV3_FOS01_WUV,                  // 16      WUV
	        TV3_FOS01_WOV,                  // 17      WOV
	        TV3_FOS01_WIIT,                 // 18      WIIT
	        TV3_FOS01_WOTM,                 // 19      WOTM
	        TV3_FOS01_WOTI,                 // 20      WOTI
	        TV3_FOS01_WOTD,                 // 21      WOTD
	        TV3_FOS01_WIS,                  // 22      WIS
	        TV3_FOS01_WFOUT,                // 23      WFOUT
	        TV3_FOS01_WFDIG,                // 24      WFDIG
	        TV3_FOS01_WIT,                  // 25      WIT
	        TV3_FOS01_S_RDY,                // 26      S_RDY
	        TV3_FOS01_C_RDY,                // 27      C_RDY
	        TV3_FOS01_DCV,                  // 28      DCV
	        TV3_FOS01_USER0,                // 29      USER0
	        TV3_FOS01_USER1,                // 30      USER1
	        TV3_FOS01_USER2,                // 31      USER2
	        TV3_FOS01_USER3,                // 32      USER3
	        TV3_FOS01_FMSO,                 // 33      FMSO
	        TV3_FOS01_OCLK,                 // 34      OCLK
	        TV3_FOS01_WTQ,                  // 35      WTQ
	        TV3_FOS01_ENMO,                 // 36      ENMO
	        TV3_FOS01__ENMO,                // 37      /ENMO

	        TV3_FOS01_Count,                // 38	

	        /// <summary>
	        /// Copy of FOS00: S_RDY is 26 and C_RDY 27.
	        /// </summary>
	        TV3_FOS02_OFF = 0,              // 0      Aus
	        TV3_FOS02_ERR,                  // 1      ERR
	        TV3_FOS02_WARN,                 // 2      WARN
	        TV3_FOS02__ERR,                 // 3      /ERR
	        TV3_FOS02__WARN,                // 4      /WARN
	        TV3_FOS02_ACTIV,                // 5      ACTIV
	        TV3_FOS02_ROT_R,                // 6      ROT_R
	        TV3_FOS02_ROT_L,                // 7      ROT_L
	        TV3_FOS02_ROT_0,                // 8      ROT_0
	        TV3_FOS02_LIMIT,                // 9      LIMIT
	        TV3_FOS02_REF,                  // 10      REF
	        TV3_FOS02_SIO,                  // 11      SIO
	        TV3_FOS02_OPTN1,                // 12      OPTN1
	        TV3_FOS02_OPTN2,                // 13      OPTN2
	        TV3_FOS02_BRK1,                 // 14      BRK1
	        TV3_FOS02_BRK2,                 // 15      BRK2
	        TV3_FOS02_WUV,                  // 16      WUV
	        TV3_FOS02_WOV,                  // 17      WOV
	        TV3_FOS02_WIIT,                 // 18      WIIT
	        TV3_FOS02_WOTM,                 // 19      WOTM
	        TV3_FOS02_WOTI,                 // 20      WOTI
	        TV3_FOS02_WOTD,                 // 21      WOTD
	        TV3_FOS02_WIS,                  // 22      WIS
	        TV3_FOS02_WFOUT,                // 23      WFOUT
	        TV3_FOS02_WFDIG,                // 24      WFDIG
	        TV3_FOS02_WIT,                  // 25      WIT
	        TV3_FOS02_S_RDY,                // 26      S_RDY
	        TV3_FOS02_C_RDY,                // 27      C_RDY
	        TV3_FOS02_DCV,                  // 28      DCV
	        TV3_FOS02_USER0,                // 29      USER0
	        TV3_FOS02_USER1,                // 30      USER1
	        TV3_FOS02_USER2,                // 31      USER2
	        TV3_FOS02_USER3,                // 32      USER3
	        TV3_FOS02_FMSO,                 // 33      FMSO
	        TV3_FOS02_OCLK,                 // 34      OCLK
	        TV3_FOS02_WTQ,                  // 35      WTQ
	        TV3_FOS02_ENMO,                 // 36      ENMO
	        TV3_FOS02__ENMO,                // 37      /ENMO

	        TV3_FOS02_Count,                // 38	

	        /// <summary>
	        /// FOE00 to FOE03 are four more copies of the output list, so BRK1 is 14 and BRK2 15 in
	        /// each.
	        /// </summary>
	        TV3_FOE00_OFF = 0,              // 0      Aus
	        TV3_FOE00_ERR,                  // 1      ERR
	        TV3_FOE00_WARN,                 // 2      WARN
	        TV3_FOE00__ERR,                 // 3      /ERR
	        TV3_FOE00__WARN,                // 4      /WARN
	        TV3_FOE00_ACTIV,                // 5      ACTIV
	        TV3_FOE00_ROT_R,                // 6      ROT_R
	        TV3_FOE00_ROT_L,                // 7      ROT_L
	        TV3_FOE00_ROT_0,                // 8      ROT_0
	        TV3_FOE00_LIMIT,                // 9      LIMIT
	        TV3_FOE00_REF,                  // 10      REF
	        TV3_FOE00_SIO,                  // 11      SIO
	        TV3_FOE00_OPTN1,                // 12      OPTN1
	        TV3_FOE00_OPTN2,                // 13      OPTN2
	        TV3_FOE00_BRK1,                 // 14      BRK1
	        TV3_FOE00_BRK2,                 // 15      BRK2
	        TV3_FOE00_WUV,                  // 16      WUV
	        TV3_FOE00_WOV,                  // 17      WOV
	        TV3_FOE00_WIIT,                 // 18      WIIT
	        TV3_FOE00_WOTM,                 // 19      WOTM
	        TV3_FOE00_WOTI,                 // 20      WOTI
	        TV3_FOE00_WOTD,                 // 21      WOTD
	        TV3_FOE00_WIS,                  // 22      WIS
	        TV3_FOE00_WFOUT,                // 23      WFOUT
	        TV3_FOE00_WFDIG,                // 24      WFDIG
	        TV3_FOE00_WIT,                  // 25      WIT
	        TV3_FOE00_S_RDY,                // 26      S_RDY
	        TV3_FOE00_C_RDY,                // 27      C_RDY
	        TV3_FOE00_DCV,                  // 28      DCV
	        TV3_FOE00_USER0,                // 29      USER0
	        TV3_FOE00_USER1,                // 30      USER1
	        TV3_FOE00_USER2,                // 31      USER2
	        TV3_FOE00_USER3,                // 32      USER3
	        TV3_FOE00_FMSO,                 // 33      FMSO
	        TV3_FOE00_OCLK,                 // 34      OCLK
	        TV3_FOE00_WTQ,                  // 35      WTQ
	        TV3_FOE00_ENMO,                 // 36      ENMO
	        TV3_FOE00__ENMO,                // 37      /ENMO

	        TV3_FOE00_Count,                // 38	

	        /// <summary>
	        /// WUV is 16 and WOV 17, as in every output list.
	        /// </summary>
	        TV3_FOE01_OFF = 0,              // 0      Aus
	        TV3_FOE01_ERR,                  // 1      ERR
	        TV3_FOE01_WARN,                 // 2      WARN
	        TV3_FOE01__ERR,                 // 3      /ERR
	        TV3_FOE01__WARN,                // 4      /WARN
	        TV3_FOE01_ACTIV,                // 5      ACTIV
	        TV3_FOE01_ROT_R,                // 6      ROT_R
	        TV3_FOE01_ROT_L,                // 7      ROT_L
	        TV3_FOE01_ROT_0,                // 8      ROT_0
	        TV3_FOE01_LIMIT,                // 9      LIMIT
	        TV3_FOE01_REF,                  // 10      REF
	        TV3_FOE01_SIO,                  // 11      SIO
	        TV3_FOE01_OPTN1,                // 12      OPTN1
	        TV3_FOE01_OPTN2,                // 13      OPTN2
	        TV3_FOE01_BRK1,                 // 14      BRK1
	        TV3_FOE01_BRK2,                 // 15      BRK2
	        TV3_FOE01_WUV,                  // 16      WUV
	        TV3_FOE01_WOV,                  // 17      WOV
	        TV3_FOE01_WIIT,                 // 18      WIIT
	        TV3_FOE01_WOTM,                 // 19      WOTM
	        TV3_FOE01_WOTI,                 // 20      WOTI
	        TV3_FOE01_WOTD,                 // 21      WOTD
	        TV3_FOE01_WIS,                  // 22      WIS
	        TV3_FOE01_WFOUT,                // 23      WFOUT
	        TV3_FOE01_WFDIG,                // 24      WFDIG
	        TV3_FOE01_WIT,                  // 25      WIT
	        TV3_FOE01_S_RDY,                // 26      S_RDY
	        TV3_FOE01_C_RDY,                // 27      C_RDY
	        TV3_FOE01_DCV,                  // 28      DCV
	        TV3_FOE01_USER0,                // 29      USER0
	        TV3_FOE01_USER1,                // 30      USER1
	        TV3_FOE01_USER2,                // 31      USER2
	        TV3_FOE01_USER3,                // 32      USER3
	        TV3_FOE01_FMSO,                 // 33      FMSO
	        TV3_FOE01_OCLK,                 // 34      OCLK
	        TV3_FOE01_WTQ,                  // 35      WTQ
	        TV3_FOE01_ENMO,                 // 36      ENMO
	        TV3_FOE01__ENMO,                // 37      /ENMO

	        TV3_FOE01_Count,                // 38	

	        /// <summary>
	        /// USER0 to USER3 are 29 to 32 in the output lists, not 22 to 25 as in the input lists,
	        /// so the same name has different codes in the two families.
	        /// </summary>
	        TV3_FOE02_OFF = 0,              // 0      Aus
	        TV3_FOE02_ERR,                  // 1      ERR
	        TV3_FOE02_WARN,                 // 2      WARN
	        TV3_FOE02__ERR,                 // 3      /ERR
	        TV3_FOE02__WARN,                // 4      /WARN
	        TV3_FOE02_ACTIV,                // 5      ACTIV
	        TV3_FOE02_ROT_R,                // 6      ROT_R
	        TV3_FOE02_ROT_L,                // 7      ROT_L
	        TV3_FOE02_ROT_0,                // 8      ROT_0
	        TV3_FOE02_LIMIT,                // 9      LIMIT
	        TV3_FOE02_REF,                  // 10      REF
	        TV3_FOE02_SIO,                  // 11      SIO
	        TV3_FOE02_OPTN1,                // 12      OPTN1
	        TV3_FOE02_OPTN2,                // 13      OPTN2
	        TV3_FOE02_BRK1,                 // 14      BRK1
	        TV3_FOE02_BRK2,                 // 15      BRK2
	        TV3_FOE02_WUV,                  // 16      WUV
	        TV3_FOE02_WOV,                  // 17      WOV
	        TV3_FOE02_WIIT,                 // 18      WIIT
	        TV3_FOE02_WOTM,                 // 19      WOTM
	        TV3_FOE02_WOTI,                 // 20      WOTI
	        TV3_FOE02_WOTD,                 // 21      WOTD
	        TV3_FOE02_WIS,                  // 22      WIS
	        TV3_FOE02_WFOUT,                // 23      WFOUT
	        TV3_FOE02_WFDIG,                // 24      WFDIG
	        TV3_FOE02_WIT,                  // 25      WIT
	        TV3_FOE02_S_RDY,                // 26      S_RDY
	        TV3_FOE02_C_RDY,                // 27      C_RDY
	        TV3_FOE02_DCV,                  // 28      DCV
	        TV3_FOE02_USER0,                // 29      USER0
	        TV3_FOE02_USER1,                // 30      USER1
	        TV3_FOE02_USER2,                // 31      USER2
	        TV3_FOE02_USER3,                // 32      USER3
	        TV3_FOE02_FMSO,                 // 33      FMSO
	        TV3_FOE02_OCLK,                 // 34      OCLK
	        TV3_FOE02_WTQ,                  // 35      WTQ
	        TV3_FOE02_ENMO,                 // 36      ENMO
	        TV3_FOE02__ENMO,                // 37      /ENMO

	        TV3_FOE02_Count,                // 38	

	        /// <summary>
	        /// Last output copy; FMSO is 33 and OCLK 34.
	        /// </summary>
	        TV3_FOE03_OFF = 0,              // 0      Aus
	        TV3_FOE03_ERR,                  // 1      ERR
	        TV3_FOE03_WARN,                 // 2      WARN
	        TV3_FOE03__ERR,                 // 3      /ERR
	        TV3_FOE03__WARN,                // 4      /WARN
	        TV3_FOE03_ACTIV,                // 5      ACTIV
	        TV3_FOE03_ROT_R,                // 6      ROT_R
	        TV3_FOE03_ROT_L,                // 7      ROT_L
	        TV3_FOE03_ROT_0,                // 8      ROT_0
	        TV3_FOE03_LIMIT,                // 9      LIMIT
	        TV3_FOE03_REF,                  // 10      REF
	        TV3_FOE03_SIO,                  // 11      SIO
	        TV3_FOE03_OPTN1,                // 12      OPTN1
	        TV3_FOE03_OPTN2,                // 13      OPTN2
	        TV3_FOE03_BRK1,                 // 14      BRK1
	        TV3_FOE03_BRK2,                 // 15      BRK2
	        TV3_FOE03_WUV,                  // 16      WUV
	        TV3_FOE03_WOV,                  // 17      WOV
	        TV3_FOE03_WIIT,                 // 18      WIIT
	        TV3_FOE03_WOTM,                 // 19      WOTM
	        TV3_FOE03_WOTI,                 // 20      WOTI
	        TV3_FOE03_WOTD,                 // 21      WOTD
	        TV3_FOE03_WIS,                  // 22      WIS
	        TV3_FOE03_WFOUT,                // 23      WFOUT
	        TV3_FOE03_WFDIG,                // 24      WFDIG
	        TV3_FOE03_WIT,                  // 25      WIT
	        TV3_FOE03_S_RDY,                // 26      S_RDY
	        TV3_FOE03_C_RDY,                // 27      C_RDY
	        TV3_FOE03_DCV,                  // 28      DCV
	        TV3_FOE03_USER0,                // 29      USER0
	        TV3_FOE03_USER1,                // 30      USER1
	        TV3_FOE03_USER2,                // 31      USER2
	        TV3_FOE03_USER3,                // 32      USER3
	        TV3_FOE03_FMSO,                 // 33      FMSO
	        TV3_FOE03_OCLK,                 // 34      OCLK
	        TV3_FOE03_WTQ,                  // 35      WTQ
	        TV3_FOE03_ENMO,                 // 36      ENMO
	        TV3_FOE03__ENMO,                // 37      /ENMO

	        TV3_FOE03_Count,                // 38	

	        /// <summary>
	        /// The multiplier is 2 raised to the code: code 3 gives 2^3 = 8x and code 7 gives 128x.
	        /// Count 8 limits codes to 0 to 7, so the highest multiplier is 128.
	        /// </summary>
	        TV3_OCLK_1X = 0,                // 0      1x
	        TV3_OCLK_2X,                    // 1      2x
	        TV3_OCLK_4X,                    // 2      4x
	        TV3_OCLK_8X,                    // 3      8x
	        TV3_OCLK_16X,                   // 4      16x
	        TV3_OCLK_32X,                   // 5      32x
	        TV3_OCLK_64X,                   // 6      64x
	        TV3_OCLK_128X,                  // 7      128x

	        TV3_OCLK_Count,                 // 8	

	        /// <summary>
	        /// Six options, OFF to OPTN-2 at 0 to 5. Here OPTN-1 and OPTN-2 take 4 and 5, where
	        /// CLSEL_value has CAN and OPTN.
	        /// </summary>
	        TV3_CLSEL_OFF = 0,              // 0      Aus
	        TV3_CLSEL_TERM,                 // 1      TERM
	        TV3_CLSEL_KPAD,                 // 2      KPAD
	        TV3_CLSEL_SIO,                  // 3      SIO
	        TV3_CLSEL_OPTN1,                // 4      OPTN-1
	        TV3_CLSEL_OPTN2,                // 5      OPTN-2

	        /// <summary>
	        /// Count is 6 and covers OFF to OPTN-2 only, so value &lt; TV3_CLSEL_Count rejects
	        /// Param.
	        /// </summary>
	        TV3_CLSEL_Count,                // 6	
	
	        /// <summary>
	        /// Param has no explicit value, so it is Count + 1 = 7, the same number as
	        /// CLSEL_value.PARAM that Backup_3000 writes. An option inserted above Count would move
	        /// Param to 8, while CLSEL_value.PARAM would stay 7.
	        /// </summary>
	        TV3_CLSEL_Param,                // 7      Param

	        /// <summary>
	        /// TV3's RSSL1 list has 12 codes, 0 to 11, unlike the separate RSSL1_value enum with 15
	        /// codes and different names from position 4 on. Backup_3000 takes its RSSL1 value from
	        /// RSSL1_value, not from here.
	        /// </summary>
	        TV3_RSSL1_FCON = 0,             // 0      FCON
	        TV3_RSSL1_FA0,                  // 1      FA0
	        TV3_RSSL1_FA1,                  // 2      FA1
	        TV3_RSSL1_FSIO,                 // 3      FSIO
	        TV3_RSSL1_FCLK,                 // 4      FCLK
	        TV3_RSSL1_FDIG,                 // 5      FDIG
	        TV3_RSSL1_FOPT1,                // 6      FOPT-1
	        TV3_RSSL1_FOPT2,                // 7      FOPT-2
	        TV3_RSSL1_FFTB,                 // 8      FFTB
	        TV3_RSSL1_FFIX,                 // 9      FFIX
	        TV3_RSSL1_FMIN,                 // 10      FMIN
	        TV3_RSSL1_FMAX,                 // 11      FMAX

	        /// <summary>
	        /// 12 codes, 0 to 11.
	        /// </summary>
	        TV3_RSSL1_Count,                // 12	

	        /// <summary>
	        /// Same 12 codes as the TV3 RSSL1 list. FSIO is 3, the same number as RSSL2_value.RSIO.
	        /// </summary>
	        TV3_RSSL2_FCON = 0,             // 0      FCON
	        TV3_RSSL2_FA0,                  // 1      FA0
	        TV3_RSSL2_FA1,                  // 2      FA1
	        TV3_RSSL2_FSIO,                 // 3      FSIO
	        TV3_RSSL2_FCLK,                 // 4      FCLK
	        TV3_RSSL2_FDIG,                 // 5      FDIG
	        TV3_RSSL2_FOPT1,                // 6      FOPT-1
	        TV3_RSSL2_FOPT2,                // 7      FOPT-2
	        TV3_RSSL2_FFTB,                 // 8      FFTB
	        TV3_RSSL2_FFIX,                 // 9      FFIX
	        TV3_RSSL2_FMIN,                 // 10      FMIN
	        TV3_RSSL2_FMAX,                 // 11      FMAX

	        TV3_RSSL2_Count,                // 12	

	        /// <summary>
	        /// TB and DP alternate: TB1 0, DP1 1, TB2 2, DP2 3. Even codes are TB and odd codes DP,
	        /// and code / 2 + 1 gives the 1 or 2 (code 3: 3 / 2 + 1 = 2, DP2).
	        /// </summary>
	        TV3_RFMD_TB1 = 0,               // 0      TB1
	        TV3_RFMD_DP1,                   // 1      DP1
	        TV3_RFMD_TB2,                   // 2      TB2
	        TV3_RFMD_DP2,                   // 3      DP2

	        TV3_RFMD_Count,                 // 4	

	        /// <summary>
	        /// Options for parameter 300 (ParameterList.CFCON): VFC 0, SFC 1 and FOR 2.
	        /// </summary>
	        TV3_CFCON_VFC = 0,              // 0      VFC
	        TV3_CFCON_SFC,                  // 1      SFC
	        TV3_CFCON_FOR,                  // 2      Free

	        TV3_CFCON_Count,                // 3	

	        /// <summary>
	        /// DLOCK reuses the 36-entry input function list, so its codes line up with FISA0 and
	        /// the FIE lists (STOP is 4 in all of them).
	        /// </summary>
	        TV3_DLOCK_OFF = 0,              // 0      Aus
	        TV3_DLOCK_STR,                  // 1      STR
	        TV3_DLOCK_STL,                  // 2      STL
	        TV3_DLOCK_INV,                  // 3      INV
	        TV3_DLOCK__STOP,                // 4      STOP
	        TV3_DLOCK_SADD1,                // 5      SADD1
	        TV3_DLOCK_SADD2,                // 6      SADD2
	        TV3_DLOCK_E_EXT,                // 7      E.EXT
	        TV3_DLOCK_RSERR,                // 8      RSERR
	        TV3_DLOCK_MP_UP,                // 9      MP+
	        TV3_DLOCK_MP_DN,                // 10      MP-
	        TV3_DLOCK_CUSEL,                // 11      CUSEL
	        TV3_DLOCK_FFTB0,                // 12      FFTB0
	        TV3_DLOCK_FFTB1,                // 13      FFTB1
	        TV3_DLOCK_FFTB2,                // 14      FFTB2
	        TV3_DLOCK_UM0,                  // 15      UM0
	        TV3_DLOCK_UM1,                  // 16      UM1
	        TV3_DLOCK__LCW,                 // 17      LCW
	        TV3_DLOCK__LCCW,                // 18      LCCW
	        TV3_DLOCK_SIO,                  // 19      SIO
	        TV3_DLOCK_OPTN1,                // 20      OPTN1
	        TV3_DLOCK_OPTN2,                // 21      OPTN2
	        TV3_DLOCK_USER0,                // 22      USER0
	        TV3_DLOCK_USER1,                // 23      USER1
	        TV3_DLOCK_USER2,                // 24      USER2
	        TV3_DLOCK_USER3,                // 25      USER3
	        TV3_DLOCK_MAN,                  // 26      MAN
	        TV3_DLOCK_ENC,                  // 27      ENC
	        TV3_DLOCK_FMSI,                 // 28      FMSI
	        TV3_DLOCK_0_10V,                // 29      0-10V
	        TV3_DLOCK_SCALE,                // 30      SCALE
	        TV3_DLOCK_PM10V,                // 31      ±10V
	        TV3_DLOCK_0_20,                 // 32      0-20
	        TV3_DLOCK_4_20,                 // 33      4-20
	        TV3_DLOCK_INCLK,                // 34      INCLK
	        TV3_DLOCK__E_EX,                // 35      E.EX

	        /// <summary>
	        /// 36 again, matching TV3_FISA0_Count.
	        /// </summary>
	        TV3_DLOCK_Count,                // 36	

	        /// <summary>
	        /// OFF at 0 and F1 to F6 at 1 to 6, so for codes 1 to 6 the number after F equals the
	        /// code; Count is 7.
	        /// </summary>
	        TV3_MPSEL_OFF = 0,              // 0      OFF
	        TV3_MPSEL_F1,                   // 1      F1
	        TV3_MPSEL_F2,                   // 2      F2
	        TV3_MPSEL_F3,                   // 3      F3
	        TV3_MPSEL_F4,                   // 4      F4
	        TV3_MPSEL_F5,                   // 5      F5
	        TV3_MPSEL_F6,                   // 6      F6

	        TV3_MPSEL_Count,                // 7	

	        /// <summary>
	        /// Four codes with OFF at 0; a zeroed value selects no sensor type.
	        /// </summary>
	        TV3_MOPTC_OFF = 0,              // 0      AUS
	        TV3_MOPTC_KTY,                  // 1      KTY
	        TV3_MOPTC_PTC,                  // 2      PTC
	        TV3_MOPTC_TSS,                  // 3      TSS

	        TV3_MOPTC_Count,                // 4	

	        /// <summary>
	        /// Five codes: OFF at 0 and four modes at 1 to 4.
	        /// </summary>
	        TV3_PFSEL_OFF = 0,              // 0      Aus
	        TV3_PFSEL_NOFCT,                // 1      NOFCT
	        TV3_PFSEL_RETRN,                // 2      RETRN
	        TV3_PFSEL_NORET,                // 3      NORET
	        TV3_PFSEL_NOLIM,                // 4      NOLIM

	        TV3_PFSEL_Count,                // 5	

	        /// <summary>
	        /// Off/on pair at 0 and 1.
	        /// </summary>
	        TV3_PNUM_OFF = 0,               // 0      Aus
	        TV3_PNUM_ON,                    // 1      Ein

	        TV3_PNUM_Count,                 // 2	

	        /// <summary>
	        /// ACTIV is 0 and CLEAR 1, so a zeroed value reads as ACTIVE.
	        /// </summary>
	        TV3_CSCLR_ACTIV = 0,            // 0      ACTIVE
	        TV3_CSCLR_CLEAR,                // 1      CLEAR

	        TV3_CSCLR_Count,                // 2	

	        /// <summary>
	        /// Rates fall with the code: 500, 250, 125, 75, 50 and 25 kBd at 0 to 5. They halve
	        /// only over the first three codes; code 3 is 75 where 500 / 2^3 would give 62.5. The
	        /// rate has to come from a lookup.
	        /// </summary>
	        TV3_CLBDR_500 = 0,              // 0      500kBd
	        TV3_CLBDR_250,                  // 1      250kBd
	        TV3_CLBDR_125,                  // 2      125kBd
	        TV3_CLBDR_75,                   // 3      75kBd
	        TV3_CLBDR_50,                   // 4      50kBd
	        TV3_CLBDR_25,                   // 5      25kBd

	        TV3_CLBDR_Count,                // 6	

	        /// <summary>
	        /// Reaction list for parameter 510: seven codes, 0 to 6, and no Count member, since
	        /// TV3_R_CPU_WRN restarts at 0 right after RESET. Backup_3000 writes STOP, which is 3,
	        /// for this parameter, while code 3 in the R_CPU-style lists below means RESET.
	        /// </summary>
	        TV3_R_SIO_A1 = 0,               // 0      A1
	        TV3_R_SIO_A2,                   // 1      A2
	        TV3_R_SIO_HALT,                 // 2      HALT
	        /// <summary>
	        /// STOP = 3 is the value stored for ParameterList.R_SIO in Backup_3000.
	        /// </summary>
	        TV3_R_SIO_STOP,                 // 3      STOP
	        TV3_R_SIO_LOCKH,                // 4      LOCKH
	        TV3_R_SIO_LOCKS,                // 5      LOCKS
	        TV3_R_SIO_RESET,                // 6      RESET

	        /// <summary>
	        /// WRN 0, HALT 1, LOCK 2, RESET 3, Count 4. The same four codes recur for each list
	        /// down to R_OL5, so a code valid in one of these reaction lists is valid in any other.
	        /// </summary>
	        TV3_R_CPU_WRN = 0,              // 0      WRN
	        TV3_R_CPU_HALT,                 // 1      HALT
	        TV3_R_CPU_LOCK,                 // 2      LOCK
	        TV3_R_CPU_RESET,                // 3      RESET

	        /// <summary>
	        /// Four choices; value &lt; 4 keeps a code within the list.
	        /// </summary>
	        TV3_R_CPU_Count,                // 4	

	        /// <summary>
	        /// Same four reactions. RESET here is 3 while E.OFF in the ERR lists is 2; reaction
	        /// codes and error codes are separate numberings.
	        /// </summary>
	        TV3_R_OFF_WRN = 0,              // 0      WRN
	        TV3_R_OFF_HALT,                 // 1      HALT
	        TV3_R_OFF_LOCK,                 // 2      LOCK
	        TV3_R_OFF_RESET,                // 3      RESET

	        TV3_R_OFF_Count,                // 4	

	        /// <summary>
	        /// The OC reaction codes are unrelated to E.OC's error code. E.OC is 3 in the ERR
	        /// lists, and 3 here means RESET.
	        /// </summary>
	        TV3_R_OC_WRN = 0,               // 0      WRN
	        TV3_R_OC_HALT,                  // 1      HALT
	        TV3_R_OC_LOCK,                  // 2      LOCK
	        TV3_R_OC_RESET,                 // 3      RESET

	        TV3_R_OC_Count,                 // 4	

	        /// <summary>
	        /// WRN 0 to RESET 3, as in every R_ list except R_SIO.
	        /// </summary>
	        TV3_R_OV_WRN = 0,               // 0      WRN
	        TV3_R_OV_HALT,                  // 1      HALT
	        TV3_R_OV_LOCK,                  // 2      LOCK
	        TV3_R_OV_RESET,                 // 3      RESET

	        TV3_R_OV_Count,                 // 4	

	        /// <summary>
	        /// Same reaction numbering; HALT is 1 and LOCK 2.
	        /// </summary>
	        TV3_R_OLI_WRN = 0,              // 0      WRN
	        TV3_R_OLI_HALT,                 // 1      HALT
	        TV3_R_OLI_LOCK,                 // 2      LOCK
	        TV3_R_OLI_RESET,                // 3      RESET

	        TV3_R_OLI_Count,                // 4	

	        /// <summary>
	        /// Same four codes, Count 4.
	        /// </summary>
	        TV3_R_OTM_WRN = 0,              // 0      WRN
	        TV3_R_OTM_HALT,                 // 1      HALT
	        TV3_R_OTM_LOCK,                 // 2      LOCK
	        TV3_R_OTM_RESET,                // 3      RESET

	        TV3_R_OTM_Count,                // 4	

	        /// <summary>
	        /// Same four codes; a zeroed value selects WRN.
	        /// </summary>
	        TV3_R_OTI_WRN = 0,              // 0      WRN
	        TV3_R_OTI_HALT,                 // 1      HALT
	        TV3_R_OTI_LOCK,                 // 2      LOCK
	        TV3_R_OTI_RESET,                // 3      RESET

	        TV3_R_OTI_Count,                // 4	

	        /// <summary>
	        /// Same reaction numbering as R_CPU.
	        /// </summary>
	        TV3_R_SC_WRN = 0,               // 0      WRN
	        TV3_R_SC_HALT,                  // 1      HALT
	        TV3_R_SC_LOCK,                  // 2      LOCK
	        TV3_R_SC_RESET,                 // 3      RESET

	        TV3_R_SC_Count,                 // 4	

	        /// <summary>
	        /// Same four codes.
	        /// </summary>
	        TV3_R_OLM_WRN = 0,              // 0      WRN
	        TV3_R_OLM_HALT,                 // 1      HALT
	        TV3_R_OLM_LOCK,                 // 2      LOCK
	        TV3_R_OLM_RESET,                // 3      RESET

	        TV3_R_OLM_Count,                // 4	

	        /// <summary>
	        /// Same four codes; RESET is 3.
	        /// </summary>
	        TV3_R_PLS_WRN = 0,              // 0      WRN
	        TV3_R_PLS_HALT,                 // 1      HALT
	        TV3_R_PLS_LOCK,                 // 2      LOCK
	        TV3_R_PLS_RESET,                // 3      RESET

	        TV3_R_PLS_Count,                // 4	

	        /// <summary>
	        /// Same reaction numbering; E.PAR is 10 in the ERR lists, which has no bearing on these
	        /// codes.
	        /// </summary>
	        TV3_R_PAR_WRN = 0,              // 0      WRN
	        TV3_R_PAR_HALT,                 // 1      HALT
	        TV3_R_PAR_LOCK,                 // 2      LOCK
	        TV3_R_PAR_RESET,                // 3      RESET

	        TV3_R_PAR_Count,                // 4	

	        /// <summary>
	        /// Same four codes, Count 4.
	        /// </summary>
	        TV3_R_FLT_WRN = 0,              // 0      WRN
	        TV3_R_FLT_HALT,                 // 1      HALT
	        TV3_R_FLT_LOCK,                 // 2      LOCK
	        TV3_R_FLT_RESET,                // 3      RESET

	        TV3_R_FLT_Count,                // 4	

	        /// <summary>
	        /// Same reaction numbering.
	        /// </summary>
	        TV3_R_PWR_WRN = 0,              // 0      WRN
	        TV3_R_PWR_HALT,                 // 1      HALT
	        TV3_R_PWR_LOCK,                 // 2      LOCK
	        TV3_R_PWR_RESET,                // 3      RESET

	        TV3_R_PWR_Count,                // 4	

	        /// <summary>
	        /// Same four codes; HALT 1, LOCK 2.
	        /// </summary>
	        TV3_R_EXT_WRN = 0,              // 0      WRN
	        TV3_R_EXT_HALT,                 // 1      HALT
	        TV3_R_EXT_LOCK,                 // 2      LOCK
	        TV3_R_EXT_RESET,                // 3      RESET

	        TV3_R_EXT_Count,                // 4	

	        /// <summary>
	        /// Same reaction numbering.
	        /// </summary>
	        TV3_R_USR_WRN = 0,              // 0      WRN
	        TV3_R_USR_HALT,                 // 1      HALT
	        TV3_R_USR_LOCK,                 // 2      LOCK
	        TV3_R_USR_RESET,                // 3      RESET

	        TV3_R_USR_Count,                // 4	

	        /// <summary>
	        /// Same four codes.
	        /// </summary>
	        TV3_R_OP1_WRN = 0,              // 0      WRN
	        TV3_R_OP1_HALT,                 // 1      HALT
	        TV3_R_OP1_LOCK,                 // 2      LOCK
	        TV3_R_OP1_RESET,                // 3      RESET

	        TV3_R_OP1_Count,                // 4	

	        /// <summary>
	        /// Same four codes, Count 4.
	        /// </summary>
	        TV3_R_OP2_WRN = 0,              // 0      WRN
	        TV3_R_OP2_HALT,                 // 1      HALT
	        TV3_R_OP2_LOCK,                 // 2      LOCK
	        TV3_R_OP2_RESET,                // 3      RESET

	        TV3_R_OP2_Count,                // 4	

	        /// <summary>
	        /// Same reaction numbering.
	        /// </summary>
	        TV3_R_WBK_WRN = 0,              // 0      WRN
	        TV3_R_WBK_HALT,                 // 1      HALT
	        TV3_R_WBK_LOCK,                 // 2      LOCK
	        TV3_R_WBK_RESET,                // 3      RESET

	        TV3_R_WBK_Count,                // 4	

	        /// <summary>
	        /// Same four codes; a zeroed value selects WRN.
	        /// </summary>
	        TV3_R_EEP_WRN = 0,              // 0      WRN
	        TV3_R_EEP_HALT,                 // 1      HALT
	        TV3_R_EEP_LOCK,                 // 2      LOCK
	        TV3_R_EEP_RESET,                // 3      RESET

	        TV3_R_EEP_Count,                // 4	

	        /// <summary>
	        /// Same reaction numbering.
	        /// </summary>
	        TV3_R_PF_WRN = 0,               // 0      WRN
	        TV3_R_PF_HALT,                  // 1      HALT
	        TV3_R_PF_LOCK,                  // 2      LOCK
	        TV3_R_PF_RESET,                 // 3      RESET

	        TV3_R_PF_Count,                 // 4	

	        /// <summary>
	        /// Same four codes.
	        /// </summary>
	        TV3_R_FDG_WRN = 0,              // 0      WRN
	        TV3_R_FDG_HALT,                 // 1      HALT
	        TV3_R_FDG_LOCK,                 // 2      LOCK
	        TV3_R_FDG_RESET,                // 3      RESET

	        TV3_R_FDG_Count,                // 4	

	        /// <summary>
	        /// Same reaction numbering; RESET is 3.
	        /// </summary>
	        TV3_R_LSW_WRN = 0,              // 0      WRN
	        TV3_R_LSW_HALT,                 // 1      HALT
	        TV3_R_LSW_LOCK,                 // 2      LOCK
	        TV3_R_LSW_RESET,                // 3      RESET

	        TV3_R_LSW_Count,                // 4	

	        /// <summary>
	        /// Same four codes. There is no PRC entry among the ERR lists, but the numbering here
	        /// doesn't depend on them.
	        /// </summary>
	        TV3_R_PRC_WRN = 0,              // 0      WRN
	        TV3_R_PRC_HALT,                 // 1      HALT
	        TV3_R_PRC_LOCK,                 // 2      LOCK
	        TV3_R_PRC_RESET,                // 3      RESET

	        TV3_R_PRC_Count,                // 4	

	        /// <summary>
	        /// Same reaction numbering.
	        /// </summary>
	        TV3_R_FLW_WRN = 0,              // 0      WRN
	        TV3_R_FLW_HALT,                 // 1      HALT
	        TV3_R_FLW_LOCK,                 // 2      LOCK
	        TV3_R_FLW_RESET,                // 3      RESET

	        TV3_R_FLW_Count,                // 4	

	        /// <summary>
	        /// Last reaction list; Count 4 is followed by an explicit = 0 for CAMOD.
	        /// </summary>
	        TV3_R_OL5_WRN = 0,              // 0      WRN
	        TV3_R_OL5_HALT,                 // 1      HALT
	        TV3_R_OL5_LOCK,                 // 2      LOCK
	        TV3_R_OL5_RESET,                // 3      RESET

	        TV3_R_OL5_Count,                // 4	

	        /// <summary>
	        /// SLAVE is 0 and MASTR 1, so a zeroed value selects Slave.
	        /// </summary>
	        TV3_CAMOD_SLAVE = 0,            // 0      Slave   
	        TV3_CAMOD_MASTR,                // 1      Master

	        TV3_CAMOD_Count,                // 2	

	        /// <summary>
	        /// Option card types 0 to 4, with NONE first, so zero means no card. OPTN1 below has
	        /// the same five codes in the same order.
	        /// </summary>
	        TV3_OPTN2_NONE = 0,             // 0      none
	        TV3_OPTN2_LCAN,                 // 1      LECAN
	        TV3_OPTN2_COPEN,                // 2      CANOpen
	        TV3_OPTN2_PROFI,                // 3      PROFI DP
	        TV3_OPTN2_IO1,                  // 4      IO-1

	        TV3_OPTN2_Count,                // 5	

	        /// <summary>
	        /// Same five codes as OPTN2, so TV3_OPTN1_X equals TV3_OPTN2_X for every suffix.
	        /// </summary>
	        TV3_OPTN1_NONE = 0,             // 0      none
	        TV3_OPTN1_LCAN,                 // 1      LECAN
	        TV3_OPTN1_COPEN,                // 2      CANOpen
	        TV3_OPTN1_PROFI,                // 3      PROFI DP
	        TV3_OPTN1_IO1,                  // 4      IO-1

	        TV3_OPTN1_Count,                // 5	

	        /// <summary>
	        /// Rates 1000k, 500k, 125k and 20k at 0 to 3. They fall, but not by a fixed factor
	        /// (500k to 125k is a quarter), so a code maps to a rate only by lookup.
	        /// </summary>
	        TV3_COBDR_1000 = 0,             // 0      1000k
	        TV3_COBDR_500,                  // 1      500k
	        TV3_COBDR_125,                  // 2      125k
	        TV3_COBDR_20,                   // 3      20k

	        TV3_COBDR_Count,                // 4	

	        /// <summary>
	        /// Four path types, 0 to 3. JERK, the last at 3, is what Backup_3000 writes for
	        /// parameter 597. The list has no Count of its own.
	        /// </summary>
	        TV3_MPTYP_LIN = 0,              // 0      Linear
	        TV3_MPTYP_NOT1,                 // 1      Not Limited 1
	        TV3_MPTYP_NOT2,                 // 2      Not Limited 2
	        /// <summary>
	        /// JERK is 3, the value stored for ParameterList.MPTYP in Backup_3000.
	        /// </summary>
	        TV3_MPTYP_JERK,                 // 3      Jerk

	        /// <summary>
	        /// Explicitly 2, so it doesn't continue the MPTYP list, which would have given 4.
	        /// TV3_RF0_Count has the same number as TV3_MPTYP_NOT2, and no other TV3_RF0_ member is
	        /// declared.
	        /// </summary>
	        TV3_RF0_Count = 2,              // 2	

	        /// <summary>
	        /// Explicit 0 again after the explicit 2 above; FSSEL is an off/on pair.
	        /// </summary>
	        TV3_FSSEL_OFF = 0,              // 0      Aus
	        TV3_FSSEL_ON,                   // 1      Ein

	        TV3_FSSEL_Count,                // 2	

	        /// <summary>
	        /// OFF 0, CCWFR 1, CCWFS 2, Count 3; CLSL2 repeats the same three codes.
	        /// </summary>
	        TV3_CLSL1_OFF = 0,              // 0      Aus
	        TV3_CLSL1_CCWFR,                // 1      CCWFR
	        TV3_CLSL1_CCWFS,                // 2      CCWFS

	        TV3_CLSL1_Count,                // 3	

	        /// <summary>
	        /// Same three codes as CLSL1.
	        /// </summary>
	        TV3_CLSL2_OFF = 0,              // 0      Aus
	        TV3_CLSL2_CCWFR,                // 1      CCWFR
	        TV3_CLSL2_CCWFS,                // 2      CCWFS

	        TV3_CLSL2_Count,                // 3	

	        /// <summary>
	        /// CDS1 is 0 and CDS2 is 1, so the code is the set number minus one.
	        /// </summary>
	        TV3_CDSAC_CDS1 = 0,             // 0      CDS1
	        TV3_CDSAC_CDS2,                 // 1      CDS2

	        TV3_CDSAC_Count,                // 2	

	        /// <summary>
	        /// Eight codes with OFF at 0. TERM is 2 here but TERM is 1 in the CLSEL list and
	        /// TERMINAL 1 in UDSSL, so the same source has different codes in different lists.
	        /// </summary>
	        TV3_CDSSL_OFF = 0,              // 0      Aus
	        TV3_CDSSL_FLIM,                 // 1      FLIM
	        TV3_CDSSL_TERM,                 // 2      TERM
	        TV3_CDSSL_ROT,                  // 3      ROT
	        TV3_CDSSL_SIO,                  // 4      SIO
	        TV3_CDSSL_OPTN1,                // 5      OPTION-1
	        TV3_CDSSL_OPTN2,                // 6      OPTION-2
	        TV3_CDSSL_FIABS,                // 7      FI-ABS

	        TV3_CDSSL_Count,                // 8	

	        /// <summary>
	        /// OFF 0, NSTRT 1, STOP 2; here STOP is the last option rather than 0 as in the
	        /// start/stop lists.
	        /// </summary>
	        TV3_BRDC_OFF = 0,               // 0      Aus
	        TV3_BRDC_NSTRT,                 // 1      NSTRT
	        TV3_BRDC_STOP,                  // 2      STOP

	        TV3_BRDC_Count,                 // 3	

	        /// <summary>
	        /// The frequency doubles per code, 4 kHz × 2^code, so code 2 is 16 kHz. Count 3 limits
	        /// codes to 0 to 2.
	        /// </summary>
	        TV3_PMFS_4KHZ = 0,              // 0      4kHz
	        TV3_PMFS_8KHZ,                  // 1      8kHz
	        TV3_PMFS_16KHZ,                 // 2      16kHz

	        TV3_PMFS_Count,                 // 3	

	        /// <summary>
	        /// Six codes: OFF 0, then L50Hz, L60Hz and L87Hz at 1 to 3, then Q50Hz and Q60Hz at 4
	        /// and 5, so the L and Q families sit in separate blocks. ASCA2 repeats the same order.
	        /// </summary>
	        TV3_ASCA1_OFF = 0,              // 0      Aus
	        TV3_ASCA1_L50HZ,                // 1      L50Hz
	        TV3_ASCA1_L60HZ,                // 2      L60Hz
	        TV3_ASCA1_L87HZ,                // 3      L87Hz
	        TV3_ASCA1_Q50HZ,                // 4      Q50Hz
	        TV3_ASCA1_Q60HZ,                // 5      Q60Hz

	        TV3_ASCA1_Count,                // 6	

	        /// <summary>
	        /// Same six codes as ASCA1.
	        /// </summary>
	        TV3_ASCA2_OFF = 0,              // 0      Aus
	        TV3_ASCA2_L50HZ,                // 1      L50Hz
	        TV3_ASCA2_L60HZ,                // 2      L60Hz
	        TV3_ASCA2_L87HZ,                // 3      L87Hz
	        TV3_ASCA2_Q50HZ,                // 4      Q50Hz
	        TV3_ASCA2_Q60HZ,                // 5      Q60Hz

	        TV3_ASCA2_Count,                // 6	

	        /// <summary>
	        /// Off/on pair; IXR2 uses the same two codes.
	        /// </summary>
	        TV3_IXR1_OFF = 0,               // 0      Aus
	        TV3_IXR1_ON,                    // 1      Ein

	        TV3_IXR1_Count,                 // 2	

	        TV3_IXR2_OFF = 0,               // 0      Aus
	        TV3_IXR2_ON,                    // 1      Ein

	        TV3_IXR2_Count,                 // 2	

	        /// <summary>
	        /// Off/on pair; SC2 uses the same two codes.
	        /// </summary>
	        TV3_SC1_OFF = 0,                // 0      Aus
	        TV3_SC1_ON,                     // 1      Ein

	        TV3_SC1_Count,                  // 2	

	        TV3_SC2_OFF = 0,                // 0      Aus
	        TV3_SC2_ON,                     // 1      Ein

	        TV3_SC2_Count,                  // 2	

	        /// <summary>
	        /// OFF 0, EIN_1 1, EIN_2 2, so for the two on states the suffix equals the code. PRCT2
	        /// repeats them.
	        /// </summary>
	        TV3_PRCT1_OFF = 0,              // 0      Aus
	        TV3_PRCT1_ON_1,                 // 1      EIN_1
	        TV3_PRCT1_ON_2,                 // 2      EIN_2

	        TV3_PRCT1_Count,                // 3	

	        /// <summary>
	        /// Same three codes as PRCT1.
	        /// </summary>
	        TV3_PRCT2_OFF = 0,              // 0      Aus
	        TV3_PRCT2_ON_1,                 // 1      EIN_1
	        TV3_PRCT2_ON_2,                 // 2      EIN_2

	        TV3_PRCT2_Count,                // 3	

	        /// <summary>
	        /// Last list in TV3. A list added after it needs its own explicit = 0, or it would
	        /// continue from DEBUG's Count of 2.
	        /// </summary>
	        TV3_DEBUG_OFF = 0,              // 0      Aus
	        TV3_DEBUG_ON,                   // 1      Ein

	        TV3_DEBUG_Count,                // 2	

        };


        /// <summary>
        /// Input function codes 0 to 33, in the same positions as the first 34 entries of the TV3
        /// input lists such as FISA0. Some names are spelled differently, such as Ext_Error for
        /// E.EXT, ResError for RSERR and ENCODER for ENC. The underlying type is uint, and all
        /// values are implicit.
        /// </summary>
        public enum FSI_modi : uint
        {
            /// <summary>
            /// Off is 0, like TV3_FISA0_OFF. Because positions agree, casting a number from one
            /// enum to the other keeps its meaning for codes 0 to 33.
            /// </summary>
            CDA3_FSI_Off,
	        CDA3_FSI_STR,
	        CDA3_FSI_STL,
	        CDA3_FSI_Inv,
	        CDA3_FSI_Stop,
	        CDA3_FSI_SADD1,
            CDA3_FSI_SADD2,
            CDA3_FSI_Ext_Error,
            CDA3_FSI_ResError,
	        /// <summary>
	        /// MP_S1, MP_S2 and DSSEL are 9, 10 and 11, where the TV3 input lists have MP+, MP- and
	        /// CUSEL.
	        /// </summary>
	        CDA3_FSI_MP_S1,
	        CDA3_FSI_MP_S2,
	        CDA3_FSI_DSSEL,
	        CDA3_FSI_FFTB0,
	        CDA3_FSI_FFTB1,
	        CDA3_FSI_FFTB2,
	        CDA3_FSI_UM0,
	        CDA3_FSI_UM1,
	        CDA3_FSI_LCW,
	        CDA3_FSI_LCCW,
	        CDA3_FSI_SIO,
	        CDA3_FSI_Option1,
	        CDA3_FSI_Option2,
	        CDA3_FSI_User0,
	        CDA3_FSI_User1,
	        CDA3_FSI_User2,
            CDA3_FSI_User3,
	        CDA3_FSI_MAN,
	        CDA3_FSI_ENCODER,
	        CDA3_FSI_FMSI,
            /// <summary>
            /// 10V is 29, the position of 0-10V in the TV3 input lists; the analog modes continue
            /// up to 4_20mA at 33.
            /// </summary>
            CDA3_FSI_10V,
	        CDA3_FSI_SCALE,
	        CDA3_FSI_pm10V,
	        CDA3_FSI_0_20mA,
	        CDA3_FSI_4_20mA,
	        /// <summary>
	        /// 34 is Off plus 33 functions, two fewer than TV3_FISA0_Count. In the TV3 lists 34 is
	        /// INCLK, so casting this Count across would land on a real option.
	        /// </summary>
	        CDA3_FSI_Count
        };

        #endregion Einzelne Parameter
    }
}
