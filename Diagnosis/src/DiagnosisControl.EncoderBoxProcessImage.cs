/*
 * Shows an encoder box's process image in two grids, and reads single bits of a compact process
 * image by a short variable name and a 1-based number. ShowProcessImage_EncoderBox writes the
 * header ID and ticker into two labels. It then writes each input-side (PAE) and output-side (PAA)
 * field as text into column 2 of fixed grid rows. GetValue_Compact maps the name and number to one
 * field and a bit index, and passes them to GetBitValue. GetBitValue copies the field's unmanaged
 * bytes into an array and tests that bit. Results are 1 or 0, or -1 when the name, number or bit
 * position is outside what the code handles.
 */
using System;
using System.Windows.Forms;
using ConnectionClassLibrary;


namespace Diagnosis
{
    public partial class DiagnosisControl : UserControl
    {
        /// <summary>
        /// Row indexes are fixed, so PAEdataGridView must already hold at least 31 rows and
        /// PAAdataGridView at least 93, each with at least three columns. Each indexed array must
        /// be long enough for the highest index read from it. If a row or element is missing, an
        /// out-of-range exception stops the update partway, leaving earlier rows changed.
        /// </summary>
        public void ShowProcessImage_EncoderBox(ConnectionConfig.ProzessabbildA_EncoderBox_Typ PI)
        {
            // With a null image nothing is touched, and the labels and grids keep whatever they
            // showed before.
            if (PI == null) return;
            // "X" gives hex with no padding, e.g. an ID of 255 shows as "FF".
            PIIDlabel.Text = FastTranslate.Translate("Process ID: ", CLanguageID) + PI.ID.ToString("X");
            PITickerlabel.Text = FastTranslate.Translate("Ticker: ", CLanguageID) + PI.Ticker;
            // Because this returns from the whole method, a null PAE also skips the PAA grid,
            // though the two labels have already been updated.
            if (PI.PAE == null) return;
            // Config_ID uses "X" with no minimum width, while the other fields use "X2". "X2" pads
            // to at least two digits, e.g. 10 becomes "0A", but never truncates: 0x1234 stays
            // "1234".
            this.PAEdataGridView.Rows[0].Cells[2].Value = PI.PAE.Config_ID.ToString("X");
            this.PAEdataGridView.Rows[1].Cells[2].Value = PI.PAE.DriveBASE.ToString("X2");
            this.PAEdataGridView.Rows[2].Cells[2].Value = PI.PAE.DriveSLS_SBR_EN.ToString("X2");
            this.PAEdataGridView.Rows[3].Cells[2].Value = PI.PAE.DriveSLA_SBR_EN.ToString("X2");
            // Elements 0 to 5 of DriveSLA_EN fill rows 4 to 9, so the array needs at least six
            // entries.
            this.PAEdataGridView.Rows[4].Cells[2].Value = PI.PAE.DriveSLA_EN[0].ToString("X2");
            this.PAEdataGridView.Rows[5].Cells[2].Value = PI.PAE.DriveSLA_EN[1].ToString("X2");
            this.PAEdataGridView.Rows[6].Cells[2].Value = PI.PAE.DriveSLA_EN[2].ToString("X2");
            this.PAEdataGridView.Rows[7].Cells[2].Value = PI.PAE.DriveSLA_EN[3].ToString("X2");
            this.PAEdataGridView.Rows[8].Cells[2].Value = PI.PAE.DriveSLA_EN[4].ToString("X2");
            this.PAEdataGridView.Rows[9].Cells[2].Value = PI.PAE.DriveSLA_EN[5].ToString("X2");
            this.PAEdataGridView.Rows[10].Cells[2].Value = PI.PAE.DriveSOS_EN.ToString("X2");
            this.PAEdataGridView.Rows[11].Cells[2].Value = PI.PAE.DriveICS_EN.ToString("X2");
            this.PAEdataGridView.Rows[12].Cells[2].Value = PI.PAE.DriveECS_EN.ToString("X2");
            this.PAEdataGridView.Rows[13].Cells[2].Value = PI.PAE.DriveEOS_EN.ToString("X2");
            this.PAEdataGridView.Rows[14].Cells[2].Value = PI.PAE.DI8.ToString("X2");
            this.PAEdataGridView.Rows[15].Cells[2].Value = PI.PAE.DI16.ToString("X2");
            this.PAEdataGridView.Rows[16].Cells[2].Value = PI.PAE.ECAT_Outputs_Nonsafe.ToString("X2");
            this.PAEdataGridView.Rows[17].Cells[2].Value = PI.PAE.PLCTimer_EN.ToString("X2");
            this.PAEdataGridView.Rows[18].Cells[2].Value = PI.PAE.EnableEingangTimer2.ToString("X2");
            this.PAEdataGridView.Rows[19].Cells[2].Value = PI.PAE.EnableEingangZweihandTimer.ToString("X2");
            this.PAEdataGridView.Rows[20].Cells[2].Value = PI.PAE.EnableStartelement.ToString("X2");
            this.PAEdataGridView.Rows[21].Cells[2].Value = PI.PAE.EnableAnlauftest.ToString("X2");
            this.PAEdataGridView.Rows[22].Cells[2].Value = PI.PAE.StartElementTimer.ToString("X2");
            // On this side Slave_CMD and I_Data_Fieldbus_safe_Cycle2 are read as arrays of at
            // least two elements each, filling rows 23 to 26.
            this.PAEdataGridView.Rows[23].Cells[2].Value = PI.PAE.Slave_CMD[0].ToString("X2");
            this.PAEdataGridView.Rows[24].Cells[2].Value = PI.PAE.Slave_CMD[1].ToString("X2");
            this.PAEdataGridView.Rows[25].Cells[2].Value = PI.PAE.I_Data_Fieldbus_safe_Cycle2[0].ToString("X2");
            this.PAEdataGridView.Rows[26].Cells[2].Value = PI.PAE.I_Data_Fieldbus_safe_Cycle2[1].ToString("X2");
            // These four rows use the default ToString, not hex, so a numeric value 10 shows as
            // "10" rather than "0A".
            this.PAEdataGridView.Rows[27].Cells[2].Value = PI.PAE.Muting_Flags.ToString();
            this.PAEdataGridView.Rows[28].Cells[2].Value = PI.PAE.TC_Recovery_Enable.ToString();
            this.PAEdataGridView.Rows[29].Cells[2].Value = PI.PAE.Set_Reference_state.ToString();
            this.PAEdataGridView.Rows[30].Cells[2].Value = PI.PAE.Reset_Reference.ToString();
            
            // A null PAA leaves the PAE rows just written in place; only the output grid stays
            // stale.
            if (PI.PAA == null) return;
            this.PAAdataGridView.Rows[0].Cells[2].Value = PI.PAA.Config_ID.ToString("X");
            this.PAAdataGridView.Rows[1].Cells[2].Value = PI.PAA.DriveBASE.ToString("X2");
            this.PAAdataGridView.Rows[2].Cells[2].Value = PI.PAA.DriveSLS_SBR.ToString("X2");
            this.PAAdataGridView.Rows[3].Cells[2].Value = PI.PAA.DriveSLA_SBR.ToString("X2");
            this.PAAdataGridView.Rows[4].Cells[2].Value = PI.PAA.DriveSLA[0].ToString("X2");
            this.PAAdataGridView.Rows[5].Cells[2].Value = PI.PAA.DriveSLA[1].ToString("X2");
            this.PAAdataGridView.Rows[6].Cells[2].Value = PI.PAA.DriveSLA[2].ToString("X2");
            this.PAAdataGridView.Rows[7].Cells[2].Value = PI.PAA.DriveSLA[3].ToString("X2");
            this.PAAdataGridView.Rows[8].Cells[2].Value = PI.PAA.DriveSLA[4].ToString("X2");
            this.PAAdataGridView.Rows[9].Cells[2].Value = PI.PAA.DriveSLA[5].ToString("X2");
            this.PAAdataGridView.Rows[10].Cells[2].Value = PI.PAA.DriveSOS.ToString("X2");
            this.PAAdataGridView.Rows[11].Cells[2].Value = PI.PAA.DriveICS.ToString("X2");
            this.PAAdataGridView.Rows[12].Cells[2].Value = PI.PAA.DriveECS.ToString("X2");
            this.PAAdataGridView.Rows[13].Cells[2].Value = PI.PAA.DriveEOS.ToString("X2");
            this.PAAdataGridView.Rows[14].Cells[2].Value = PI.PAA.DO8.ToString("X2");
            this.PAAdataGridView.Rows[15].Cells[2].Value = PI.PAA.DO16.ToString("X2");
            // PLCMXMerker elements 0 to 31 fill rows 16 to 47, so the row is the element index
            // plus 16, and the array needs at least 32 entries.
            this.PAAdataGridView.Rows[16].Cells[2].Value = PI.PAA.PLCMXMerker[0].ToString("X2");
            this.PAAdataGridView.Rows[17].Cells[2].Value = PI.PAA.PLCMXMerker[1].ToString("X2");
            this.PAAdataGridView.Rows[18].Cells[2].Value = PI.PAA.PLCMXMerker[2].ToString("X2");
            this.PAAdataGridView.Rows[19].Cells[2].Value = PI.PAA.PLCMXMerker[3].ToString("X2");
            this.PAAdataGridView.Rows[20].Cells[2].Value = PI.PAA.PLCMXMerker[4].ToString("X2");
            this.PAAdataGridView.Rows[21].Cells[2].Value = PI.PAA.PLCMXMerker[5].ToString("X2");
            this.PAAdataGridView.Rows[22].Cells[2].Value = PI.PAA.PLCMXMerker[6].ToString("X2");
            this.PAAdataGridView.Rows[23].Cells[2].Value = PI.PAA.PLCMXMerker[7].ToString("X2");
            this.PAAdataGridView.Rows[24].Cells[2].Value = PI.PAA.PLCMXMerker[8].ToString("X2");
            this.PAAdataGridView.Rows[25].Cells[2].Value = PI.PAA.PLCMXMerker[9].ToString("X2");
            this.PAAdataGridView.Rows[26].Cells[2].Value = PI.PAA.PLCMXMerker[10].ToString("X2");
            this.PAAdataGridView.Rows[27].Cells[2].Value = PI.PAA.PLCMXMerker[11].ToString("X2");
            this.PAAdataGridView.Rows[28].Cells[2].Value = PI.PAA.PLCMXMerker[12].ToString("X2");
            this.PAAdataGridView.Rows[29].Cells[2].Value = PI.PAA.PLCMXMerker[13].ToString("X2");
            this.PAAdataGridView.Rows[30].Cells[2].Value = PI.PAA.PLCMXMerker[14].ToString("X2");
            this.PAAdataGridView.Rows[31].Cells[2].Value = PI.PAA.PLCMXMerker[15].ToString("X2");
            this.PAAdataGridView.Rows[32].Cells[2].Value = PI.PAA.PLCMXMerker[16].ToString("X2");
            this.PAAdataGridView.Rows[33].Cells[2].Value = PI.PAA.PLCMXMerker[17].ToString("X2");
            this.PAAdataGridView.Rows[34].Cells[2].Value = PI.PAA.PLCMXMerker[18].ToString("X2");
            this.PAAdataGridView.Rows[35].Cells[2].Value = PI.PAA.PLCMXMerker[19].ToString("X2");
            this.PAAdataGridView.Rows[36].Cells[2].Value = PI.PAA.PLCMXMerker[20].ToString("X2");
            this.PAAdataGridView.Rows[37].Cells[2].Value = PI.PAA.PLCMXMerker[21].ToString("X2");
            this.PAAdataGridView.Rows[38].Cells[2].Value = PI.PAA.PLCMXMerker[22].ToString("X2");
            this.PAAdataGridView.Rows[39].Cells[2].Value = PI.PAA.PLCMXMerker[23].ToString("X2");
            this.PAAdataGridView.Rows[40].Cells[2].Value = PI.PAA.PLCMXMerker[24].ToString("X2");
            this.PAAdataGridView.Rows[41].Cells[2].Value = PI.PAA.PLCMXMerker[25].ToString("X2");
            this.PAAdataGridView.Rows[42].Cells[2].Value = PI.PAA.PLCMXMerker[26].ToString("X2");
            this.PAAdataGridView.Rows[43].Cells[2].Value = PI.PAA.PLCMXMerker[27].ToString("X2");
            this.PAAdataGridView.Rows[44].Cells[2].Value = PI.PAA.PLCMXMerker[28].ToString("X2");
            this.PAAdataGridView.Rows[45].Cells[2].Value = PI.PAA.PLCMXMerker[29].ToString("X2");
            this.PAAdataGridView.Rows[46].Cells[2].Value = PI.PAA.PLCMXMerker[30].ToString("X2");
            this.PAAdataGridView.Rows[47].Cells[2].Value = PI.PAA.PLCMXMerker[31].ToString("X2");
            this.PAAdataGridView.Rows[48].Cells[2].Value = PI.PAA.PLCTimer.ToString("X2");
            this.PAAdataGridView.Rows[49].Cells[2].Value = PI.PAA.PLCTimer16.ToString("X2");
            this.PAAdataGridView.Rows[50].Cells[2].Value = PI.PAA.AusgangZweihandTimer.ToString("X2");
            this.PAAdataGridView.Rows[51].Cells[2].Value = PI.PAA.StartElementResult.ToString("X2");
            this.PAAdataGridView.Rows[52].Cells[2].Value = PI.PAA.Anlauftest.ToString("X2");
            // Only elements 0 to 17 of Diag_1_64 are shown, in rows 53 to 70, so the row is the
            // element index plus 53.
            this.PAAdataGridView.Rows[53].Cells[2].Value = PI.PAA.Diag_1_64[0].ToString("X2");
            this.PAAdataGridView.Rows[54].Cells[2].Value = PI.PAA.Diag_1_64[1].ToString("X2");
            this.PAAdataGridView.Rows[55].Cells[2].Value = PI.PAA.Diag_1_64[2].ToString("X2");
            this.PAAdataGridView.Rows[56].Cells[2].Value = PI.PAA.Diag_1_64[3].ToString("X2");
            this.PAAdataGridView.Rows[57].Cells[2].Value = PI.PAA.Diag_1_64[4].ToString("X2");
            this.PAAdataGridView.Rows[58].Cells[2].Value = PI.PAA.Diag_1_64[5].ToString("X2");
            this.PAAdataGridView.Rows[59].Cells[2].Value = PI.PAA.Diag_1_64[6].ToString("X2");
            this.PAAdataGridView.Rows[60].Cells[2].Value = PI.PAA.Diag_1_64[7].ToString("X2");
            this.PAAdataGridView.Rows[61].Cells[2].Value = PI.PAA.Diag_1_64[8].ToString("X2");
            this.PAAdataGridView.Rows[62].Cells[2].Value = PI.PAA.Diag_1_64[9].ToString("X2");
            this.PAAdataGridView.Rows[63].Cells[2].Value = PI.PAA.Diag_1_64[10].ToString("X2");
            this.PAAdataGridView.Rows[64].Cells[2].Value = PI.PAA.Diag_1_64[11].ToString("X2");
            this.PAAdataGridView.Rows[65].Cells[2].Value = PI.PAA.Diag_1_64[12].ToString("X2");
            this.PAAdataGridView.Rows[66].Cells[2].Value = PI.PAA.Diag_1_64[13].ToString("X2");
            this.PAAdataGridView.Rows[67].Cells[2].Value = PI.PAA.Diag_1_64[14].ToString("X2");
            this.PAAdataGridView.Rows[68].Cells[2].Value = PI.PAA.Diag_1_64[15].ToString("X2");
            this.PAAdataGridView.Rows[69].Cells[2].Value = PI.PAA.Diag_1_64[16].ToString("X2");
            this.PAAdataGridView.Rows[70].Cells[2].Value = PI.PAA.Diag_1_64[17].ToString("X2");
            // Unlike the PAE side, PAA.Slave_CMD is formatted as a single value, not indexed.
            this.PAAdataGridView.Rows[71].Cells[2].Value = PI.PAA.Slave_CMD.ToString("X2");
            // SysAcc, Position_safe and SysSpeed_safe each need at least six elements, and they
            // are shown with the default ToString rather than hex. Together they fill rows 72 to
            // 89.
            this.PAAdataGridView.Rows[72].Cells[2].Value = PI.PAA.SysAcc[0].ToString();
            this.PAAdataGridView.Rows[73].Cells[2].Value = PI.PAA.SysAcc[1].ToString();
            this.PAAdataGridView.Rows[74].Cells[2].Value = PI.PAA.SysAcc[2].ToString();
            this.PAAdataGridView.Rows[75].Cells[2].Value = PI.PAA.SysAcc[3].ToString();
            this.PAAdataGridView.Rows[76].Cells[2].Value = PI.PAA.SysAcc[4].ToString();
            this.PAAdataGridView.Rows[77].Cells[2].Value = PI.PAA.SysAcc[5].ToString();
            this.PAAdataGridView.Rows[78].Cells[2].Value = PI.PAA.Position_safe[0].ToString();
            this.PAAdataGridView.Rows[79].Cells[2].Value = PI.PAA.Position_safe[1].ToString();
            this.PAAdataGridView.Rows[80].Cells[2].Value = PI.PAA.Position_safe[2].ToString();
            this.PAAdataGridView.Rows[81].Cells[2].Value = PI.PAA.Position_safe[3].ToString();
            this.PAAdataGridView.Rows[82].Cells[2].Value = PI.PAA.Position_safe[4].ToString();
            this.PAAdataGridView.Rows[83].Cells[2].Value = PI.PAA.Position_safe[5].ToString();
            this.PAAdataGridView.Rows[84].Cells[2].Value = PI.PAA.SysSpeed_safe[0].ToString();
            this.PAAdataGridView.Rows[85].Cells[2].Value = PI.PAA.SysSpeed_safe[1].ToString();
            this.PAAdataGridView.Rows[86].Cells[2].Value = PI.PAA.SysSpeed_safe[2].ToString();
            this.PAAdataGridView.Rows[87].Cells[2].Value = PI.PAA.SysSpeed_safe[3].ToString();
            this.PAAdataGridView.Rows[88].Cells[2].Value = PI.PAA.SysSpeed_safe[4].ToString();
            this.PAAdataGridView.Rows[89].Cells[2].Value = PI.PAA.SysSpeed_safe[5].ToString();
            // Muting_Flags is shown in hex here, whereas the PAE field of the same name above is
            // shown with the default ToString.
            this.PAAdataGridView.Rows[90].Cells[2].Value = PI.PAA.Muting_Flags.ToString("X2");
            this.PAAdataGridView.Rows[91].Cells[2].Value = PI.PAA.SRX_Pass.ToString("X2");
            this.PAAdataGridView.Rows[92].Cells[2].Value = PI.PAA.SRX_State.ToString("X2");
        }

        #region GetValue

        /// <summary>
        /// Returns bit index of obj's marshalled bytes, counting from bit 0 of byte 0. The result
        /// is 1 if the bit is set, 0 if it is clear, and -1 if the index lies past the last byte.
        /// Example: index 11 reads byte 11/8 = 1 with mask 1 &lt;&lt; 3 = 0x08. The bytes are in
        /// the machine's own order, so on little-endian hardware bit 8 of a 16-bit field is bit 8
        /// of its numeric value. An index of -1, as produced by VarValue 0, selects byte 0 with a
        /// shift of -1, which C# masks to 31. 1 &lt;&lt; 31 cast to byte is 0, so the result is 0,
        /// not -1.
        /// </summary>
        private short GetBitValue(object obj, int index)
        {
            // Marshal.SizeOf needs obj to have a marshallable layout, which boxed primitive fields
            // and sequential structs have. For anything else it throws.
            int size = System.Runtime.InteropServices.Marshal.SizeOf(obj);
            byte[] arr = new byte[size];
            // The unmanaged buffer only serves to obtain the marshalled byte layout. It is freed
            // right after the copy, and all later reads use the managed array.
            IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
            System.Runtime.InteropServices.Marshal.StructureToPtr(obj, ptr, true);
            System.Runtime.InteropServices.Marshal.Copy(ptr, arr, 0, size);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            short val = -1;
            // Bounds check in bytes: with size 2, indexes 0 to 15 are read and index 16 returns
            // -1.
            if (size <= index / 8) return val;
            byte setbit = (byte)(1 << (index % 8));
            val = 0;
            if ((arr[index / 8] & setbit) != 0) val = 1;                        
            return val;
        }

        /// <summary>
        /// VarName picks a field of PI.PAE or PI.PAA, and VarValue is a 1-based channel number, so
        /// most cases read bit VarValue - 1. Several names are aliases that fall through to the
        /// same code. PI, PI.PAE and PI.PAA are dereferenced without null checks. An unknown name,
        /// or a number above the ranges a case handles, leaves the starting value -1. Some cases
        /// ignore VarValue and always read a fixed bit.
        /// </summary>
        private short GetValue_Compact(string VarName, short VarValue, ConnectionConfig.ProzessabbildA_Compact_Typ PI)
        {
            short val = -1;
            int i = 0;

            switch (VarName)
            {

                // Antriebsbefehle   
                case "PDM":
                    // PDM and PAO ignore VarValue and read fixed bits 0 and 1 of DriveSF.
                    val = GetBitValue(PI.PAE.DriveSF, 0); break;
                    
                case "PAO":  // Start (Power on reset)
                    val = GetBitValue(PI.PAE.DriveSF, 1); break;

                case "EMU":  // Emergency stop
                    val = GetBitValue(PI.PAE.DriveEMU, VarValue - 1); break;

                case "EMU_EN":  // Emergency stop Status
                    val = GetBitValue(PI.PAA.DriveEMU_EN, VarValue - 1); break;

                // SCA and PSC are two names for the same read, and so are the other name pairs
                // below.
                case "SCA":  // oder PSC
                case "PSC":  // Selective Stop 1 ... 8
                    val = GetBitValue(PI.PAE.DrivePSC, VarValue - 1); break;
 
                case "SCA_EN":  // oder PSC
                case "PSC_EN":
                    val = GetBitValue(PI.PAA.DrivePSC_EN, VarValue - 1); break;
                    
                case "SSX":
                case "ESS":
                    val = GetBitValue(PI.PAE.DriveESS, VarValue - 1); break;
                     
                case "SSX_EN":
                case "ESS_EN":  // External Stop
                    val = GetBitValue(PI.PAA.DriveESS_EN, VarValue - 1); break;

                case "ECS":
                    // ECS numbers start at bit 4 of DriveBASE: VarValue 1 reads bit 4 and VarValue
                    // 4 reads bit 7. The same byte also carries the fixed bits read by ALRESET
                    // (3), ACS (6) and ICS (7).
                    val = GetBitValue(PI.PAE.DriveBASE, 4 + (VarValue - 1)); break;
                       
                case "ECS_EN":
                    val = GetBitValue(PI.PAA.DriveBASE, 4 + (VarValue - 1)); break;

                case "SOS":
                case "ZSC":
                    val = GetBitValue(PI.PAE.DriveZSC, VarValue - 1); break;
                     
                case "SOS_EN":
                case "ZSC_EN":
                    val = GetBitValue(PI.PAA.DriveZSC_EN, VarValue - 1); break;
                      
                case "SLP":
                case "OLC":
                    val = GetBitValue(PI.PAE.DriveOLC, VarValue - 1); break;
                                 
                case "SLP_EN":
                case "OLC_EN":
                    val = GetBitValue(PI.PAA.DriveOLC_EN, VarValue - 1); break;

                case "SEL":
                case "ELC":
                    val = GetBitValue(PI.PAE.DriveELC, VarValue - 1); break;
                                
                case "SEL_EN":
                case "ELC_EN":
                    val = GetBitValue(PI.PAA.DriveELC_EN, VarValue - 1); break;

                case "SLS": // oder MSC
                case "MSC": 
                    val = GetBitValue(PI.PAE.DriveMSC, VarValue - 1); break;
  
                case "SLS_EN":  // oder MSC
                case "MSC_EN":
                    val = GetBitValue(PI.PAA.DriveMSC_EN, VarValue - 1); break;
                   
                case "SDI":
                case "DMC":
                    val = GetBitValue(PI.PAE.DriveDMC, VarValue - 1); break;
                    
                case "SDI_EN":
                case "DMC_EN":
                    val = GetBitValue(PI.PAA.DriveDMC_EN, VarValue - 1); break;
            
                case "SAC":
                case "AMC":
                    val = GetBitValue(PI.PAE.DriveAMC, VarValue - 1); break;

                case "SAC_EN":
                case "AMC_EN":
                    val = GetBitValue(PI.PAA.DriveAMC_EN, VarValue - 1); break;

                case "SLI":
                case "JSS":
                    val = GetBitValue(PI.PAE.DriveJSS, VarValue - 1); break;

                case "SLI_EN":
                case "JSS_EN":
                    val = GetBitValue(PI.PAA.DriveJSS_EN, VarValue - 1); break;

                case "SMF":
                    val = GetBitValue(PI.PAE.DriveSMF, VarValue - 1); break;

                case "SMF_EN":
                    val = GetBitValue(PI.PAA.DriveSMF_EN, VarValue - 1); break;

                case "DO":
                case "AD0":
                case "AH0":

                    // DO, AD0 and AH0 read DO8 from bit 0 upward.
                    val = GetBitValue(PI.PAA.DO8, VarValue - 1); break;


                case "AK0":
                case "K":

                    // AK0 and K read the same DO8 byte starting at bit 4, so K 1 is bit 4 and K 4
                    // is bit 7.
                    val = GetBitValue(PI.PAA.DO8, 4 + (VarValue - 1)); break;

                case "A0":
                case "O":

                    // A0 and O count HW_Output from bit 0. A1, A2 and EAA2 below read higher bits
                    // of the same field.
                    val = GetBitValue(PI.PAA.HW_Output, VarValue - 1); break;

                // Eingangsbefehle
                case "E0":
                case "E":
                    // Inputs 1 to 8 come from DI8 and 9 to 16 from DI16. For example, input 12
                    // reads DI16 bit (12 - 8) - 1 = 3. Inputs above 16 return -1.
                    if (VarValue <= 8) // Local Inputs 1..8
                        val = GetBitValue(PI.PAE.DI8, VarValue - 1);
                    else
                        if (VarValue <= 16) // Local Inputs 9..16
                            val = GetBitValue(PI.PAE.DI16, (VarValue - 8) - 1);
                    break;

                case "E1":
                    // Inputs 9 to 12 of E1 take the low four bits of DI32: input 9 reads bit 0.
                    if (VarValue <= 8)
                        val = GetBitValue(PI.PAE.DI24, VarValue - 1);
                    else
                        if (VarValue <= 12) // Local Inputs 9..12
                            val = GetBitValue(PI.PAE.DI32, (VarValue - 8) - 1);
                    break;


                case "E2":
                    // E2 inputs 9 to 12 use the upper four bits of DI32, sharing that byte with
                    // E1. Input 9 reads (9 - 8) - 1 + 4 = bit 4.
                    if (VarValue <= 8) // Internes Feldbusgateway Eingang 1..8
                        val = GetBitValue(PI.PAE.EA2_In8, VarValue - 1);
                    else
                        if (VarValue <= 12) //Internes Feldbusgateway 9..12
                            val = GetBitValue(PI.PAE.DI32, (VarValue - 8) - 1 + 4);
                    break;

                case "M":
                    // No range split here: GetBitValue walks across the bytes of PLCMerker. If it
                    // is wider than a byte, M 9 reads byte 1, bit 0; past its size the result is
                    // -1.
                    val = GetBitValue(PI.PAA.PLCMerker, VarValue - 1);
                    break;

                case "IE":
                    // IE numbers 1 to 8 read PLCTimer16 and 9 to 16 read Reserve1.
                    if (VarValue <= 8)
                        val = GetBitValue(PI.PAE.PLCTimer16, VarValue - 1);
                    else                   
                        if (VarValue <= 16)
                            val = GetBitValue(PI.PAE.Reserve1, (VarValue - 8) - 1);
                    break;


                case "ICS":
                    // ICS, ACS and their _EN forms ignore VarValue and read fixed bits 7 and 6 of
                    // DriveBASE on the PAE or PAA side.
                    val = GetBitValue(PI.PAE.DriveBASE, 7); break;

                case "ICS_EN":
                    val = GetBitValue(PI.PAA.DriveBASE, 7); break;
                  

                case "ACS":
                    val = GetBitValue(PI.PAE.DriveBASE, 6); break;
              

                case "ACS_EN":
                    val = GetBitValue(PI.PAA.DriveBASE, 6); break;
               

                   
                    
                case "MET":  // Timer fuer Startelement
                    // MET, MEZ, MES and MEA each read one PAE field from bit 0 upward, relying on
                    // GetBitValue's size check for the upper limit.
                    val = GetBitValue(PI.PAE.StartelementTimer, VarValue - 1); break;
            

                case "MEZ":  // Timer fuer Zweihand
                    val = GetBitValue(PI.PAE.AusgangZweihandTimer, VarValue - 1); break;
              
                    
                case "MES":
                    val = GetBitValue(PI.PAE.Startelement, VarValue - 1); break;
               

                case "MEA": // Anlauftest
                    val = GetBitValue(PI.PAE.Anlauftest, VarValue - 1); break;
                
                    
                case "MX":
                    // i picks the PLCMXMerker element and the remainder the bit within it.
                    // Example: VarValue 20 gives i = 19 / 8 = 2 and bit 20 - 16 - 1 = 3. A number
                    // beyond eight times the array length throws an index exception instead of
                    // returning -1.
                    i = (VarValue - 1) / 8;
                    val = GetBitValue(PI.PAA.PLCMXMerker[i], VarValue - i * 8 - 1); break;
                         

                case "META_EN":
                    // Two enable bits per timer are interleaved in EnableEingangTimer: timer n
                    // uses bit 2n - 2 for META_EN and bit 2n - 1 for METB_EN. Timer 3, for
                    // example, uses bits 4 and 5.
                    val = GetBitValue(PI.PAA.EnableEingangTimer, (VarValue * 2) - 2); break;
               

                case "METB_EN":
                    val = GetBitValue(PI.PAA.EnableEingangTimer, (VarValue * 2) - 1); break;

                case "PLCT":
                    // Timers 1 to 24 span three bytes: 1 to 8 in PLCTimer, 9 to 16 in PLCTimer16,
                    // 17 to 24 in PLCTimer24. Timer 20, for example, reads PLCTimer24 bit (20 -
                    // 16) - 1 = 3, and timers above 24 return -1.
                    if (VarValue <= 8)
                        val = GetBitValue(PI.PAE.PLCTimer, VarValue - 1);
                    else
                        if (VarValue <= 16)
                            val = GetBitValue(PI.PAE.PLCTimer16, (VarValue - 8) - 1);
                        else
                            if (VarValue <= 24)
                                val = GetBitValue(PI.PAE.PLCTimer24, (VarValue - 16) - 1);
                    break;
                   
                    
                case "PLCT_EN":
                    // The same three-byte split as PLCT, applied to the PAA enable fields.
                    if (VarValue <= 8)
                        val = GetBitValue(PI.PAA.PLCTimer_EN, VarValue - 1);
                    else
                        if (VarValue <= 16)
                            val = GetBitValue(PI.PAA.PLCTimer16_EN, (VarValue - 8) - 1);
                        else
                            if (VarValue <= 24)
                                val = GetBitValue(PI.PAA.PLCTimer24_EN, (VarValue - 16) - 1);
                    break;


                case "MEZ_EN":
                    // MEZ_EN, MES_EN and MEAA_EN read PAA enable fields from bit 0 with no range
                    // split.
                    val = GetBitValue(PI.PAA.EnableEingangZweihandTimer, VarValue - 1);
                    break;
               

                case "MES_EN":
                    val = GetBitValue(PI.PAA.EnableStartelement, VarValue - 1); break;
                
                case "MEAA_EN":
                    val = GetBitValue(PI.PAA.EnableAnlauftest, VarValue - 1); break;
                

                case "ALRESET":
                    // ALRESET ignores VarValue and reads bit 3 of PAE.DriveBASE.
                    val = GetBitValue(PI.PAE.DriveBASE, 3); break;
                   

                case "A1":
                    val = GetBitValue(PI.PAA.HW_Output, VarValue + 2 - 1); // 3,4 = bit 2,3
                    break;


                case "A2":
                    val = GetBitValue(PI.PAA.HW_Output, VarValue + 4 - 1); // 5,6 = bit 4,5
                    break;

                case "EAE1":
                    // EAE1 1 to 8 read EA_IN8, and 9 and 10 read EA_IN16 bits 0 and 1.
                    if (VarValue <= 8)
                        val = GetBitValue(PI.PAE.EA_IN8, VarValue - 1);
                    else
                        if (VarValue <= 10)
                            val = GetBitValue(PI.PAE.EA_IN16, (VarValue - 8) - 1);
                    break;


                case "EAE2":
                    // EAE2 takes over EA_IN16 where EAE1 stops: numbers 1 to 6 read bits 2 to 7.
                    // Numbers 7 to 10 read DriveTTS bits 0 to 3, e.g. 7 gives (7 - 1) - 6 = 0.
                    if (VarValue <= 6)
                        val = GetBitValue(PI.PAE.EA_IN16, (VarValue - 1) + 2);
                    else
                        if (VarValue <= 10)
                            val = GetBitValue(PI.PAE.DriveTTS, (VarValue - 1) - 6);
                    break;


                case "EAA1":
                    // EAA1 9 and 10 read the top two bits of DO8: (9 - 1) - 2 = 6 and (10 - 1) - 2
                    // = 7.
                    if (VarValue <= 8)
                        val = GetBitValue(PI.PAA.EAA1_8, VarValue - 1);
                    else
                        if (VarValue <= 10)
                            val = GetBitValue(PI.PAA.DO8, (VarValue - 1) - 2);
                    break;


                case "EAA2":
                    // EAA2 9 and 10 read HW_Output bits 6 and 7: (9 - 1) - 8 + 6 = 6.
                    if (VarValue <= 8)
                        val = GetBitValue(PI.PAA.EAA2_8, VarValue - 1);
                    else
                        if (VarValue <= 10)
                            val = GetBitValue(PI.PAA.HW_Output, (VarValue - 1) - 8 + 6);
                    break;

                default:
                    // An unknown name gives -1, the same value as a known name whose number falls
                    // outside the handled ranges.
                    val = -1;
                    break;
            }
            return val;
        }
        #endregion
    }
}
