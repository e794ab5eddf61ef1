/*
 * A Windows Forms entry mask that ties edit controls for drive parameters 340–342 and 936–939 to a
 * device found through the linked object. The group constructor runs init, which builds the
 * controls, hooks up the ParaView and its shutdown handler, finds the device and then its first
 * parameter set, and starts a timer controller. Each tick stops that timer, runs the
 * function-selector check, reports any exception, and starts the timer again. When the view shuts
 * down, the timer is stopped and released, so later ticks do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class CDx_control_dc_link : SignedAppli
    {
        private IParaDevice device = null;
        private IParaSet paraSet = null;
        #region Enumerations
        /// <summary>
        /// PFSEL's number 340 is the same parameter ID that subParaComboBox2 is bound to.
        /// </summary>
        public enum ParameterList : int
        {
            PFSEL = 340,
        }
        public enum PFSEL_option : int 
        {
            /// <summary>
            /// These values count up from zero: OFF=0, RETRN=1, NORET=2, NOLIM=3.
            /// </summary>
            OFF, RETRN, NORET, NOLIM,
        }
        #endregion

        #region Construction / Destruction
        /// <summary>
        /// This is null before init and after the view shuts down, and the tick handler checks for
        /// both cases.
        /// </summary>
        ITimerController ActivateAllowedTimer = null;
        /// <summary>
        /// This constructor only sets the metadata and builds the controls; it finds no device and
        /// starts no timer.
        /// </summary>
        public CDx_control_dc_link()
        {
            Guid = new Guid("174bc413-d162-45ed-af24-e5e54ba1b472");
            Description = "Entry mask for DC link control.";
            DesignedBy = "Alex Example";
            DesignedFor = "CDx";
            InitializeComponent();
        }

        public CDx_control_dc_link(Vendor.DriveServiceTool.Interfaces.IDmObject group)
            : base(group)
        {
            init();
        }

        // constructor for formTest
        public CDx_control_dc_link(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion


        private void init()
        {
           // Component-Initialisierung
            InitializeComponent();

            // verküpfe das ParaView
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // hole aktuelles Device und ParaSet
            this.GetActualDevice();
            // This must come after GetActualDevice, because it searches inside the device that
            // call stored.
            GetParaSet();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        void paraView1_AfterShutDown(IParaView view)
        {
            // stop the timers
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // The as cast gives null when the search finds no IParaDevice, and GetParaSet needs a
            // device here.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void CheckFunctionSelector()
        {
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null)
                return;

            // The check runs only when Stop reports success, and the timer stays stopped while the
            // check runs.
            if (!ActivateAllowedTimer.Stop())
                return;

            try
            {
                CheckFunctionSelector();
            }
            catch (Exception ex)
            {
                // The exception is shown instead of thrown further, so the finally block can still
                // restart the timer.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // The view may have shut down during the check and set the field to null, so it is
                // tested again here.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }





        #region Dispose, InitializeComponent und Variablen

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            // The components container owns the Forms timer built in InitializeComponent, so
            // disposing it disposes that timer too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_control_dc_link));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaFullTextBox8);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.subParaFullTextBox9);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaFullTextBox7);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Name = "panel1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // subParaComboBox1
            // 
            this.subParaComboBox1.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = new System.Drawing.Point(0, 0);
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = new System.Drawing.Size(148, 20);
            this.subParaComboBox1.ComboBox.TabIndex = 0;
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "936";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ParaId = ((uint)(936u));
            this.subParaComboBox1.ParaSubId = ((uint)(0u));
            this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox1,
        this.subParaComboBox1.ComboBox};
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "939";
            this.subParaFullTextBox8.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParaId = ((uint)(939u));
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.ParaSubId = ((uint)(0u));
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "938";
            this.subParaFullTextBox9.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParaId = ((uint)(938u));
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox9.ParaSubId = ((uint)(0u));
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "341";
            this.subParaFullTextBox7.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParaId = ((uint)(341u));
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox7.ParaSubId = ((uint)(0u));
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "937";
            this.subParaFullTextBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParaId = ((uint)(937u));
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox3.ParaSubId = ((uint)(0u));
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "342";
            this.subParaFullTextBox5.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParaId = ((uint)(342u));
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox5.ParaSubId = ((uint)(0u));
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // subParaComboBox2
            // 
            this.subParaComboBox2.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = new System.Drawing.Point(0, 0);
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = new System.Drawing.Size(148, 20);
            this.subParaComboBox2.ComboBox.TabIndex = 0;
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "340";
            this.subParaComboBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ParaId = ((uint)(340u));
            this.subParaComboBox2.ParaSubId = ((uint)(0u));
            this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // CDx_control_dc_link
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for DC link control.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("174bc413-d162-45ed-af24-e5e54ba1b472");
            this.Name = "CDx_control_dc_link";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private ParaView paraView1;
        private Panel panel1;
        /// <summary>
        /// Its interval is 1000 ms, and its Tick event goes to timer_ActivateAllowedChecker_Tick.
        /// </summary>
        private Timer timer_ActivateAllowedChecker;
        private Label label7;
        private SubParaFullTextBox subParaFullTextBox8;
        private Label label8;
        private SubParaFullTextBox subParaFullTextBox9;
        private Label label3;
        private SubParaFullTextBox subParaFullTextBox7;
        private Label label1;
        private SubParaFullTextBox subParaFullTextBox3;
        private Label label6;
        private SubParaFullTextBox subParaFullTextBox5;
        private SubParaComboBox subParaComboBox2;
        private Label label5;
        private Label label14;
        private SubParaComboBox subParaComboBox1;
        private Label label2;
    }
}
