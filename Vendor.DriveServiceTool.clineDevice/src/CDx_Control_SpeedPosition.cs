/*
 * Shows the speed and position controller settings of a drive and computes three gains (SCG,
 * SCTLG, PCG) from a stiffness value and motor and system data. Setup finds the device, takes its
 * last parameter set and fetches a data container that CDx_clineObject keeps per device Guid. Any
 * change to the inertia checkboxes, the stiffness or the inertia parameters pushes the values into
 * that container, calls its Calc, and shows the gains with six decimals. A one-second timer
 * watches the inertia parameters and reloads the stiffness. The over button writes the shown gains
 * back into the parameter set.
 */
#pragma warning disable 1587

#region [Using directives] …................................. check often (Alt+U,U,U)

using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.AbstractFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ControlBasics;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DialogBasics;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.IoModel;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.OEM_Resources;

#endregion
#pragma warning restore 1587










namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Every input, result and setting goes through paraSet and the shared container; the form
    /// itself keeps only copies of the last values read.
    /// </summary>
    public class CDx_Control_SpeedPosition : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        #region Local Members.....................................................

        #region Local Valiables

        /// <summary>
        /// Comes from searching backward from LinkObject and must not be null before GetParaSet and
        /// GetClineData run in init.
        /// </summary>
        private IParaDevice device = null;
        private IParaSet paraSet = null;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; it is set to null after the view shuts down, and the
        /// tick handler treats null as stopped.
        /// </summary>
        private ITimerController ActivateAllowedTimer = null;

        /// <summary>
        /// m_monpp through m_tcts hold the parameter values read by the last calculation and passed
        /// to container.SetValues; m_mojnm and m_scj are 0 whenever their checkbox is unchecked.
        /// </summary>
        private double m_monpp = 0;
        private double m_mopnm = 0;
        private double m_mojnm = 0;
        private double m_scj = 0;
        private double m_scts = 0;
        private double m_pcts = 0;
        private double m_tcts = 0;
        /// <summary>
        /// MOJNM and SCJ as seen on the last tick. Both start at 0, so the first tick recalculates
        /// if either parameter is nonzero.
        /// </summary>
        private double motorInertiaOld = 0;
        private double systemInertiaOld = 0;

        /// <summary>
        /// Holds the stiffness, its limits and the two checkbox states between openings of the
        /// mask; changes are stored back with CDx_clineObject.SetClineData.
        /// </summary>
        private ClineDataContainer container;
        #region Local DesignerElements

        private System.ComponentModel.IContainer components = null;
        private ParaControlLibrary.ParaView paraView1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        private Panel panel2;
        private Label label4;
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label6;
        private Label label1;
        private Label label10;
        private Label label11;
        private SubParaFullTextBox subParaFullTextBox11;
        private Label label17;
        private SubParaFullTextBox subParaFullTextBox10;
        private Label label16;
        private SubParaFullTextBox subParaFullTextBox9;
        private Label label15;
        private SubParaFullTextBox subParaFullTextBox7;
        private Label label14;
        private SubParaFullTextBox subParaFullTextBox6;
        private Label label13;
        private SubParaFullTextBox subParaFullTextBox5;
        private Label label12;
        private TrackBar stiffness_trackBar;
        private Label label2;
        private Label stiffness_unit_label;
        private Label label8;
        private Label label7;
        private Label label5;
        private Label label3;
        private TextBox stiffness_textBox;
        private Button over_button;
        private Panel panel3;
        private Label adjuxted_label;
        private Label calculated_label;
        private Label PCG_unit_label;
        private Label PCG_label;
        private Label SCTLG_unit_label;
        private Label SCTLG_label;
        private Label SCG_unit_label;
        private Label SCG_label;
        private CheckBox inertia_system_checkBox;
        private CheckBox inertia_motor_checkbox;
        private SubParaFullTextBox subParaFullTextBox3;
        private SubParaFullTextBox subParaFullTextBox2;

        #endregion
        #endregion Local Validables.

        #endregion

        #region CTOR's ...........................................................

        /// <summary>
        /// Sets only the identity data and builds the controls; without a group it has no device,
        /// parameter set or container, and init is not run. InitializeComponent runs last and sets
        /// Description again, so its text is the one kept.
        /// </summary>
        public CDx_Control_SpeedPosition()
        {
            Guid = new Guid("987d4499-7d52-455d-ac54-2b58126d14c3");
            Description = "Entry mask for speed and position control (not open loop)";
            DesignedBy = "Alex Sample";
            DesignedFor = "CDx";
            InitializeComponent();
        }

        /// <summary>
        /// The base constructor must run first because init reads LinkObject through
        /// GetActualDevice.
        /// </summary>
        public CDx_Control_SpeedPosition(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] must name a child of the current project; an empty array throws before any
        /// setup.
        /// </summary>
        public CDx_Control_SpeedPosition(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// The order matters: the controls must exist before ParaView is set, and device must be
        /// set before the parameter set and container are looked up.
        /// </summary>
        private void init()
        {
            #region Draw on form...

            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            #endregion

            GetActualDevice();

            GetParaSet();
            // Must come after GetParaSet because the checkbox handlers and the calculation below
            // use both paraSet and container.
            container= CDx_clineObject.GetClineData(device.Guid);

            if (inertia_motor_checkbox != null)
            {
                // The boxes are hidden first; setting Checked from false to true raises
                // CheckedChanged, which shows the box again and recalculates, while setting false
                // raises nothing.
                this.subParaFullTextBox2.Visible = false;
                this.subParaFullTextBox3.Visible = false;

                // With a synchronous motor both inertias are always included, and the handlers
                // then store true in the container, replacing the saved choice.
                if (paraSet.Parameter((uint)ParameterList.CFMOT)[0].DirectAsInt == (int)CFMOT_value.SM)
                {
                    inertia_motor_checkbox.Checked = true;
                    inertia_system_checkBox.Checked = true;
                }
                else
                {
                    inertia_motor_checkbox.Checked = container.InertiaMotorChecked;
                    inertia_system_checkBox.Checked = container.InertiaSystemChecked;
                }

            }

            // Going from the designer default to 100 raises ValueChanged, which writes "100" into
            // the text box, which triggers a calculation, and stores 100 as container.Stiffness.
            // The later ticks then read back this 100.
            stiffness_trackBar.Value = 100;
            CalcAndShowControlAdjustment();

            // Started last, so the first tick finds device, paraSet and container already set.
            ActivateAllowedTimer = BService.Instance.GetTimerController( timer_ActivateAllowedChecker, this );
            ActivateAllowedTimer.Start();
        }
        #endregion

        #region Local Functions...................................................

        #region Event's

        /// <summary>
        /// Setting the field to null makes the next tick return at once and stops the finally block
        /// from restarting the timer.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }
        #endregion




        #region Local functions
        /// <summary>
        /// get the device of the overlying device object
        /// </summary>
        private void GetActualDevice()
        {
            this.device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// get the parameter set of the device
        /// </summary>
        private void GetParaSet()
        {
            // Takes the last parameter set; an empty ParaSets array gives index -1 and throws.
            int count = device.ParaSets.Length;
            paraSet = device.ParaSets[(count - 1)];
        }

        /// <summary>
        /// Skipped while the user is in either stiffness control, so typing or dragging is not
        /// overwritten. Setting Value raises ValueChanged only when the value actually changes.
        /// </summary>
        private void GetStiffnessValue()
        {
            if(!stiffness_trackBar.Focused && !stiffness_textBox.Focused)
            {
                stiffness_trackBar.Value = container.Stiffness;
                CDx_clineObject.SetClineData(device.Guid, container);
            }
        }


        #region subParaFullTextBoxControl

        /// <summary>
        /// numbers of the parameters used by this mask
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>
            /// Parameter numbers passed as uint to paraSet.Parameter; the designer binds the same
            /// numbers as IdPara strings, for example SCJ 817 to subParaFullTextBox3 and MOJNM 160
            /// to subParaFullTextBox2.
            /// </summary>
            CFMOT = 153,
            MOPNM = 154,
		    MOJNM = 160,
		    TCTS = 350,
		    PCG = 473,
		    PCTS = 474,
		    SCG = 810,
		    SCTLG = 812,
		    SCTS = 815,
		    SCJ = 817,
		    ECTF = 818,
		    MONPP = 844

        }
        /// <summary>
        /// Enum of the motor type
        /// </summary>
        public enum CFMOT_value : int
        {
            AS = 0,     // AS = Asynchronous motor
            SM = 1      // SM = Synchronous motor
        }

        #endregion



        #region motor inertia and System inertia treatment
        /// <summary>
        /// checks if the inertia values are changed and the Control Adjustment should be calculated new
        /// </summary>
        private void CheckInertiaValues()
        {

            // Reads the raw parameters whatever the checkboxes show, and compares them exactly as
            // doubles, so any change, however small, triggers a new calculation.
            double motorValue = paraSet.Parameter((uint)ParameterList.MOJNM)[0].DirectAsDouble;
            double systemValue = paraSet.Parameter((uint)ParameterList.SCJ)[0].DirectAsDouble;
            if (motorValue != motorInertiaOld || systemValue != systemInertiaOld)
            {
                motorInertiaOld = motorValue;
                systemInertiaOld = systemValue;
                CalcAndShowControlAdjustment();
            }
        }

        #endregion





        #endregion




        #region Local eventhandlers


        /// <summary>
        /// timer
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The timer stays stopped while the work runs, so a slow step or an exception dialog
            // cannot overlap the next tick; if Stop returns false the tick is skipped and the
            // timer is not restarted.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) return;
            try
            {
                #region timer check activities ...

                // The inertia check runs first; if it throws, the stiffness is not reloaded on
                // this tick.
                CheckInertiaValues();
                GetStiffnessValue();
                #endregion
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
            }
        }


        #region Inertia eventhandlers

        /// <summary>
        /// eventhandler for the motor inertia checkbox
        /// </summary>
        private void inertia_motor_checkbox_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the MOJNM box only while the motor inertia is included, records the choice in
            // the container, and recalculates with m_mojnm read or set to 0.
            if(inertia_motor_checkbox.Checked)
            {
                subParaFullTextBox2.Visible = true;
                container.InertiaMotorChecked = true;
            }
            else
            {
                subParaFullTextBox2.Visible = false;
                container.InertiaMotorChecked = false;
            }
            CalcAndShowControlAdjustment();
        }

        /// <summary>
        /// eventhandler for the system inertia checkbox
        /// </summary>
        private void inertia_system_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Does the same for SCJ and subParaFullTextBox3.
            if (inertia_system_checkBox.Checked)
            {
                subParaFullTextBox3.Visible = true;
                container.InertiaSystemChecked = true;
            }
            else
            {
                subParaFullTextBox3.Visible = false;
                container.InertiaSystemChecked = false;
            }
            CalcAndShowControlAdjustment();
        }

        #endregion

        #region Stiffness eventhandler

        /// <summary>
        /// eventhandler for the Stiffness trackbar value
        /// </summary>
        private void stiffness_trackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Writing the text raises TextChanged, which does the recalculation; this handler
                // only stores the value and the current range in the container.
                stiffness_textBox.Text = (sender as TrackBar).Value.ToString();
                container.Stiffness = (sender as TrackBar).Value;
                container.StiffnessMinValue = (sender as TrackBar).Minimum;
                container.StiffnessMaxValue = (sender as TrackBar).Maximum;
                CDx_clineObject.SetClineData(device.Guid, container);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// event handler for the Stiffness text box value
        /// </summary>
        private void stiffness_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text that is not a number, such as an empty box while the user is editing,
                // throws FormatException and becomes a warning, leaving the track bar unchanged.
                Int32 value = Convert.ToInt32((sender as TextBox).Text);
                // With the designer range of 0 to 200, an entry of 250 shows the limit dialog and
                // returns without changing the track bar or the gains.
                if (value < stiffness_trackBar.Minimum || value > stiffness_trackBar.Maximum)
                {
                    OKCancelDialog dlg = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, string.Format(Resource1.Control_StiffnessLimitExceed, stiffness_trackBar.Minimum, stiffness_trackBar.Maximum), GeneralRessources.Text.OK, true, "", false, GeneralRessources.Images.Note);
                    dlg.ShowDialog();
                    dlg.Dispose();
                    return;
                }
                else
                {
                    stiffness_trackBar.Value = (int)value;
                    CalcAndShowControlAdjustment();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);

            }

        }
        #endregion

        #region over_button
        /// <summary>
        /// event handler for the over button
        /// </summary>
        private void over_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Parses the six-decimal label texts with the current culture, the same culture
                // used to format them. The writes happen in the order SCG, SCTLG, PCG, so if a
                // later parse fails, the earlier writes stay done.
                paraSet.Parameter((uint)ParameterList.SCG)[0].DirectAsDouble = Convert.ToDouble(SCG_label.Text);
                paraSet.Parameter((uint)ParameterList.SCTLG)[0].DirectAsDouble = Convert.ToDouble(SCTLG_label.Text);
                paraSet.Parameter((uint)ParameterList.PCG)[0].DirectAsDouble = Convert.ToDouble(PCG_label.Text);
            }
            catch(Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            
        }
        #endregion

        #region CalcAndShowControlAdjustment

        /// <summary>
        /// calculates and displays the Control Adjustment
        /// </summary>
        private void CalcAndShowControlAdjustment()
        {

            try
            {
                // Nothing else is checked, so paraSet and container must already be set when this
                // runs.
                if (this.subParaFullTextBox1 == null) //to avoid calcing before initialization
                {
                    return;
                }
                double scg = 0;
                double sctlg = 0;
                double pcg = 0;
                double ibf = 0;

                // Takes the stiffness from the text box rather than from the track bar; text that
                // is not a number throws here, and the labels keep their old values.
                double stiffnessValue = Convert.ToDouble(stiffness_textBox.Text);
                // The ECTF value goes to Calc as its ibf argument.
                ibf = paraSet.Parameter((uint)ParameterList.ECTF)[0].DirectAsDouble;
                m_monpp = paraSet.Parameter((uint)ParameterList.MONPP)[0].DirectAsDouble;
                m_mopnm = paraSet.Parameter((uint)ParameterList.MOPNM)[0].DirectAsDouble;
                m_scts = paraSet.Parameter((uint)ParameterList.SCTS)[0].DirectAsDouble;
                m_tcts = paraSet.Parameter((uint)ParameterList.TCTS)[0].DirectAsDouble;
                m_pcts = paraSet.Parameter((uint)ParameterList.PCTS)[0].DirectAsDouble;







                // An unchecked inertia counts as 0. For example, motor checked and system
                // unchecked gives the MOJNM value and m_scj = 0.
                if (inertia_motor_checkbox.Checked)
                {
                    m_mojnm = paraSet.Parameter((uint)ParameterList.MOJNM)[0].DirectAsDouble;
                }

                else
                {
                    m_mojnm = 0;
                }
                if (inertia_system_checkBox.Checked)
                {
                    m_scj = paraSet.Parameter((uint)ParameterList.SCJ)[0].DirectAsDouble;
                }
                else
                {
                    m_scj = 0;
                }


                //container values update
                container.SetValues(m_monpp, m_mopnm, m_mojnm, m_scj, m_scts, m_pcts, m_tcts);

                // Runs after SetValues. The three gains come back through the ref arguments and
                // stay 0 if Calc does not assign them.
                container.Calc(stiffnessValue, ibf, ref scg, ref sctlg, ref pcg);


                //label update

                SCG_label.Text = string.Format("{0:F6}", scg);
                // F6 fixes six decimals, so 0.5 is shown as "0.500000"; these texts are what the
                // over button parses.
                SCTLG_label.Text = string.Format("{0:F6}", sctlg);
                PCG_label.Text = string.Format("{0:F6}", pcg);


            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }

        }
        #endregion


        #endregion



        #region Windows Form Designer.............................ẗ...............
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components holds only the timer's container; the other controls are disposed through
            // the base class together with the form's Controls.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify issue 
        /// the content of this method with code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_Control_SpeedPosition));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.inertia_system_checkBox = new System.Windows.Forms.CheckBox();
            this.inertia_motor_checkbox = new System.Windows.Forms.CheckBox();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.stiffness_textBox = new System.Windows.Forms.TextBox();
            this.stiffness_unit_label = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.stiffness_trackBar = new System.Windows.Forms.TrackBar();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PCG_unit_label = new System.Windows.Forms.Label();
            this.adjuxted_label = new System.Windows.Forms.Label();
            this.PCG_label = new System.Windows.Forms.Label();
            this.calculated_label = new System.Windows.Forms.Label();
            this.SCTLG_unit_label = new System.Windows.Forms.Label();
            this.over_button = new System.Windows.Forms.Button();
            this.SCTLG_label = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.SCG_unit_label = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.SCG_label = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stiffness_trackBar)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.inertia_system_checkBox);
            this.panel1.Controls.Add(this.inertia_motor_checkbox);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.stiffness_textBox);
            this.panel1.Controls.Add(this.stiffness_unit_label);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.stiffness_trackBar);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // inertia_system_checkBox
            // 
            resources.ApplyResources(this.inertia_system_checkBox, "inertia_system_checkBox");
            this.inertia_system_checkBox.Name = "inertia_system_checkBox";
            this.inertia_system_checkBox.UseVisualStyleBackColor = true;
            this.inertia_system_checkBox.CheckedChanged += new System.EventHandler(this.inertia_system_checkBox_CheckedChanged);
            // 
            // inertia_motor_checkbox
            // 
            resources.ApplyResources(this.inertia_motor_checkbox, "inertia_motor_checkbox");
            this.inertia_motor_checkbox.Name = "inertia_motor_checkbox";
            this.inertia_motor_checkbox.UseVisualStyleBackColor = true;
            this.inertia_motor_checkbox.CheckedChanged += new System.EventHandler(this.inertia_motor_checkbox_CheckedChanged);
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "817";
            this.subParaFullTextBox3.IdSubPara = "0";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "160";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // stiffness_textBox
            // 
            resources.ApplyResources(this.stiffness_textBox, "stiffness_textBox");
            this.stiffness_textBox.Name = "stiffness_textBox";
            this.stiffness_textBox.TextChanged += new System.EventHandler(this.stiffness_textBox_TextChanged);
            // 
            // stiffness_unit_label
            // 
            resources.ApplyResources(this.stiffness_unit_label, "stiffness_unit_label");
            this.stiffness_unit_label.Name = "stiffness_unit_label";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // stiffness_trackBar
            // 
            resources.ApplyResources(this.stiffness_trackBar, "stiffness_trackBar");
            this.stiffness_trackBar.LargeChange = 10;
            this.stiffness_trackBar.Maximum = 200;
            this.stiffness_trackBar.Name = "stiffness_trackBar";
            this.stiffness_trackBar.TickFrequency = 50;
            this.stiffness_trackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.stiffness_trackBar.ValueChanged += new System.EventHandler(this.stiffness_trackBar_ValueChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.PCG_unit_label);
            this.panel2.Controls.Add(this.adjuxted_label);
            this.panel2.Controls.Add(this.PCG_label);
            this.panel2.Controls.Add(this.calculated_label);
            this.panel2.Controls.Add(this.SCTLG_unit_label);
            this.panel2.Controls.Add(this.over_button);
            this.panel2.Controls.Add(this.SCTLG_label);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.subParaFullTextBox11);
            this.panel2.Controls.Add(this.SCG_unit_label);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.subParaFullTextBox10);
            this.panel2.Controls.Add(this.SCG_label);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.subParaFullTextBox9);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.subParaFullTextBox7);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.subParaFullTextBox6);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.subParaFullTextBox5);
            this.panel2.Controls.Add(this.label12);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // PCG_unit_label
            // 
            this.PCG_unit_label.BackColor = System.Drawing.SystemColors.Control;
            this.PCG_unit_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.PCG_unit_label, "PCG_unit_label");
            this.PCG_unit_label.Name = "PCG_unit_label";
            // 
            // adjuxted_label
            // 
            this.adjuxted_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.adjuxted_label, "adjuxted_label");
            this.adjuxted_label.Name = "adjuxted_label";
            // 
            // PCG_label
            // 
            this.PCG_label.BackColor = System.Drawing.SystemColors.Control;
            this.PCG_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.PCG_label, "PCG_label");
            this.PCG_label.Name = "PCG_label";
            // 
            // calculated_label
            // 
            this.calculated_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.calculated_label, "calculated_label");
            this.calculated_label.Name = "calculated_label";
            // 
            // SCTLG_unit_label
            // 
            this.SCTLG_unit_label.BackColor = System.Drawing.SystemColors.Control;
            this.SCTLG_unit_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.SCTLG_unit_label, "SCTLG_unit_label");
            this.SCTLG_unit_label.Name = "SCTLG_unit_label";
            // 
            // over_button
            // 
            this.over_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.over_button, "over_button");
            this.over_button.Name = "over_button";
            this.over_button.UseVisualStyleBackColor = false;
            this.over_button.Click += new System.EventHandler(this.over_button_Click);
            // 
            // SCTLG_label
            // 
            this.SCTLG_label.BackColor = System.Drawing.SystemColors.Control;
            this.SCTLG_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.SCTLG_label, "SCTLG_label");
            this.SCTLG_label.Name = "SCTLG_label";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // subParaFullTextBox11
            // 
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "809";
            this.subParaFullTextBox11.IdSubPara = "0";
            this.subParaFullTextBox11.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // SCG_unit_label
            // 
            this.SCG_unit_label.BackColor = System.Drawing.SystemColors.Control;
            this.SCG_unit_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.SCG_unit_label, "SCG_unit_label");
            this.SCG_unit_label.Name = "SCG_unit_label";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "816";
            this.subParaFullTextBox10.IdSubPara = "0";
            this.subParaFullTextBox10.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // SCG_label
            // 
            this.SCG_label.BackColor = System.Drawing.SystemColors.Control;
            this.SCG_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.SCG_label, "SCG_label");
            this.SCG_label.Name = "SCG_label";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "818";
            this.subParaFullTextBox9.IdSubPara = "0";
            this.subParaFullTextBox9.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "473";
            this.subParaFullTextBox7.IdSubPara = "0";
            this.subParaFullTextBox7.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "812";
            this.subParaFullTextBox6.IdSubPara = "0";
            this.subParaFullTextBox6.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "810";
            this.subParaFullTextBox5.IdSubPara = "0";
            this.subParaFullTextBox5.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "811";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // CDx_Control_SpeedPosition
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for speed and position control";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("987d4499-7d52-455d-ac54-2b58126d14c3");
            this.Name = "CDx_Control_SpeedPosition";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stiffness_trackBar)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion


    }
    #endregion

}
