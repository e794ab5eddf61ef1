/*
 * Fills the diagnosis view for a modular device with labelled placeholder rows before any live
 * values arrive. Each grid is cleared and then rebuilt. Its labels come from
 * FastTranslate.Translate using CLanguageID, and every value cell starts as "-". A running
 * counter, iTimer, numbers the rows and restarts at 1 for each numbered grid. The view is also
 * prepared in other ways: panel 2 of the split container is shown, InitCase is set from DeviceId,
 * the SDDC text boxes are emptied, and the blink selector is filled with a master and eight
 * slaves, with the master selected.
 */
using System;
using System.Text;
using System.Windows.Forms;
using AlneZo.Service_I2C_EnDat;
using AlneZo;
using ConnectionClassLibrary;
using static AlneZo.Service_I2C_EnDat.SI2C;

namespace Diagnosis
{
    public partial class DiagnosisControl : UserControl
    {
        /// <summary>
        /// Builds every row from scratch on each call. Each grid is cleared before rows are added,
        /// so calling it twice gives the same row counts rather than doubling them. Labels are
        /// translated once, at call time, so a later change of CLanguageID shows only after it runs
        /// again.
        /// </summary>
        private void init_Modular_Text()
        {
            // Makes the second panel of ProcesssplitContainer visible, since it may have been
            // collapsed by another device type.
            ProcesssplitContainer.Panel2Collapsed = false;
            // InitCase is looked up from the "Connected_Device_Type.Modular" key together with
            // DeviceId; other code can read it to tell which layout was built.
            InitCase = DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId);
            // The input grid is emptied first so the numbering below, which starts at iTimer = 1,
            // matches the row index plus one.
            PAEdataGridView.Rows.Clear();
            
            //INP - Drive SAC tx48
            int iTimer = 1;
            // Each row stands for one group of eight bits. A group marked tx48 therefore gets 6
            // rows, and the loop index i maps to the range 1 + i*8 to 8 + i*8.
            for (int i = 0; i < 6; i++)
            {
                // Three cells per row: the running number, the translated label with its bit
                // range, and "-" as the value. For i = 0 the range reads "1 - 8"; for i = 5 it
                // reads "41 - 48". The key passed to Translate is only the group name, so the
                // range text is never translated.
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SAC", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Drive SDI tx16
            for (int i = 0; i < 2; i++)
            {
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SDI", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Drive SLI tx16
            for (int i = 0; i < 2; i++)
            {
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SLI", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Drive SEL tx16
            for (int i = 0; i < 2; i++)
            {
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SEL", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Drive SSX tx24
            for (int i = 0; i < 3; i++)
            {
                // Three SSX rows take numbers 13 to 15. The BASE row added next takes 16, and it
                // passes only two values, so its value cell gets no "-".
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SSX", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Drive BASE tx0
            PAEdataGridView.Rows.Add(iTimer++, FastTranslate.Translate("Drive BASE", CLanguageID));
            //INP - Drive SLP tx16
            for (int i = 0; i < 2; i++)
            {
                // Because of the single BASE row before it, SLP numbering starts at 17: SAC 1–6,
                // SDI 7–8, SLI 9–10, SEL 11–12, SSX 13–15, BASE 16.
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SLP", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Drive SLS tx48
            for (int i = 0; i < 6; i++)
            {
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SLS", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Drive SCA tx64
            for (int i = 0; i < 8; i++)
            {
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SCA", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Drive SF tx16
            for (int i = 0; i < 2; i++)
            {
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SF", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Drive SOS tx16
            for (int i = 0; i < 2; i++)
            {
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SOS", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Drive PDM tx16
            for (int i = 0; i < 2; i++)
            {
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive PDM", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Drive ECS tx16
            for (int i = 0; i < 2; i++)
            {
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive ECS", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Drive ACS tx8
            for (int i = 0; i < 1; i++)
            {
                // This loop runs exactly once, so ACS gets a single row with the range "1 - 8".
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive ACS", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Drive EMU tx16
            for (int i = 0; i < 2; i++)
            {
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive EMU", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - PLC Timer rx8
            for (int i = 0; i < 8; i++)
            {
                // The PLC Timer rows begin after the last drive group: 41 drive rows come first,
                // so they take numbers 42 to 49.
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("PLC Timer", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - FunctionalInp rx4
            for (int i = 0; i < 4; i++)
            {
                // From here to the end of the input grid, labels have one space before the range
                // instead of two.
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("FunctionalInp", CLanguageID) + " {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - StarteElement Timer rx8
            for (int i = 0; i < 8; i++)
            {
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("StarteElement Timer", CLanguageID) + " {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Anlauftest rx8
            for (int i = 0; i < 8; i++)
            {
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Anlauftest", CLanguageID) + " {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Ausgang Zweihandtimer rx2
            for (int i = 0; i < 2; i++)
            {
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Ausgang Zweihandtimer", CLanguageID) + " {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }

            //INP - Digital Inp rx56
            for (int i = 0; i < 56; i++)
            {
                // The 56 digital input rows cover ranges up to "441 - 448" (i = 55 gives 1 + 440
                // and 8 + 440). They take numbers 72 to 127.
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Digital Inp", CLanguageID) + " {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - SCO Status rx32
            for (int i = 0; i < 32; i++)
            {
                // The 32 SCO status rows follow as numbers 128 to 159.
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("SCO Status", CLanguageID) + " {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - Master Switch Input rx4
            for (int i = 0; i < 4; i++)
            {
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Master Switch Input", CLanguageID) + " {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //INP - SMMC Input rx8
            for (int i = 0; i < 8; i++)
            {
                // The last input group: eight SMMC rows, 164 to 171. After this loop the input
                // grid holds 171 rows in all.
                PAEdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("SMMC Input", CLanguageID) + " {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }

            //OUT - Drive SAC rx48
            iTimer = 1;
            // iTimer was reset just above, so the output grid is numbered from 1 again, separately
            // from the input grid.
            PAAdataGridView.Rows.Clear();
            for (int i = 0; i < 6; i++)
            {
                // Output labels use keys ending in "_EN". These are separate translation entries
                // from the input keys, so each needs its own text.
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SAC_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Drive SDI rx24
            for (int i = 0; i < 3; i++)
            {
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SDI_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Drive SLI rx24
            for (int i = 0; i < 3; i++)
            {
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SLI_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Drive SEL rx16
            for (int i = 0; i < 2; i++)
            {
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SEL_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Drive SSX rx24
            for (int i = 0; i < 3; i++)
            {
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SSX_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Drive SLP rx48
            for (int i = 0; i < 6; i++)
            {
                // SLP gets six rows in the output grid, but only two in the input grid. Rows with
                // the same drive name are not at the same index in the two grids.
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SLP_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Drive SLS rx48
            for (int i = 0; i < 6; i++)
            {
                // SLS has six rows here, as in the input grid, but the differing group sizes
                // before it shift its numbers to 24 to 29.
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SLS_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Drive SCA tx64
            for (int i = 0; i < 8; i++)
            {
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SCA_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Drive SF tx16
            for (int i = 0; i < 2; i++)
            {
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SF_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Drive SOS tx16
            for (int i = 0; i < 2; i++)
            {
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive SOS_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Drive BASE tx0
            PAAdataGridView.Rows.Add(iTimer++, FastTranslate.Translate("Drive BASE_EN", CLanguageID));

            //OUT - Drive PDM rx16
            for (int i = 0; i < 2; i++)
            {
                // In the output grid, BASE_EN comes after SOS rather than after SSX, so it is row
                // 42. PDM starts at 43.
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive PDM_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Drive ECS rx16
            for (int i = 0; i < 2; i++)
            {
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive ECS_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Drive Drive ACS rx8
            for (int i = 0; i < 1; i++)
            {
                // A single-pass loop again, giving one ACS_EN row with the range "1 - 8", numbered
                // 47.
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive ACS_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Drive EMU tx16
            for (int i = 0; i < 2; i++)
            {
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Drive EMU_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - PLC Timer rx8
            for (int i = 0; i < 8; i++)
            {
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("PLC Timer_EN", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Enable Input Timer rx16
            for (int i = 0; i < 16; i++)
            {
                // Enable Input Timer has 16 rows, twice the eight PLC Timer rows above it, and
                // takes numbers 58 to 73.
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Enable Input Timer", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Enable Anlauftest rx16
            for (int i = 0; i < 16; i++)
            {
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Enable Anlauftest", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Enable Eingang Zweihandtimer rx2
            for (int i = 0; i < 2; i++)
            {
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Enable Eingang Zweihandtimer", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - Ausgang rx40
            for (int i = 0; i < 40; i++)
            {
                // The 40 digital output rows use the key "Digital Outp." with its trailing period.
                // They take numbers 92 to 131.
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Digital Outp.", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - PLCM rx128
            for (int i = 0; i < 128; i++)
            {
                // The 128 PLC marker rows form the largest group. The last range reads "1017 -
                // 1024" (i = 127 gives 1 + 1016 and 8 + 1016), and the rows are numbered 132 to
                // 259.
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("PLC - MXMerker", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - SCO_cmd_status rx32
            for (int i = 0; i < 32; i++)
            {
                // The 32 SCO command and status rows take 260 to 291.
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("SCO_cmd_status", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - MasterSwitch_Enable rx4
            for (int i = 0; i < 4; i++)
            {
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("MasterSwitch_Enable", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }
            //OUT - SMMC_Enable rx2
            for (int i = 0; i < 2; i++)
            {
                // The last two output rows are 296 and 297, so the output grid ends with 297 rows.
                PAAdataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("SMMC_Enable", CLanguageID) + "  {0} - {1}", 1 + (i * 8), 8 + (i * 8)), "-");
                iTimer++;
            }

            //Process Data
            iTimer = 1;
            // Process data rows stand for one value each, not eight bits. The label carries a
            // one-based index instead of a bit range, and numbering restarts at 1.
            ProcessDatadataGridView.Rows.Clear();
            //ProcessData UInt32 tx12
            for (int i = 0; i < 12; i++)
            {
                // Labels read "Limit20 Axis:1" to "Limit20 Axis:12". The six twelve-row axis
                // groups from here down fill rows 1 to 72.
                ProcessDatadataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Limit20 Axis", CLanguageID) + ":{0}", i + 1), "-");
                iTimer++;
            }
            //ProcessData Int32 tx12
            for (int i = 0; i < 12; i++)
            {
                ProcessDatadataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("Position20 Axis", CLanguageID) + ":{0}", i + 1), "-");
                iTimer++;
            }
            //ProcessData Int32 tx12
            for (int i = 0; i < 12; i++)
            {
                ProcessDatadataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("BG20 Axis", CLanguageID) + ":{0}", i + 1), "-");
                iTimer++;
            }
            //ProcessData Int32 tx12
            for (int i = 0; i < 12; i++)
            {
                ProcessDatadataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("StopDistanz20 Axis", CLanguageID) + ":{0}", i + 1), "-");
                iTimer++;
            }
            //ProcessData Int32 tx12
            for (int i = 0; i < 12; i++)
            {
                ProcessDatadataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("SysSpeed Axis", CLanguageID) + ":{0}", i + 1), "-");
                iTimer++;
            }
            //ProcessData Int32 tx12
            for (int i = 0; i < 12; i++)
            {
                ProcessDatadataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("SysAcc Axis", CLanguageID) + ":{0}", i + 1), "-");
                iTimer++;
            }
            //ProcessData Int16 tx16
            for (int i = 0; i < 16; i++)
            {
                // The sixteen analog inputs follow the axis groups as rows 73 to 88.
                ProcessDatadataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("AIn Eingang", CLanguageID) + ":{0}", i + 1), "-");
                iTimer++;
            }
            //ProcessData Int16 tx8
            for (int i = 0; i < 8; i++)
            {
                // These labels put " Id:" after the translated text, giving "AnalogAdder Id:1" to
                // "Id:8" as rows 89 to 96, the end of the process data grid.
                ProcessDatadataGridView.Rows.Add(iTimer, string.Format(FastTranslate.Translate("AnalogAdder", CLanguageID) + " Id:{0}", i + 1), "-");
                iTimer++;
            }

            //System Info
            SystemInfodataGridView.Rows.Clear();
            // The information grids below have no number column. Each row is just a translated
            // label and a "-" value, in a fixed order.
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Overall - CRC", CLanguageID), "-");
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Configuration - CRC", CLanguageID), "-");
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Program CRC", CLanguageID), "-");
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Transfer Counter", CLanguageID), "-");
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Serial Number", CLanguageID), "-");
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Versions Number", CLanguageID), "-");

            // Three CRC rows, for PLC code, parameter data and the offset table.
            PMTInfodataGridView.Rows.Clear();
            PMTInfodataGridView.Rows.Add(FastTranslate.Translate("PLC Code CRC (LDV)", CLanguageID), "-");
            PMTInfodataGridView.Rows.Add(FastTranslate.Translate("Parameter data CRC (PDV)", CLanguageID), "-");
            PMTInfodataGridView.Rows.Add(FastTranslate.Translate("CRC Offset Tabelle (PEV)", CLanguageID), "-");

            // One raw position row for each of the two encoder channels, A and B.
            EncPositiondataGridView.Rows.Clear();
            EncPositiondataGridView.Rows.Add(FastTranslate.Translate("Raw Position A", CLanguageID), "-");
            EncPositiondataGridView.Rows.Add(FastTranslate.Translate("Raw Position B", CLanguageID), "-");

            EncInterfacedataGridView.Rows.Clear();
            // Seventeen fixed rows, pairing A and B entries for driver voltages, sensors, filters
            // and the analog adder. The resolver frequency, pointer length and form factor rows
            // stand alone.
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("Encoder A: U Diff Driver 1", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("Encoder B: U Diff Driver 1", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("Encoder A: U Diff Driver 2", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("Encoder B: U Diff Driver 2", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("Resolver Frequency", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("Pointer Length", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("Form Factor", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System A - Sensor1 Pass1", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System B - Sensor2 Pass1", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System A - Sensor3 Pass1", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System B - Sensor4 Pass1", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System A - Ain1 Filter", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System B - Ain1 Filter", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System A - Ain2 Filter", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System B - Ain2 Filter", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System A - Analog Adder", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System B - Analog Adder", CLanguageID), "-");

            AlarmMutingdataGridView.Rows.Clear();
            // Alarm muting rows carry three value cells after the label, so each row adds three
            // "-" placeholders.
            AlarmMutingdataGridView.Rows.Add(FastTranslate.Translate("GAM 1", CLanguageID), "-", "-", "-");
            AlarmMutingdataGridView.Rows.Add(FastTranslate.Translate("GAM 2", CLanguageID), "-", "-", "-");

            PrfSmfdataGridView.Rows.Clear();
            // Two CRC rows, one each for PRF and SMF.
            PrfSmfdataGridView.Rows.Add(FastTranslate.Translate("PRF CRC", CLanguageID), "-");
            PrfSmfdataGridView.Rows.Add(FastTranslate.Translate("SMF CRC", CLanguageID), "-");

            // The three SDDC text boxes are set to empty strings, so no text from an earlier read
            // stays visible.
            SDDC_BusStatustextBox.Text = "";
            SDDC_DevNrErrortextBox.Text = "";
            SDDC_ErrorNumbertextBox.Text = "";
            SDDC_DevicedataGridView.Rows.Clear();
            // Eight device rows numbered 1 to 8, each with three "-" placeholder cells.
            for (int iNo = 0; iNo < 8; iNo++)
            {
                SDDC_DevicedataGridView.Rows.Add(iNo + 1, "-", "-", "-");
            }

            // The combo box is cleared and refilled so repeated calls do not add the same entries
            // again.
            BlinkDevicecomboBox.Items.Clear();
            // Unlike the grid labels, "Master" and the slave entries are added untranslated.
            // "Master" is always at index 0.
            BlinkDevicecomboBox.Items.Add("Master");

            // Slaves are added as "Slave 1" to "Slave 8", at combo box indices 1 to 8.
            for (int i = 0; i < 8; i++)
            {
                BlinkDevicecomboBox.Items.Add("Slave " + (i + 1));
            }
            if (BlinkDevicecomboBox.Items.Count > 0)
            {
                // Clearing the items left no selection, so this choice of "Master" is a change of
                // index. In Windows Forms that raises SelectedIndexChanged for any attached
                // handler.
                BlinkDevicecomboBox.SelectedIndex = 0;
            }
        }
    }
}
