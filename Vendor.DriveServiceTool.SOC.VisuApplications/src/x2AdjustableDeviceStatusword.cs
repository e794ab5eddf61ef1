/*
 * Builds a Windows Forms panel that shows and edits drive parameters through bound controls: four
 * combo boxes and four text boxes on parameter 2331, subindices 0 to 7, and a text box plus four
 * bit LEDs on parameter 2332, subindex 0. The group and argument constructors locate the device
 * above the given object and call init, which builds the controls, makes paraView1 the active view
 * and reads the parameter set from LinkObject. init also starts a controller around a one-second
 * timer. When the view shuts down, the controller is stopped and cleared, which also stops the
 * tick handler from restarting it.
 */
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    #region Using directives.
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using ParaApplications;
    using IFrame;
    using Abstracts;
    using ParaControlBasics;
    using Applications;
    using ParaControlLibrary;
    using Interfaces;
    using Tools;
    #endregion

    /// <summary>
    /// Allows to configure the sources of the adjustable device status word.
    /// </summary>

    public class x2AdjustableDeviceStatusword : SignedAppli
    {
        #region Fields

        public enum ParameterList //Provides a list of the related operation mode segment parameters
        {
            MOT_Para = 2964,
            MOT_isLinear = 2990,
            HomingMethod = 24728
        }

        public enum MOT_Para_sub_indices
        {
            MOT_Type = 0,
            MOT_PolePairs = 1,
            MOT_SNom = 2,
            MOT_FNom = 3,
            MOT_Tnom = 4,
            MOT_CNom = 5,
            MOT_CMax = 6,
            MOT_Rs = 7,
            MOT_Rr = 8,
            MOT_Lsd = 9,
            MOT_Lsq = 10,
            MOT_J = 11,
            MOT_Ke = 12,
            MOT_Km = 13,
            MOT_Name = 14,
            MOT_CosPhi = 15
        }

        public enum MOT_Type_value
        {
            NONE = 0,
            PSM = 1,
            ASM = 2,
            GSM = 3
        }



        // The drive device, for which the parameter
        private IParaDevice device;

        // The activate allowed timer.
        private ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Container that owns the timer, because the timer is created with it, so disposing this
        /// container also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        /// <summary>
        /// Fires every 1000 ms, but only while ActivateAllowedTimer has it started.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label status_label;

        #endregion

        private System.Windows.Forms.Label sourceParameter_label;
        private System.Windows.Forms.Label bitNumber_label;
        /// <summary>
        /// The combo boxes take the even subindices of 2331 (box 1 is 0, box 4 is 6), and text
        /// boxes 1 to 4 take the odd ones (1, 3, 5, 7).
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox5;
        private System.Windows.Forms.Label configurableStatusword_label;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        /// <summary>
        /// LED1 to LED4 sit in the provider panel bound to 2332/0, with Bit set to 0, 1, 2 and 3.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED4;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED3;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED2;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED1;

        #region Constructors.

        /// <summary>
        /// Builds only the designer content and metadata; init is not called, so device, ParaSet,
        /// the shutdown handler and the timer controller stay unset.
        /// </summary>
        public x2AdjustableDeviceStatusword() : base()
        {
            // This is the id of the element which describes the application.

            this.Guid = new Guid("db1d3dc7-1243-4fe4-9dca-17afcb09c09d");

            this.Description = "Status mask for the adjustable device status words.";

            this.DesignedBy = "Alex Sample";

            // The application's target service name.

            this.DesignedFor = "ServoOne CM";

            // InitializeComponent is required to initialize the designer content.
            InitializeComponent();
        }

        public x2AdjustableDeviceStatusword(IDmObject group) :
            base(group)
        {
            // Walks up from the group; the as cast leaves device null when no IParaDevice is
            // found.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;

            init();
        }

        public x2AdjustableDeviceStatusword(string[] args) :
            this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0])) { }

        #endregion

        #region Initializing the application.
        /// <summary>
        /// InitializeComponent must run first, because every later step uses paraView1, which it
        /// creates.
        /// </summary>
        private void init()
        {
            // Init the content of the panel.
            InitializeComponent();

            // The view control needs its parent, when it shows an errormessage.
            this.paraView1.ParentControl = this;

            // Set the view control as the default.
            this.ParaView = paraView1;

            // Register for "AfterShutDown" event.
            this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Runs after ParaView is assigned, since it writes ParaSet through that property.
            GetParaSet();

            // Link the Timer to the Controller.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            // From here on, ticks reach timer_ActivateAllowedChecker_Tick until shutdown clears
            // the controller.
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            // The null check lets repeated shutdown events pass harmlessly, and clearing the field
            // makes later ticks return at once.
            if (ActivateAllowedTimer != null)
            {
                // The memory has to be free!
                ActivateAllowedTimer.Stop();

                ActivateAllowedTimer = null;
            }
        }

        // Gets the actual device!
        private void GetActualDevice()
        {
            // Refreshes device from the linked object the same way the group constructor does,
            // giving null when no device lies above it.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice))
                as IParaDevice;
        }

        // Gets the actual ParaSet critical because a new device canot grap the seperate ParaSet system
        private void GetParaSet()
        {
            // Yields null when no IParaSet lies above LinkObject.
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        #endregion


        #region Events handlers

        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // Continues only when Stop reports true, so the timer is held off while the body runs
            // and a tick after shutdown returns early.
            if (ActivateAllowedTimer == null
                || !ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
            }
            finally
            {
                // Restarts only if shutdown has not cleared the controller in the meantime, so a
                // closed view stays stopped.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the timer; the remaining controls are disposed by
            // the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2AdjustableDeviceStatusword));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.status_label = new System.Windows.Forms.Label();
            this.sourceParameter_label = new System.Windows.Forms.Label();
            this.bitNumber_label = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.configurableStatusword_label = new System.Windows.Forms.Label();
            this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_LED4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.panel1.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.AccessibleDescription = null;
            this.paraView1.AccessibleName = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.BackgroundImage = null;
            this.paraView1.Font = null;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // status_label
            // 
            this.status_label.AccessibleDescription = null;
            this.status_label.AccessibleName = null;
            resources.ApplyResources(this.status_label, "status_label");
            this.status_label.Font = null;
            this.status_label.Name = "status_label";
            // 
            // sourceParameter_label
            // 
            this.sourceParameter_label.AccessibleDescription = null;
            this.sourceParameter_label.AccessibleName = null;
            resources.ApplyResources(this.sourceParameter_label, "sourceParameter_label");
            this.sourceParameter_label.Font = null;
            this.sourceParameter_label.Name = "sourceParameter_label";
            // 
            // bitNumber_label
            // 
            this.bitNumber_label.AccessibleDescription = null;
            this.bitNumber_label.AccessibleName = null;
            resources.ApplyResources(this.bitNumber_label, "bitNumber_label");
            this.bitNumber_label.Font = null;
            this.bitNumber_label.Name = "bitNumber_label";
            // 
            // subParaComboBox1
            // 
            this.subParaComboBox1.AccessibleDescription = null;
            this.subParaComboBox1.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.BackgroundImage = null;
            // 
            // subParaComboBox1.ComboBox
            // 
            this.subParaComboBox1.ComboBox.AccessibleDescription = null;
            this.subParaComboBox1.ComboBox.AccessibleName = null;
            this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
            this.subParaComboBox1.ComboBox.BackgroundImage = null;
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
            this.subParaComboBox1.ComboBox.Font = null;
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
            this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
            this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.Font = null;
            this.subParaComboBox1.IdPara = "2331";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // subParaComboBox2
            // 
            this.subParaComboBox2.AccessibleDescription = null;
            this.subParaComboBox2.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.BackgroundImage = null;
            // 
            // subParaComboBox2.ComboBox
            // 
            this.subParaComboBox2.ComboBox.AccessibleDescription = null;
            this.subParaComboBox2.ComboBox.AccessibleName = null;
            this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
            this.subParaComboBox2.ComboBox.BackgroundImage = null;
            this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
            this.subParaComboBox2.ComboBox.Font = null;
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
            this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
            this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.Font = null;
            this.subParaComboBox2.IdPara = "2331";
            this.subParaComboBox2.IdSubPara = "2";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // subParaComboBox3
            // 
            this.subParaComboBox3.AccessibleDescription = null;
            this.subParaComboBox3.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.BackgroundImage = null;
            // 
            // subParaComboBox3.ComboBox
            // 
            this.subParaComboBox3.ComboBox.AccessibleDescription = null;
            this.subParaComboBox3.ComboBox.AccessibleName = null;
            this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
            this.subParaComboBox3.ComboBox.BackgroundImage = null;
            this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
            this.subParaComboBox3.ComboBox.Font = null;
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
            this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
            this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.Font = null;
            this.subParaComboBox3.IdPara = "2331";
            this.subParaComboBox3.IdSubPara = "4";
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // subParaComboBox4
            // 
            this.subParaComboBox4.AccessibleDescription = null;
            this.subParaComboBox4.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.BackgroundImage = null;
            // 
            // subParaComboBox4.ComboBox
            // 
            this.subParaComboBox4.ComboBox.AccessibleDescription = null;
            this.subParaComboBox4.ComboBox.AccessibleName = null;
            this.subParaComboBox4.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox4.ComboBox.Anchor")));
            this.subParaComboBox4.ComboBox.BackgroundImage = null;
            this.subParaComboBox4.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox4.ComboBox.FlatStyle")));
            this.subParaComboBox4.ComboBox.Font = null;
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox4.ComboBox.ImeMode")));
            this.subParaComboBox4.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox4.ComboBox.IntegralHeight")));
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxDropDownItems")));
            this.subParaComboBox4.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxLength")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox4.ComboBox.RightToLeft")));
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.Font = null;
            this.subParaComboBox4.IdPara = "2331";
            this.subParaComboBox4.IdSubPara = "6";
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.AccessibleDescription = null;
            this.subParaTextBox1.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.BackgroundImage = null;
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.Font = null;
            this.subParaTextBox1.IdPara = "2331";
            this.subParaTextBox1.IdSubPara = "1";
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.AccessibleDescription = null;
            this.subParaTextBox2.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.BackgroundImage = null;
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.Font = null;
            this.subParaTextBox2.IdPara = "2331";
            this.subParaTextBox2.IdSubPara = "3";
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // subParaTextBox3
            // 
            this.subParaTextBox3.AccessibleDescription = null;
            this.subParaTextBox3.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.BackgroundImage = null;
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.Font = null;
            this.subParaTextBox3.IdPara = "2331";
            this.subParaTextBox3.IdSubPara = "5";
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // subParaTextBox4
            // 
            this.subParaTextBox4.AccessibleDescription = null;
            this.subParaTextBox4.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
            this.subParaTextBox4.BackgroundImage = null;
            this.subParaTextBox4.F1Enable = true;
            this.subParaTextBox4.Font = null;
            this.subParaTextBox4.IdPara = "2331";
            this.subParaTextBox4.IdSubPara = "7";
            this.subParaTextBox4.Name = "subParaTextBox4";
            this.subParaTextBox4.ToolTipEnable = true;
            // 
            // configurableStatusword_label
            // 
            this.configurableStatusword_label.AccessibleDescription = null;
            this.configurableStatusword_label.AccessibleName = null;
            resources.ApplyResources(this.configurableStatusword_label, "configurableStatusword_label");
            this.configurableStatusword_label.Font = null;
            this.configurableStatusword_label.Name = "configurableStatusword_label";
            // 
            // subParaTextBox5
            // 
            this.subParaTextBox5.AccessibleDescription = null;
            this.subParaTextBox5.AccessibleName = null;
            resources.ApplyResources(this.subParaTextBox5, "subParaTextBox5");
            this.subParaTextBox5.BackgroundImage = null;
            this.subParaTextBox5.F1Enable = true;
            this.subParaTextBox5.Font = null;
            this.subParaTextBox5.IdPara = "2332";
            this.subParaTextBox5.IdSubPara = "0";
            this.subParaTextBox5.Name = "subParaTextBox5";
            this.subParaTextBox5.ToolTipEnable = true;
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.subParaProviderPanel1);
            this.panel1.Controls.Add(this.subParaTextBox5);
            this.panel1.Controls.Add(this.configurableStatusword_label);
            this.panel1.Controls.Add(this.subParaTextBox4);
            this.panel1.Controls.Add(this.subParaTextBox3);
            this.panel1.Controls.Add(this.subParaTextBox2);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.subParaComboBox4);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.bitNumber_label);
            this.panel1.Controls.Add(this.sourceParameter_label);
            this.panel1.Controls.Add(this.status_label);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // subParaProviderPanel1
            // 
            this.subParaProviderPanel1.AccessibleDescription = null;
            this.subParaProviderPanel1.AccessibleName = null;
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.BackgroundImage = null;
            this.subParaProviderPanel1.Controls.Add(this.provided_LED4);
            this.subParaProviderPanel1.Controls.Add(this.provided_LED3);
            this.subParaProviderPanel1.Controls.Add(this.provided_LED2);
            this.subParaProviderPanel1.Controls.Add(this.provided_LED1);
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.Font = null;
            this.subParaProviderPanel1.IdPara = "2332";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(2332u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // provided_LED4
            // 
            this.provided_LED4.AccessibleDescription = null;
            this.provided_LED4.AccessibleName = null;
            resources.ApplyResources(this.provided_LED4, "provided_LED4");
            this.provided_LED4.BackgroundImage = null;
            this.provided_LED4.Bit = 3;
            this.provided_LED4.Font = null;
            this.provided_LED4.Name = "provided_LED4";
            // 
            // provided_LED3
            // 
            this.provided_LED3.AccessibleDescription = null;
            this.provided_LED3.AccessibleName = null;
            resources.ApplyResources(this.provided_LED3, "provided_LED3");
            this.provided_LED3.BackgroundImage = null;
            this.provided_LED3.Bit = 2;
            this.provided_LED3.Font = null;
            this.provided_LED3.Name = "provided_LED3";
            // 
            // provided_LED2
            // 
            this.provided_LED2.AccessibleDescription = null;
            this.provided_LED2.AccessibleName = null;
            resources.ApplyResources(this.provided_LED2, "provided_LED2");
            this.provided_LED2.BackgroundImage = null;
            this.provided_LED2.Bit = 1;
            this.provided_LED2.Font = null;
            this.provided_LED2.Name = "provided_LED2";
            // 
            // provided_LED1
            // 
            this.provided_LED1.AccessibleDescription = null;
            this.provided_LED1.AccessibleName = null;
            resources.ApplyResources(this.provided_LED1, "provided_LED1");
            this.provided_LED1.BackgroundImage = null;
            this.provided_LED1.Bit = 0;
            this.provided_LED1.Font = null;
            this.provided_LED1.Name = "provided_LED1";
            // 
            // x2AdjustableDeviceStatusword
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Status mask for the adjustable device status words.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne CM";
            this.Font = null;
            this.Guid = new System.Guid("db1d3dc7-1243-4fe4-9dca-17afcb09c09d");
            this.Name = "x2AdjustableDeviceStatusword";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
