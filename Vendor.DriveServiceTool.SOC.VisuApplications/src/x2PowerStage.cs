/*
 * Shows a drive axis's power-stage current limits for the switching frequency in use, and lets the
 * user set the switching mode and frequency through parameter-bound controls. The group
 * constructor finds the device, then init builds the controls, binds the parameter set found above
 * the linked object, fills the current labels once and starts a timer controller. On each tick the
 * controller is halted, the frequency checkboxes allowed by parameter 3061 are enabled, the
 * matching block of parameter 2652 is located, the labels are rewritten, and the controller is
 * restarted. Shutdown of the parameter view stops the controller and clears it, which ends the
 * cycle.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// Visualisation of the power stage currents and the switching frequencies
    /// </summary>
    public class x2PowerStage : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        #region CANopen Parameterlist
        /// <summary>
        /// Generic parameter numbers; each is mapped to the current axis with AxisParaID before the
        /// parameter set is read.
        /// </summary>
        public enum ParameterList : int
        {
            PST_AM_CurrentValues = 2652,
            CON_SwitchFreq = 3060,
            CON_SwitchFreqMask = 3061,
            CON_SwitchFreqMask_Sel = 3062,
        };
        #endregion

        #region CANopen sub - indices for the Parameterlist
        /// <summary>
        /// Sub-array numbers; in the non-masked case the Frequency sub-index of parameter 3060
        /// holds one of these, and it picks the block of parameter 2652 to display.
        /// </summary>
        public enum Frequency_values : int
        {
            _2Khz = 0x0000,
            _4kHz = 0x0001,
            _8kHz = 0x0002,
            _12kHz = 0x0003,
            _16kHz = 0x0004,
        };
        public enum Mode_values : int
        {
            OFF = 0x0000,
            ON = 0x0001,
        };
        /// <summary>
        /// Each switching frequency owns a block of these nine sub-indices in parameter 2652, which
        /// is why the block start is the sub-array number times 9.
        /// </summary>
        public enum PST_AM_CurrentValues_sub_indices : int
        {
            INom = 0x0000,
            INomDC = 0x0001,
            IMax = 0x0002,
            ITValDC = 0x0003,
            I2T_Current = 0x0004,
            I2T_Time = 0x0005,
            I2TS_Current = 0x0006,
            I2TS_Level = 0x0007,
            I2TS_Time = 0x0008,
        };
        /// <summary>
        /// Sub-indices of parameter 3060: Mode is compared with 1, and Frequency gives the
        /// sub-array number when Mode is not 1.
        /// </summary>
        public enum CON_SwitchFreq_sub_indices : int
        {
            Mode = 0x0000,
            Frequency = 0x0001
        };
        #endregion
        #region Properties

        /// <summary>
        /// Device found by searching upward from the owning group or, in GetActualDevice, from the
        /// linked object.
        /// </summary>
        private IParaDevice device;
        /// <summary>
        /// Set in init and cleared on view shutdown; the tick handler treats null as the signal to
        /// stop refreshing.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        #endregion

        #region Constructors

        /// <summary>
        /// Call for visualisation in developement mode
        /// </summary>
        public x2PowerStage()
        {
            // Design-mode constructor only sets metadata and builds controls; it does not call
            // init, so no parameter set is bound and no timer is started.
            this.Guid = new Guid("744b7b6a-86d6-4347-8925-8760cf81d3f3");
            this.Description = "Power stage for ServoOne CM";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "ServoOne CM";
            this.InitializeComponent();

        }
        /// <summary>
        /// Default call of the constructor
        /// </summary>
        /// <param name="group">User object maintained in the parent</param>
        public x2PowerStage(IDmObject group)
            : base(group)
        {
            // The as-cast leaves device null when no IParaDevice ancestor exists.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();
        }
        /// <summary>
        /// Call of the constructor to start this module just the user clicks on the node
        /// </summary>
        /// <param name="args"></param>
        public x2PowerStage(String[] args)
            : this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0]))
        {
        }
        #endregion
        #region private methods

        /// <summary>
        /// Generate an instance of this module
        /// </summary>
        private void init()
        {
            // Controls must exist before paraView1 is wired, and ParaView must be assigned before
            // GetParaSet, which writes ParaView.ParaSet.
            this.InitializeComponent();
            this.paraView1.ParentControl = this;
            ParaView = this.paraView1;
            this.paraView1.AfterShutDown += paraView1_AfterShutDown;

            GetParaSet();
            // Runs outside any try block, so an exception here reaches the constructor's caller,
            // unlike the same call on a tick.
            CheckSwitchingFrequency();

            //Timer control for time depending controls

            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Stopping and clearing the controller makes the next tick return early and stops its
        /// finally block from restarting it.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view)
        {
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }


        /// <summary>
        /// Get the instance of actual device
        /// </summary>
        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Read the ParaSet to access to parameters
        /// </summary>
        private void GetParaSet()
        {
            // If no IParaSet ancestor exists the as-cast yields null, and the later Parameter
            // calls then throw.
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Chooses the sub-array for the active switching frequency, then fills the rated, maximum,
        /// slow and fast protection labels from that block of parameter 2652.
        /// </summary>
        private void CheckSwitchingFrequency()
        {
            GetParaSet();
            IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

            // With no axis ancestor nothing is read and the labels keep their previous text.
            if (axis != null)
            {
                uint subIndex3060 = axis.AxisParaID((uint)ParameterList.CON_SwitchFreq);        // CON_SwitchFreq
                long arrayMask = this.ParaView.ParaSet.Parameter(subIndex3060)[0].AsInt;

                uint subIndex3061 = axis.AxisParaID((uint)ParameterList.CON_SwitchFreqMask);        // CON_SwitchFreqMask
                long availableArrayMask = this.ParaView.ParaSet.Parameter(subIndex3061)[0].AsInt;

                uint subArrayNr = 0;

                // Mode 1 chooses the block from the masks; otherwise the Frequency sub-index of
                // 3060 gives it directly.
                if (arrayMask == 1)
                {
                    uint subIndex3062 = axis.AxisParaID((uint)ParameterList.CON_SwitchFreqMask_Sel);    // CON_SwitchFreqMask_Sel
                    long availableArrayMask2 = this.ParaView.ParaSet.Parameter(subIndex3062)[0].AsInt;

                    // Scanning from bit 15 down and overwriting keeps the lowest bit set in both
                    // 3062 and 3061. Example: 3061 = 0x1C and 3062 = 0x0C share bits 3 and 2, so
                    // subArrayNr ends as 2; with no shared bit it stays 0.
                    for (int bit = 15; bit >= 0; bit--)
                    {
                        if (((((1 << bit) & availableArrayMask2) == (1 << bit))) &&
                            ((((1 << bit) & availableArrayMask) == (1 << bit))))
                        {
                            subArrayNr = (uint)bit;
                        }
                    }
                }
                else
                    subArrayNr = Convert.ToUInt32(this.ParaView.ParaSet.Parameter(subIndex3060)[(uint)CON_SwitchFreq_sub_indices.Frequency].DirectAsInt);

                // Block start in parameter 2652, e.g. sub-array 2 gives 18, so the reads below use
                // sub-indices 18, 20, 22, 23, 24 and 26.
                uint subStep = subArrayNr * 9;

                uint subIndex2652 = axis.AxisParaID((uint)ParameterList.PST_AM_CurrentValues);
                // Offsets +0, +2, +4, +5, +6 and +8 are INom, IMax, I2T_Current, I2T_Time,
                // I2TS_Current and I2TS_Time in PST_AM_CurrentValues_sub_indices.
                string irt = this.ParaView.ParaSet.Parameter(subIndex2652)[subStep + 0].DirectAsString;
                string irt_unit = this.ParaView.ParaSet.Parameter(subIndex2652)[subStep + 0].Unit;
                ratedCurrent_label.Text = string.Format("{0} {1}", irt, irt_unit);

                string imax = this.ParaView.ParaSet.Parameter(subIndex2652)[subStep + 2].DirectAsString;
                string imax_unit = this.ParaView.ParaSet.Parameter(subIndex2652)[subStep + 2].Unit;
                maximalCurrent_label.Text = string.Format("{0} {1}", imax, imax_unit);

                string slow_imax = this.ParaView.ParaSet.Parameter(subIndex2652)[subStep + 4].DirectAsString;
                string slow_imax_unit = this.ParaView.ParaSet.Parameter(subIndex2652)[subStep + 4].Unit;

                string slow_tthermalContant = this.ParaView.ParaSet.Parameter(subIndex2652)[subStep + 5].DirectAsString;
                string slow_tthermalContant_unit = this.ParaView.ParaSet.Parameter(subIndex2652)[subStep + 5].Unit;

                // Current and time are joined by the shared For_Text resource string.
                slowProtection_label.Text = string.Format("{0} {1}  {2}  {3} {4}", slow_imax, slow_imax_unit, Vendor.DriveServiceTool.GeneralRessources.Text.For_Text, slow_tthermalContant, slow_tthermalContant_unit);

                double fast_imax = this.ParaView.ParaSet.Parameter(subIndex2652)[subStep + 6].DirectAsDouble;
                string fast_imax_unit = this.ParaView.ParaSet.Parameter(subIndex2652)[subStep + 6].Unit;

                string fast_tthermalContant = this.ParaView.ParaSet.Parameter(subIndex2652)[subStep + 8].DirectAsString;
                string fast_tthermalContant_unit = this.ParaView.ParaSet.Parameter(subIndex2652)[subStep + 8].Unit;
                string fast_protection = "";
                // A fast-protection current of exactly 0 hides the caption and value together and
                // leaves the value text empty.
                if (fast_imax != 0)
                {
                    label5.Visible = true;
                    fastProtection_label.Visible = true;
                    fast_protection = string.Format("{0} {1}  {2}  {3} {4}", fast_imax, fast_imax_unit, Vendor.DriveServiceTool.GeneralRessources.Text.For_Text, fast_tthermalContant, fast_tthermalContant_unit);
                }
                else
                {
                    label5.Visible = false;
                    fastProtection_label.Visible = false;
                }
                fastProtection_label.Text = fast_protection;
            }
        }



        /// <summary>
        /// Enables only the frequency checkboxes allowed by the mask in parameter 3061; failures
        /// are logged as warnings instead of propagating.
        /// </summary>
        private void CheckAvailableSwitchingFrequencies()
        {
            try
            {
                GetParaSet();
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (axis != null)
                {
                    uint subIndex3061 = axis.AxisParaID((uint)ParameterList.CON_SwitchFreqMask);
                    long subIndex3061_value = this.ParaView.ParaSet.Parameter(subIndex3061)[0].AsInt;


                    // Bit n of 3061 enables the checkbox bound to bit n of parameter 3062, for
                    // bits 0 to 4.
                    subParaBitCheckBox1.Enabled = (((subIndex3061_value & 0x1) == (long)0x1) ? true : false);
                    subParaBitCheckBox2.Enabled = (((subIndex3061_value & 0x2) == (long)0x2) ? true : false);
                    subParaBitCheckBox3.Enabled = (((subIndex3061_value & 0x4) == (long)0x4) ? true : false);
                    subParaBitCheckBox4.Enabled = (((subIndex3061_value & 0x8) == (long)0x8) ? true : false);
                    subParaBitCheckBox5.Enabled = (((subIndex3061_value & 0x10) == (long)0x10) ? true : false);

                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }


        /// <summary>
        /// Refreshes both the allowed frequencies and the current labels on each tick.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Proceeds only while the controller exists and Stop reports success, so the refresh
            // runs with the controller halted.
            if (this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop())
                return;

            try
            {
                CheckAvailableSwitchingFrequencies();
                CheckSwitchingFrequency();
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
            finally
            {
                // Restarts only if shutdown has not cleared the controller meanwhile.
                if (this.ActivateAllowedTimer != null)
                    this.ActivateAllowedTimer.Start();
            }
        }

        #endregion

        #region Designer Code
        /// <summary>
        /// component
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// para view
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        /// <summary>
        /// panel 1
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label15;
        private Label label16;
        private Label label17;
        /// <summary>
        /// label 12
        /// </summary>
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// panel 4
        /// </summary>
        private System.Windows.Forms.Panel panel4;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Indicates whether managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components, including the timer, are disposed only on an explicit dispose.
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer timer with a 1000 ms interval, driven through ActivateAllowedTimer instead of
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        /// <summary>
        /// Bound to parameter 3060 sub-index 0, the mode.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        /// <summary>
        /// Bound to parameter 3060 sub-index 1, the frequency.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        /// <summary>
        /// Text is written on each refresh as value and unit.
        /// </summary>
        private System.Windows.Forms.Label maximalCurrent_label;
        private System.Windows.Forms.Label ratedCurrent_label;
        private ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel1;
        /// <summary>
        /// The five checkboxes are bound to bits 4 down to 0 of parameter 3062, and their Enabled
        /// state comes from 3061.
        /// </summary>
        private ParaControlLibrary.SubParaBitCheckBox subParaBitCheckBox5;
        private ParaControlLibrary.SubParaBitCheckBox subParaBitCheckBox4;
        private ParaControlLibrary.SubParaBitCheckBox subParaBitCheckBox3;
        private ParaControlLibrary.SubParaBitCheckBox subParaBitCheckBox2;
        private ParaControlLibrary.SubParaBitCheckBox subParaBitCheckBox1;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Shown or hidden together with label5, depending on whether the fast-protection current
        /// is non-zero.
        /// </summary>
        private Label fastProtection_label;
        private Label label5;
        private Label slowProtection_label;
        private Label label4;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2PowerStage));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.fastProtection_label = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.slowProtection_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaBitCheckBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaBitCheckBox();
            this.subParaBitCheckBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaBitCheckBox();
            this.subParaBitCheckBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaBitCheckBox();
            this.subParaBitCheckBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaBitCheckBox();
            this.subParaBitCheckBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaBitCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaIntroductionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.maximalCurrent_label = new System.Windows.Forms.Label();
            this.ratedCurrent_label = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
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
            this.panel1.Controls.Add(this.fastProtection_label);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.slowProtection_label);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaBitCheckBox5);
            this.panel1.Controls.Add(this.subParaBitCheckBox4);
            this.panel1.Controls.Add(this.subParaBitCheckBox3);
            this.panel1.Controls.Add(this.subParaBitCheckBox2);
            this.panel1.Controls.Add(this.subParaBitCheckBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.subParaIntroductionLabel1);
            this.panel1.Controls.Add(this.maximalCurrent_label);
            this.panel1.Controls.Add(this.ratedCurrent_label);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Name = "panel1";
            // 
            // fastProtection_label
            // 
            resources.ApplyResources(this.fastProtection_label, "fastProtection_label");
            this.fastProtection_label.Name = "fastProtection_label";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // slowProtection_label
            // 
            resources.ApplyResources(this.slowProtection_label, "slowProtection_label");
            this.slowProtection_label.Name = "slowProtection_label";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaBitCheckBox5
            // 
            resources.ApplyResources(this.subParaBitCheckBox5, "subParaBitCheckBox5");
            this.subParaBitCheckBox5.Checked = false;
            this.subParaBitCheckBox5.F1Enable = true;
            this.subParaBitCheckBox5.IdBit = 4;
            this.subParaBitCheckBox5.IdPara = "3062";
            this.subParaBitCheckBox5.IdSubPara = "0";
            this.subParaBitCheckBox5.IsAutoTestModeActive = false;
            this.subParaBitCheckBox5.Name = "subParaBitCheckBox5";
            this.subParaBitCheckBox5.ToolTipEnable = true;
            // 
            // subParaBitCheckBox4
            // 
            resources.ApplyResources(this.subParaBitCheckBox4, "subParaBitCheckBox4");
            this.subParaBitCheckBox4.Checked = false;
            this.subParaBitCheckBox4.F1Enable = true;
            this.subParaBitCheckBox4.IdBit = 3;
            this.subParaBitCheckBox4.IdPara = "3062";
            this.subParaBitCheckBox4.IdSubPara = "0";
            this.subParaBitCheckBox4.IsAutoTestModeActive = false;
            this.subParaBitCheckBox4.Name = "subParaBitCheckBox4";
            this.subParaBitCheckBox4.ToolTipEnable = true;
            // 
            // subParaBitCheckBox3
            // 
            resources.ApplyResources(this.subParaBitCheckBox3, "subParaBitCheckBox3");
            this.subParaBitCheckBox3.Checked = false;
            this.subParaBitCheckBox3.F1Enable = true;
            this.subParaBitCheckBox3.IdBit = 2;
            this.subParaBitCheckBox3.IdPara = "3062";
            this.subParaBitCheckBox3.IdSubPara = "0";
            this.subParaBitCheckBox3.IsAutoTestModeActive = false;
            this.subParaBitCheckBox3.Name = "subParaBitCheckBox3";
            this.subParaBitCheckBox3.ToolTipEnable = true;
            // 
            // subParaBitCheckBox2
            // 
            resources.ApplyResources(this.subParaBitCheckBox2, "subParaBitCheckBox2");
            this.subParaBitCheckBox2.Checked = false;
            this.subParaBitCheckBox2.F1Enable = true;
            this.subParaBitCheckBox2.IdBit = 1;
            this.subParaBitCheckBox2.IdPara = "3062";
            this.subParaBitCheckBox2.IdSubPara = "0";
            this.subParaBitCheckBox2.IsAutoTestModeActive = false;
            this.subParaBitCheckBox2.Name = "subParaBitCheckBox2";
            this.subParaBitCheckBox2.ToolTipEnable = true;
            // 
            // subParaBitCheckBox1
            // 
            resources.ApplyResources(this.subParaBitCheckBox1, "subParaBitCheckBox1");
            this.subParaBitCheckBox1.Checked = false;
            this.subParaBitCheckBox1.F1Enable = true;
            this.subParaBitCheckBox1.IdBit = 0;
            this.subParaBitCheckBox1.IdPara = "3062";
            this.subParaBitCheckBox1.IdSubPara = "0";
            this.subParaBitCheckBox1.IsAutoTestModeActive = false;
            this.subParaBitCheckBox1.Name = "subParaBitCheckBox1";
            this.subParaBitCheckBox1.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // subParaIntroductionLabel1
            // 
            this.subParaIntroductionLabel1.AutoEllipsis = true;
            this.subParaIntroductionLabel1.F1Enable = true;
            this.subParaIntroductionLabel1.IdPara = "3060";
            this.subParaIntroductionLabel1.IdSubPara = "0";
            this.subParaIntroductionLabel1.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel1.Label.Dock")));
            this.subParaIntroductionLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel1.Label.ImeMode")));
            this.subParaIntroductionLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel1.Label.Location")));
            this.subParaIntroductionLabel1.Label.Name = "label1";
            this.subParaIntroductionLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel1.Label.Size")));
            this.subParaIntroductionLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel1.Label.TabIndex")));
            this.subParaIntroductionLabel1.Label.Text = resources.GetString("subParaIntroductionLabel1.Label.Text");
            this.subParaIntroductionLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel1.Label.TextAlign")));
            resources.ApplyResources(this.subParaIntroductionLabel1, "subParaIntroductionLabel1");
            this.subParaIntroductionLabel1.Name = "subParaIntroductionLabel1";
            this.subParaIntroductionLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaIntroductionLabel1.ToolTipEnable = true;
            // 
            // maximalCurrent_label
            // 
            resources.ApplyResources(this.maximalCurrent_label, "maximalCurrent_label");
            this.maximalCurrent_label.Name = "maximalCurrent_label";
            // 
            // ratedCurrent_label
            // 
            resources.ApplyResources(this.ratedCurrent_label, "ratedCurrent_label");
            this.ratedCurrent_label.Name = "ratedCurrent_label";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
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
            this.subParaComboBox3.IdPara = "3060";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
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
            this.subParaComboBox1.IdPara = "3060";
            this.subParaComboBox1.IdSubPara = "1";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // x2PowerStage
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Power stage for ServoOne CM";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("744b7b6a-86d6-4347-8925-8760cf81d3f3");
            this.Name = "x2PowerStage";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
