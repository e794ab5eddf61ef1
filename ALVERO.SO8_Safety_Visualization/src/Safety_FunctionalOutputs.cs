/*
 * Displays the drive's functional safety outputs on a form whose controls are bound to drive
 * parameters by id. Four combo boxes read parameters 1804 to 1807, and a provider panel reads
 * parameter 120 and shows its bits 12 to 15 as check boxes. The group and command-line
 * constructors run init, which builds the controls, gives paraView1 to the base as its view, finds
 * the device and takes its last parameter set. init also starts a timer whose tick stops it and
 * then restarts it, until the view's shutdown stops it and clears the field.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{
    /// <summary>
    /// This class provides the displaying of the functional safety outputs.
    /// </summary>
    public class Safety_FunctionalOutputs : SignedAppli
    {
        /// <summary>
        /// Found by searching backward from LinkObject; it is null when the search finds no
        /// IParaDevice.
        /// </summary>
        IParaDevice device;
        IParaSet paraSet;

        /// <summary>
        /// Set by init and cleared to null after shutdown; the tick reads the null as a signal not
        /// to restart.
        /// </summary>
        ITimerController ActivateAllowedTimer;

        #region constructors
        /// <summary>
        /// use this constructor to create the link "president" manually
        /// </summary>
        public Safety_FunctionalOutputs()
        {
            // Sets the identity and builds the controls only, with no device lookup and no timer.
            Guid = new Guid("40e2a8b3-a93d-4cb2-811e-9cfa749a7b6d");
            Description = "Functional safety outputs for ServoOne Safety.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne Safety";

            InitializeComponent();
        }

        /// <summary>
        /// use this constructor to create the link "president" out of idents (serialized caller for example)
        /// </summary>
        public Safety_FunctionalOutputs(IDmObject group)
            : base(group)
        {
            // The command-line constructor also ends up here, after resolving args[0] to a project
            // child.
            init();
        }

        /// <summary>
        /// this is the standard app constructor (caller based on command line)
        /// </summary>
        public Safety_FunctionalOutputs(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion //constructors

        private void init()
        {
            InitializeComponent();

            // paraView1 exists only after InitializeComponent, so this assignment must come after
            // it.
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // GetParaSet reads this.device, so it must run after GetActualDevice.
            GetActualDevice();
            GetParaSet();


            // Wraps the designer's one-second timer in a controller.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            // The null check lets a second shutdown pass through harmlessly, and nulling the field
            // keeps a later tick from restarting the timer.
            if (null != ActivateAllowedTimer)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // With `as`, a missing or wrongly typed result becomes null, and GetParaSet then
            // throws NullReferenceException.
            this.device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        
        private void GetParaSet()
        {
            // Takes the last set: with three sets the length is 3 and the index is 2. An empty
            // array gives index -1 and throws IndexOutOfRangeException.
            int length = this.device.ParaSets.Length;
            this.paraSet = this.device.ParaSets[length - 1];
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // If the controller is gone or Stop returns false, the tick returns at once and
            // nothing restarts the timer.
            if ((null == ActivateAllowedTimer) || !ActivateAllowedTimer.Stop())
            {   // preliminarily break the wait time
                return;
            }

            try
            {
                
            }
            finally
            {
                // Checked again because shutdown may have cleared the field while the tick ran.
                if (null != ActivateAllowedTimer)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }


        #region Visual Studio Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components, including the timer, are disposed only on an explicit
            // Dispose and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Safety_FunctionalOutputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_HyperText1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaProviderPanel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_BitCheckBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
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
            this.panel1.SuspendLayout();
            this.subParaProviderPanel8.SuspendLayout();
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
            this.panel1.Controls.Add(this.callParaAppli_HyperText1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaProviderPanel8);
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
            // callParaAppli_HyperText1
            //
            resources.ApplyResources(this.callParaAppli_HyperText1, "callParaAppli_HyperText1");
            this.callParaAppli_HyperText1.Guid = "4c1b4c1d-9556-4072-9b0f-7d71a6294762";
            this.callParaAppli_HyperText1.Name = "callParaAppli_HyperText1";
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // subParaProviderPanel8
            //
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox11);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox10);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox9);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox8);
            this.subParaProviderPanel8.F1Enable = true;
            this.subParaProviderPanel8.IdPara = "120";
            this.subParaProviderPanel8.IdSubPara = "0";
            resources.ApplyResources(this.subParaProviderPanel8, "subParaProviderPanel8");
            this.subParaProviderPanel8.Name = "subParaProviderPanel8";
            this.subParaProviderPanel8.ParaId = ((uint)(120u));
            this.subParaProviderPanel8.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel8.Timer_ms = 3000;
            this.subParaProviderPanel8.ToolTipEnable = true;
            //
            // provided_BitCheckBox11
            //
            this.provided_BitCheckBox11.Bit = 15;
            resources.ApplyResources(this.provided_BitCheckBox11, "provided_BitCheckBox11");
            this.provided_BitCheckBox11.Name = "provided_BitCheckBox11";
            //
            // provided_BitCheckBox10
            //
            this.provided_BitCheckBox10.Bit = 14;
            resources.ApplyResources(this.provided_BitCheckBox10, "provided_BitCheckBox10");
            this.provided_BitCheckBox10.Name = "provided_BitCheckBox10";
            //
            // provided_BitCheckBox9
            //
            this.provided_BitCheckBox9.Bit = 13;
            resources.ApplyResources(this.provided_BitCheckBox9, "provided_BitCheckBox9");
            this.provided_BitCheckBox9.Name = "provided_BitCheckBox9";
            //
            // provided_BitCheckBox8
            //
            this.provided_BitCheckBox8.Bit = 12;
            resources.ApplyResources(this.provided_BitCheckBox8, "provided_BitCheckBox8");
            this.provided_BitCheckBox8.Name = "provided_BitCheckBox8";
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
            this.subParaComboBox7.IdPara = "1807";
            this.subParaComboBox7.IdSubPara = "0";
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
            this.subParaComboBox5.IdPara = "1806";
            this.subParaComboBox5.IdSubPara = "0";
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
            this.subParaComboBox3.IdPara = "1805";
            this.subParaComboBox3.IdSubPara = "0";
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
            this.subParaComboBox2.IdPara = "1804";
            this.subParaComboBox2.IdSubPara = "0";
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
            // Safety_FunctionalOutputs
            //
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Functional safety outputs for ServoOne Safety.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne Safety";
            this.Guid = new System.Guid("40e2a8b3-a93d-4cb2-811e-9cfa749a7b6d");
            this.Name = "Safety_FunctionalOutputs";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.subParaProviderPanel8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;

        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its interval is 1000 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox7;
        private System.Windows.Forms.Label label13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
        private System.Windows.Forms.Label label11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Reads parameter 120, subindex 0, with Timer_ms set to 3000. Its four check boxes each
        /// show one bit of the value.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel8;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox11;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox10;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox9;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox8;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText callParaAppli_HyperText1;
        #endregion //Visual Studio Designer generated code
    }
}
