/*
 * A parameter page for a drive device: it shows a ParaView plus a panel of controls bound to
 * parameters 240 and 241, and two check boxes that mirror and edit the lowest two bits of
 * parameter 257. init finds the device by searching backward from LinkObject, then the device's
 * first parameter set, and loads the check boxes while the initialize flag is set. After that,
 * each check box change rewrites those two bits of parameter 257. A timer controller created in
 * init runs a per-second tick, and the view's shutdown stops and drops it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;

using Vendor.DriveServiceTool.GeneralRessources.Resources;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class CDB2000_DigitalOutputs : SignedAppli
    {
        #region definitions
        /// <summary>
        /// FOINV matches the parameter number 257 that CheckLowActive and invert_CheckedChanged use
        /// as a literal.
        /// </summary>
        public enum ParameterList
        {
            FOS04 = 250,
            FOS03 = 251,
            FOINV = 257
        }
        #endregion definitions

        #region privatElements
        private IParaDevice device = null;          // the actual choise device
        private IParaSet paraSet = null;            // the actual paraSet
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// While true, invert_CheckedChanged returns at once, so loading the check boxes from the
        /// device does not write the value straight back.
        /// </summary>
        private bool initialize = false;//to know it is running, when the display is updated

        #endregion privatElements

        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton1;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// This constructor builds the controls but never calls init, so device, paraSet and the
        /// timer controller stay unset.
        /// </summary>
        public CDB2000_DigitalOutputs()
        {
            this.Guid = new Guid("660ae044-77f6-4056-8e47-96201a36d8ec");
            this.Description = "Digital Outputs for CDB2000.";
            base.DesignedBy = "Max Mustermann";
            base.DesignedFor = "CDB2000";
            InitializeComponent();
        }//public CDB2000_DigitalOutputs()

        public CDB2000_DigitalOutputs(IDmObject group)
            : base(group)
        {
            this.init();
        }//public CDB2000_DigitalOutputs(IDmObject group)

        /// <summary>
        /// args[0] is the child key in the current project; an empty array throws before the base
        /// constructor runs.
        /// </summary>
        public CDB2000_DigitalOutputs(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        { }//public CDB2000_DigitalOutputs(string[] args)
        /// <summary>
        /// The order matters: GetParaSet dereferences device, so a null device from GetActualDevice
        /// ends in a NullReferenceException here.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            this.ParaView = paraView1;
            this.paraView1.ParentControl = this;
            this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            //assume,that all other Member are initialized
            this.GetActualDevice();
            this.GetParaSet();

            // Set before CheckLowActive, because setting Checked raises CheckedChanged.
            initialize = true;

            CheckLowActive();

            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();
            // Cleared afterwards so that later user clicks are written to the device.
            initialize = false;
        }//private void init()
        /// <summary>
        /// Delete Events if necessary.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // The null check lets a second shutdown pass harmlessly, and the null value also makes
            // later timer ticks return early.
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }		//private void paraView1_AfterShutDown(IParaView view)

        /// <summary>
        /// get actual device
        /// </summary>
        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            this.paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }
        private void CheckLowActive()
        {
            try
            {
                // Subparameter 0 of 257 is read as an integer; for example, 6 (binary 110) leaves
                // checkBox1 off and turns checkBox2 on.
                Int64 FSOInverted = this.paraSet.Parameter(257)[0].DirectAsInt;

                this.checkBox1.Checked = ((FSOInverted & 0x0001) == 0x0001);
                this.checkBox2.Checked = ((FSOInverted & 0x0002) == 0x0002);

            }
            catch (Exception ex)
            {
                // Any failure, such as a null paraSet, becomes a warning, and the check boxes keep
                // their previous state.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        private void invert_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if(initialize)
                {
                    return;
                }
                Int64 FSOInverted = this.paraSet.Parameter(257)[0].DirectAsInt;
                // The mask keeps bits 2 to 15 and clears bits 0 and 1, along with any bit above
                // 15.
                FSOInverted = FSOInverted & (0xfffc);
                Int64 SOInverted = (this.checkBox1.Checked ? 0x0001 : 0) | (this.checkBox2.Checked ? 0x0002 : 0);
                // Worked example: a stored 0x0006 with only checkBox1 checked gives 0x0006 &
                // 0xfffc = 0x0004, then 0x0004 | 0x0001 = 0x0005.
                FSOInverted = FSOInverted | SOInverted;
                this.paraSet.Parameter(257)[0].DirectAsInt = FSOInverted;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null)
            {
                return;
            }
            // The tick runs only when Stop reports success; otherwise it returns without
            // restarting the controller.
            if (!this.ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
            }
            finally
            {
                // The check is repeated because shutdown may have nulled the controller after
                // Stop; in that case the controller is not restarted.
                if (this.ActivateAllowedTimer != null)
                {
                    this.ActivateAllowedTimer.Start();
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the WinForms timer, so disposing it releases that timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The option buttons and combo boxes bind to parameters through IdPara and IdSubPara, and
        /// the timer interval of 1000 gives one tick per second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDB2000_DigitalOutputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // callParaAppli_OwnDrawButton5
            // 
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Doubled;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton5.Guid = "6fe40f6c-e15d-44a2-beea-261c1576f3a5";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Doubled;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton3.Guid = "73009898-48dc-420d-84f6-e16979525d9f";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // subParaOptionButton2
            // 
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "241";
            this.subParaOptionButton2.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton2};
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // subParaOptionButton1
            // 
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "240";
            this.subParaOptionButton1.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton1};
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaComboBox2
            // 
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "241";
            this.subParaComboBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaComboBox1
            // 
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "240";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox1,
        this.subParaComboBox1.ComboBox};
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            // 
            // CDB2000_DigitalOutputs
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Digital Outputs for CDB2000.";
            base.DesignedBy = "Max Mustermann";
            base.DesignedFor = "CDB2000";
            this.Guid = new System.Guid("660ae044-77f6-4056-8e47-96201a36d8ec");
            this.Name = "CDB2000_DigitalOutputs";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
