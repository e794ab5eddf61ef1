// Stand-in for a cline drive (see ClineDeviceStandIn): the parameters that the drive of ClineDevice.exe holds, as
// its parameter script describes them, with values of its own: its identification (the device type, software
// version, power stage, names and numbers, operating times that the channel and the console samples read), the
// status and error-reset parameters, the menus of its script, the parameters the cline kernels scan, and those that
// the cline views (021) show, among them the functions of the digital inputs and the PLC state; its scope is ClineScope's.
using System;
using System.Collections.Generic;

namespace ClineDevice
{
    public static class ClineDrive
    {
        /// <summary>Menus of the drive's script (value texts of parameter 8); a parameter's menu is its index here.</summary>
        public static readonly string[] Menus = { "Device", "Motor", "Control", "Inputs and outputs", "Profiles" };

        /// <summary>
        /// The value texts of the parameters that name their values (from value 0): the error history and the selections,
        /// those the views show in combo boxes among them (described as USIGN8, the type whose value texts the script gives).
        /// </summary>
        private static readonly Dictionary<uint, string> Texts = new Dictionary<uint, string>
        {
            { 95, Errors }, { 96, Errors }, { 97, Errors }, { 98, Errors },
            { 151, Solutions }, { 152, Solutions },
            { 210, Inputs }, { 211, Inputs }, { 212, Inputs }, { 213, Inputs },
            { 214, Inputs }, { 215, Inputs }, { 216, Inputs }, { 217, Inputs }, { 218, Inputs }, { 219, Inputs }, { 220, Inputs },
            { 221, Inputs }, { 222, Inputs }, { 223, Inputs }, { 224, Inputs }, { 225, Inputs },
            { 240, Outputs }, { 241, Outputs }, { 242, Outputs }, { 243, Outputs }, { 244, Outputs }, { 245, Outputs },
            { 246, Outputs }, { 248, Outputs }, { 249, Outputs }, { 250, Outputs }, { 251, Outputs },
            { 260, "OFF,TERM,KPAD,SIO,OPTN-1,OPTN-2" },
            { 280, Sources }, { 281, Sources },
            { 300, "VFCON,TCON,SCON,PCON,ICON" },
            { 340, "OFF,NOFCT,RETRN,NORET,NOLIM" }, { 475, "OFF,TTLSI,HTL" }, { 597, "LIN,NOT1,NOT2,JERK" },
            { 600, "OFF,ON,ACC,ONCE" }, { 607, OnOff }, { 610, OnOff }, { 631, "OFF,CCWFR,CCWFS" },
            { 651, "OFF,FLIM,TERM,ROT,SIO,OPTION-1,OPTION-2,FI-ABS" },
            { 730, "TYPE 0,TYPE 1,TYPE 2,TYPE 3,TYPE 4,TYPE 5,TYPE 6,TYPE 7" },
            { 910, OnOff }, { 915, OnOff }, { 920, OnOff }, { 930, OnOff },
            { 7, Plain }, { 289, Plain }, { 290, Plain }, { 308, Plain }, { 430, Plain }, { 438, Plain }, { 483, Plain },
            { 484, Plain }, { 589, Plain }, { 640, Plain }, { 663, Plain }, { 688, Plain }, { 690, Plain }, { 731, Plain },
            { 773, Plain }, { 775, Plain }, { 795, Plain }, { 936, Plain },
        };
        private const string Errors = "no error,overcurrent,overvoltage,undervoltage,overtemperature";
        private const string Solutions = "OFF,DRV 1,DRV 2,DRV 3,DRV 4,DRV 5,ROT 1,ROT 2,ROT 3,BUS 1,BUS 2,BUS 3,M_S 1,M_S 2,M_S 3,M_S 4,ROT 4,ROT 5,ROT 6,BUS 4,BUS 5";
        /// <summary>The functions of the digital inputs (021 CDx_ParameterBackup's TV3_FIS00-03 selections, its texts; OFF, PM10V its names).</summary>
        private const string Inputs = "OFF,STR,STL,INV,STOP,SADD1,SADD2,E.EXT,RSERR,MP+,MP-,CUSEL,FFTB0,FFTB1,FFTB2,UM0,UM1,LCW,LCCW,SIO,OPTN1,OPTN2,USER0,USER1,USER2,USER3,MAN,ENC,FMSI,0-10V,SCALE,PM10V,0-20,4-20,INCLK,E.EX";
        private const string Sources = "FCON,FA0,FA1,FSIO,FCLK,FDIG,FOPT-1,FOPT-2,FFTB,FFIX,FMIN,FMAX";
        /// <summary>The functions of the digital outputs (021 CDx_ParameterBackup's TV3_FOS00-02 and TV3_FOE00-03 selections).</summary>
        private const string Outputs = "OFF,ERR,WARN,/ERR,/WARN,ACTIV,ROT_R,ROT_L,ROT_0,LIMIT,REF,SIO,OPTN1,OPTN2,BRK1,BRK2,WUV,WOV,WIIT,WOTM,WOTI,WOTD,WIS,WFOUT,WFDIG,WIT,S_RDY,C_RDY,DCV,USER0,USER1,USER2,USER3,FMSO,OCLK,WTQ,ENMO,/ENMO";
        /// <summary>The selections the views name OFF and ON (their *_option enums); a plain list for those whose values the code does not name.</summary>
        private const string OnOff = "OFF,ON", Plain = "OFF,MODE 1,MODE 2,MODE 3";

        /// <summary>The parameters, comma-separated: id, name, type as the script codes it (see ClineDeviceStandIn.Describe), elements.</summary>
        private const string Parameters =
@"
            3 PNAME ; 16, 4 PROG 4 1, 5 VNAME ; 16, 6 FNAME ; 16, 7 P7 4 1, 10 MOCLC 4 1
            12 UAVAL 4 1, 13 UAPSP 4 1, 14 P14 4 1, 15 PLRDY 2 1, 17 HWID 4 1, 28 DVID > 1
            74 ERES 2 1, 76 RS485 4 1, 77 P77 4 1, 80 SLOAD 7 1, 81 SBAUD 2 1, 82 SADDR 2 1
            84 SWDGT 5 1, 85 SERR 2 1, 86 TSYS 4 1, 87 TOP 4 1, 88 PWRON 2 1, 89 NAMDS ; 16
            90 SREV 5 1, 91 TYPE1 4 1, 92 REV 5 1, 94 TERR 4 1, 95 ERR1 : 1, 96 ERR2 : 1
            97 ERR3 : 1, 98 ERR4 : 1, 106 CRIDX 2 1, 107 UNIT 2 1, 108 STEXT 4 1, 122 WRN 4 1
            123 WRN1 4 1, 127 SRNR ; 16, 130 NAME ; 16, 140 P140 4 1, 141 P141 4 1, 148 TXEV1 4 1
            149 TXEV2 4 1, 150 SAVE 2 1, 151 ASTPR 2 1, 152 ASTER 2 1, 153 CFMOT 4 1, 154 MOPNM 4 1
            155 MOVNM 4 1, 156 MOFN 4 1, 157 MOSNM 4 1, 158 MOCNM 4 1, 160 MOJNM 4 1, 180 FISA0 4 1
            181 FISA1 4 1, 210 P210 4 1, 211 P211 4 1, 212 P212 4 1, 213 P213 4 1, 214 P214 4 1
            215 P215 4 1, 216 P216 4 1, 217 P217 4 1, 218 P218 4 1, 219 P219 4 1, 220 P220 4 1
            221 P221 4 1, 222 P222 4 1, 223 P223 4 1, 224 P224 4 1, 225 P225 4 1, 230 REF_R 4 1
            240 P240 4 1, 241 P241 4 1, 242 P242 4 1, 243 P243 4 1, 244 P244 4 1, 245 P245 4 1
            246 P246 4 1, 248 P248 4 1, 249 P249 4 1, 250 FOS04 4 1, 251 FOS03 4 1, 257 FOINV 4 1
            259 P259 4 7, 260 CLSEL 2 1, 268 P268 4 1, 269 P269 4 16, 272 PTPOS = 16, 273 P273 4 16
            274 P274 2 16, 276 P276 4 16, 277 P277 4 16, 280 RSSL1 2 1, 281 RSSL2 2 1, 284 RSIO = 1
            289 P289 4 1, 290 P290 4 1, 300 CFCON 2 1, 302 P302 4 1, 303 P303 4 1, 308 P308 4 1
            315 P315 4 1, 316 P316 4 1, 317 P317 4 1, 337 P337 4 1, 339 P339 4 1, 340 PFSEL 4 1
            341 P341 4 1, 342 P342 4 1, 360 P360 4 1, 361 P361 4 1, 362 PSW2 6 1
            363 PSW3 6 1, 364 PSW4 6 1, 365 PSW5 6 1, 366 PSW6 6 1, 367 PSWCT 4 1, 374 P374 4 1
            375 P375 4 1, 390 TYPE 4 1, 394 ARNR ; 16, 397 CFPNM 4 1, 403 STAT 4 1, 405 P405 4 1
            406 P406 4 1, 407 P407 4 1, 408 P408 4 1, 410 BSTAT 4 1, 412 DSTAT 4 1, 416 P416 4 1
            417 P417 4 1, 419 P419 4 1, 425 P425 4 1, 427 P427 4 1, 430 ECTYP 4 1, 432 P432 4 2
            434 ECOFF 4 1, 435 P435 4 2, 436 P436 4 2, 438 P438 4 1, 447 P447 4 2, 448 P448 4 2, 450 PLCST 7 1
            460 PLC_H 4 1, 461 PLC_M 4 1, 462 PLC_Z 4 1, 463 PLC_C 4 1, 465 PLC_F 4 1, 473 PCG 4 1
            474 PCTS 4 1, 475 CFREC 4 1, 480 P480 4 1, 481 P481 4 1, 482 P482 4 1, 483 P483 4 1
            484 P484 4 1, 500 P500 4 1, 501 P501 4 1, 502 P502 4 1, 503 P503 4 1, 504 P504 4 1
            505 P505 4 1, 506 P506 4 1, 507 P507 4 1, 508 P508 4 1, 509 P509 4 1, 551 SCTL1 4 1
            579 OPTN1 4 1, 582 P582 4 1, 589 P589 4 1, 590 ACCR 4 1, 591 DECR 4 1, 596 P596 4 1
            597 MPTYP 4 1, 600 CISEL 4 1, 601 P601 4 2, 602 P602 4 2, 603 P603 4 1, 605 P605 4 2
            606 P606 4 1, 607 HOSEL 4 1, 608 P608 4 2, 609 P609 4 2, 610 APSEL 4 1, 611 P611 4 2
            612 P612 4 1, 615 P615 4 2, 616 P616 4 2, 617 P617 4 2, 618 P618 4 12, 619 P619 4 12
            620 RACC 4 2, 621 P621 4 2, 631 CLSL 4 2, 632 P632 4 2, 633 CLSLR 4 1, 634 CLSR 4 1
            635 CLRR 4 1, 640 P640 4 1, 641 P641 4 1, 642 P642 4 1, 643 SOFMP 4 1, 650 CDSAC 4 1
            651 CDSSL 4 1, 652 SLIM 4 1, 663 SDOPC 4 1, 675 TXEV3 4 1, 676 TXEV4 4 1, 688 P688 4 1
            689 P689 4 1, 690 P690 4 1, 704 P704 4 1, 722 P722 4 1, 723 P723 4 1, 724 P724 4 1
            727 P727 4 2, 728 P728 4 1, 729 P729 4 3, 730 HOMTD 2 1, 731 P731 4 1, 754 POACT 4 1
            755 P755 4 1, 756 P756 4 1, 757 P757 4 1, 758 P758 4 1, 761 P761 2 16, 762 P762 2 16
            763 P763 2 16, 764 P764 2 16, 765 P765 2 16, 766 P766 2 16, 767 P767 2 16, 768 P768 2 16
            769 P769 2 16, 770 P770 2 16, 771 P771 2 16, 772 P772 2 16, 773 PORTA 4 1, 774 P774 4 1
            775 P775 4 1, 792 FGPUN 4 3, 793 FGVUN 4 1, 795 FGPOL 4 1, 796 FGAUN 4 1, 797 P797 4 1
            799 P799 4 1, 803 TCMMX 4 1, 805 P805 4 1, 806 P806 4 1, 807 P807 4 1, 809 P809 4 1
            810 SCG 4 1, 811 P811 4 1, 812 SCTLG 4 1, 813 SCSMX 4 1, 815 SCTS 4 1, 816 SCTF 4 1
            817 SCJ 4 1, 818 ECTF 4 1, 819 P819 4 1, 823 P823 4 1, 824 MPREF 4 1, 834 P834 4 1
            835 TMON 4 1, 836 TMOFF 4 1, 837 P837 4 1, 839 P839 4 1, 840 MOFNM 4 1, 841 MOL_S 4 1
            842 MOR_S 4 1, 843 MOR_R 4 1, 844 MONPP 4 1, 850 MOL_M 4 1, 851 LCOFA 4 1, 852 MOMNM 4 1
            854 ANREF 4 1, 855 AMREF 4 1, 897 SCMRC 4 1, 910 MGSEL 4 1, 911 P911 4 2, 912 P912 4 2
            913 P913 4 1, 914 P914 4 1, 915 BRSEL 4 1, 916 P916 4 2, 917 P917 4 2, 918 P918 4 1
            919 VFSEL 4 2, 920 SYSEL 4 1, 921 P921 4 1, 922 P922 4 1, 923 P923 4 1, 925 P925 4 1
            926 P926 4 2, 927 P927 4 2, 928 P928 4 1, 929 P929 4 1, 930 IRSEL 4 1, 931 P931 4 2
            932 P932 4 2, 934 UNT 4 1, 935 UNTAC 2 1, 936 P936 4 1, 937 P937 4 1, 938 P938 4 1
            939 P939 4 1";

        /// <summary>The names of the device types that the cline kernels identify.</summary>
        public static string ProductName(ushort type)
        {
            return type == 4000 ? "CDD3000" : type == 13000 ? "CDB2000" : "CDA3000";
        }

        /// <summary>Describes the drive of the type on the stand-in and sets its identification.</summary>
        public static void Describe(ClineDeviceStandIn drive, ushort type)
        {
            drive.SetValueTexts(8, Menus);
            drive.Describe(8, "GROUP", '2', 1, 0, false, 32);
            foreach (string entry in Parameters.Split(new[] { ',', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = entry.Trim().Split(' ');
                if (p.Length < 4) continue;
                uint id = uint.Parse(p[0]);
                string texts;
                if (Texts.TryGetValue(id, out texts)) drive.SetValueTexts(id, texts.Split(','));
                drive.Describe(id, p[1], texts != null && p[2][0] == '4' ? '2' : p[2][0], uint.Parse(p[3]), Math.Min(id / 200, (uint)Menus.Length - 1), true, texts != null ? 32u : 0u);
            }
            drive.Set(3, ProductName(type));
            drive.Set(5, "Stand-in drives");
            drive.Set(6, ProductName(type).Substring(0, 3));
            drive.Set(17, "0001");
            drive.Set(28, ((uint)type).ToString("X8"));
            drive.Set(86, "0E10");                                   // 3600 s since power on
            drive.Set(87, "04D2");                                   // 1234 h in operation
            drive.Set(89, "Stand-in set");
            drive.SetUInt16(91, type);
            drive.Set(92, "0100");                                   // software 1.0
            drive.Set(106, "03");
            drive.Set(127, "0001234567");
            drive.Set(130, "Drive 1");
            drive.Set(390, "0004");                                  // power stage 4
            // powered and free of errors: ready to switch on (the CDA3000 and CDD3000 hold their state from bit 12 on)
            drive.SetUInt16(403, (ushort)(type == 13000 ? 3 : 0x2000));
            if (type == 3000) drive.SetValueTexts(107, "-");        // its older script names no unit "-"
            drive.Set(394, ProductName(type) + "-04");
            // its PLC stopped (450): the value the cline kernel writes to stop it (020 clineDevice, PLC_Status.Stop)
            drive.SetUInt16(450, 13);
            new ClineScope(drive);
        }
    }
}
