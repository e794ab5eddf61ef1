/*
 * Copies one modular process-image snapshot into this control's display. The ID and ticker go into
 * two labels, input bytes go into PAEdataGridView, output bytes into PAAdataGridView, and process
 * values into ProcessDatadataGridView. Each grid section resets a running row index i and walks a
 * fixed sequence of arrays, writing column 2 of consecutive rows. A value's row is therefore the
 * sum of all element counts written before it in that section. The grids must already hold at
 * least 173, 297 and 96 rows, or the Rows indexer throws.
 */
using System.Windows.Forms;
using ConnectionClassLibrary;
namespace Diagnosis
{
    public partial class DiagnosisControl : UserControl
    {
        /// <summary>
        /// Zeigt das aktuelle PAe, PAA und Process Werte an.
        /// </summary>
        public void ShowProcessImage_Modular(ConnectionConfig.ProzessabbildA_Modular_Typ PI)
        {
            // A null snapshot leaves both labels and all three grids exactly as the previous call
            // left them.
            if (PI == null)
            {
                return;
            }
            // The ID uses format "X", which gives uppercase hex with no padding, so 255 shows as
            // "FF" and 4096 as "1000". The prefix text goes through FastTranslate with CLanguageID
            // before concatenation.
            PIIDlabel.Text = FastTranslate.Translate("Process ID: ", CLanguageID) + PI.ID.ToString("X");
            PITickerlabel.Text = FastTranslate.Translate("Ticker: ", CLanguageID) + PI.Ticker;

            // When PAE is missing, the labels are already refreshed but all three grids keep their
            // old contents. PAA and PC are never reached in that case.
            if (PI.PAE == null)
            {
                return;
            }

            // i is the grid row shared by every input loop below. Changing a loop's count, or
            // inserting or reordering a block, shifts every later value to a different row of the
            // table.
            int i = 0;
            //********************************************************************
            //        Prozesseingang Tabelle
            for (int n = 0; n < 6; n++) //AMC
            {
                // "X2" pads to at least two uppercase hex digits: 10 becomes "0A" and 255 becomes
                // "FF". A value wider than a byte prints all its digits, so 0x1A3 shows as "1A3".
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DriveAMC[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //DMC
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DriveDMC[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //JSS
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DriveJSS[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //ELC
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DriveELC[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 3; n++) //ESS
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DriveESS[n].ToString("X2");
                i++;
            }
            // This single value is written with a post-increment instead of a loop. In the input
            // table it sits after the three ESS entries, at row 15.
            PAEdataGridView.Rows[i++].Cells[2].Value = PI.PAE.DriveBASE.ToString("X2"); //BASE            
            for (int n = 0; n < 2; n++) //OLC
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DriveOLC[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 6; n++) //MSC
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DriveMSC[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 8; n++) //PSC
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DrivePSC[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //SF
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DriveSF[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //ZSC
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DriveZSC[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //PDM
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DrivePDM[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //ECS
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DriveECS[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 1; n++) //ACS
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DriveACS[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //EMU
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DriveEMU[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 8; n++) //PLC
            {
                // The 8 PLCTimer entries fill rows 43 to 50. They follow the 43 drive-status rows
                // above them.
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.PLCTimer[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 4; n++) //Frequenzeingänge
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.FIn[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 8; n++) //Startelement Timer
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.StartelementTimer[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 8; n++) //Anlauftest
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.Anlauftest[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //Zweihand
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.AusgangZweihandTimer[n].ToString("X2");
                i++;
            }

            // Rows 0 to 72 are already used, so DI[0] lands on row 73 and DI[55] on row 128. All
            // 56 entries are written back to back, whatever their grouping in the inline note.
            for (int n = 0; n < 56; n++) //DI: 0-15 SE101-SE104; 16-31 SE201-SE216; 32-47 SE301-SE316; 48-55 SE401-SE408
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.DI[n].ToString("X2");
                i++;
            }
            // SCO_status fills rows 129 to 160, with each block of 8 bytes matching one group in
            // the inline note.
            for (int n = 0; n < 32; n++) //SCO-Status (SE025: 0-7; SE026: 8-15; SE027: 16-23; SE028: 24-31)
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.SCO_status[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 4; n++) //Meisterschalter
            {
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.Meisterschalter_Eingang[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 8; n++) //SMMC
            {
                // The 8 SMMC bytes take rows 165 to 172, so the input grid needs at least 173
                // rows.
                PAEdataGridView.Rows[i].Cells[2].Value = PI.PAE.EAE_SMMC[n].ToString("X2");
                i++;
            }
            //********************************************************************
            //        Prozessausgang Tabelle
            i = 0;
            // The output table restarts at row 0. PAA is read without its own null check, unlike
            // PAE and PC.
            for (int n = 0; n < 6; n++) //AMC_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DriveAMC_EN[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 3; n++) //DMC_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DriveDMC_EN[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 3; n++) //JSS_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DriveJSS_EN[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //ELC_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DriveELC_EN[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 3; n++) //ESS_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DriveESS_EN[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 6; n++) //OLC_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DriveOLC_EN[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 6; n++) //MSC_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DriveMSC_EN[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 8; n++) //PSC_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DrivePSC_EN[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //SF_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DriveSF_EN[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //ZSC_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DriveZSC_EN[n].ToString("X2");
                i++;
            }
            // In the output table the BASE value comes after ZSC, at row 41. In the input table it
            // comes after ESS, so the two tables do not list the same items in the same row order.
            PAAdataGridView.Rows[i++].Cells[2].Value = PI.PAA.DriveBASE_EN.ToString("X2"); //BASE_EN            
            for (int n = 0; n < 2; n++) //PDM_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DrivePDM_EN[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //ECS_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DriveECS_EN[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 1; n++) //ACS_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DriveACS_EN[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //EMU_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DriveEMU_EN[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 8; n++) //PLC_EN
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.PLCTimer_EN[n].ToString("X2");
                i++;
            }
            // EnableEingangTimer and EnableAnlauftest each write 16 entries, covering rows 57 to
            // 72 and 73 to 88. The matching input-side blocks only write 8 entries each.
            for (int n = 0; n < 16; n++) //EnableEingangTimer
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.EnableEingangTimer[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 16; n++) //Enable Anlauftest
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.EnableAnlauftest[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //Zweihand
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.EnableEingangZweihandTimer[n].ToString("X2");
                i++;
            }

            // DO[0] starts at row 91. All 40 entries land on consecutive rows, even where the
            // inline note leaves index gaps such as 4 to 7.
            for (int n = 0; n < 40; n++) //DO: 0-3 SA101-SA104; 8-11 SA201-SA204; 16-23 SA301-SA308; 24-39 SA501-SA516
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.DO[n].ToString("X2");
                i++;
            }
            // These 128 entries occupy rows 131 to 258, which makes this the largest block in the
            // output table.
            for (int n = 0; n < 128; n++) //DPLC-Merker (PLC-Merker 0-15 & PLC-MX-Merker 16-127)
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.PLCMXMerker[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 32; n++) //SCO-Cmd (SE025: 0-7; SE026: 8-15; SE027: 16-23; SE028: 24-31)
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.SCO_cmd_status[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 4; n++) //Meisterschalter
            {
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.Meisterschalter_Enable[n].ToString("X2");
                i++;
            }
            for (int n = 0; n < 2; n++) //SMMC
            {
                // The last SMMC byte lands on row 296, so the output grid needs at least 297 rows.
                PAAdataGridView.Rows[i].Cells[2].Value = PI.PAA.EAA_SMMC[n].ToString("X2");
                i++;
            }
            //********************************************************************  
            //        Process-Data Tabelle


            if (PI.PC == null)
            {
                // A snapshot without PC still updates the input and output grids. Only the
                // process-data grid keeps its previous values.
                return;
            }
            // The process-data table uses its own row index starting at 0. Six blocks of 12 values
            // each fill rows 0 to 71.
            i = 0;
            for (int n = 0; n < 12; n++) //Limit20
            {
                // Process values use the plain ToString(), not hex. With an integer 1500 the cell
                // shows "1500".
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.Limit20[n].ToString();
                i++;
            }
            for (int n = 0; n < 12; n++) //Position20
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.Position20[n].ToString();
                i++;
            }
            for (int n = 0; n < 12; n++) //BG20
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.BG20[n].ToString();
                i++;
            }
            for (int n = 0; n < 12; n++) //StopDistanz20
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.StopDistanz20[n].ToString();
                i++;
            }
            for (int n = 0; n < 12; n++) //SysSpeed
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.SysSpeed[n].ToString();
                i++;
            }
            for (int n = 0; n < 12; n++) //SysAcc
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.SysAcc[n].ToString();
                i++;
            }
            // AIn follows the 72 axis-related rows and fills rows 72 to 87.
            for (int n = 0; n < 16; n++) //AIn SM550-Test-Board
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.AIn[n].ToString();
                i++;
            }
            for (int n = 0; n < 8; n++) //AAddierer SM550-Test-Board
            {
                // AnalogAddierer fills rows 88 to 95, so the process-data grid must have at least
                // 96 rows.
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.AnalogAddierer[n].ToString();
                i++;
            }
        }
    }
}
