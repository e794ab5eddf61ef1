using System;
using System.Runtime.InteropServices;

namespace LorbeRex_Conf
{
    public static class smx_cfg
    {
        /// <summary>
        /// Configuration format identifier carried with the image. Layouts below belong to this
        /// format, so a changed field layout needs a matching change here.
        /// </summary>
        public const int CONFIG_ID = 0x1011;   // Config 4.8

        // HS_CORE=1, H61_CORE=2, H81_CORE=3, H8_CORE=4
        public const int DEVICE_CORE = 1;

        // SMX-Zyklus legacy
        public const double SMX_ZYKLUSZEIT_SEK = 0.008;                         // 8ms
        // SMX-Zyklus in Millisekunden
        public const double SMX_ZYKLUSZEIT_MILLISEK = SMX_ZYKLUSZEIT_SEK * 1000.0;   // 8,0ms 

        // Lï¿½nge der Konfigurations-Struktur inkl. Varianten => ï¿½berprï¿½fen im Code
        public const int SMX_LAENGE_CONFIGURATIONSSTRUCT = 5464;

        // SafetyCore
        public const int ANZAHL_EMU = 2;
        /// <summary>
        /// Sizes both SMXAccessData_TYP password fields and the EMU2 array in SMX31_TYP. Changing
        /// it moves every later byte in both structures.
        /// </summary>
        public const int ANZAHL_EMU2 = 10;
        public const int ANZAHL_PSC = 16;               // PSC-Funktionsbausteine
        public const int ANZAHL_ESS = 4;                // ESS-Funktionsbausteine
        public const int ANZAHL_ELC = 2;                // ELC-Funktionsbausteine
        public const int ANZAHL_OLC = 2;                // OLC-Funktionsbausteine
        public const int ANZAHL_ZSC = 2;                // ZSC-Funktionsbausteine
        public const int ANZAHL_MSC = 8;                // MSC-Funktionsbausteine
        public const int ANZAHL_DMC = 2;                // DMC-Funktionsbausteine
        public const int ANZAHL_AMC = 8;                // AMC-Funktionsbausteine
        /// <summary>
        /// Each ANZAHL_* block count is the SizeConst of a fixed array in the image. Changing a
        /// count changes the image size and shifts every later offset.
        /// </summary>
        public const int ANZAHL_JSS = 2;                // JSS-Funktionsbausteine
        // PeripheralCore
        public const int ANZAHL_ANALOG = 4;             // Anzahl Analogsignal-Blï¿½cke
        public const int ANZAHL_ADDIERER = 1;           // Analogsignal-Addierer
        public const int ANZAHL_AXIS = 2;               // Lï¿½ngen- oder Winkelmeï¿½einrichtung
        /// <summary>
        /// Each AXIS_TYP embeds exactly this many GEBER_TYP records of 40 bytes each.
        /// </summary>
        public const int ANZAHL_GEBER = 2;              // pro Achse kann es 2 Geber geben
        // PlcControlCore
        public const int ANZAHL_PLC_TIMER = 24;         // PLC-Timeranwender
                                                        // EOS
        public const int ANZAHL_EOS = 4;                // Anzahl EOS-Einheiten
                                                        // PLC-Code
        public const int ANZAHL_AWL = 800;              // Anzahl AWL-Befehle
        // ------------------------------------------------SubInterface-------
        public const int ANZAHL_INPUT_SIGNALS = 14;     // Anzahl digitale Eingangssignale A...M
        public const int ANZAHL_RELAIS_OUT_SIGNALS = 2; // Anzahl Relais-Ausgangssignale
        public const int ANZAHL_DIGITAL_OUT_SIGNALS = 4;    // Anzahl digitale Ausgangssignale
        // -------------------------------------------------Parametersï¿½tze---------
        public const int ANZAHL_PD = 2;                 // Anzahl der parametrierbaren PD
        public const int ANZAHL_SMX31 = 2;              // Anzahl SMX31
        /// <summary>
        /// Byte length of SMX31_TYP.EA_def. It is followed by a single 1-byte reserve field.
        /// </summary>
        public const int ANZAHL_SMX31_EA_DESCRIPTOR = 11;   // Anzahl SMX31 Dasciptor-Bytes
        //---------------------------------------Achsbaugruppen-Zahlen-----------
        public const int ANZ_ACHSBAUGRUPPEN = 1;        // Anzahl der vorhandenen Achsbaugruppen
        // Anzahl Einträge der Profil-Lookup-Tabelle (wortweise Signalzuordnung)
        // BUGFIX 2626: Achsbaugruppe-PAE-Lookup-Table vergrößert
        public const int ANZ_SMXPROFILE = 25;           // Anzahl der SMX-Profile -> Vorbeireitung für Echoschutz
        public const int ANZ_DIAGNOSEVARS = 16;         // Anzahl Diagnosevariable in der Achsbaugruppe
        /// <summary>
        /// Not referenced by any layout in this file.
        /// </summary>
        public const int ANZAHL_MX = 368;               // Anzahl der Merker (angepasst an vorhandene **COUPLING Vars)

        //-------------------------------------
        public const int ANZ_SEFETBUS_INP_DIAGNOSE = 4;     // Anzahl beiträge für Eingang-Modul1:Vergleicheingang, Output-Modul 2: Eingang;
        public const int ANZ_SEFETBUS_EXP_DIAGNOSE = 6;     // Anzahl beiträge für Ausgang-Modul1:Vergleicheingang, Output-Modul 2: Eingang;

        public const int ANZAHL_PRF = 1;
        public const int ANZAHL_SMF = 1;
        //Anzahl der elektronischen Hochlaufsperren
        public const int ANZAHL_DEM = 2;
        //Anzahl der MeldeAnzeigen
        public const int ANZAHL_MELDE_ANZEIGE = 8;
        //Maximale Anzahl der Positions durch PDF
        public const int ANZAHL_PDF = 32;

        //Maximale anzahl UN-Konfigurierter Blï¿½cke
        public const int S = 2;

        // ï¿½berwachung von Testsignalen
        public const int ANZAHL_ENTRY_TIMER_COUNT = 8;    // Anzahl Entry-Timer
        public const int ANZAHL_RELAIS_COUNT = 2;         // Anzahl Relais
        public const int ANZAHL_FLIPFLOP_COUNT = 16;      // Anzahl Flip-Flops
        public const int ANZAHL_START_COUNT = 8;          // Anzahl Start-Signale

        // Schutzeinrichtungserkennung
        public const int ANZAHL_STARTTEST_COUNT = 4;      // Anzahl Start-Test-Signale

        // Externe Ein- und Ausgane
        public const int ANZAHL_ECS = 2;                 // Anzahl ECS externe Ein- und Ausgï¿½nge

        //Anzahl Absolutwertgeber Sensor
        public const int ANZAHL_ABG_SENSOREN = 4;

        // Vorgabe der Einheit ***************************************************
            public const int EINHEIT_MM = 1;            //[mm]
            /// <summary>
            /// Unit codes start at 1, while the Einheit_* label arrays start at 0. Code n reads
            /// index n-1, e.g. EINHEIT_U_MIN = 5 gives Einheit_V[4] = "rpm".
            /// </summary>
            public const int EINHEIT_M = 2;         //[m]
            public const int EINHEIT_MGRAD = 3;    //[mdeg]
            public const int EINHEIT_U_SEC = 4;//[U/s]
            public const int EINHEIT_U_MIN = 5;//[U/Min]

        /// <summary>
        /// The five entries follow the order of EINHEIT_MM..EINHEIT_U_MIN. A new unit code needs an
        /// entry at the same index in every Einheit_* array.
        /// </summary>
        public static string[] Einheit_S = { "mm", "m", "degr", "rounds", "rounds" };
        public static string[] Einheit_V = { "mm/s", "m/s", "degr/s", "rnd/sec", "rpm" };
        public static string[] Einheit_A = { "(mm/s)/s", "(m/s)/s", "(degr/s)/s", "(rnd/sec)/s", "rpm/s" };
        public static string[] Einheit_T = { "ms", "ms", "ms", "ms", "ms" };
        /// <summary>
        /// Linear units share a per-1000 mm resolution label. Angular and rotary units share a
        /// per-revolution label.
        /// </summary>
        public static string[] Einheit_RES = { "steps/1000mm", "steps/1000mm", "steps/rnd", "steps/rnd", "steps/rnd" };

        // Werte für Positionierung
        public const int ANZAHL_POS_X = 2048;
        /// <summary>
        /// PTableY holds 128 Int32 values = 512 bytes. PTableX holds 2048 Int32 values = 8192
        /// bytes.
        /// </summary>
        public const int ANZAHL_POS_Y = 128;

        /// <summary>
        /// Every struct in this file uses Sequential layout with Pack = 1. No padding is inserted,
        /// so field order and field types are the byte layout on the device. Reordering or widening
        /// a field breaks the exchange. This one is 3 * 2 + 3 * 2 = 12 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXSystem_TYP
        {
            public Int16 KlassenID;
            public Int16 SystemConfig;
            public Int16 Modell;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Int16[] free;
            /// <summary>
            /// ByValArray fields are null after new. Initialize must run before the struct is
            /// marshalled, so each array has its SizeConst length.
            /// </summary>
            public void Initialize()
            {
                free = new Int16[3];
            }
        }; // KlassenID = 27

        /// <summary>
        /// 60 bytes: 2 + 2 + 4 * 2 + 20 + 10 + 10 + 4 + 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXAccessData_TYP
        {
            public Int16 KlassenID;
            public Int16 Level;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Int16[] IPAdresse;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] Bearbeiter;
            /// <summary>
            /// The password fields are fixed byte buffers of ANZAHL_EMU2 bytes, not strings.
            /// Shorter content must be padded to that length before marshalling.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_EMU2)]
            public byte[] ActPassword;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_EMU2)]
            public byte[] ConfirmPassword;
            public Int32 TimeStamp;
            public Int32 Compiler_ID;
            public void Initialize()
            {
                IPAdresse = new Int16[4];
                Bearbeiter = new byte[20];
                ActPassword = new byte[ANZAHL_EMU2];
                ConfirmPassword = new byte[ANZAHL_EMU2];
            }
        }; // KlassenID = 33

        /// <summary>
        /// 16 bytes: two Int16 fields, an 8-byte name buffer and two Int16 reserves.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXObjectLinkTable_TYP
        {
            public Int16 KlassenID;
            public Int16 AnzObjekte;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] ObjektLinkName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int16[] free;
            public void Initialize()
            {
                ObjektLinkName = new byte[8];
                free = new Int16[2];
            }
        }; // KlassenID = 45

        /// <summary>
        /// Blocks follow in the fixed order EMU, PSC, ESS, ELC, OLC, ZSC, MSC, DMC, AMC, JSS.
        /// Per-element sizes with Pack = 1: EMU 12, PSC 24, ESS 32, ELC 28, OLC 28, ZSC 12, MSC 12,
        /// DMC 16, AMC 16, JSS 20.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXConfigSupervision_TYP
        {
            // 176 byte
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_EMU)]
            public EMU_TYP[] EMU;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_PSC)]
            public PSC_TYP[] PSC;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_ESS)]
            public ESS_TYP[] ESS;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_ELC)]
            public ELC_TYP[] ELC;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_OLC)]
            public OLC_TYP[] OLC;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_ZSC)]
            public ZSC_TYP[] ZSC;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_MSC)]
            public MSC_TYP[] MSC;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_DMC)]
            public DMC_TYP[] DMC;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_AMC)]
            public AMC_TYP[] AMC;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_JSS)]
            public JSS_TYP[] JSS;

            /// <summary>
            /// The element types hold only scalar fields, so new gives zeroed records and nothing
            /// more is needed per element.
            /// </summary>
            public void Initialize()
            {
                EMU = new EMU_TYP[ANZAHL_EMU];
                for (int i = 0; i < EMU.Length; i++)
                {
                    EMU[i] = new EMU_TYP();
                }
                PSC = new PSC_TYP[ANZAHL_PSC];
                for (int i = 0; i < PSC.Length; i++)
                {
                    PSC[i] = new PSC_TYP();
                }
                ESS = new ESS_TYP[ANZAHL_ESS];
                for (int i = 0; i < ESS.Length; i++)
                {
                    ESS[i] = new ESS_TYP();
                }
                ELC = new ELC_TYP[ANZAHL_ELC];
                for (int i = 0; i < ELC.Length; i++)
                {
                    ELC[i] = new ELC_TYP();
                }
                OLC = new OLC_TYP[ANZAHL_OLC];
                for (int i = 0; i < OLC.Length; i++)
                {
                    OLC[i] = new OLC_TYP();
                }
                ZSC = new ZSC_TYP[ANZAHL_ZSC];
                for (int i = 0; i < ZSC.Length; i++)
                {
                    ZSC[i] = new ZSC_TYP();
                }
                MSC = new MSC_TYP[ANZAHL_MSC];
                for (int i = 0; i < MSC.Length; i++)
                {
                    MSC[i] = new MSC_TYP();
                }
                DMC = new DMC_TYP[ANZAHL_DMC];
                for (int i = 0; i < DMC.Length; i++)
                {
                    DMC[i] = new DMC_TYP();
                }
                AMC = new AMC_TYP[ANZAHL_AMC];
                for (int i = 0; i < AMC.Length; i++)
                {
                    AMC[i] = new AMC_TYP();
                }
                JSS = new JSS_TYP[ANZAHL_JSS];
                for (int i = 0; i < JSS.Length; i++)
                {
                    JSS[i] = new JSS_TYP();
                }
            }

        }; // KlassenID = 66

        // _____________________________________________________________________________________________________________________
        // ContentTitle: Konfiguration der PeripherieCore
        // Datum       : 28.02.2012
        // _____________________________________________________________________________________________________________________

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Reserve1_TYP
        {
            public Int16 KlassenID;                    // KlassenID  = 76
            public Int16 General_flags;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public Int16[] free;
            public void Initialize()
            {
                free = new Int16[22];
            }
            /// <summary>
            /// Copies element by element into this struct's own free array rather than taking src's
            /// array reference. The two copies therefore stay independent. Initialize must have run
            /// on the target, or free is null.
            /// </summary>
            public void Set(ref smx_cfg.Reserve1_TYP src)
            {
                KlassenID = src.KlassenID;
                General_flags = src.General_flags;
                for (int i = 0; i < 22; i++)
                {
                    free[i] = src.free[i];
                }
            }
        }

        /// <summary>
        /// 40 bytes: 2 + 2 + 2 * 2 + 14 * 2 + 2 + 2. Indef holds one Int16 per digital input
        /// signal.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DIGITAL_TYP
        {
            public Int16 KlassenID;                    // KlassenID  = 76
            public Int16 General_flags;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int16[] free;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_INPUT_SIGNALS)]
            public Int16[] Indef;           // Struktur-Variablen f. Definition der Eingabe definiert:
            public Int16 Reset_Alarm;
            public Int16 free1;
            public void Initialize()
            {
                free = new Int16[2];
                Indef = new Int16[ANZAHL_INPUT_SIGNALS];
            }
            /// <summary>
            /// Same precondition as the other Set methods: free and Indef must already be allocated
            /// by Initialize.
            /// </summary>
            public void Set(ref smx_cfg.DIGITAL_TYP src)
            {
                KlassenID = src.KlassenID;
                General_flags = src.General_flags;
                for (int i = 0; i < 2; i++)
                {
                    free[i] = src.free[i];
                }
                for (int i = 0; i < ANZAHL_INPUT_SIGNALS; i++)
                {
                    Indef[i] = src.Indef[i];
                }
                Reset_Alarm = src.Reset_Alarm;
                free1 = src.free1;
            }
        }; // KlassenID  = 76

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ANALOG_TYP
        {
            public Int16 KlassenID;                    // KlassenID  = 77
            public Int16 General_flags;
            public Int16 InMin;
            public Int16 InMax;
            public Int16 USchwelle;
            public Int16 Filter_In;
            public Int16 Filter_Out;
            public Int16 Mode;
            /// <summary>
            /// ANALOG_TYP has no arrays, so a plain field copy is enough and no Initialize exists.
            /// The record is 8 Int16 values = 16 bytes.
            /// </summary>
            public void Set(ref smx_cfg.ANALOG_TYP src)
            {
                KlassenID = src.KlassenID;
                General_flags = src.General_flags;
                InMin = src.InMin;
                InMax = src.InMax;
                USchwelle = src.USchwelle;
                Filter_In = src.Filter_In;
                Filter_Out = src.Filter_Out;
                Mode = src.Mode;
            }
        }; // KlassenID  = 77

        /// <summary>
        /// KlassenID and General_flags are unsigned here, unlike most records. The byte layout is
        /// the same 2 bytes each; only the managed range differs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ADDIERER_TYP
        {
            public UInt16 KlassenID;                    // KlassenID  = 78
            public UInt16 General_flags;
            public Int16 K1;                     // Konstante K1
            public Int16 K2;                      // Konstante K2
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Int16[] free;
            public void Initialize()
            {
                free = new Int16[4];
            }
            public void Set(ref smx_cfg.ADDIERER_TYP src)
            {
                KlassenID = src.KlassenID;
                General_flags = src.General_flags;
                K1 = src.K1;
                K2 = src.K2;
                for (int i = 0; i < 4; i++)
                {
                    free[i] = src.free[i];
                }
            }
        }; // KlassenID  = 78

        // _____________________________________________________________________________________________________________________
        // ContentTitle: Konfiguration Achsüberwachung 3.0
        // Datum       : 31.03.2012
        // _____________________________________________________________________________________________________________________

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GEBER_TYP
        {
            public Int16 KlassenID;                    // KlassenID  = 72
            public Int16 General_flags;
            public Int16 Modes;              // bit0...bit7 = DebounceMode für Start\Restart
            public Int16 ExtModes;
            public Int32 Normierung_Pos;                // Normierungsaufwand bzw. Divisionstift
            public Int32 Normierung_Speed;               // Normierungsaufwand bzw. Divisionstift
            public Int16 Shiftval_pos;
            public Int16 Shiftval_speed;
            public byte StatusLength;
            public byte StatusIdx;
            public byte SinCosTol;
            public byte Resolv_param;               // Toleranzbandüberwachung        // der Wert wird mit der Toleranz-überwachung verrechnet (individueller Grenzbereich)
            public Int32 Offset;                    // Lageoffset
            public Int32 Aufloesung;                // Auflösung
            public Int16 FilterTime;                // Zeitfilterung
            public Int16 DataLength;                // Datenlänge
            public byte DataIdx;                    // Datenstartpunkt
            public byte StatusMaskErr;              // Maskenwert für Error
            public byte StatusMaskDef;              // Maskenwert für Default
            public byte FrameLength;
            /// <summary>
            /// Delegates to Clear, so re-initialising an existing encoder record resets every field
            /// to zero. Clear only assigns scalars and needs no allocated arrays.
            /// </summary>
            public void Initialize()
            {
                Clear();
            }
            public void Clear()
            {
                this.KlassenID = 0;
                General_flags = 0;
                Modes = 0;
                ExtModes = 0;
                Normierung_Pos = 0;
                Normierung_Speed = 0;
                Shiftval_pos = 0;
                Shiftval_speed = 0;
                StatusLength = 0;
                StatusIdx = 0;
                SinCosTol = 0;
                Resolv_param = 0;
                Offset = 0;
                Aufloesung = 0;
                FilterTime = 0;
                DataLength = 0;
                DataIdx = 0;
                StatusMaskErr = 0;
                StatusMaskDef = 0;
                FrameLength = 0;
            }
            /// <summary>
            /// Copies every field of the source encoder. The struct has no arrays, so no Initialize
            /// is needed before Set.
            /// </summary>
            public void Set(ref smx_cfg.GEBER_TYP geber)
            {
                KlassenID = geber.KlassenID;
                General_flags = geber.General_flags;
                Modes = geber.Modes;
                ExtModes = geber.ExtModes;
                Normierung_Pos = geber.Normierung_Pos;
                Normierung_Speed = geber.Normierung_Speed;
                Shiftval_pos = geber.Shiftval_pos;
                Shiftval_speed = geber.Shiftval_speed;
                StatusLength = geber.StatusLength;
                StatusIdx = geber.StatusIdx;
                SinCosTol = geber.SinCosTol;
                Resolv_param = geber.Resolv_param;
                Offset = geber.Offset;
                Aufloesung = geber.Aufloesung;
                FilterTime = geber.FilterTime;
                DataLength = geber.DataLength;
                DataIdx = geber.DataIdx;
                StatusMaskErr = geber.StatusMaskErr;
                StatusMaskDef = geber.StatusMaskDef;
                FrameLength = geber.FrameLength;
            }
        }; // KlassenID  = 72, beim Geber

        /// <summary>
        /// 32 bytes of axis fields followed by ANZAHL_GEBER encoder records: 32 + 2 * 40 = 112
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AXIS_TYP
        {
            public UInt16 KlassenID;          // KlassenID      = 68
            public UInt16 General_flags;      //     sch8_ 4.0
            public Int16 Modes;               // bit0...bit7 = DebounceMode für Start\Restart :bit8 internal use of safeF-System
            public Int16 AxisCfgId;            // 4.2
            public Int32 Messlaenge;             // Länge der Achse in LE
            public byte Mittel_Filter;          // Art des FIR-Hauptfilter
            /// <summary>
            /// These three bytes keep FaktorPos on the offset the image expects after the 1-byte
            /// Mittel_Filter. Removing them shifts all later fields.
            /// </summary>
            public byte free1;
            public byte free2;
            public byte free3;
            public Int32 FaktorPos;
            public Int32 FaktorSpeed;
            public Int16 MaxSpeed;
            public Int16 Abschaltschwelle_Pos;
            public Int16 Abschaltschwelle_Speed;
            public Int16 Einheit;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_GEBER)]
            public GEBER_TYP[] Geber;
            /// <summary>
            /// Geber must be allocated before Clear runs, because Clear walks Geber. Reversing the
            /// two steps throws NullReferenceException.
            /// </summary>
            public void Initialize()
            {
                Geber = new GEBER_TYP[ANZAHL_GEBER];
                for (int i = 0; i < Geber.Length; i++)
                {
                    Geber[i] = new GEBER_TYP();
                    Geber[i].Initialize();
                }
                Clear();
            }
            public void Clear()
            {
                KlassenID = 0;
                General_flags = 0;
                Modes = 0;
                AxisCfgId = 0;
                Messlaenge = 0;
                Mittel_Filter = 0;
                free1 = 0;
                free2 = 0;
                free3 = 0;
                FaktorPos = 0;
                FaktorSpeed = 0;
                MaxSpeed = 0;
                Abschaltschwelle_Pos = 0;
                Abschaltschwelle_Speed = 0;
                Einheit = 0;
                for (int i = 0; i < Geber.Length; i++)
                {
                    Geber[i].Clear();
                }
            }
            /// <summary>
            /// Encoder records are copied only when both arrays have the same length. On a mismatch
            /// the axis fields are copied but the encoders keep their old values without any error.
            /// </summary>
            public void Set(ref smx_cfg.AXIS_TYP axis)
            {
                KlassenID = axis.KlassenID;
                General_flags = axis.General_flags;
                Modes = axis.Modes;
                AxisCfgId = axis.AxisCfgId;
                Messlaenge = axis.Messlaenge;
                Mittel_Filter = axis.Mittel_Filter;
                free1 = axis.free1;
                free2 = axis.free2;
                free3 = axis.free3;
                FaktorPos = axis.FaktorPos;
                FaktorSpeed = axis.FaktorSpeed;
                MaxSpeed = axis.MaxSpeed;
                Abschaltschwelle_Pos = axis.Abschaltschwelle_Pos;
                Abschaltschwelle_Speed = axis.Abschaltschwelle_Speed;
                Einheit = axis.Einheit;
                if (Geber.Length == axis.Geber.Length)
                {
                    for (int i = 0; i < Geber.Length; i++)
                    {
                        Geber[i].Set(ref axis.Geber[i]);
                    }
                }
            }
        }; // KlassenID  =  68

        /// <summary>
        /// 12 bytes. With the default Ansi marshalling, the char fields Axis and free1 each occupy
        /// one byte in the image, not two.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PD_TYP
        {
            public Int16 KlassenID;          // KlassenID      =  70                     // MISRA-C-Schnittstelle
            public byte Mode;
            public byte MutingTime;                        // Positioniergeschwindigkeit
            public Int32 DefaultPos;
            public char Axis;
            public char free1;
            public Int16 General_flags;   // V3.1 Änderung, Konstanten verwenden
            public void Set(ref smx_cfg.PD_TYP src)
            {
                KlassenID = src.KlassenID;
                Mode = src.Mode;
                MutingTime = src.MutingTime;
                DefaultPos = src.DefaultPos;
                Axis = src.Axis;
                free1 = src.free1;
                General_flags = src.General_flags;
            }
        }; // KlassenID  = 70

        // _____________________________________________________________________________________________________________________
        // ContentTitle: Konfiguration der SMXPeripherie
        // Datum       : 10.01.2012
        // _____________________________________________________________________________________________________________________
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXConfigPeripherie_TYP
        {
            public DIGITAL_TYP Digital; //   KlassenID  = 76
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ANALOG_TYP[] Analog;     // KlassenID  = 77
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public ADDIERER_TYP[] Addierer;  // KlassenID  = 78
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_AXIS)]
            public AXIS_TYP[] Axis;     // KlassenID  = 68
            public Reserve1_TYP Reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_PD)]
            public PD_TYP[] PD;         //  KlassenID  = 70
            /// <summary>
            /// Nested Initialize calls allocate every inner array. A record created only with new
            /// would marshal with null arrays.
            /// </summary>
            public void Initialize()
            {
                Digital = new DIGITAL_TYP();
                Digital.Initialize();
                Analog = new ANALOG_TYP[4];
                for (int i = 0; i < Analog.Length; i++)
                {
                    Analog[i] = new ANALOG_TYP();
                }
                Addierer = new ADDIERER_TYP[1];
                for (int i = 0; i < Addierer.Length; i++)
                {
                    Addierer[i] = new ADDIERER_TYP();
                    Addierer[i].Initialize();
                }
                Axis = new AXIS_TYP[ANZAHL_AXIS];
                for (int i = 0; i < Axis.Length; i++)
                {
                    Axis[i] = new AXIS_TYP();
                    Axis[i].Initialize();
                }
                Reserve = new Reserve1_TYP();
                Reserve.Initialize();
                PD = new PD_TYP[ANZAHL_PD];
                for (int i = 0; i < PD.Length; i++)
                {
                    PD[i] = new PD_TYP();
                }
            }
            /// <summary>
            /// Requires both this struct and config to be initialised with equal array lengths. The
            /// loops index config's arrays by this struct's lengths.
            /// </summary>
            public void Set(ref smx_cfg.SMXConfigPeripherie_TYP config)
            {
                Digital.Set(ref config.Digital);
                for (int i = 0; i < Analog.Length; i++)
                {
                    Analog[i].Set(ref config.Analog[i]);
                }
                for (int i = 0; i < Addierer.Length; i++)
                {
                    Addierer[i].Set(ref config.Addierer[i]);
                }
                for (int i = 0; i < Axis.Length; i++)
                {
                    Axis[i].Set(ref config.Axis[i]);
                }
                Reserve.Set(ref config.Reserve);
                for (int i = 0; i < PD.Length; i++)
                {
                    PD[i].Set(ref config.PD[i]);
                }
            }
        };

        // ContentTitle: SMX-Link Remote Parameter                                              09.12.2013
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMX_Link_TYP                  // Größe 12byte
        {                                         // KlassenID	36
            /// <summary>
            /// The MAC field is 32 bits wide and the record totals 12 bytes: 4 + 2 + 1 + 1 + 2 * 2.
            /// </summary>
            public Int32 MACAdresse;
            public UInt16 Device_ID;
            public byte Timeout;
            public byte LogicDeviceNr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int16[] free;
            public void Initialize()
            {
                free = new Int16[2];
            }
        }

        // ContentTitle: SMX31-Parameter                                                        09.12.2013
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMX31_TYP
        {
            public Int16 KlassenID;        // KlassenID	37
            public Int16 General_flags;
            public Int16 SMX31_CRC;
            public Int16 free1;             // Reserve, ansonsten Alignmentfehler
            public SMX_Link_TYP SMX_Link;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_SMX31_EA_DESCRIPTOR)]
            public byte[] EA_def;
            /// <summary>
            /// char marshals as a single byte here, so this reserve is exactly one byte.
            /// </summary>
            public char free2;              // Reserve
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_EMU2)]
            public EMU2_TYP[] EMU2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Int16[] free;           // Reserve
            public void Initialize()
            {
                SMX_Link = new SMX_Link_TYP();
                SMX_Link.Initialize();
                EA_def = new byte[ANZAHL_SMX31_EA_DESCRIPTOR];
                EMU2 = new EMU2_TYP[ANZAHL_EMU2];
                for (int i = 0; i < EMU2.Length; i++)
                {
                    EMU2[i] = new EMU2_TYP();
                }
                free = new Int16[8];
            }
        }; // KlassenID = 37

        /// <summary>
        /// 48 bytes: six Int16 fields, 16 Int16 frame descriptors and two Int16 reserves.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXABGDiagnose_Typ
        {
            public Int16 KlassenID;
            public Int16 General_flags;
            public Int16 CAN_ID1;
            public Int16 CAN_ID2;
            public Int16 Mode;
            public Int16 Timestamp;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Int16[] Frame2_Descr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int16[] free;
            public void Initialize()
            {
                Frame2_Descr = new Int16[16];
                free = new Int16[2];
            }
        }; // KlassenID = 43

        // Konfiguration der Meldeanzeigen // KlassenID = 61
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXMelde_Typ
        {
            public Int16 KlassenID;
            public Int16 General_flags;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] BitID;
            public void Initialize()
            {
                BitID = new byte[8];
            }
        };

        /// <summary>
        /// PLC_Timer holds ANZAHL_PLC_TIMER Int32 values = 96 bytes after the 4-byte header, 100
        /// bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXConfigPLC_Timer_TYP
        {
            public Int16 KlassenID;                     //		61
            public Int16 General_flags;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_PLC_TIMER)]
            public Int32[] PLC_Timer;
            public void Initialize()
            {
                PLC_Timer = new Int32[ANZAHL_PLC_TIMER];
            }
        }; // KlassenID     =  43

        /// <summary>
        /// 3238 bytes: 4 + 24 + 2 + 8 + 800 * 4. The PLC program is a fixed table of ANZAHL_AWL
        /// 4-byte instructions regardless of how many are used.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXConfigPLC_TYP
        {
            public Int16 KlassenID;                     //		20
            public Int16 General_flags;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public byte[] PLC_Name;
            /// <summary>
            /// Plc_len is stored separately from the fixed Awl array, which always has ANZAHL_AWL
            /// entries in the image.
            /// </summary>
            public Int16 Plc_len;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Int16[] free;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_AWL)]
            public SMXConfigPlcAwl_TYP[] Awl;
            public void Initialize()
            {
                // The PLC_Name buffer has to match SizeConst = 24 when marshalled.
                // ANZAHL_PLC_TIMER is also 24.
                PLC_Name = new byte[ANZAHL_PLC_TIMER];
                free = new Int16[4];
                Awl = new SMXConfigPlcAwl_TYP[ANZAHL_AWL];
                for (int i = 0; i < Awl.Length; i++)
                {
                    Awl[i] = new SMXConfigPlcAwl_TYP();
                }
            }
        }; // KlassenID     =  20   // PLC-Benutzerdaten

        // Struktur für Anlegen von Bildern für die Synchronisation der Ablaufsteuerung über
        // 25 Worte aus der Peripherie
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXABGProfile_TYP
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZ_SMXPROFILE)]
            public Int16[] PAE;	// Lookup-Table zu zuordnung der Signale vom Eingangsbild	// KlassenID		= 49
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZ_SMXPROFILE)]
            public Int16[] PAA;	// Lookup-Table zu zuordnung der Signale vom Ausgangsbild	// KlassenID		= 49
            public void Initialize()
            {
                PAE = new Int16[ANZ_SMXPROFILE];
                PAA = new Int16[ANZ_SMXPROFILE];
            }
        }; // KlassenID  =  49


        // ContentTitle: Definition der Achsbaugruppe
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXAchsbaugruppe_TYP
        {
            public Int16 KlassenID;          // KlassenID  =  0x3A
            public Int16 General_flags;
            public Int16 ABG_CRC;            // CRC-Wert über die Konfiguration der Achsbaugruppe
            public Int16 free;                     // freier Speicherplatz
            public SMX_Link_TYP SMX_Link;
            public SMXConfigSupervision_TYP Supervision;
            public SMXConfigPeripherie_TYP Peripherie;
            public SMXABGProfile_TYP Profil;
            public SMXABGDiagnose_Typ Diagnose;


            public void Initialize()
            {
                SMX_Link = new SMX_Link_TYP();
                SMX_Link.Initialize();
                // SMXConfigSupervision_TYP is created here and its Initialize call allocates
                // the block arrays.
                Supervision = new SMXConfigSupervision_TYP();
                Supervision.Initialize();
                Peripherie = new SMXConfigPeripherie_TYP();
                Peripherie.Initialize();
                Profil = new SMXABGProfile_TYP();
                Profil.Initialize();
                Diagnose = new SMXABGDiagnose_Typ();
                Diagnose.Initialize();
            }
        };
        //--------------------------------------------

        // EtherCAT-Process-Daten
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMX_F_EXCHANGE_TYP
        {
            public UInt16 KlassenID;                 // KlassenID       72
            // Die Informationen bezüglich der EtherCAT-Komponenten
            public UInt16 General_flags;
            public UInt16 busparam1;
            public UInt16 busparam2;
            public UInt16 busparam3;
            // adressierungsbroich für den Zugriff auf die FPA-Bits
            public UInt16 anzahl_FPA_Bit;
            public UInt16 anzahl_input_bit;
            public UInt16 anzahl_output_bits;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public UInt16[] process_inputs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public UInt16[] process_outputs;
            public void Initialize()
            {
                process_inputs = new UInt16[4];
                // Allocated with ANZ_SEFETBUS_EXP_DIAGNOSE, which is 6, matching SizeConst = 6 of
                // process_outputs.
                process_outputs = new UInt16[ANZ_SEFETBUS_EXP_DIAGNOSE];
            }
        }; // KlassenID = 72


        // ContentTitle: Parameter für SMX_2.0 -- Bremstest im Run-Zustand
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PRF_TYP
        {
            public Int16 KlassenID;          // KlassenID      =  52
            public Int16 General_flags;
            public Int16 PositionTolerance;
            public Int16 SpeedThreshold;
            public Int32 PositionTableCRC;
            public byte PositionTableID;
            public byte DigitalNo;
            public byte Axis;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public byte[] free1;
            public void Initialize()
            {
                free1 = new byte[5];
            }
        }; // KlassenID = 52

        // ContentTitle: Globale Einstellungen der Schutzeinrichtungsüberwachung ----------------
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMF_TYP
        {
            public Int16 KlassenID;          // KlassenID      = 22
            public Int16 General_flags;
            public byte AxisX;
            public byte CRC_Check_Typ;
            public Int16 PositionToleranceX;
            public Int32 PositionTableCRCX;
            public byte PositionTableIDX;
            public byte AxisY;
            public Int16 PositionToleranceY;
            public Int32 PositionTableCRCY;
            public byte PositionTableIDY;
            public byte free2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] free3;
            public void Initialize()
            {
                free3 = new byte[2];
            }
        }; // KlassenID = 53

        /// <summary>
        /// The order of the members below is the order of the sections in the image. Array lengths
        /// must equal their SizeConst values.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXConfiguration_TYP
        {
            public SMXSystem_TYP System;            // KlassenID  =  27
            public SPDeviceDescr_TYP Device;        // KlassenID  =  0
            public SMXAccessData_TYP Access;        // KlassenID  =  33
            public SMXObjectLinkTable_TYP LinkTable; // KlassenID  =  45
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZ_ACHSBAUGRUPPEN)]
            public SMXAchsbaugruppe_TYP[] AchsBG;    // KlassenID  =  58
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_SMX31)]
            public SMX31_TYP[] SMX31;                // KlassenID  =  37
            public SMXConfigPLC_Timer_TYP PLC_Timer; // KlassenID  =  61
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public DEM_TYP[] DEM;						 // KlassenID  =  76
            public SMX_F_EXCHANGE_TYP sb;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public EOS_TYP[] EOS;                    // KlassenID = 72
            public PRF_TYP Prf;                 // KlassenID      =  53
            public SMF_TYP Smf;                 // KlassenID      =  56
            public SMXMelde_Typ MeldeAnz;             // KlassenID      =  61
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public UInt16[] free;
            /// <summary>
            /// Every sub-record with arrays has Initialize called. SPDeviceDescr_TYP, DEM_TYP and
            /// EOS_TYP contain only scalars, so new is enough for them.
            /// </summary>
            public void Initialize()
            {
                System = new SMXSystem_TYP();
                System.Initialize();
                Device = new SPDeviceDescr_TYP();
                Access = new SMXAccessData_TYP();
                Access.Initialize();
                LinkTable = new SMXObjectLinkTable_TYP();
                LinkTable.Initialize();
                AchsBG = new SMXAchsbaugruppe_TYP[1];
                for (int i = 0; i < AchsBG.Length; i++)
                {
                    AchsBG[i] = new SMXAchsbaugruppe_TYP();
                    AchsBG[i].Initialize();
                }
                SMX31 = new SMX31_TYP[ANZAHL_SMX31];
                for (int i = 0; i < SMX31.Length; i++)
                {
                    SMX31[i] = new SMX31_TYP();
                    SMX31[i].Initialize();
                }
                PLC_Timer = new SMXConfigPLC_Timer_TYP();
                PLC_Timer.Initialize();
                DEM = new DEM_TYP[2];
                for (int i = 0; i < DEM.Length; i++)
                {
                    DEM[i] = new DEM_TYP();
                }
                sb = new SMX_F_EXCHANGE_TYP();
                sb.Initialize();
                EOS = new EOS_TYP[4];
                for (int i = 0; i < EOS.Length; i++)
                {
                    EOS[i] = new EOS_TYP();
                }
                Prf = new PRF_TYP();
                Prf.Initialize();
                Smf = new SMF_TYP();
                Smf.Initialize();
                MeldeAnz = new SMXMelde_Typ();
                MeldeAnz.Initialize();
                free = new UInt16[12];
            }
        }; // KlassenID  =  64

        /**
         * ContentTitle: Transferstruktur SMX_F
         *
         * @brief Struktur um SMX_F-Konfigurationsdaten zu vereinen.
         *
         * ************************************************************
         * ACHTUNG:
         * Änderung an dieser Struktur müssen auch in die Funktion
         * GetConfigSize() in flash.c übertragen werden!
         * ************************************************************
         */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXTransfer_TYP
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 500)]
            public byte[] Header;                  // Headerblock:  65°byte
            public Int16 ID;                    // ID für SMXconfig, beim Download wird die ID mit 0x436F überschrieben ("Co" für Config)
            public UInt16 CRC_Rahmen;            // CRC-Wert für Header-Informationen sowie in den Tabellen enthaltenen Informationen
            // Die Summe der Checkbytes von CRC_Config + CRC_PLC soll in der Basissoftware (über das Byte- Attributsfeld "Check" in der
            //      xml- Datei) die Summe der CRC- Daten im geladenen Konfigurationsdatenbestand ergeben.
            public UInt16 CRC_Config;            // CRC-Wert Nutzdatenbereich
            public UInt16 CRC_PLC;               // CRC-Wert PLC-Datenbereich
            public SMXConfiguration_TYP Config;
            public SMXConfigPLC_TYP PLC_Daten; // KlassenID  =  20
            /// <summary>
            /// Trailing 2-byte reserve that is part of the fixed total size.
            /// </summary>
            public Int16 free;                   // sonst ist die Struktur nicht gleich groß
            public void Initialize()
            {
                Header = new byte[500];
                Config = new SMXConfiguration_TYP();
                Config.Initialize();
                PLC_Daten = new SMXConfigPLC_TYP();
                PLC_Daten.Initialize();
            }
        }; // Größe der Struktur ist 5705 Byte
        // Datei die direkt in den FLASH ohne Header geschrieben werden kann
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXTransfer_TYP_NoHeader
        {
            public Int16 ID;                    // ID für SMXconfig, beim Download wird die ID mit 0x436F überschrieben ("Co" für Config)
            public UInt16 CRC_Rahmen;            // CRC-Wert für Header-Informationen sowie in den Tabellen enthaltenen Informationen
            // Die Summe der Checkbytes von CRC_Config + CRC_PLC soll in der Basissoftware (über das Byte- Attributsfeld "Check" in der 
            //      xml- Datei) die Summe der CRC- Daten im geladenen Konfigurationsdatenbestand ergeben.
            public UInt16 CRC_Config;            // CRC-Wert Nutzdatenbereich
            public UInt16 CRC_PLC;               // CRC-Wert PLC-Datenbereich
            public SMXConfiguration_TYP Config;
            public SMXConfigPLC_TYP PLC_Daten; // KlassenID  =  20
            public Int16 free;                   // sonst ist die Struktur nicht gleich groß
            public void Initialize()
            {
                Config = new SMXConfiguration_TYP();
                Config.Initialize();
                PLC_Daten = new SMXConfigPLC_TYP();
                PLC_Daten.Initialize();
            }
        }; // Größe der Struktur ist 5705 Byte

        /// <summary>
        /// 8756 bytes: 4 + 2048 * 4 + 128 * 4 + 4 * 2 + 20 * 2. Used_Pos_X and Used_Pos_Y count the
        /// valid entries; the tables always occupy their full size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Position_Table_Typ
        {
            public Int16 KlassenID;
            public Int16 General_flags;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_POS_X)]
            public Int32[] PTableX;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_POS_Y)]
            public Int32[] PTableY;
            public UInt16 Used_Pos_X;
            public UInt16 Used_Pos_Y;
            public UInt16 CRC_X_Table;
            public UInt16 CRC_Y_Table;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public Int16[] reserve;
            public void Initialize()
            {
                PTableX = new Int32[ANZAHL_POS_X];
                PTableY = new Int32[ANZAHL_POS_Y];
                reserve = new Int16[20];
            }
        };

        /**
         * @brief Drahtlose Positionstabellen-Struktur
         *
         *
         */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PRF_Transfer_Typ
        {
            // 16Byte
            public Int16 ID;                    // ID für SMXconfig
            public Int16 free;                  // sonst ist die Struktur
            public UInt32 CRC_Frame;
            public Position_Table_Typ PositionTables;
            public UInt32 CRC_PositionTable;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public Int16[] reserve;
            public void Initialize()
            {
                PositionTables = new Position_Table_Typ();
                PositionTables.Initialize();
                reserve = new Int16[20];
            }
        };

        // ContentTitle: Absulutwertgeber-Modul AMC-Configuration
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AMC_TYP
        {
            public Int16 KlassenID;                   // KlassenID      =  41
            public Int16 General_flags;
            public Int16 LimitMin;					 // [inkrements]	// unterer Grenzwert
            public Int16 LimitMax;				     // [inkrements]	// oberer Grenzwert
            public Int16 LimitHyst;				    // Hysterese für Unter- und Überschreiten einer physikalischen Grösse
            public Int16 Quelle;				     // Datenquelle: Werte kommen von interner Messung oder vom Sensor
            public Int16 Mode;					     //
            public Int16 free;
        }; // KlassenID  =  41

        // ContentTitle: Konfiguration der Geberachse
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AXIS_EXT_TYP
        {
            public Int32 Messlaege_Pmt;                         // Änderung gegenüber V3.1 von 16 auf 32 bit
            public Int16 MaxSpeed_Pmt;
            public Int16 free;
        }; // KlassenID  =  - für Absulutwertgeber

        // ContentTitle: Konfiguration der Analogmesung des Kartenanalogausgangs              V5.1
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Analog_Test_Typ
        {
            public Int16 KlassenID;                   // KlassenID      =  72
            public byte General_flags;
            public byte Ausgang;
            public UInt16 Testsignalzeit;
            public UInt16 Testabstand;
            public UInt16 Signalsprung;
        };               // KlassenID  =  72

        // ContentTitle: einzelne Hochlaufsperre
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DEM_TYP
        {
            public Int16 KlassenID;                   // KlassenID      =  76
            public Int16 General_flags;
            public byte free;
            public char Axis;
            public Int16 Muting_speed;
            public Int16 Muting_hysterese;
        }; // KlassenID      =  76
        // ContentTitle: Konfiguration des Zeitmoduls DMC
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DMC_TYP
        {
            public Int16 KlassenID;                   // KlassenID      =  51
            public Int16 General_flags;
            public Int16 Mode;					     // Modeoanfordnung fuer Funktionsbaustein
            public Int16 Limit;
            public Int16 ActivationSource;						// =1- bei steigender	Flanke von Digital
            // =2- bei fallender	Flanke von Digital
            // =3- bei beiden Flanken von Digital
            // =4- bei Bewegung 
            public Int16 Direction;                         // bit mask for ActivationSource 4 only (Änderung auf 16-Bit Format)
            // bit0 = 0: move forward, bit0 = 1 invers
            // bit1 = 0: move backward, bit1 = 1 inverse
            public char Axis;						 // Änderung von Int8 auf Char (cfg_tool_3.40 ändert boolean value to integer if double)
            public char free;					     // Dummy - free Byte
            public Int16 free1;
        }; // KlassenID  =  51

        // ContentTitle: Konfiguration des ESS Speed Monitoring Block
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ELC_TYP
        {
            public Int16 KlassenID;//KlassenID     = 46
            public Int16 General_flags;
            public Int16 TypCurve;					// bei echten Rampen nicht verwendet (stimmt das noch?)
            public Int16 free1;
            public Int32 PosMin;				// [LE]	// Mindestposition
            public Int32 PosMax;				// [LE]	// Endpositon - sollte möglichst so eng wie möglich an die physikalische Endposition gelegt werden!
            public Int16 Latenztime;				// [ms]	// System-Latenzzeit (maximal Stop-Zeit bei Signaländerung, auch als Schutzzeit verwendet)
            public Int16 SpeedMax;				// [m/sec]	// Maximalgeschwindigkeit (im Programm auf vohandene Speed der Achse begrenzt!)
            public Int16 AccMax;                                // Maximalbeschleunigung, die nicht überschritten werden darf. Wenn ™berschritten Fehler.
            public Int16 AccDiffMax;                            // Fehlerüberwachungsmöglichkeit in DEV: Zu große Beschleunigungsänderung (Reinitialisierung wird daher eventuell notwendig)
            public char Axis;
            public char free;
            public Int16 free2; // (cfg_tool_3.40 ändert boolean value to integer if double)
        }; // KlassenID  =  46

        // ContentTitle: Für Emulierung - kann später wieder gelöscht werden, aber wird benötigt
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EMU2_TYP
        {
            public Int16 KlassenID;                       // KlassenID       =  36
            public Int16 General_flags;
            public byte Anzugszeit;
            public byte Abfallzeit;
            public Int16 Rueckmeldung;
            public Int16 Aktivierung;
        }; // KlassenID  =  36

        // ContentTitle: Konfiguration der EOS
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EOS_TYP
        {
            public UInt16 KlassenID;               // 31
            public UInt16 General_flags;
            public Int32 externer_offset;
        }; // KlassenID = 72  //(die zuweisung war falsch) 31

        // externe Ausgangssignale
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EMU_TYP
        {
            public Int16 KlassenID;                     // KlassenID      =  21
            public Int16 General_flags;
            public Int16 Anzugszeit;						 // von byte auf 16Bit vergrößert
            public Int16 Abfallzeit;						 // von byte auf 16Bit vergrößert
            public UInt16 Rueckmeldung;                  // Das System crasht wenn diese Struktur als Int16 definiert wird (Index out of range) => ist zwingend UInt16
            public UInt16 Aktivierung;                   // Das System crasht wenn diese Struktur als Int16 definiert wird (Index out of range) => ist zwingend UInt16
        }; // KlassenID  =  21

        // ContentTitle: Konfiguration des ESS-Funktionsbausteins
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ESS_TYP
        {
            public Int16 KlassenID;                   // KlassenID      =  47
            public Int16 General_flags;
            public Int16 Typ;						 // Art der ESS-Zeitberechnung - __DEPRECATED__	// (0= einstufig, 1= mehrstufig)
            public Int16 TypCurve;					// bei echten Rampen nicht verwendet

            public Int16 Latenztime;                    // maximale Stop-Zeit gemäß DIN, inkl. der Zeit die für die KEP (hier im Cfg-Tool) aufsummiert werden muss je nach Ebene
            public Int16 SpeedTolerance;                // Geschwindigkeitstoleranz (typbedingt individuell versehen)
            public Int16 AccMax;
            public Int16 AccDiffMax;
            public Int32 BreakWayTotal;					// absoluter Bremsweg für jede Achse  [0,0001mm]
            public Int32 BreakWayLinear;				// absoluter Bremsweg für geforderte Bremsrampe [LE]
            public Int16 BreakTimeTotal;					// absoluter Bremsweg für jede Achse  [ms]
            public Int16 BreakTimeLinear;				// absoluter Bremsweg für geforderte Bremsrampe [ms]
            public char Axis;
            public char free;
            public Int16 free2;
        }; // KlassenID  =  47

        // ContentTitle: Konfiguration der Nockenschalterachse
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FInput_Typ
        {
            public Int16 KlassenID;           // KlassenID      =  57
            public Int16 General_flags;   // =1- bei steigender	Flanke von Digital
            public UInt16 CAN_ID;           // =2- bei fallender	Flanke von Digital
            public UInt16 free;            // =3- bei beiden Flanken von Digital
        }; // KlassenID  =  57

        // ----------------------->
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct JSS_TYP
        {
            public Int16 KlassenID;                   // KlassenID      =  48
            public Int16 General_flags;
            public Int16 free;					     // Für zukünftige Funktion der Achsensynchroniosation				     //Übertragung einer Sicherheitszahl vom SGGU
            public Int16 Limit;
            public Int32 StepMeasure;					 // Schrittmaß des Motors zur Sateuerung und Positionsberechnung            // jetzt für Debugging
            public Int16 ActivationSource;						 // =1- bei steigender	Flanke von Digital
            // =2- bei fallender	Flanke von Digital
            // =3- bei beiden Flanken von Digital
            // =4- bei Bewegung
            public Int16 Direction;						 // Optimierung V4.0 unteren 8 Bit für Achsrichtung, bit 16 für Richtungsinvertierung
            // bit0 = 0			// Bewegung in positiver Achsrichtung
            // bit0 = 1			// Bewegung in negativer Achsrichtung
            // bit0 = 1			// Bewegung in negativer Achsrichtung
            public char Axis;						 // Änderung vom cfg_tool_3.40
            public char free1;                               // Änderung vom cfg_tool_3.40
            public Int16 free2;// Änderung vom cfg_tool_3.40
                               // <-----------------------
        }; //KlassenID       = 48

        // ContentTitle: Konfiguration des Meldeausgängfunktionsbausteins
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSC_TYP
        {
            public Int16 KlassenID;              // KlassenID      =  49
            public Int16 General_flags;
            public Int16 Mode;					 // Modeübergabe Meldeausgang 0: A-Ausgang, 1:B-Ausgang
            public Int16 SpeedMax;					// Grenzgeschwindigkeit
            public Int16 AccMax;
            public char Axis;                             //Achszuordnung
            public char CheckEssNbr;
        }   // KlassenID = 49

        // ContentTitle: Konfiguration des ELC-Funktionsbausteins
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct OLC_TYP
        {
            public Int16 KlassenID;                   // KlassenID      =  48
            public Int16 General_flags;
            public Int16 TypCurve;					// bei echten Rampen nicht verwendet
            public Int16 Mode;                                  // obere Grenzposition stor(0x1000)/run(0x0000)????
            public Int32 Pos;						 // [LE]	// OLC - Grenzposition
            public Int16 Latenztime;					// [ms]	// OLC-Latenzzeit (maximale Stop-Zeit
            public Int16 SpeedMax;					// [m/sec]	// Maximalgeschwindigkeit entlang mit der Grenzposition
            public Int16 AccMax;						// Maximalbeschleunigung wenn Grenzposition rampenförmig verläuft
            public Int16 AccDiffMax;						// Maximale Beschleunigungsdifferenz
            public Int16 ActivationSource;						// Enbindung der externen Freigabe
            public Int16 Direction;                         // Umpolung der Überwachungsdirektion
            public char Axis;						 // Änderung vom cfg_tool_3.40
            public char free;                              // Änderung vom cfg_tool_3.40
            public Int16 free2; // Änderung vom cfg_tool_3.40
        }; // KlassenID  =  48

        /// <summary>
        /// 24 bytes. The four trailing char fields are one byte each under the default Ansi
        /// marshalling.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PSC_TYP
        {
            public Int16 KlassenID;                   // KlassenID      =  50
            public Int16 General_flags;
            public Int16 Speed;					 // 1. Prüfschwelle für die Geschwindigkeit in LE/Sec. // (SW-Cfg Tool 3.17) wird nicht mehr verwenden, siehe Minposval und Maxposval
            public Int16 Mode;					     // Modeanforderung fuer Funktionsbaustein
            public Int32 Minposval;					    // Minimal zu erwartende Position die que. keine Gefährdung darstellt (aus Schutzabstand abgeleitet)
            public Int32 Maxposval;					    // Maximal zu erwartende Position die que. keine Gefährdung darstellt (aus Schutzabstand abgeleitet)
            public Int16 AccMax;						 // Maximal zulässige Beschleunigung bis Minposval bzw. Maxposval erreicht werden
            public Int16 Direction;					 // Richtung der Achse - Steinigung - Min-Max-Bedingungen mit in einem PSC zu verbinden 0x0000-normaler Feldverlauf, 0xFFFF Ueberlaufrichtung negativ
            public char Axis;                     // Achsenzuordnung (SW-Cfg-Tool 0.8)
            public char CheckElcNbr;					 // Check ob ELC an den PSC gehangen wurde
            public char CheckOlcNbr;					 // Check ob OLC an den PSC gehangen wurde
            public char free;                          // Byte frei
        } // KlassenID  =  50

        // ContentTitle: Konfiguration Achsüberwachung 4.0
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMXConfigPlcAwl_TYP
        {
            public char OpCode;
            public byte ByteAdr;
            public char BitAdr;
            public byte Index;
        };// KlassenID     =  20

        // Struktur für SPDeviceDescr
        // 20.2.2013
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SPDeviceDescr_TYP
        {
            public Int16 KlassenID;               // KlassenID   =  0
            public Int16 DeviceId;
            public Int16 DeviceConfig;
            public Int16 Revision;
            public Int16 DeviceCore;
            public Int16 free;
        }; // KlassenID  =  0

        // ----------------------->
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ZSC_TYP
        {
            public Int16 KlassenID;                   // KlassenID      =  55
            public Int16 General_flags;
            public Int16 Mode;					     // Modeoanfordnung fuer Funktionsbaustein (DT +OT/EXT=RUN+STOP) ??????????
            public Int16 Limit;							 //	 	 // Vorgabe des Grenzwertes den die Zeitbasis nicht überschreiten darf, falls größer Fehlerbehebung oder SMX-Reset notwendig wird
            public Int16 Acc;                               //         // Beschleunigungsüberwachung der Zeitbasis
            public char Axis;						 // Änderung vom cfg_tool_3.40
            public char free;                              // Änderung vom cfg_tool_3.40
        }; //KlassenID       = 55
            // Added for the configuration tool (011): the PDF, SMF and firmware images it reads,
        // written from their users there. Sequential, Pack = 1, like the structs above.

        /// <summary>PDF table: the same frame as PRF_Transfer_Typ (ID, frame CRC, table, table CRC).</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PDF_Table_Typ
        {
            public Int16 KlassenID;
            public Int16 General_flags;         // 0: no PDF table in the image
            public Int16 Used_Pos;
            public Int16 free;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_PDF)]
            public Int32[] Position;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PDF_Transfer_Typ
        {
            public Int16 ID;
            public Int16 free;
            public UInt32 CRC_Frame;
            public PDF_Table_Typ PDFTable;
            public UInt32 CRC_PDFTable;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public Int16[] reserve;
        }

        /// <summary>The first bytes of every SMF image, enough to see whether a matrix is present.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SMF_Frame_Typ
        {
            public Int16 KlassenID;
            public Int16 General_flags;         // 0: no SMF matrix in the image
            public UInt32 CRC_Frame;
            public Int16 Anzahl_X;
            public Int16 Anzahl_Y;
        }

        /// <summary>
        /// SMF image as the program keeps it: a 208-byte head (frame, sizes, reserve) followed by
        /// the cells, ANZAHL_SMF_X columns of ANZAHL_SMF_Y bytes. A class: callers test it for null.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class SMF_Transfer_Typ
        {
            public const int ANZAHL_SMF_X = 2048;
            public const int ANZAHL_SMF_Y = 128;
            public Int16 KlassenID;
            public Int16 General_flags;
            public UInt32 CRC_Frame;
            public Int16 Anzahl_X;
            public Int16 Anzahl_Y;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 196)]
            public byte[] reserve = new byte[196];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ANZAHL_SMF_X * ANZAHL_SMF_Y)]
            public byte[] Cellvalue = new byte[ANZAHL_SMF_X * ANZAHL_SMF_Y];
        }

        /// <summary>Firmware file sent to the controller: its CRC, then the firmware bytes.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Firmware_TYP
        {
            public Int16 KlassenID;
            public Int16 CRC;
            public Int32 Length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x40000)]
            public byte[] Data;
        }
    }
}
