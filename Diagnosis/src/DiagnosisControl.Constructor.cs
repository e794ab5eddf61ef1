/*
 * Sets up a Windows Forms diagnosis control and fills two grids with a compact device's process
 * image. Field initialisers create a default object for each kind of diagnosis data and device
 * family, so every such field starts non-null. The constructor then builds the designer controls,
 * resets the SCP scale arrays, creates the refresh thread and can drop the encoder tab pages.
 * HideProcessImage and ShowProcessImage_Compact share two labels and the input and output grids.
 * The hide method writes "-" into column 2 of every row, while the show method writes formatted
 * values by fixed row index, so the grid rows must already exist in the order the code assumes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Timers;
using System.Drawing;
using System.Linq;
using System.Threading;

using ConnectionClassLibrary;
using ConnectionConfig = ConnectionClassLibrary.ConnectionConfig;
using Diagnosis.Properties;


namespace Diagnosis
{
    public partial class DiagnosisControl : UserControl, IDisposable
    {
        private short CurrentEnheit = 1;

        #region Consolidate
        /// <summary>
        /// Resolved once per instance by looking up the named value through AlneZo.DynEnums, with
        /// null as the second argument. Field initialisers run before the constructor body, so this
        /// value is already set when InitializeComponent runs.
        /// </summary>
        public int InitCase = AlneZo.DynEnums.ValueOf("Connected_Device_Type.Unknown", null);

        /// <summary>
        /// Maps a numeric device code to its display name. Codes 0 and 5000 both map to "None", and
        /// each code from 5007 through 5038 maps to one model string. Any other code is absent, so
        /// the indexer throws KeyNotFoundException for it while TryGetValue returns false. The
        /// dictionary is public and mutable, so callers can add or replace entries.
        /// </summary>
        public Dictionary<int, string> DeviceNameDictionary = new Dictionary<int, string> { { 0, "None" }, { 5000, "None" }, { 5007, "SMX111" }, { 5008, "SMX111-2" }, { 5009, "SMX111/E" }, { 5010, "SMX111-2/E" }, { 5011, "SMX121" }, { 5012, "SMX121-2" }, { 5013, "SMX121/E" }, { 5014, "SMX121-2/E" }, { 5015, "SMX112" }, { 5016, "SMX112-2" }, { 5017, "SMX112/E" }, { 5018, "SMX112-2/E" }, { 5019, "SMX122" }, { 5020, "SMX122-2" }, { 5021, "SMX122/E" }, { 5022, "SMX122-2/E" }, { 5023, "SMX112A" }, { 5024, "SMX112-2A" }, { 5025, "SMX112A/E" }, { 5026, "SMX112-2A/E" }, { 5027, "SMX122A" }, { 5028, "SMX122-2A" }, { 5029, "SMX122A/E" }, { 5030, "SMX122-2A/E" }, { 5031, "SMX131" }, { 5032, "SMX131/E" }, { 5033, "SMX131R" }, { 5034, "SMX131R/E" }, { 5035, "SMX132" }, { 5036, "SMX132/E" }, { 5037, "SMX132R" }, { 5038, "SMX132R/E" } };

        #region Public Vars
        /// <summary>
        /// Twelve SCP entries, indexes 0 to 11. The array initialisers leave every element at 0,
        /// and the constructor then sets both factor arrays to 1 and the unit array to 0.
        /// </summary>
        public long[] SCP_PosFactor = new long[12];
        public long[] SCP_SpeedFactor = new long[12];
        public long[] SCP_Einheit = new long[12];
        /// <summary>
        /// Both start at 1, so they act as neutral multipliers until something assigns them.
        /// </summary>
        public long VFactor = 1;
        public long PFactor = 1;
        #endregion

        #region Private Vars
        /// <summary>
        /// Both lists start empty and non-null. m_listeners is public even though it sits in the
        /// private region, so outside code can change the listener list directly.
        /// </summary>
        private List<FunctionBlockIndex> FBIndexes = new List<FunctionBlockIndex>();
        public List<FunctionBlockEvent> m_listeners = new List<FunctionBlockEvent>();
        #endregion
        #endregion

        #region Process Diagnosis

        #region Process Image Message Union
        #region Compact
        /// <summary>
        /// Both identifiers are bytes that start at 1 rather than 0.
        /// </summary>
        private byte CurrentAxisIDValue = 1;
        private byte CurrentAccessIDValue = 1;

        private List<String> Devices = new List<string>();
        /// <summary>
        /// One default process image per device family: compact, extended compact, modular, SCP and
        /// encoder box. ShowProcessImage_Compact takes its image as a parameter and does not read
        /// these fields.
        /// </summary>
        private ConnectionConfig.ProzessabbildA_Compact_Typ PI_Compact = new ConnectionConfig.ProzessabbildA_Compact_Typ();
        private ConnectionConfig.ProzessabbildA_Compact_Typ_EX PI_Compact_EX = new ConnectionConfig.ProzessabbildA_Compact_Typ_EX();
        private ConnectionConfig.ProzessabbildA_Modular_Typ PI_Modular = new ConnectionConfig.ProzessabbildA_Modular_Typ();
        private ConnectionConfig.ProzessabbildA_SCP_Typ PI_SCP = new ConnectionConfig.ProzessabbildA_SCP_Typ();
        private ConnectionConfig.ProzessabbildA_EncoderBox_Typ PI_EncoderBox = new ConnectionConfig.ProzessabbildA_EncoderBox_Typ();
        #endregion
        #endregion
        #region Device Diagnosis Message Union
        #region Compact


        /// <summary>
        /// System information holders, again one per family, each built with its default
        /// constructor.
        /// </summary>
        private ConnectionConfig.SystemInfo_Compact_Typ SI_Compact = new ConnectionConfig.SystemInfo_Compact_Typ();
        private ConnectionConfig.SystemInfo_Modular_Typ SI_Modular = new ConnectionConfig.SystemInfo_Modular_Typ();
        private ConnectionConfig.SystemInfo_SCP_Typ SI_SCP = new ConnectionConfig.SystemInfo_SCP_Typ();
        private ConnectionConfig.SystemInfo_EncoderBox_Typ SI_EncoderBox = new ConnectionConfig.SystemInfo_EncoderBox_Typ();



        /// <summary>
        /// These fields, and the ones that follow, each hold a default record for a further kind of
        /// diagnosis data: CRCs, scope and encoder data, GAM data, firmware info, logbook,
        /// fieldbus, encoder-box records and FC_SCU. None of them is read or written by the methods
        /// below.
        /// </summary>
        private ConnectionConfig.PMT_CRC_Compact PMT_CRC_Compact = new ConnectionConfig.PMT_CRC_Compact();
        private ConnectionConfig.PMT_CRC_Modular PMT_CRC_Modular = new ConnectionConfig.PMT_CRC_Modular();



        private ConnectionConfig.Scope_SpeedEncoder_Typ SpeedEncoder = new ConnectionConfig.Scope_SpeedEncoder_Typ();


        private ConnectionConfig.PicEncoderPass1s_Typ PicEncoder = new ConnectionConfig.PicEncoderPass1s_Typ();
        
        private ConnectionConfig.GAMDiagnosis_Typ GAMData = new ConnectionConfig.GAMDiagnosis_Typ();

        private ConnectionConfig.FirmwareInfo_Modular_Typ FirmwareInfo = new ConnectionConfig.FirmwareInfo_Modular_Typ();
        private ConnectionConfig.FirmwareInfo_SCP_Typ FirmwareInfo_SCP = new ConnectionConfig.FirmwareInfo_SCP_Typ();

        private ConnectionConfig.LogBook_SCP_Typ LogBook = new ConnectionConfig.LogBook_SCP_Typ();

        private ConnectionConfig.FBus_SCP_Typ FBus = new ConnectionConfig.FBus_SCP_Typ();

        private ConnectionConfig.SDDC_Modular_Typ SDDC_Modular = new ConnectionConfig.SDDC_Modular_Typ();
        
        private ConnectionConfig.T_SMMC_DIAG SMMC_DIAG = new ConnectionConfig.T_SMMC_DIAG();

        private ConnectionConfig.FSoE_EncoderBox_Typ FSoE_EncoderBox = new ConnectionConfig.FSoE_EncoderBox_Typ();

        private ConnectionConfig.Diag_EncoderBox_Typ Diag_EncoderBox = new ConnectionConfig.Diag_EncoderBox_Typ();

        private ConnectionConfig.Analog_EncoderBox_Typ Analog_EncoderBox = new ConnectionConfig.Analog_EncoderBox_Typ();

        private ConnectionConfig.PerformanceTrace_EncoderBox_Typ PerformanceTrace_EncoderBox = new ConnectionConfig.PerformanceTrace_EncoderBox_Typ();

        private ConnectionConfig.FC_SCU_Typ FC_SCU = new ConnectionConfig.FC_SCU_Typ();
        #endregion
        #endregion
        #endregion       
        #region Message Extraction
        /// <summary>
        /// Public flags that are both true on a new control.
        /// </summary>
        public bool SerialNumberVisible = true;
        public bool Hold = true;
        #endregion
        #region Refresh Thread
        #endregion

        #region Constructor
        /// <summary>
        /// DisableEncoders defaults to false, so a call without arguments keeps every tab page.
        /// </summary>
        public DiagnosisControl(bool DisableEncoders = false)
        {
            InitializeComponent();
            // Right after InitializeComponent creates them, both process image grids are shrunk to
            // zero width and height. Only the size changes here, so their rows and cells stay as
            // the designer built them.
            PAEdataGridView.Size = new System.Drawing.Size(0, 0);
            PAAdataGridView.Size = new System.Drawing.Size(0, 0);

            // Resets all twelve SCP slots: both factors to 1 and the unit to 0. For example, after
            // construction SCP_PosFactor[11] reads 1 instead of the 0 left by the array
            // initialiser.
            for (int pass = 0; pass < 12; pass++)
            {
                SCP_PosFactor[pass] = 1;
                SCP_SpeedFactor[pass] = 1;
                SCP_Einheit[pass] = 0;
            }
            // The refresh thread is created with RefreshHandle as its entry point but is not
            // started here. A Thread object can be started only once; a second Start on it throws
            // ThreadStateException.
            DiagRefresh = new Thread(RefreshHandle);

            // Each encoder tab page is checked with Contains before it is removed, so a removal
            // happens only when the page is still in the collection.
            if (DisableEncoders)
            {
                if (DiagtabControl.TabPages.Contains(EncoderInterfacetabPage))
                {
                    DiagtabControl.TabPages.Remove(EncoderInterfacetabPage);
                }
                if (DiagtabControl.TabPages.Contains(EncoderPositiontabPage))
                {
                    DiagtabControl.TabPages.Remove(EncoderPositiontabPage);
                }
            }
            // Runs last, after the grids, arrays, thread and tab pages have been set up.
            init_Compact_Text();
         }
        #endregion
        #region Process Diagnosis
        /// <summary>
        /// Blanks the process image display. Both labels get their translated prefixes with no
        /// value after them, and column 2 of every row in both grids is set to "-". It loops over
        /// however many rows exist, so an empty grid is simply left unchanged.
        /// </summary>
        public void HideProcessImage()
        {

                // CLanguageID selects the language for FastTranslate. ShowProcessImage_Compact
                // uses the same prefix strings and appends the values to them.
                PIIDlabel.Text = FastTranslate.Translate("Process ID: ", CLanguageID);
                PITickerlabel.Text = FastTranslate.Translate("Ticker: ", CLanguageID);

                foreach(DataGridViewRow row in PAEdataGridView.Rows) row.Cells[2].Value = "-";
                foreach (DataGridViewRow row in PAAdataGridView.Rows) row.Cells[2].Value = "-";
        }
        /// <summary>
        /// Writes one compact process image into the labels and the two grids. It fills them in
        /// stages and stops at the first missing part: a null image changes nothing, a null PAE
        /// updates only the labels, and a null PAA leaves the output grid with its previous values.
        /// Row indexes are fixed, so PAEdataGridView needs at least 61 rows and PAAdataGridView at
        /// least 89, or the Rows indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public void ShowProcessImage_Compact(ConnectionConfig.ProzessabbildA_Compact_Typ PI)
        {
            if (PI == null) return;
                // The ID is shown as hex with no padding, so 255 appears as "FF". The ticker uses
                // its default string form.
                PIIDlabel.Text = FastTranslate.Translate("Process ID: ", CLanguageID) + PI.ID.ToString("X");
                PITickerlabel.Text = FastTranslate.Translate("Ticker: ", CLanguageID) + PI.Ticker;

                if (PI.PAE == null) return;
                // Column 2 of each input row takes one PAE field. The "X2" format pads hex to at
                // least two digits, so 10 shows as "0A", whereas "X" would give "A".
                PAEdataGridView.Rows[0].Cells[2].Value = PI.PAE.Config_ID.ToString("X");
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
                // Rows 26 to 41 show the AIn, SysAcc, Limit20, Position20, BG20, StopDistanz20 and
                // SysSpeed elements in decimal through plain ToString, not in hex.
                PAEdataGridView.Rows[26].Cells[2].Value = PI.PAE.AIn[0].ToString();
                PAEdataGridView.Rows[27].Cells[2].Value = PI.PAE.AIn[1].ToString();
                PAEdataGridView.Rows[28].Cells[2].Value = PI.PAE.AIn[2].ToString();
                PAEdataGridView.Rows[29].Cells[2].Value = PI.PAE.AIn[3].ToString();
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
                // From row 42 the hex values use unpadded "X", so a value of 5 shows as "5" rather
                // than "05".
                PAEdataGridView.Rows[42].Cells[2].Value = PI.PAE.AnalogAddierer.ToString("X");
                PAEdataGridView.Rows[43].Cells[2].Value = PI.PAE.EA_IN8.ToString("X");
                PAEdataGridView.Rows[44].Cells[2].Value = PI.PAE.EA_IN16.ToString("X");
                PAEdataGridView.Rows[45].Cells[2].Value = PI.PAE.StartelementTimer2.ToString("X");
                PAEdataGridView.Rows[46].Cells[2].Value = PI.PAE.EMU31_1_1[0].ToString("X");
                PAEdataGridView.Rows[47].Cells[2].Value = PI.PAE.EMU31_1_1[1].ToString("X");
                PAEdataGridView.Rows[48].Cells[2].Value = PI.PAE.EMU31_1_1[2].ToString("X");
                PAEdataGridView.Rows[49].Cells[2].Value = PI.PAE.EMU31_1_1[3].ToString("X");
                // DriveSMF is the only input row from 42 onward written with plain ToString, so it
                // appears in its default form rather than in hex.
                PAEdataGridView.Rows[50].Cells[2].Value = PI.PAE.DriveSMF.ToString();
                PAEdataGridView.Rows[51].Cells[2].Value = PI.PAE.PLCTimer24.ToString("X");
                PAEdataGridView.Rows[52].Cells[2].Value = PI.PAE.FunctionalInput[0].ToString("X");
                PAEdataGridView.Rows[53].Cells[2].Value = PI.PAE.FunctionalInput[1].ToString("X");
                PAEdataGridView.Rows[54].Cells[2].Value = PI.PAE.FunctionalInput[2].ToString("X");
                PAEdataGridView.Rows[55].Cells[2].Value = PI.PAE.FunctionalInput[3].ToString("X");
                PAEdataGridView.Rows[56].Cells[2].Value = PI.PAE.DriveDEM.ToString("X");
                PAEdataGridView.Rows[57].Cells[2].Value = PI.PAE.DriveGAM.ToString("X");
                PAEdataGridView.Rows[58].Cells[2].Value = PI.PAE.Reserve2[0].ToString("X");
                PAEdataGridView.Rows[59].Cells[2].Value = PI.PAE.Reserve2[1].ToString("X");
                PAEdataGridView.Rows[60].Cells[2].Value = PI.PAE.Reserve2[2].ToString("X");

                // This point is reached only when both PI and PI.PAE are non-null, so the input
                // grid and the labels are already up to date.
                if (PI.PAA == null) return;
                // The output grid follows the same pattern as the input grid: column 2 of each
                // fixed row gets one PAA field, mostly as two-digit hex.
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
                // PLCMXMerker elements 0 through 45 fill rows 18 through 63 in order, so the row
                // is the element index plus 18; for example, element 45 lands on row 63.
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
                // The Diag byte groups are not in numeric order. Diag_17_24 and Diag_25_32 take
                // rows 64 and 65, Diag_1_16 takes row 72, and Diag_33_40 to Diag_49_56 take rows
                // 73 to 75.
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
                // DriveSMF_EN, like DriveSMF in the input grid, uses plain ToString rather than
                // hex.
                PAAdataGridView.Rows[77].Cells[2].Value = PI.PAA.DriveSMF_EN.ToString();
                PAAdataGridView.Rows[78].Cells[2].Value = PI.PAA.PLCTimer24_EN.ToString("X2");
                PAAdataGridView.Rows[79].Cells[2].Value = PI.PAA.DriveEOS_EN.ToString("X2");
                PAAdataGridView.Rows[80].Cells[2].Value = PI.PAA.DriveDEM_EN.ToString("X2");
                PAAdataGridView.Rows[81].Cells[2].Value = PI.PAA.DrivePRF_EN.ToString("X2");
                PAAdataGridView.Rows[82].Cells[2].Value = PI.PAA.DriveGAM_EN.ToString("X2");
                PAAdataGridView.Rows[83].Cells[2].Value = PI.PAA.Reserve1[0].ToString("X2");
                PAAdataGridView.Rows[84].Cells[2].Value = PI.PAA.Reserve1[1].ToString("X2");
                PAAdataGridView.Rows[85].Cells[2].Value = PI.PAA.Reserve1[2].ToString("X2");
                PAAdataGridView.Rows[86].Cells[2].Value = PI.PAA.Reserve1[3].ToString("X2");
                PAAdataGridView.Rows[87].Cells[2].Value = PI.PAA.Reserve1[4].ToString("X2");
                // Row 88 is the last output row written and takes Reserve1[5]; Reserve1 elements 0
                // to 5 fill rows 83 to 88.
                PAAdataGridView.Rows[88].Cells[2].Value = PI.PAA.Reserve1[5].ToString("X2");
        }
        #endregion
    }
}
