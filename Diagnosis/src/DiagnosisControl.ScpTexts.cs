/*
 * Builds the fixed row layout of the SCP diagnosis view. One method shows the split container's
 * second panel, sets InitCase, then clears and refills each diagnosis grid with translated labels
 * and "-" placeholder values. PA-E and PA-A get one numbered row per group of eight items. Process
 * data gets one numbered row per axis or id, and the info, log book and field-bus grids get a
 * fixed list of rows. Every grid is cleared before it is filled, so a second call rebuilds the
 * grids rather than appending to them, and the order of the Add calls fixes the row index of every
 * row.
 */
using System;
using System.Windows.Forms;
using AlneZo;
using ConnectionClassLibrary;

namespace Diagnosis
{
    public partial class DiagnosisControl : UserControl
    {
        #region "SCP_TEXT"
        /// <summary>
        /// Rebuilds every SCP diagnosis grid from scratch. In PA-E, PA-A and process data, a
        /// running counter i fills the first cell, so each row's number equals its 1-based position
        /// in its grid. Labels are translated here, once, using the CLanguageID current at call
        /// time, so a later language change appears only after this method runs again. All value
        /// cells start as "-" and hold no device data yet.
        /// </summary>
        private void init_SCP_Text()
        {
            // Setting Panel2Collapsed to false makes the split container show its second panel,
            // even if it was collapsed before this call.
            ProcesssplitContainer.Panel2Collapsed = false;
            // InitCase comes from DynEnums.ValueOf for the SCP device-type name and DeviceId, and
            // it is set before any grid is touched.
            InitCase = DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId);

            //------------ PA-E
            PAEdataGridView.Rows.Clear();
            // i numbers the PA-E rows 1, 2, 3 and so on across all blocks. It is never reset
            // between blocks, so after the six SAC rows (1-6) the first SDI row is 7.
            int i = 1;
            // Each loop iteration adds one row that stands for a group of eight items, covering
            // items 1+8x to 8+8x. With six iterations the SAC labels read 1 - 8, 9 - 16, up to 41
            // - 48, so 48 items fit in 6 rows.
            for (int x = 0; x < 6; x++)
            {
                // The translated text is joined to the pattern before string.Format runs, so the
                // translation becomes part of the format string. Any brace in a translation would
                // be read as a placeholder. Three values are passed: row number, label and the "-"
                // value.
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SAC", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // SDI, SLI and SEL get two rows each (items 1 - 16), which become rows 7-8, 9-10 and
            // 11-12.
            for (int x = 0; x < 2; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SDI", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SLI", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SEL", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // SSX has three rows covering items 1 - 24, at rows 13-15.
            for (int x = 0; x < 3; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SSX", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // BASE is a single row with no item range. Only two values are passed, so its third
            // cell gets no "-" placeholder like the other rows. The post-increment adds the row as
            // number 16 and leaves i at 17.
            PAEdataGridView.Rows.Add(i++, FastTranslate.Translate("Drive BASE", CLanguageID));

            // Numbering resumes at 17 with SLP. Its PA-E block count of 2 is not the count PA-A
            // uses for SLP_EN below; each grid has its own counts.
            for (int x = 0; x < 2; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SLP", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // SLS takes six rows, 19-24, covering items 1 - 48.
            for (int x = 0; x < 6; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SLS", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // SCA takes eight rows, 25-32, covering items 1 - 64.
            for (int x = 0; x < 8; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SCA", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // EOS, SOS and ECS take two rows each, at rows 33-34, 35-36 and 37-38.
            for (int x = 0; x < 2; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive EOS", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SOS", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive ECS", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // ACS takes three rows, 39-41. ICS below takes six rows, 42-47.
            for (int x = 0; x < 3; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive ACS", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 6; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive ICS", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // DEM takes rows 48-49. EDM below takes four rows, 50-53, and ESA takes rows 54-55.
            for (int x = 0; x < 2; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive DEM", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 4; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive EDM", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive ESA", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // A loop that runs once still produces a ranged label, "1 - 8", so SBT (row 56) and
            // FDB (row 57) look like the longer blocks.
            for (int x = 0; x < 1; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SBT", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 1; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive FDB", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // SRX takes twelve rows, 58-69, and its last label reads 89 - 96. SRS below takes six
            // rows, 70-75.
            for (int x = 0; x < 12; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SRX", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 6; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SRS", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            // PLC Timer, Startelemente and Starttest take eight rows each (items 1 - 64), at rows
            // 76-83, 84-91 and 92-99.
            for (int x = 0; x < 8; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("PLC Timer", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            for (int x = 0; x < 8; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Startelemente", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            for (int x = 0; x < 8; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Starttest", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            // Twohand takes rows 100-101. Masterswitch below takes rows 102-105.
            for (int x = 0; x < 2; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Twohand", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 4; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Masterswitch", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // CFlipFlop takes eight rows, 106-113. Restart below takes rows 114-115, and DI takes
            // rows 116-119 (items 1 - 32).
            for (int x = 0; x < 8; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("CFlipFlop", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Restart", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 4; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("DI", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            // EAddress is the largest PA-E block. Its 256 rows are numbered 120-375, and the last
            // label reads 2041 - 2048. This single loop adds more rows than the 178 rows of all
            // other PA-E blocks together.
            for (int x = 0; x < 256; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("EAddress", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            // FE takes eighteen rows, 376-393, covering items 1 - 144.
            for (int x = 0; x < 18; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("FE", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            // SCO_Status takes 32 rows, 394-425, covering items 1 - 256.
            for (int x = 0; x < 32; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("SCO_Status", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            // The last four PA-E blocks take rows 426-427, 428-429, 430-433 and 434.
            for (int x = 0; x < 2; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("DriveSZMc", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            for (int x = 0; x < 2; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("DriveSLSc", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 4; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("DriveSCUc", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // DriveSOMc is the last PA-E row, number 434. Adding, removing or resizing any block
            // above shifts the number and grid index of every row after it.
            for (int x = 0; x < 1; x++)
            {
                PAEdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("DriveSOMc", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            //------------ PA-A

            i = 1;
            // PA-A starts its own numbering at 1. Its block counts are not copied from PA-E:
            // SDI_EN and SLI_EN have 3 rows where SDI and SLI had 2.
            PAAdataGridView.Rows.Clear();
            // SAC_EN takes rows 1-6, SDI_EN rows 7-9, SLI_EN rows 10-12, SEL_EN rows 13-14 and
            // SSX_EN rows 15-17.
            for (int x = 0; x < 6; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SAC_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 3; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SDI_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            for (int x = 0; x < 3; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SLI_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SEL_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 3; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SSX_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // BASE_EN matches the PA-E BASE row: it has no range and no third value. It becomes
            // row 18, and i moves to 19.
            PAAdataGridView.Rows.Add(i++, FastTranslate.Translate("Drive BASE_EN", CLanguageID));

            // SLP_EN has six rows (19-24), where SLP had two in PA-E.
            for (int x = 0; x < 6; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SLP_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // SLS_EN takes rows 25-30 and SCA_EN below takes rows 31-38, matching their PA-E block
            // sizes.
            for (int x = 0; x < 6; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SLS_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 8; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SCA_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // EOS_EN, SOS_EN and ECS_EN take rows 39-40, 41-42 and 43-44. ACS_EN below takes rows
            // 45-47, and ICS_EN takes rows 48-53.
            for (int x = 0; x < 2; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive EOS_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SOS_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive ECS_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 3; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive ACS_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 6; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive ICS_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive DEM_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // EDM_EN has eight rows (56-63), where EDM had four in PA-E. DEM_EN sits just before
            // it at rows 54-55.
            for (int x = 0; x < 8; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive EDM_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive ESA_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // SBT_EN and FDB_EN take one row each, at rows 66 and 67.
            for (int x = 0; x < 1; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SBT_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 1; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive FDB_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // SRX_EN has 24 rows (68-91), covering items 1 - 192, twice the PA-E SRX block.
            for (int x = 0; x < 24; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SRX_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // SRS_EN has two rows (92-93), where SRS had six in PA-E.
            for (int x = 0; x < 2; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SRS_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            // PLC Timer_EN takes rows 94-101.
            for (int x = 0; x < 8; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("PLC Timer_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            // Enable Input Timer takes sixteen rows, 102-117, covering items 1 - 128. Enable
            // Starttest below takes rows 118-133.
            for (int x = 0; x < 16; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Enable Input Timer", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            for (int x = 0; x < 16; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Enable Starttest", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            // The two-hand timer enable takes rows 134-135, and Masterswitch_EN takes rows
            // 136-139.
            for (int x = 0; x < 2; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Enable Eingang Twohandtimer", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 4; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Masterswitch_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            // CFlipFlop_EN has 24 rows (140-163), where CFlipFlop had eight in PA-E.
            for (int x = 0; x < 24; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("CFlipFlop_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // Restart_EN takes rows 164-165, and CBool below takes rows 166-173.
            for (int x = 0; x < 2; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Restart_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 8; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("CBool", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            // Digital Outp. takes rows 174-177, and SDO takes rows 178-180.
            for (int x = 0; x < 4; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Digital Outp.", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 3; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("SDO", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            // SREL, DOut, SHi and SLo are one-row blocks, numbered 181, 182, 183 and 184.
            for (int x = 0; x < 1; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("SREL", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            for (int x = 0; x < 1; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("DOut", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            for (int x = 0; x < 1; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("SHi", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            for (int x = 0; x < 1; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("SLo", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // AAddress has 256 rows, 185-440, reaching items 2041 - 2048.
            for (int x = 0; x < 256; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("AAddress", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // PLC - MXMerker adds another 256 rows, 441-696. Together with AAddress, these two
            // loops account for 512 of the 756 PA-A rows.
            for (int x = 0; x < 256; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("PLC - MXMerker", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            // SCO_cmd_status takes 32 rows, 697-728.
            for (int x = 0; x < 32; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("SCO_cmd_status", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            // The four blocks that follow take rows 729-730, 731-732, 733-736 and 737.
            for (int x = 0; x < 2; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SZMc_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }

            for (int x = 0; x < 2; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SLSc_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 4; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SCUc_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            for (int x = 0; x < 1; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SOMc_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // FA takes eighteen rows, 738-755. Here it sits after the block ending in SOMc_EN. In
            // PA-E, the FE block sits before SCO_Status instead, so the two grids do not share one
            // layout.
            for (int x = 0; x < 18; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("FA", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            // SRTc_EN is the last PA-A row, number 756, and PA-E has no block of that name.
            for (int x = 0; x < 1; x++)
            {
                PAAdataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Drive SRTc_EN", CLanguageID) + "  {0} - {1}", ((1 + (x * 8))), (8 + (x * 8))), "-");
                i++;
            }
            //-------------------------ProcessDatadataGridView
            ProcessDatadataGridView.Rows.Clear();
            // Process-data numbering restarts at 1. Here each row stands for one axis or id, 1+x,
            // not a group of eight items.
            i = 1;
            // Seven twelve-row blocks come first. Limit20 takes rows 1-12, Position20 rows 13-24,
            // BG20 rows 25-36 and StopDistanz20 rows 37-48.
            for (int x = 0; x < 12; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Limit20", CLanguageID) + " Axis:{0}", (1 + (x))), "-");
                i++;
            }
            for (int x = 0; x < 12; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Position20", CLanguageID) + " Axis:{0}", (1 + (x))), "-");
                i++;
            }
            for (int x = 0; x < 12; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("BG20", CLanguageID) + " Axis:{0}", (1 + (x))), "-");
                i++;
            }
            for (int x = 0; x < 12; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("StopDistanz20", CLanguageID) + " Axis:{0}", (1 + (x))), "-");
                i++;
            }
            for (int x = 0; x < 12; x++)
            {
                // The AxisGroup label uses " :{0}" without the word Axis, so it shows a group
                // number 1-12 at rows 49-60.
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("AxisGroup", CLanguageID) + " :{0}", (1 + (x))), "-");
                i++;
            }
            // SysSpeed takes rows 61-72, and SysAcc takes rows 73-84.
            for (int x = 0; x < 12; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("SysSpeed", CLanguageID) + " Axis:{0}", (1 + (x))), "-");
                i++;
            }
            for (int x = 0; x < 12; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("SysAcc", CLanguageID) + " Axis:{0}", (1 + (x))), "-");
                i++;
            }
            // AIn Eingang has sixteen rows, 85-100. Its label is joined with ":" and no leading
            // space.
            for (int x = 0; x < 16; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("AIn Eingang", CLanguageID) + ":{0}", (1 + (x))), "-");
                i++;
            }
            // AnalogAdder takes rows 101-108, labelled Id 1-8.
            for (int x = 0; x < 8; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("AnalogAdder", CLanguageID) + " Id:{0}", (1 + (x))), "-");
                i++;
            }
            // Robot Axis State, Pos and Vel take eleven rows each, not twelve, at rows 109-119,
            // 120-130 and 131-141.
            for (int x = 0; x < 11; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Robot Axis State", CLanguageID) + " Id:{0}", (1 + (x))), "-");
                i++;
            }
            for (int x = 0; x < 11; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Robot Axis Pos", CLanguageID) + " Id:{0}", (1 + (x))), "-");
                i++;
            }
            for (int x = 0; x < 11; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("Robot Axis Vel", CLanguageID) + " Id:{0}", (1 + (x))), "-");
                i++;
            }
            // The next seven blocks have two rows each and take rows 142 through 155, ending with
            // TCPPathSpeedSqr.
            for (int x = 0; x < 2; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("GuardDataState", CLanguageID) + " Id:{0}", (1 + (x))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("ToolGuardDataState", CLanguageID) + " Id:{0}", (1 + (x))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("ActRobotTool", CLanguageID) + " Id:{0}", (1 + (x))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("TCPPosVectorX", CLanguageID) + " Id:{0}", (1 + (x))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("TCPPosVectorY", CLanguageID) + " Id:{0}", (1 + (x))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("TCPPosVectorZ", CLanguageID) + " Id:{0}", (1 + (x))), "-");
                i++;
            }
            for (int x = 0; x < 2; x++)
            {
                ProcessDatadataGridView.Rows.Add(i, string.Format(FastTranslate.Translate("TCPPathSpeedSqr", CLanguageID) + " Id:{0}", (1 + (x))), "-");
                i++;
            }

            //-------------------------SystemInfodataGridView
            SystemInfodataGridView.Rows.Clear();
            // SystemInfo rows have no number cell. Only a translated label and a "-" value are
            // passed, for nine rows in fixed order.
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Remaining time", CLanguageID), "-");
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Temperature time", CLanguageID), "-");
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Configuration - CRC", CLanguageID), "-");
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Program CRC", CLanguageID), "-");
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Transfer Counter", CLanguageID), "-");
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Serial Number", CLanguageID), "-");
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("FW Version", CLanguageID), "-");
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("HW Version", CLanguageID), "-");
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("FPGA Version", CLanguageID), "-");

            //-------------------------PMTInfodataGridView
            PMTInfodataGridView.Rows.Clear();
            // The PMT grid holds three CRC rows at indices 0-2.
            PMTInfodataGridView.Rows.Add(FastTranslate.Translate("PLC Code CRC (LDV)", CLanguageID), "-");
            PMTInfodataGridView.Rows.Add(FastTranslate.Translate("Parameter data CRC (PDV)", CLanguageID), "-");
            PMTInfodataGridView.Rows.Add(FastTranslate.Translate("CRC Offset Tabelle (PEV)", CLanguageID), "-");

            EncPositiondataGridView.Rows.Clear();
            // EncPosition holds the two raw positions, A at index 0 and B at index 1.
            EncPositiondataGridView.Rows.Add(FastTranslate.Translate("Raw Position A", CLanguageID), "-");
            EncPositiondataGridView.Rows.Add(FastTranslate.Translate("Raw Position B", CLanguageID), "-");

            EncInterfacedataGridView.Rows.Clear();
            // EncInterface holds 17 rows at indices 0-16: the four U Diff rows, then resolver
            // frequency, pointer length and form factor, then four sensor passes and three A/B
            // filter or adder pairs.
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
            // AlarmMuting rows carry three "-" value cells each, where the other label grids carry
            // one.
            AlarmMutingdataGridView.Rows.Add(FastTranslate.Translate("GAM 1", CLanguageID), "-", "-", "-");
            AlarmMutingdataGridView.Rows.Add(FastTranslate.Translate("GAM 2", CLanguageID), "-", "-", "-");

            PrfSmfdataGridView.Rows.Clear();
            // PrfSmf holds two CRC rows, PRF at index 0 and SMF at index 1.
            PrfSmfdataGridView.Rows.Add(FastTranslate.Translate("PRF CRC", CLanguageID), "-");
            PrfSmfdataGridView.Rows.Add(FastTranslate.Translate("SMF CRC", CLanguageID), "-");

            LogBookdataGridView.Rows.Clear();
            // This loop runs x from 1 to 50 inclusive, so x is written directly as the entry
            // number 1-50, followed by four placeholders.
            for (int x = 1; x <= 50; x++)
            {
                LogBookdataGridView.Rows.Add(x, "-", "-", "-", "-");
            }
            FBusdataGridView.Rows.Clear();
            // FBus uses a 0-based loop and writes x + 1, which gives numbers 1-10 for ten rows
            // with four placeholders each.
            for (int x = 0; x < 10; x++)
            {
                FBusdataGridView.Rows.Add((x + 1), "-", "-", "-", "-");
            }

            FC_SCUdataGridView.Rows.Clear();
            // FC_SCU holds eight status rows in fixed order, at indices 0-7.
            FC_SCUdataGridView.Rows.Add(FastTranslate.Translate("Status Fastchannel Kanal", CLanguageID), "-");
            FC_SCUdataGridView.Rows.Add(FastTranslate.Translate("FC Info GBox1 In", CLanguageID), "-");
            FC_SCUdataGridView.Rows.Add(FastTranslate.Translate("FC Info GBox2 In", CLanguageID), "-");
            FC_SCUdataGridView.Rows.Add(FastTranslate.Translate("FC Info SCP Out", CLanguageID), "-");
            FC_SCUdataGridView.Rows.Add(FastTranslate.Translate("FC Info GBox1 Out", CLanguageID), "-");
            FC_SCUdataGridView.Rows.Add(FastTranslate.Translate("FC Info GBox2 Out", CLanguageID), "-");
            FC_SCUdataGridView.Rows.Add(FastTranslate.Translate("Status FBus Slave", CLanguageID), "-");
            FC_SCUdataGridView.Rows.Add(FastTranslate.Translate("Status Prozessdaten ", CLanguageID), "-");

            FirmwareInfodataGridView.Rows.Clear();
            // FirmwareInfo holds four rows. Its Serial Number row is separate from the SystemInfo
            // row with the same label, because each grid keeps its own rows.
            FirmwareInfodataGridView.Rows.Add(FastTranslate.Translate("Serial Number", CLanguageID), "-");
            FirmwareInfodataGridView.Rows.Add(FastTranslate.Translate("CRC-A  F-RAM", CLanguageID), "-");
            FirmwareInfodataGridView.Rows.Add(FastTranslate.Translate("CRC-B  F-RAM", CLanguageID), "-");
            FirmwareInfodataGridView.Rows.Add(FastTranslate.Translate("Validation Code", CLanguageID), "-");

        }
        #endregion

    }
}
