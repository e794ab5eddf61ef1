/*
 * A WinForms panel that shows device identification values, each label bound to a parameter number
 * and refreshed on its own 3000 ms timer. The group constructor builds the controls, finds the
 * nearest device and its parameter set, and starts a polling timer. Each timer tick copies the
 * visibility of one value label onto its caption label. When the parameter view shuts down, the
 * timer is stopped and released, so later ticks do nothing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.LO.Visualization{
    public class LOM_DeviceDescription : SignedAppli    {
        /// <summary>
        /// Names for numeric parameter IDs, with the enum value being the ID.
        /// </summary>
        public enum ParameterList : int {DV_HwPrintID = 50,
                                         DV_HwOptionX11ID = 52,
                                         DV_HwOptionX12ID = 53,
                                         DV_HwCpldID = 54,
                                         DV_SwBootVersion = 80,
                                         DV_CAL_MAC_Address = 670}

        private IParaDevice device;
        private IParaSet paraSet;
        /// <summary>
        /// Set in Init and cleared to null on view shutdown; the tick handler treats null as "stop
        /// polling".
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        public LOM_DeviceDescription() {
            // Only builds the controls: device and paraSet stay null and no timer is started.
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="group"></param>
        public LOM_DeviceDescription(IDmObject group)
            : base(group) {
            InitializeComponent();
            // Init runs after InitializeComponent because it uses paraView1 and the designer
            // timer, which exist only after that call.
            Init();
            this.ParaView = paraView1;
            paraView1.ParentControl = this;  
        }

        /// <summary>
        /// Konstruktor (wird bei Aufruf der Applikationsklasse benutzt)
        /// </summary>
        /// <param name="args"></param>
        public LOM_DeviceDescription (string[] args) : this(BService.Instance.Project.ChildAt(args[0])){}

        /// <summary>
        /// Gemeinsame Initialisierung via Konstruktoren
        /// </summary>
        private void Init() {
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);            
            // Order matters: GetParaSet searches below the device found here, so it needs a
            // non-null device.
            GetActualDevice();
            GetParaSet();

            // The controller wraps the designer timer, whose interval InitializeComponent sets to
            // 1000 ms.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Stops polling when the view shuts down; nulling the field also keeps the finally block
        /// of a running tick from restarting it.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view) {
            if (ActivateAllowedTimer != null) {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Suche physikalisches Device
        /// </summary>
        private void GetActualDevice() {
            // Walks back from the linked object to the nearest IParaDevice; the as-cast leaves
            // null if the object found is not one.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet() {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e) {
            // The tick body runs with the timer stopped, so a slow or failing pass cannot overlap
            // the next tick; it goes on only when Stop() returns true.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) {
                return;
            }
            try {
                // Shows the caption label21 only while the value label bound to parameter 63 is
                // visible.
                label21.Visible = this.subParaValueLabel15.Visible;
            } catch (Exception exc) {
                BService.Instance.ShowException(exc, this);
            } finally { 
                // Restarts polling even after an exception, unless shutdown has nulled the timer
                // in the meantime.
                if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start(); 
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components owns the WinForms timer created with it, so disposing components also
            // disposes that timer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows-Designer-Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        
        private System.ComponentModel.IContainer components = null;
        
        private ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label25;
        private SubParaValueLabel subParaValueLabel18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// Bound to parameter 63, sub-parameter 0; its visibility drives label21 on each tick.
        /// </summary>
        private SubParaValueLabel subParaValueLabel15;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private SubParaValueLabel subParaValueLabel12;
        private System.Windows.Forms.Label label14;
        private SubParaValueLabel subParaValueLabel11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private SubParaValueLabel subParaValueLabel1;
        private SubParaValueLabel subParaValueLabel6;
        private SubParaValueLabel subParaValueLabel2;
        private SubParaValueLabel subParaValueLabel9;
        private SubParaValueLabel subParaValueLabel3;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LOM_DeviceDescription));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.subParaValueLabel18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.subParaValueLabel15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.subParaValueLabel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaValueLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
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
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.subParaValueLabel18);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.subParaValueLabel15);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.subParaValueLabel12);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.subParaValueLabel11);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaValueLabel1);
            this.panel1.Controls.Add(this.subParaValueLabel6);
            this.panel1.Controls.Add(this.subParaValueLabel2);
            this.panel1.Controls.Add(this.subParaValueLabel9);
            this.panel1.Controls.Add(this.subParaValueLabel3);
            this.panel1.Name = "panel1";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // subParaValueLabel18
            // 
            this.subParaValueLabel18.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel18, "subParaValueLabel18");
            this.subParaValueLabel18.F1Enable = true;
            this.subParaValueLabel18.IdPara = "81";
            this.subParaValueLabel18.IdSubPara = "0";
            this.subParaValueLabel18.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel18.Label.AutoSize")));
            this.subParaValueLabel18.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel18.Label.Dock")));
            this.subParaValueLabel18.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel18.Label.ImeMode")));
            this.subParaValueLabel18.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel18.Label.Location")));
            this.subParaValueLabel18.Label.Name = "label1";
            this.subParaValueLabel18.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel18.Label.Size")));
            this.subParaValueLabel18.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel18.Label.TabIndex")));
            this.subParaValueLabel18.Label.Text = resources.GetString("subParaValueLabel18.Label.Text");
            this.subParaValueLabel18.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel18.Name = "subParaValueLabel18";
            this.subParaValueLabel18.Tag = "";
            this.subParaValueLabel18.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel18.Timer_ms = 3000;
            this.subParaValueLabel18.ToolTipEnable = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // subParaValueLabel15
            // 
            this.subParaValueLabel15.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel15, "subParaValueLabel15");
            this.subParaValueLabel15.F1Enable = true;
            this.subParaValueLabel15.IdPara = "63";
            this.subParaValueLabel15.IdSubPara = "0";
            this.subParaValueLabel15.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel15.Label.AutoSize")));
            this.subParaValueLabel15.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel15.Label.Dock")));
            this.subParaValueLabel15.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel15.Label.ImeMode")));
            this.subParaValueLabel15.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel15.Label.Location")));
            this.subParaValueLabel15.Label.Name = "label1";
            this.subParaValueLabel15.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel15.Label.Size")));
            this.subParaValueLabel15.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel15.Label.TabIndex")));
            this.subParaValueLabel15.Label.Text = resources.GetString("subParaValueLabel15.Label.Text");
            this.subParaValueLabel15.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel15.Name = "subParaValueLabel15";
            this.subParaValueLabel15.Tag = "";
            this.subParaValueLabel15.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel15.Timer_ms = 3000;
            this.subParaValueLabel15.ToolTipEnable = true;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // subParaValueLabel12
            // 
            this.subParaValueLabel12.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel12, "subParaValueLabel12");
            this.subParaValueLabel12.F1Enable = true;
            this.subParaValueLabel12.IdPara = "8";
            this.subParaValueLabel12.IdSubPara = "0";
            this.subParaValueLabel12.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel12.Label.AutoSize")));
            this.subParaValueLabel12.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel12.Label.Dock")));
            this.subParaValueLabel12.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel12.Label.ImeMode")));
            this.subParaValueLabel12.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel12.Label.Location")));
            this.subParaValueLabel12.Label.Name = "label1";
            this.subParaValueLabel12.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel12.Label.Size")));
            this.subParaValueLabel12.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel12.Label.TabIndex")));
            this.subParaValueLabel12.Label.Text = resources.GetString("subParaValueLabel12.Label.Text");
            this.subParaValueLabel12.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel12.Name = "subParaValueLabel12";
            this.subParaValueLabel12.Tag = "";
            this.subParaValueLabel12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel12.Timer_ms = 3000;
            this.subParaValueLabel12.ToolTipEnable = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaValueLabel11
            // 
            this.subParaValueLabel11.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel11, "subParaValueLabel11");
            this.subParaValueLabel11.F1Enable = true;
            this.subParaValueLabel11.IdPara = "5";
            this.subParaValueLabel11.IdSubPara = "0";
            this.subParaValueLabel11.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel11.Label.AutoSize")));
            this.subParaValueLabel11.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel11.Label.Dock")));
            this.subParaValueLabel11.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel11.Label.ImeMode")));
            this.subParaValueLabel11.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel11.Label.Location")));
            this.subParaValueLabel11.Label.Name = "label1";
            this.subParaValueLabel11.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel11.Label.Size")));
            this.subParaValueLabel11.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel11.Label.TabIndex")));
            this.subParaValueLabel11.Label.Text = resources.GetString("subParaValueLabel11.Label.Text");
            this.subParaValueLabel11.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel11.Name = "subParaValueLabel11";
            this.subParaValueLabel11.Tag = "";
            this.subParaValueLabel11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel11.Timer_ms = 3000;
            this.subParaValueLabel11.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            this.label9.AutoEllipsis = true;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaValueLabel1
            // 
            this.subParaValueLabel1.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "707";
            this.subParaValueLabel1.IdSubPara = "0";
            this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.Tag = "";
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel1.Timer_ms = 3000;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // subParaValueLabel6
            // 
            this.subParaValueLabel6.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel6, "subParaValueLabel6");
            this.subParaValueLabel6.F1Enable = true;
            this.subParaValueLabel6.IdPara = "708";
            this.subParaValueLabel6.IdSubPara = "0";
            this.subParaValueLabel6.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel6.Label.AutoSize")));
            this.subParaValueLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel6.Label.Dock")));
            this.subParaValueLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel6.Label.ImeMode")));
            this.subParaValueLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel6.Label.Location")));
            this.subParaValueLabel6.Label.Name = "label1";
            this.subParaValueLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel6.Label.Size")));
            this.subParaValueLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel6.Label.TabIndex")));
            this.subParaValueLabel6.Label.Text = resources.GetString("subParaValueLabel6.Label.Text");
            this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel6.Name = "subParaValueLabel6";
            this.subParaValueLabel6.Tag = "";
            this.subParaValueLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel6.Timer_ms = 3000;
            this.subParaValueLabel6.ToolTipEnable = true;
            // 
            // subParaValueLabel2
            // 
            this.subParaValueLabel2.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.IdPara = "4";
            this.subParaValueLabel2.IdSubPara = "0";
            this.subParaValueLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
            this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.Tag = "";
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel2.Timer_ms = 3000;
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // subParaValueLabel9
            // 
            this.subParaValueLabel9.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel9, "subParaValueLabel9");
            this.subParaValueLabel9.F1Enable = true;
            this.subParaValueLabel9.IdPara = "2";
            this.subParaValueLabel9.IdSubPara = "0";
            this.subParaValueLabel9.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel9.Label.AutoSize")));
            this.subParaValueLabel9.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel9.Label.Dock")));
            this.subParaValueLabel9.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel9.Label.ImeMode")));
            this.subParaValueLabel9.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel9.Label.Location")));
            this.subParaValueLabel9.Label.Name = "label1";
            this.subParaValueLabel9.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel9.Label.Size")));
            this.subParaValueLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel9.Label.TabIndex")));
            this.subParaValueLabel9.Label.Text = resources.GetString("subParaValueLabel9.Label.Text");
            this.subParaValueLabel9.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel9.Name = "subParaValueLabel9";
            this.subParaValueLabel9.Tag = "";
            this.subParaValueLabel9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel9.Timer_ms = 3000;
            this.subParaValueLabel9.ToolTipEnable = true;
            // 
            // subParaValueLabel3
            // 
            this.subParaValueLabel3.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "672";
            this.subParaValueLabel3.IdSubPara = "0";
            this.subParaValueLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel3.Label.AutoSize")));
            this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.Tag = "";
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel3.Timer_ms = 3000;
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // LOM_DeviceDescription
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "General description of the CaldeVel M device.";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "CaldeVel M";
            this.Guid = new System.Guid("0c350e12-32a6-4c8f-ae17-7235bc6458ed");
            this.Name = "LOM_DeviceDescription";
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
