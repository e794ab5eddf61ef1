/*
 * Fills the control's header labels and three DataGridViews from an SCP process image. The header
 * shows the ID and ticker, then three grids show the input bytes, the output bytes and the process
 * data. Each grid is filled in order by one running row index, so a value's row depends only on
 * the order and lengths of the loops before it, and the grid must already hold rows in exactly
 * that layout. Every value goes into column 2 of its row: input and output bytes as hex, axis data
 * as scaled decimals or raw numbers. Null checks on the image, the input block and the process
 * data block stop the update early, and any grid not yet reached keeps the contents it had before.
 */
using System;
using System.Windows.Forms;
using Diagnosis;
using ConnectionClassLibrary;

namespace Diagnosis
{
    public partial class DiagnosisControl : UserControl
    {
//**********************************************************************************************************
//  Anzeige der SCP-Version der Prozessabbild-Daten*
//**********************************************************************************************************
        public void ShowProcessImage_SCP(ConnectionConfig.ProzessabbildA_SCP_Typ PI)
        {
            // A null image leaves the labels and all three grids unchanged. The method sets
            // control properties directly, so the caller must be on the thread that owns the
            // control.
            if (PI == null)
                return;
            // The ID is written in uppercase hex with no padding, so 255 gives "FF" and 4096 gives
            // "1000". The label prefix is passed with CLanguageID to FastTranslate.Translate
            // before the value is appended.
            PIIDlabel.Text = FastTranslate.Translate("Process ID: ", CLanguageID) + 
                                                (PI.ID.ToString("X")) ;
            // The ticker is appended through its default string conversion, so unlike the ID it is
            // not shown in hex.
            PITickerlabel.Text = FastTranslate.Translate("Ticker: ", CLanguageID) + 
                                  (PI.Ticker);
            // Without an input block the method stops after the header labels, and the input,
            // output and process data grids all keep their previous values.
            if (PI.PAE == null)
                return;
            #region//* Prozesseingabe 
            // i is the row cursor for every input loop. It ends at 434, so PAEdataGridView needs
            // at least 434 rows (0..433). A row index past the end makes the Rows indexer throw,
            // and every later row is then left unwritten.
            Int32 i = 0;
            // Each loop reads a fixed number of leading elements, so each source array must hold
            // at least that many entries. "X2" writes uppercase hex padded to at least two digits,
            // so 10 becomes "0A" and 255 becomes "FF".
            for (int j = 0; j < 6; j++)//* SAC
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSAC[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* SDI
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSDI[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* SLI
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSLI[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* SEL
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSEL[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 3; j++)//* SSX
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSSX[j].ToString("X2"));
                i++;
            }
            // Base takes a single row at index 15, after 6+2+2+2+3 rows. The postfix i++ inside
            // the indexer picks row 15 first and then advances the cursor to 16.
            this.PAEdataGridView.Rows[i++].Cells[2].Value = (PI.PAE.DriveBase[0].ToString("X2"));//* Base

            
            // SLP fills two rows here, while the output grid gives SLP six rows, so groups with
            // the same name can start at different row indices in the two grids.
            for (int j = 0; j < 2; j++)//* SLP
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSLP[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 6; j++)//* SLS
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSLS[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 8; j++)//* SCA
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSCA[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* EOS
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveEOS[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* SOS
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSOS[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* ECS
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveECS[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 3; j++)//* ACS
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveACS[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 6; j++)//* ICS
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveICS[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* DEM
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveDEM[j].ToString("X2"));
                i++;
            }
            // EDM takes four rows here and eight in the output grid.
            for (int j = 0; j < 4; j++)//* EDM
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveEDM[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* ESA
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveESA[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 1; j++)//* SBT
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSBT[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 1; j++)//* FDB
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveFDB[j].ToString("X2"));
                i++;
            }
            // SRX starts at row 57 and fills 12 rows (57..68). The output grid gives SRX 24 rows.
            for (int j = 0; j < 12; j++)//* SRX
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSRX[j].ToString("X2"));
                i++;
            }
            // SRS takes six rows here (69..74) but only two in the output grid.
            for (int j = 0; j < 6; j++)//* SRS
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSRS[j].ToString("X2"));
                i++;
            }
            // PLCTimer starts at row 75, once the cursor has passed the SRS rows.
            for (int j = 0; j < 8; j++)//* PLCTimer
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.PLCTimer[j].ToString("X2"));
                i++;
            }
            
            for (int j = 0; j < 8; j++)//* Startelemente
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.Startelemente[j].ToString("X2"));
                i++;
            }
            // Anlauftest takes 8 rows here (91..98), while the output grid gives it 16.
            for (int j = 0; j < 8; j++)//* Anlauftest
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.Anlauftest[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* Zweihand
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.Zweihand[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 4; j++)//* Meisterschalter
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.Meisterschalter[j].ToString("X2"));
                i++;
            }
            // CFlipFlop takes 8 rows here and 24 in the output grid.
            for (int j = 0; j < 8; j++)//* CFlipFlop
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.CFlipFlop[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* Restart
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.Restart[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 4; j++)//* DI
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DI[j].ToString("X2"));
                i++;
            }
            // EAdresse is the largest block, 256 rows from index 119 through 374. If its length
            // changes, every row after it moves.
            for (int j = 0; j < 256; j++)//* EAdresse
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.EAdresse[j].ToString("X2"));
                i++;
            }
            // The error bytes come from FE and take rows 375..392. In this grid they come before
            // the status block and the four groups that end in c.
            for (int j = 0; j < 18; j++)//* Fehlerbyte
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.FE[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 32; j++)//* SCO_Status
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.SCO_Status[j].ToString("X2"));
                i++;
            }
            // The last four groups take rows 427..433, and the final SOMc row is the highest index
            // this grid needs.
            for (int j = 0; j < 2; j++)//* SZMc
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSZMc[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* SLSc
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSLSc[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 4; j++)//* SCUc
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSCUc[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 1; j++)//* SOMc
            {
                this.PAEdataGridView.Rows[i].Cells[2].Value = (PI.PAE.DriveSOMc[j].ToString("X2"));
                i++;
            }
            #endregion

            #region//* Prozessausgabe
            // The cursor restarts at 0 because the outputs go to their own grid. After the last
            // loop it reaches 756, so PAAdataGridView needs at least 756 rows (0..755).
            i = 0;
            for (int j = 0; j < 6; j++)//* SAC
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSAC_EN[j].ToString("X2"));
                i++;
            }
            // SDI and SLI take three rows each here, against two each in the input grid, so the
            // output layout already differs after the first group.
            for (int j = 0; j < 3; j++)//* SDI
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSDI_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 3; j++)//* SLI
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSLI_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* SEL
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSEL_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 3; j++)//* SSX
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSSX_EN[j].ToString("X2"));
                i++;
            }
            // Base lands on row 17 here (6+3+3+2+3), not on row 15 as in the input grid.
            this.PAAdataGridView.Rows[i++].Cells[2].Value = (PI.PAA.DriveBase_EN[0].ToString("X2"));//* Base

            for (int j = 0; j < 6; j++)//* SLP
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSLP_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 6; j++)//* SLS
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSLS_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 8; j++)//* SCA
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSCA_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* EOS
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveEOS_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* SOS
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSOS_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* ECS
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveECS_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 3; j++)//* ACS
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveACS_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 6; j++)//* ICS
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveICS_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* DEM
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveDEM_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 8; j++)//* EDM
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveEDM_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* ESA
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveESA_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 1; j++)//* SBT
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSBT_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 1; j++)//* FDB
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveFDB_EN[j].ToString("X2"));
                i++;
            }
            // SRX takes 24 rows here, indices 67..90.
            for (int j = 0; j < 24; j++)//* SRX
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSRX_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* SRS
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSRS_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 8; j++)//* PLCTimer
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.PLCTimer_EN[j].ToString("X2"));
                i++;
            }
            // ETimer has no counterpart in the input grid. It takes 16 rows (101..116), followed
            // by the 16 Anlauftest rows.
            for (int j = 0; j < 16; j++)//* ETimer
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.ETimer_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 16; j++)//* Anlauftest
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.Anlauftest_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* Zweihand
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.Zweihand_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 4; j++)//* Meisterschalter
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.Meisterschalter_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 24; j++)//* CFlipFlop
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.CFlipFlop_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* Restart
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.Restart_EN[j].ToString("X2"));
                i++;
            }
            // CBool appears only in the output grid and takes rows 165..172.
            for (int j = 0; j < 8; j++)//* CBool
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.CBool_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 4; j++)//* DO
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DO[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 3; j++)//* SDO
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.SDO[j].ToString("X2"));
                i++;
            }
            // SREL, DOut, SHi and SLo each take one row, indices 180..183.
            for (int j = 0; j < 1; j++)//* SREL
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.SREL[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 1; j++)//* DOut
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DOut[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 1; j++)//* SHi
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.SHi[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 1; j++)//* SLo
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.SLo[j].ToString("X2"));
                i++;
            }
            // AAdresse fills rows 184..439, and PLCMXMerker follows directly with rows 440..695.
            for (int j = 0; j < 256; j++)//* AAdresse
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.AAdresse[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 256; j++)//* PLCMXMerker
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.PLCMXMerker[j].ToString("X2"));
                i++;
            }
            // SCO_cmd takes 32 rows (696..727), matching the length of the input grid's status
            // block.
            for (int j = 0; j < 32; j++)//* SCO_cmd
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.SCO_cmd[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* SZMc
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSZMc_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 2; j++)//* SLSc
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSLSc_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 4; j++)//* SCUc
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSCUc_EN[j].ToString("X2"));
                i++;
            }
            for (int j = 0; j < 1; j++)//* SOMc
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSOMc_EN[j].ToString("X2"));
                i++;
            }
            // Here the error bytes come from FA and sit after the four groups that end in c, at
            // rows 737..754. In the input grid they come before those groups.
            for (int j = 0; j < 18; j++)//* Fehlerbyte
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.FA[j].ToString("X2"));
                i++;
            }
            // SRTc has no input-grid counterpart. It writes the final row, 755.
            for (int j = 0; j < 1; j++)//* SRTc
            {
                this.PAAdataGridView.Rows[i].Cells[2].Value = (PI.PAA.DriveSRTc_EN[j].ToString("X2"));
                i++;
            }
            #endregion

            #region //*ProcessData
            // Without process data the method returns once both byte grids are written, so
            // ProcessDatadataGridView keeps its old values.
            if (PI.PC == null)
                return;
            // The cursor restarts for the third grid, which receives 155 rows (0..154) when every
            // loop runs.
            i = 0;
            // Four blocks of 12 per-axis values fill rows 0..47. Each raw value is divided by the
            // SCP_PosFactor entry for the same axis j, so that array needs 12 entries.
            for (int j = 0; j < 12; j++)
            {
                // Casting to double first keeps the fraction even if both operands are integers,
                // so 1500 with a factor of 1000 gives 1.5 and "N3" shows "1.500". N3 uses the
                // current culture's separators. A zero factor yields infinity or NaN instead of an
                // exception.
                ProcessDatadataGridView.Rows[i].Cells[2].Value = 
                    ((double)PI.PC.Limit20[j] / SCP_PosFactor[j]).ToString("N3");
                i++;
            }
            for (int j = 0; j < 12; j++)
            {
                // Position20 takes rows 12..23, and the next two blocks take 24..35 and 36..47,
                // each using the same factor for each axis.
                ProcessDatadataGridView.Rows[i].Cells[2].Value = 
                    ((double)PI.PC.Position20[j] / SCP_PosFactor[j]).ToString("N3");
                i++;
            }
            for (int j = 0; j < 12; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = 
                    ((double)PI.PC.BG20[j] / SCP_PosFactor[j]).ToString("N3");
                i++;
            }
            for (int j = 0; j < 12; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = 
                    ((double)PI.PC.StopDistanz20[j] / SCP_PosFactor[j]).ToString("N3");
                i++;
            }

            // AxisGroup takes rows 48..59 and is written unscaled with its default conversion.
            for (int j = 0; j < 12; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value =
                    PI.PC.AxisGroup[j].ToString();
                i++;
            }
            // SysSpeed takes rows 60..71 and is divided by SCP_SpeedFactor rather than the
            // position factor. For example, 2500 with a factor of 10 is shown as "250.000".
            for (int j = 0; j < 12; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value =
                    ((double)PI.PC.SysSpeed[j] / SCP_SpeedFactor[j]).ToString("N3");
                i++;
            }
            // SysAcc takes rows 72..83 and is shown raw, with no factor applied.
            for (int j = 0; j < 12; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value =
                    PI.PC.SysAcc[j].ToString();
                i++;
            }
            
            // AIn takes 16 rows (84..99) and AnalogAddierer takes eight (100..107), both as raw
            // values.
            for (int j = 0; j < 16; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value =
                                                PI.PC.AIn[j].ToString();
                i++;
            }
            for (int j = 0; j < 8; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value =
                                                PI.PC.AnalogAddierer[j].ToString();
                i++;
            }
            // Three blocks of 11 values each fill rows 108..140, one fewer per block than the
            // 12-entry axis blocks above.
            for (int j = 0; j < 11; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value =
                                        PI.PC.RobotAxisState[j].ToString();
                i++;
            }
            for (int j = 0; j < 11; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value =
                                        PI.PC.RobotAxisPos[j].ToString();
                i++;
            }
            for (int j = 0; j < 11; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value =
                                        PI.PC.RobotAxisVel[j].ToString();
                i++;
            }

            // Seven two-element blocks, all raw, fill rows 141..154.
            for (int j = 0; j < 2; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.GuardDataState[j].ToString();
                i++;
            }
            for (int j = 0; j < 2; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.ToolGuardDataState[j].ToString();
                i++;
            }
            for (int j = 0; j < 2; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.ActRobotTool[j].ToString();
                i++;
            }
            for (int j = 0; j < 2; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.TCPPosVectorX[j].ToString();
                i++;
            }
            for (int j = 0; j < 2; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.TCPPosVectorY[j].ToString();
                i++;
            }
            for (int j = 0; j < 2; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.TCPPosVectorZ[j].ToString();
                i++;
            }
            // TCPPathSpeedSqr fills the last two rows, 153 and 154, so the process data grid needs
            // at least 155 rows.
            for (int j = 0; j < 2; j++)
            {
                ProcessDatadataGridView.Rows[i].Cells[2].Value = PI.PC.TCPPathSpeedSqr[j].ToString();
                i++;
            }
            #endregion
        }
    }
}
