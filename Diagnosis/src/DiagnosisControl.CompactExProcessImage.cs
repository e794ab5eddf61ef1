/*
 * Copies one compact extended process image into a diagnosis control: two labels get its ID and
 * ticker, and two grids get the fields of its PAE and PAA parts, one value per row in the cell at
 * column index 2. Control goes straight down one method with two early returns. A null image
 * changes nothing, and a null PAE leaves the labels refreshed but both grids untouched. The PAA
 * grid is filled only after the PAE grid and only when PAA is present. No rows are created or
 * cleared, so both grids must already hold enough rows and at least three columns. Cells not
 * written keep their earlier values.
 */
using ConfigurationControlLibrary;
using ConnectionClassLibrary;
using System.Windows.Forms;
using Tools;

namespace Diagnosis
{
    public partial class DiagnosisControl : UserControl
    {
        /// <summary>
        /// Writes every value by a fixed row index, so row N of each grid always shows the same
        /// field across calls. Arrays are read by fixed index, so each one must have at least the
        /// highest index used here or the indexer throws partway through, after some cells are
        /// already updated. Calls overwrite in place, so a grid shows the last image that reached
        /// it.
        /// </summary>
        public void ShowProcessImage_Compact(ConnectionConfig.ProzessabbildA_Compact_Typ_EX PI)
        {
            // A null image returns before the labels are touched, so the labels and both grids
            // keep whatever the previous call wrote.
            if (PI == null) return;
            // The ID is shown in hex with no prefix and no padding, so an ID of 26 shows as "1A".
            // The prefix goes through FastTranslate with the control's CLanguageID, and the value
            // is appended after the translated text.
            this.PIIDlabel.Text = FastTranslate.Translate("Process ID: ", CLanguageID) + PI.ID.ToString("X");
            // The ticker is appended with its default string conversion, not hex, unlike the ID on
            // the line above.
            this.PITickerlabel.Text = FastTranslate.Translate("Ticker: ", CLanguageID) + PI.Ticker;

            // Returning here also skips the PAA block below, so a present PAA is not shown when
            // PAE is null, although the labels above have already changed.
            if (PI.PAE == null) return;

            // Config_ID uses "X" without a width, while the rows that follow use "X2".
            PAEdataGridView.Rows[0].Cells[2].Value = PI.PAE.Config_ID.ToString("X");
            // "X2" pads to at least two hex digits but never truncates: 5 shows "05", 255 shows
            // "FF", and 0x1A3 still shows "1A3".
            PAEdataGridView.Rows[1].Cells[2].Value = PI.PAE.DriveBASE.ToString("X2");
            PAEdataGridView.Rows[2].Cells[2].Value = PI.PAE.DriveJSS.ToString("X2");
            PAEdataGridView.Rows[3].Cells[2].Value = PI.PAE.EA2_In8.ToString("X2");
            PAEdataGridView.Rows[4].Cells[2].Value = PI.PAE.DriveEMU.ToString("X2");
            PAEdataGridView.Rows[5].Cells[2].Value = PI.PAE.DrivePSC.ToString("X2");
            PAEdataGridView.Rows[6].Cells[2].Value = PI.PAE.DriveESS.ToString("X2");
            PAEdataGridView.Rows[7].Cells[2].Value = PI.PAE.DriveZSC.ToString("X2");
            PAEdataGridView.Rows[8].Cells[2].Value = PI.PAE.DriveOLC.ToString("X2");
            PAEdataGridView.Rows[9].Cells[2].Value = PI.PAE.DriveELC.ToString("X2");
            PAEdataGridView.Rows[10].Cells[2].Value = PI.PAE.DriveMSC.ToString("X2");
            PAEdataGridView.Rows[11].Cells[2].Value = PI.PAE.DriveDMC.ToString("X2");
            PAEdataGridView.Rows[12].Cells[2].Value = PI.PAE.DriveAMC.ToString("X2");
            PAEdataGridView.Rows[13].Cells[2].Value = PI.PAE.DriveSF.ToString("X2");
            PAEdataGridView.Rows[14].Cells[2].Value = PI.PAE.DI8.ToString("X2");
            PAEdataGridView.Rows[15].Cells[2].Value = PI.PAE.DI16.ToString("X2");
            PAEdataGridView.Rows[16].Cells[2].Value = PI.PAE.DI24.ToString("X2");
            PAEdataGridView.Rows[17].Cells[2].Value = PI.PAE.DI32.ToString("X2");
            PAEdataGridView.Rows[18].Cells[2].Value = PI.PAE.PLCTimer16.ToString("X2");
            PAEdataGridView.Rows[19].Cells[2].Value = PI.PAE.Reserve1.ToString("X2");
            PAEdataGridView.Rows[20].Cells[2].Value = PI.PAE.StartelementTimer.ToString("X2");
            PAEdataGridView.Rows[21].Cells[2].Value = PI.PAE.AusgangZweihandTimer.ToString("X2");
            PAEdataGridView.Rows[22].Cells[2].Value = PI.PAE.Startelement.ToString("X2");
            PAEdataGridView.Rows[23].Cells[2].Value = PI.PAE.Anlauftest.ToString("X2");
            PAEdataGridView.Rows[24].Cells[2].Value = PI.PAE.PLCTimer.ToString("X2");
            PAEdataGridView.Rows[25].Cells[2].Value = PI.PAE.DriveTTS.ToString("X2");
            // The analog entries and the array pairs through row 41 are shown in decimal with the
            // default conversion, not hex. AIn must hold at least four elements.
            PAEdataGridView.Rows[26].Cells[2].Value = PI.PAE.AIn[0].ToString();
            PAEdataGridView.Rows[27].Cells[2].Value = PI.PAE.AIn[1].ToString();
            PAEdataGridView.Rows[28].Cells[2].Value = PI.PAE.AIn[2].ToString();
            PAEdataGridView.Rows[29].Cells[2].Value = PI.PAE.AIn[3].ToString();
            // Rows 30 to 41 take indices 0 and 1 of six arrays in turn, so each of those arrays
            // needs at least two elements.
            PAEdataGridView.Rows[30].Cells[2].Value = PI.PAE.SysAcc[0].ToString();
            PAEdataGridView.Rows[31].Cells[2].Value = PI.PAE.SysAcc[1].ToString();
            PAEdataGridView.Rows[32].Cells[2].Value = PI.PAE.Limit20[0].ToString();
            PAEdataGridView.Rows[33].Cells[2].Value = PI.PAE.Limit20[1].ToString();
            PAEdataGridView.Rows[34].Cells[2].Value = PI.PAE.Position20[0].ToString();
            PAEdataGridView.Rows[35].Cells[2].Value = PI.PAE.Position20[1].ToString();
            PAEdataGridView.Rows[36].Cells[2].Value = PI.PAE.BG20[0].ToString();
            PAEdataGridView.Rows[37].Cells[2].Value = PI.PAE.BG20[1].ToString();
            PAEdataGridView.Rows[38].Cells[2].Value = PI.PAE.StopDistanz20[0].ToString();
            PAEdataGridView.Rows[39].Cells[2].Value = PI.PAE.StopDistanz20[1].ToString();
            PAEdataGridView.Rows[40].Cells[2].Value = PI.PAE.SysSpeed[0].ToString();
            PAEdataGridView.Rows[41].Cells[2].Value = PI.PAE.SysSpeed[1].ToString();
            // From here on most rows use "X" with no padding, so a value of 5 shows "5" here but
            // "05" in the rows above. Compare values across rows with this in mind.
            PAEdataGridView.Rows[42].Cells[2].Value = PI.PAE.AnalogAddierer.ToString("X");
            PAEdataGridView.Rows[43].Cells[2].Value = PI.PAE.EA_IN8.ToString("X");
            PAEdataGridView.Rows[44].Cells[2].Value = PI.PAE.EA_IN16.ToString("X");
            PAEdataGridView.Rows[45].Cells[2].Value = PI.PAE.StartelementTimer2.ToString("X");
            // EMU31_1_1 fills rows 46 to 49, so it needs at least four elements.
            PAEdataGridView.Rows[46].Cells[2].Value = PI.PAE.EMU31_1_1[0].ToString("X");
            PAEdataGridView.Rows[47].Cells[2].Value = PI.PAE.EMU31_1_1[1].ToString("X");
            PAEdataGridView.Rows[48].Cells[2].Value = PI.PAE.EMU31_1_1[2].ToString("X");
            PAEdataGridView.Rows[49].Cells[2].Value = PI.PAE.EMU31_1_1[3].ToString("X");
            // DriveSMF is the one scalar in this block shown in decimal.
            PAEdataGridView.Rows[50].Cells[2].Value = PI.PAE.DriveSMF.ToString();
            PAEdataGridView.Rows[51].Cells[2].Value = PI.PAE.PLCTimer24.ToString("X");
            // FunctionalInput fills rows 52 to 55 from indices 0 to 3.
            PAEdataGridView.Rows[52].Cells[2].Value = PI.PAE.FunctionalInput[0].ToString("X");
            PAEdataGridView.Rows[53].Cells[2].Value = PI.PAE.FunctionalInput[1].ToString("X");
            PAEdataGridView.Rows[54].Cells[2].Value = PI.PAE.FunctionalInput[2].ToString("X");
            PAEdataGridView.Rows[55].Cells[2].Value = PI.PAE.FunctionalInput[3].ToString("X");
            PAEdataGridView.Rows[56].Cells[2].Value = PI.PAE.DriveDEM.ToString("X");
            PAEdataGridView.Rows[57].Cells[2].Value = PI.PAE.SCO_CMD1.ToString("X");
            PAEdataGridView.Rows[58].Cells[2].Value = PI.PAE.SCO_CMD2.ToString("X");
            // EAE_SMMC takes eight consecutive rows, 59 to 66, so row = index + 59. For example,
            // index 7 lands on row 66.
            PAEdataGridView.Rows[59].Cells[2].Value = PI.PAE.EAE_SMMC[0].ToString("X");
            PAEdataGridView.Rows[60].Cells[2].Value = PI.PAE.EAE_SMMC[1].ToString("X");
            PAEdataGridView.Rows[61].Cells[2].Value = PI.PAE.EAE_SMMC[2].ToString("X");
            PAEdataGridView.Rows[62].Cells[2].Value = PI.PAE.EAE_SMMC[3].ToString("X");
            PAEdataGridView.Rows[63].Cells[2].Value = PI.PAE.EAE_SMMC[4].ToString("X");
            PAEdataGridView.Rows[64].Cells[2].Value = PI.PAE.EAE_SMMC[5].ToString("X");
            PAEdataGridView.Rows[65].Cells[2].Value = PI.PAE.EAE_SMMC[6].ToString("X");
            PAEdataGridView.Rows[66].Cells[2].Value = PI.PAE.EAE_SMMC[7].ToString("X");
            // Reserve2 fills the last three rows, 67 to 69, so the PAE grid needs at least 70
            // rows.
            PAEdataGridView.Rows[67].Cells[2].Value = PI.PAE.Reserve2[0].ToString("X");
            PAEdataGridView.Rows[68].Cells[2].Value = PI.PAE.Reserve2[1].ToString("X");
            PAEdataGridView.Rows[69].Cells[2].Value = PI.PAE.Reserve2[2].ToString("X");


            // When PAA is null, only the PAE grid is refreshed and the PAA grid keeps its previous
            // contents.
            if (PI.PAA != null)
            {
                // The PAA grid uses the same layout as the PAE grid, with the value in column
                // index 2 and Config_ID in unpadded hex.
                PAAdataGridView.Rows[0].Cells[2].Value = PI.PAA.Config_ID.ToString("X");
                PAAdataGridView.Rows[1].Cells[2].Value = PI.PAA.DriveBASE.ToString("X2");
                PAAdataGridView.Rows[2].Cells[2].Value = PI.PAA.DriveJSS_EN.ToString("X2");
                PAAdataGridView.Rows[3].Cells[2].Value = PI.PAA.PLCTimer16_EN.ToString("X2");
                PAAdataGridView.Rows[4].Cells[2].Value = PI.PAA.DriveEMU_EN.ToString("X2");
                PAAdataGridView.Rows[5].Cells[2].Value = PI.PAA.DrivePSC_EN.ToString("X2");
                PAAdataGridView.Rows[6].Cells[2].Value = PI.PAA.DriveESS_EN.ToString("X2");
                PAAdataGridView.Rows[7].Cells[2].Value = PI.PAA.DriveZSC_EN.ToString("X2");
                PAAdataGridView.Rows[8].Cells[2].Value = PI.PAA.DriveOLC_EN.ToString("X2");
                PAAdataGridView.Rows[9].Cells[2].Value = PI.PAA.DriveELC_EN.ToString("X2");
                PAAdataGridView.Rows[10].Cells[2].Value = PI.PAA.DriveMSC_EN.ToString("X2");
                PAAdataGridView.Rows[11].Cells[2].Value = PI.PAA.DriveDMC_EN.ToString("X2");
                PAAdataGridView.Rows[12].Cells[2].Value = PI.PAA.DriveAMC_EN.ToString("X2");
                PAAdataGridView.Rows[13].Cells[2].Value = PI.PAA.DriveSF_EN.ToString("X2");
                PAAdataGridView.Rows[14].Cells[2].Value = PI.PAA.DO8.ToString("X2");
                PAAdataGridView.Rows[15].Cells[2].Value = PI.PAA.HW_Output.ToString("X2");
                PAAdataGridView.Rows[16].Cells[2].Value = PI.PAA.PLCMerker.ToString("X2");
                PAAdataGridView.Rows[17].Cells[2].Value = PI.PAA.PLCTimer_EN.ToString("X2");
                // PLCMXMerker indices 0 to 45 map to rows 18 to 63 with row = index + 18. For
                // example, index 0 goes to row 18 and index 45 to row 63, so the array needs at
                // least 46 elements.
                PAAdataGridView.Rows[18].Cells[2].Value = PI.PAA.PLCMXMerker[0].ToString("X2");
                PAAdataGridView.Rows[19].Cells[2].Value = PI.PAA.PLCMXMerker[1].ToString("X2");
                PAAdataGridView.Rows[20].Cells[2].Value = PI.PAA.PLCMXMerker[2].ToString("X2");
                PAAdataGridView.Rows[21].Cells[2].Value = PI.PAA.PLCMXMerker[3].ToString("X2");
                PAAdataGridView.Rows[22].Cells[2].Value = PI.PAA.PLCMXMerker[4].ToString("X2");
                PAAdataGridView.Rows[23].Cells[2].Value = PI.PAA.PLCMXMerker[5].ToString("X2");
                PAAdataGridView.Rows[24].Cells[2].Value = PI.PAA.PLCMXMerker[6].ToString("X2");
                PAAdataGridView.Rows[25].Cells[2].Value = PI.PAA.PLCMXMerker[7].ToString("X2");
                PAAdataGridView.Rows[26].Cells[2].Value = PI.PAA.PLCMXMerker[8].ToString("X2");
                PAAdataGridView.Rows[27].Cells[2].Value = PI.PAA.PLCMXMerker[9].ToString("X2");
                PAAdataGridView.Rows[28].Cells[2].Value = PI.PAA.PLCMXMerker[10].ToString("X2");
                PAAdataGridView.Rows[29].Cells[2].Value = PI.PAA.PLCMXMerker[11].ToString("X2");
                PAAdataGridView.Rows[30].Cells[2].Value = PI.PAA.PLCMXMerker[12].ToString("X2");
                PAAdataGridView.Rows[31].Cells[2].Value = PI.PAA.PLCMXMerker[13].ToString("X2");
                PAAdataGridView.Rows[32].Cells[2].Value = PI.PAA.PLCMXMerker[14].ToString("X2");
                PAAdataGridView.Rows[33].Cells[2].Value = PI.PAA.PLCMXMerker[15].ToString("X2");
                PAAdataGridView.Rows[34].Cells[2].Value = PI.PAA.PLCMXMerker[16].ToString("X2");
                PAAdataGridView.Rows[35].Cells[2].Value = PI.PAA.PLCMXMerker[17].ToString("X2");
                PAAdataGridView.Rows[36].Cells[2].Value = PI.PAA.PLCMXMerker[18].ToString("X2");
                PAAdataGridView.Rows[37].Cells[2].Value = PI.PAA.PLCMXMerker[19].ToString("X2");
                PAAdataGridView.Rows[38].Cells[2].Value = PI.PAA.PLCMXMerker[20].ToString("X2");
                PAAdataGridView.Rows[39].Cells[2].Value = PI.PAA.PLCMXMerker[21].ToString("X2");
                PAAdataGridView.Rows[40].Cells[2].Value = PI.PAA.PLCMXMerker[22].ToString("X2");
                PAAdataGridView.Rows[41].Cells[2].Value = PI.PAA.PLCMXMerker[23].ToString("X2");
                PAAdataGridView.Rows[42].Cells[2].Value = PI.PAA.PLCMXMerker[24].ToString("X2");
                PAAdataGridView.Rows[43].Cells[2].Value = PI.PAA.PLCMXMerker[25].ToString("X2");
                PAAdataGridView.Rows[44].Cells[2].Value = PI.PAA.PLCMXMerker[26].ToString("X2");
                PAAdataGridView.Rows[45].Cells[2].Value = PI.PAA.PLCMXMerker[27].ToString("X2");
                PAAdataGridView.Rows[46].Cells[2].Value = PI.PAA.PLCMXMerker[28].ToString("X2");
                PAAdataGridView.Rows[47].Cells[2].Value = PI.PAA.PLCMXMerker[29].ToString("X2");
                PAAdataGridView.Rows[48].Cells[2].Value = PI.PAA.PLCMXMerker[30].ToString("X2");
                PAAdataGridView.Rows[49].Cells[2].Value = PI.PAA.PLCMXMerker[31].ToString("X2");
                PAAdataGridView.Rows[50].Cells[2].Value = PI.PAA.PLCMXMerker[32].ToString("X2");
                PAAdataGridView.Rows[51].Cells[2].Value = PI.PAA.PLCMXMerker[33].ToString("X2");
                PAAdataGridView.Rows[52].Cells[2].Value = PI.PAA.PLCMXMerker[34].ToString("X2");
                PAAdataGridView.Rows[53].Cells[2].Value = PI.PAA.PLCMXMerker[35].ToString("X2");
                PAAdataGridView.Rows[54].Cells[2].Value = PI.PAA.PLCMXMerker[36].ToString("X2");
                PAAdataGridView.Rows[55].Cells[2].Value = PI.PAA.PLCMXMerker[37].ToString("X2");
                PAAdataGridView.Rows[56].Cells[2].Value = PI.PAA.PLCMXMerker[38].ToString("X2");
                PAAdataGridView.Rows[57].Cells[2].Value = PI.PAA.PLCMXMerker[39].ToString("X2");
                PAAdataGridView.Rows[58].Cells[2].Value = PI.PAA.PLCMXMerker[40].ToString("X2");
                PAAdataGridView.Rows[59].Cells[2].Value = PI.PAA.PLCMXMerker[41].ToString("X2");
                PAAdataGridView.Rows[60].Cells[2].Value = PI.PAA.PLCMXMerker[42].ToString("X2");
                PAAdataGridView.Rows[61].Cells[2].Value = PI.PAA.PLCMXMerker[43].ToString("X2");
                PAAdataGridView.Rows[62].Cells[2].Value = PI.PAA.PLCMXMerker[44].ToString("X2");
                PAAdataGridView.Rows[63].Cells[2].Value = PI.PAA.PLCMXMerker[45].ToString("X2");
                // The Diag fields appear in assignment order, not in the order of their suffixes.
                // 17_24 and 25_32 are at rows 64 and 65, while 1_16 comes later at row 72 and
                // 33_40 to 49_56 at rows 73 to 75.
                PAAdataGridView.Rows[64].Cells[2].Value = PI.PAA.Diag_17_24.ToString("X2");
                PAAdataGridView.Rows[65].Cells[2].Value = PI.PAA.Diag_25_32.ToString("X2");
                PAAdataGridView.Rows[66].Cells[2].Value = PI.PAA.EnableEingangTimer.ToString("X2");
                PAAdataGridView.Rows[67].Cells[2].Value = PI.PAA.EnableEingangZweihandTimer.ToString("X2");
                PAAdataGridView.Rows[68].Cells[2].Value = PI.PAA.EnableStartelement.ToString("X2");
                PAAdataGridView.Rows[69].Cells[2].Value = PI.PAA.EnableAnlauftest.ToString("X2");
                PAAdataGridView.Rows[70].Cells[2].Value = PI.PAA.EAA1_8.ToString("X2");
                PAAdataGridView.Rows[71].Cells[2].Value = PI.PAA.EAA2_8.ToString("X2");
                PAAdataGridView.Rows[72].Cells[2].Value = PI.PAA.Diag_1_16.ToString("X2");
                PAAdataGridView.Rows[73].Cells[2].Value = PI.PAA.Diag_33_40.ToString("X2");
                PAAdataGridView.Rows[74].Cells[2].Value = PI.PAA.Diag_41_48.ToString("X2");
                PAAdataGridView.Rows[75].Cells[2].Value = PI.PAA.Diag_49_56.ToString("X2");
                PAAdataGridView.Rows[76].Cells[2].Value = PI.PAA.EnableEingangTimer2.ToString("X2");
                // DriveSMF_EN is shown in decimal, matching DriveSMF at PAE row 50, while its
                // neighbours use "X2".
                PAAdataGridView.Rows[77].Cells[2].Value = PI.PAA.DriveSMF_EN.ToString();
                PAAdataGridView.Rows[78].Cells[2].Value = PI.PAA.PLCTimer24_EN.ToString("X2");
                PAAdataGridView.Rows[79].Cells[2].Value = PI.PAA.DriveEOS_EN.ToString("X2");
                PAAdataGridView.Rows[80].Cells[2].Value = PI.PAA.DriveDEM_EN.ToString("X2");
                PAAdataGridView.Rows[81].Cells[2].Value = PI.PAA.DrivePRF_EN.ToString("X2");
                PAAdataGridView.Rows[82].Cells[2].Value = PI.PAA.SOC_Status1.ToString("X2");
                PAAdataGridView.Rows[83].Cells[2].Value = PI.PAA.SOC_Status2.ToString("X2");
                // Only two EAA_SMMC entries are shown here, against eight EAE_SMMC entries in the
                // PAE grid.
                PAAdataGridView.Rows[84].Cells[2].Value = PI.PAA.EAA_SMMC[0].ToString("X2");
                PAAdataGridView.Rows[85].Cells[2].Value = PI.PAA.EAA_SMMC[1].ToString("X2");
                // Reserve1 indices 0 to 5 fill rows 86 to 91 with row = index + 86, so the PAA
                // grid needs at least 92 rows.
                PAAdataGridView.Rows[86].Cells[2].Value = PI.PAA.Reserve1[0].ToString("X2");
                PAAdataGridView.Rows[87].Cells[2].Value = PI.PAA.Reserve1[1].ToString("X2");
                PAAdataGridView.Rows[88].Cells[2].Value = PI.PAA.Reserve1[2].ToString("X2");
                PAAdataGridView.Rows[89].Cells[2].Value = PI.PAA.Reserve1[3].ToString("X2");
                PAAdataGridView.Rows[90].Cells[2].Value = PI.PAA.Reserve1[4].ToString("X2");
                PAAdataGridView.Rows[91].Cells[2].Value = PI.PAA.Reserve1[5].ToString("X2");
            }
        }
    }
}
