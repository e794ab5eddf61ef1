/*
 * Builds the ServoA power stage entry mask: designer-placed parameter controls plus a label for
 * the supply voltage class of the linked drive. Only the constructor that takes a linked object
 * runs init. init wires the parameter view, finds the drive device and then its parameter set,
 * labels the voltage from parameter 390, and starts a one-second timer controller. The
 * parameterless constructor only builds the controls, so device, paraSet and the timer stay null
 * there. Shutting down the parameter view stops the timer and clears its field, so later ticks
 * return at once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ServoA_PowerStage : SignedAppli
    {
        /// <summary>
        /// Found by walking back from LinkObject in GetActualDevice; GetParaSet calls into it, so
        /// it must be set before the parameter set is looked up.
        /// </summary>
        IParaDevice device = null;
        IParaSet paraSet = null;
        
        /// <summary>
        /// Null until init creates it, and null again after the parameter view shuts down; the tick
        /// handler treats null as stopped.
        /// </summary>
        ITimerController ActivateAllowedTimer = null;

        private System.ComponentModel.IContainer components = null;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;

        
        /// <summary>
        /// Parameter numbers read by this mask; each value is cast to uint and passed to
        /// paraSet.Parameter.
        /// </summary>
        public enum ParameterList
        {
            TYPE = 390,
        };

        /// <summary>
        /// Constructor used by DDE.
        /// </summary>
        public ServoA_PowerStage()
            : base()
        {
            this.Guid = new Guid("1844ac1f-ed42-481d-85bd-677cf52891da");
            this.Description = "Power stage entry mask for ServoA.";
            DesignedBy = "Max Mustermann";
            DesignedFor = "ServoA";
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for the online help to generate the documentation object.
        /// </summary>
        /// <param name="group">Linked object.</param>
        public ServoA_PowerStage(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// Shortcut for the promptpath.
        /// </summary>
        /// <param name="args">Promptpath.</param>
        public ServoA_PowerStage(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        { }

        /// <summary>
        /// Initialises all class relevant objects.
        /// </summary>
        void init()
        {
            InitializeComponent();

            // View initialisation.
            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
            // The handler is attached before the timer controller exists, so it checks for null
            // before stopping it.
            this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Probes for the drive device and its parameter set for ServoA.
            GetActualDevice();
            // Order matters: GetParaSet searches under device, and DetermineDeviceType then reads
            // from paraSet.
            GetParaSet();

            // Detect the drive type ("Voltage")
            DetermineDeviceType();

            // Generates and starts the timer.
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            // The controller wraps the designer timer, whose interval is 1000 ms, so ticks arrive
            // about once a second.
            ActivateAllowedTimer.Start();
        }

        /// <summary>
		/// Rarely needed cleaning processes.
		/// </summary>
		/// <param name="view">ParaView.</param>
		void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                // Clearing the field makes pending or later ticks return early and keeps the
                // finally block from restarting the timer.
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Probes for the actual drive device.
        /// </summary>
        void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Probes for the drive parameter set of the actual device.
        /// </summary>
        void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Determines the drive type and shows the results within an label.
        /// </summary>
        void DetermineDeviceType()
        {
            // Integer division keeps only the thousands part of subparameter 0 of parameter 390.
            // For example, 52345 / 1000 gives 52, which selects the 230 V resource text, and 54000
            // / 1000 gives 54, which selects the 400 V text.
            int driveTypeCode = System.Convert.ToInt32(paraSet.Parameter((uint)ParameterList.TYPE)[0].DirectAsInt) / 1000;
            if (driveTypeCode == 52)
            {
                this.label6.Text = Resource1.MainVoltage_230;
            }
            else if (driveTypeCode == 54)
            {
                this.label6.Text = Resource1.MainVoltage_400;
            }
            else
            {
                // Any other code, including 0, ends up with this fixed text.
                this.label6.Text ="not defined";
            }
        }

        /// <summary>
        /// Periodic timer tick; stops and restarts the timer controller.
        /// </summary>
        /// <param name="sender">Control causing the action.</param>
        /// <param name="e">Event arguments.</param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Goes on only while a controller exists and its Stop call returns true, so the
            // restart in finally happens only after a stop.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) return;
            try
            {
            }
            finally
            {
                // Checked again because the shutdown handler can clear the field.
                if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
            }
        }

        /// <summary>
		/// Sets all components free.
		/// </summary>
		/// <param name="disposing"><c>True</c>, if components should be set free.</param>
		protected override void Dispose(bool disposing)
        {
            // The components container owns the timer created in InitializeComponent, so disposing
            // it also releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_PowerStage));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaUnitLabel1);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.subParaValueLabel2);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Name = "panel1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaUnitLabel1
            // 
            this.subParaUnitLabel1.AutoEllipsis = true;
            this.subParaUnitLabel1.F1Enable = true;
            this.subParaUnitLabel1.IdPara = "397";
            this.subParaUnitLabel1.IdSubPara = "0";
            this.subParaUnitLabel1.Label.AutoEllipsis = true;
            this.subParaUnitLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel1.Label.Dock")));
            this.subParaUnitLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel1.Label.ImeMode")));
            this.subParaUnitLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel1.Label.Location")));
            this.subParaUnitLabel1.Label.Name = "label1";
            this.subParaUnitLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.Size")));
            this.subParaUnitLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex")));
            this.subParaUnitLabel1.Label.Text = resources.GetString("subParaUnitLabel1.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel1, "subParaUnitLabel1");
            this.subParaUnitLabel1.Name = "subParaUnitLabel1";
            this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel1.ToolTipEnable = true;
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
            // subParaValueLabel2
            // 
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.IdPara = "397";
            this.subParaValueLabel2.IdSubPara = "0";
            this.subParaValueLabel2.Label.AutoEllipsis = true;
            this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel2.ToolTipEnable = true;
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            this.subParaComboBox1.IdPara = "690";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // ServoA_PowerStage
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Power stage entry mask for ServoA.";
            this.DesignedBy = "Max Mustermann";
            this.DesignedFor = "ServoA";
            this.Guid = new System.Guid("1844ac1f-ed42-481d-85bd-677cf52891da");
            this.Name = "ServoA_PowerStage";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
