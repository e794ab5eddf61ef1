/*
 * Shows and edits the external output settings of a drive's parameter set on a user control. The
 * constructor that takes a group object runs init, which finds the device by searching backward
 * from LinkObject and then takes the first parameter set inside that device. init then loads four
 * invert bits of parameter FOINV into checkBox1–checkBox4, enables the external module panel from
 * OPTN1, and starts a timer controller. Ticking a checkbox writes those four bits back into FOINV.
 * The initialize flag keeps that write-back from running while init is setting the boxes, and
 * shutdown of the parameter view stops the timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ZENROVEX_ExternalOutputs : SignedAppli
    {
        /// <summary>
        /// Set by GetActualDevice; GetParaSet reads it, so the device lookup must come first.
        /// </summary>
        IParaDevice device = null;
        IParaSet paraSet;
        
        // Some data members:
        ITimerController ActivateAllowedTimer = null;
        /// <summary>
        /// True only while init loads the controls, so invert_CheckedChanged does not echo the
        /// values just read back into the device.
        /// </summary>
        bool initialize = false;

        // Enum declarations
        public enum ParameterList : int { FOINV = 257
                                        , OPTN1 = 579
        };
        /// <summary>
        /// Bit flags tested against OPTN1; only IO1 is checked in this class.
        /// </summary>
        public enum OPTN1_value : int { NONE = 0, IO1 = 1, PROFI = 2 };

        /// <summary>
        /// Sets metadata and builds the controls but does not run init, so no device or parameter
        /// set is looked up and no timer starts.
        /// </summary>
        public ZENROVEX_ExternalOutputs()
        {
            this.Guid = new Guid("f891f28d-8336-4ffa-bd20-5b4c45320dc3");
            this.Description = "External outputs for ZENROVEX.";
            DesignedBy = "Erik Muster";
            DesignedFor = "ZENROVEX";
            InitializeComponent();
        } // ZENROVEX_ExternalOutputs ()

        public ZENROVEX_ExternalOutputs(IDmObject group)
            : base(group)
        {
            init();
        } // ZENROVEX_ExternalOutputs (args[0]=IDmObject)

        /// <summary>
        /// args[0] is passed to the project's ChildAt to find the group object, and construction
        /// then continues through the group constructor.
        /// </summary>
        public ZENROVEX_ExternalOutputs(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #region private functions

        // Inintialize the class
        void init()
        {
            InitializeComponent();

            // The view and its shutdown hook are wired before the device lookup, so the timer can
            // be stopped even if a later step fails.
            this.ParaView = this.paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Which device is currently connected?
            GetActualDevice();

            // Which parameterset is currently active?
            GetParaSet();

            // Setting Checked below raises CheckedChanged, and this flag makes that handler return
            // at once.
            initialize = true;

            CheckLowActive();
            CheckExternalIOModule();

            // The form timer is wrapped by the service's timer controller; paraView1_AfterShutDown
            // and the tick handler both go through this wrapper.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

            initialize = false;
        } // init ()

        void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                // Cleared so the tick handler's null checks stop any restart after shutdown.
                ActivateAllowedTimer = null;
            }
        } // paraView1_AfterShutDown (view)

        private void GetActualDevice()
        {
            //Search for a device in parent direction
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        } // GetActualDevice ()

        private void GetParaSet()
        {
            // Search a Parameterset in the device
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        } // GetParaSet ()

        /// <summary>
        /// Each checkbox mirrors one bit of FOINV: 0x08, 0x10, 0x20, 0x40 in order. For example,
        /// 0x0028 checks checkBox1 and checkBox3 only.
        /// </summary>
        private void CheckLowActive()
        {
            try
            {
                long bin = paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt;
                checkBox1.Checked = (bin & 0x0008) == 0x0008;
                checkBox2.Checked = (bin & 0x0010) == 0x0010;
                checkBox3.Checked = (bin & 0x0020) == 0x0020;
                checkBox4.Checked = (bin & 0x0040) == 0x0040;
            }
            catch (Exception ex)
            {
                // A failed read only logs a warning, and the boxes keep their previous state.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        } // CheckLowActive ()

        /// <summary>
        /// Shared by all four checkboxes. It reads the current FOINV value, replaces only bits 3–6
        /// and keeps the rest.
        /// </summary>
        private void invert_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (initialize) return;

                long value = paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt;
                // 0xFF87 keeps bits 0–2 and 7–15 and clears 3–6; bits above 15 also come out zero.
                // For example, 0x0038 becomes 0x0000, and with only checkBox4 checked the written
                // value is 0x0040.
                value &= 0xFF87;
                long bin = (checkBox1.Checked ? 0x0008 : 0x0000) |
                           (checkBox2.Checked ? 0x0010 : 0x0000) |
                           (checkBox3.Checked ? 0x0020 : 0x0000) |
                           (checkBox4.Checked ? 0x0040 : 0x0000);
                value |= bin;

                paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt = value;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        } // invert_CheckedChanged (,)

        private void CheckExternalIOModule()
        {
            try
            {
                // Guards against a call before InitializeComponent has created the panel.
                if (externalModule_panel == null) return;

                long opt = paraSet.Parameter((uint)ParameterList.OPTN1)[0].DirectAsInt;
                // The IO1 option bit enables the panel, whatever other options are installed.
                if ((opt & (long)OPTN1_value.IO1) == (long)OPTN1_value.IO1)
                {
                    externalModule_panel.Enabled = true;
                }
                else
                {
                    externalModule_panel.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        } // CheckExternalIOModule ()

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer != null && ActivateAllowedTimer.Stop())
            {
                try
                {
                }
                finally
                {
                    if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
                }
            }
        } // timer_ActivateAllowedChecker_Tick (,)

        #endregion

        /// <summary>
        /// components owns the form timer, which was created with this container, so disposing it
        /// also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } // Dispose (disposing)

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENROVEX_ExternalOutputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.externalModule_panel = new System.Windows.Forms.Panel();
            this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.label1 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label11 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.panel1.SuspendLayout();
            this.externalModule_panel.SuspendLayout();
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
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Controls.Add(this.externalModule_panel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Name = "panel1";
            // 
            // externalModule_panel
            // 
            this.externalModule_panel.Controls.Add(this.subParaComboBox9);
            this.externalModule_panel.Controls.Add(this.checkBox4);
            this.externalModule_panel.Controls.Add(this.label10);
            this.externalModule_panel.Controls.Add(this.checkBox3);
            this.externalModule_panel.Controls.Add(this.subParaComboBox8);
            this.externalModule_panel.Controls.Add(this.checkBox2);
            this.externalModule_panel.Controls.Add(this.label9);
            this.externalModule_panel.Controls.Add(this.checkBox1);
            this.externalModule_panel.Controls.Add(this.subParaComboBox7);
            this.externalModule_panel.Controls.Add(this.label3);
            this.externalModule_panel.Controls.Add(this.subParaComboBox6);
            this.externalModule_panel.Controls.Add(this.label2);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton1);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton4);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton2);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton3);
            resources.ApplyResources(this.externalModule_panel, "externalModule_panel");
            this.externalModule_panel.Name = "externalModule_panel";
            // 
            // subParaComboBox9
            // 
            this.subParaComboBox9.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox9.ComboBox.Dock")));
            this.subParaComboBox9.ComboBox.FormattingEnabled = true;
            this.subParaComboBox9.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox9.ComboBox.Location")));
            this.subParaComboBox9.ComboBox.Name = "comboBox1";
            this.subParaComboBox9.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox9.ComboBox.Size")));
            this.subParaComboBox9.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox9.ComboBox.TabIndex")));
            this.subParaComboBox9.F1Enable = true;
            this.subParaComboBox9.IdPara = "243";
            this.subParaComboBox9.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
            this.subParaComboBox9.Name = "subParaComboBox9";
            this.subParaComboBox9.ToolTipEnable = true;
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // subParaComboBox8
            // 
            this.subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
            this.subParaComboBox8.ComboBox.FormattingEnabled = true;
            this.subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
            this.subParaComboBox8.ComboBox.Name = "comboBox1";
            this.subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
            this.subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
            this.subParaComboBox8.F1Enable = true;
            this.subParaComboBox8.IdPara = "244";
            this.subParaComboBox8.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
            this.subParaComboBox8.Name = "subParaComboBox8";
            this.subParaComboBox8.ToolTipEnable = true;
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // subParaComboBox7
            // 
            this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
            this.subParaComboBox7.ComboBox.FormattingEnabled = true;
            this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
            this.subParaComboBox7.ComboBox.Name = "comboBox1";
            this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
            this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
            this.subParaComboBox7.F1Enable = true;
            this.subParaComboBox7.IdPara = "245";
            this.subParaComboBox7.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaComboBox6
            // 
            this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
            this.subParaComboBox6.ComboBox.FormattingEnabled = true;
            this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
            this.subParaComboBox6.ComboBox.Name = "comboBox1";
            this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
            this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
            this.subParaComboBox6.F1Enable = true;
            this.subParaComboBox6.IdPara = "246";
            this.subParaComboBox6.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaOptionButton1
            // 
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "243";
            this.subParaOptionButton1.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // subParaOptionButton4
            // 
            this.subParaOptionButton4.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton4.F1Enable = true;
            this.subParaOptionButton4.IdPara = "246";
            this.subParaOptionButton4.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton4, "subParaOptionButton4");
            this.subParaOptionButton4.Name = "subParaOptionButton4";
            this.subParaOptionButton4.ToolTipEnable = true;
            // 
            // subParaOptionButton2
            // 
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "244";
            this.subParaOptionButton2.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // subParaOptionButton3
            // 
            this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton3.F1Enable = true;
            this.subParaOptionButton3.IdPara = "245";
            this.subParaOptionButton3.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
            this.subParaOptionButton3.Name = "subParaOptionButton3";
            this.subParaOptionButton3.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // callParaAppli_OwnDrawButton5
            // 
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Thin3D;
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
            // callParaAppli_OwnDrawButton4
            // 
            this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Thin3D;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton4.Guid = "4f0f727d-1f8d-44d6-bc4f-b8eb085274b7";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Thin3D;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton3.Guid = "73009898-48dc-420d-84f6-e16979525d9f";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Thin3D;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton1.Guid = "a460192b-6137-4466-97dc-dc65a7c81839";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // ZENROVEX_ExternalOutputs
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "External outputs for ZENROVEX.";
            this.DesignedBy = "Erik Muster";
            this.DesignedFor = "ZENROVEX";
            this.Guid = new System.Guid("f891f28d-8336-4ffa-bd20-5b4c45320dc3");
            this.Name = "ZENROVEX_ExternalOutputs";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.externalModule_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        } // InitializeComponent ()

        #endregion

        #region Form Data

        /// <summary>
        /// Container that the designer hands to components needing disposal, such as the timer.
        /// </summary>
        private IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private SubParaOptionButton subParaOptionButton4;
        private SubParaOptionButton subParaOptionButton3;
        private SubParaOptionButton subParaOptionButton2;
        /// <summary>
        /// The four option buttons and the four combo boxes bind to parameters 243–246 at sub-index
        /// 0 through IdPara, each parameter being shown by one button and one combo box; the code
        /// behind never reads them.
        /// </summary>
        private SubParaOptionButton subParaOptionButton1;
        private Label label2;
        private SubParaComboBox subParaComboBox6;
        private Label label3;
        private SubParaComboBox subParaComboBox7;
        private Label label9;
        private SubParaComboBox subParaComboBox8;
        private Label label10;
        private SubParaComboBox subParaComboBox9;
        private Label label11;
        /// <summary>
        /// These four checkboxes are read and written only through FOINV by CheckLowActive and
        /// invert_CheckedChanged.
        /// </summary>
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private Label label1;
        /// <summary>
        /// Its Enabled state follows the IO1 bit of OPTN1, and it holds all parameter editors of
        /// the external module.
        /// </summary>
        private Panel externalModule_panel;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;

        #endregion
    } // Class ZENROVEX_ExternalOutputs
} // Namespace clineDevice
