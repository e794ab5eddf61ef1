/*
 * A settings panel that binds parameter controls to a device's parameters and shows or hides its
 * grid and motor groups to suit that device. The group constructor runs Init. Init finds the
 * SmartEnergy device by searching back from LinkObject, then takes that device's first IParaSet
 * and picks which group boxes are visible. It then starts a timer controller. Each tick stops the
 * controller and restarts it in a finally block. The para view's shutdown handler stops and clears
 * the controller, so later ticks return at once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class DeviceBasicSettings : SignedAppli
    {
        private SmartEnergy _device = null;

        private IParaSet _paraSet = null;
        private ITimerController _activateAllowedTimer = null;

        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBoxMotmProCrtlSel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBoxDelay;
        private System.Windows.Forms.Label labellabelMotProCrtlSelDelay;
        private System.Windows.Forms.Label labelMotProCrtlSel;
        private System.Windows.Forms.GroupBox groupBoxGrid;
        private System.Windows.Forms.Label labelRefSel;
        private System.Windows.Forms.Label labelControlSel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBoxRefSel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBoxCrtlSel;
        private System.Windows.Forms.GroupBox groupBoxMotor;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label1;

        public DeviceBasicSettings()
            : base()
        {
            InitializeComponent();

            // This constructor skips Init, so it does no device lookup and starts no timer. The
            // next nine lines clear SubPara on three controls and copy IdPara and ParaId from the
            // control-selection combo box onto them. This replaces their designer IdPara values
            // 1350, 1353 and 1354 with "70".
            subParaComboBoxMotmProCrtlSel.SubPara = null;
            subParaComboBoxMotmProCrtlSel.IdPara = subParaComboBoxCrtlSel.IdPara;
            subParaComboBoxMotmProCrtlSel.ParaId = subParaComboBoxCrtlSel.ParaId;

            subParaComboBox1.SubPara = null;
            subParaComboBox1.IdPara = subParaComboBoxCrtlSel.IdPara;
            subParaComboBox1.ParaId = subParaComboBoxCrtlSel.ParaId;

            subParaFullTextBoxDelay.SubPara = null;
            subParaFullTextBoxDelay.IdPara = subParaComboBoxCrtlSel.IdPara;
            subParaFullTextBoxDelay.ParaId = subParaComboBoxCrtlSel.ParaId;

            paraView1.Focus();
        }

        public DeviceBasicSettings(IDmObject group)
            : base(group)
        {

            InitializeComponent();

            Init();

            ParaView = paraView1;
            paraView1.ParentControl = this;

            paraView1.Focus();
        }

        /// <summary>
        /// Resolves the group by name from args[0]. An empty array throws IndexOutOfRangeException
        /// before any form code runs.
        /// </summary>
        public DeviceBasicSettings(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {

        }

        private void Init()
        {
            ParaView = paraView1;

            paraView1.ParentControl = this;

            // The handler must be attached before the timer starts, so a shutdown always stops it.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Must run before GetParaSet and the visibility checks, which dereference _device. If
            // no SmartEnergy is found, the `as` cast yields null and the next call throws
            // NullReferenceException.
            GetActualDevice();

            GetParaSet();

            // A device that has only Dwr available shows both boxes. A device with grid only shows
            // just the grid box, and one with MotGen only shows just the motor box.
            bool showBox2 = _device.IsGridAvailable() || _device.IsDwrAvailable();
            bool showBox3 = _device.IsDwrAvailable() || _device.IsMotGenAvailable();

            this.groupBoxGrid.Visible = showBox2;
            this.groupBoxMotor.Visible = showBox3;

            // Wraps the designer timer, whose interval is 1000 ms and whose Tick is wired to
            // timer_ActivateAllowedChecker_Tick.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            // Nulling the field makes any later tick return at its first check.
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            _device = LinkObject.SearchBackward(typeof(IParaDevice)) as SmartEnergy;
        }

        private void GetParaSet()
        {
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The check short-circuits. A cleared controller returns without calling Stop.
            // Otherwise Stop is called, and a false result also skips the restart.
            if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop())
                return;
            try
            {
            }
            finally
            {
                // The restart runs even if the try body throws, but only while the controller has
                // not been cleared.
                if (_activateAllowedTimer != null)
                    _activateAllowedTimer.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns imageList1 and the timer, because both were created with it as their
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceBasicSettings));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxGrid = new System.Windows.Forms.GroupBox();
            this.labelRefSel = new System.Windows.Forms.Label();
            this.labelControlSel = new System.Windows.Forms.Label();
            this.subParaComboBoxRefSel = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBoxCrtlSel = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.groupBoxMotor = new System.Windows.Forms.GroupBox();
            this.subParaComboBoxMotmProCrtlSel = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaFullTextBoxDelay = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelMotProCrtlSel = new System.Windows.Forms.Label();
            this.labellabelMotProCrtlSelDelay = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.groupBoxGrid.SuspendLayout();
            this.groupBoxMotor.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.groupBoxGrid);
            this.panel1.Controls.Add(this.groupBoxMotor);
            this.panel1.Name = "panel1";
            // 
            // groupBoxGrid
            // 
            resources.ApplyResources(this.groupBoxGrid, "groupBoxGrid");
            this.groupBoxGrid.Controls.Add(this.labelRefSel);
            this.groupBoxGrid.Controls.Add(this.labelControlSel);
            this.groupBoxGrid.Controls.Add(this.subParaComboBoxRefSel);
            this.groupBoxGrid.Controls.Add(this.subParaComboBoxCrtlSel);
            this.groupBoxGrid.Name = "groupBoxGrid";
            this.groupBoxGrid.TabStop = false;
            // 
            // labelRefSel
            // 
            resources.ApplyResources(this.labelRefSel, "labelRefSel");
            this.labelRefSel.Name = "labelRefSel";
            // 
            // labelControlSel
            // 
            resources.ApplyResources(this.labelControlSel, "labelControlSel");
            this.labelControlSel.Name = "labelControlSel";
            // 
            // subParaComboBoxRefSel
            // 
            resources.ApplyResources(this.subParaComboBoxRefSel, "subParaComboBoxRefSel");
            // 
            // subParaComboBoxRefSel.ComboBox
            // 
            this.subParaComboBoxRefSel.ComboBox.AccessibleDescription = resources.GetString("subParaComboBoxRefSel.ComboBox.AccessibleDescription");
            this.subParaComboBoxRefSel.ComboBox.AccessibleName = resources.GetString("subParaComboBoxRefSel.ComboBox.AccessibleName");
            this.subParaComboBoxRefSel.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBoxRefSel.ComboBox.Anchor")));
            this.subParaComboBoxRefSel.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBoxRefSel.ComboBox.BackgroundImage")));
            this.subParaComboBoxRefSel.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBoxRefSel.ComboBox.BackgroundImageLayout")));
            this.subParaComboBoxRefSel.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxRefSel.ComboBox.Dock")));
            this.subParaComboBoxRefSel.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBoxRefSel.ComboBox.FlatStyle")));
            this.subParaComboBoxRefSel.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBoxRefSel.ComboBox.Font")));
            this.subParaComboBoxRefSel.ComboBox.FormattingEnabled = true;
            this.subParaComboBoxRefSel.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBoxRefSel.ComboBox.ImeMode")));
            this.subParaComboBoxRefSel.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBoxRefSel.ComboBox.IntegralHeight")));
            this.subParaComboBoxRefSel.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxRefSel.ComboBox.Location")));
            this.subParaComboBoxRefSel.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBoxRefSel.ComboBox.MaxDropDownItems")));
            this.subParaComboBoxRefSel.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxRefSel.ComboBox.MaximumSize")));
            this.subParaComboBoxRefSel.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBoxRefSel.ComboBox.MaxLength")));
            this.subParaComboBoxRefSel.ComboBox.Name = "comboBox1";
            this.subParaComboBoxRefSel.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBoxRefSel.ComboBox.RightToLeft")));
            this.subParaComboBoxRefSel.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxRefSel.ComboBox.Size")));
            this.subParaComboBoxRefSel.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxRefSel.ComboBox.TabIndex")));
            this.subParaComboBoxRefSel.F1Enable = true;
            this.subParaComboBoxRefSel.IdPara = "80";
            this.subParaComboBoxRefSel.IdSubPara = "0";
            this.subParaComboBoxRefSel.Name = "subParaComboBoxRefSel";
            this.subParaComboBoxRefSel.ToolTipEnable = true;
            // 
            // subParaComboBoxCrtlSel
            // 
            resources.ApplyResources(this.subParaComboBoxCrtlSel, "subParaComboBoxCrtlSel");
            // 
            // subParaComboBoxCrtlSel.ComboBox
            // 
            this.subParaComboBoxCrtlSel.ComboBox.AccessibleDescription = resources.GetString("subParaComboBoxCrtlSel.ComboBox.AccessibleDescription");
            this.subParaComboBoxCrtlSel.ComboBox.AccessibleName = resources.GetString("subParaComboBoxCrtlSel.ComboBox.AccessibleName");
            this.subParaComboBoxCrtlSel.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.Anchor")));
            this.subParaComboBoxCrtlSel.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.BackgroundImage")));
            this.subParaComboBoxCrtlSel.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.BackgroundImageLayout")));
            this.subParaComboBoxCrtlSel.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.Dock")));
            this.subParaComboBoxCrtlSel.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.FlatStyle")));
            this.subParaComboBoxCrtlSel.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.Font")));
            this.subParaComboBoxCrtlSel.ComboBox.FormattingEnabled = true;
            this.subParaComboBoxCrtlSel.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.ImeMode")));
            this.subParaComboBoxCrtlSel.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.IntegralHeight")));
            this.subParaComboBoxCrtlSel.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.Location")));
            this.subParaComboBoxCrtlSel.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.MaxDropDownItems")));
            this.subParaComboBoxCrtlSel.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.MaximumSize")));
            this.subParaComboBoxCrtlSel.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.MaxLength")));
            this.subParaComboBoxCrtlSel.ComboBox.Name = "comboBox1";
            this.subParaComboBoxCrtlSel.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.RightToLeft")));
            this.subParaComboBoxCrtlSel.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.Size")));
            this.subParaComboBoxCrtlSel.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxCrtlSel.ComboBox.TabIndex")));
            this.subParaComboBoxCrtlSel.F1Enable = true;
            this.subParaComboBoxCrtlSel.IdPara = "70";
            this.subParaComboBoxCrtlSel.IdSubPara = "0";
            this.subParaComboBoxCrtlSel.Name = "subParaComboBoxCrtlSel";
            this.subParaComboBoxCrtlSel.ToolTipEnable = true;
            // 
            // groupBoxMotor
            // 
            resources.ApplyResources(this.groupBoxMotor, "groupBoxMotor");
            this.groupBoxMotor.Controls.Add(this.subParaComboBoxMotmProCrtlSel);
            this.groupBoxMotor.Controls.Add(this.subParaComboBox1);
            this.groupBoxMotor.Controls.Add(this.subParaFullTextBoxDelay);
            this.groupBoxMotor.Controls.Add(this.label1);
            this.groupBoxMotor.Controls.Add(this.labelMotProCrtlSel);
            this.groupBoxMotor.Controls.Add(this.labellabelMotProCrtlSelDelay);
            this.groupBoxMotor.Name = "groupBoxMotor";
            this.groupBoxMotor.TabStop = false;
            // 
            // subParaComboBoxMotmProCrtlSel
            // 
            resources.ApplyResources(this.subParaComboBoxMotmProCrtlSel, "subParaComboBoxMotmProCrtlSel");
            // 
            // subParaComboBoxMotmProCrtlSel.ComboBox
            // 
            this.subParaComboBoxMotmProCrtlSel.ComboBox.AccessibleDescription = resources.GetString("subParaComboBoxMotmProCrtlSel.ComboBox.AccessibleDescription");
            this.subParaComboBoxMotmProCrtlSel.ComboBox.AccessibleName = resources.GetString("subParaComboBoxMotmProCrtlSel.ComboBox.AccessibleName");
            this.subParaComboBoxMotmProCrtlSel.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.Anchor")));
            this.subParaComboBoxMotmProCrtlSel.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.BackgroundImage")));
            this.subParaComboBoxMotmProCrtlSel.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.BackgroundImageLayout")));
            this.subParaComboBoxMotmProCrtlSel.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.Dock")));
            this.subParaComboBoxMotmProCrtlSel.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.FlatStyle")));
            this.subParaComboBoxMotmProCrtlSel.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.Font")));
            this.subParaComboBoxMotmProCrtlSel.ComboBox.FormattingEnabled = true;
            this.subParaComboBoxMotmProCrtlSel.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.ImeMode")));
            this.subParaComboBoxMotmProCrtlSel.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.IntegralHeight")));
            this.subParaComboBoxMotmProCrtlSel.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.Location")));
            this.subParaComboBoxMotmProCrtlSel.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.MaxDropDownItems")));
            this.subParaComboBoxMotmProCrtlSel.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.MaximumSize")));
            this.subParaComboBoxMotmProCrtlSel.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.MaxLength")));
            this.subParaComboBoxMotmProCrtlSel.ComboBox.Name = "comboBox1";
            this.subParaComboBoxMotmProCrtlSel.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.RightToLeft")));
            this.subParaComboBoxMotmProCrtlSel.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.Size")));
            this.subParaComboBoxMotmProCrtlSel.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxMotmProCrtlSel.ComboBox.TabIndex")));
            this.subParaComboBoxMotmProCrtlSel.F1Enable = true;
            this.subParaComboBoxMotmProCrtlSel.IdPara = "1350";
            this.subParaComboBoxMotmProCrtlSel.IdSubPara = "0";
            this.subParaComboBoxMotmProCrtlSel.Name = "subParaComboBoxMotmProCrtlSel";
            this.subParaComboBoxMotmProCrtlSel.ToolTipEnable = true;
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            // 
            // subParaComboBox1.ComboBox
            // 
            this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
            this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
            this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
            this.subParaComboBox1.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage")));
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
            this.subParaComboBox1.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox1.ComboBox.Font")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
            this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
            this.subParaComboBox1.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.MaximumSize")));
            this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "1353";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // subParaFullTextBoxDelay
            // 
            resources.ApplyResources(this.subParaFullTextBoxDelay, "subParaFullTextBoxDelay");
            this.subParaFullTextBoxDelay.F1Enable = true;
            this.subParaFullTextBoxDelay.IdPara = "1354";
            this.subParaFullTextBoxDelay.IdSubPara = "0";
            this.subParaFullTextBoxDelay.Name = "subParaFullTextBoxDelay";
            this.subParaFullTextBoxDelay.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBoxDelay.TextBox
            // 
            this.subParaFullTextBoxDelay.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBoxDelay.TextBox.AccessibleDescription");
            this.subParaFullTextBoxDelay.TextBox.AccessibleName = resources.GetString("subParaFullTextBoxDelay.TextBox.AccessibleName");
            this.subParaFullTextBoxDelay.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBoxDelay.TextBox.Anchor")));
            this.subParaFullTextBoxDelay.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBoxDelay.TextBox.BackgroundImage")));
            this.subParaFullTextBoxDelay.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBoxDelay.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBoxDelay.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBoxDelay.TextBox.Dock")));
            this.subParaFullTextBoxDelay.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBoxDelay.TextBox.Font")));
            this.subParaFullTextBoxDelay.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBoxDelay.TextBox.ImeMode")));
            this.subParaFullTextBoxDelay.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBoxDelay.TextBox.Location")));
            this.subParaFullTextBoxDelay.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxDelay.TextBox.MaximumSize")));
            this.subParaFullTextBoxDelay.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBoxDelay.TextBox.MaxLength")));
            this.subParaFullTextBoxDelay.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBoxDelay.TextBox.Multiline")));
            this.subParaFullTextBoxDelay.TextBox.Name = "textBox1";
            this.subParaFullTextBoxDelay.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBoxDelay.TextBox.PasswordChar")));
            this.subParaFullTextBoxDelay.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBoxDelay.TextBox.RightToLeft")));
            this.subParaFullTextBoxDelay.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBoxDelay.TextBox.ScrollBars")));
            this.subParaFullTextBoxDelay.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxDelay.TextBox.Size")));
            this.subParaFullTextBoxDelay.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBoxDelay.TextBox.TabIndex")));
            this.subParaFullTextBoxDelay.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBoxDelay.TextBox.TextAlign")));
            this.subParaFullTextBoxDelay.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBoxDelay.TextBox.WordWrap")));
            this.subParaFullTextBoxDelay.Timer_Enabled = false;
            this.subParaFullTextBoxDelay.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // labelMotProCrtlSel
            // 
            resources.ApplyResources(this.labelMotProCrtlSel, "labelMotProCrtlSel");
            this.labelMotProCrtlSel.Name = "labelMotProCrtlSel";
            // 
            // labellabelMotProCrtlSelDelay
            // 
            resources.ApplyResources(this.labellabelMotProCrtlSelDelay, "labellabelMotProCrtlSelDelay");
            this.labellabelMotProCrtlSelDelay.Name = "labellabelMotProCrtlSelDelay";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // DeviceBasicSettings
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "DeviceBasicSettings";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("3c3fc2ef-763f-4515-aa82-68414a2343a6");
            this.Name = "DeviceBasicSettings";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.groupBoxGrid.ResumeLayout(false);
            this.groupBoxGrid.PerformLayout();
            this.groupBoxMotor.ResumeLayout(false);
            this.groupBoxMotor.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
