/*
 * Reads the state of one diagnostic bit from a controller's process image, given a variable name
 * and a 1-based number. GetValue_Compact switches on the name to choose an input (PAE) or output
 * (PAA) field of the compact image, then turns the number into a 0-based bit index, adding offsets
 * where several names share one field. GetValue_Modular200 works through tables instead.
 * GetOperandCode turns the name into a numeric code, the AWL_SCP table is scanned for entries with
 * that code and a matching address, and the bit is read from the byte form of the image built by
 * StructureToByteArray. SegmentIndex is a fixed lookup of start offsets per component.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Diagnosis.Helper;
using Diagnosis.FindVariable;

namespace Diagnosis
{
    public partial class DiagnosisControl : UserControl
    {
        /// <summary>
        /// Names are matched case-sensitively and exactly, so "pdm" falls to the default. For most
        /// names VarValue is a 1-based number within the chosen field, so number 1 reads bit 0.
        /// </summary>
        private short GetValue_Compact(string VarName, short VarValue, ConnectionClassLibrary.ConnectionConfig.ProzessabbildA_Compact_Typ_EX PI)
        {
            // Stays -1 for an unknown name, and also for a known name whose number lies beyond
            // every range branch below, such as "E" with 17.
            short value = -1;

            switch (VarName)
            {
                case "PDM":
                    // PDM and PAO are fixed bits 0 and 1 of DriveSF, and VarValue is ignored for
                    // them.
                    value = GetBitValue(PI.PAE.DriveSF, 0);
                    break;
                case "PAO":
                    value = GetBitValue(PI.PAE.DriveSF, 1);
                    break;
                case "EMU":
                    // Example: EMU 3 reads bit 2 of DriveEMU.
                    value = GetBitValue(PI.PAE.DriveEMU, VarValue-1);
                    break;
                case "EMU_EN":
                    value = GetBitValue(PI.PAA.DriveEMU_EN, (VarValue - 1));
                    break;
                    // ListenBox DDZ sagt z.B. SCA, DiagService und die Compact erwartet wiederum PSC.
                case "SCA":
                // Each pair of labels reads the same field, so either spelling of a function gives
                // the same bit. The _EN variants read the matching field in the output image PAA
                // instead of the input image PAE.
                case "PSC":
                    value = GetBitValue(PI.PAE.DrivePSC, VarValue-1);
                    break;
                case "SCA_EN":
                case "PSC_EN":
                    value = GetBitValue(PI.PAA.DrivePSC_EN, VarValue-1);
                    break;
                case "SSX":
                case "ESS":
                    value = GetBitValue(PI.PAE.DriveESS, VarValue-1);
                    break;
                case "SSX_EN":
                case "ESS_EN":
                    value = GetBitValue(PI.PAA.DriveESS_EN, VarValue-1);
                    break;
                case "ECS":
                    // ECS numbers start at bit 4 of DriveBASE, so ECS 1 reads bit 4 and ECS 2
                    // reads bit 5. The lower and upper bits of the same byte are used by ALRESET
                    // (bit 3), ACS (bit 6) and ICS (bit 7) further down, and ECS_EN reads the same
                    // positions in the output image.
                    value = GetBitValue(PI.PAE.DriveBASE, 4 + (VarValue - 1));
                    break;
                case "ECS_EN":
                    value = GetBitValue(PI.PAA.DriveBASE, 4 + (VarValue - 1));
                    break;
                case "SOS":
                case "ZSC":
                    value = GetBitValue(PI.PAE.DriveZSC, VarValue-1);
                    break;
                case "SOS_EN":
                case "ZSC_EN":
                    value = GetBitValue(PI.PAA.DriveZSC_EN, VarValue-1);
                    break;
                case "SLP":
                case "OLC":
                    value = GetBitValue(PI.PAE.DriveOLC, VarValue-1);
                    break;
                case "SLP_EN":
                case "OLC_EN":
                    value = GetBitValue(PI.PAA.DriveOLC_EN, VarValue-1);
                    break;
                case "SEL":
                case "ELC":
                    value = GetBitValue(PI.PAE.DriveELC, VarValue-1);
                    break;
                case "SEL_EN":
                case "ELC_EN":
                    value = GetBitValue(PI.PAA.DriveELC_EN, VarValue-1);
                    break;
                case "SLS":
                case "MSC":
                    value = GetBitValue(PI.PAE.DriveMSC, VarValue-1);
                    break;
                case "SLS_EN":
                case "MSC_EN":
                    value = GetBitValue(PI.PAA.DriveMSC_EN, VarValue-1);
                    break;
                case "SDI":
                case "DMC":
                    value = GetBitValue(PI.PAE.DriveDMC, VarValue-1);
                    break;
                case "SDI_EN":
                case "DMC_EN":
                    value = GetBitValue(PI.PAA.DriveDMC_EN, VarValue-1);
                    break;
                case "SAC":
                case "AMC":
                    value = GetBitValue(PI.PAE.DriveAMC, VarValue-1);
                    break;
                case "SAC_EN":
                case "AMC_EN":
                    value = GetBitValue(PI.PAA.DriveAMC_EN, VarValue-1);
                    break;
                case "SLI":
                case "JSS":
                    value = GetBitValue(PI.PAE.DriveJSS, VarValue-1);
                    break;
                case "SLI_EN":
                case "JSS_EN":
                    value = GetBitValue(PI.PAA.DriveJSS_EN, VarValue-1);
                    break;
                case "SMF":
                    value = GetBitValue(PI.PAE.DriveSMF, VarValue-1);
                    break;
                case "SMF_EN":
                    value = GetBitValue(PI.PAA.DriveSMF_EN, VarValue-1);
                    break;
                case "DO":
                case "AD0":
                case "AH0":
                    // DO8 is shared. DO, AD0 and AH0 count from bit 0, while AK0 and K are shifted
                    // by 4, so K 1 reads bit 4.
                    value = GetBitValue(PI.PAA.DO8, VarValue-1);
                    break;
                case "AK0":
                case "K":
                    value = GetBitValue(PI.PAA.DO8, VarValue - 1 + 4);
                    break;
                case "A0":
                case "O":
                    // HW_Output is also shared with A1 (from bit 2), A2 (from bit 4) and EAA2
                    // numbers 9 and 10 (bits 6 and 7).
                    value = GetBitValue(PI.PAA.HW_Output, VarValue-1);
                    break;
                case "E0":
                case "E":
                    // Inputs 1 to 16 span two bytes. Numbers 1 to 8 come from DI8, and 9 to 16
                    // come from DI16 shifted down by 8, so E 10 reads bit 1 of DI16. The break
                    // inside each branch leaves the switch directly.
                    if (VarValue <= 8)
                    {
                        value = GetBitValue(PI.PAE.DI8, VarValue-1);
                        break;
                    }
                    else if (VarValue <= 16)
                    {
                        value = GetBitValue(PI.PAE.DI16, (VarValue - 8-1));
                        break;
                    }
                    break;
                case "E1":
                    // E1 9 to 12 use the low four bits of DI32, so E1 12 reads bit 3.
                    if (VarValue <= 8)
                    {
                        value = GetBitValue(PI.PAE.DI24, VarValue-1);
                        break;
                    }
                    else if (VarValue <= 12)
                    {
                        value = GetBitValue(PI.PAE.DI32, (VarValue - 8-1));
                        break;
                    }
                    break;
                case "E2":
                    // E2 9 to 12 use the high four bits of the same DI32 byte as E1, because of
                    // the +4: E2 9 gives 9-8-1+4 = bit 4.
                    if (VarValue <= 8)
                    {
                        value = GetBitValue(PI.PAE.EA2_In8, VarValue-1);
                        break;
                    }
                    else if (VarValue <= 12)
                    {
                        value = GetBitValue(PI.PAE.DI32, (VarValue - 8 - 1+4));
                        break;
                    }
                    break;
                case "M":
                    value = GetBitValue(PI.PAA.PLCMerker, VarValue-1);
                    break;
                // IE 1 to 8 read PLCTimer16, the same byte that PLCT 9 to 16 use, and IE 9 to 16
                // read Reserve1 from bit 0.
                case "IE":
                    if (VarValue <= 8)
                    {
                        value = GetBitValue(PI.PAE.PLCTimer16, (VarValue-1));
                        break;
                    }
                    if (VarValue <= 16)
                    {
                        value = GetBitValue(PI.PAE.Reserve1, (VarValue - 8-1));
                        break;
                    }
                    break;
                case "ICS":
                    value = GetBitValue(PI.PAE.DriveBASE, 7);
                    break;
                case "ICS_EN":
                    value = GetBitValue(PI.PAA.DriveBASE, 7);
                    break;
                case "ACS":
                    value = GetBitValue(PI.PAE.DriveBASE, 6);
                    break;
                case "ACS_EN":
                    value = GetBitValue(PI.PAA.DriveBASE, 6);
                    break;
                case "MET":
                    value = GetBitValue(PI.PAE.StartelementTimer, VarValue-1);
                    break;
                case "MEZ":
                    value = GetBitValue(PI.PAE.AusgangZweihandTimer, VarValue-1);
                    break;
                case "MES":
                    value = GetBitValue(PI.PAE.Startelement, VarValue-1);
                    break;
                case "MEA":
                    value = GetBitValue(PI.PAE.Anlauftest, VarValue-1);
                    break;
                case "MX":
                    // PLCMXMerker is an array of bytes holding eight markers each. The byte is
                    // (VarValue-1)/8 and the bit is the remainder, so MX 11 gives byte 1 and bit
                    // 2. A number past the array's end throws IndexOutOfRangeException.
                    int byteIndex = ((VarValue-1)/ 8);
                    value = GetBitValue(PI.PAA.PLCMXMerker[byteIndex], VarValue-1-(byteIndex*8));
                    break;
                case "META_EN":
                    // Enable bits for input timers are interleaved in pairs. Timer n has its A bit
                    // at 2n-2 and its B bit at 2n-1, so timer 3 uses bits 4 and 5. VarValue here
                    // is the timer number and not a bit number.
                    value = GetBitValue(PI.PAA.EnableEingangTimer, ((VarValue * 2)-2));
                    break;
                case "METB_EN":
                    value = GetBitValue(PI.PAA.EnableEingangTimer, ((VarValue * 2)-1));
                    break;
                case "PLCT":
                    // PLC timers 1 to 24 run through three bytes of eight, and each range
                    // subtracts its own base. PLCT 20 reads bit 3 of PLCTimer24.
                    if (VarValue <= 8)
                    {
                        value = GetBitValue(PI.PAE.PLCTimer, VarValue-1);
                        break;
                    }
                    else if (VarValue <= 16)
                    {
                        value = GetBitValue(PI.PAE.PLCTimer16, (VarValue-8)-1);
                        break;
                    }
                    else if (VarValue <= 24)
                    {
                        value = GetBitValue(PI.PAE.PLCTimer24, (VarValue - 16) - 1);
                        break;
                    }
                    break;
                case "PLCT_EN":
                    if (VarValue <= 8)
                    {
                        // The enable bits use the same three-byte split as PLCT, but in the output
                        // image.
                        value = GetBitValue(PI.PAA.PLCTimer_EN, VarValue-1);
                        break;
                    }
                    else if (VarValue <= 16)
                    {
                        value = GetBitValue(PI.PAA.PLCTimer16_EN, (VarValue-8)-1);
                        break;
                    }
                    else if (VarValue <= 24)
                    {
                        value = GetBitValue(PI.PAA.PLCTimer24_EN, (VarValue-16)-1);
                        break;
                    }
                    break;
                case "MEZ_EN":
                    value = GetBitValue(PI.PAA.EnableEingangZweihandTimer, (VarValue - 1));
                    break;
                case "MES_EN":
                    value = GetBitValue(PI.PAA.EnableStartelement, (VarValue - 1));
                    break;
                case "MEAA_EN":
                    value = GetBitValue(PI.PAA.EnableAnlauftest, (VarValue - 1));
                    break;
                case "ALRESET":
                    value = GetBitValue(PI.PAE.DriveBASE, 3);
                    break;
                case "A1":
                    // A1 1 reads bit 2 of HW_Output, and A2 1 reads bit 4.
                    value = GetBitValue(PI.PAA.HW_Output, (VarValue-1)+2);
                    break;
                case "A2":
                    value = GetBitValue(PI.PAA.HW_Output, (VarValue - 1) + 4);
                    break;
                case "EAE1":
                    // EAE1 1 to 8 read EA_IN8, and EAE1 9 and 10 read bits 0 and 1 of EA_IN16.
                    if (VarValue <= 8)
                    {
                        value = GetBitValue(PI.PAE.EA_IN8, (VarValue-1));
                        break;
                    }
                    if (VarValue <= 10)
                    {
                        value = GetBitValue(PI.PAE.EA_IN16, ((VarValue - 8)-1));
                        break;
                    }
                    break;
                case "EAE2":
                    if (VarValue <= 6)
                    {
                        // EAE2 continues in EA_IN16 after the two bits EAE1 uses. EAE2 1 to 6 map
                        // to bits 2 to 7, and EAE2 7 to 10 map to DriveTTS bits 0 to 3.
                        value = GetBitValue(PI.PAE.EA_IN16, VarValue-1+2);
                        break;
                    }
                    if (VarValue <= 10)
                    {
                        value = GetBitValue(PI.PAE.DriveTTS, VarValue - 1 - 6);
                        break;
                    }
                    break;
                case "EAA1":
                    if (VarValue <= 8)
                    {
                        value = GetBitValue(PI.PAA.EAA1_8, VarValue-1);
                        break;
                    }
                    if (VarValue <= 10)
                    {
                        // EAA1 9 and 10 land on DO8 bits 6 and 7, since (9-1)-2 = 6.
                        value = GetBitValue(PI.PAA.DO8, (VarValue-1)-2);
                        break;
                    }
                    break;
                case "EAA2":
                    if (VarValue <= 8)
                    {
                        value = GetBitValue(PI.PAA.EAA2_8, VarValue-1);
                        break;
                    }
                    if (VarValue <= 10)
                    {
                        // EAA2 9 and 10 map to HW_Output bits 6 and 7, since ((9-1)-8)+6 = 6.
                        value = GetBitValue(PI.PAA.HW_Output, ((VarValue-1)-8)+6);
                        break;
                    }
                    break;
                case "SMMC0":
                    // Each SMMC module owns two bytes of EAE_SMMC, so module 1 starts at index 2.
                    // The bit index passed on is reduced by the byte offset, so number 9 reads
                    // bit 0 of the module's second byte.
                    byteIndex = ((VarValue - 1) / 8);
                    value = GetBitValue(PI.PAE.EAE_SMMC[byteIndex], VarValue-1-(byteIndex*8));
                    break;
                case "SMMC1":
                    byteIndex = ((VarValue - 1) / 8);
                    value = GetBitValue(PI.PAE.EAE_SMMC[byteIndex+2], VarValue-1-(byteIndex*8));
                    break;
                case "SMMC2":
                    byteIndex = ((VarValue - 1) / 8);
                    // SMMC2 and SMMC3 follow the same two-byte stride as the modules before them,
                    // with base offsets 4 and 6.
                    value = GetBitValue(PI.PAE.EAE_SMMC[byteIndex+4], VarValue-1-(byteIndex*8));
                    break;
                case "SMMC3":
                    byteIndex = ((VarValue - 1) / 8);
                    value = GetBitValue(PI.PAE.EAE_SMMC[byteIndex+6], VarValue-1-(byteIndex*8));
                    break;
                case "SMMC_EN":
                    // SMMC_EN is one output field with VarValue as the 1-based bit, and no module
                    // selection applies.
                    value = GetBitValue(PI.PAA.EAA_SMMC, VarValue-1);
                    break;
                default:
                    value = -1;
                    break;
            }
            return value;
        }

        /// <summary>
        /// Returns a start offset for a component number 0 to 8 within a signal group. The name is
        /// upper-cased first, so "eae" and "EAE" match the same group. A null name throws
        /// NullReferenceException. An unknown name, or a component outside 0 to 8, returns 0, which
        /// cannot be told apart from component 0 of the input and output groups.
        /// </summary>
        private int SegmentIndex(int Component, string Name)
        {
            switch (Name.ToUpper())
            {
                case "E":
                case "EAE":
                    // In the input group, component 0 starts at 0 and takes 8 places, and each
                    // later component takes 3. Component 4 therefore starts at 8 + 3*3 = 17.
                    switch (Component)
                    {
                        case 0:
                            return 0;
                        case 1:
                            return 8;
                        case 2:
                            return 11;
                        case 3:
                            return 14;
                        case 4:
                            return 17;
                        case 5:
                            return 20;
                        case 6:
                            return 23;
                        case 7:
                            return 26;
                        case 8:
                            return 29;
                        default:
                            return 0;
                    }
                case "A":
                case "AD":
                case "AK":
                case "EAA":
                    // In the output group, component 0 also takes 8 places, but each later
                    // component takes 4. Component 3 starts at 8 + 2*4 = 16.
                    switch (Component)
                    {
                        case 0:
                            return 0;
                        case 1:
                            return 8;
                        case 2:
                            return 12;
                        case 3:
                            return 16;
                        case 4:
                            return 20;
                        case 5:
                            return 24;
                        case 6:
                            return 28;
                        case 7:
                            return 32;
                        case 8:
                            return 36;
                        default:
                            return 0;
                    }
                case "FE":
                case "FI":
                case "FB":
                    // Component 0 sits apart at 172, while components 1 to 8 start at 89 and step
                    // by 3 up to 110.
                    switch (Component)
                    {
                        case 0:
                            return 172;
                        case 1:
                            return 89;
                        case 2:
                            return 92;
                        case 3:
                            return 95;
                        case 4:
                            return 98;
                        case 5:
                            return 101;
                        case 6:
                            return 104;
                        case 7:
                            return 107;
                        case 8:
                            return 110;
                        default:
                            return 0;
                    }


                default:
                    return 0;
            }
        }

        /// <summary>
        /// Maps a variable name to the operand code that GetValue_Modular200 compares with the
        /// BitAdr field of AWL_SCP entries. The tests are independent ifs without else, but the
        /// names are distinct, so at most one matches. An unknown or differently cased name leaves
        /// the code at 0, which no name here uses.
        /// </summary>
        private byte GetOperandCode( string varName)
        {
            byte code = 0;
            if (varName == "DriveSAC")
            {
                code = 1;
            }
            if (varName == "DriveSDI")
            {
                code = 2;
            }
            if (varName == "DriveSLI")
            {
                code = 3;
            }
            if (varName == "DriveSEL")
            {
                code = 4;
            }
            if (varName == "DriveSSX")
            {
                code = 5;
            }
            if (varName == "DriveBase")
            {
                code = 6;
            }
            if (varName == "DriveSLP")
            {
                code = 7;
            }
            if (varName == "DriveSLS")
            {
                code = 8;
            }
            if (varName == "DriveSCA")
            {
                code = 9;
            }
            if (varName == "DriveEOS")
            {
                code = 10;
            }
            if (varName == "DriveSOS")
            {
                code = 11;
            }
            if (varName == "DriveECS")
            {
                code = 12;
            }
            if (varName == "DriveACS")
            {
                code = 13;
            }
            if (varName == "DriveICS")
            {
                code = 14;
            }
            if (varName == "DriveDEM")
            {
                code = 15;
            }
            if (varName == "DriveEDM")
            {
                code = 16;
            }
            if (varName == "DriveESA")
            {
                code = 17;
            }
            if (varName == "DriveSBT")
            {
                code = 18;
            }
            // "PLCT" and "PLCT_EN" are accepted next to the long names because GetValue_Modular200
            // passes its short name straight through.
            if (varName == "PLCTimer" || varName == "PLCT")
            {
                code = 19;
            }
            if (varName == "ETimer")
            {
                code = 20;
            }
            if (varName == "Starttest")
            {
                code = 21;
            }
            if (varName == "Twohand")
            {
                code = 22;
            }
            if (varName == "Masterswitch")
            {
                code = 23;
            }
            if (varName == "Edge")
            {
                code = 24;
            }
            if (varName == "Restart")
            {
                code = 25;
            }
            // "SDI" (26) is a separate code from "DriveSDI" (2).
            if (varName == "SDI")
            {
                code = 26;
            }
            if (varName == "EAddress")
            {
                code = 27;
            }
            if (varName == "FE")
            {
                code = 28;
            }
            if (varName == "SCO_Status")
            {
                code = 29;
            }
            if (varName == "DriveSZMc")
            {
                code = 30;
            }
            if (varName == "DriveSLSc")
            {
                code = 31;
            }
            if (varName == "DriveSCUc")
            {
                code = 32;
            }
            if (varName == "DriveSOM")
            {
                code = 33;
            }
            // The _EN codes are not a fixed distance from their base names. DriveSAC_EN is 1 + 33
            // = 34, while DriveSZMc_EN is 30 + 37 = 67, so each new name needs its own explicit
            // entry.
            if (varName == "DriveSAC_EN")
            {
                code = 34;
            }
            if (varName == "DriveSDI_EN")
            {
                code = 35;
            }
            if (varName == "DriveSLI_EN")
            {
                code = 36;
            }
            if (varName == "DriveSEL_EN")
            {
                code = 37;
            }
            if (varName == "DriveSSX_EN")
            {
                code = 38;
            }
            if (varName == "DriveBase_EN")
            {
                code = 39;
            }
            if (varName == "DriveSLP_EN")
            {
                code = 40;
            }
            if (varName == "DriveSLS_EN")
            {
                code = 41;
            }
            if (varName == "DriveSCA_EN")
            {
                code = 42;
            }
            if (varName == "DriveEOS_EN")
            {
                code = 43;
            }
            if (varName == "DriveSOS_EN")
            {
                code = 44;
            }
            if (varName == "DriveECS_EN")
            {
                code = 45;
            }
            if (varName == "DriveACS_EN")
            {
                code = 46;
            }
            if (varName == "DriveICS_EN")
            {
                code = 47;
            }
            if (varName == "DriveDEM_EN")
            {
                code = 48;
            }
            if (varName == "DriveEDM_EN")
            {
                code = 49;
            }
            if (varName == "DriveESA_EN")
            {
                code = 50;
            }
            if (varName == "PLCTimer_EN" || varName == "PLCT_EN")
            {
                code = 51;
            }
            if (varName == "ETimer_EN")
            {
                code = 52;
            }
            if (varName == "Starttest_EN")
            {
                code = 53;
            }
            if (varName == "Twohand_EN")
            {
                code = 54;
            }
            if (varName == "Masterswitch_EN")
            {
                code = 55;
            }
            if (varName == "Edge_EN")
            {
                code = 56;
            }
            if (varName == "Restart_EN")
            {
                code = 57;
            }
            if (varName == "DO")
            {
                code = 58;
            }
            if (varName == "SDO")
            {
                code = 59;
            }
            if (varName == "SRO")
            {
                code = 60;
            }
            if (varName == "DOut")
            {
                code = 61;
            }
            if (varName == "S_Hi")
            {
                code = 62;
            }
            if (varName == "S_Lo")
            {
                code = 63;
            }
            if (varName == "AAddress")
            {
                code = 64;
            }
            if (varName =="MX")
            {
                code = 65;
            }
            if (varName =="SCO_cmd")
            {
                code = 66;
            }
            if (varName =="DriveSZMc_EN")
            {
                code = 67;
            }
            if (varName =="DriveSLSc_EN")
            {
                code = 68;
            }
            if (varName =="DriveSCUc_EN")
            {
                code = 69;
            }
            if (varName =="DriveSOM_EN")
            {
                code = 70;
            }
            if (varName =="EAE")
            {
                code = 71;
            }
            if (varName =="EAA")
            {
                code = 72;
            }
            if (varName =="FA")
            {
                code = 73;
            }
            if (varName =="CBool")
            {
                code = 74;
            }
            if (varName =="CFlipFlop")
            {
                code = 75;
            }
            if (varName =="CFlipFlop_EN")
            {
                code = 76;
            }
            if (varName =="DriveFDB")
            {
                code = 77;
            }
            if (varName =="DriveFDB_EN")
            {
                code = 78;
            }
            if (varName =="DriveSRX")
            {
                code = 79;
            }
            if (varName =="DriveSRX_EN")
            {
                code = 80;
            }
            if (varName =="DriveSRS")
            {
                code = 81;
            }
            if (varName =="DriveSRS_EN")
            {
                code = 82;
            }
            if (varName =="DriveSRTc")
            {
                code = 83;
            }
            if (varName =="DriveSRTc_EN")
            {
                code = 84;
            }
            if (varName =="DriveSLA")
            {
                code = 85;
            }
            if (varName =="DriveSLA_EN")
            {
                code = 86;
            }
            if (varName =="FBus_In")
            {
                code = 87;
            }
            if (varName =="FBus_Out")
            {
                code = 88;
            }
            return code;
        }

        /// <summary>
        /// Gives the raw marshaled bytes of a structure from offset index onward. A 100-byte
        /// structure with index 18 yields 82 bytes. Any exception is swallowed and gives null, for
        /// example when obj has no marshalable layout, or when index exceeds the size and the array
        /// length turns negative.
        /// </summary>
        public byte[] StructureToByteArray(object obj, int index = 0)
        {
            try
            {
                // Marshal.SizeOf gives the unmanaged size, which follows the structure's
                // marshaling layout and can differ from its managed size.
                int len = Marshal.SizeOf(obj);
                byte[] data = new byte[len - index];
                byte[] arr = new byte[len];
                IntPtr ptr = Marshal.AllocHGlobal(len);
                Marshal.StructureToPtr(obj, ptr, true);
                Marshal.Copy(ptr, arr, 0, len);
                // Only the copy from offset index onward reaches the caller, and the full buffer
                // arr is discarded.
                Buffer.BlockCopy(arr, index, data, 0, len - index);
                // The unmanaged block is released only after its contents are in managed memory.
                // The returned array does not depend on it.
                Marshal.FreeHGlobal(ptr);
                return data;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Scans every one of the Plc_len entries of AWL_SCP and does not stop at the first match,
        /// so a later matching entry overwrites the value from an earlier one. The result is -1
        /// when no entry matches, and otherwise 1 or 0 for the bit read. Entry i of AWL_SCP is
        /// paired with entry i of AWL_Trans_SCP, so both tables must hold the same number of
        /// entries in the same order.
        /// </summary>
        private short GetValue_Modular200(string VarName, short VarValue, short VarValue2, short Component, ConnectionClassLibrary.ConnectionConfig.ProzessabbildA_SCP_Typ PI)
        {
            short value = -1;
            byte code = GetOperandCode(VarName);

            for (int i = 0; i < ConnectClass.AWL_SCP.Plc_len; i++)
            {
                if (ConnectClass.AWL_SCP.Awl[i].BitAdr == code)
                {
                    bool process = false;

                    // For PLC timers the entry's PseudoAdr is compared with VarValue, the timer
                    // number, and not with Component.
                    if (ConnectClass.AWL_SCP.Awl[i].PseudoAdr == VarValue)
                    {
                        if (VarName == "PLCT_EN" || VarName == "PLCT")
                        {
                            process = true;
                        }
                    }
                    // For all other names PseudoAdr must equal Component, and then the low byte of
                    // ByteAdr is compared with the address in a way that depends on the name.
                    if (ConnectClass.AWL_SCP.Awl[i].PseudoAdr == Component)
                    {
                        if (VarName == "MX")
                        {
                            // MX numbers are 1-based here, but the table stores them 0-based, so
                            // MX 5 matches ByteAdr low byte 4.
                            if ((ConnectClass.AWL_SCP.Awl[i].ByteAdr &0xFF) == VarValue - 1)
                            {
                                process = true;
                            }
                        }
                        else if (VarName == "CBool")
                        {
                            if ((ConnectClass.AWL_SCP.Awl[i].ByteAdr &0xFF) == VarValue)
                            {
                                process = true;
                            }
                        }
                        else if (VarValue2 != -1)
                        {
                            // When a second number is given, the full 16-bit ByteAdr must match,
                            // with VarValue in the high byte. VarValue 2 with VarValue2 5 matches
                            // 0x0205 = 517.
                            if (ConnectClass.AWL_SCP.Awl[i].ByteAdr == ((VarValue<<8) + VarValue2))
                            {
                                process = true;
                            }
                        }
                        else if ((ConnectClass.AWL_SCP.Awl[i].ByteAdr &0xFF) == VarValue)
                        {
                            process = true;
                        }
                    }

                    if (process)
                    {

                        // The whole image is marshaled again for each matching entry, with nothing
                        // cached between matches. A null result from StructureToByteArray would
                        // make the indexing below throw.
                        byte[] imageBytes = StructureToByteArray(PI, 0);


                        //Hier wird der PI-Abbild ausgewertet.
                        byte imageByte = imageBytes[ConnectClass.AWL_Trans_SCP.Awl[i].ByteAdr + 18]; //des passende process image infos
                        // The byte comes from the AWL_Trans_SCP entry at the same index, plus 18
                        // into the marshaled image. The mask is 2 to the power of that entry's
                        // BitAdr, so BitAdr 3 gives 8. Only BitAdr 0 to 7 give single-bit masks
                        // within a byte.
                        byte bit_byte = (byte)Math.Pow(2, ConnectClass.AWL_Trans_SCP.Awl[i].BitAdr);

                        // Comparing the masked byte with the mask itself tests exactly that one
                        // bit. Other bits in the byte do not affect the result.
                        if ((imageByte & bit_byte) == bit_byte)
                        {
                            value = 1;
                        }
                        else
                        {
                            value = 0;
                        }
                    }
                }
            }

            return value;
        }
    }
}
