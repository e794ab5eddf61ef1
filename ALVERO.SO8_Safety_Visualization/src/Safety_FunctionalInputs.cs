/*
 * Shows and edits the functional safety inputs of a drive inside a ParaView mask. The group-based
 * constructor builds the layout, finds the device by searching backward from the link object,
 * takes its last parameter set and lights eight LEDs from parameters 142 and 143. A timer
 * controller wrapping a 1000 ms Windows Forms timer repeats that read on each tick, stopping
 * itself while the read runs. When the ParaView shuts down, the controller is stopped and cleared,
 * and that stops further refreshes. The designer also binds combo boxes to subindices 0 to 15 of
 * parameter 1808, and bit controls to parameters 142 and 143.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SO8Kernel;

namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{
    /// <summary>
    /// Functional inputs mask for ServoOne Safety
    /// </summary>
    public partial class Safety_FunctionalInputs : SignedAppli
    {
        #region constructors

        /// <summary>
        /// Constructor for class <see cref="Safety_FunctionalInputs" />
        /// </summary>
        public Safety_FunctionalInputs()
        {
            // Used without a group, so init is not called: device, paraSet and the timer
            // controller stay unset, and only the designer layout is built.
            Guid = new Guid("{ae6dcdea-72a9-4069-9c6c-5ee625433aad}");
            Description = "Functional inputs mask for ServoOne Safety.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne Safety";
            InitializeComponent();
        }
        /// <summary>
        /// Constructor for class <see cref="Safety_FunctionalInputs" />, used when the lauched from a toolbar button.
        /// </summary>
        /// <param name="group">Object, to which the dialog is related.</param>
        public Safety_FunctionalInputs(IDmObject group) : base(group)
        {
            // The group constructor does not chain to the parameterless one, so init must call
            // InitializeComponent itself before touching any designer field.
            init();
        }
        /// <summary>
        /// Constructor for class <see cref="Safety_FunctionalInputs" />, used when the dialog is launched from the
        /// program menu.
        /// </summary>
        public Safety_FunctionalInputs(string[] args) : 
            this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
        {
        }
        #endregion
        /// <summary>
        /// registers paraview host and performs parasetup
        /// </summary>
        private void init()
        {
            InitializeComponent();
            // paraView1 exists only after InitializeComponent, so these hookups must follow it.
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            // Order matters: GetParaSet reads device, and CheckFunctionalSafetyInputs reads
            // paraSet, so the LEDs show values before the first tick.
            GetActualDevice();
            GetParaSet();
            CheckFunctionalSafetyInputs();

            // The controller wraps the designer timer with its 1000 ms interval; the tick handler
            // and shutdown work only through this field.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);

            ActivateAllowedTimer.Start();
        }
        /// <summary>
        /// Stops the Timer before the ParaView closes
        /// </summary>
        /// <param name="view"></param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Clearing the field after stopping makes any later tick return at once, and it keeps
            // the tick's finally block from restarting the timer.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Get actual device
        /// </summary>
        private void GetActualDevice()
        {
            // The as cast yields null if no IParaDevice is found, and GetParaSet dereferences
            // device without a check.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Get paraset of the device
        /// </summary>
        private void GetParaSet()
        {
            // Takes the last parameter set, for example index 2 of three. An empty array gives
            // index -1 and throws.
            int paraSetCount = device.ParaSets.Length;
            paraSet = device.ParaSets[paraSetCount-1];
        }

        /// <summary>
        /// Checks if the Functional Inputs are active
        /// </summary>
        private void CheckFunctionalSafetyInputs()
        {
            try
            {
                // Only the first element of each parameter is read; values from the parameter are
                // narrowed with Convert.ToInt32.
                int stateValue = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.MPRO_OUTPUT_STATE)[0].DirectAsInt);

                int ctrlValue = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.MPRO_OUTPUT_CTRL)[0].DirectAsInt);

                // LED n is lit if state bit n+7 or control bit n-1 is set. Example: state 0x0300
                // and control 0x04 light LEDs 1, 2 and 3 and clear the rest.
                labeledLED1.State = ((stateValue & 0x100) == 0x100) || ((ctrlValue & 0x1) == 0x1);
                labeledLED2.State = ((stateValue & 0x200) == 0x200) || ((ctrlValue & 0x2) == 0x2);
                labeledLED3.State = ((stateValue & 0x400) == 0x400) || ((ctrlValue & 0x4) == 0x4);
                labeledLED4.State = ((stateValue & 0x800) == 0x800) || ((ctrlValue & 0x8) == 0x8);
                labeledLED5.State = ((stateValue & 0x1000) == 0x1000) || ((ctrlValue & 0x10) == 0x10);
                labeledLED6.State = ((stateValue & 0x2000) == 0x2000) || ((ctrlValue & 0x20) == 0x20);
                labeledLED7.State = ((stateValue & 0x4000) == 0x4000) || ((ctrlValue & 0x40) == 0x40);
                labeledLED8.State = ((stateValue & 0x8000) == 0x8000) || ((ctrlValue & 0x80) == 0x80);
            }
            catch (Exception ex)
            {
                // Read failures are only logged as warnings, so the LEDs keep their previous
                // states.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Timer tick event: Checks if the Functional Inputs are active
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // A null controller means the ParaView has already shut down.
            if (ActivateAllowedTimer == null) return;
            // Stopping first keeps the next interval from running while the read is in progress;
            // if Stop reports false, the tick does nothing and the timer is not restarted here.
            if (!ActivateAllowedTimer.Stop()) return;

            try
            {
                CheckFunctionalSafetyInputs();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // The read can run while the ParaView shuts down, so the timer restarts only if
                // the controller was not cleared meanwhile.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }


        #region GENERAL
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components owns the Windows Forms timer created in InitializeComponent, so disposing
            // it also disposes the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is used by the designer for edition.
        /// It may be modified but it is recommended that its content always
        /// be edited using the visual editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Safety_FunctionalInputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaProviderPanel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_LED9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED15 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED16 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.label24 = new System.Windows.Forms.Label();
            this.subParaProviderPanel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_BitCheckBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_BitCheckBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaComboBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaComboBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaComboBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.subParaComboBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaComboBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.labeledLED1 = new Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLED2 = new Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLED3 = new Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLED4 = new Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLED5 = new Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLED6 = new Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLED7 = new Vendor.DriveServiceTool.Controls.LabeledLED();
            this.labeledLED8 = new Vendor.DriveServiceTool.Controls.LabeledLED();
            this.panel1.SuspendLayout();
            this.subParaProviderPanel3.SuspendLayout();
            this.subParaProviderPanel4.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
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
            this.panel1.Controls.Add(this.labeledLED8);
            this.panel1.Controls.Add(this.labeledLED7);
            this.panel1.Controls.Add(this.labeledLED6);
            this.panel1.Controls.Add(this.labeledLED5);
            this.panel1.Controls.Add(this.labeledLED4);
            this.panel1.Controls.Add(this.labeledLED3);
            this.panel1.Controls.Add(this.labeledLED2);
            this.panel1.Controls.Add(this.labeledLED1);
            this.panel1.Controls.Add(this.subParaProviderPanel3);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.subParaProviderPanel4);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.subParaProviderPanel1);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.subParaComboBox9);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaComboBox10);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaComboBox11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaComboBox12);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.subParaComboBox13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.subParaComboBox14);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.subParaComboBox15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.subParaComboBox16);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaComboBox4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaComboBox6);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaComboBox8);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaComboBox7);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaComboBox5);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // subParaProviderPanel3
            // 
            this.subParaProviderPanel3.Controls.Add(this.provided_LED9);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED10);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED11);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED12);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED13);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED14);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED15);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED16);
            this.subParaProviderPanel3.F1Enable = true;
            this.subParaProviderPanel3.IdPara = "143";
            this.subParaProviderPanel3.IdSubPara = "0";
            resources.ApplyResources(this.subParaProviderPanel3, "subParaProviderPanel3");
            this.subParaProviderPanel3.Name = "subParaProviderPanel3";
            this.subParaProviderPanel3.ParaId = ((uint)(143u));
            this.subParaProviderPanel3.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel3.ToolTipEnable = true;
            // 
            // provided_LED9
            // 
            resources.ApplyResources(this.provided_LED9, "provided_LED9");
            this.provided_LED9.Bit = 7;
            this.provided_LED9.Name = "provided_LED9";
            // 
            // provided_LED10
            // 
            resources.ApplyResources(this.provided_LED10, "provided_LED10");
            this.provided_LED10.Bit = 6;
            this.provided_LED10.Name = "provided_LED10";
            // 
            // provided_LED11
            // 
            resources.ApplyResources(this.provided_LED11, "provided_LED11");
            this.provided_LED11.Bit = 5;
            this.provided_LED11.Name = "provided_LED11";
            // 
            // provided_LED12
            // 
            resources.ApplyResources(this.provided_LED12, "provided_LED12");
            this.provided_LED12.Bit = 4;
            this.provided_LED12.Name = "provided_LED12";
            // 
            // provided_LED13
            // 
            resources.ApplyResources(this.provided_LED13, "provided_LED13");
            this.provided_LED13.Bit = 3;
            this.provided_LED13.Name = "provided_LED13";
            // 
            // provided_LED14
            // 
            resources.ApplyResources(this.provided_LED14, "provided_LED14");
            this.provided_LED14.Bit = 2;
            this.provided_LED14.Name = "provided_LED14";
            // 
            // provided_LED15
            // 
            resources.ApplyResources(this.provided_LED15, "provided_LED15");
            this.provided_LED15.Bit = 1;
            this.provided_LED15.Name = "provided_LED15";
            // 
            // provided_LED16
            // 
            resources.ApplyResources(this.provided_LED16, "provided_LED16");
            this.provided_LED16.Bit = 0;
            this.provided_LED16.Name = "provided_LED16";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // subParaProviderPanel4
            // 
            this.subParaProviderPanel4.Controls.Add(this.provided_BitCheckBox8);
            this.subParaProviderPanel4.Controls.Add(this.provided_BitCheckBox9);
            this.subParaProviderPanel4.Controls.Add(this.provided_BitCheckBox10);
            this.subParaProviderPanel4.Controls.Add(this.provided_BitCheckBox11);
            this.subParaProviderPanel4.Controls.Add(this.provided_BitCheckBox13);
            this.subParaProviderPanel4.Controls.Add(this.provided_BitCheckBox14);
            this.subParaProviderPanel4.Controls.Add(this.provided_BitCheckBox15);
            this.subParaProviderPanel4.Controls.Add(this.provided_BitCheckBox16);
            this.subParaProviderPanel4.F1Enable = true;
            this.subParaProviderPanel4.IdPara = "142";
            this.subParaProviderPanel4.IdSubPara = "0";
            resources.ApplyResources(this.subParaProviderPanel4, "subParaProviderPanel4");
            this.subParaProviderPanel4.Name = "subParaProviderPanel4";
            this.subParaProviderPanel4.ParaId = ((uint)(142u));
            this.subParaProviderPanel4.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel4.Timer_ms = 3000;
            this.subParaProviderPanel4.ToolTipEnable = true;
            // 
            // provided_BitCheckBox8
            // 
            this.provided_BitCheckBox8.Bit = 7;
            resources.ApplyResources(this.provided_BitCheckBox8, "provided_BitCheckBox8");
            this.provided_BitCheckBox8.Name = "provided_BitCheckBox8";
            // 
            // provided_BitCheckBox9
            // 
            this.provided_BitCheckBox9.Bit = 6;
            resources.ApplyResources(this.provided_BitCheckBox9, "provided_BitCheckBox9");
            this.provided_BitCheckBox9.Name = "provided_BitCheckBox9";
            // 
            // provided_BitCheckBox10
            // 
            this.provided_BitCheckBox10.Bit = 5;
            resources.ApplyResources(this.provided_BitCheckBox10, "provided_BitCheckBox10");
            this.provided_BitCheckBox10.Name = "provided_BitCheckBox10";
            // 
            // provided_BitCheckBox11
            // 
            this.provided_BitCheckBox11.Bit = 4;
            resources.ApplyResources(this.provided_BitCheckBox11, "provided_BitCheckBox11");
            this.provided_BitCheckBox11.Name = "provided_BitCheckBox11";
            // 
            // provided_BitCheckBox13
            // 
            this.provided_BitCheckBox13.Bit = 3;
            resources.ApplyResources(this.provided_BitCheckBox13, "provided_BitCheckBox13");
            this.provided_BitCheckBox13.Name = "provided_BitCheckBox13";
            // 
            // provided_BitCheckBox14
            // 
            this.provided_BitCheckBox14.Bit = 2;
            resources.ApplyResources(this.provided_BitCheckBox14, "provided_BitCheckBox14");
            this.provided_BitCheckBox14.Name = "provided_BitCheckBox14";
            // 
            // provided_BitCheckBox15
            // 
            this.provided_BitCheckBox15.Bit = 1;
            resources.ApplyResources(this.provided_BitCheckBox15, "provided_BitCheckBox15");
            this.provided_BitCheckBox15.Name = "provided_BitCheckBox15";
            // 
            // provided_BitCheckBox16
            // 
            resources.ApplyResources(this.provided_BitCheckBox16, "provided_BitCheckBox16");
            this.provided_BitCheckBox16.Name = "provided_BitCheckBox16";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // subParaProviderPanel1
            // 
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox12);
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox7);
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox6);
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox5);
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox1);
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox2);
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox3);
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox4);
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "142";
            this.subParaProviderPanel1.IdSubPara = "0";
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(142u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel1.Timer_ms = 3000;
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // provided_BitCheckBox12
            // 
            this.provided_BitCheckBox12.Bit = 15;
            resources.ApplyResources(this.provided_BitCheckBox12, "provided_BitCheckBox12");
            this.provided_BitCheckBox12.Name = "provided_BitCheckBox12";
            // 
            // provided_BitCheckBox7
            // 
            this.provided_BitCheckBox7.Bit = 14;
            resources.ApplyResources(this.provided_BitCheckBox7, "provided_BitCheckBox7");
            this.provided_BitCheckBox7.Name = "provided_BitCheckBox7";
            // 
            // provided_BitCheckBox6
            // 
            this.provided_BitCheckBox6.Bit = 13;
            resources.ApplyResources(this.provided_BitCheckBox6, "provided_BitCheckBox6");
            this.provided_BitCheckBox6.Name = "provided_BitCheckBox6";
            // 
            // provided_BitCheckBox5
            // 
            this.provided_BitCheckBox5.Bit = 12;
            resources.ApplyResources(this.provided_BitCheckBox5, "provided_BitCheckBox5");
            this.provided_BitCheckBox5.Name = "provided_BitCheckBox5";
            // 
            // provided_BitCheckBox1
            // 
            this.provided_BitCheckBox1.Bit = 11;
            resources.ApplyResources(this.provided_BitCheckBox1, "provided_BitCheckBox1");
            this.provided_BitCheckBox1.Name = "provided_BitCheckBox1";
            // 
            // provided_BitCheckBox2
            // 
            this.provided_BitCheckBox2.Bit = 10;
            resources.ApplyResources(this.provided_BitCheckBox2, "provided_BitCheckBox2");
            this.provided_BitCheckBox2.Name = "provided_BitCheckBox2";
            // 
            // provided_BitCheckBox3
            // 
            this.provided_BitCheckBox3.Bit = 9;
            resources.ApplyResources(this.provided_BitCheckBox3, "provided_BitCheckBox3");
            this.provided_BitCheckBox3.Name = "provided_BitCheckBox3";
            // 
            // provided_BitCheckBox4
            // 
            this.provided_BitCheckBox4.Bit = 8;
            resources.ApplyResources(this.provided_BitCheckBox4, "provided_BitCheckBox4");
            this.provided_BitCheckBox4.Name = "provided_BitCheckBox4";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // subParaComboBox9
            // 
            resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
            this.subParaComboBox9.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox9.ComboBox.Dock")));
            this.subParaComboBox9.ComboBox.FormattingEnabled = true;
            this.subParaComboBox9.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox9.ComboBox.Location")));
            this.subParaComboBox9.ComboBox.Name = "comboBox1";
            this.subParaComboBox9.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox9.ComboBox.Size")));
            this.subParaComboBox9.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox9.ComboBox.TabIndex")));
            this.subParaComboBox9.F1Enable = true;
            this.subParaComboBox9.IdPara = "1808";
            this.subParaComboBox9.IdSubPara = "7";
            this.subParaComboBox9.IsAutoTestModeActive = false;
            this.subParaComboBox9.Name = "subParaComboBox9";
            this.subParaComboBox9.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaComboBox10
            // 
            resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
            this.subParaComboBox10.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox10.ComboBox.Dock")));
            this.subParaComboBox10.ComboBox.FormattingEnabled = true;
            this.subParaComboBox10.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox10.ComboBox.Location")));
            this.subParaComboBox10.ComboBox.Name = "comboBox1";
            this.subParaComboBox10.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.Size")));
            this.subParaComboBox10.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox10.ComboBox.TabIndex")));
            this.subParaComboBox10.F1Enable = true;
            this.subParaComboBox10.IdPara = "1808";
            this.subParaComboBox10.IdSubPara = "6";
            this.subParaComboBox10.IsAutoTestModeActive = false;
            this.subParaComboBox10.Name = "subParaComboBox10";
            this.subParaComboBox10.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaComboBox11
            // 
            resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
            this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
            this.subParaComboBox11.ComboBox.FormattingEnabled = true;
            this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
            this.subParaComboBox11.ComboBox.Name = "comboBox1";
            this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
            this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
            this.subParaComboBox11.F1Enable = true;
            this.subParaComboBox11.IdPara = "1808";
            this.subParaComboBox11.IdSubPara = "5";
            this.subParaComboBox11.IsAutoTestModeActive = false;
            this.subParaComboBox11.Name = "subParaComboBox11";
            this.subParaComboBox11.ToolTipEnable = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaComboBox12
            // 
            resources.ApplyResources(this.subParaComboBox12, "subParaComboBox12");
            this.subParaComboBox12.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox12.ComboBox.Dock")));
            this.subParaComboBox12.ComboBox.FormattingEnabled = true;
            this.subParaComboBox12.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox12.ComboBox.Location")));
            this.subParaComboBox12.ComboBox.Name = "comboBox1";
            this.subParaComboBox12.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox12.ComboBox.Size")));
            this.subParaComboBox12.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox12.ComboBox.TabIndex")));
            this.subParaComboBox12.F1Enable = true;
            this.subParaComboBox12.IdPara = "1808";
            this.subParaComboBox12.IdSubPara = "4";
            this.subParaComboBox12.IsAutoTestModeActive = false;
            this.subParaComboBox12.Name = "subParaComboBox12";
            this.subParaComboBox12.ToolTipEnable = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaComboBox13
            // 
            resources.ApplyResources(this.subParaComboBox13, "subParaComboBox13");
            this.subParaComboBox13.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox13.ComboBox.Dock")));
            this.subParaComboBox13.ComboBox.FormattingEnabled = true;
            this.subParaComboBox13.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox13.ComboBox.Location")));
            this.subParaComboBox13.ComboBox.Name = "comboBox1";
            this.subParaComboBox13.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox13.ComboBox.Size")));
            this.subParaComboBox13.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox13.ComboBox.TabIndex")));
            this.subParaComboBox13.F1Enable = true;
            this.subParaComboBox13.IdPara = "1808";
            this.subParaComboBox13.IdSubPara = "3";
            this.subParaComboBox13.IsAutoTestModeActive = false;
            this.subParaComboBox13.Name = "subParaComboBox13";
            this.subParaComboBox13.ToolTipEnable = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaComboBox14
            // 
            resources.ApplyResources(this.subParaComboBox14, "subParaComboBox14");
            this.subParaComboBox14.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox14.ComboBox.Dock")));
            this.subParaComboBox14.ComboBox.FormattingEnabled = true;
            this.subParaComboBox14.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox14.ComboBox.Location")));
            this.subParaComboBox14.ComboBox.Name = "comboBox1";
            this.subParaComboBox14.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox14.ComboBox.Size")));
            this.subParaComboBox14.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox14.ComboBox.TabIndex")));
            this.subParaComboBox14.F1Enable = true;
            this.subParaComboBox14.IdPara = "1808";
            this.subParaComboBox14.IdSubPara = "2";
            this.subParaComboBox14.IsAutoTestModeActive = false;
            this.subParaComboBox14.Name = "subParaComboBox14";
            this.subParaComboBox14.ToolTipEnable = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // subParaComboBox15
            // 
            resources.ApplyResources(this.subParaComboBox15, "subParaComboBox15");
            this.subParaComboBox15.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox15.ComboBox.Dock")));
            this.subParaComboBox15.ComboBox.FormattingEnabled = true;
            this.subParaComboBox15.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox15.ComboBox.Location")));
            this.subParaComboBox15.ComboBox.Name = "comboBox1";
            this.subParaComboBox15.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox15.ComboBox.Size")));
            this.subParaComboBox15.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox15.ComboBox.TabIndex")));
            this.subParaComboBox15.F1Enable = true;
            this.subParaComboBox15.IdPara = "1808";
            this.subParaComboBox15.IdSubPara = "1";
            this.subParaComboBox15.IsAutoTestModeActive = false;
            this.subParaComboBox15.Name = "subParaComboBox15";
            this.subParaComboBox15.ToolTipEnable = true;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // subParaComboBox16
            // 
            resources.ApplyResources(this.subParaComboBox16, "subParaComboBox16");
            this.subParaComboBox16.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox16.ComboBox.Dock")));
            this.subParaComboBox16.ComboBox.FormattingEnabled = true;
            this.subParaComboBox16.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox16.ComboBox.Location")));
            this.subParaComboBox16.ComboBox.Name = "comboBox1";
            this.subParaComboBox16.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox16.ComboBox.Size")));
            this.subParaComboBox16.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox16.ComboBox.TabIndex")));
            this.subParaComboBox16.F1Enable = true;
            this.subParaComboBox16.IdPara = "1808";
            this.subParaComboBox16.IdSubPara = "0";
            this.subParaComboBox16.IsAutoTestModeActive = false;
            this.subParaComboBox16.Name = "subParaComboBox16";
            this.subParaComboBox16.ToolTipEnable = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "1808";
            this.subParaComboBox1.IdSubPara = "15";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "1808";
            this.subParaComboBox4.IdSubPara = "14";
            this.subParaComboBox4.IsAutoTestModeActive = false;
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaComboBox6
            // 
            resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
            this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
            this.subParaComboBox6.ComboBox.FormattingEnabled = true;
            this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
            this.subParaComboBox6.ComboBox.Name = "comboBox1";
            this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
            this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
            this.subParaComboBox6.F1Enable = true;
            this.subParaComboBox6.IdPara = "1808";
            this.subParaComboBox6.IdSubPara = "13";
            this.subParaComboBox6.IsAutoTestModeActive = false;
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaComboBox8
            // 
            resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
            this.subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
            this.subParaComboBox8.ComboBox.FormattingEnabled = true;
            this.subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
            this.subParaComboBox8.ComboBox.Name = "comboBox1";
            this.subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
            this.subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
            this.subParaComboBox8.F1Enable = true;
            this.subParaComboBox8.IdPara = "1808";
            this.subParaComboBox8.IdSubPara = "12";
            this.subParaComboBox8.IsAutoTestModeActive = false;
            this.subParaComboBox8.Name = "subParaComboBox8";
            this.subParaComboBox8.ToolTipEnable = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaComboBox7
            // 
            resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
            this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
            this.subParaComboBox7.ComboBox.FormattingEnabled = true;
            this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
            this.subParaComboBox7.ComboBox.Name = "comboBox1";
            this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
            this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
            this.subParaComboBox7.F1Enable = true;
            this.subParaComboBox7.IdPara = "1808";
            this.subParaComboBox7.IdSubPara = "11";
            this.subParaComboBox7.IsAutoTestModeActive = false;
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaComboBox5
            // 
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "1808";
            this.subParaComboBox5.IdSubPara = "10";
            this.subParaComboBox5.IsAutoTestModeActive = false;
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "1808";
            this.subParaComboBox3.IdSubPara = "9";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "1808";
            this.subParaComboBox2.IdSubPara = "8";
            this.subParaComboBox2.IsAutoTestModeActive = false;
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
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
            // labeledLED1
            // 
            resources.ApplyResources(this.labeledLED1, "labeledLED1");
            this.labeledLED1.Name = "labeledLED1";
            // 
            // labeledLED2
            // 
            resources.ApplyResources(this.labeledLED2, "labeledLED2");
            this.labeledLED2.Name = "labeledLED2";
            // 
            // labeledLED3
            // 
            resources.ApplyResources(this.labeledLED3, "labeledLED3");
            this.labeledLED3.Name = "labeledLED3";
            // 
            // labeledLED4
            // 
            resources.ApplyResources(this.labeledLED4, "labeledLED4");
            this.labeledLED4.Name = "labeledLED4";
            // 
            // labeledLED5
            // 
            resources.ApplyResources(this.labeledLED5, "labeledLED5");
            this.labeledLED5.Name = "labeledLED5";
            // 
            // labeledLED6
            // 
            resources.ApplyResources(this.labeledLED6, "labeledLED6");
            this.labeledLED6.Name = "labeledLED6";
            // 
            // labeledLED7
            // 
            resources.ApplyResources(this.labeledLED7, "labeledLED7");
            this.labeledLED7.Name = "labeledLED7";
            // 
            // labeledLED8
            // 
            resources.ApplyResources(this.labeledLED8, "labeledLED8");
            this.labeledLED8.Name = "labeledLED8";
            // 
            // Safety_FunctionalInputs
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Functional inputs mask for ServoOne Safety.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne Safety";
            this.Guid = new System.Guid("ae6dcdea-72a9-4069-9c6c-5ee625433aad");
            this.Name = "Safety_FunctionalInputs";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.subParaProviderPanel3.ResumeLayout(false);
            this.subParaProviderPanel4.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        /// <summary>
        /// Parameter numbers used by this mask
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>
            /// In the designer, parameter 142 backs the two bit check box panels (bits 0 to 15),
            /// and parameter 143 backs the LED panel (bits 0 to 7); the code reads both for the
            /// labeled LEDs.
            /// </summary>
            MPRO_OUTPUT_CTRL = 142,
            MPRO_OUTPUT_STATE = 143,
        }

        /// <summary>
        /// Set once by GetActualDevice; GetParaSet needs it to be non-null.
        /// </summary>
        private IParaDevice device;
        /// <summary>
        /// The last parameter set of device, read on each refresh.
        /// </summary>
        private IParaSet paraSet;
        /// <summary>
        /// Shared by init, the tick handler and the shutdown handler; null means refreshing has
        /// ended.
        /// </summary>
        ITimerController ActivateAllowedTimer = null;
        private IContainer components;
        private ParaView paraView1;
        private SubParaProviderPanel subParaProviderPanel3;
        private Provided_LED provided_LED9;
        private Provided_LED provided_LED10;
        private Provided_LED provided_LED11;
        private Provided_LED provided_LED12;
        private Provided_LED provided_LED13;
        private Provided_LED provided_LED14;
        private Panel panel1;
        private Provided_LED provided_LED15;
        private Provided_LED provided_LED16;
        private Label label24;
        private SubParaProviderPanel subParaProviderPanel4;
        private Provided_BitCheckBox provided_BitCheckBox8;
        private Provided_BitCheckBox provided_BitCheckBox9;
        private Provided_BitCheckBox provided_BitCheckBox10;
        private Provided_BitCheckBox provided_BitCheckBox11;
        private Provided_BitCheckBox provided_BitCheckBox13;
        private Provided_BitCheckBox provided_BitCheckBox14;
        private Provided_BitCheckBox provided_BitCheckBox15;
        private Provided_BitCheckBox provided_BitCheckBox16;
        private Label label23;
        private SubParaProviderPanel subParaProviderPanel1;
        private Provided_BitCheckBox provided_BitCheckBox12;
        private Provided_BitCheckBox provided_BitCheckBox7;
        private Provided_BitCheckBox provided_BitCheckBox6;
        private Provided_BitCheckBox provided_BitCheckBox5;
        private Provided_BitCheckBox provided_BitCheckBox1;
        private Provided_BitCheckBox provided_BitCheckBox2;
        private Provided_BitCheckBox provided_BitCheckBox3;
        private Provided_BitCheckBox provided_BitCheckBox4;
        private Label label21;
        private Label label22;
        private Label label20;
        private Label label19;
        private SubParaComboBox subParaComboBox9;
        private Label label6;
        private SubParaComboBox subParaComboBox10;
        private Label label7;
        private SubParaComboBox subParaComboBox11;
        private Label label10;
        private SubParaComboBox subParaComboBox12;
        private Label label12;
        private SubParaComboBox subParaComboBox13;
        private Label label14;
        private SubParaComboBox subParaComboBox14;
        private Label label15;
        private SubParaComboBox subParaComboBox15;
        private Label label16;
        private SubParaComboBox subParaComboBox16;
        private Label label17;
        private Label label18;
        private SubParaComboBox subParaComboBox1;
        private Label label2;
        private SubParaComboBox subParaComboBox4;
        private Label label3;
        private SubParaComboBox subParaComboBox6;
        private Label label4;
        private SubParaComboBox subParaComboBox8;
        private Label label5;
        private SubParaComboBox subParaComboBox7;
        private Label label13;
        private SubParaComboBox subParaComboBox5;
        private Label label11;
        private SubParaComboBox subParaComboBox3;
        private Label label9;
        private SubParaComboBox subParaComboBox2;
        private Label label8;
        private Label label1;
        /// <summary>
        /// Ticks every 1000 ms into timer_ActivateAllowedChecker_Tick, but only after init has
        /// started it through ActivateAllowedTimer.
        /// </summary>
        private Timer timer_ActivateAllowedChecker;
        /// <summary>
        /// These LEDs have no parameter binding; only CheckFunctionalSafetyInputs sets their State.
        /// </summary>
        LabeledLED labeledLED1;
        LabeledLED labeledLED2;
        LabeledLED labeledLED3;
        LabeledLED labeledLED4;
        LabeledLED labeledLED5;
        LabeledLED labeledLED6;
        LabeledLED labeledLED7;
        LabeledLED labeledLED8;
    }
}
