/*
 * Builds the static layout of the encoder-box diagnosis view by clearing each DataGridView on the
 * control and refilling it with one row per item. Each row has a translated label and "-" in every
 * value cell. The method also hides Panel2 of the process split container and sets InitCase for
 * the encoder-box device. Every label goes through FastTranslate.Translate with the current
 * CLanguageID, so calling the method again after a language change rebuilds all grids in the new
 * language. Because each grid is cleared before rows are added, repeated calls replace the rows
 * instead of appending duplicates, and the row order written here fixes each item's row index.
 */
using System.Text;
using System.Windows.Forms;

using AlneZo;

namespace Diagnosis
{
    public partial class DiagnosisControl : UserControl
    {

        /// <summary>
        /// Runs top to bottom with no branching: it sets two pieces of control state, then fills
        /// thirteen grids in turn. Apart from the loop near the end, the row count of each grid
        /// equals the number of Add calls in its block. The trailing //n comments give the
        /// zero-based row index each label lands at. Inserting, removing or reordering an Add call
        /// shifts the index of every later row in that grid.
        /// </summary>
        public void init_EncoderBox_Text()
        {
            // Hiding Panel2 gives the whole split container to Panel1. This is set on every call,
            // so rebuilding the grids also collapses the panel again if it had been opened.
            ProcesssplitContainer.Panel2Collapsed = true;//默认关闭
            // The key string has the form "EnumName.Member" and is passed together with DeviceId.
            // Whatever DynEnums.ValueOf returns is stored in InitCase. This method only writes
            // InitCase and never reads it.
            InitCase = DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId);
            //Encoder Parameter Space
            PAEdataGridView.Rows.Clear();
            // The parameter grid has three cells per row: a 1-based running number, the translated
            // label and the "-" placeholder. The number is always one more than the row index, so
            // Add(1, …) becomes row 0, and Add(31, …) at the end of the block becomes row 30,
            // giving 31 rows.
            PAEdataGridView.Rows.Add(1, FastTranslate.Translate("Config ID", CLanguageID), "-");    //0
            PAEdataGridView.Rows.Add(2, FastTranslate.Translate("DriveBASE", CLanguageID), "-");    //1
            // The keys are passed to Translate unchanged, so each string must match an entry the
            // translator knows. The drive enable rows from here through index 13 are one
            // contiguous block whose positions are fixed by call order.
            PAEdataGridView.Rows.Add(3, FastTranslate.Translate("DriveSLS_SBR_EN", CLanguageID), "-");    //2
            PAEdataGridView.Rows.Add(4, FastTranslate.Translate("DriveSLA_SBR_EN", CLanguageID), "-");    //3
            // The numeric suffixes 8 to 48 rise in steps of 8, one row each. That is six
            // consecutive rows, at indices 4 to 9.
            PAEdataGridView.Rows.Add(5, FastTranslate.Translate("DriveSLA_EN8", CLanguageID), "-");    //4
            PAEdataGridView.Rows.Add(6, FastTranslate.Translate("DriveSLA_EN16", CLanguageID), "-");    //5
            PAEdataGridView.Rows.Add(7, FastTranslate.Translate("DriveSLA_EN24", CLanguageID), "-");    //6
            PAEdataGridView.Rows.Add(8, FastTranslate.Translate("DriveSLA_EN32", CLanguageID), "-");    //7
            PAEdataGridView.Rows.Add(9, FastTranslate.Translate("DriveSLA_EN40", CLanguageID), "-");    //8
            PAEdataGridView.Rows.Add(10, FastTranslate.Translate("DriveSLA_EN48", CLanguageID), "-");    //9
            PAEdataGridView.Rows.Add(11, FastTranslate.Translate("DriveSOS_EN", CLanguageID), "-");    //10
            PAEdataGridView.Rows.Add(12, FastTranslate.Translate("DriveICS_EN", CLanguageID), "-");    //11
            PAEdataGridView.Rows.Add(13, FastTranslate.Translate("DriveECS_EN", CLanguageID), "-");    //12
            PAEdataGridView.Rows.Add(14, FastTranslate.Translate("DriveEOS_EN", CLanguageID), "-");    //13
            // From here on the rows are no longer drive flags. They cover inputs, timers, slave
            // commands and recovery/reference items through index 30.
            PAEdataGridView.Rows.Add(15, FastTranslate.Translate("DI8", CLanguageID), "-");    //14
            PAEdataGridView.Rows.Add(16, FastTranslate.Translate("DI16", CLanguageID), "-");    //15
            PAEdataGridView.Rows.Add(17, FastTranslate.Translate("ECAT_Outputs_Nonsafe", CLanguageID), "-");    //16
            PAEdataGridView.Rows.Add(18, FastTranslate.Translate("PLCTimer_EN", CLanguageID), "-");    //17
            // Labels are used as translation keys exactly as written, including German words such
            // as "Eingang" and "Zweihand". Changing the spelling changes which translation entry
            // is looked up.
            PAEdataGridView.Rows.Add(19, FastTranslate.Translate("EnableEingangTimer2", CLanguageID), "-");    //18
            PAEdataGridView.Rows.Add(20, FastTranslate.Translate("EnableEingangZweihandTimer", CLanguageID), "-");    //19
            PAEdataGridView.Rows.Add(21, FastTranslate.Translate("EnableStartelement", CLanguageID), "-");    //20
            PAEdataGridView.Rows.Add(22, FastTranslate.Translate("EnableAnlauftest", CLanguageID), "-");    //21
            PAEdataGridView.Rows.Add(23, FastTranslate.Translate("StartElementTimer", CLanguageID), "-");    //22
            PAEdataGridView.Rows.Add(24, FastTranslate.Translate("Slave_CMD8", CLanguageID), "-");    //23
            PAEdataGridView.Rows.Add(25, FastTranslate.Translate("Slave_CMD16", CLanguageID), "-");    //24
            // The hyphen and digits in this key are part of the key text. Nothing here evaluates
            // them as a range.
            PAEdataGridView.Rows.Add(26, FastTranslate.Translate("I_Data_Fieldbus_safe_Cycle2-8", CLanguageID), "-");    //25
            PAEdataGridView.Rows.Add(27, FastTranslate.Translate("I_Data_Fieldbus_safe_Cycle2-16", CLanguageID), "-");    //26
            // "Muting_Flags" also appears in the second grid, at index 90. Each grid keeps its own
            // copy, and the two rows are independent.
            PAEdataGridView.Rows.Add(28, FastTranslate.Translate("Muting_Flags", CLanguageID), "-");    //27
            PAEdataGridView.Rows.Add(29, FastTranslate.Translate("TC_Recovery_Enable", CLanguageID), "-");    //28
            PAEdataGridView.Rows.Add(30, FastTranslate.Translate("Set_Reference_state", CLanguageID), "-");    //29
            PAEdataGridView.Rows.Add(31, FastTranslate.Translate("Reset_Reference", CLanguageID), "-");    //30

            //////////////////////////////////////////////////////////////////////////
            //Encoder Analog Input Space
            PAAdataGridView.Rows.Clear();
            // This grid uses the same three-cell row shape as the one above, with numbers 1 to 93
            // for indices 0 to 92. Its first key is "Config_ID" with an underscore, while the
            // first grid uses "Config ID" with a space. These are two different translation keys.
            PAAdataGridView.Rows.Add(1, FastTranslate.Translate("Config_ID", CLanguageID), "-");//0
            PAAdataGridView.Rows.Add(2, FastTranslate.Translate("DriveBASE", CLanguageID), "-");//1
            // The next twelve rows mirror the drive items of the first grid, indices 1 to 13, but
            // with keys that drop the "_EN" suffix. Each pair therefore translates independently.
            PAAdataGridView.Rows.Add(3, FastTranslate.Translate("DriveSLS_SBR", CLanguageID), "-");//2
            PAAdataGridView.Rows.Add(4, FastTranslate.Translate("DriveSLA_SBR", CLanguageID), "-");    //3
            PAAdataGridView.Rows.Add(5, FastTranslate.Translate("DriveSLA8", CLanguageID), "-");    //4
            PAAdataGridView.Rows.Add(6, FastTranslate.Translate("DriveSLA16", CLanguageID), "-");//5
            PAAdataGridView.Rows.Add(7, FastTranslate.Translate("DriveSLA24", CLanguageID), "-");//6
            PAAdataGridView.Rows.Add(8, FastTranslate.Translate("DriveSLA32", CLanguageID), "-");//7
            PAAdataGridView.Rows.Add(9, FastTranslate.Translate("DriveSLA40", CLanguageID), "-");    //8
            PAAdataGridView.Rows.Add(10, FastTranslate.Translate("DriveSLA48", CLanguageID), "-");//9
            PAAdataGridView.Rows.Add(11, FastTranslate.Translate("DriveSOS", CLanguageID), "-");//10
            PAAdataGridView.Rows.Add(12, FastTranslate.Translate("DriveICS", CLanguageID), "-");//11
            PAAdataGridView.Rows.Add(13, FastTranslate.Translate("DriveECS", CLanguageID), "-");//12
            PAAdataGridView.Rows.Add(14, FastTranslate.Translate("DriveEOS", CLanguageID), "-");//13
            // The two "DO" rows come next, at indices 14 and 15. Each key contains a space before
            // the number, and that space is part of the key.
            PAAdataGridView.Rows.Add(15, FastTranslate.Translate("DO 8", CLanguageID), "-");//14
            PAAdataGridView.Rows.Add(16, FastTranslate.Translate("DO 16", CLanguageID), "-");    //15
            // The MX rows run from "MX 8" to "MX 256" in steps of 8, giving 256 / 8 = 32 rows.
            // With this first one at index 16, the last one, "MX 256", lands at index 16 + 31 =
            // 47.
            PAAdataGridView.Rows.Add(17, FastTranslate.Translate("MX 8", CLanguageID), "-");//16
            PAAdataGridView.Rows.Add(18, FastTranslate.Translate("MX 16", CLanguageID), "-");//17
            PAAdataGridView.Rows.Add(19, FastTranslate.Translate("MX 24", CLanguageID), "-");//18
            PAAdataGridView.Rows.Add(20, FastTranslate.Translate("MX 32", CLanguageID), "-");//19
            PAAdataGridView.Rows.Add(21, FastTranslate.Translate("MX 40", CLanguageID), "-");//20
            PAAdataGridView.Rows.Add(22, FastTranslate.Translate("MX 48", CLanguageID), "-");//21
            PAAdataGridView.Rows.Add(23, FastTranslate.Translate("MX 56", CLanguageID), "-");//22
            PAAdataGridView.Rows.Add(24, FastTranslate.Translate("MX 64", CLanguageID), "-");//23
            PAAdataGridView.Rows.Add(25, FastTranslate.Translate("MX 72", CLanguageID), "-");//24
            PAAdataGridView.Rows.Add(26, FastTranslate.Translate("MX 80", CLanguageID), "-");//25
            PAAdataGridView.Rows.Add(27, FastTranslate.Translate("MX 88", CLanguageID), "-");//26
            PAAdataGridView.Rows.Add(28, FastTranslate.Translate("MX 96", CLanguageID), "-");//27
            PAAdataGridView.Rows.Add(29, FastTranslate.Translate("MX 104", CLanguageID), "-");//28
            PAAdataGridView.Rows.Add(30, FastTranslate.Translate("MX 112", CLanguageID), "-");//29
            PAAdataGridView.Rows.Add(31, FastTranslate.Translate("MX 120", CLanguageID), "-");//30
            PAAdataGridView.Rows.Add(32, FastTranslate.Translate("MX 128", CLanguageID), "-");//31
            PAAdataGridView.Rows.Add(33, FastTranslate.Translate("MX 136", CLanguageID), "-");//32
            PAAdataGridView.Rows.Add(34, FastTranslate.Translate("MX 144", CLanguageID), "-");//33
            PAAdataGridView.Rows.Add(35, FastTranslate.Translate("MX 152", CLanguageID), "-");//34
            PAAdataGridView.Rows.Add(36, FastTranslate.Translate("MX 160", CLanguageID), "-");//35
            PAAdataGridView.Rows.Add(37, FastTranslate.Translate("MX 168", CLanguageID), "-");//36
            PAAdataGridView.Rows.Add(38, FastTranslate.Translate("MX 176", CLanguageID), "-");//37
            PAAdataGridView.Rows.Add(39, FastTranslate.Translate("MX 184", CLanguageID), "-");//38
            PAAdataGridView.Rows.Add(40, FastTranslate.Translate("MX 192", CLanguageID), "-");//39
            PAAdataGridView.Rows.Add(41, FastTranslate.Translate("MX 200", CLanguageID), "-");//40
            PAAdataGridView.Rows.Add(42, FastTranslate.Translate("MX 208", CLanguageID), "-");//41
            PAAdataGridView.Rows.Add(43, FastTranslate.Translate("MX 216", CLanguageID), "-");//42
            PAAdataGridView.Rows.Add(44, FastTranslate.Translate("MX 224", CLanguageID), "-");//43
            PAAdataGridView.Rows.Add(45, FastTranslate.Translate("MX 232", CLanguageID), "-");//44
            PAAdataGridView.Rows.Add(46, FastTranslate.Translate("MX 240", CLanguageID), "-");//45
            PAAdataGridView.Rows.Add(47, FastTranslate.Translate("MX 248", CLanguageID), "-");//46
            PAAdataGridView.Rows.Add(48, FastTranslate.Translate("MX 256", CLanguageID), "-");//47
            // The timer and start-test rows follow the MX block directly and occupy indices 48 to
            // 52.
            PAAdataGridView.Rows.Add(49, FastTranslate.Translate("PLCTimer", CLanguageID), "-");//48
            PAAdataGridView.Rows.Add(50, FastTranslate.Translate("PLCTimer16", CLanguageID), "-");//49
            PAAdataGridView.Rows.Add(51, FastTranslate.Translate("AusgangZweihandTimer", CLanguageID), "-");//50
            PAAdataGridView.Rows.Add(52, FastTranslate.Translate("StartElementResult", CLanguageID), "-");//51
            PAAdataGridView.Rows.Add(53, FastTranslate.Translate("Anlauftest", CLanguageID), "-");//52
            // The Diag keys cover ranges of eight, from 1_8 to 137_144, so 144 / 8 = 18 rows.
            // Starting at index 53, the last, "Diag_137_144", lands at 53 + 17 = 70.
            PAAdataGridView.Rows.Add(54, FastTranslate.Translate("Diag_1_8", CLanguageID), "-");//53
            PAAdataGridView.Rows.Add(55, FastTranslate.Translate("Diag_9_16", CLanguageID), "-");//54
            PAAdataGridView.Rows.Add(56, FastTranslate.Translate("Diag_17_24", CLanguageID), "-");//55
            PAAdataGridView.Rows.Add(57, FastTranslate.Translate("Diag_25_32", CLanguageID), "-");//56
            PAAdataGridView.Rows.Add(58, FastTranslate.Translate("Diag_33_40", CLanguageID), "-");//57
            PAAdataGridView.Rows.Add(59, FastTranslate.Translate("Diag_41_48", CLanguageID), "-");//58
            PAAdataGridView.Rows.Add(60, FastTranslate.Translate("Diag_49_56", CLanguageID), "-");//59
            PAAdataGridView.Rows.Add(61, FastTranslate.Translate("Diag_57_64", CLanguageID), "-");//60
            PAAdataGridView.Rows.Add(62, FastTranslate.Translate("Diag_65_72", CLanguageID), "-");//61
            PAAdataGridView.Rows.Add(63, FastTranslate.Translate("Diag_73_80", CLanguageID), "-");//62
            PAAdataGridView.Rows.Add(64, FastTranslate.Translate("Diag_81_88", CLanguageID), "-");//63
            PAAdataGridView.Rows.Add(65, FastTranslate.Translate("Diag_89_96", CLanguageID), "-");//64
            PAAdataGridView.Rows.Add(66, FastTranslate.Translate("Diag_97_104", CLanguageID), "-");//65
            PAAdataGridView.Rows.Add(67, FastTranslate.Translate("Diag_105_112", CLanguageID), "-");//66
            PAAdataGridView.Rows.Add(68, FastTranslate.Translate("Diag_113_120", CLanguageID), "-");//67
            PAAdataGridView.Rows.Add(69, FastTranslate.Translate("Diag_121_128", CLanguageID), "-");//68
            PAAdataGridView.Rows.Add(70, FastTranslate.Translate("Diag_129_136", CLanguageID), "-");//69
            PAAdataGridView.Rows.Add(71, FastTranslate.Translate("Diag_137_144", CLanguageID), "-");//70
            // This single "Slave_CMD" row at index 71 uses a different key from the "Slave_CMD8"
            // and "Slave_CMD16" rows in the first grid.
            PAAdataGridView.Rows.Add(72, FastTranslate.Translate("Slave_CMD", CLanguageID), "-");//71
            // The next three groups have six rows each, numbered 1 to 6 inside the key text. The
            // groups are SysAcc at indices 72–77, Position_safe at 78–83 and SysSpeed_safe at
            // 84–89.
            PAAdataGridView.Rows.Add(73, FastTranslate.Translate("SysAcc 1", CLanguageID), "-");//72
            PAAdataGridView.Rows.Add(74, FastTranslate.Translate("SysAcc 2", CLanguageID), "-");//73
            PAAdataGridView.Rows.Add(75, FastTranslate.Translate("SysAcc 3", CLanguageID), "-");//74
            PAAdataGridView.Rows.Add(76, FastTranslate.Translate("SysAcc 4", CLanguageID), "-");//75
            PAAdataGridView.Rows.Add(77, FastTranslate.Translate("SysAcc 5", CLanguageID), "-");//76
            PAAdataGridView.Rows.Add(78, FastTranslate.Translate("SysAcc 6", CLanguageID), "-");//77
            // Like the SysAcc block, each number here is written into the key string by hand, so
            // each of the six rows needs its own translation entry.
            PAAdataGridView.Rows.Add(79, FastTranslate.Translate("Position_safe 1", CLanguageID), "-");//78
            PAAdataGridView.Rows.Add(80, FastTranslate.Translate("Position_safe 2", CLanguageID), "-");//79
            PAAdataGridView.Rows.Add(81, FastTranslate.Translate("Position_safe 3", CLanguageID), "-");//80
            PAAdataGridView.Rows.Add(82, FastTranslate.Translate("Position_safe 4", CLanguageID), "-");//81
            PAAdataGridView.Rows.Add(83, FastTranslate.Translate("Position_safe 5", CLanguageID), "-");//82
            PAAdataGridView.Rows.Add(84, FastTranslate.Translate("Position_safe 6", CLanguageID), "-");//83
            // This is the last six-row block. After it the grid holds 90 rows, and index 90 is
            // next.
            PAAdataGridView.Rows.Add(85, FastTranslate.Translate("SysSpeed_safe 1", CLanguageID), "-");//84
            PAAdataGridView.Rows.Add(86, FastTranslate.Translate("SysSpeed_safe 2", CLanguageID), "-");//85
            PAAdataGridView.Rows.Add(87, FastTranslate.Translate("SysSpeed_safe 3", CLanguageID), "-");//86
            PAAdataGridView.Rows.Add(88, FastTranslate.Translate("SysSpeed_safe 4", CLanguageID), "-");//87
            PAAdataGridView.Rows.Add(89, FastTranslate.Translate("SysSpeed_safe 5", CLanguageID), "-");//88
            PAAdataGridView.Rows.Add(90, FastTranslate.Translate("SysSpeed_safe 6", CLanguageID), "-");//89
            // The final three rows take indices 90 to 92, bringing the grid to its total of 93
            // rows.
            PAAdataGridView.Rows.Add(91, FastTranslate.Translate("Muting_Flags", CLanguageID), "-");//90
            // These two SRX rows close the grid. Anything added after them would become index 93
            // without shifting any earlier row.
            PAAdataGridView.Rows.Add(92, FastTranslate.Translate("SRX_Pass", CLanguageID), "-");//91
            PAAdataGridView.Rows.Add(93, FastTranslate.Translate("SRX_State", CLanguageID), "-");//92

            //system infomation
            SystemInfodataGridView.Rows.Clear();
            // From here on, most grids have two cells per row: the translated label and the "-"
            // value. Unlike the two grids above, they have no running-number column.
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Versions Number", CLanguageID), "-");    //0
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Serial Number", CLanguageID), "-");    //1
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("CRC", CLanguageID), "-"); //2
            SystemInfodataGridView.Rows.Add(FastTranslate.Translate("Transfer Counter", CLanguageID), "-"); //3

            //App CRC parameters
            //app crc
            PMTInfodataGridView.Rows.Clear();
            // The application CRC grid gets three rows, indices 0 to 2. The abbreviations in
            // brackets are part of the translation keys.
            PMTInfodataGridView.Rows.Add(FastTranslate.Translate("PLC Code CRC (LDV)", CLanguageID), "-");    //0
            PMTInfodataGridView.Rows.Add(FastTranslate.Translate("Parameter data CRC (PDV)", CLanguageID), "-");    //1
            PMTInfodataGridView.Rows.Add(FastTranslate.Translate("CRC Offset Tabelle (PEV)", CLanguageID), "-");    //2



            //Encoder Position
            EncPositiondataGridView.Rows.Clear();
            // The position grid holds just two rows, A at index 0 and B at index 1. They have no
            // index comments, so their order here is the only record of their positions.
            EncPositiondataGridView.Rows.Add(FastTranslate.Translate("Raw Position A", CLanguageID), "-");
            EncPositiondataGridView.Rows.Add(FastTranslate.Translate("Raw Position B", CLanguageID), "-");


            //Encoder Interface
            EncInterfacedataGridView.Rows.Clear();
            // These seventeen rows have no index comments. Counting the Add calls gives the
            // positions: the four U Diff rows take indices 0–3 and alternate between encoders A
            // and B, "Resolver Frequency" is index 4, and "Form Factor" is index 6.
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("Encoder A: U Diff Driver 1", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("Encoder B: U Diff Driver 1", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("Encoder A: U Diff Driver 2", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("Encoder B: U Diff Driver 2", CLanguageID), "-");
            // The next three rows, frequency, pointer length and form factor, sit between the
            // driver voltage rows and the per-system rows, at indices 4 to 6.
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("Resolver Frequency", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("Pointer Length", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("Form Factor", CLanguageID), "-");
            // The sensor rows take indices 7–10 and alternate System A and System B. The sensor
            // numbers 1 to 4 are part of the label text.
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System A - Sensor1 Pass1", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System B - Sensor2 Pass1", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System A - Sensor3 Pass1", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System B - Sensor4 Pass1", CLanguageID), "-");
            // The filter rows continue the A/B alternation at indices 11–14: Ain1 for A then B,
            // followed by Ain2 for A then B.
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System A - Ain1 Filter", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System B - Ain1 Filter", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System A - Ain2 Filter", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System B - Ain2 Filter", CLanguageID), "-");
            // The two adder rows close the grid at indices 15 and 16, for 17 rows in total.
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System A - Analog Adder", CLanguageID), "-");
            EncInterfacedataGridView.Rows.Add(FastTranslate.Translate("System B - Analog Adder", CLanguageID), "-");


            //Encoder Alarm/Muting
            AlarmMutingdataGridView.Rows.Clear();
            // This grid is the only one with four cells per row: one label and three "-"
            // placeholders, presumably one per value column in this grid. It holds two rows.
            AlarmMutingdataGridView.Rows.Add(FastTranslate.Translate("GAM 1", CLanguageID), "-", "-", "-");   //0
            AlarmMutingdataGridView.Rows.Add(FastTranslate.Translate("GAM 2", CLanguageID), "-", "-", "-");   //1

            //Performance Trace
            PrfSmfdataGridView.Rows.Clear();
            // Despite the "Performance Trace" heading, this block fills PrfSmfdataGridView with
            // two CRC rows. The performance trace grid itself is filled at the end of the method.
            PrfSmfdataGridView.Rows.Add(FastTranslate.Translate("PRF CRC", CLanguageID), "-");   //0
            PrfSmfdataGridView.Rows.Add(FastTranslate.Translate("SMF CRC", CLanguageID), "-");   //1

            //firmware information
            FirmwareInfodataGridView.Rows.Clear();
            // The firmware grid has five rows. The CRC rows come in pairs, an "F-RAM" row followed
            // by a "Calculated" row for A at indices 1–2 and for B at indices 3–4. The double
            // space in the F-RAM keys is part of the key text.
            FirmwareInfodataGridView.Rows.Add(FastTranslate.Translate("Serial Number", CLanguageID), "-");  //0
            FirmwareInfodataGridView.Rows.Add(FastTranslate.Translate("CRC-A  F-RAM", CLanguageID), "-");  //1
            FirmwareInfodataGridView.Rows.Add(FastTranslate.Translate("CRC-A Calculated", CLanguageID), "-");  //2
            FirmwareInfodataGridView.Rows.Add(FastTranslate.Translate("CRC-B  F-RAM", CLanguageID), "-");  //3
            FirmwareInfodataGridView.Rows.Add(FastTranslate.Translate("CRC-B Calculated", CLanguageID), "-");  //4

            //encoder base fsoe
            FSoEdataGridView.Rows.Clear();
            // This grid gets nine rows, indices 0 to 8, each with a translated label and "-".
            FSoEdataGridView.Rows.Add(FastTranslate.Translate("FSoE State", CLanguageID), "-");  //0
            FSoEdataGridView.Rows.Add(FastTranslate.Translate("Error State", CLanguageID), "-");  //1
            FSoEdataGridView.Rows.Add(FastTranslate.Translate("Slave Address", CLanguageID), "-");  //2
            FSoEdataGridView.Rows.Add(FastTranslate.Translate("Connection ID", CLanguageID), "-");  //3
            FSoEdataGridView.Rows.Add(FastTranslate.Translate("Data Command", CLanguageID), "-");  //4
            FSoEdataGridView.Rows.Add(FastTranslate.Translate("WD Time", CLanguageID), "-");  //5
            FSoEdataGridView.Rows.Add(FastTranslate.Translate("MasterSeqNo", CLanguageID), "-");  //6
            // The two "OldCrc0" rows, receive then send, are the last rows, at indices 7 and 8.
            FSoEdataGridView.Rows.Add(FastTranslate.Translate("OldCrc0 Rec", CLanguageID), "-");  //7
            FSoEdataGridView.Rows.Add(FastTranslate.Translate("OldCrc0 Send", CLanguageID), "-");  //8

            //encoder box diagnose
            EncoderBoxDiagnosedataGridView.Rows.Clear();
            // The encoder box diagnose grid has twelve rows. The position, state and serial rows
            // come first at indices 0–2.
            EncoderBoxDiagnosedataGridView.Rows.Add(FastTranslate.Translate("Raw Position", CLanguageID), "-");  //0
            EncoderBoxDiagnosedataGridView.Rows.Add(FastTranslate.Translate("Safe State", CLanguageID), "-");  //1
            EncoderBoxDiagnosedataGridView.Rows.Add(FastTranslate.Translate("Serial", CLanguageID), "-");  //2
            // The eight "Diagnosis n" rows take indices 3 to 10, so each row sits at index n + 2.
            EncoderBoxDiagnosedataGridView.Rows.Add(FastTranslate.Translate("Diagnosis 1", CLanguageID), "-");  //3
            EncoderBoxDiagnosedataGridView.Rows.Add(FastTranslate.Translate("Diagnosis 2", CLanguageID), "-");  //4
            EncoderBoxDiagnosedataGridView.Rows.Add(FastTranslate.Translate("Diagnosis 3", CLanguageID), "-");  //5
            EncoderBoxDiagnosedataGridView.Rows.Add(FastTranslate.Translate("Diagnosis 4", CLanguageID), "-");  //6
            EncoderBoxDiagnosedataGridView.Rows.Add(FastTranslate.Translate("Diagnosis 5", CLanguageID), "-");  //7
            EncoderBoxDiagnosedataGridView.Rows.Add(FastTranslate.Translate("Diagnosis 6", CLanguageID), "-");  //8
            EncoderBoxDiagnosedataGridView.Rows.Add(FastTranslate.Translate("Diagnosis 7", CLanguageID), "-");  //9
            EncoderBoxDiagnosedataGridView.Rows.Add(FastTranslate.Translate("Diagnosis 8", CLanguageID), "-");  //10
            // The internal temperature row is the last row of this grid, at index 11.
            EncoderBoxDiagnosedataGridView.Rows.Add(FastTranslate.Translate("Temperature (intern)", CLanguageID), "-");  //11

            //encoder box analog input measured_values
            AnalogEBoxdataGridView.Rows.Clear();
            // The ten channel-A ADC rows take indices 0–9 and the ten channel-B rows indices
            // 10–19. Each bracketed signal name is part of the translation key and is translated
            // as a whole.
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC A-1 (RD_2V5_A)", CLanguageID), "-");  //0
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC A-2 (RD_UBL_24/11)", CLanguageID), "-");  //1
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC A-3 (RD_VDDI1_B)", CLanguageID), "-");  //2
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC A-4 (RD_1V2_A)", CLanguageID), "-");  //3
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC A-5 (RD_VCCB_A)", CLanguageID), "-");  //4
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC A-6 (RD_UZ_A)", CLanguageID), "-");  //5
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC A-7 (RD_VDDIM_B)", CLanguageID), "-");  //6
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC A-8 (RD_6V0_A)", CLanguageID), "-");  //7
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC A-9 (RD5V0_A)", CLanguageID), "-");  //8
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC A-10 (RD_U24INT_A)", CLanguageID), "-");  //9
            // Channel B lists its signals in a different order from channel A. Matching rows
            // therefore do not sit at a fixed offset of 10 from each other: for example, A-1
            // "RD_2V5_A" is index 0, but its B counterpart "RD_2V5_B" is B-2 at index 11.
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC B-1 (RD_UBL_24/11_B)", CLanguageID), "-");  //10
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC B-2 (RD_2V5_B)", CLanguageID), "-");  //11
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC B-3 (RD_1V2_B)", CLanguageID), "-");  //12
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC B-4 (RD_VDDI1_A)", CLanguageID), "-");  //13
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC B-5 (RD_VCCA_B)", CLanguageID), "-");  //14
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC B-6 (RD_UZ_B)", CLanguageID), "-");  //15
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC B-7 (RD_VDDIM_A)", CLanguageID), "-");  //16
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC B-8 (RD_6V0_B)", CLanguageID), "-");  //17
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC B-9 (RD_U24INT_B)", CLanguageID), "-");  //18
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("ADC B-10 (RD_5V0_B)", CLanguageID), "-");  //19
            // The loop adds six temperature rows after the twenty ADC rows. For i = 0 to 5 it adds
            // one row each at indices 20 to 25.
            for (int i = 0; i < 6; i++)
            {
                // Only the base text is translated. The "(n)" suffix is added after translation,
                // with no space before the bracket, so i = 0 gives the translated text followed by
                // "(1)" and i = 5 gives "(6)".
                AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("Encoder Temperature", CLanguageID) + "(" + (i + 1) + ")", "-"); //20~25
            }
            // Added after the loop, the box temperature row lands at index 26, making 27 rows in
            // this grid.
            AnalogEBoxdataGridView.Rows.Add(FastTranslate.Translate("Box Temperature", CLanguageID), "-");  //26

            //Performance Trace
            PerformanceTracedataGridView.Rows.Clear();
            // The performance trace grid is filled last with two rows: the runtime row at index 0
            // and the working counter row at index 1.
            PerformanceTracedataGridView.Rows.Add(FastTranslate.Translate("Max System Runtime", CLanguageID), "-");   //0
            PerformanceTracedataGridView.Rows.Add(FastTranslate.Translate("Working Counter", CLanguageID), "-");  //1
        }
    }
}
