namespace Vendor.DriveServiceTool.clineDevice
{
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaApplications;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class CDx_Profibus : SignedAppli
    {
        private IParaDevice device;
        private ITimerController ActivateAllowedTimer;
        private IContainer components = null;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private Label label2;
        private Label label1;
        private IParaSet paraSet;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private Label label5;

        public CDx_Profibus()
        {
            this.Guid = new Guid("ab4bc34d-6c05-4340-8d7b-277a9c61287b");
            this.Description = "Entry mask for Profibus.";
            base.DesignedBy = "Jane Roe";
            base.DesignedFor = "CDx";
            this.InitializeComponent();
        }

        public CDx_Profibus(IDmObject group) : base(group)
        {
            this.init();
        }

        public CDx_Profibus(string[] args) : this(((IDmObject)((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).Project).ChildAt(args[0]))
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void GetActualDevice()
        {
            this.device = base.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            int paraSetCount = this.device.ParaSets.Length;
            this.paraSet = this.device.ParaSets[paraSetCount - 1];
        }

        private void init()
        {
            this.InitializeComponent();
            base.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
            this.paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);
            this.GetActualDevice();
            this.GetParaSet();
            this.ActivateAllowedTimer = Vendor.DriveServiceTool.Abstracts.BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CDx_Profibus));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new Panel();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label5 = new Label();
            this.timer_ActivateAllowedChecker = new Timer(this.components);
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.paraView1.BackColor = Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Name = "panel1";
            this.subParaComboBox1.ComboBox.Dock = (DockStyle) resources.GetObject("subParaComboBox1.ComboBox.Dock");
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = (Point) resources.GetObject("subParaComboBox1.ComboBox.Location");
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = (Size) resources.GetObject("subParaComboBox1.ComboBox.Size");
            this.subParaComboBox1.ComboBox.TabIndex = (int) resources.GetObject("subParaComboBox1.ComboBox.TabIndex");
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "589";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipControls = new Control[] { this.subParaComboBox1, this.subParaComboBox1.ComboBox };
            this.subParaComboBox1.ToolTipEnable = true;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.IdPara = "582";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox2.TextBox.Dock = (DockStyle) resources.GetObject("subParaFullTextBox2.TextBox.Dock");
            this.subParaFullTextBox2.TextBox.Location = (Point) resources.GetObject("subParaFullTextBox2.TextBox.Location");
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = (Size) resources.GetObject("subParaFullTextBox2.TextBox.Size");
            this.subParaFullTextBox2.TextBox.TabIndex = (int) resources.GetObject("subParaFullTextBox2.TextBox.TabIndex");
            this.subParaFullTextBox2.TextBox.TextAlign = (HorizontalAlignment) resources.GetObject("subParaFullTextBox2.TextBox.TextAlign");
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.timer_ActivateAllowedChecker.Interval = 0x3e8;
            this.timer_ActivateAllowedChecker.Tick += new EventHandler(this.timer_ActivateAllowedChecker_Tick);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.paraView1);
            this.Description = "Entry mask for Profibus.";
            base.DesignedBy = "Jane Roe";
            base.DesignedFor = "CDx";
            this.Guid = new Guid("ab4bc34d-6c05-4340-8d7b-277a9c61287b");
            base.Name = "CDx_Profibus";
            resources.ApplyResources(this, "$this");
            base.Controls.SetChildIndex(this.paraView1, 0);
            base.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if ((this.ActivateAllowedTimer != null) && this.ActivateAllowedTimer.Stop())
            {
                try
                {
                }
                finally
                {
                    if (this.ActivateAllowedTimer != null)
                    {
                        this.ActivateAllowedTimer.Start();
                    }
                }
            }
        }

        public enum ParameterList
        {
            TXEV1 = 0x94,
            TXEV2 = 0x95,
            TXEV3 = 0x2a3,
            TXEV4 = 0x2a4
        }
    }
}
