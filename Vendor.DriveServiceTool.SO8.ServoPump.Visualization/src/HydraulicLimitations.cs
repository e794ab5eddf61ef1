/*
 * Hydraulic limitations mask: a parameter view that shows either the pressure or the volume
 * limitation subject, selected by radio buttons, and keeps four multi-position switch graphics in
 * step with the limit sources configured in the drive. Opening the mask for a device group or a
 * project path runs Init. Init builds the controls, binds the view, picks the starting subject,
 * reads the current sources once and starts a timer that runs until the view shuts down.
 * CheckPressureSource looks up the device and its parameter set again on every call and reads four
 * elements of the HYD_Cfg parameter. It moves each switch only when its source differs from the
 * last value seen, and those last-seen fields are the state carried between calls.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    public partial class HydraulicLimitations : SignedAppli
    {
        #region Constructors

        /// <summary>
        /// Sets the mask's identity and descriptive metadata and builds the controls, but does not
        /// run Init. On this path there is no view binding, no subject selection, no source check
        /// and no timer.
        /// </summary>
        public HydraulicLimitations() : base()
        {
            // Fixed Guid literal, so every instance built here carries the same identifier.
            Guid = new Guid("2750029b-1d5c-405a-b26e-31c603a31032");
            Description = "Hydraulic limitations mask.";

            DesignedBy = "Jane Doe";
            DesignedFor = "ServoOne";

            InitializeComponent();
        }

        /// <summary>
        /// Used when the mask is opened for a device group: the base receives the group, then Init
        /// performs the whole view setup.
        /// </summary>
        public HydraulicLimitations(IDmObject group) : base(group)
        {
            Init();
        }

        /// <summary>
        /// Resolves the first argument as a child of the current project and opens the mask for
        /// that object. args must hold at least one element, otherwise indexing throws before any
        /// setup runs.
        /// </summary>
        public HydraulicLimitations(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #endregion

        #region Initialization

        // Parameterfelder zur Schnittstellenübergabe
        private IParaDevice device = null;
        /// <summary>
        /// Filled by GetParaSet from device. Both fields are overwritten on every
        /// CheckPressureSource call rather than cached.
        /// </summary>
        private IParaSet paraSet = null;

        // array index to select the profile to show
        private static int selectedSubject = 1; // 1 - pressure limitation, 2 - volume limitation

        // timer to check, if the actual subject has to be changed
        private ITimerController ActivateAllowedTimer;


        /// <summary>
        /// Order matters here. Controls must exist before the view binding and radio buttons are
        /// touched, the subject is chosen before the source checks, and the timer starts last so
        /// its first tick finds a fully built mask.
        /// </summary>
        private void Init()
        {

            InitializeComponent();
            // Registers the designer's view as this mask's ParaView and makes the mask its parent
            // control.
            this.ParaView = (IParaView)paraView1;
            paraView1.ParentControl = this;
            // This handler is the only place in this class that stops the timer started at the end
            // of Init.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // select the first subject after the view is created
            switch (selectedSubject)
            {
                // The switch reads the static selectedSubject, which all instances share and which
                // starts at 1. The radio button is checked and its click handler is then called
                // directly, because setting Checked does not raise Click.
                case 1: // pressure limitation
                    {
                        pressure_RadioButton.Checked = true;
                        settingSelection_radioButton_Click(pressure_RadioButton, new EventArgs());
                        break;
                    }
                case 2: // volume limitation
                    {
                        volume_RadioButton.Checked = true;
                        settingSelection_radioButton_Click(volume_RadioButton, new EventArgs());
                        break;
                    }
                // Any value other than 1 or 2 falls back to the pressure subject, exactly like
                // case 1.
                default: // standard -> pressure limitation
                    {
                        pressure_RadioButton.Checked = true;
                        settingSelection_radioButton_Click(pressure_RadioButton, new EventArgs());
                        break;
                    }
            }

            // -1 marks every last-seen value as unknown, so the first CheckPressureSource call
            // below writes each switch for any source value other than -1.
            pressureMaxSourceOld = -1;
            pressureMinSourceOld = -1;
            flowRateMaxSourceOld = -1;
            flowRateMinSourceOld = -1;
            q1Q4PressureControlOld = -1;
            pressureControlSelectionOld = -1;
            // The checks run once here so the mask shows current values before the first timer
            // tick.
            CheckPressureSource();
            CheckQ1Q4PressureControl();
            CheckKpValue();

            // acticate timer
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            // GetTimerController ties timer_ActivateAllowedChecker to this mask. The returned
            // controller is kept in a field so the shutdown handler can stop it.
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Stops the timer and drops the controller when the view shuts down. The null check makes
        /// a repeated shutdown call do nothing.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Walks backwards from LinkObject to the nearest object of type IParaDevice. The as cast
        /// leaves device null if the result is not a device.
        /// </summary>
        private void GetActualDevice()
        {
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // Takes the first IParaSet below the device. If device is null this throws a
            // NullReferenceException, which CheckPressureSource catches and reports as a warning.
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }


        // check the actual chosen pressure limitation sources
        private long pressureMaxSourceOld, pressureMinSourceOld, flowRateMaxSourceOld, flowRateMinSourceOld;
        /// <summary>
        /// Last-seen values, compared on each check so a switch is left untouched while its source
        /// stays the same. The two control fields are reset in Init together with the four source
        /// fields.
        /// </summary>
        private long q1Q4PressureControlOld, pressureControlSelectionOld;
        /// <summary>
        /// Reads HYD_Cfg elements 5, 4, 7 and 6 in that order and turns each into a switch
        /// position. Maximum pressure and flow sources map directly: 0 to 0 through 3 to 3,
        /// anything else to 0. Minimum sources map in reverse: 0 to 3, 1 to 2, 2 to 1, 3 to 0,
        /// anything else to 3. For example, element 4 reading 1 sets subParaSwitchMulti3 to
        /// position 2.
        /// </summary>
        private void CheckPressureSource()
        {

            try
            {
                // subParaComboBox3 is a designer field, so null means the controls are not built
                // yet; the method then returns without reading anything.
                if (subParaComboBox3 == null)
                {
                    return;
                }

                // Device and parameter set are looked up again on each call, so a change of the
                // linked object is picked up on the next check.
                GetActualDevice();
                GetParaSet();

                long source;
                // Element 5 holds the maximum pressure source, shown on subParaSwitchMulti2.
                source = this.paraSet.Parameter((uint)ParameterList.HYD_Cfg)[5].AsInt;
                if (source != pressureMaxSourceOld)
                {
                    switch (source)
                    {
                        case 0: // active source is PMAX1source
                            {
                                subParaSwitchMulti2.On = 0;
                                break;
                            }
                        case 1: // active source is PMAX2source
                            {
                                subParaSwitchMulti2.On = 1;
                                break;
                            }
                        case 2: // active source is PMAX3source
                            {
                                subParaSwitchMulti2.On = 2;
                                break;
                            }
                        case 3: // active source is PMAX4source
                            {
                                subParaSwitchMulti2.On = 3;
                                break;
                            }
                        // Values outside 0 to 3 show the first maximum pressure source, position
                        // 0.
                        default: // active source is PMAX1source
                            {
                                subParaSwitchMulti2.On = 0;
                                break;
                            }
                    }
                }
                // Stored whether or not the switch moved. An out-of-range value such as 7
                // therefore sets position 0 once and is not applied again while it stays 7.
                pressureMaxSourceOld = source;

                // Element 4 holds the minimum pressure source. Its switch positions run opposite
                // to the source numbers.
                source = this.paraSet.Parameter((uint)ParameterList.HYD_Cfg)[4].AsInt;
                if (source != pressureMinSourceOld)
                {
                    switch (source)
                    {
                        case 0: // active source is PMIN4source
                            {
                                subParaSwitchMulti3.On = 3;
                                break;
                            }
                        case 1: // active source is PMIN3source
                            {
                                subParaSwitchMulti3.On = 2;
                                break;
                            }
                        case 2: // active source is PMIN2source
                            {
                                subParaSwitchMulti3.On = 1;
                                break;
                            }
                        case 3: // active source is PMIN1source
                            {
                                subParaSwitchMulti3.On = 0;
                                break;
                            }
                        // Values outside 0 to 3 give position 3, the same as source 0.
                        default: // active source is PMIN4source
                            {
                                subParaSwitchMulti3.On = 3;
                                break;
                            }
                    }
                }
                pressureMinSourceOld = source;


                // Element 7 holds the maximum flow source, mapped the same way as the maximum
                // pressure source.
                source = this.paraSet.Parameter((uint)ParameterList.HYD_Cfg)[7].AsInt;
                if (source != flowRateMaxSourceOld)
                {
                    switch (source)
                    {
                        // max flow limit
                        case 0: // active source is QMAX1source
                            {
                                subParaSwitchMulti4.On = 0;
                                break;
                            }
                        case 1: // active source is QMAX2source
                            {
                                subParaSwitchMulti4.On = 1;
                                break;
                            }
                        case 2: // active source is QMAX3source
                            {
                                subParaSwitchMulti4.On = 2;
                                break;
                            }
                        case 3: // active source is QMAX4source
                            {
                                subParaSwitchMulti4.On = 3;
                                break;
                            }
                        default: // active source is QMAX1source
                            {
                                subParaSwitchMulti4.On = 0;
                                break;
                            }
                    }
                }
                flowRateMaxSourceOld = source;

                // Element 6 holds the minimum flow source, reversed like the minimum pressure
                // source. For example, source 3 sets subParaSwitchMulti1 to position 0.
                source = this.paraSet.Parameter((uint)ParameterList.HYD_Cfg)[6].AsInt;
                if (source != flowRateMinSourceOld)
                {
                    switch (source)
                    {
                        case 0: // active source is QMIN4source
                            {
                                subParaSwitchMulti1.On = 3;
                                break;
                            }
                        case 1: // active source is QMIN3source
                            {
                                subParaSwitchMulti1.On = 2;
                                break;
                            }
                        case 2: // active source is QMIN2source
                            {
                                subParaSwitchMulti1.On = 1;
                                break;
                            }
                        case 3: // active source is QMIN1source
                            {
                                subParaSwitchMulti1.On = 0;
                                break;
                            }
                        default: // active source is QMIN4source
                            {
                                subParaSwitchMulti1.On = 3;
                                break;
                            }
                    }
                }
                flowRateMinSourceOld = source;
            }
            catch (Exception exception)
            {
                // Any failure, such as a missing device or parameter set or a failed element read,
                // is reported as a warning instead of being thrown. Last-seen fields after the
                // failing read keep their previous values, so those switches are checked again on
                // the next call.
                BService.Instance.MessageCollection.AddWarning(exception);
            }
        }

        #endregion

        #region Designer fields

        private IContainer components;
        /// <summary>
        /// Bound as this mask's ParaView in Init. Its AfterShutDown event stops the timer.
        /// </summary>
        private ParaView paraView1;
        private Panel panel1;
        private Panel radioButton_panel;
        private Panel pressureLimitation_panel;
        private Label label13;
        private GraphicArrow graphicArrow12;
        private Label label1;
        private SubParaComboBox subParaComboBox1;
        private GraphicArrow graphicArrow5;
        private GraphicArrow graphicArrow4;
        private GraphicArrow graphicArrow11;
        private GraphicArrow graphicArrow14;
        private GraphicArrow graphicArrow15;
        private GraphicArrow graphicArrow16;
        private GraphicArrow graphicArrow17;
        private SubParaFullTextBox subParaFullTextBox4;
        private Label label8;
        /// <summary>
        /// Minimum pressure source switch, set from HYD_Cfg element 4 with positions in reverse
        /// order.
        /// </summary>
        private SubParaSwitchMulti subParaSwitchMulti3;
        private GraphicFrame graphicFrame1;
        private Label label7;
        private SubParaFullTextBox subParaFullTextBox3;
        private GraphicArrow graphicArrow9;
        private GraphicArrow graphicArrow7;
        private GraphicArrow graphicArrow3;
        private GraphicArrow graphicArrow2;
        private GraphicArrow graphicArrow1;
        private Label label5;
        private GraphicArrow graphicArrow13;
        private GraphicArrow graphicArrow8;
        private Label label4;
        private Label label19;
        private SubParaFullTextBox subParaFullTextBox1;
        /// <summary>
        /// Used by CheckPressureSource as the sign that the designer controls exist.
        /// </summary>
        private SubParaComboBox subParaComboBox3;
        /// <summary>
        /// Maximum pressure source switch, positions 0 to 3 matching HYD_Cfg element 5.
        /// </summary>
        private SubParaSwitchMulti subParaSwitchMulti2;
        private SubParaFullTextBox subParaFullTextBox7;
        private GraphicFrame graphicFrame4;
        private Label label20;
        private Label label22;
        private Panel volumeLimitaition_panel;
        private Label label2;
        private SubParaFullTextBox subParaFullTextBox5;
        private GraphicArrow graphicArrow6;
        private Label label3;
        private SubParaComboBox subParaComboBox2;
        private GraphicArrow graphicArrow10;
        private GraphicArrow graphicArrow18;
        private SubParaFullTextBox subParaFullTextBox6;
        private Label label6;
        /// <summary>
        /// Minimum flow source switch, set from HYD_Cfg element 6 with positions in reverse order.
        /// </summary>
        private SubParaSwitchMulti subParaSwitchMulti1;
        private SubParaFullTextBox subParaFullTextBox8;
        private Label label9;
        private GraphicArrow graphicArrow29;
        private GraphicArrow graphicArrow30;
        private Label label10;
        private Label label11;
        private SubParaFullTextBox subParaFullTextBox9;
        private SubParaComboBox subParaComboBox4;
        /// <summary>
        /// Maximum flow source switch, positions 0 to 3 matching HYD_Cfg element 7.
        /// </summary>
        private SubParaSwitchMulti subParaSwitchMulti4;
        private SubParaFullTextBox subParaFullTextBox10;
        private Label label12;
        private Label label14;
        /// <summary>
        /// Subject selector for volume limitation. Init checks it when selectedSubject is 2 and
        /// passes it to the shared click handler.
        /// </summary>
        private RadioButton volume_RadioButton;
        /// <summary>
        /// Subject selector for pressure limitation. Init checks it for selectedSubject 1 or any
        /// other value except 2.
        /// </summary>
        private RadioButton pressure_RadioButton;
        /// <summary>
        /// Forms timer handed to GetTimerController in Init and stopped through that controller
        /// when the view shuts down.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private GraphicArrow graphicArrow31;
        private GraphicFrame graphicFrame5;
        private Label label16;
        private GraphicArrow graphicArrow47;
        private GraphicArrow graphicArrow48;
        private GraphicArrow graphicArrow46;
        private GraphicArrow graphicArrow45;
        private GraphicArrow graphicArrow44;
        private GraphicArrow graphicArrow43;
        private GraphicArrow graphicArrow42;
        private GraphicArrow graphicArrow41;
        private GraphicArrow graphicArrow40;
        private GraphicFrame graphicFrame8;
        private GraphicArrow graphicArrow39;
        private GraphicFrame graphicFrame7;
        private GraphicArrow graphicArrow38;
        private GraphicArrow graphicArrow37;
        private GraphicArrow graphicArrow36;
        private GraphicArrow graphicArrow35;
        private GraphicArrow graphicArrow34;
        private GraphicArrow graphicArrow33;
        private Label label15;
        private GraphicArrow graphicArrow32;
        private GraphicFrame graphicFrame6;
        private Panel q1Q4_panel;
        private Panel q1Q4separatedPara_panel;
        private Label label17;
        private SubParaComboBox subParaComboBox5;
        private Panel test_panel;
        private Panel q1_panel;
        private GraphicArrow graphicArrow49;
        private GraphicArrow graphicArrow52;
        private GraphicArrow graphicArrow51;
        private GraphicArrow graphicArrow50;
        private GraphicFrame graphicFrame12;
        private GraphicFrame graphicFrame11;
        private GraphicFrame graphicFrame10;
        private GraphicFrame graphicFrame9;
        private SubParaFullTextBox subParaFullTextBox11;
        private Label label23;
        private GraphicArrow graphicArrow53;
        private GraphicArrow graphicArrow54;
        private GraphicArrow graphicArrow55;
        private Label label18;
        private GraphicArrow graphicArrow77;
        private GraphicArrow graphicArrow76;
        private GraphicArrow graphicArrow75;
        private GraphicArrow graphicArrow74;
        private GraphicArrow graphicArrow73;
        private SubParaFullTextBox subParaFullTextBox13;
        private Label label35;
        private SubParaFullTextBox subParaFullTextBox12;
        private Label label34;
        private GraphicArrow graphicArrow72;
        private GraphicArrow graphicArrow71;
        private Label label33;
        private Label label32;
        private GraphicArrow graphicArrow69;
        private GraphicArrow graphicArrow70;
        private GraphicArrow graphicArrow68;
        private GraphicArrow graphicArrow67;
        private GraphicArrow graphicArrow66;
        private GraphicArrow graphicArrow65;
        private GraphicArrow graphicArrow64;
        private GraphicArrow graphicArrow62;
        private GraphicArrow graphicArrow63;
        private GraphicArrow graphicArrow61;
        private GraphicArrow graphicArrow60;
        private GraphicArrow graphicArrow59;
        private GraphicArrow graphicArrow58;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label28;
        private GraphicArrow graphicArrow57;
        private GraphicArrow graphicArrow56;
        private Label label26;
        private Label label25;
        private Label label27;
        private GraphicArrow graphicArrow88;
        private GraphicArrow graphicArrow87;
        private GraphicArrow graphicArrow86;
        private GraphicArrow graphicArrow85;
        private GraphicArrow graphicArrow84;
        private GraphicArrow graphicArrow83;
        private GraphicArrow graphicArrow82;
        private GraphicArrow graphicArrow81;
        private GraphicArrow graphicArrow80;
        private GraphicArrow graphicArrow79;
        private GraphicArrow graphicArrow78;
        private GraphicArrow graphicArrow89;
        private GraphicArrow graphicArrow90;
        private GraphicArrow graphicArrow91;
        private GraphicArrow graphicArrow92;
        private GraphicArrow graphicArrow93;
        private GraphicArrow graphicArrow94;
        private GraphicArrow graphicArrow95;
        private GraphicArrow graphicArrow96;
        private GraphicArrow graphicArrow97;
        private GraphicArrow graphicArrow98;
        private GraphicArrow graphicArrow99;
        private GraphicArrow graphicArrow100;
        private GraphicArrow graphicArrow101;
        private GraphicArrow graphicArrow102;
        private GraphicArrow graphicArrow103;
        private GraphicArrow graphicArrow104;
        private Label label21;
        private GraphicArrow graphicArrow105;
        private GraphicArrow graphicArrow106;
        private Label label37;
        private Label label38;
        private GraphicArrow graphicArrow107;
        private GraphicArrow graphicArrow108;
        private GraphicArrow graphicArrow109;
        private GraphicArrow graphicArrow110;
        private GraphicArrow graphicArrow111;
        private GraphicArrow graphicArrow112;
        private GraphicArrow graphicArrow113;
        private GraphicArrow graphicArrow114;
        private GraphicArrow graphicArrow115;
        private GraphicArrow graphicArrow116;
        private GraphicArrow graphicArrow117;
        private GraphicArrow graphicArrow118;
        private GraphicArrow graphicArrow119;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private GraphicArrow graphicArrow120;
        private GraphicArrow graphicArrow121;
        private Label label43;
        private Label label44;
        private GraphicFrame graphicFrame13;
        private GraphicFrame graphicFrame14;
        private GraphicFrame graphicFrame15;
        private GraphicFrame graphicFrame16;
        private SubParaFullTextBox subParaFullTextBox16;
        private Label label45;
        private GraphicArrow graphicArrow122;
        private GraphicArrow graphicArrow123;
        private GraphicArrow graphicArrow124;
        private Label label46;
        private Label label47;
        private GraphicArrow graphicArrow125;
        private GraphicArrow graphicArrow126;
        private GraphicArrow graphicArrow127;
        private GraphicArrow graphicArrow128;
        private GraphicArrow graphicArrow129;
        private Label label24;
        private SubParaFullTextBox subParaFullTextBox14;
        private Label label36;
        private Label label48;
        private GraphicArrow graphicArrow19;
        private GraphicArrow graphicArrow20;
        private GraphicArrow graphicArrow21;
        private GraphicArrow graphicArrow22;
        private GraphicArrow graphicArrow23;
        private GraphicArrow graphicArrow24;
        private GraphicArrow graphicArrow25;
        private GraphicArrow graphicArrow26;
        private GraphicArrow graphicArrow27;
        private GraphicFrame graphicFrame2;
        private GraphicArrow graphicArrow28;
        private GraphicFrame graphicFrame3;
        private GraphicArrow graphicArrow130;
        private GraphicArrow graphicArrow131;
        private GraphicArrow graphicArrow132;
        private GraphicArrow graphicArrow133;
        private GraphicArrow graphicArrow134;
        private GraphicArrow graphicArrow135;
        private Label label49;
        private GraphicArrow graphicArrow136;
        private GraphicFrame graphicFrame17;
        private GraphicArrow graphicArrow137;
        private GraphicFrame graphicFrame18;
        private GraphicArrow graphicArrow138;
        private GraphicArrow graphicArrow139;
        private GraphicArrow graphicArrow140;
        private GraphicArrow graphicArrow141;
        private GraphicArrow graphicArrow142;
        private GraphicFrame graphicFrame19;
        private GraphicArrow graphicArrow143;
        private GraphicArrow graphicArrow144;
        private GraphicArrow graphicArrow145;
        private GraphicArrow graphicArrow146;
        private GraphicArrow graphicArrow147;
        private GraphicFrame graphicFrame20;
        private Label kpUnit_label;
        private SubParaTextBox subParaTextBox1;

        #endregion
    }
}
