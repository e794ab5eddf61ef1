/// <summary>
/// File:               ALVERO.SmartEnergyKernel_FServ_ParaID.cs
/// Project:            ALVERO.SmartEnergyKernel
/// Started on:         31.07.15
/// </summary>


namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// Holds numeric parameter identifiers as public static uint fields on a single class, grouped
    /// under comment headings such as device administration, error handling, IO, grid, calibration,
    /// monitoring, power stage, motor and communication. The class computes and checks nothing.
    /// Callers read a field such as ParaID.DV_DEVICEID and pass the number on wherever a parameter
    /// ID is expected. The fields are static but neither readonly nor const, so one copy is shared
    /// across the process, any code can reassign it, and none can serve as a switch case label.
    /// Several different names hold the same number, so a lookup from number back to name is
    /// ambiguous.
    /// </summary>
    public class ParaID
    {
        /// <summary>
        /// The constructor does nothing because every member is static; an instance offers nothing
        /// beyond ParaID.Name access, so callers never need to create one.
        /// </summary>
        public ParaID() { }

        // All device parameters from pid document V1.02

        // Device Administration Services

        public static uint DV_DEVICEID = 1;
        /// <summary>
        /// IDs are sparse (1, 4, 6, 8 leave gaps), so treat these numbers as identifiers to send or
        /// match, not as positions in a contiguous array or offsets to step through.
        /// </summary>
        public static uint DV_SWVERSION = 4;
        public static uint DV_SWVERSIONID = 6;
        public static uint DV_SWCRC = 8;
        public static uint DV_CONTROLLERBOARDVERSION = 9;
        public static uint DV_CONTROLLERBOARDREVISION = 10;
        public static uint PARA_SETCMD = 11;
        public static uint DV_SWPACKAGEREV = 14;
        public static uint PN_PARA_DSC_PARA = 15;
        public static uint PN_PARA_DSC_SUBPARA = 16;
        public static uint PARA_DSC_DEVICE = 19;
        public static uint PN_LD_PARA_STATE = 21;
        public static uint LD_SWRESET = 25;
        public static uint DV_PARADATASET_INITIALIZED = 29;
        // Device Administration Services - Error Handling
        public static uint ERR_ERRORWORD = 31;
        /// <summary>
        /// The error history IDs run 32, 33, 34 and then 36, with no field at 35, so stepping
        /// upward by one from ERR_ERRORHISTORY_ID reaches a number this class does not name.
        /// </summary>
        public static uint ERR_ERRORHISTORY_ID = 32;
        public static uint ERR_ERRORHISTORY_LOCATION = 33;
        public static uint ERR_ERRORHISTORY_TIMESTAMP = 34;
        public static uint ERR_ERRORHISTORY_CAUSE = 36;
        /// <summary>
        /// The acknowledge-all ID here (42) pairs with ERR_ERRORHISTORY_UNACKNOWLEDGED, which is
        /// declared much further down with the value 995.
        /// </summary>
        public static uint ERR_ERRORHISTORY_ACKNOWLEDGEALL = 42;
        public static uint ERR_ERRORRESETTIME = 43;
        public static uint ERR_ERRORRESETCOUNTER = 44;
        public static uint ERR_ACTUALERRORRESETCOUNTER = 46;
        public static uint ERR_ERRORLOCATIONS = 48;
        // Device Administration Services - System Information
        public static uint DV_SOFTWAREVERSIONS = 60;
        public static uint DV_HWTECHOPTIONID = 62;
        /// <summary>
        /// Declaration order does not follow numeric order: 64 is declared before 63, and later
        /// blocks do the same, so a sorted list of IDs has to be sorted explicitly rather than
        /// taken from source order.
        /// </summary>
        public static uint DV_SYSTEMCLOCKUNIXTIME = 64;
        public static uint DV_HWCOMOPTIONID = 63;
        public static uint DV_SYSTEMCLOCKSETCMD = 66;
        public static uint DV_SYSTEMCLOCKSETVALUE = 67;
        public static uint DV_SYSTEMCLOCKUTCOFFSET = 68;
        public static uint DV_SYSTEMCLOCKS2W = 69;
        // Device Administration Services - State Machine
        public static uint SM_ENABLESW = 73;
        public static uint DV_HWPST1ID = 76;
        public static uint DV_HWPST2ID = 77;
        public static uint SM_DRVCOM_ACTSTATE = 90;
        public static uint SM_DRVCOM_STAT_DWORD = 91;
        public static uint SM_DRVCOM_STATETEXT = 92;
        // Device Administration Services - IO
        public static uint IO_DIGIN_STATE = 100;
        public static uint IO_DIGIN_STATE_FIL = 104;
        public static uint IO_DigIn_FS_Enpo = 106;
        /// <summary>
        /// DI0 to DI10 are consecutive, so the field for input n equals 107 + n; for example DI7 =
        /// 107 + 7 = 114. IO_DigIn_FS_Enpo at 106 sits just before DI0.
        /// </summary>
        public static uint IO_DigIn_FS_DI0 = 107;
        public static uint IO_DigIn_FS_DI1 = 108;
        public static uint IO_DigIn_FS_DI2 = 109;
        public static uint IO_DigIn_FS_DI3 = 110;
        /// <summary>
        /// DI4 is 111, the same number as MPRO_INPUT_STATE in the motor controller section, so the
        /// two names select one ID and cannot be told apart by value.
        /// </summary>
        public static uint IO_DigIn_FS_DI4 = 111;
        public static uint IO_DigIn_FS_DI5 = 112;
        public static uint IO_DigIn_FS_DI6 = 113;
        public static uint IO_DigIn_FS_DI7 = 114;
        public static uint IO_DigIn_FS_DI8 = 115;
        public static uint IO_DigIn_FS_DI9 = 116;
        public static uint IO_DigIn_FS_DI10 = 117;
        public static uint IO_DIGIN_STATE_FUN1 = 118;
        public static uint IO_DIGIN_STATE_FUN2 = 119;
        /// <summary>
        /// After the function states at 118 and 119, the numbering jumps to 136 here and then to
        /// 156, 157 and 215 for the remaining IO entries.
        /// </summary>
        public static uint IO_DIGIN_ACTIVEFUNC2 = 136;
        public static uint IO_DigOut_INV = 156;
        public static uint IO_DIGOUT_STATE = 157;
        public static uint IO_ANAIN_ACTIVEFUNC = 215;

        // µA/NMO COntroller services

        // Ctrl Services

        /// Summand of the add voltage system setpoint value
        public static uint CON_PWM_ADD_U0 = 309;
        /// <summary>
        /// The CCON IDs run 327 to 331 without gaps. CON_CCON_Kp and CON_CCON_Tn are separate
        /// identifiers from the upper-case SEPSQ ones, since C# names are case sensitive.
        /// </summary>
        public static uint CON_CCON_SEPSQ_MODE = 327;
        public static uint CON_CCON_SEPSQ_KP = 328;
        public static uint CON_CCON_SEPSQ_TN = 329;
        public static uint CON_CCON_Kp = 330;
        public static uint CON_CCON_Tn = 331;
        public static uint CON_QCON_QREFMAX = 352;
        public static uint CON_QCON_QREFRAMP = 353;

        // Grid Services

        public static uint GRID_MON_INITCODE = 425;
        /// <summary>
        /// GRID_MON_INITCODE (425) is declared first, but the nominal and total values that follow
        /// run 400 to 407 consecutively before the monitoring IDs resume at 427.
        /// </summary>
        public static uint GRID_CUSTOMERDEFINED = 400;
        public static uint GRID_NOMVOLTAGEAC = 401;
        public static uint GRID_NOMFREQUENCY = 402;
        public static uint GRID_NOMCURRENTAC = 403;
        public static uint GRID_NOMPOWERAC = 404;
        public static uint GRID_NOMACTIVEPOWERAC = 405;
        public static uint GRID_TOTALPOWERAC = 406;
        public static uint GRID_TOTALACTIVEPOWERAC = 407;
        public static uint GRID_MON_ENABLEFUNCTIONS = 427;
        public static uint GRID_MON_STARTCOND = 428;
        public static uint GRID_MON_VRMS = 429;
        public static uint GRID_MON_F = 430;
        public static uint GRID_MON_PWRRAMP = 432;
        public static uint GRID_MON_PWRRAMPSTANDARD = 436;

        // GRID_GRID_LVRT  grid services
        public static uint GRID_LVRT_CFG = 450;
        public static uint GRID_LVRT_PWM_LOCK = 452;
        public static uint GRID_LVRT_DEADBAND_VTPERC = 453;

        // GRID_PWRRED   grid services
        public static uint GRID_LVRT_CURRRESPONSEINPUTSEL = 460;
        public static uint GRID_RPWRANA_ENABLESEL = 461;
        public static uint GRID_RPWRANA_ENABLETHRESH = 462;
        public static uint GRID_RPWRANA_DEFAULTQCMD = 463;
        public static uint GRID_PWRREDRAMP = 469;
        public static uint GRID_PWRREDDIG_SINGLETRIG = 470;
        public static uint GRID_PWRREDANA = 473;
        public static uint GRID_PWRREDANA_IP = 474;
        // GRID_fSTA_CFG  grid services
        public static uint GRID_fSTA_Cfg = 475;
        public static uint GRID_fSTA_dPposEnable = 479;

        // GRID_RPWR  grid services
        public static uint GRID_RPWR_CFG = 480;
        public static uint GRID_RPWRDEADTIME = 481;
        public static uint GRID_RPWR_SEL = 482;
        public static uint GRID_RPWRANA_IP = 483;
        public static uint GRID_RPWRANA_INPUTSEL = 484;
        public static uint GRID_RPWRANA_PHI = 485;
        public static uint GRID_RPWRANA_COSPHI = 486;
        public static uint GRID_RPWRANA_TANPHI = 488;
        public static uint GRID_RPWRANA_Q = 489;
        public static uint GRID_RPWANA_COSPHI_OVEREX = 490;
        public static uint GRID_RPWRANA_INPUTSCALE = 491;
        /// <summary>
        /// This ID and ACT_GRID_RPWRDIG_Q carry the ACT_ prefix, yet their numbers lie inside the
        /// 480 to 499 block rather than the 500s where the other ACT_GRID fields start.
        /// </summary>
        public static uint ACT_GRID_RPWRDig_Phi = 492;
        public static uint GRID_RPWRDIG_COSPHI = 493;
        public static uint GRID_RPWRDIG_TANPHI = 495;
        public static uint ACT_GRID_RPWRDIG_Q = 496;
        public static uint GRID_RPWRDIG_COSPHI_OVEREX = 497;
        public static uint GRID_RPWRDIG_SINGLETRIG = 498;
        public static uint GRID_RPWR_REFVAL = 499;
        /// PWM switching frequency signal for IGBT switches
        public static uint ACT_CON_SWITCHFREQ = 503;
        public static uint ACT_GRID_MON_OK = 518;
        public static uint ACT_GRID_MON_OK_ENS = 519;
        public static uint ACT_GRID_FREQ = 520;

        /// Rotary field direction
        public static uint ACT_GRID_ROTFIELDDIR = 522;
        /// <summary>
        /// Per-phase and average values have ENS counterparts further down: 530 pairs with 1501,
        /// 531 with 1504, 536 with 1502, and ACT_GRID_FREQ (520) with 1505.
        /// </summary>
        public static uint ACT_GRID_VRMSPHASE = 530;
        public static uint ACT_GRID_IRMSPHASE = 531;
        public static uint ACT_GRID_POWERPHASE = 532;
        public static uint ACT_GRID_VRMSLOW = 535;
        public static uint ACT_GRID_VRMSAVG = 536;
        public static uint ACT_GRID_IRMSAVG = 537;
        public static uint ACT_GRID_SSUM = 538;
        public static uint ACT_GRID_PSUM = 539;
        public static uint ACT_GRID_QSUM = 540;
        public static uint ACT_GRID_COSPHIAVG = 541;
        public static uint ACT_GRID_IRMSMAX = 542;
        public static uint ACT_GRID_PSUMPERC = 543;
        public static uint ACT_GRID_SACLIMITS = 544;
        public static uint ACT_GRID_PACLIMITS = 545;
        public static uint ACT_GRID_PACLIMIT = 546;

        /// inverter lifetime energy
        public static uint ACT_ENERGY = 560;

        /// current device lifetime energy
        public static uint ACT_ENERGY_TOTAL = 561;
        public static uint ACT_INSUL_RESISTANCE = 565;
        public static uint ACT_GRID_PWRREDDIGSTATE = 575;
        public static uint ACT_GRID_FSTA_PM = 577;
        public static uint ACT_GRID_FSTA_DP = 578;
        public static uint ACT_GRID_RPWRDIGSTATE = 580;
        public static uint ACT_GRID_RPWRANAINPUTVAL = 581;

        /// calibration services

        public static uint DV_CAL_MACADDRESS = 600;
        public static uint DV_CAL_IP_ADDR = 602;
        public static uint DV_CAL_IP_SUBNET = 603;
        public static uint DV_CAL_IP_GATEWAY = 604;
        public static uint DV_CAL_SERIALNUMBERDEV = 610;
        public static uint DV_CAL_SERIALNUMBERAPP = 613;
        public static uint DV_CAL_ARTICLENO = 615;
        public static uint DV_CAL_DEVICENAME = 616;
        public static uint DV_CAL_BOOTLOADERINFO = 625;
        public static uint DV_CAL_STATE = 630;
        public static uint DV_CAL_ACCESSSSAVECALIB = 632;
        public static uint DV_CAL_APPACCESSSAVECALIB = 633;
        public static uint DV_CAL_VDC = 635;
        public static uint DV_CAL_GRIDCURRENT_REF = 640;
        public static uint DV_CAL_GRIDVOLTAGE = 642;
        public static uint DV_CAL_IDC_HIGHRES = 680;
        public static uint DV_CAL_IDC_HIGHRES_VOLTAGE = 681;
        public static uint DV_CAL_IDC_HIGHRES_CURRENT = 682;
        public static uint DV_CAL_GRIDCURRENT = 683;
        public static uint DV_CAL_GRIDCURRENT_VOLTAGE = 684;
        public static uint DV_CAL_GRIDCURRENT_CURRENT = 685;

        /// monitoring methods
        public static uint MON_STATE = 700;
        public static uint MON_OPTIME = 701;
        public static uint MON_OPENTIME = 702;
        public static uint MON_OPTIME_RAW = 703;
        public static uint MON_TCURR_DERATINGACTUAL = 768;
        public static uint DL_EVENTLOG_TIME = 780;
        public static uint DL_EVENTLOG_DATA = 781;
        public static uint MON_CO2_SAVINGFACTOR = 795;
        public static uint MON_SALARYFACTOR = 796;
        public static uint MON_SALARYCURRENCY = 797;
        /// <summary>
        /// At 783, this ID belongs numerically with the event log time and data at 780 and 781,
        /// although it is declared after the 795 to 797 factors.
        /// </summary>
        public static uint DL_EVENTLOG_ACKNOWLEDGEALL = 783;

        /// protection A services
        public static uint PV_STATUSWORD1 = 800;
        public static uint PV_STATUSWORD2 = 801;
        public static uint PV_STATUSWORD3 = 802;
        public static uint MON_ENABLEGRIDCODE_1 = 864;
        public static uint MON_ENABLEGRIDCODE_2 = 865;
        public static uint MON_ENABLEGRIDCODE_3 = 866;
        public static uint MON_ENABLEGRIDCODE_4 = 867;

        /// SC Public Services
        public static uint SC_PUBLISHERSETTINGS = 928;
        public static uint SC_PUBLISHDYNAMICIDS = 929;

        /// other services
        public static uint DV_VERSIONEXTENSION = 961;
        public static uint SB_TCPIP_BUFFERSIZE = 962;
        /// <summary>
        /// PARA_PSW_ONLINELOADER (971) is declared ahead of the password levels. By number these
        /// run 963, 964, 966 and 967, with no field at 965, followed by the download-and-save ID at
        /// 968.
        /// </summary>
        public static uint PARA_PSW_ONLINELOADER = 971;
        public static uint PARA_PSW_LEVEL1 = 963;
        public static uint PARA_PSW_LEVEL2 = 964;
        public static uint PARA_PSW_LEVEL3 = 966;
        public static uint PARA_PSW_LEVEL4 = 967;
        public static uint PARA_PSW_PARADOWNLOADANDSAVE = 968;
        public static uint SC_SWINFOLOADER = 980;
        public static uint SC_SWINFOFIRMWARE = 981;
        public static uint DV_BLINK = 984;
        public static uint SC_MASSSTORAGESTATE = 986;
        public static uint PARA_DATATYPE = 990;
        public static uint SCDISPLAYBUFFER = 994;
        /// <summary>
        /// These two IDs sit side by side at 995 and 996 and correspond to the acknowledge-all IDs
        /// for the error history (42) and the event log (783).
        /// </summary>
        public static uint ERR_ERRORHISTORY_UNACKNOWLEDGED = 995;
        public static uint DL_EVENTLOG_UNACKNOWLEDGED = 996;

        // Powerstage
        public static uint PST_ACCESS = 1000;
        public static uint PST_TOTZEIT = 1020;
        public static uint PST_AD_CURRSCALE = 1021;
        public static uint PST_CURRSAMPLEDELAY = 1025;
        public static uint PST_SWITCH_FREQ = 1030;
        public static uint PST_NOMCURRENT = 1031;
        public static uint PST_IMAX_FACT = 1032;
        public static uint PST_I2T_FACT = 1033;
        public static uint PST_I2T_TIME_10 = 1034;
        public static uint PST_VOLTAGELEVEL = 1040;
        /// <summary>
        /// The two TKK sets share a layout, and the second equals the first plus 5: volt 1050 and
        /// 1055, temp 1051 and 1056, max 1053 and 1058. The matching DT_MAX IDs, 1054 and 1059, are
        /// declared at the end.
        /// </summary>
        public static uint PST_TKK_VOLT = 1050;
        public static uint PST_TKK_TEMP = 1051;
        public static uint PST_TKK_MAX = 1053;
        public static uint PST_TKK2_VOLT = 1055;
        public static uint PST_TKK2_TEMP = 1056;
        public static uint PST_TKK2_MAX = 1058;
        public static uint PST_DEVICETYPE = 1005;
        /// <summary>
        /// This field holds 1082, the same value as PST_IDC_I0_FACT at the end of the class, so
        /// either name selects the same parameter.
        /// </summary>
        public static uint PST_USER_IDC_I0_FACT = 1082;
        public static uint PST_USER_IDC_I1_FACT = 1083;
        public static uint PST_USER_IDC_F0 = 1084;
        public static uint PST_USER_IDC_F1 = 1085;
        public static uint PST_USER_IDC_F2 = 1086;
        public static uint PST_USER_MINONTIME = 1080;
        public static uint PST_USER_AD_BCCURRSCALE = 1081;

        /// Grid ENS Service IDs
        public static uint ENS_INFO = 1500;
        public static uint ACT_GRID_VRMSPHASE_ENS = 1501;
        public static uint ACT_GRID_VRMSAVG_ENS = 1502;
        public static uint ACT_GRID_IRMSPHASE_ENS = 1504;
        public static uint ACT_GRID_FREQ_ENS = 1505;

        /// Live Update IDs
        public static uint LU_WATCHPTR = 1656;
        /// <summary>
        /// The live update IDs are declared out of numeric order. By number they run 1656 pointer,
        /// 1657 F32, 1658 I32, 1659 window.
        /// </summary>
        public static uint LU_WATCHWINDOW_I32 = 1659;
        public static uint LU_WATCH_I32 = 1658;
        public static uint LU_WATCH_F32 = 1657;

        /// Motor controller services

        /// State Machine
        public static uint SM_DRVCOM_FAULTRESET = 94;
        /// Multi Process Interface
        public static uint MPRO_INPUT_STATE = 111;
        /// <summary>
        /// The MOTMPRO IDs are declared as 1350, 1365, 1369 and 1351. The value 1369 is also
        /// assigned to MOT_MPRO_DRVCOM_STAT_DWORD in the motor description block.
        /// </summary>
        public static uint MOTMPRO_CTRL_SEL = 1350;
        public static uint MOTMPRO_DRVCOM_ACTSTATE = 1365;
        public static uint MOTMPRO_DRVCOM_Stat_DWord = 1369;
        public static uint MOTMPRO_PARA_CTRL = 1351;
        /// CON Services
        public static uint CON_CFGCON = 1201;
        /// <summary>
        /// At 302, this ID lies near CON_PWM_ADD_U0 (309) among the controller services, not in the
        /// 1200s used by the neighbouring entries.
        /// </summary>
        public static uint CON_CCONTS = 302;
        public static uint CON_CCON_KP_Q = 1210;
        public static uint CON_CCON_TN_Q = 1211;
        /// voltage frequency controller
        public static uint CON_VFC_VBOOST = 1206;
        public static uint CON_VFC_FNOM = 1207;
        public static uint CON_VFC_VNOM = 1208;
        /// speed controller
        public static uint CON_SCON_KP = 1220;
        public static uint CON_SCON_TN = 1221;
        public static uint CON_SCON_KPSCALE = 1222;
        public static uint MOTCON_SCON_KD = 1223;
        public static uint CON_SCON_TFD = 1224;
        public static uint CON_SCON_SMAX = 1230;
        public static uint CON_SCON_TMAX = 1231;
        /// flux model
        public static uint CON_FM_IMAG = 1240;
        public static uint CON_FM_IMAGSLIM = 1241;
        public static uint CON_FM_SPEEDTAB = 1242;
        public static uint CON_FM_IMAGTAB = 1243;
        public static uint CON_FM_VCONTF = 1245;
        public static uint CON_FM_VCONKP = 1246;
        public static uint CON_FM_VCONTN = 1247;
        public static uint CON_FM_VREF = 1248;
        public static uint CON_FM_SLIPCON = 1249;
        public static uint CON_FM_MCONOFFSET = 1259;
        public static uint CON_SCALC_TF = 1255;
        /// <summary>
        /// CON_PCON_KP (1239) is the only ID in this section below 1240. The rest of the section
        /// covers 1240 to 1263 with gaps, and CON_SCALC_TF and the ICOM entries sit among the flux
        /// model IDs.
        /// </summary>
        public static uint CON_PCON_KP = 1239;
        public static uint CON_ICOM = 1260;
        public static uint CON_ICOM_KPSCALE = 1261;
        public static uint CON_ICOM_TIME = 1262;
        public static uint CON_ICOM_CURRENT = 1263;

        public static uint CON_FM_MTPA_CTL = 1264;
        public static uint CON_FM_ADDISDREF = 1270;
        public static uint CON_SCON_ADDTREF = 1271;
        public static uint CON_SCON_ADDSREF = 1272;
        public static uint CON_SCON_ADDSRAMP = 1273;

        /// <summary>
        /// CON_FM_VMODEL (1250) fills the gap between CON_FM_SLIPCON (1249) and CON_SCALC_TF
        /// (1255), although it is declared after the 1270s.
        /// </summary>
        public static uint CON_FM_VMODEL = 1250;
        /// motor description
        public static uint MOT_TYPE = 1290;
        public static uint MOT_NAME = 1291;
        public static uint MOT_COSPHI = 1292;
        public static uint MOT_FNOM = 1293;
        public static uint MOT_VNOM = 1294;
        public static uint MOT_CNOM = 1295;
        public static uint MOT_SNOM = 1296;
        public static uint MOT_PNOM = 1297;
        public static uint MOT_TNOM = 1298;
        public static uint MOT_J = 1299;
        public static uint MOT_FLUXNOM = 1300;
        /// <summary>
        /// Motor description IDs run 1290 to 1301, skip 1302 to 1304, and resume at 1305 through
        /// 1312.
        /// </summary>
        public static uint MOT_POLEPAIRS = 1301;
        public static uint MOT_RSTAT = 1305;
        public static uint MOT_LSIG = 1306;
        public static uint MOT_LSIGDIFF = 1307;
        public static uint MOT_LMAGTAB = 1308;
        public static uint MOT_LMAGIDMAX = 1309;
        public static uint MOT_LMAGSCALE = 1310;
        public static uint MOT_RROT = 1311;
        public static uint MOT_RROTSCALE = 1312;
        public static uint MON_MOTORI2T = 1329;
        public static uint MOT_MPRO_DRVCOM_STAT_DWORD = 1369;
        public static uint MON_ACT_NOMCURRENT = 1338;
        /// motor services
        public static uint MOTCON_CFGCON = 1201;
        /// SCD Services
        public static uint SCD_TSIG_CON = 1400;
        /// <summary>
        /// MOTSCD_TSIG_OUTSEL and SCD_TSIG_OUTSEL are both 1401. The test signal IDs from
        /// SCD_TSIG_CON (1400) to SCD_TSIG_PRBSAMP (1409) are consecutive.
        /// </summary>
        public static uint MOTSCD_TSIG_OUTSEL = 1401;
        public static uint SCD_TSIG_OUTSEL = 1401;
        public static uint SCD_TSIG_CYCLES = 1402;
        public static uint SCD_TSIG_OFFSET = 1403;
        public static uint SCD_TSIG_TIME = 1404;
        public static uint SCD_TSIG_AMP = 1405;
        public static uint SCD_TSIG_FREQ = 1406;
        public static uint SCD_TSIG_SETPHASE = 1407;
        public static uint SCD_TSIG_PRBSTIME = 1408;
        public static uint SCD_TSIG_PRBSAMP = 1409;
        public static uint SCD_ConDesign = 1410;
        public static uint SCD_JSUM = 1411;
        public static uint MOTSCD_AT_SCONHYSSPEEDMIN = 1413;
        public static uint MOTSCD_AT_SCONHYSSPEEDMAX = 1414;
        public static uint MOTENC_SCHX_SL_SCALINGS = 1438;

        // Parametrisation
        // Disp services
        public static uint PARA_DISP_UINT8 = 1540;
        public static uint PARA_DISP_UINT16 = 1541;
        public static uint PARA_DISP_UINT32 = 1542;
        public static uint PARA_DISP_INT16 = 1544;
        public static uint PARA_DISP_FLOAT32 = 1546;

        // Intercommunication
        public static uint COM_INTERCOM_ACTFCTS = 1743;
        public static uint PV_INTERCOM_FCTS = 1750;
        public static uint PV_INTERCOM_VSTAT = 1752;
        public static uint PV_INTERCOM_NSM = 1753;
        public static uint PV_INTERCOM_TRANSFORMER = 1754;
        public static uint PV_INTERCOM_TOTALSSUM = 1755;
        public static uint PV_INTERCOM_TOTALPSUM = 1756;
        public static uint PV_INTERCOM_MASL_MODE = 1758;
        public static uint PV_INTERCOM_MASL_PWRTHRESH = 1759;
        public static uint PV_INTERCOM_MASL_MASTER_STATUS = 1760;
        public static uint PV_INTERCOM_MASL_MASTER_IDQREF = 1761;
        public static uint PV_INTERCOM_MASL_MASTER_VDCDIFFREL = 1762;
        // Scope
        public static uint SCD_X = 1419;
        // CAN Services
        public static uint CAN_BUSINFO_MLINE = 2010;
        public static uint CAN_BUSINFO_PLINE = 1790;
        /// <summary>
        /// At 10000 and 10001, CONST_KV and CONST_KT are the highest numbers in the class and far
        /// from every other block.
        /// </summary>
        public static uint CONST_KV = 10000;
        public static uint CONST_KT = 10001;
        /// <summary>
        /// The remaining power stage IDs are added here rather than in the PST block. By number,
        /// 1041 and 1043 belong after PST_VOLTAGELEVEL (1040), and 1054 and 1059 belong beside the
        /// TKK entries.
        /// </summary>
        public static uint PST_DVDT_DYN = 1041;
        public static uint PST_DTKK_DT_MAX = 1054;
        public static uint PST_DTKK2_DT_MAX = 1059;
        public static uint PST_T_BCMIN = 1043;
        /// <summary>
        /// Same value as PST_USER_IDC_I0_FACT. Because both are mutable static fields, reassigning
        /// one leaves the other unchanged, so the two names can end up pointing at different
        /// numbers.
        /// </summary>
        public static uint PST_IDC_I0_FACT = 1082;
    }
}
