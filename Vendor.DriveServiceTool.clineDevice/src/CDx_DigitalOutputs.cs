/*
 * Shows an edit form for drive parameters 240, 241, 242, 250 and 251, each bound to both an option
 * button and a combo box. After the controls are built, init finds the owning device and its
 * parameter set, then hides the labels for 250 and 251 when the user's level is below their access
 * level. A timer controller is started here and is stopped and dropped when the ParaView shuts
 * down. The device and parameter set are shared through fields and must be looked up in that
 * order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.clineDevice
    {
    /// <summary> 
    /// Entry masks for digital outputs.
    /// </summary>
    public class   CDx_DigitalOutputs : SignedAppli
        {
        /// <summary>
        /// Found by searching backward from LinkObject; GetParaSet and CheckParameter both depend
        /// on it.
        /// </summary>
        private Interfaces.IParaDevice device;
        private Interfaces.IParaSet paraSet;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; null once the ParaView has shut down, which stops
        /// the tick from restarting it.
        /// </summary>
        private IFrame.ITimerController ActivateAllowedTimer;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// use following values to identify the corresponding parameter or sub parameter
        public enum ParameterList : int
            {
            /// <summary>
            /// These values match the IdPara strings "250" and "251" that the designer gives to
            /// subParaComboBox5/subParaOptionButton5 and subParaComboBox4/subParaOptionButton4.
            /// </summary>
            FOS04 = 250,
            FOS03 = 251
            }
        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label8;
        private ParaControlLibrary.SubParaComboBox subParaComboBox5;
        private System.Windows.Forms.Label label7;
        private ParaControlLibrary.SubParaComboBox subParaComboBox4;
        private System.Windows.Forms.Label label6;
        private ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label5;
        private ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label4;
        private ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Created in components with a 1000 ms interval, so it ticks about once per second while
        /// the controller runs it.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton1;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton5;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton4;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton3;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        /// <summary>
        /// Constructor
        /// </summary>
        public CDx_DigitalOutputs()
            {
            this.Guid = new System.Guid("8b3f7d09-5d27-407a-b6f2-6fd2a2fd8a02");
            this.Description = "Entry masks for digital outputs.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CDx";
            // This constructor only builds the controls; it does not bind the ParaView, look up
            // the device or start the timer.
            InitializeComponent();
            }

        public CDx_DigitalOutputs(IDmObject group)
            : base(group)
            {
            init();
            }

        /// <summary>
        /// args[0] names a child of the project; an empty args array throws before the base
        /// constructor runs.
        /// </summary>
        public CDx_DigitalOutputs(string[] args)
            : this((((BService.Instance.Project) as IDmObject).ChildAt(args[0]) ))
            {
            }

        /// <summary>
        /// The order matters: the controls must exist before the ParaView is wired up, the device
        /// must be found before its parameter set, and the parameter set must be found before
        /// CheckParameter reads access levels.
        /// </summary>
        private void init()
            {
            // initialize the GUI part of this application
            this.InitializeComponent();
            // configure the ParaView (use always this template!)
            this.ParaView = paraView1 as IParaView;
            paraView1.ParentControl = this as Control;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            GetParaSet();
            CheckParameter();

            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();
            }
        #region ParaView Event
        private void paraView1_AfterShutDown(IParaView view)
            {
                if (this.ActivateAllowedTimer != null)
                    {
                    this.ActivateAllowedTimer.Stop();
                    this.ActivateAllowedTimer = null;
                    }
            }
        #endregion ParaView Event

        #region Initialization

        private void GetActualDevice()
            {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            }

        private void GetParaSet()
            {
            // A null device from GetActualDevice makes this call throw, and init does not catch
            // it.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
            }


        private void CheckParameter()
            {
            try
                {
                uint currentUserLevel = BService.Instance.GlobalUserLevel;
                try
                    {
                    // For example, with a user level of 2 and an access level of 3, label8 is
                    // hidden; with 3 and 3 it is shown. Only the label changes; subParaComboBox5
                    // stays as it is.
                    uint nextParameterLevel = paraSet.Parameter((uint)ParameterList.FOS04).AccessLevel;
                    if (currentUserLevel < nextParameterLevel)
                        {
                        label8.Visible = false;
                        }
                    else
                        {
                        label8.Visible = true;
                        }

                    }
                catch (Exception)
                    {            
                    // Any failure to read the parameter, for example when it is missing, hides the
                    // label rather than stopping the check of FOS03.
                    label8.Visible = false;
                    }

                try
                    {
                    uint nextParameterLevel = paraSet.Parameter((uint)ParameterList.FOS03).AccessLevel;
                    if (currentUserLevel < nextParameterLevel)
                        {
                        label7.Visible = false;
                        }
                    else
                        {
                        label7.Visible = true;
                        }

                    }
                catch (Exception)
                    {
                    label7.Visible = false;
                    }
                }

            catch (Exception ex)
                {
                // Reached only if reading GlobalUserLevel itself fails, because each parameter
                // lookup has its own catch.
                BService.Instance.MessageCollection.AddWarning(ex);
                }
            }

        #endregion

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
            {
            // Stop returning false makes this tick return without restarting the timer.
            if( (this.ActivateAllowedTimer == null) || (this.ActivateAllowedTimer.Stop() == false) )
                return;
            try
                {
                }
            finally
                {
                // The null check keeps a shutdown that happens during the tick from being undone
                // by a restart.
                if(this.ActivateAllowedTimer != null)
                    this.ActivateAllowedTimer.Start();
                }

            }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
            {
            if( disposing )
                {
                // components owns timer_ActivateAllowedChecker, so disposing it also disposes the
                // timer.
                if( components != null )
                components.Dispose();
                }
            base.Dispose( disposing );
            }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CDx_DigitalOutputs));
            this.paraView1 = new ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaOptionButton5 = new ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton4 = new ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton3 = new ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton2 = new ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton1 = new ParaControlLibrary.SubParaOptionButton();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaComboBox5 = new ParaControlLibrary.SubParaComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaComboBox4 = new ParaControlLibrary.SubParaComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new ParaControlLibrary.SubParaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new ParaControlLibrary.SubParaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.callParaAppli_OwnDrawButton5 = new ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton4 = new ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton1 = new ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Controls.Add(this.subParaOptionButton5);
            this.panel1.Controls.Add(this.subParaOptionButton4);
            this.panel1.Controls.Add(this.subParaOptionButton3);
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.subParaComboBox5);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaComboBox4);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // subParaOptionButton5
            // 
            this.subParaOptionButton5.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton5.F1Enable = true;
            this.subParaOptionButton5.IdPara = "250";
            this.subParaOptionButton5.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton5, "subParaOptionButton5");
            this.subParaOptionButton5.Name = "subParaOptionButton5";
            this.subParaOptionButton5.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaOptionButton5))};
            this.subParaOptionButton5.ToolTipEnable = true;
            // 
            // subParaOptionButton4
            // 
            this.subParaOptionButton4.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton4.F1Enable = true;
            this.subParaOptionButton4.IdPara = "251";
            this.subParaOptionButton4.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton4, "subParaOptionButton4");
            this.subParaOptionButton4.Name = "subParaOptionButton4";
            this.subParaOptionButton4.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaOptionButton4))};
            this.subParaOptionButton4.ToolTipEnable = true;
            // 
            // subParaOptionButton3
            // 
            this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton3.F1Enable = true;
            this.subParaOptionButton3.IdPara = "242";
            this.subParaOptionButton3.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
            this.subParaOptionButton3.Name = "subParaOptionButton3";
            this.subParaOptionButton3.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaOptionButton3))};
            this.subParaOptionButton3.ToolTipEnable = true;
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
        ((System.Windows.Forms.Control)(this.subParaOptionButton2))};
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
        ((System.Windows.Forms.Control)(this.subParaOptionButton1))};
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaComboBox5
            // 
            // 
            // subParaComboBox5.ComboBox
            // 
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "250";
            this.subParaComboBox5.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox5)),
        ((System.Windows.Forms.Control)(this.subParaComboBox5.ComboBox))};
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaComboBox4
            // 
            // 
            // subParaComboBox4.ComboBox
            // 
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "251";
            this.subParaComboBox4.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox4)),
        ((System.Windows.Forms.Control)(this.subParaComboBox4.ComboBox))};
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaComboBox3
            // 
            // 
            // subParaComboBox3.ComboBox
            // 
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "242";
            this.subParaComboBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox3)),
        ((System.Windows.Forms.Control)(this.subParaComboBox3.ComboBox))};
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaComboBox2
            // 
            // 
            // subParaComboBox2.ComboBox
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
        ((System.Windows.Forms.Control)(this.subParaComboBox2)),
        ((System.Windows.Forms.Control)(this.subParaComboBox2.ComboBox))};
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaComboBox1
            // 
            // 
            // subParaComboBox1.ComboBox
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
        ((System.Windows.Forms.Control)(this.subParaComboBox1)),
        ((System.Windows.Forms.Control)(this.subParaComboBox1.ComboBox))};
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
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // callParaAppli_OwnDrawButton5
            // 
            this.callParaAppli_OwnDrawButton5.BorderStyle = ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Simple;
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
            this.callParaAppli_OwnDrawButton4.BorderStyle = ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Simple;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = null;
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton4.Guid = "4f0f727d-1f8d-44d6-bc4f-b8eb085274b7";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.BorderStyle = ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Simple;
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
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.BorderStyle = ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Simple;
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
            // CDx_DigitalOutputs
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry masks for digital outputs.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("8b3f7d09-5d27-407a-b6f2-6fd2a2fd8a02");
            this.Name = "CDx_DigitalOutputs";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

            }
        #endregion
        }
    }
