/*
 * Presents and edits the device's low-voltage ride-through settings: four voltage limits with
 * their delays, the LVRT curve choice, and the reactive-current characteristic, all drawn on two
 * charts. Init binds the view to the device's parameter set, fills the controls and starts a
 * one-second timer that keeps unfocused text boxes and the charts in step with the stored values.
 * Edits flow from a text box, combo box or checkbox to a handler, which writes the GRID_MON_VRMS
 * sub-parameter (stored in percent) and then calls UpdateDiagramm and FillDataSeriesList to
 * rebuild every chart series. The _startup flag suppresses writes back to the device while Init
 * and RestartDevice repopulate the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using C1.Win.C1Chart;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.Kernel;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;
using SmartEnergy = Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy;


namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class Grid_Lvrt  : SignedAppli
    {
        /// <summary>
        /// Main-chart series built on each redraw by AddDataSeries and added to the chart in
        /// ascending Tag order, so Tag sets the drawing order.
        /// </summary>
        private List<ChartDataSeries> _dsList = new List<ChartDataSeries>();
        /// <summary>
        /// Device driectly given from Application
        /// </summary>
        private IParaDevice _device;
        /// <summary>
        /// Parameter set found under _device; every read and write of GRID_* parameters goes
        /// through it, so it must be set before any handler runs.
        /// </summary>
        private IParaSet _paraSet;
        /// <summary>
        /// True while Init is filling controls; handlers check it so that setting a control's value
        /// does not write back to the device or trigger a restart.
        /// </summary>
        private bool _startup;
        /// <summary>
        /// Wraps the WinForms timer; Tick stops it for the duration of a refresh and restarts it in
        /// finally, and AfterShutDown stops and clears it.
        /// </summary>
        private ITimerController _activateAllowedTimer;
        /// <summary>
        /// Translation dictionary for the best-matching UI culture; used for the restart prompt and
        /// the reactive chart's legend labels.
        /// </summary>
        private ICultureDictionary _dic;
        /// <summary>
        /// Entries for limit numbers below 10 (V1 and V2) whose checkbox has been switched on;
        /// UpdateBottomValues draws only the numbers listed here.
        /// </summary>
        private readonly List<SortDataSeries> _myDsBottomValues = new List<SortDataSeries>();
        /// <summary>
        /// Same as _myDsBottomValues for limit numbers 10 and above (V12 and V22), drawn by
        /// UpdateUpperValues.
        /// </summary>
        private readonly List<SortDataSeries> _myDsUpperValues = new List<SortDataSeries>();
        /// <summary>
        /// Right end of the main chart's time axis in ms, recomputed by SetMaxTime from the four
        /// delays.
        /// </summary>
        private double _maxMs;
        /// <summary>
        /// Snapshot of the GRID_MON_VRMS sub-values, indexed like the parameter's children; the
        /// timer compares against it to detect changes made outside this view.
        /// </summary>
        private List<float> _oldGridMonValues = new List<float>();
        /// <summary>
        /// Margin applied to the longest delay so the chart extends past the last limit edge; see
        /// SetMaxTime for a worked value.
        /// </summary>
        private const double MaxMsFactor = 1.2;

        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private ImageList imageList1;
        private Panel panel1;
        /// <summary>
        /// Fires the refresh in timer_ActivateAllowedChecker_Tick; InitializeComponent sets its
        /// interval to 1000 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private TabControl tabControl1;
        private TabPage tabPageOverview;
        private C1Chart c1ChartMain;
        private TabPage tabPageReactiveCurrent;
        private ComboBox comboBoxLVRTConfig;
        private CheckBox checkBoxUserDefined;
        private Label label1;
        private GroupBox groupBox4;
        private SESubParaBitCheckBox checkBoxV22_Linked;
        private Label label39;
        private Label label40;
        private SESubParaNumericTextBox textBoxVerzoegerungV22;
        private Label label41;
        /// <summary>
        /// Plain NumericTextBox, not bound to a parameter: its text is shown in the unit picked in
        /// comboBoxV22 and written back through WriteParameterV1_V22 after conversion to percent.
        /// </summary>
        private NumericTextBox textBoxV22;
        private ComboBox comboBoxV22;
        private SESubParaBitCheckBox checkBoxV22;
        private GroupBox groupBox3;
        private SESubParaBitCheckBox checkBoxV12_Linked;
        private Label label36;
        private Label label37;
        private SESubParaNumericTextBox textBoxVerzoegerungV12;
        private Label label38;
        private ComboBox comboBoxV12;
        private NumericTextBox textBoxV12;
        private SESubParaBitCheckBox checkBoxV12;
        private GroupBox groupBox2;
        private SESubParaBitCheckBox checkBoxV1_Linked;
        private Label label33;
        private Label label34;
        private SESubParaNumericTextBox textBoxVerzoegerungV1;
        private Label label35;
        private ComboBox comboBoxV1;
        private NumericTextBox textBoxV1;
        private SESubParaBitCheckBox checkBoxV1;
        private GroupBox groupBox1;
        private SESubParaBitCheckBox checkBoxV2_Linked;
        private Label label31;
        private Label label30;
        private SESubParaNumericTextBox textBoxVerzoegerungV2;
        private Label label32;
        private ComboBox comboBoxV2;
        private NumericTextBox textBoxV2;
        private SESubParaBitCheckBox checkBoxV2;
        /// <summary>
        /// Bound to the deadband sub-parameter; its value sets the height of the deadband band on
        /// the main chart and the width of the deadband box on the reactive chart.
        /// </summary>
        private SESubParaNumericTextBox subParaTextBoxDeadBand;
        private Panel panel2;
        private SESubParaNumericTextBox seSubParaNumericTextBox5;
        private SESubParaNumericTextBox seSubParaNumericTextBox4;
        private SESubParaNumericTextBox seSubParaNumericTextBoxNomVoltageAC;
        private SESubParaNumericTextBox seSubParaNumericTextBoxNomCurAc;
        private SESubParaNumericTextBox seSubParaNumericTextBoxIqRefLimitTime;
        private Panel panel3;
        private SELed seLedNetzstabAktiv;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label labelQBegrAktiv;
        private Label labelNetzstabAktiv;
        private SELed seLedQBegrAktiv;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label12;
        private SESubParaNumericTextBox seSubParaNumericTextBox2;
        private SESubParaNumericTextBox seSubParaNumericTextBox1;
        /// <summary>
        /// Reactive-current chart; its groups and axes are set by InitializeFgAndBgChart and its
        /// series are rebuilt by AddDataSeries4SecondChart.
        /// </summary>
        private C1Chart c1ChartData;
        private GroupBox groupBoxAdditionalReactiveCurrentLimit;
        private SESubParaNumericTextBox seSubParaNumericTextBox9;
        private SESubParaNumericTextBox seSubParaNumericTextBox8;
        private GroupBox groupBox5;
        private Label label17;
        private Label label18;
        private Label label4;
        private Label label3;
        private Label label2;
        private SESubParaNumericTextBox seSubParaNumericTextBox7;
        private SESubParaNumericTextBox seSubParaNumericTextBox3;
        /// <summary>
        /// Bound to the k factor; it sets the slope of the red series in AddDataSeries4SecondChart,
        /// and each change triggers a full redraw.
        /// </summary>
        private SESubParaNumericTextBox seSubParaNumericTextBoxKFactor;
        private Label label42;
        private Label label29;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label47;
        private Label label46;
        private Label label45;
        private Label label44;
        private Label label43;
        private TabPage tabPageSettings;
        private Label labelNoReactive;
        private GroupBox groupBox9;
        private GroupBox groupBox8;
        private SESubParaNumericTextBox seSubParaNumericTextBox15;
        private SESubParaNumericTextBox seSubParaNumericTextBox14;
        private SESubParaNumericTextBox seSubParaNumericTextBox13;
        private GroupBox groupBox7;
        private Label label50;
        private SESubParaNumericTextBox seSubParaNumericTextBox11;
        private GroupBox groupBox6;
        private Label label49;
        private Label label48;
        private SESubParaNumericTextBox seSubParaNumericTextBox10;
        private SESubParaNumericTextBox seSubParaNumericTextBoxGridLVRTCurrentLimits0;
        private Label label52;
        private Label label51;
        private Label label54;
        private Label label53;
        private Label label55;
        private Label label57;
        private Label label56;
        private ParaView paraView2;
        private SubParaComboBox subParaComboBox1;
        private SESubParaComboBox seSubParaComboBox1;
        private SESubParaComboBox seSubParaComboBox2;

        #region ... Construction ...
        //Contructor
        /// <summary>
        /// Creates new instance of user application 'Grid_Lvrt'.
        /// </summary>
        public Grid_Lvrt()
        {
            // A failure here is swallowed and Init is never run, so this instance has no device or
            // parameter set bound.
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            { }


            // Set after the try block so the application's identity properties exist even if
            // InitializeComponent failed.
            this.Description = "Lvrt";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new Guid("5c050445-69ba-4095-819b-aab4de586759");
            this.Name = "Grid_Lvrt";
        }

        /// <summary>
        /// Creates new instance of user application 'Grid_Lvrt'.
        /// </summary>
        /// <param name = "group">Group.</param>
        public Grid_Lvrt(IDmObject group):
            base(group)
        {
            // Errors from InitializeComponent or Init are reported as warnings rather than thrown,
            // so the instance may be only partly initialized afterwards.
            try
            {
                InitializeComponent();
                this.Init();
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }


            this.Description = "Lvrt";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new Guid("5c050445-69ba-4095-819b-aab4de586759");
            this.Name = "Grid_Lvrt";
        }

        /// <summary>
        /// Creates new instance of user application 'Grid_Lvrt'.
        /// </summary>
        /// <param name="args">Object array that contains the following element[s]:
        /// <list type="bullet">
        /// <item><term>Name/Guid of parameter group</term></item>
        /// </list>
        /// </param>
        public Grid_Lvrt(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
            // args[0] names or identifies the parameter group; ChildAt resolves it in the current
            // project before the group constructor runs Init.
            this.Description = "Lvrt";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new Guid("5c050445-69ba-4095-819b-aab4de586759");
            this.Name = "Grid_Lvrt";
        }
        #endregion

        /// <summary>
        /// The order of calls matters: the device and parameter set must exist before _dic is
        /// built, and both charts must be set up before InitTab1, because setting
        /// comboBoxLVRTConfig there fires FillDataSeriesList, which draws on both charts and
        /// translates labels through _dic.
        /// </summary>
        private void Init()
        {
            _startup = true;

            //Call the ParaView, and Pass the paraview to the application container
            ParaView = paraView1;
            // The settings tab's view shares the same parameter set, so its controls show and edit
            // the same values as the main view.
            paraView2.ParaSet = paraView1.ParaSet;
            paraView1.ParentControl = this;
            // Stops and drops the refresh timer when the view shuts down, so Tick does not touch
            // controls after shutdown.
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            GetActualDevice();
            GetParaSet();
            _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
            InitializeMainChart();
            InitializeFgAndBgChart();

            InitTab1();
            // Set while _startup is still true, so checkBoxUserDefined_CheckedChanged only updates
            // which controls are enabled and does not write the flag back or offer a restart.
            checkBoxUserDefined.Checked = _paraSet.Parameter(ParaID.GRID_CUSTOMERDEFINED)[0].DirectAsInt != 0;
            ElementsOnOff();
            SetQLimitAndGridStability();

            // The timer starts before _startup is cleared and before the snapshot below is taken,
            // so an early tick that compares against _oldGridMonValues may find it still empty.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();

            _startup = false;

            // save actual values from GRID_MON_VRMS in list
            foreach (IDmObject para in _paraSet.Parameter(ParaID.GRID_MON_VRMS).Childs)
            {
                if (para is ISubPara)
                {
                    _oldGridMonValues.Add((float)(para as BSubParaFloat).DirectAsDouble);
                }
            }

        }

        /// <summary>
        /// Fills the overview tab: text boxes first receive the raw stored values (percent), then
        /// SetComboBoxes picks the unit index, which re-renders each text box through
        /// SetVoltageValue.
        /// </summary>
        private void InitTab1()
        {
            // Refreshes _maxMs before any chart redraw that the combo box assignments below may
            // trigger.
            SetMaxTime();

            IPara paraLvrtConfig = _paraSet.Parameter(ParaID.GRID_LVRT_CFG);
            IPara voltageParameter = _paraSet.Parameter(ParaID.GRID_MON_VRMS);

            // The stored LVRT configuration is used directly as the combo index; if this changes
            // the index, SelectedIndexChanged redraws the charts without writing back, because
            // _startup is set.
            comboBoxLVRTConfig.SelectedIndex = (int)paraLvrtConfig[0].DirectAsInt;
            // GRID_MON_VRMS holds pairs: even sub-indices are the voltage limits V1, V2, V12 and
            // V22 in percent, and odd sub-indices are their delays in ms.
            textBoxV1.Text = voltageParameter[0].DirectAsDouble.ToString();
            textBoxVerzoegerungV1.Text = voltageParameter[1].DirectAsDouble.ToString();
            textBoxV2.Text = voltageParameter[2].DirectAsDouble.ToString();
            textBoxVerzoegerungV2.Text = voltageParameter[3].DirectAsDouble.ToString();
            textBoxV12.Text = voltageParameter[4].DirectAsDouble.ToString();
            textBoxVerzoegerungV12.Text = voltageParameter[5].DirectAsDouble.ToString();
            textBoxV22.Text = voltageParameter[6].DirectAsDouble.ToString();
            textBoxVerzoegerungV22.Text = voltageParameter[7].DirectAsDouble.ToString();


            voltageParameter = _paraSet.Parameter(ParaID.GRID_MON_F);

            SetComboBoxes();
        }

        /// <summary>
        /// Shows two status bits from sub-parameter 13 of PARA_DISP_UINT32 on LEDs and labels; it
        /// runs only during Init and only ever turns the indicators on.
        /// </summary>
        private void SetQLimitAndGridStability()
        {
            try
            {
                // looking for bit 14 and 15 in PARA_DISP_UINT32
                uint status = (uint)_paraSet.Parameter(ParaID.PARA_DISP_UINT32)[13].DirectAsUnsigned;
                // Bit 15 lights the Q-limit LED; for example, status 0xC000 has both bit 15 and
                // bit 14 set, so both indicators turn on.
                if ((((status >> 15) & 1) == 1))
                {
                    seLedQBegrAktiv.LedColor1 = Color.Red;
                    labelQBegrAktiv.Visible = true;
                }
                if (((status >> 14) & 1) == 1)
                {
                    seLedNetzstabAktiv.LedColor1 = Color.Red;
                    labelNetzstabAktiv.Visible = true;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Shared by all four unit combo boxes: the name suffix after "comboBox" selects the
        /// sibling text box, and the combo's Tag gives the GRID_MON_VRMS sub-index (V1=0, V2=2,
        /// V12=4, V22=6).
        /// </summary>
        private void comboBoxV1_V22_SelectedIndexChanged(object sender, EventArgs e)
        {
            Regex rgx = new Regex(@"comboBox(.*)");
            // For example, "comboBoxV12" yields group "V12", so the target is "textBoxV12" in the
            // same group box.
            string textBoxName = string.Format("textBox{0}",rgx.Match((sender as Control).Name).Groups[1].Value);
            Control cTextBox = (sender as Control).Parent.Controls[textBoxName];
            SetVoltageValue(_paraSet.Parameter(ParaID.GRID_MON_VRMS)[uint.Parse((sender as ComboBox).Tag.ToString())], cTextBox as TextBox,sender as ComboBox);
        }

        /// <summary>
        /// Renders a stored percent value in the unit picked in the combo box: index 0 is
        /// line-to-line volts, index 1 is line-to-neutral volts, and any other index is percent.
        /// </summary>
        private void SetVoltageValue(ISubPara para,TextBox textBox, ComboBox combo)
        {
            try
            {
                double nomVoltageValue = _paraSet.Parameter(ParaID.GRID_NOMVOLTAGEAC)[0].DirectAsDouble;
                float voltageValue = (float)para.DirectAsDouble;
                //From SmartEnergy File LVRT_*.ini
                //GridLVRTVoltageLevelle0=3                     ---> UI = Unbalanced Inverse
                //GridLVRTVoltageLevelle1=0                     ---> UP = Unbalanced Positive
                //GridLVRTVoltageLevelle2=3                     ---> UN = Unbalanced Negrative
                //GridLVRTVoltageLevelle3=1                     ---> LL Line Line 
                //GridLVRTVoltageLevelle4=4                     ---> LLI Line Line Inverse
                //GridLVRTVoltageLevelle5=5                     ---> LLP Line Line Positive
                //GridLVRTVoltageLevelle6=6                     ---> LLN Line Line Negative
                //GridLVRTVoltageLevelle7=2                     ---> LN Line Neutral
                //GridLVRTVoltageLevelle8=7                     ---> LNI Line Neutral Inverse
                //GridLVRTVoltageLevelle9=8                     ---> LNP Line Neutral Positive
                //GridLVRTVoltageLevelle10=9                    ---> LNN Line Neutral Negative
                //GridLVRTVoltageLevelle11=10                   ---> LNA Line Neutral All Phases

                if (combo.SelectedIndex == 0)      // 1 LL Line Line
                {
                    // Example: 80 % with nominal 400 gives 0.8 × 400 / √3 = 184.752.
                    textBox.Text = Math.Round((voltageValue / 100f) * nomVoltageValue / Math.Sqrt(3), 3).ToString();
                }
                else if (combo.SelectedIndex == 1)   // 2
                {
                    // Example: 80 % with nominal 400 gives 320.
                    textBox.Text = Math.Round((voltageValue / 100f) * nomVoltageValue, 3).ToString();
                }
                else // 3..9
                {
                    textBox.Text = Math.Round(voltageValue, 3).ToString();
                    // Any index other than 0 or 1 falls back to percent and forces the combo to
                    // index 2; if this changes the index, the combo's handler runs this method
                    // once more.
                    combo.SelectedIndex = 2;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Method that search for a control beneath (recursive) the parent of the given main control
        /// </summary>
        /// <param name="main">The main control whose parent is where we <b>start</b> to search</param>
        /// <param name="name">The name of the control</param>
        /// <returns>Null if nothung was found</returns>
        public Control FindControl(Control main, string name)
        {
            // Searches the whole subtree of main's parent and returns the first control with that
            // name; main must have a parent, and for the limit controls the parent is their group
            // box, so the search finds siblings.
            Control[] controls = main.Parent.Controls.Find(name, true);
            return controls.Length == 0 ? null : controls[0];
        }


        /// <summary>
        /// Records or replaces the limit entry for one text box and redraws; nothing is recorded
        /// while both checkboxes are unchecked, but the redraw still happens.
        /// </summary>
        private void UpdateDiagramm(SESubParaBitCheckBox checkBoxMain, SESubParaBitCheckBox checkBoxSecond, NumericTextBox textBoxV, string mode)
        {
            SetMaxTime();
            if (checkBoxMain.Checked || checkBoxSecond.Checked)
            {
                // Picks the first one- or two-digit run after a character in the control name,
                // e.g. "textBoxV22" gives 22 and "textBoxV1" gives 1.
                Regex rgx = new Regex(@".?([0-9]{1,2})");
                // Throws if the text box does not hold a number parsable in the current culture;
                // callers that catch exceptions report it as a warning.
                double voltValue = double.Parse(textBoxV.Text);
                int iNumber = int.Parse(rgx.Match(textBoxV.Name).Groups[1].Value);

                // Numbers 1 and 2 belong to the lower limits, 12 and 22 to the upper ones; any
                // previous entry with the same number is removed first, so each number appears at
                // most once.
                if (iNumber < 10)
                {
                    SortDataSeries serie = _myDsBottomValues.Where(x => x.DsNr == iNumber).FirstOrDefault();
                    if (serie != null)
                        _myDsBottomValues.Remove(serie);
                    this.BuildDataSeriesList(iNumber, voltValue, mode, _myDsBottomValues);
                }
                else
                {
                    SortDataSeries serie = _myDsUpperValues.Where(x => x.DsNr == iNumber).FirstOrDefault();
                    if (serie != null)
                        _myDsUpperValues.Remove(serie);
                    _myDsUpperValues.Remove(serie);
                    this.BuildDataSeriesList(iNumber, voltValue, mode, _myDsUpperValues);
                }
            }
            // Sorting uses SortDataSeries' own ordering; FillDataSeriesList sorts again before
            // drawing.
            _myDsBottomValues.Sort();
            _myDsUpperValues.Sort();
            this.FillDataSeriesList();
        }

        /// <summary>
        /// Enables the value and delay boxes only when the configuration is user-defined and at
        /// least one of the two checkboxes is on; the second checkbox may be null.
        /// </summary>
        private void ChangeEnableStateGrenzwerte(SESubParaBitCheckBox ccCB, SESubParaBitCheckBox ccCB2, TextBox ccTB, SESubParaNumericTextBox ccTB_Time)
        {
            if (ccCB.Checked || (ccCB2 != null && ccCB2.Checked))
            {
                if (checkBoxUserDefined.Checked)
                {
                    ccTB.Enabled = true;
                    ccTB_Time.Enabled = true;
                    return;
                }
            }
            ccTB.Enabled = false;
            ccTB_Time.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the main chart from scratch: clears all series, adds the
        /// configuration-dependent lines, the lower and upper limit series, reorders by Tag,
        /// rebuilds the reactive chart and then refreshes.
        /// </summary>
        private void FillDataSeriesList()
        {
            _dsList.Clear();
            _myDsBottomValues.Sort();
            _myDsUpperValues.Sort();
            c1ChartMain.ChartGroups.Group0.ChartData.SeriesList.RemoveAll();
            double[] dsX, dsY;
            string labelDs;
            // The deadband is read from the sub-parameter bound to the control, not from its text.
            double deadBand = subParaTextBoxDeadBand.SubPara.DirectAsDouble;
            double nomVoltage = _paraSet.Parameter(ParaID.GRID_NOMVOLTAGEAC)[0].DirectAsDouble;

            // Configurations 1 to 3 draw the over-excited line and the deadband; configuration 0
            // draws neither.
            if (comboBoxLVRTConfig.SelectedIndex == 1 || comboBoxLVRTConfig.SelectedIndex == 2 || comboBoxLVRTConfig.SelectedIndex == 3)
            {
                // Add data series OV limit line
                labelDs = "Over-excited (LVRT)";
                dsX = new[] { 0, _maxMs };
                // TranslateVoltToPercent(nomVoltage) is always 100, so with deadband 10 the line
                // sits at 90 % from 0 to _maxMs.
                dsY = new[] { TranslateVoltToPercent(nomVoltage) - deadBand, TranslateVoltToPercent(nomVoltage) - deadBand };
                AddDataSeries(labelDs, dsX, dsY, 0);
            }

            if (comboBoxLVRTConfig.SelectedIndex == 1 || comboBoxLVRTConfig.SelectedIndex == 2 || comboBoxLVRTConfig.SelectedIndex == 3)
            {
                // Add data series deadband
                labelDs = "Deadband";
                // A closed rectangle from 0 to _maxMs between 100 + deadband and 100 − deadband,
                // e.g. 110 % and 90 % for a deadband of 10.
                dsX = new[] { 0, _maxMs, _maxMs, 0, 0 };
                dsY = new[] { TranslateVoltToPercent(nomVoltage) + deadBand, TranslateVoltToPercent(nomVoltage) + deadBand, TranslateVoltToPercent(nomVoltage) - deadBand, TranslateVoltToPercent(nomVoltage) - deadBand, TranslateVoltToPercent(nomVoltage) + deadBand };
                AddDataSeries(labelDs, dsX, dsY, 7);
            }

            this.UpdateBottomValues();
            this.UpdateUpperValues();

            // reorder data series
            foreach (var serie in _dsList.OrderBy(r => r.Tag))
            {
                c1ChartMain.ChartGroups.Group0.ChartData.SeriesList.Add(serie);
            }
            
            // The reactive chart is rebuilt on every main-chart redraw, so its visibility follows
            // the LVRT configuration.
            this.AddDataSeries4SecondChart();

            c1ChartMain.Refresh();
        }


        /// <summary>
        /// Draws the two upper limits as closed rectangles from each delay to _maxMs, between the
        /// stored percent value and 100 %, and only when the limit's entry is listed and one of its
        /// checkboxes is on.
        /// </summary>
        private void UpdateUpperValues()
        {
            IPara paraLvrt = _paraSet.Parameter(ParaID.GRID_MON_VRMS);
            IPara paraV22 = _paraSet.Parameter(ParaID.GRID_MON_VRMS);
            double nomVoltage = _paraSet.Parameter(ParaID.GRID_NOMVOLTAGEAC)[0].DirectAsDouble;

            for (int i = _myDsUpperValues.Count - 1; i >= 0; i--)
            {
                double[] dsX, dsY;
                string labelDs;
                // 12 update {12,13,14,15}
                if (_myDsUpperValues[i].DsNr == 12)
                {
                    if (checkBoxV12.Checked || checkBoxV12_Linked.Checked)
                    {
                        labelDs = "V>>(1)";
                        double bottomValue = paraLvrt[4].DirectAsDouble;

                        // Example: delay 100 ms, stored 110 %, _maxMs 980 gives the points
                        // (100,110), (100,100), (980,100), (980,110), (100,110).
                        dsX = new[] { paraLvrt[5].DirectAsDouble, paraLvrt[5].DirectAsDouble, _maxMs, _maxMs, paraLvrt[5].DirectAsDouble };
                        // The top edge uses nomVoltage converted to percent, like the bottom
                        // edge.
                        dsY = new[] { bottomValue, TranslateVoltToPercent(nomVoltage), TranslateVoltToPercent(nomVoltage), bottomValue, bottomValue };
                        AddDataSeries(labelDs, dsX, dsY, 5);
                    }
                }

                // 22 update {22,23,24,25}
                if (_myDsUpperValues[i].DsNr == 22)
                {
                    if (checkBoxV22.Checked || checkBoxV22_Linked.Checked)
                    {
                        labelDs = "V>>(2)";
                        double bottomValue = paraV22[6].DirectAsDouble;

                        dsX = new[] { paraV22[7].DirectAsDouble, paraV22[7].DirectAsDouble, _maxMs, _maxMs, paraV22[7].DirectAsDouble };
                        dsY = new[] { bottomValue, TranslateVoltToPercent(nomVoltage), TranslateVoltToPercent(nomVoltage), bottomValue, bottomValue };

                        AddDataSeries(labelDs, dsX, dsY, 6);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the fixed LVRT limit line and, for each listed lower limit whose checkbox is on, a
        /// horizontal line at its percent value from its delay to _maxMs.
        /// </summary>
        private void UpdateBottomValues()
        {
            IPara paraV1 = _paraSet.Parameter(ParaID.GRID_MON_VRMS);
            int[] voltValueConfig = new[] { 30, 15 }; // Spannungswert bei LVRT-Kurve 1/2
            int[] maxConfigValue = new[] { 0, 200 }; // Grenzwert [ms] bei LVRT-Kurve 1/2
            // Reads the stored configuration rather than the combo box, so the line follows the
            // value on the device.
            long configIdx = _paraSet.Parameter(ParaID.GRID_LVRT_CFG)[0].DirectAsInt;

            // Add data series LVRT limit line
            string labelDs = "V<<(LVRT Limit)";
            double[] dsX;
            double[] dsY;
            // Configuration 0 draws the limit at 30 % from 0 ms; any other configuration draws it
            // at 15 % from 200 ms.
            if (configIdx == 0)
            {
                dsX = new[] { maxConfigValue[0], _maxMs };
                dsY = new double[] { voltValueConfig[0], voltValueConfig[0] };
            }
            else
            {
                dsX = new[] { maxConfigValue[1], _maxMs };
                dsY = new double[] { voltValueConfig[1], voltValueConfig[1] };
            }
            AddDataSeries(labelDs, dsX, dsY, 2);
            foreach (var series in _myDsBottomValues)
            {
                // Add data series {2,3,4}
                if (series.DsNr == 2)
                {
                    if (checkBoxV2.Checked || checkBoxV2_Linked.Checked)
                    {
                        labelDs = "V<<(2)";
                        double yV2 = paraV1[2].DirectAsDouble;
                        // Example: V2 stored at 45 % with a delay of 300 ms gives a line from
                        // (300,45) to (_maxMs,45).
                        dsX = new[] { paraV1[3].DirectAsDouble, _maxMs };
                        dsY = new[] { yV2, yV2 };
                        AddDataSeries(labelDs, dsX, dsY, 4);
                    }
                }

                // Add data series {0,1}
                if (series.DsNr == 1)
                {
                    labelDs = "V<<(1)";
                    double yV1 = paraV1[0].DirectAsDouble;
                    dsX = new[] { paraV1[1].DirectAsDouble, _maxMs };
                    dsY = new[] { yV1, yV1 };
                    if (checkBoxV1.Checked || checkBoxV1_Linked.Checked)
                    {
                        AddDataSeries(labelDs, dsX, dsY, 3);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the point arrays into a new series and queues it in _dsList; p becomes the Tag
        /// that FillDataSeriesList sorts on, and nothing is shown until that method adds the queued
        /// series to the chart.
        /// </summary>
        private void AddDataSeries(string dsName, double[] x, double[] y, int p)
        {
            var ds = new ChartDataSeries();

            ds.Label = dsName;
            for (int i = 0; i < x.Length; i++)
            {
                ds.X.Add(x[i]);
            }
            for (int i = 0; i < y.Length; i++)
            {
                ds.Y.Add(y[i]);
            }
            ds.Tag = p;

            _dsList.Add(ds);
        }

        /// <summary>
        /// Handles WriteValue from the four voltage text boxes: it derives the sibling control
        /// names from the sender's name, saves the value in percent, then redraws with the combo's
        /// unit text.
        /// </summary>
        private void WriteParameterV1_V22(object sender, EventArgs e)
        {
            Control pControl = (sender as Control).Parent;

            Regex rgx = new Regex(@"textBox(.*)");
            string baseName = (sender as TextBox).Name;
            // For "textBoxV1" this gives "checkBoxV1", "checkBoxV1_Linked" and "comboBoxV1"; the
            // combo is found directly in the sender's parent, the checkboxes via FindControl.
            string textBoxV = string.Format("textBoxV{0}", baseName.Replace("textBox", ""));
            string checkBox = string.Format("checkBox{0}",baseName.Replace("textBox",""));
            string checkBoxLinked = string.Format("checkBox{0}_Linked", baseName.Replace("textBox", ""));
            string comboName = string.Format("comboBox{0}",rgx.Match(baseName).Groups[1].Value);
            

            Control cCombo = pControl.Controls[comboName];
            ComboBox cmb = cCombo as ComboBox;

            // The combo's Tag holds the GRID_MON_VRMS sub-index for this limit, e.g. "6" for V22.
            ISubPara para = _paraSet.Parameter(ParaID.GRID_MON_VRMS)[uint.Parse(cmb.Tag.ToString())];

            SaveGrenzwerteSpg(para, cCombo as ComboBox, sender as TextBox);

            SESubParaBitCheckBox ccCB = FindControl(sender as TextBox, checkBox) as SESubParaBitCheckBox;
            SESubParaBitCheckBox ccCB2 = FindControl(sender as TextBox, checkBoxLinked) as SESubParaBitCheckBox;
            Control ccTB = FindControl(sender as TextBox, textBoxV);
            UpdateDiagramm(ccCB, ccCB2, sender as NumericTextBox, cmb.Text);

        }

        /// <summary>
        /// Converts the typed value to percent according to the unit index, stores it only if it
        /// lies within the sub-parameter's Min and Max, and otherwise puts the previous value back
        /// into the text box in the same unit.
        /// </summary>
        private void SaveGrenzwerteSpg(ISubPara para, ComboBox cmb_Unit, TextBox tb)
        {
            float fSaveValueP = (float)para.DirectAsDouble;
            float fNomVoltage = (float)_paraSet.Parameter(ParaID.GRID_NOMVOLTAGEAC)[0].DirectAsDouble;
            float fSaveValueP_Temp = fSaveValueP;

            //From SmartEnergy File LVRT_*.ini
            //GridLVRTVoltageLevelle0=3                     ---> UI = Unbalanced Inverse
            //GridLVRTVoltageLevelle1=0                     ---> UP = Unbalanced Positive
            //GridLVRTVoltageLevelle2=3                     ---> UN = Unbalanced Negrative
            //GridLVRTVoltageLevelle3=1                     ---> LL Line Line 
            //GridLVRTVoltageLevelle4=4                     ---> LLI Line Line Inverse
            //GridLVRTVoltageLevelle5=5                     ---> LLP Line Line Positive
            //GridLVRTVoltageLevelle6=6                     ---> LLN Line Line Negative
            //GridLVRTVoltageLevelle7=2                     ---> LN Line Neutral
            //GridLVRTVoltageLevelle8=7                     ---> LNI Line Neutral Inverse
            //GridLVRTVoltageLevelle9=8                     ---> LNP Line Neutral Positive
            //GridLVRTVoltageLevelle10=9                    ---> LNN Line Neutral Negative
            //GridLVRTVoltageLevelle11=10                   ---> LNA Line Neutral All Phases

            try
            {
                float fRound;
                if (float.TryParse(tb.Text, out fRound) == true)
                {
                    if (cmb_Unit.SelectedIndex == 0)      //LL Line Line
                    {
                        // Example: 184.752 typed as line-to-line with nominal 400 gives 184.752 /
                        // 400 × 100 × √3 ≈ 80 %.
                        fSaveValueP = (float.Parse(tb.Text) / fNomVoltage) * 100 * (float)Math.Sqrt(3.0);
                    }
                    else if (cmb_Unit.SelectedIndex == 1)// LN Line Neutral
                    {
                        fSaveValueP = (float.Parse(tb.Text) / fNomVoltage) * 100;
                    }
                    else if (cmb_Unit.SelectedIndex == 2) // %
                    {
                        fSaveValueP = float.Parse(tb.Text);
                    }

                    // Both bounds are inclusive; a value outside them leaves the stored parameter
                    // unchanged.
                    if (fSaveValueP >= para.Min && fSaveValueP <= para.Max)
                    {
                        para.DirectAsDouble = fSaveValueP;
                    }
                    else
                    {
                        //Show "old" value in TextBox
                        if (cmb_Unit.SelectedIndex == 0)		//LL Line Line
                        {
                            tb.Text = Math.Round(((fSaveValueP_Temp / 100) * fNomVoltage / Math.Sqrt(3.0)), 3).ToString();
                        }
                        else if (cmb_Unit.SelectedIndex == 1)// LN Line Neutral
                        {
                            tb.Text = Math.Round(((float)(fSaveValueP_Temp / 100) * fNomVoltage), 3).ToString();
                        }
                        else if (cmb_Unit.SelectedIndex == 2)	// %
                        {
                            tb.Text = fSaveValueP_Temp.ToString();
                        }
                        fSaveValueP = fSaveValueP_Temp;
                    }
                }

                else
                {
                    // Text that does not parse is replaced by the stored percent value, whatever
                    // unit is selected.
                    tb.Text = fSaveValueP_Temp.ToString();
                }

            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                // After any exception the text box is re-rendered from the stored value in the
                // current unit.
                SetVoltageValue(para, tb, cmb_Unit);
            }

        }

        /// <summary>
        /// Set combo boxes to predefined values
        /// </summary>
        private void SetComboBoxes()
        {
            // WinForms raises SelectedIndexChanged only when the index actually changes; going
            // through 0 first forces a change, so every text box is re-rendered when the indices
            // are already 2.
            if (!_startup)
                comboBoxV2.SelectedIndex = comboBoxV1.SelectedIndex = comboBoxV12.SelectedIndex = comboBoxV22.SelectedIndex = 0;
            int idx = 2;
            // Index 2 is the percent unit, so after this call all four limits are shown in
            // percent.
            comboBoxV2.SelectedIndex = comboBoxV1.SelectedIndex = comboBoxV12.SelectedIndex = comboBoxV22.SelectedIndex = idx;
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // Walks back from the link object to the nearest device; _device is null if none is
            // found, and the calls that follow in Init depend on it.
            _device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {

            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Refreshes the voltage text boxes that do not have focus, so text the user is typing is
        /// not overwritten, and redraws only when a GRID_MON_VRMS value differs from the snapshot.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // When the controller is gone, or Stop reports false, the tick does nothing; otherwise
            // the finally block starts it again.
            if (_activateAllowedTimer == null
                || !_activateAllowedTimer.Stop())
            {
                return;
            }
            try
            {
                if (!textBoxV1.Focused)
                    SetVoltageValue(_paraSet.Parameter(ParaID.GRID_MON_VRMS)[uint.Parse(comboBoxV1.Tag.ToString())], textBoxV1,comboBoxV1);
                if (!textBoxV2.Focused)
                    SetVoltageValue(_paraSet.Parameter(ParaID.GRID_MON_VRMS)[uint.Parse(comboBoxV2.Tag.ToString())], textBoxV2,comboBoxV2);
                if (!textBoxV22.Focused)
                    SetVoltageValue(_paraSet.Parameter(ParaID.GRID_MON_VRMS)[uint.Parse(comboBoxV22.Tag.ToString())], textBoxV22, comboBoxV22);
                if (!textBoxV12.Focused)
                    SetVoltageValue(_paraSet.Parameter(ParaID.GRID_MON_VRMS)[uint.Parse(comboBoxV12.Tag.ToString())], textBoxV12, comboBoxV12);

                bool changed = false;
                IPara para = _paraSet.Parameter(ParaID.GRID_MON_VRMS);
                for (int i = 0; i < para.ChildCount; i++)
                {
                    BSubParaFloat child = para.Childs[i] as BSubParaFloat;
                    // Values are compared as float, the same precision as the snapshot, so double
                    // noise below float resolution does not count as a change.
                    if (child != null && _oldGridMonValues[i] != (float)child.DirectAsDouble)
                    {
                        _oldGridMonValues[i] = (float)child.DirectAsDouble;
                        changed = true;
                    }
                }
                if (changed == true)
                    FillDataSeriesList();
            }
            catch (Exception ex)
            {
                // Errors here are shown to the user instead of being queued as warnings, and the
                // finally block still restarts the timer.
                BService.Instance.ShowException(ex, this);
            }

            finally
            {
                if (_activateAllowedTimer != null)
                {
                    _activateAllowedTimer.Start();
                }
            }
        }

        private void seSubParaNumericTextBox1_Load(object sender, EventArgs e)
        {

        }

        private void subParaTextBox1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks before restarting; on No nothing happens. The device is saved first, and if saving
        /// throws AException the error is shown and the restart is abandoned.
        /// </summary>
        private void RestartDevice()
        {

            string text = string.Empty;
            text = _dic.Translate("The device must be restarted. Restart now?");

            if (MessageBox.Show(text, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }


            try
            {
                _device.Save();
            }
            catch (AException ae)
            {
                GUIHelper.ShowException(ae);
                return;
            }

            (_device as SmartEnergy).RestartWithGui();

            _startup = false;
            InitTab1();
        }

        /// <summary>
        /// The user-defined flag alone decides whether the eight checkboxes are editable; each text
        /// box pair additionally needs one of its two checkboxes on.
        /// </summary>
        private void ElementsOnOff()
        {
            ChangeEnableStateGrenzwerte(checkBoxV2, checkBoxV2_Linked, textBoxV2, textBoxVerzoegerungV2);
            ChangeEnableStateGrenzwerte(checkBoxV1, checkBoxV1_Linked, textBoxV1, textBoxVerzoegerungV1);
            ChangeEnableStateGrenzwerte(checkBoxV12, checkBoxV12_Linked, textBoxV12, textBoxVerzoegerungV12);
            ChangeEnableStateGrenzwerte(checkBoxV22, checkBoxV22_Linked, textBoxV22, textBoxVerzoegerungV22);

            checkBoxV1.Enabled = checkBoxUserDefined.Checked;
            checkBoxV2.Enabled = checkBoxV1.Enabled;
            checkBoxV12.Enabled = checkBoxV1.Enabled;
            checkBoxV22.Enabled = checkBoxV1.Enabled;

            checkBoxV1_Linked.Enabled = checkBoxV1.Enabled;
            checkBoxV2_Linked.Enabled = checkBoxV1.Enabled;
            checkBoxV12_Linked.Enabled = checkBoxV1.Enabled;
            checkBoxV22_Linked.Enabled = checkBoxV1.Enabled;
        }

        /// <summary>
        /// Outside startup, writes the flag as 0 or 1; switching user-defined off also writes 1 to
        /// PARA_SETCMD and offers a device restart.
        /// </summary>
        private void checkBoxUserDefined_CheckedChanged(object sender, EventArgs e)
        {
            ElementsOnOff();
            if (_startup == false)
            {
                _paraSet.Parameter(ParaID.GRID_CUSTOMERDEFINED)[0].DirectAsInt = Convert.ToInt32(checkBoxUserDefined.Checked);
                if (checkBoxUserDefined.Checked == false)
                {
                    _paraSet.Parameter(ParaID.PARA_SETCMD)[0].DirectAsInt = 1;
                    RestartDevice();
                }
            }
        }

        /// <summary>
        /// Sets _maxMs to the longest of the four delays × 1.2 plus 500 ms; for example delays 100,
        /// 200, 300 and 400 give 400 × 1.2 + 500 = 980. If a read throws, the warning is queued and
        /// _maxMs keeps its previous value.
        /// </summary>
        private void SetMaxTime()
        {
            try
            {
                double[] values = new[]
													 {
															_paraSet.Parameter(ParaID.GRID_MON_VRMS)[1].DirectAsDouble,
															_paraSet.Parameter(ParaID.GRID_MON_VRMS)[3].DirectAsDouble,
															_paraSet.Parameter(ParaID.GRID_MON_VRMS)[5].DirectAsDouble,
															_paraSet.Parameter(ParaID.GRID_MON_VRMS)[7].DirectAsDouble
													 };
                _maxMs = 0;
                for (int j = 0; j < values.Count(); j++) // search maximum
                {
                    if (values[j] * MaxMsFactor > _maxMs)
                    {
                        _maxMs = values[j] * MaxMsFactor;
                    }
                }
                _maxMs += 500;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Returns the voltage as a percentage of the nominal AC voltage, e.g. 230 with nominal 400
        /// gives 57.5; a nominal of 0 yields infinity or NaN through double division rather than an
        /// exception.
        /// </summary>
        private double TranslateVoltToPercent(double currentVoltageValue)
        {
            //GridLVRTVoltageLevelle0=3                     ---> UI = Unbalanced Inverse
            //GridLVRTVoltageLevelle1=0                     ---> UP = Unbalanced Positive
            //GridLVRTVoltageLevelle2=3                     ---> UN = Unbalanced Negrative
            //GridLVRTVoltageLevelle3=1                     ---> LL Line Line 
            //GridLVRTVoltageLevelle4=4                     ---> LLI Line Line Inverse
            //GridLVRTVoltageLevelle5=5                     ---> LLP Line Line Positive
            //GridLVRTVoltageLevelle6=6                     ---> LLN Line Line Negative
            //GridLVRTVoltageLevelle7=2                     ---> LN Line Neutral
            //GridLVRTVoltageLevelle8=7                     ---> LNI Line Neutral Inverse
            //GridLVRTVoltageLevelle9=8                     ---> LNP Line Neutral Positive
            //GridLVRTVoltageLevelle10=9                    ---> LNN Line Neutral Negative
            //GridLVRTVoltageLevelle11=10                   ---> LNA Line Neutral All Phases

            double fNomVoltage = _paraSet.Parameter(ParaID.GRID_NOMVOLTAGEAC)[0].DirectAsDouble;
            return (currentVoltageValue * 100) / fNomVoltage;
        }

        /// <summary>
        /// Stores the value as given when the unit text is "%", and converts it through
        /// TranslateVoltToPercent for any other unit.
        /// </summary>
        private void BuildDataSeriesList(int crtlNr, double value, string mode, IList<SortDataSeries> series)
        {
            if (mode.Equals("%"))// %
            {
                series.Add
                  (new SortDataSeries
                  {
                      DsNr = crtlNr,
                      DsValue = value,
                  });
            }
            else  // 1 Line Line, LN Line Neutral, 3-9 Spannung in [V]
            {
                series.Add
                   (new SortDataSeries
                   {
                       DsNr = crtlNr,
                       DsValue = TranslateVoltToPercent(value),
                   });
            }
        }

        /// <summary>
        /// Resets the reactive chart to fixed axes: x from −100 to 40, y from −110 to 110, group 0
        /// as area for the deadband and group 1 as XY plot for the red series; autoscaling is off
        /// so redraws do not rescale.
        /// </summary>
        public void InitializeFgAndBgChart()
        {
            c1ChartData.Reset();
            c1ChartData.ChartGroups[1].ChartType = C1.Win.C1Chart.Chart2DTypeEnum.XYPlot;
            c1ChartData.ChartGroups[0].ChartType = C1.Win.C1Chart.Chart2DTypeEnum.Area;

            c1ChartData.ChartArea.AxisX.Min = -100;
            c1ChartData.ChartArea.AxisX.Max = 40;
            c1ChartData.ChartArea.AxisX.UnitMajor = 20;
            c1ChartData.ChartArea.AxisX.UnitMinor = 10;

			c1ChartData.ChartArea.AxisY.Min = -110;
			c1ChartData.ChartArea.AxisY.Max = 110;
            c1ChartData.ChartArea.AxisY.UnitMajor = 20;
            c1ChartData.ChartArea.AxisY.UnitMinor = 10;

            c1ChartData.ChartArea.AxisY2.Min = -110;
            c1ChartData.ChartArea.AxisY2.Max = 110;
            c1ChartData.ChartArea.AxisY2.UnitMajor = 20;
            c1ChartData.ChartArea.AxisY2.UnitMinor = 10;
            c1ChartData.ChartArea.AxisY2.Visible = false;

            c1ChartData.ChartArea.AxisY.Reversed = false;

            c1ChartData.ChartArea.AxisY.AutoMin = false;
            c1ChartData.ChartArea.AxisY.AutoMax = false;
            c1ChartData.ChartArea.AxisX.AutoMin = false;
            c1ChartData.ChartArea.AxisX.AutoMax = false;

            c1ChartData.ChartArea.AxisX.TickFactorMajor = 1;
            c1ChartData.ChartArea.AxisX.TickFactorMinor = 1;
            c1ChartData.ChartArea.AxisX.GridMajor.Visible = true;
            c1ChartData.ChartArea.AxisX.GridMinor.Visible = false;

            c1ChartData.ChartArea.AxisY.GridMajor.Visible = true;
            c1ChartData.ChartArea.AxisY.GridMinor.Visible = false;
            c1ChartData.ChartArea.AxisY.TickFactorMajor = 1;
            c1ChartData.ChartArea.AxisY.TickFactorMinor = 1;

            c1ChartData.ChartArea.AxisY2.TickFactorMajor = 1;
            c1ChartData.ChartArea.AxisY2.TickFactorMinor = 1;

        }


        /// <summary>
        /// Scales the time axis to _maxMs with ten major and a hundred minor steps, and the percent
        /// axis to 0–130.
        /// </summary>
        public void InitializeMainChart()
        {
            SetMaxTime();
            double maxSequenceTime;
            // Keeps the axis at least 500 ms wide, e.g. when _maxMs is still 0 because SetMaxTime
            // could not read the delays.
            if (_maxMs < 500)
            {
                maxSequenceTime = 500;
            }
            else
            {
                maxSequenceTime = _maxMs;
            }

            try
            {
                c1ChartMain.Reset();
                c1ChartMain.Legend.Location = new Point(50, 0);
                c1ChartMain.Legend.Size = new Size(800, 20);
                c1ChartMain.Legend.Visible = true;
                c1ChartMain.Legend.Orientation = C1.Win.C1Chart.LegendOrientationEnum.Vertical;
                c1ChartMain.ChartGroups[0].ChartType = C1.Win.C1Chart.Chart2DTypeEnum.Area;
                c1ChartMain.ChartArea.AxisX.Text = "[ms]";
                c1ChartMain.ChartArea.AxisY.Text = "[%]";

                // set scale
                c1ChartMain.ChartArea.AxisX.Min = 0;
                c1ChartMain.ChartArea.AxisX.Max = maxSequenceTime;
                c1ChartMain.ChartArea.AxisX.UnitMajor = maxSequenceTime / 10;
                c1ChartMain.ChartArea.AxisX.UnitMinor = maxSequenceTime / 100;
                c1ChartMain.ChartArea.AxisY.Min = 0;
                c1ChartMain.ChartArea.AxisY.Max = 130;
                c1ChartMain.ChartArea.AxisY.UnitMinor = 10;
                c1ChartMain.ChartArea.AxisY.UnitMajor = 20;
                
                c1ChartMain.ChartArea.AxisX.TickFactorMajor = 1;
                c1ChartMain.ChartArea.AxisX.TickFactorMinor = 1;
                c1ChartMain.ChartArea.AxisY.TickFactorMajor = 1;
                c1ChartMain.ChartArea.AxisY.TickFactorMinor = 1;

                c1ChartMain.ChartArea.AxisX.GridMajor.Visible = true;
                c1ChartMain.ChartArea.AxisX.GridMinor.Visible = false;
                c1ChartMain.ChartArea.AxisY.GridMajor.Visible = true;
                c1ChartMain.ChartArea.AxisY.GridMinor.Visible = false;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Writes the selected configuration only after startup, but redraws in either case so the
        /// charts match the combo box.
        /// </summary>
        private void comboBoxLVRTConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_startup)
                _paraSet.Parameter(ParaID.GRID_LVRT_CFG)[0].DirectAsInt = comboBoxLVRTConfig.SelectedIndex;
            FillDataSeriesList();
        }

        private void c1ChartMain_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by all four delay boxes: "textBoxVerzoegerungV12" gives section "V12", which
        /// names the sibling value box, checkboxes and combo box used for the redraw.
        /// </summary>
        private void textBoxVerzoegerungV2_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            Regex rgx = new Regex(@"textBoxVerzoegerung(.*)");

            var sectionName = rgx.Match((ParameterControl as Control).Name).Groups[1].Value.Replace("_Linked", "");
            string comboName = string.Format("ComboBox{0}",sectionName);
            string textBoxV = string.Format("textBox{0}",sectionName);
            string checkBox = string.Format("checkBox{0}",sectionName);
            string checkBoxLinked = string.Format("checkBox{0}_Linked", sectionName);

            NumericTextBox tbV1 = FindControl(ParameterControl as Control, textBoxV) as NumericTextBox;
            SESubParaBitCheckBox ccCB = FindControl(ParameterControl as Control, checkBox) as SESubParaBitCheckBox;
            SESubParaBitCheckBox ccCB2 = FindControl(ParameterControl as Control, checkBoxLinked) as SESubParaBitCheckBox;
            ComboBox combo = FindControl(ParameterControl as Control, comboName) as ComboBox;

            UpdateDiagramm(ccCB, ccCB2, tbV1, combo.Text);
        }

        private void label26_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the two reactive-chart series: a green deadband box in group 0 and a red series
        /// in group 1 whose lower end follows the k factor; configuration 0 hides the chart and
        /// shows the no-reactive label instead.
        /// </summary>
        private void AddDataSeries4SecondChart()
        {

            // clear data series in current view and empty list
            c1ChartData.ChartGroups.Group0.ChartData.SeriesList.RemoveAll();
            c1ChartData.ChartGroups.Group1.ChartData.SeriesList.RemoveAll();

            if (comboBoxLVRTConfig.SelectedIndex == 0)
            {
                c1ChartData.Visible = false;
                labelNoReactive.Visible = true;
                return;
            }
            c1ChartData.Visible = true;
            labelNoReactive.Visible = false;

            var ds1 = c1ChartData.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
            var ds2 = c1ChartData.ChartGroups.Group1.ChartData.SeriesList.AddNewSeries();

            ds1.FillStyle.Color1 = Color.Green;
            ds1.FillStyle.Color2 = Color.Green;
            ds1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.None;

			ds2.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.None;

			ds2.FillStyle.Color1 = Color.Red;
			ds2.FillStyle.Color2 = Color.Red;
			  
			ds2.FillStyle.FillType = C1.Win.C1Chart.FillTypeEnum.Solid;

			ds2.LineStyle.Thickness = 5;

  			c1ChartData.ChartGroups.Group0.ChartData.SeriesList.Add(ds1);
			c1ChartData.ChartGroups.Group1.ChartData.SeriesList.Add(ds2);

            var delta = 0d; // border for y-values  120 - (deadBand [seSubParaNumericTextBox4]* kFactor [seSubParaNumericTextBox3])/2
			var yx = 0d;
            double r;
			double deadBand = subParaTextBoxDeadBand.SubPara.DirectAsDouble;
			double kFactor = seSubParaNumericTextBoxKFactor.SubPara.DirectAsDouble;

            // r is the red series' offset from the origin: 0 for configuration 1, the deadband for
            // configurations 2 and 3.
            r = deadBand;
            if (comboBoxLVRTConfig.SelectedIndex == 1)
            {
                r = 0;
            }
            else if (comboBoxLVRTConfig.SelectedIndex == 2)
            {
                r = deadBand;
            }

     
			


			// A closed box from −deadband to +deadband spanning −100 to 100, e.g. ±10 for a
			// deadband of 10.
			var dsX = new[] { -deadBand, -deadBand, deadBand,  deadBand ,-deadBand};
			var dsY = new double[] { 100,      -100,      -100,       100,        100 };

		
			for (int i = 0; i < dsX.Length; i++)
			{
				ds1.X.Add(dsX[i]);
			}
			for (int i = 0; i < dsY.Length; i++)
			{
				ds1.Y.Add(dsY[i]);
			}
			ds1.LegendEntry = true;
			ds1.Label = _dic.Translate("Deadband +/- Vt");
			

			// The first two points are (50, 0) and (−r, 0); dsY starts as zeros, and only the last
			// two points are set below.
			dsX = new[] {50, -r, 0, 0};
			dsY = new double[4];

			// solid white on black isn't possible => don't see solid red

			for (; delta - r > -100 && yx < 100; delta--)
			{
				yx = Math.Abs(kFactor * delta);
			}
			// Continuing the example (delta −51, yx 100): the points become (−51, −100) and (−100,
			// −100). With k = 0 and r = 0 the loop runs to delta = −100, and the else branch sets
			// both last points to (−100, −0).
			if (delta > -100 && yx >= 100)
			{
				dsX [2] = delta - r;
				dsY [2] = -100;
				dsX [3] = -100;
				dsY [3] = -100;
			}
			else
			{
				dsX[2] = delta - r;
				dsY[2] = -yx;
				dsX[3] = delta - r;
				dsY[3] = -yx;
			}
			for ( int i = 0; i < dsX.Length; i++ )
			{
				ds2.X.Add(dsX[i]);
			}
			for (int i = 0; i < dsY.Length; i++)
			{
				ds2.Y.Add(dsY[i]);
			}
			ds2.LegendEntry = true;
			ds2.Label = _dic.Translate("Over-excited (LVRT)");
			
        }

        /// <summary>
        /// Also attached to seSubParaNumericTextBox3, so changing either value redraws both charts.
        /// </summary>
        private void seSubParaNumericTextBoxKFactor_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            this.FillDataSeriesList();
        }

        private void labelNetzstabAktiv_Click(object sender, EventArgs e)
        {

        }

        private void seSubParaNumericTextBox7_AfterSubParameterChanged(IParaControl control)
        {
            this.FillDataSeriesList();
        }

        /// <summary>
        /// Shared by all eight limit checkboxes: "checkBoxV2_Linked" becomes section "V2", which
        /// names the sibling controls; if any of them is missing the method returns without
        /// redrawing.
        /// </summary>
        private void checkBoxV1_V22_SwitchClickByUser(IParaEditControl sender, object OldValue, object NewValue)
        {
            try
            {
                SESubParaBitCheckBox subParaBitCheckBox = sender as SESubParaBitCheckBox;
                Regex rgx = new Regex(@"checkBox(.*)");

                var sectionName = rgx.Match((sender as SESubParaBitCheckBox).Name).Groups[1].Value.Replace("_Linked","");
                string comboName = string.Format("ComboBox{0}",sectionName);
                string textBoxV = string.Format("textBox{0}",sectionName);
                string textBoxDelay = string.Format("textBoxVerzoegerung{0}",sectionName);
                string checkBox = string.Format("checkBox{0}",sectionName);
                string checkBoxLinked = string.Format("checkBox{0}_Linked",sectionName);

                NumericTextBox tbV1 = FindControl(sender as Control, textBoxV) as NumericTextBox;
                SESubParaNumericTextBox tbV1_Time = FindControl(sender as Control, textBoxDelay) as SESubParaNumericTextBox;
                SESubParaBitCheckBox ccCB = FindControl(sender as Control, checkBox) as SESubParaBitCheckBox;
                SESubParaBitCheckBox ccCB2 = FindControl(sender as Control, checkBoxLinked) as SESubParaBitCheckBox;
                ComboBox combo = FindControl(sender as Control, comboName) as ComboBox;


                if (subParaBitCheckBox == null)
                    return;
                if (tbV1 == null)
                    return;
                if (tbV1_Time == null)
                    return;
                if (combo == null)
                    return;

                // Records or replaces the limit entry and redraws, then updates which of the
                // pair's text boxes are enabled for the new checkbox state.
                UpdateDiagramm(ccCB, ccCB2, tbV1, combo.Text);
                this.ChangeEnableStateGrenzwerte(ccCB, ccCB2, tbV1, tbV1_Time);

            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void textBoxVerzoegerungV22_AfterSubParameterUpdated(IParaControl control)
        {

        }

        /// <summary>
        /// Disposes the designer container, which owns imageList1 and the refresh timer, before the
        /// base class disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, binds each parameter control through IdPara, IdSubPara and, for
        /// checkboxes, IdBit, and wires the handlers: WriteValue on the voltage boxes,
        /// SelectedIndexChanged on the unit combos, AfterSubParaValueChanged on checkboxes and
        /// delay boxes, and the timer's one-second Tick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grid_Lvrt));
            this.paraView1 = new ParaView();
            this.imageList1 = new ImageList(this.components);
            this.panel1 = new Panel();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.panel3 = new Panel();
            this.labelQBegrAktiv = new Label();
            this.labelNetzstabAktiv = new Label();
            this.seLedQBegrAktiv = new SELed();
            this.seLedNetzstabAktiv = new SELed();
            this.panel2 = new Panel();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.subParaTextBoxDeadBand = new SESubParaNumericTextBox();
            this.seSubParaNumericTextBoxIqRefLimitTime = new SESubParaNumericTextBox();
            this.seSubParaNumericTextBox5 = new SESubParaNumericTextBox();
            this.seSubParaNumericTextBox4 = new SESubParaNumericTextBox();
            this.seSubParaNumericTextBoxNomVoltageAC = new SESubParaNumericTextBox();
            this.seSubParaNumericTextBoxNomCurAc = new SESubParaNumericTextBox();
            this.comboBoxLVRTConfig = new ComboBox();
            this.tabControl1 = new TabControl();
            this.tabPageOverview = new TabPage();
            this.checkBoxUserDefined = new CheckBox();
            this.label1 = new Label();
            this.groupBox4 = new GroupBox();
            this.checkBoxV22_Linked = new SESubParaBitCheckBox();
            this.label39 = new Label();
            this.label40 = new Label();
            this.textBoxVerzoegerungV22 = new SESubParaNumericTextBox();
            this.label41 = new Label();
            this.textBoxV22 = new NumericTextBox();
            this.comboBoxV22 = new ComboBox();
            this.checkBoxV22 = new SESubParaBitCheckBox();
            this.groupBox3 = new GroupBox();
            this.checkBoxV12_Linked = new SESubParaBitCheckBox();
            this.label36 = new Label();
            this.label37 = new Label();
            this.textBoxVerzoegerungV12 = new SESubParaNumericTextBox();
            this.label38 = new Label();
            this.comboBoxV12 = new ComboBox();
            this.textBoxV12 = new NumericTextBox();
            this.checkBoxV12 = new SESubParaBitCheckBox();
            this.groupBox2 = new GroupBox();
            this.checkBoxV1_Linked = new SESubParaBitCheckBox();
            this.label33 = new Label();
            this.label34 = new Label();
            this.textBoxVerzoegerungV1 = new SESubParaNumericTextBox();
            this.label35 = new Label();
            this.comboBoxV1 = new ComboBox();
            this.textBoxV1 = new NumericTextBox();
            this.checkBoxV1 = new SESubParaBitCheckBox();
            this.groupBox1 = new GroupBox();
            this.checkBoxV2_Linked = new SESubParaBitCheckBox();
            this.label31 = new Label();
            this.label30 = new Label();
            this.textBoxVerzoegerungV2 = new SESubParaNumericTextBox();
            this.label32 = new Label();
            this.comboBoxV2 = new ComboBox();
            this.textBoxV2 = new NumericTextBox();
            this.checkBoxV2 = new SESubParaBitCheckBox();
            this.c1ChartMain = new C1Chart();
            this.tabPageReactiveCurrent = new TabPage();
            this.subParaComboBox1 = new SubParaComboBox();
            this.labelNoReactive = new Label();
            this.label47 = new Label();
            this.label46 = new Label();
            this.label45 = new Label();
            this.label44 = new Label();
            this.label43 = new Label();
            this.label42 = new Label();
            this.label29 = new Label();
            this.label28 = new Label();
            this.label27 = new Label();
            this.label26 = new Label();
            this.label25 = new Label();
            this.groupBoxAdditionalReactiveCurrentLimit = new GroupBox();
            this.label24 = new Label();
            this.label23 = new Label();
            this.label22 = new Label();
            this.label21 = new Label();
            this.seSubParaNumericTextBox9 = new SESubParaNumericTextBox();
            this.seSubParaNumericTextBox8 = new SESubParaNumericTextBox();
            this.groupBox5 = new GroupBox();
            this.label20 = new Label();
            this.label19 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.seSubParaNumericTextBox7 = new SESubParaNumericTextBox();
            this.seSubParaNumericTextBox3 = new SESubParaNumericTextBox();
            this.seSubParaNumericTextBoxKFactor = new SESubParaNumericTextBox();
            this.c1ChartData = new C1Chart();
            this.seSubParaNumericTextBox2 = new SESubParaNumericTextBox();
            this.seSubParaNumericTextBox1 = new SESubParaNumericTextBox();
            this.tabPageSettings = new TabPage();
            this.paraView2 = new ParaView();
            this.label52 = new Label();
            this.groupBox9 = new GroupBox();
            this.seSubParaComboBox2 = new SESubParaComboBox();
            this.label51 = new Label();
            this.groupBox8 = new GroupBox();
            this.seSubParaComboBox1 = new SESubParaComboBox();
            this.label55 = new Label();
            this.label54 = new Label();
            this.label53 = new Label();
            this.seSubParaNumericTextBox15 = new SESubParaNumericTextBox();
            this.seSubParaNumericTextBox14 = new SESubParaNumericTextBox();
            this.seSubParaNumericTextBox13 = new SESubParaNumericTextBox();
            this.groupBox7 = new GroupBox();
            this.label50 = new Label();
            this.seSubParaNumericTextBox11 = new SESubParaNumericTextBox();
            this.groupBox6 = new GroupBox();
            this.label57 = new Label();
            this.label56 = new Label();
            this.label49 = new Label();
            this.label48 = new Label();
            this.seSubParaNumericTextBox10 = new SESubParaNumericTextBox();
            this.seSubParaNumericTextBoxGridLVRTCurrentLimits0 = new SESubParaNumericTextBox();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageOverview.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartMain)).BeginInit();
            this.tabPageReactiveCurrent.SuspendLayout();
            this.groupBoxAdditionalReactiveCurrentLimit.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartData)).BeginInit();
            this.tabPageSettings.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = Color.Fuchsia;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.seSubParaNumericTextBox5);
            this.panel1.Controls.Add(this.seSubParaNumericTextBox4);
            this.panel1.Controls.Add(this.seSubParaNumericTextBoxNomVoltageAC);
            this.panel1.Controls.Add(this.seSubParaNumericTextBoxNomCurAc);
            this.panel1.Controls.Add(this.comboBoxLVRTConfig);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Name = "panel1";
            // 
            // label13 .. label9
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.labelQBegrAktiv);
            this.panel3.Controls.Add(this.labelNetzstabAktiv);
            this.panel3.Controls.Add(this.seLedQBegrAktiv);
            this.panel3.Controls.Add(this.seLedNetzstabAktiv);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // labelQBegrAktiv
            // 
            resources.ApplyResources(this.labelQBegrAktiv, "labelQBegrAktiv");
            this.labelQBegrAktiv.Name = "labelQBegrAktiv";
            // 
            // labelNetzstabAktiv
            // 
            resources.ApplyResources(this.labelNetzstabAktiv, "labelNetzstabAktiv");
            this.labelNetzstabAktiv.Name = "labelNetzstabAktiv";
            this.labelNetzstabAktiv.Click += new EventHandler(this.labelNetzstabAktiv_Click);
            // 
            // seLedQBegrAktiv
            // 
            resources.ApplyResources(this.seLedQBegrAktiv, "seLedQBegrAktiv");
            this.seLedQBegrAktiv.BackColor = Color.Silver;
            this.seLedQBegrAktiv.LedColor1 = Color.Transparent;
            this.seLedQBegrAktiv.Name = "seLedQBegrAktiv";
            // 
            // seLedNetzstabAktiv
            // 
            resources.ApplyResources(this.seLedNetzstabAktiv, "seLedNetzstabAktiv");
            this.seLedNetzstabAktiv.BackColor = Color.Silver;
            this.seLedNetzstabAktiv.LedColor1 = Color.Transparent;
            this.seLedNetzstabAktiv.Name = "seLedNetzstabAktiv";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.subParaTextBoxDeadBand);
            this.panel2.Controls.Add(this.seSubParaNumericTextBoxIqRefLimitTime);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label8 .. label5
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaTextBoxDeadBand
            // 
            this.subParaTextBoxDeadBand.F1Enable = true;
            this.subParaTextBoxDeadBand.Faktor = 1D;
            this.subParaTextBoxDeadBand.Format = null;
            this.subParaTextBoxDeadBand.IdPara = "453";
            this.subParaTextBoxDeadBand.IdSubPara = "0";
            this.subParaTextBoxDeadBand.IsDecimal = false;
            resources.ApplyResources(this.subParaTextBoxDeadBand, "subParaTextBoxDeadBand");
            this.subParaTextBoxDeadBand.MaxValue = 0F;
            this.subParaTextBoxDeadBand.MinValue = 0F;
            this.subParaTextBoxDeadBand.Name = "subParaTextBoxDeadBand";
            this.subParaTextBoxDeadBand.SupressCheckLevel = true;
            this.subParaTextBoxDeadBand.ToolTipEnable = true;
            this.subParaTextBoxDeadBand.Load += new EventHandler(this.subParaTextBox1_Load);
            // 
            // seSubParaNumericTextBoxIqRefLimitTime
            // 
            this.seSubParaNumericTextBoxIqRefLimitTime.F1Enable = true;
            this.seSubParaNumericTextBoxIqRefLimitTime.Faktor = 1D;
            this.seSubParaNumericTextBoxIqRefLimitTime.Format = null;
            this.seSubParaNumericTextBoxIqRefLimitTime.IdPara = "458";
            this.seSubParaNumericTextBoxIqRefLimitTime.IdSubPara = "0";
            this.seSubParaNumericTextBoxIqRefLimitTime.IsDecimal = false;
            resources.ApplyResources(this.seSubParaNumericTextBoxIqRefLimitTime, "seSubParaNumericTextBoxIqRefLimitTime");
            this.seSubParaNumericTextBoxIqRefLimitTime.MaxValue = 0F;
            this.seSubParaNumericTextBoxIqRefLimitTime.MinValue = 0F;
            this.seSubParaNumericTextBoxIqRefLimitTime.Name = "seSubParaNumericTextBoxIqRefLimitTime";
            this.seSubParaNumericTextBoxIqRefLimitTime.SupressCheckLevel = true;
            this.seSubParaNumericTextBoxIqRefLimitTime.ToolTipEnable = true;
            this.seSubParaNumericTextBoxIqRefLimitTime.Load += new EventHandler(this.seSubParaNumericTextBox1_Load);
            // 
            // seSubParaNumericTextBox5
            // 
            resources.ApplyResources(this.seSubParaNumericTextBox5, "seSubParaNumericTextBox5");
            this.seSubParaNumericTextBox5.F1Enable = true;
            this.seSubParaNumericTextBox5.Faktor = 1D;
            this.seSubParaNumericTextBox5.Format = null;
            this.seSubParaNumericTextBox5.IdPara = "594";
            this.seSubParaNumericTextBox5.IdSubPara = "0";
            this.seSubParaNumericTextBox5.IsDecimal = false;
            this.seSubParaNumericTextBox5.MaxValue = 0F;
            this.seSubParaNumericTextBox5.MinValue = 0F;
            this.seSubParaNumericTextBox5.Name = "seSubParaNumericTextBox5";
            this.seSubParaNumericTextBox5.SupressCheckLevel = true;
            this.seSubParaNumericTextBox5.ToolTipEnable = true;
            // 
            // seSubParaNumericTextBox4
            // 
            resources.ApplyResources(this.seSubParaNumericTextBox4, "seSubParaNumericTextBox4");
            this.seSubParaNumericTextBox4.F1Enable = true;
            this.seSubParaNumericTextBox4.Faktor = 1D;
            this.seSubParaNumericTextBox4.Format = null;
            this.seSubParaNumericTextBox4.IdPara = "509";
            this.seSubParaNumericTextBox4.IdSubPara = "0";
            this.seSubParaNumericTextBox4.IsDecimal = false;
            this.seSubParaNumericTextBox4.MaxValue = 0F;
            this.seSubParaNumericTextBox4.MinValue = 0F;
            this.seSubParaNumericTextBox4.Name = "seSubParaNumericTextBox4";
            this.seSubParaNumericTextBox4.SupressCheckLevel = true;
            this.seSubParaNumericTextBox4.ToolTipEnable = true;
            // 
            // seSubParaNumericTextBoxNomVoltageAC
            // 
            resources.ApplyResources(this.seSubParaNumericTextBoxNomVoltageAC, "seSubParaNumericTextBoxNomVoltageAC");
            this.seSubParaNumericTextBoxNomVoltageAC.F1Enable = true;
            this.seSubParaNumericTextBoxNomVoltageAC.Faktor = 1D;
            this.seSubParaNumericTextBoxNomVoltageAC.Format = null;
            this.seSubParaNumericTextBoxNomVoltageAC.IdPara = "401";
            this.seSubParaNumericTextBoxNomVoltageAC.IdSubPara = "0";
            this.seSubParaNumericTextBoxNomVoltageAC.IsDecimal = false;
            this.seSubParaNumericTextBoxNomVoltageAC.MaxValue = 0F;
            this.seSubParaNumericTextBoxNomVoltageAC.MinValue = 0F;
            this.seSubParaNumericTextBoxNomVoltageAC.Name = "seSubParaNumericTextBoxNomVoltageAC";
            this.seSubParaNumericTextBoxNomVoltageAC.SupressCheckLevel = true;
            this.seSubParaNumericTextBoxNomVoltageAC.ToolTipEnable = true;
            // 
            // seSubParaNumericTextBoxNomCurAc
            // 
            resources.ApplyResources(this.seSubParaNumericTextBoxNomCurAc, "seSubParaNumericTextBoxNomCurAc");
            this.seSubParaNumericTextBoxNomCurAc.F1Enable = true;
            this.seSubParaNumericTextBoxNomCurAc.Faktor = 1D;
            this.seSubParaNumericTextBoxNomCurAc.Format = null;
            this.seSubParaNumericTextBoxNomCurAc.IdPara = "403";
            this.seSubParaNumericTextBoxNomCurAc.IdSubPara = "0";
            this.seSubParaNumericTextBoxNomCurAc.IsDecimal = false;
            this.seSubParaNumericTextBoxNomCurAc.MaxValue = 0F;
            this.seSubParaNumericTextBoxNomCurAc.MinValue = 0F;
            this.seSubParaNumericTextBoxNomCurAc.Name = "seSubParaNumericTextBoxNomCurAc";
            this.seSubParaNumericTextBoxNomCurAc.SupressCheckLevel = true;
            this.seSubParaNumericTextBoxNomCurAc.ToolTipEnable = true;
            // 
            // comboBoxLVRTConfig
            // 
            this.comboBoxLVRTConfig.FormattingEnabled = true;
            this.comboBoxLVRTConfig.Items.AddRange(new object[] {
            resources.GetString("comboBoxLVRTConfig.Items"),
            resources.GetString("comboBoxLVRTConfig.Items1"),
            resources.GetString("comboBoxLVRTConfig.Items2"),
            resources.GetString("comboBoxLVRTConfig.Items3")});
            resources.ApplyResources(this.comboBoxLVRTConfig, "comboBoxLVRTConfig");
            this.comboBoxLVRTConfig.Name = "comboBoxLVRTConfig";
            this.comboBoxLVRTConfig.SelectedIndexChanged += new EventHandler(this.comboBoxLVRTConfig_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageOverview);
            this.tabControl1.Controls.Add(this.tabPageReactiveCurrent);
            this.tabControl1.Controls.Add(this.tabPageSettings);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPageOverview
            // 
            this.tabPageOverview.Controls.Add(this.checkBoxUserDefined);
            this.tabPageOverview.Controls.Add(this.label1);
            this.tabPageOverview.Controls.Add(this.groupBox4);
            this.tabPageOverview.Controls.Add(this.groupBox3);
            this.tabPageOverview.Controls.Add(this.groupBox2);
            this.tabPageOverview.Controls.Add(this.groupBox1);
            this.tabPageOverview.Controls.Add(this.c1ChartMain);
            resources.ApplyResources(this.tabPageOverview, "tabPageOverview");
            this.tabPageOverview.Name = "tabPageOverview";
            this.tabPageOverview.UseVisualStyleBackColor = true;
            // 
            // checkBoxUserDefined
            // 
            resources.ApplyResources(this.checkBoxUserDefined, "checkBoxUserDefined");
            this.checkBoxUserDefined.Name = "checkBoxUserDefined";
            this.checkBoxUserDefined.UseVisualStyleBackColor = true;
            this.checkBoxUserDefined.CheckedChanged += new EventHandler(this.checkBoxUserDefined_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxV22_Linked);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.label40);
            this.groupBox4.Controls.Add(this.textBoxVerzoegerungV22);
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.textBoxV22);
            this.groupBox4.Controls.Add(this.comboBoxV22);
            this.groupBox4.Controls.Add(this.checkBoxV22);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // checkBoxV22_Linked
            // 
            resources.ApplyResources(this.checkBoxV22_Linked, "checkBoxV22_Linked");
            this.checkBoxV22_Linked.Checked = false;
            this.checkBoxV22_Linked.F1Enable = true;
            this.checkBoxV22_Linked.IdBit = 28;
            this.checkBoxV22_Linked.IdPara = "427";
            this.checkBoxV22_Linked.IdSubPara = "0";
            this.checkBoxV22_Linked.Name = "checkBoxV22_Linked";
            this.checkBoxV22_Linked.Tag = "28";
            this.checkBoxV22_Linked.ToolTipEnable = true;
            this.checkBoxV22_Linked.AfterSubParaValueChanged += new SubParaChangedHandler(this.checkBoxV1_V22_SwitchClickByUser);
            // 
            // label39, label40
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // textBoxVerzoegerungV22
            // 
            this.textBoxVerzoegerungV22.F1Enable = true;
            this.textBoxVerzoegerungV22.Faktor = 1D;
            this.textBoxVerzoegerungV22.Format = null;
            this.textBoxVerzoegerungV22.IdPara = "429";
            this.textBoxVerzoegerungV22.IdSubPara = "7";
            this.textBoxVerzoegerungV22.IsDecimal = false;
            resources.ApplyResources(this.textBoxVerzoegerungV22, "textBoxVerzoegerungV22");
            this.textBoxVerzoegerungV22.MaxValue = 0F;
            this.textBoxVerzoegerungV22.MinValue = 0F;
            this.textBoxVerzoegerungV22.Name = "textBoxVerzoegerungV22";
            this.textBoxVerzoegerungV22.SupressCheckLevel = true;
            this.textBoxVerzoegerungV22.ToolTipEnable = true;
            this.textBoxVerzoegerungV22.AfterSubParaValueChanged += new SubParaChangedHandler(this.textBoxVerzoegerungV2_AfterSubParaValueChanged);
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // textBoxV22
            // 
            this.textBoxV22.IsDecimal = true;
            resources.ApplyResources(this.textBoxV22, "textBoxV22");
            this.textBoxV22.Maximum = 0F;
            this.textBoxV22.Minimum = 0F;
            this.textBoxV22.Name = "textBoxV22";
            this.textBoxV22.WriteValue += new EventHandler(this.WriteParameterV1_V22);
            // 
            // comboBoxV22
            // 
            this.comboBoxV22.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxV22.FormattingEnabled = true;
            this.comboBoxV22.Items.AddRange(new object[] {
            resources.GetString("comboBoxV22.Items"),
            resources.GetString("comboBoxV22.Items1"),
            resources.GetString("comboBoxV22.Items2")});
            resources.ApplyResources(this.comboBoxV22, "comboBoxV22");
            this.comboBoxV22.Name = "comboBoxV22";
            this.comboBoxV22.Tag = "6";
            this.comboBoxV22.SelectedIndexChanged += new EventHandler(this.comboBoxV1_V22_SelectedIndexChanged);
            // 
            // checkBoxV22
            // 
            resources.ApplyResources(this.checkBoxV22, "checkBoxV22");
            this.checkBoxV22.Checked = false;
            this.checkBoxV22.F1Enable = true;
            this.checkBoxV22.IdBit = 7;
            this.checkBoxV22.IdPara = "427";
            this.checkBoxV22.IdSubPara = "0";
            this.checkBoxV22.Name = "checkBoxV22";
            this.checkBoxV22.Tag = "7";
            this.checkBoxV22.ToolTipEnable = true;
            this.checkBoxV22.AfterSubParaValueChanged += new SubParaChangedHandler(this.checkBoxV1_V22_SwitchClickByUser);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxV12_Linked);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.textBoxVerzoegerungV12);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.comboBoxV12);
            this.groupBox3.Controls.Add(this.textBoxV12);
            this.groupBox3.Controls.Add(this.checkBoxV12);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // checkBoxV12_Linked
            // 
            resources.ApplyResources(this.checkBoxV12_Linked, "checkBoxV12_Linked");
            this.checkBoxV12_Linked.Checked = false;
            this.checkBoxV12_Linked.F1Enable = true;
            this.checkBoxV12_Linked.IdBit = 27;
            this.checkBoxV12_Linked.IdPara = "427";
            this.checkBoxV12_Linked.IdSubPara = "0";
            this.checkBoxV12_Linked.Name = "checkBoxV12_Linked";
            this.checkBoxV12_Linked.Tag = "27";
            this.checkBoxV12_Linked.ToolTipEnable = true;
            this.checkBoxV12_Linked.AfterSubParaValueChanged += new SubParaChangedHandler(this.checkBoxV1_V22_SwitchClickByUser);
            // 
            // label36, label37
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // textBoxVerzoegerungV12
            // 
            this.textBoxVerzoegerungV12.F1Enable = true;
            this.textBoxVerzoegerungV12.Faktor = 1D;
            this.textBoxVerzoegerungV12.Format = null;
            this.textBoxVerzoegerungV12.IdPara = "429";
            this.textBoxVerzoegerungV12.IdSubPara = "5";
            this.textBoxVerzoegerungV12.IsDecimal = false;
            resources.ApplyResources(this.textBoxVerzoegerungV12, "textBoxVerzoegerungV12");
            this.textBoxVerzoegerungV12.MaxValue = 0F;
            this.textBoxVerzoegerungV12.MinValue = 0F;
            this.textBoxVerzoegerungV12.Name = "textBoxVerzoegerungV12";
            this.textBoxVerzoegerungV12.SupressCheckLevel = true;
            this.textBoxVerzoegerungV12.ToolTipEnable = true;
            this.textBoxVerzoegerungV12.AfterSubParaValueChanged += new SubParaChangedHandler(this.textBoxVerzoegerungV2_AfterSubParaValueChanged);
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // comboBoxV12
            // 
            this.comboBoxV12.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxV12.FormattingEnabled = true;
            this.comboBoxV12.Items.AddRange(new object[] {
            resources.GetString("comboBoxV12.Items"),
            resources.GetString("comboBoxV12.Items1"),
            resources.GetString("comboBoxV12.Items2")});
            resources.ApplyResources(this.comboBoxV12, "comboBoxV12");
            this.comboBoxV12.Name = "comboBoxV12";
            this.comboBoxV12.Tag = "4";
            this.comboBoxV12.SelectedIndexChanged += new EventHandler(this.comboBoxV1_V22_SelectedIndexChanged);
            // 
            // textBoxV12
            // 
            this.textBoxV12.IsDecimal = true;
            resources.ApplyResources(this.textBoxV12, "textBoxV12");
            this.textBoxV12.Maximum = 0F;
            this.textBoxV12.Minimum = 0F;
            this.textBoxV12.Name = "textBoxV12";
            this.textBoxV12.WriteValue += new EventHandler(this.WriteParameterV1_V22);
            // 
            // checkBoxV12
            // 
            resources.ApplyResources(this.checkBoxV12, "checkBoxV12");
            this.checkBoxV12.Checked = false;
            this.checkBoxV12.F1Enable = true;
            this.checkBoxV12.IdBit = 6;
            this.checkBoxV12.IdPara = "427";
            this.checkBoxV12.IdSubPara = "0";
            this.checkBoxV12.Name = "checkBoxV12";
            this.checkBoxV12.Tag = "6";
            this.checkBoxV12.ToolTipEnable = true;
            this.checkBoxV12.AfterSubParaValueChanged += new SubParaChangedHandler(this.checkBoxV1_V22_SwitchClickByUser);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxV1_Linked);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.textBoxVerzoegerungV1);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.comboBoxV1);
            this.groupBox2.Controls.Add(this.textBoxV1);
            this.groupBox2.Controls.Add(this.checkBoxV1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // checkBoxV1_Linked
            // 
            resources.ApplyResources(this.checkBoxV1_Linked, "checkBoxV1_Linked");
            this.checkBoxV1_Linked.Checked = false;
            this.checkBoxV1_Linked.F1Enable = true;
            this.checkBoxV1_Linked.IdBit = 25;
            this.checkBoxV1_Linked.IdPara = "427";
            this.checkBoxV1_Linked.IdSubPara = "0";
            this.checkBoxV1_Linked.Name = "checkBoxV1_Linked";
            this.checkBoxV1_Linked.Tag = "25";
            this.checkBoxV1_Linked.ToolTipEnable = true;
            this.checkBoxV1_Linked.AfterSubParaValueChanged += new SubParaChangedHandler(this.checkBoxV1_V22_SwitchClickByUser);
            // 
            // label33, label34
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // textBoxVerzoegerungV1
            // 
            this.textBoxVerzoegerungV1.F1Enable = true;
            this.textBoxVerzoegerungV1.Faktor = 1D;
            this.textBoxVerzoegerungV1.Format = null;
            this.textBoxVerzoegerungV1.IdPara = "429";
            this.textBoxVerzoegerungV1.IdSubPara = "1";
            this.textBoxVerzoegerungV1.IsDecimal = false;
            resources.ApplyResources(this.textBoxVerzoegerungV1, "textBoxVerzoegerungV1");
            this.textBoxVerzoegerungV1.MaxValue = 0F;
            this.textBoxVerzoegerungV1.MinValue = 0F;
            this.textBoxVerzoegerungV1.Name = "textBoxVerzoegerungV1";
            this.textBoxVerzoegerungV1.SupressCheckLevel = true;
            this.textBoxVerzoegerungV1.ToolTipEnable = true;
            this.textBoxVerzoegerungV1.AfterSubParaValueChanged += new SubParaChangedHandler(this.textBoxVerzoegerungV2_AfterSubParaValueChanged);
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // comboBoxV1
            // 
            this.comboBoxV1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxV1.FormattingEnabled = true;
            this.comboBoxV1.Items.AddRange(new object[] {
            resources.GetString("comboBoxV1.Items"),
            resources.GetString("comboBoxV1.Items1"),
            resources.GetString("comboBoxV1.Items2")});
            resources.ApplyResources(this.comboBoxV1, "comboBoxV1");
            this.comboBoxV1.Name = "comboBoxV1";
            this.comboBoxV1.Tag = "0";
            this.comboBoxV1.SelectedIndexChanged += new EventHandler(this.comboBoxV1_V22_SelectedIndexChanged);
            // 
            // textBoxV1
            // 
            this.textBoxV1.IsDecimal = true;
            resources.ApplyResources(this.textBoxV1, "textBoxV1");
            this.textBoxV1.Maximum = 0F;
            this.textBoxV1.Minimum = 0F;
            this.textBoxV1.Name = "textBoxV1";
            this.textBoxV1.Tag = "0";
            this.textBoxV1.WriteValue += new EventHandler(this.WriteParameterV1_V22);
            // 
            // checkBoxV1
            // 
            resources.ApplyResources(this.checkBoxV1, "checkBoxV1");
            this.checkBoxV1.Checked = false;
            this.checkBoxV1.F1Enable = true;
            this.checkBoxV1.IdBit = 4;
            this.checkBoxV1.IdPara = "427";
            this.checkBoxV1.IdSubPara = "0";
            this.checkBoxV1.Name = "checkBoxV1";
            this.checkBoxV1.Tag = "4";
            this.checkBoxV1.ToolTipEnable = true;
            this.checkBoxV1.AfterSubParaValueChanged += new SubParaChangedHandler(this.checkBoxV1_V22_SwitchClickByUser);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxV2_Linked);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.textBoxVerzoegerungV2);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.comboBoxV2);
            this.groupBox1.Controls.Add(this.textBoxV2);
            this.groupBox1.Controls.Add(this.checkBoxV2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkBoxV2_Linked
            // 
            resources.ApplyResources(this.checkBoxV2_Linked, "checkBoxV2_Linked");
            this.checkBoxV2_Linked.Checked = false;
            this.checkBoxV2_Linked.F1Enable = true;
            this.checkBoxV2_Linked.IdBit = 26;
            this.checkBoxV2_Linked.IdPara = "427";
            this.checkBoxV2_Linked.IdSubPara = "0";
            this.checkBoxV2_Linked.Name = "checkBoxV2_Linked";
            this.checkBoxV2_Linked.Tag = "26";
            this.checkBoxV2_Linked.ToolTipEnable = true;
            this.checkBoxV2_Linked.AfterSubParaValueChanged += new SubParaChangedHandler(this.checkBoxV1_V22_SwitchClickByUser);
            // 
            // label31, label30
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // textBoxVerzoegerungV2
            // 
            this.textBoxVerzoegerungV2.F1Enable = true;
            this.textBoxVerzoegerungV2.Faktor = 1D;
            this.textBoxVerzoegerungV2.Format = null;
            this.textBoxVerzoegerungV2.IdPara = "429";
            this.textBoxVerzoegerungV2.IdSubPara = "3";
            this.textBoxVerzoegerungV2.IsDecimal = false;
            resources.ApplyResources(this.textBoxVerzoegerungV2, "textBoxVerzoegerungV2");
            this.textBoxVerzoegerungV2.MaxValue = 0F;
            this.textBoxVerzoegerungV2.MinValue = 0F;
            this.textBoxVerzoegerungV2.Name = "textBoxVerzoegerungV2";
            this.textBoxVerzoegerungV2.SupressCheckLevel = true;
            this.textBoxVerzoegerungV2.ToolTipEnable = true;
            this.textBoxVerzoegerungV2.AfterSubParaValueChanged += new SubParaChangedHandler(this.textBoxVerzoegerungV2_AfterSubParaValueChanged);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // comboBoxV2
            // 
            this.comboBoxV2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxV2.FormattingEnabled = true;
            this.comboBoxV2.Items.AddRange(new object[] {
            resources.GetString("comboBoxV2.Items"),
            resources.GetString("comboBoxV2.Items1"),
            resources.GetString("comboBoxV2.Items2")});
            resources.ApplyResources(this.comboBoxV2, "comboBoxV2");
            this.comboBoxV2.Name = "comboBoxV2";
            this.comboBoxV2.Tag = "2";
            this.comboBoxV2.SelectedIndexChanged += new EventHandler(this.comboBoxV1_V22_SelectedIndexChanged);
            // 
            // textBoxV2
            // 
            this.textBoxV2.IsDecimal = true;
            resources.ApplyResources(this.textBoxV2, "textBoxV2");
            this.textBoxV2.Maximum = 0F;
            this.textBoxV2.Minimum = 0F;
            this.textBoxV2.Name = "textBoxV2";
            this.textBoxV2.WriteValue += new EventHandler(this.WriteParameterV1_V22);
            // 
            // checkBoxV2
            // 
            resources.ApplyResources(this.checkBoxV2, "checkBoxV2");
            this.checkBoxV2.Checked = false;
            this.checkBoxV2.F1Enable = true;
            this.checkBoxV2.IdBit = 5;
            this.checkBoxV2.IdPara = "427";
            this.checkBoxV2.IdSubPara = "0";
            this.checkBoxV2.Name = "checkBoxV2";
            this.checkBoxV2.Tag = "5";
            this.checkBoxV2.ToolTipEnable = true;
            this.checkBoxV2.AfterSubParaValueChanged += new SubParaChangedHandler(this.checkBoxV1_V22_SwitchClickByUser);
            // 
            // c1ChartMain
            // 
            this.c1ChartMain.BackColor = Color.Transparent;
            resources.ApplyResources(this.c1ChartMain, "c1ChartMain");
            this.c1ChartMain.Name = "c1ChartMain";
            this.c1ChartMain.PropBag = resources.GetString("c1ChartMain.PropBag");
            this.c1ChartMain.Load += new EventHandler(this.c1ChartMain_Load);
            // 
            // tabPageReactiveCurrent
            // 
            this.tabPageReactiveCurrent.Controls.Add(this.subParaComboBox1);
            this.tabPageReactiveCurrent.Controls.Add(this.labelNoReactive);
            this.tabPageReactiveCurrent.Controls.Add(this.label47);
            this.tabPageReactiveCurrent.Controls.Add(this.label46);
            this.tabPageReactiveCurrent.Controls.Add(this.label45);
            this.tabPageReactiveCurrent.Controls.Add(this.label44);
            this.tabPageReactiveCurrent.Controls.Add(this.label43);
            this.tabPageReactiveCurrent.Controls.Add(this.label42);
            this.tabPageReactiveCurrent.Controls.Add(this.label29);
            this.tabPageReactiveCurrent.Controls.Add(this.label28);
            this.tabPageReactiveCurrent.Controls.Add(this.label27);
            this.tabPageReactiveCurrent.Controls.Add(this.label26);
            this.tabPageReactiveCurrent.Controls.Add(this.label25);
            this.tabPageReactiveCurrent.Controls.Add(this.groupBoxAdditionalReactiveCurrentLimit);
            this.tabPageReactiveCurrent.Controls.Add(this.groupBox5);
            this.tabPageReactiveCurrent.Controls.Add(this.c1ChartData);
            this.tabPageReactiveCurrent.Controls.Add(this.seSubParaNumericTextBox2);
            this.tabPageReactiveCurrent.Controls.Add(this.seSubParaNumericTextBox1);
            resources.ApplyResources(this.tabPageReactiveCurrent, "tabPageReactiveCurrent");
            this.tabPageReactiveCurrent.Name = "tabPageReactiveCurrent";
            this.tabPageReactiveCurrent.UseVisualStyleBackColor = true;
            // 
            // subParaComboBox1
            // 
            this.subParaComboBox1.ComboBox.Dock = ((DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "460";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // labelNoReactive
            // 
            resources.ApplyResources(this.labelNoReactive, "labelNoReactive");
            this.labelNoReactive.Name = "labelNoReactive";
            // 
            // label47 .. label25
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            this.label28.BackColor = Color.Black;
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            this.label26.Click += new EventHandler(this.label26_Click);
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // groupBoxAdditionalReactiveCurrentLimit
            // 
            this.groupBoxAdditionalReactiveCurrentLimit.Controls.Add(this.label24);
            this.groupBoxAdditionalReactiveCurrentLimit.Controls.Add(this.label23);
            this.groupBoxAdditionalReactiveCurrentLimit.Controls.Add(this.label22);
            this.groupBoxAdditionalReactiveCurrentLimit.Controls.Add(this.label21);
            this.groupBoxAdditionalReactiveCurrentLimit.Controls.Add(this.seSubParaNumericTextBox9);
            this.groupBoxAdditionalReactiveCurrentLimit.Controls.Add(this.seSubParaNumericTextBox8);
            resources.ApplyResources(this.groupBoxAdditionalReactiveCurrentLimit, "groupBoxAdditionalReactiveCurrentLimit");
            this.groupBoxAdditionalReactiveCurrentLimit.Name = "groupBoxAdditionalReactiveCurrentLimit";
            this.groupBoxAdditionalReactiveCurrentLimit.TabStop = false;
            // 
            // label24 .. label21
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // seSubParaNumericTextBox9
            // 
            this.seSubParaNumericTextBox9.F1Enable = true;
            this.seSubParaNumericTextBox9.Faktor = 1D;
            this.seSubParaNumericTextBox9.Format = null;
            this.seSubParaNumericTextBox9.IdPara = "457";
            this.seSubParaNumericTextBox9.IdSubPara = "1";
            this.seSubParaNumericTextBox9.IsDecimal = false;
            resources.ApplyResources(this.seSubParaNumericTextBox9, "seSubParaNumericTextBox9");
            this.seSubParaNumericTextBox9.MaxValue = 0F;
            this.seSubParaNumericTextBox9.MinValue = 0F;
            this.seSubParaNumericTextBox9.Name = "seSubParaNumericTextBox9";
            this.seSubParaNumericTextBox9.SupressCheckLevel = true;
            this.seSubParaNumericTextBox9.ToolTipEnable = true;
            // 
            // seSubParaNumericTextBox8
            // 
            this.seSubParaNumericTextBox8.F1Enable = true;
            this.seSubParaNumericTextBox8.Faktor = 1D;
            this.seSubParaNumericTextBox8.Format = null;
            this.seSubParaNumericTextBox8.IdPara = "457";
            this.seSubParaNumericTextBox8.IdSubPara = "0";
            this.seSubParaNumericTextBox8.IsDecimal = false;
            resources.ApplyResources(this.seSubParaNumericTextBox8, "seSubParaNumericTextBox8");
            this.seSubParaNumericTextBox8.MaxValue = 0F;
            this.seSubParaNumericTextBox8.MinValue = 0F;
            this.seSubParaNumericTextBox8.Name = "seSubParaNumericTextBox8";
            this.seSubParaNumericTextBox8.SupressCheckLevel = true;
            this.seSubParaNumericTextBox8.ToolTipEnable = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.seSubParaNumericTextBox7);
            this.groupBox5.Controls.Add(this.seSubParaNumericTextBox3);
            this.groupBox5.Controls.Add(this.seSubParaNumericTextBoxKFactor);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // label20 .. label2
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // seSubParaNumericTextBox7
            // 
            this.seSubParaNumericTextBox7.F1Enable = true;
            this.seSubParaNumericTextBox7.Faktor = 1D;
            this.seSubParaNumericTextBox7.Format = null;
            this.seSubParaNumericTextBox7.IdPara = "459";
            this.seSubParaNumericTextBox7.IdSubPara = "0";
            this.seSubParaNumericTextBox7.IsDecimal = true;
            resources.ApplyResources(this.seSubParaNumericTextBox7, "seSubParaNumericTextBox7");
            this.seSubParaNumericTextBox7.MaxValue = 0F;
            this.seSubParaNumericTextBox7.MinValue = 0F;
            this.seSubParaNumericTextBox7.Name = "seSubParaNumericTextBox7";
            this.seSubParaNumericTextBox7.SupressCheckLevel = true;
            this.seSubParaNumericTextBox7.ToolTipEnable = true;
            this.seSubParaNumericTextBox7.AfterSubParameterChanged += new ParaControlHandler(this.seSubParaNumericTextBox7_AfterSubParameterChanged);
            // 
            // seSubParaNumericTextBox3
            // 
            this.seSubParaNumericTextBox3.F1Enable = true;
            this.seSubParaNumericTextBox3.Faktor = 1D;
            this.seSubParaNumericTextBox3.Format = null;
            this.seSubParaNumericTextBox3.IdPara = "455";
            this.seSubParaNumericTextBox3.IdSubPara = "0";
            this.seSubParaNumericTextBox3.IsDecimal = false;
            resources.ApplyResources(this.seSubParaNumericTextBox3, "seSubParaNumericTextBox3");
            this.seSubParaNumericTextBox3.MaxValue = 0F;
            this.seSubParaNumericTextBox3.MinValue = 0F;
            this.seSubParaNumericTextBox3.Name = "seSubParaNumericTextBox3";
            this.seSubParaNumericTextBox3.SupressCheckLevel = true;
            this.seSubParaNumericTextBox3.ToolTipEnable = true;
            this.seSubParaNumericTextBox3.AfterSubParaValueChanged += new SubParaChangedHandler(this.seSubParaNumericTextBoxKFactor_AfterSubParaValueChanged);
            // 
            // seSubParaNumericTextBoxKFactor
            // 
            this.seSubParaNumericTextBoxKFactor.F1Enable = true;
            this.seSubParaNumericTextBoxKFactor.Faktor = 1D;
            this.seSubParaNumericTextBoxKFactor.Format = null;
            this.seSubParaNumericTextBoxKFactor.IdPara = "454";
            this.seSubParaNumericTextBoxKFactor.IdSubPara = "0";
            this.seSubParaNumericTextBoxKFactor.IsDecimal = true;
            resources.ApplyResources(this.seSubParaNumericTextBoxKFactor, "seSubParaNumericTextBoxKFactor");
            this.seSubParaNumericTextBoxKFactor.MaxValue = 0F;
            this.seSubParaNumericTextBoxKFactor.MinValue = 0F;
            this.seSubParaNumericTextBoxKFactor.Name = "seSubParaNumericTextBoxKFactor";
            this.seSubParaNumericTextBoxKFactor.SupressCheckLevel = true;
            this.seSubParaNumericTextBoxKFactor.ToolTipEnable = true;
            this.seSubParaNumericTextBoxKFactor.AfterSubParaValueChanged += new SubParaChangedHandler(this.seSubParaNumericTextBoxKFactor_AfterSubParaValueChanged);
            // 
            // c1ChartData
            // 
            this.c1ChartData.BackColor = Color.Transparent;
            resources.ApplyResources(this.c1ChartData, "c1ChartData");
            this.c1ChartData.Name = "c1ChartData";
            this.c1ChartData.PropBag = resources.GetString("c1ChartData.PropBag");
            // 
            // seSubParaNumericTextBox2
            // 
            resources.ApplyResources(this.seSubParaNumericTextBox2, "seSubParaNumericTextBox2");
            this.seSubParaNumericTextBox2.F1Enable = true;
            this.seSubParaNumericTextBox2.Faktor = 1D;
            this.seSubParaNumericTextBox2.Format = null;
            this.seSubParaNumericTextBox2.IdPara = "592";
            this.seSubParaNumericTextBox2.IdSubPara = "0";
            this.seSubParaNumericTextBox2.IsDecimal = false;
            this.seSubParaNumericTextBox2.MaxValue = 0F;
            this.seSubParaNumericTextBox2.MinValue = 0F;
            this.seSubParaNumericTextBox2.Name = "seSubParaNumericTextBox2";
            this.seSubParaNumericTextBox2.SupressCheckLevel = true;
            this.seSubParaNumericTextBox2.ToolTipEnable = true;
            // 
            // seSubParaNumericTextBox1
            // 
            resources.ApplyResources(this.seSubParaNumericTextBox1, "seSubParaNumericTextBox1");
            this.seSubParaNumericTextBox1.F1Enable = true;
            this.seSubParaNumericTextBox1.Faktor = 1D;
            this.seSubParaNumericTextBox1.Format = null;
            this.seSubParaNumericTextBox1.IdPara = "591";
            this.seSubParaNumericTextBox1.IdSubPara = "0";
            this.seSubParaNumericTextBox1.IsDecimal = false;
            this.seSubParaNumericTextBox1.MaxValue = 0F;
            this.seSubParaNumericTextBox1.MinValue = 0F;
            this.seSubParaNumericTextBox1.Name = "seSubParaNumericTextBox1";
            this.seSubParaNumericTextBox1.SupressCheckLevel = true;
            this.seSubParaNumericTextBox1.ToolTipEnable = true;
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.paraView2);
            this.tabPageSettings.Controls.Add(this.label52);
            this.tabPageSettings.Controls.Add(this.groupBox9);
            this.tabPageSettings.Controls.Add(this.groupBox8);
            this.tabPageSettings.Controls.Add(this.groupBox7);
            this.tabPageSettings.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.tabPageSettings, "tabPageSettings");
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // paraView2
            // 
            this.paraView2.BackColor = Color.Red;
            this.paraView2.LinkObject = null;
            resources.ApplyResources(this.paraView2, "paraView2");
            this.paraView2.Name = "paraView2";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.seSubParaComboBox2);
            this.groupBox9.Controls.Add(this.label51);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // seSubParaComboBox2
            // 
            this.seSubParaComboBox2.ComboBox.Dock = ((DockStyle)(resources.GetObject("seSubParaComboBox2.ComboBox.Dock")));
            this.seSubParaComboBox2.ComboBox.FormattingEnabled = true;
            this.seSubParaComboBox2.ComboBox.Location = ((Point)(resources.GetObject("seSubParaComboBox2.ComboBox.Location")));
            this.seSubParaComboBox2.ComboBox.Name = "comboBox1";
            this.seSubParaComboBox2.ComboBox.Size = ((Size)(resources.GetObject("seSubParaComboBox2.ComboBox.Size")));
            this.seSubParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("seSubParaComboBox2.ComboBox.TabIndex")));
            this.seSubParaComboBox2.F1Enable = true;
            this.seSubParaComboBox2.IdPara = "327";
            this.seSubParaComboBox2.IdSubPara = "0";
            resources.ApplyResources(this.seSubParaComboBox2, "seSubParaComboBox2");
            this.seSubParaComboBox2.Name = "seSubParaComboBox2";
            this.seSubParaComboBox2.SupressCheckLevel = true;
            this.seSubParaComboBox2.ToolTipEnable = true;
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.seSubParaComboBox1);
            this.groupBox8.Controls.Add(this.label55);
            this.groupBox8.Controls.Add(this.label54);
            this.groupBox8.Controls.Add(this.label53);
            this.groupBox8.Controls.Add(this.seSubParaNumericTextBox15);
            this.groupBox8.Controls.Add(this.seSubParaNumericTextBox14);
            this.groupBox8.Controls.Add(this.seSubParaNumericTextBox13);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // seSubParaComboBox1
            // 
            this.seSubParaComboBox1.ComboBox.Dock = ((DockStyle)(resources.GetObject("seSubParaComboBox1.ComboBox.Dock")));
            this.seSubParaComboBox1.ComboBox.FormattingEnabled = true;
            this.seSubParaComboBox1.ComboBox.Location = ((Point)(resources.GetObject("seSubParaComboBox1.ComboBox.Location")));
            this.seSubParaComboBox1.ComboBox.Name = "comboBox1";
            this.seSubParaComboBox1.ComboBox.Size = ((Size)(resources.GetObject("seSubParaComboBox1.ComboBox.Size")));
            this.seSubParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("seSubParaComboBox1.ComboBox.TabIndex")));
            this.seSubParaComboBox1.F1Enable = true;
            this.seSubParaComboBox1.IdPara = "452";
            this.seSubParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.seSubParaComboBox1, "seSubParaComboBox1");
            this.seSubParaComboBox1.Name = "seSubParaComboBox1";
            this.seSubParaComboBox1.SupressCheckLevel = true;
            this.seSubParaComboBox1.ToolTipEnable = true;
            // 
            // label55 .. label53
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // seSubParaNumericTextBox15
            // 
            this.seSubParaNumericTextBox15.F1Enable = true;
            this.seSubParaNumericTextBox15.Faktor = 1D;
            this.seSubParaNumericTextBox15.Format = null;
            this.seSubParaNumericTextBox15.IdPara = "452";
            this.seSubParaNumericTextBox15.IdSubPara = "1";
            this.seSubParaNumericTextBox15.IsDecimal = false;
            resources.ApplyResources(this.seSubParaNumericTextBox15, "seSubParaNumericTextBox15");
            this.seSubParaNumericTextBox15.MaxValue = 0F;
            this.seSubParaNumericTextBox15.MinValue = 0F;
            this.seSubParaNumericTextBox15.Name = "seSubParaNumericTextBox15";
            this.seSubParaNumericTextBox15.SupressCheckLevel = true;
            this.seSubParaNumericTextBox15.ToolTipEnable = true;
            // 
            // seSubParaNumericTextBox14
            // 
            this.seSubParaNumericTextBox14.F1Enable = true;
            this.seSubParaNumericTextBox14.Faktor = 1D;
            this.seSubParaNumericTextBox14.Format = null;
            this.seSubParaNumericTextBox14.IdPara = "452";
            this.seSubParaNumericTextBox14.IdSubPara = "3";
            this.seSubParaNumericTextBox14.IsDecimal = false;
            resources.ApplyResources(this.seSubParaNumericTextBox14, "seSubParaNumericTextBox14");
            this.seSubParaNumericTextBox14.MaxValue = 0F;
            this.seSubParaNumericTextBox14.MinValue = 0F;
            this.seSubParaNumericTextBox14.Name = "seSubParaNumericTextBox14";
            this.seSubParaNumericTextBox14.SupressCheckLevel = true;
            this.seSubParaNumericTextBox14.ToolTipEnable = true;
            // 
            // seSubParaNumericTextBox13
            // 
            this.seSubParaNumericTextBox13.F1Enable = true;
            this.seSubParaNumericTextBox13.Faktor = 1D;
            this.seSubParaNumericTextBox13.Format = null;
            this.seSubParaNumericTextBox13.IdPara = "452";
            this.seSubParaNumericTextBox13.IdSubPara = "2";
            this.seSubParaNumericTextBox13.IsDecimal = false;
            resources.ApplyResources(this.seSubParaNumericTextBox13, "seSubParaNumericTextBox13");
            this.seSubParaNumericTextBox13.MaxValue = 0F;
            this.seSubParaNumericTextBox13.MinValue = 0F;
            this.seSubParaNumericTextBox13.Name = "seSubParaNumericTextBox13";
            this.seSubParaNumericTextBox13.SupressCheckLevel = true;
            this.seSubParaNumericTextBox13.ToolTipEnable = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label50);
            this.groupBox7.Controls.Add(this.seSubParaNumericTextBox11);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // seSubParaNumericTextBox11
            // 
            this.seSubParaNumericTextBox11.F1Enable = true;
            this.seSubParaNumericTextBox11.Faktor = 1D;
            this.seSubParaNumericTextBox11.Format = null;
            this.seSubParaNumericTextBox11.IdPara = "456";
            this.seSubParaNumericTextBox11.IdSubPara = "0";
            this.seSubParaNumericTextBox11.IsDecimal = false;
            resources.ApplyResources(this.seSubParaNumericTextBox11, "seSubParaNumericTextBox11");
            this.seSubParaNumericTextBox11.MaxValue = 0F;
            this.seSubParaNumericTextBox11.MinValue = 0F;
            this.seSubParaNumericTextBox11.Name = "seSubParaNumericTextBox11";
            this.seSubParaNumericTextBox11.SupressCheckLevel = true;
            this.seSubParaNumericTextBox11.ToolTipEnable = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label57);
            this.groupBox6.Controls.Add(this.label56);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.seSubParaNumericTextBox10);
            this.groupBox6.Controls.Add(this.seSubParaNumericTextBoxGridLVRTCurrentLimits0);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label57 .. label48
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // seSubParaNumericTextBox10
            // 
            this.seSubParaNumericTextBox10.F1Enable = true;
            this.seSubParaNumericTextBox10.Faktor = 1D;
            this.seSubParaNumericTextBox10.Format = null;
            this.seSubParaNumericTextBox10.IdPara = "451";
            this.seSubParaNumericTextBox10.IdSubPara = "1";
            this.seSubParaNumericTextBox10.IsDecimal = false;
            resources.ApplyResources(this.seSubParaNumericTextBox10, "seSubParaNumericTextBox10");
            this.seSubParaNumericTextBox10.MaxValue = 0F;
            this.seSubParaNumericTextBox10.MinValue = 0F;
            this.seSubParaNumericTextBox10.Name = "seSubParaNumericTextBox10";
            this.seSubParaNumericTextBox10.SupressCheckLevel = true;
            this.seSubParaNumericTextBox10.ToolTipEnable = true;
            // 
            // seSubParaNumericTextBoxGridLVRTCurrentLimits0
            // 
            this.seSubParaNumericTextBoxGridLVRTCurrentLimits0.F1Enable = true;
            this.seSubParaNumericTextBoxGridLVRTCurrentLimits0.Faktor = 1D;
            this.seSubParaNumericTextBoxGridLVRTCurrentLimits0.Format = null;
            this.seSubParaNumericTextBoxGridLVRTCurrentLimits0.IdPara = "451";
            this.seSubParaNumericTextBoxGridLVRTCurrentLimits0.IdSubPara = "0";
            this.seSubParaNumericTextBoxGridLVRTCurrentLimits0.IsDecimal = false;
            resources.ApplyResources(this.seSubParaNumericTextBoxGridLVRTCurrentLimits0, "seSubParaNumericTextBoxGridLVRTCurrentLimits0");
            this.seSubParaNumericTextBoxGridLVRTCurrentLimits0.MaxValue = 0F;
            this.seSubParaNumericTextBoxGridLVRTCurrentLimits0.MinValue = 0F;
            this.seSubParaNumericTextBoxGridLVRTCurrentLimits0.Name = "seSubParaNumericTextBoxGridLVRTCurrentLimits0";
            this.seSubParaNumericTextBoxGridLVRTCurrentLimits0.SupressCheckLevel = true;
            this.seSubParaNumericTextBoxGridLVRTCurrentLimits0.ToolTipEnable = true;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Grid_Lvrt
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Lvrt";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new Guid("5c050445-69ba-4095-819b-aab4de586759");
            this.Name = "Grid_Lvrt";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageOverview.ResumeLayout(false);
            this.tabPageOverview.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartMain)).EndInit();
            this.tabPageReactiveCurrent.ResumeLayout(false);
            this.tabPageReactiveCurrent.PerformLayout();
            this.groupBoxAdditionalReactiveCurrentLimit.ResumeLayout(false);
            this.groupBoxAdditionalReactiveCurrentLimit.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartData)).EndInit();
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
        }


    }
}
