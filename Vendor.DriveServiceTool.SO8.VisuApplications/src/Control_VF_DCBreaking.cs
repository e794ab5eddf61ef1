/*
 * A parameter entry panel: it binds combo boxes, text boxes and call buttons to drive parameters,
 * and switches each label and editor pair on or off depending on the values currently selected.
 * The constructor that takes a group runs init, which builds the controls, hands paraView1 to the
 * base class and starts a polling timer. Each tick pauses that timer, reruns ControlSelection and
 * then restarts it. When the view shuts down, AfterShutDown stops the timer and clears its
 * reference, which ends the tick cycle.
 */
namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.ParaControlLibrary;

    /// <summary>
    /// Main
    /// </summary>
    public class Control_VF_DCBreaking : SignedAppli
    {
        /// <summary>
        /// Controller wrapped around timer_ActivateAllowedChecker. It is set to null after
        /// shutdown, and both the tick handler and the shutdown handler check for that null before
        /// using it.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        private IContainer components;
        private Panel panel1;
        private ParaView paraView1;
        /// <summary>
        /// Its Tick handler and its 500 ms interval are set in InitializeComponent. It is created
        /// inside components, so Dispose releases it.
        /// </summary>
        private Timer timer_ActivateAllowedChecker;
        private Label label9;
        private SubParaFullTextBox subParaFullTextBox1;
        private SubParaComboBox subParaComboBox4;
        private Label label7;
        private SubParaFullTextBox subParaFullTextBox3;
        private CallParaAppli_Button callParaAppli_Button2;
        private Label label8;
        private Label label6;
        private SubParaFullTextBox subParaFullTextBox2;
        private SubParaComboBox subParaComboBox3;
        private Label label3;
        private CallParaAppli_Button callParaAppli_Button1;
        private SubParaComboBox subParaComboBox2;
        private Label label2;
        private Label label5;
        private Label label4;
        private SubParaComboBox subParaComboBox1;
        private Label label1;

        /// <summary>
        /// Initializes a new instance of the <see cref="Control_VF_DCBreaking"/> class.
        /// </summary>
        public Control_VF_DCBreaking()
        {
            ((BDialogData)this).Guid = new Guid("a3bb1540-61b5-4b93-92f6-be0132ed7400");
            ((BDialogData)this).Description = "DC breaking entry mask.";

            // This constructor never calls init. An instance made this way only builds the
            // controls: it has no ParaView binding, no timer and no initial enable pass.
            base.DesignedBy = "John Sample";
            base.DesignedFor = "ServoOne";

            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Control_VF_DCBreaking"/> class.
        /// </summary>
        /// <param name="group">The group.</param>
        public Control_VF_DCBreaking(IDmObject group)
            : base(group)
        {
            // init also runs InitializeComponent, so the group constructor must not call it a
            // second time.
            this.init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Control_VF_DCBreaking"/> class.
        /// </summary>
        /// <param name="args">The arguments.</param>
        public Control_VF_DCBreaking(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Inits this instance.
        /// </summary>
        private void init()
        {
            this.InitializeComponent();

            // paraView1 must be assigned before the timer starts, because the shutdown handler
            // registered next is what stops the timer.
            base.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
            this.paraView1.AfterShutDown += this.paraView1_AfterShutDown;

            // Wraps the designer timer together with this control. The wrapper's Stop and Start
            // calls are then used in place of the raw timer's.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

            // Runs once straight away, so the enabled state matches the parameter values at once
            // instead of after the first tick.
            ControlSelection();
        }

        /// <summary>
        /// Handles the AfterShutDown event of the paraView1 control.
        /// </summary>
        /// <param name="view">The view.</param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Clearing the field tells an in-progress tick, through its finally block, not to
            // restart the timer.
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Handles the Tick event of the Timer_ActivateAllowedChecker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The tick goes ahead only if the controller exists and Stop reports true. Stopping
            // first keeps another tick from re-entering while ControlSelection runs.
            if (this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
                //  ------------------------------------------------------------------------
                //  This do all thing !!

                ControlSelection();
            }
            catch (Exception ex)
            {
                // An exception is shown to the user rather than thrown, so the finally block still
                // restarts polling.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // If the view shut down during this tick, the field is now null and polling stays
                // stopped.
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
            // components owns the polling timer, so disposing it also releases the timer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Enables the controls according to the selected parameter values.
        /// </summary>
        private void ControlSelection()
        {
            // Every flag starts false. Any path that never sets a flag leaves its control pair
            // disabled.
            bool enableBeginControl = false;
            bool enableMechFunction = false;
            bool enablePhases = false;
            bool enableParamA = false;
            bool enableParamN = false;
            bool enableUdc = false;
            bool enableUin = false;
            bool enableLin = false;

            // If any of the three deciding combo boxes has no bound parameter, the method returns
            // and every control keeps its current enabled state.
            if (this.subParaComboBox1.SubPara == null || this.subParaComboBox2.SubPara == null || this.subParaComboBox3.SubPara == null)
            {
                return;
            }

            try
            {
                // for subParaComboBox1
                long dcBreakingInUse = this.subParaComboBox1.SubPara.AsInt;

                // Only the value -2 opens the detail area. Any other value, including 0, disables
                // every pair except the top combo box, which this method never touches.
                if (dcBreakingInUse == -2)
                {
                    enableBeginControl = true;
                    enableMechFunction = true;
                    enablePhases = true;
                    enableParamA = true;
                    enableParamN = true;
                    enableUdc = true;
                    enableUin = true;
                    enableLin = true;
                }
                else
                {
                    enableBeginControl = false;
                    enableMechFunction = false;
                    enablePhases = false;
                    enableParamA = false;
                    enableParamN = false;
                    enableUdc = false;
                    enableUin = false;
                    enableLin = false;
                }

                if (dcBreakingInUse == -2)
                {
                    // for subParaComboBox2
                    long dcoBreakingBegin = this.subParaComboBox2.SubPara.AsInt;

                    // Example: combo1 = -2 and combo2 = 1 enables the mechanical function pair and
                    // the parameter A pair. With combo2 = 2, the phases button and parameter A are
                    // enabled instead.
                    switch (dcoBreakingBegin)
                    {
                        case 0:
                            {
                                enableMechFunction = false;
                                enablePhases = false;
                                enableParamA = false;
                                enableParamN = false;
                                enableUdc = false;
                                enableUin = false;
                                enableLin = false;
                                break;
                            }

                        case 1:
                            {
                                enableMechFunction = true;
                                enablePhases = false;
                                enableParamA = true;
                                break;
                            }

                        case 2:
                            {
                                enableMechFunction = false;
                                enablePhases = true;
                                enableParamA = true;
                                break;
                            }
                        // Any value other than 0, 1 or 2 clears the flags here. The check below
                        // still enables N, Uin and Lin for it, because that check tests only for
                        // non-zero.
                        default:
                            {
                                enableMechFunction = false;
                                enablePhases = false;
                                enableParamA = false;
                                enableParamN = false;
                                enableUdc = false;
                                enableUin = false;
                                enableLin = false;
                                break;
                            }
                    }

                    // This applies to every non-zero begin value, including those that hit the
                    // default case. There combo box 3 is disabled, yet its value still decides the
                    // Udc button.
                    if (dcoBreakingBegin != 0)
                    {
                        enableParamN = true;
                        enableUin = true;
                        enableLin = true;

                        long currentLimit = this.subParaComboBox3.SubPara.AsInt;

                        // Example: combo1 = -2, combo2 = 1 and combo3 = 2 enables every pair
                        // except phases. With combo3 = 0 or 3, the Udc button also stays disabled.
                        switch (currentLimit)
                        {
                            case 0:
                                {
                                    enableUdc = false;
                                    break;
                                }

                            case 1:
                            case 2:
                                {
                                    enableUdc = true;
                                    break;
                                }

                            default:
                                {
                                    enableUdc = false;
                                    break;
                                }
                        }
                    }
                }

                // Each label is enabled or disabled together with its editor or button, so the two
                // always look the same.
                label2.Enabled = enableBeginControl;
                subParaComboBox2.Enabled = enableBeginControl;

                label4.Enabled = enableMechFunction;
                subParaComboBox4.Enabled = enableMechFunction;

                label5.Enabled = enablePhases;
                callParaAppli_Button1.Enabled = enablePhases;

                label3.Enabled = enableParamA;
                subParaComboBox3.Enabled = enableParamA;

                label6.Enabled = enableParamN;
                subParaFullTextBox2.Enabled = enableParamN;

                label8.Enabled = enableUdc;
                callParaAppli_Button2.Enabled = enableUdc;

                label7.Enabled = enableUin;
                subParaFullTextBox3.Enabled = enableUin;

                label9.Enabled = enableLin;
                subParaFullTextBox1.Enabled = enableLin;
            }
            catch (Exception ex)
            {
                // Reading AsInt happens before any Enabled assignment. If a read fails, the
                // failure is logged as a warning and all controls stay as they were.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Control_VF_DCBreaking));
            this.panel1 = new Panel();
            this.label9 = new Label();
            this.subParaFullTextBox1 = new SubParaFullTextBox();
            this.subParaComboBox4 = new SubParaComboBox();
            this.label7 = new Label();
            this.subParaFullTextBox3 = new SubParaFullTextBox();
            this.callParaAppli_Button2 = new CallParaAppli_Button();
            this.label8 = new Label();
            this.label6 = new Label();
            this.subParaFullTextBox2 = new SubParaFullTextBox();
            this.subParaComboBox3 = new SubParaComboBox();
            this.label3 = new Label();
            this.callParaAppli_Button1 = new CallParaAppli_Button();
            this.subParaComboBox2 = new SubParaComboBox();
            this.label2 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.subParaComboBox1 = new SubParaComboBox();
            this.label1 = new Label();
            this.paraView1 = new ParaView();
            this.timer_ActivateAllowedChecker = new Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.subParaComboBox4);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "5005";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
            this.subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
            this.subParaFullTextBox1.TextBox.Anchor = (AnchorStyles)resources.GetObject("subParaFullTextBox1.TextBox.Anchor");
            this.subParaFullTextBox1.TextBox.BackgroundImage = (Image)resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage");
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout");
            this.subParaFullTextBox1.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox1.TextBox.Dock");
            this.subParaFullTextBox1.TextBox.Font = (Font)resources.GetObject("subParaFullTextBox1.TextBox.Font");
            this.subParaFullTextBox1.TextBox.ImeMode = (ImeMode)resources.GetObject("subParaFullTextBox1.TextBox.ImeMode");
            this.subParaFullTextBox1.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox1.TextBox.Location");
            this.subParaFullTextBox1.TextBox.MaximumSize = (Size)resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize");
            this.subParaFullTextBox1.TextBox.MaxLength = (int)resources.GetObject("subParaFullTextBox1.TextBox.MaxLength");
            this.subParaFullTextBox1.TextBox.Multiline = (bool)resources.GetObject("subParaFullTextBox1.TextBox.Multiline");
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.PasswordChar = (char)resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar");
            this.subParaFullTextBox1.TextBox.RightToLeft = (RightToLeft)resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft");
            this.subParaFullTextBox1.TextBox.ScrollBars = (ScrollBars)resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars");
            this.subParaFullTextBox1.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox1.TextBox.Size");
            this.subParaFullTextBox1.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox1.TextBox.TabIndex");
            this.subParaFullTextBox1.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox1.TextBox.TextAlign");
            this.subParaFullTextBox1.TextBox.WordWrap = (bool)resources.GetObject("subParaFullTextBox1.TextBox.WordWrap");
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox4.ComboBox.AccessibleDescription");
            this.subParaComboBox4.ComboBox.AccessibleName = resources.GetString("subParaComboBox4.ComboBox.AccessibleName");
            this.subParaComboBox4.ComboBox.Anchor = (AnchorStyles)resources.GetObject("subParaComboBox4.ComboBox.Anchor");
            this.subParaComboBox4.ComboBox.BackgroundImage = (Image)resources.GetObject("subParaComboBox4.ComboBox.BackgroundImage");
            this.subParaComboBox4.ComboBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaComboBox4.ComboBox.BackgroundImageLayout");
            this.subParaComboBox4.ComboBox.Dock = (DockStyle)resources.GetObject("subParaComboBox4.ComboBox.Dock");
            this.subParaComboBox4.ComboBox.FlatStyle = (FlatStyle)resources.GetObject("subParaComboBox4.ComboBox.FlatStyle");
            this.subParaComboBox4.ComboBox.Font = (Font)resources.GetObject("subParaComboBox4.ComboBox.Font");
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.ImeMode = (ImeMode)resources.GetObject("subParaComboBox4.ComboBox.ImeMode");
            this.subParaComboBox4.ComboBox.IntegralHeight = (bool)resources.GetObject("subParaComboBox4.ComboBox.IntegralHeight");
            this.subParaComboBox4.ComboBox.Location = (Point)resources.GetObject("subParaComboBox4.ComboBox.Location");
            this.subParaComboBox4.ComboBox.MaxDropDownItems = (int)resources.GetObject("subParaComboBox4.ComboBox.MaxDropDownItems");
            this.subParaComboBox4.ComboBox.MaximumSize = (Size)resources.GetObject("subParaComboBox4.ComboBox.MaximumSize");
            this.subParaComboBox4.ComboBox.MaxLength = (int)resources.GetObject("subParaComboBox4.ComboBox.MaxLength");
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.RightToLeft = (RightToLeft)resources.GetObject("subParaComboBox4.ComboBox.RightToLeft");
            this.subParaComboBox4.ComboBox.Size = (Size)resources.GetObject("subParaComboBox4.ComboBox.Size");
            this.subParaComboBox4.ComboBox.TabIndex = (int)resources.GetObject("subParaComboBox4.ComboBox.TabIndex");
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "5087";
            this.subParaComboBox4.IdSubPara = "0";
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox3
            // 
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "5088";
            this.subParaFullTextBox3.IdSubPara = "0";
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox3.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox3.TextBox.AccessibleDescription");
            this.subParaFullTextBox3.TextBox.AccessibleName = resources.GetString("subParaFullTextBox3.TextBox.AccessibleName");
            this.subParaFullTextBox3.TextBox.Anchor = (AnchorStyles)resources.GetObject("subParaFullTextBox3.TextBox.Anchor");
            this.subParaFullTextBox3.TextBox.BackgroundImage = (Image)resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImage");
            this.subParaFullTextBox3.TextBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout");
            this.subParaFullTextBox3.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox3.TextBox.Dock");
            this.subParaFullTextBox3.TextBox.Font = (Font)resources.GetObject("subParaFullTextBox3.TextBox.Font");
            this.subParaFullTextBox3.TextBox.ImeMode = (ImeMode)resources.GetObject("subParaFullTextBox3.TextBox.ImeMode");
            this.subParaFullTextBox3.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox3.TextBox.Location");
            this.subParaFullTextBox3.TextBox.MaximumSize = (Size)resources.GetObject("subParaFullTextBox3.TextBox.MaximumSize");
            this.subParaFullTextBox3.TextBox.MaxLength = (int)resources.GetObject("subParaFullTextBox3.TextBox.MaxLength");
            this.subParaFullTextBox3.TextBox.Multiline = (bool)resources.GetObject("subParaFullTextBox3.TextBox.Multiline");
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.PasswordChar = (char)resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar");
            this.subParaFullTextBox3.TextBox.RightToLeft = (RightToLeft)resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft");
            this.subParaFullTextBox3.TextBox.ScrollBars = (ScrollBars)resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars");
            this.subParaFullTextBox3.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox3.TextBox.Size");
            this.subParaFullTextBox3.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox3.TextBox.TabIndex");
            this.subParaFullTextBox3.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox3.TextBox.TextAlign");
            this.subParaFullTextBox3.TextBox.WordWrap = (bool)resources.GetObject("subParaFullTextBox3.TextBox.WordWrap");
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // callParaAppli_Button2
            // 
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.BackColor = SystemColors.Control;
            this.callParaAppli_Button2.Guid = "1d901358-dbc0-46f2-bde3-68700efc2994";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox2
            // 
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "5089";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox2.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox2.TextBox.AccessibleDescription");
            this.subParaFullTextBox2.TextBox.AccessibleName = resources.GetString("subParaFullTextBox2.TextBox.AccessibleName");
            this.subParaFullTextBox2.TextBox.Anchor = (AnchorStyles)resources.GetObject("subParaFullTextBox2.TextBox.Anchor");
            this.subParaFullTextBox2.TextBox.BackgroundImage = (Image)resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImage");
            this.subParaFullTextBox2.TextBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout");
            this.subParaFullTextBox2.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox2.TextBox.Dock");
            this.subParaFullTextBox2.TextBox.Font = (Font)resources.GetObject("subParaFullTextBox2.TextBox.Font");
            this.subParaFullTextBox2.TextBox.ImeMode = (ImeMode)resources.GetObject("subParaFullTextBox2.TextBox.ImeMode");
            this.subParaFullTextBox2.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox2.TextBox.Location");
            this.subParaFullTextBox2.TextBox.MaximumSize = (Size)resources.GetObject("subParaFullTextBox2.TextBox.MaximumSize");
            this.subParaFullTextBox2.TextBox.MaxLength = (int)resources.GetObject("subParaFullTextBox2.TextBox.MaxLength");
            this.subParaFullTextBox2.TextBox.Multiline = (bool)resources.GetObject("subParaFullTextBox2.TextBox.Multiline");
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.PasswordChar = (char)resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar");
            this.subParaFullTextBox2.TextBox.RightToLeft = (RightToLeft)resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft");
            this.subParaFullTextBox2.TextBox.ScrollBars = (ScrollBars)resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars");
            this.subParaFullTextBox2.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox2.TextBox.Size");
            this.subParaFullTextBox2.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox2.TextBox.TabIndex");
            this.subParaFullTextBox2.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox2.TextBox.TextAlign");
            this.subParaFullTextBox2.TextBox.WordWrap = (bool)resources.GetObject("subParaFullTextBox2.TextBox.WordWrap");
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox3.ComboBox.AccessibleDescription");
            this.subParaComboBox3.ComboBox.AccessibleName = resources.GetString("subParaComboBox3.ComboBox.AccessibleName");
            this.subParaComboBox3.ComboBox.Anchor = (AnchorStyles)resources.GetObject("subParaComboBox3.ComboBox.Anchor");
            this.subParaComboBox3.ComboBox.BackgroundImage = (Image)resources.GetObject("subParaComboBox3.ComboBox.BackgroundImage");
            this.subParaComboBox3.ComboBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout");
            this.subParaComboBox3.ComboBox.Dock = (DockStyle)resources.GetObject("subParaComboBox3.ComboBox.Dock");
            this.subParaComboBox3.ComboBox.FlatStyle = (FlatStyle)resources.GetObject("subParaComboBox3.ComboBox.FlatStyle");
            this.subParaComboBox3.ComboBox.Font = (Font)resources.GetObject("subParaComboBox3.ComboBox.Font");
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.ImeMode = (ImeMode)resources.GetObject("subParaComboBox3.ComboBox.ImeMode");
            this.subParaComboBox3.ComboBox.IntegralHeight = (bool)resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight");
            this.subParaComboBox3.ComboBox.Location = (Point)resources.GetObject("subParaComboBox3.ComboBox.Location");
            this.subParaComboBox3.ComboBox.MaxDropDownItems = (int)resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems");
            this.subParaComboBox3.ComboBox.MaximumSize = (Size)resources.GetObject("subParaComboBox3.ComboBox.MaximumSize");
            this.subParaComboBox3.ComboBox.MaxLength = (int)resources.GetObject("subParaComboBox3.ComboBox.MaxLength");
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.RightToLeft = (RightToLeft)resources.GetObject("subParaComboBox3.ComboBox.RightToLeft");
            this.subParaComboBox3.ComboBox.Size = (Size)resources.GetObject("subParaComboBox3.ComboBox.Size");
            this.subParaComboBox3.ComboBox.TabIndex = (int)resources.GetObject("subParaComboBox3.ComboBox.TabIndex");
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "5086";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // callParaAppli_Button1
            // 
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = SystemColors.Control;
            this.callParaAppli_Button1.Guid = "1aaaf351-c953-41cc-85e9-cfeaa5263077";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox2.ComboBox.AccessibleDescription");
            this.subParaComboBox2.ComboBox.AccessibleName = resources.GetString("subParaComboBox2.ComboBox.AccessibleName");
            this.subParaComboBox2.ComboBox.Anchor = (AnchorStyles)resources.GetObject("subParaComboBox2.ComboBox.Anchor");
            this.subParaComboBox2.ComboBox.BackgroundImage = (Image)resources.GetObject("subParaComboBox2.ComboBox.BackgroundImage");
            this.subParaComboBox2.ComboBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout");
            this.subParaComboBox2.ComboBox.Dock = (DockStyle)resources.GetObject("subParaComboBox2.ComboBox.Dock");
            this.subParaComboBox2.ComboBox.FlatStyle = (FlatStyle)resources.GetObject("subParaComboBox2.ComboBox.FlatStyle");
            this.subParaComboBox2.ComboBox.Font = (Font)resources.GetObject("subParaComboBox2.ComboBox.Font");
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.ImeMode = (ImeMode)resources.GetObject("subParaComboBox2.ComboBox.ImeMode");
            this.subParaComboBox2.ComboBox.IntegralHeight = (bool)resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight");
            this.subParaComboBox2.ComboBox.Location = (Point)resources.GetObject("subParaComboBox2.ComboBox.Location");
            this.subParaComboBox2.ComboBox.MaxDropDownItems = (int)resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems");
            this.subParaComboBox2.ComboBox.MaximumSize = (Size)resources.GetObject("subParaComboBox2.ComboBox.MaximumSize");
            this.subParaComboBox2.ComboBox.MaxLength = (int)resources.GetObject("subParaComboBox2.ComboBox.MaxLength");
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.RightToLeft = (RightToLeft)resources.GetObject("subParaComboBox2.ComboBox.RightToLeft");
            this.subParaComboBox2.ComboBox.Size = (Size)resources.GetObject("subParaComboBox2.ComboBox.Size");
            this.subParaComboBox2.ComboBox.TabIndex = (int)resources.GetObject("subParaComboBox2.ComboBox.TabIndex");
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "5085";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
            this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
            this.subParaComboBox1.ComboBox.Anchor = (AnchorStyles)resources.GetObject("subParaComboBox1.ComboBox.Anchor");
            this.subParaComboBox1.ComboBox.BackgroundImage = (Image)resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage");
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout");
            this.subParaComboBox1.ComboBox.Dock = (DockStyle)resources.GetObject("subParaComboBox1.ComboBox.Dock");
            this.subParaComboBox1.ComboBox.FlatStyle = (FlatStyle)resources.GetObject("subParaComboBox1.ComboBox.FlatStyle");
            this.subParaComboBox1.ComboBox.Font = (Font)resources.GetObject("subParaComboBox1.ComboBox.Font");
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = (ImeMode)resources.GetObject("subParaComboBox1.ComboBox.ImeMode");
            this.subParaComboBox1.ComboBox.IntegralHeight = (bool)resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight");
            this.subParaComboBox1.ComboBox.Location = (Point)resources.GetObject("subParaComboBox1.ComboBox.Location");
            this.subParaComboBox1.ComboBox.MaxDropDownItems = (int)resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems");
            this.subParaComboBox1.ComboBox.MaximumSize = (Size)resources.GetObject("subParaComboBox1.ComboBox.MaximumSize");
            this.subParaComboBox1.ComboBox.MaxLength = (int)resources.GetObject("subParaComboBox1.ComboBox.MaxLength");
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = (RightToLeft)resources.GetObject("subParaComboBox1.ComboBox.RightToLeft");
            this.subParaComboBox1.ComboBox.Size = (Size)resources.GetObject("subParaComboBox1.ComboBox.Size");
            this.subParaComboBox1.ComboBox.TabIndex = (int)resources.GetObject("subParaComboBox1.ComboBox.TabIndex");
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "2219";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Control_VF_DCBreaking
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.panel1);
            ((BDialogData)this).Description = "DC breaking entry mask.";
            base.DesignedBy = "John Sample";
            base.DesignedFor = "ServoOne";
            ((BDialogData)this).Guid = new Guid("a3bb1540-61b5-4b93-92f6-be0132ed7400");
            this.Name = "Control_VF_DCBreaking";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
