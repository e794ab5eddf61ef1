namespace Vendor.DriveServiceTool.clineDevice
{
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaApplications;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    public class CDx_PowerStage : SignedAppli
    {
        private IParaDevice device;
        private ITimerController ActivateAllowedTimer;
        private IContainer components = null;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private Label label3;
        private Label label4;
        private Panel ilim_panel;
        private Label label6;
        private Label ilimText_label;
        private IParaSet paraSet;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;

        public CDx_PowerStage()
        {
            this.Guid = new Guid("3263bd3c-eb28-4294-860f-3be587a1c56c");
            this.Description = "Entry mask for power stage.";
            base.DesignedBy = "Jane Roe";
            base.DesignedFor = "CDx";
            this.InitializeComponent();
        }

        public CDx_PowerStage(IDmObject group) : base(group)
        {
            this.init();
        }

        public CDx_PowerStage(string[] args) : this(((IDmObject)((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).Project).ChildAt(args[0]))
        {
        }

        private void CheckIlimAvailable()
        {
            try
            {
                if (this.subParaFullTextBox1 != null)
                {
                    try
                    {
                        this.ilimText_label.Text = Resource1.Ilim_Text;
                        int num = (int)this.paraSet.Parameter(0x342)[0].DirectAsInt;
                    }
                    catch (Exception exception)
                    {
                        exception.Message.ToString();
                        this.ilim_panel.Visible = false;
                    }
                }
            }
            catch (Exception exception2)
            {
                ((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).MessageCollection.AddWarning(exception2);
            }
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
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void init()
        {
            this.InitializeComponent();
            base.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
            this.paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);
            this.GetActualDevice();
            this.GetParaSet();
            this.CheckIlimAvailable();
            this.ActivateAllowedTimer = Vendor.DriveServiceTool.Abstracts.BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CDx_PowerStage));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new Panel();
            this.ilim_panel = new Panel();
            this.ilimText_label = new Label();
            this.label6 = new Label();
            this.label4 = new Label();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label3 = new Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label2 = new Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new Label();
            this.timer_ActivateAllowedChecker = new Timer(this.components);
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel1.SuspendLayout();
            this.ilim_panel.SuspendLayout();
            base.SuspendLayout();
            this.paraView1.BackColor = Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.ilim_panel);
            this.panel1.Controls.Add(this.subParaValueLabel1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            this.ilim_panel.BorderStyle = BorderStyle.FixedSingle;
            this.ilim_panel.Controls.Add(this.subParaFullTextBox1);
            this.ilim_panel.Controls.Add(this.ilimText_label);
            this.ilim_panel.Controls.Add(this.label6);
            this.ilim_panel.Controls.Add(this.label4);
            resources.ApplyResources(this.ilim_panel, "ilim_panel");
            this.ilim_panel.Name = "ilim_panel";
            resources.ApplyResources(this.ilimText_label, "ilimText_label");
            this.ilimText_label.Name = "ilimText_label";
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "689";
            this.subParaValueLabel1.IdSubPara = "0";
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.Dock = (DockStyle) resources.GetObject("subParaValueLabel1.Label.Dock");
            this.subParaValueLabel1.Label.ImeMode = (ImeMode) resources.GetObject("subParaValueLabel1.Label.ImeMode");
            this.subParaValueLabel1.Label.Location = (Point) resources.GetObject("subParaValueLabel1.Label.Location");
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.Size = (Size) resources.GetObject("subParaValueLabel1.Label.Size");
            this.subParaValueLabel1.Label.TabIndex = (int) resources.GetObject("subParaValueLabel1.Label.TabIndex");
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.TextAlign = ContentAlignment.TopLeft;
            this.subParaValueLabel1.ToolTipEnable = true;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.subParaComboBox2.ComboBox.Dock = (DockStyle) resources.GetObject("subParaComboBox2.ComboBox.Dock");
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = (Point) resources.GetObject("subParaComboBox2.ComboBox.Location");
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = (Size) resources.GetObject("subParaComboBox2.ComboBox.Size");
            this.subParaComboBox2.ComboBox.TabIndex = (int) resources.GetObject("subParaComboBox2.ComboBox.TabIndex");
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "688";
            this.subParaComboBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.subParaComboBox1.ComboBox.Dock = (DockStyle) resources.GetObject("subParaComboBox1.ComboBox.Dock");
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = (Point) resources.GetObject("subParaComboBox1.ComboBox.Location");
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = (Size) resources.GetObject("subParaComboBox1.ComboBox.Size");
            this.subParaComboBox1.ComboBox.TabIndex = (int) resources.GetObject("subParaComboBox1.ComboBox.TabIndex");
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "690";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.timer_ActivateAllowedChecker.Interval = 0x3e8;
            this.timer_ActivateAllowedChecker.Tick += new EventHandler(this.timer_ActivateAllowedChecker_Tick);
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "834";
            this.subParaFullTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.TextBox.Dock = (DockStyle) resources.GetObject("subParaFullTextBox1.TextBox.Dock");
            this.subParaFullTextBox1.TextBox.Location = (Point) resources.GetObject("subParaFullTextBox1.TextBox.Location");
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = (Size) resources.GetObject("subParaFullTextBox1.TextBox.Size");
            this.subParaFullTextBox1.TextBox.TabIndex = (int) resources.GetObject("subParaFullTextBox1.TextBox.TabIndex");
            this.subParaFullTextBox1.TextBox.TextAlign = (HorizontalAlignment) resources.GetObject("subParaFullTextBox1.TextBox.TextAlign");
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.paraView1);
            this.Description = "Entry mask for power stage.";
            base.DesignedBy = "Jane Roe";
            base.DesignedFor = "CDx";
            this.Guid = new Guid("3263bd3c-eb28-4294-860f-3be587a1c56c");
            base.Name = "CDx_PowerStage";
            resources.ApplyResources(this, "$this");
            base.Controls.SetChildIndex(this.paraView1, 0);
            base.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ilim_panel.ResumeLayout(false);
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
            ILIM5 = 0x342
        }
    }
}
