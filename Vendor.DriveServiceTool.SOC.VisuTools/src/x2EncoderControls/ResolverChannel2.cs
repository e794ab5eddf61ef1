/*
 * Shows and edits the channel 2 encoder settings of a drive axis, and enables a detection button
 * only while the drive is in a suitable state. The constructor links the control to a device
 * object and its parameter set, then Init picks the rotative or linear panel from the stored
 * IsLinear flag and starts a once-per-second state check. The radio buttons write IsLinear back
 * and swap which of the two panels is shown. The detection button runs the offset detection and,
 * if it starts, switches to an hourglass cursor. Close stops the checker and shuts down the
 * parameter view.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;

using Vendor.DriveServiceTool.KernelTools;
using System.Runtime.InteropServices;


namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    public class ResolverChannel2 : BasicControl
    {
        /// <summary>
        /// Parameter numbers. ENC_CH2_Settings and the control word go through AxisParaID to get
        /// the axis-specific id; SystemState is read by its plain number.
        /// </summary>
        public enum ParameterList : int
        {
            MPRO_DRVCOM_SystemState = 200,
            MPRO_DRVCOM_ControlWord = 2251,
            ENC_CH2_Settings = 2868
        }

        /// <summary>
        /// Sub-parameter indices inside ENC_CH2_Settings. The shown code only reads and writes
        /// IsLinear.
        /// </summary>
        public enum ENC_CH2_Settings_indices : int
        { 
           Select = 0,
           IsLinear = 1,
           AbsEncoder = 2
        }

        /// <summary>
        /// Wraps the designer timer. It is set to null in Close, so a tick that ends after closing
        /// does not restart it.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Cursor handle made from the hourglass bytes on the first successful detection and reused
        /// on later clicks.
        /// </summary>
        private IntPtr hCursor;

        /// <summary>
        /// Only builds the designer controls. No link object is set and no timer is started, so the
        /// control stays inert.
        /// </summary>
        public ResolverChannel2() :
            base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The ParaSet must be assigned before Init, because Init reads IsLinear through it.
        /// </summary>
        public ResolverChannel2(IDmObject _linkObject) :
            this()
        {
            paraView1.ParentControl = this;
            this.ParaView = this.paraView1;
            this.LinkObject = _linkObject;
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
            this.Init();
        }

        /// <summary>
        /// Returns before the radio setup and the timer start when the combo box was not created.
        /// </summary>
        private void Init()
        {
            if (this.subParaComboBox15 == null)
            {
                return;
            }

            InitRotativeLinearRadioButtons();

            // start state checker
            ActivateAllowedTimer = BService.Instance.GetTimerController(
                this.timer_ActivateAllowedChecker, this);
            // The first tick fires after the timer interval, which is 1000 ms, so the button keeps
            // its designer state until then.
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Cached by GetActualDevice. Callers refresh it just before use.
        /// </summary>
        private IParaDevice device;

        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice))
                as IParaDevice;
        }

        private void GetParaSet()
        {
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        #region initialization functions rotative/linear

        /// <summary>
        /// Reads IsLinear and checks exactly one radio button. It treats only the value 1 as
        /// linear, so a missing axis gives 0 and selects rotative.
        /// </summary>
        private void InitRotativeLinearRadioButtons()
        {
            //first check if axis is linear or rotative:
            var device = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            long is_linear = 0;
 
            if (device != null)
            {
                var rotative_selection_para_id = device.AxisParaID((uint)ParameterList.ENC_CH2_Settings);
                is_linear = this.ParaView.ParaSet.Parameter(rotative_selection_para_id).SubParameter((uint)ENC_CH2_Settings_indices.IsLinear).DirectAsInt;
            }

            this.resolverLinear_radioButton.Checked = is_linear == 1;
            this.resolverRotative_radioButton.Checked = !(this.resolverLinear_radioButton.Checked);
            // Reuses the click handler to place and show the right panel. The stored value is 0 or
            // 1 and matches the selection, so no write happens here. Any other value, for example
            // 2, selects rotative and gets overwritten with 0.
            rotative_linear_channel2_radioButton_Click(this.resolverRotative_radioButton, new EventArgs());
        }
        
        /// <summary>
        /// Runs for both radio buttons. It maps rotative to IsLinear 0 and linear to 1, and writes
        /// only on a difference, to avoid a needless parameter write.
        /// </summary>
        private void rotative_linear_channel2_radioButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Refreshes ParaSet, since the link may now resolve to a different set than the
                // one at construction.
                this.GetParaSet();
                //first check if axis is linear or rotative, and set it:
                var device = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (device != null)
                {
                    long rotativeIndex = this.resolverRotative_radioButton.Checked ? 0 : 1;
                    var rotative_selection_para_id = device.AxisParaID((uint)ParameterList.ENC_CH2_Settings);
                    long rotativeValue = this.ParaView.ParaSet.Parameter(rotative_selection_para_id).SubParameter((uint)ENC_CH2_Settings_indices.IsLinear).DirectAsInt;

                    // change rotative/linear only if it is not already so
                    if (rotativeIndex != rotativeValue)
                    {
                        this.ParaView.ParaSet.Parameter(rotative_selection_para_id).SubParameter((uint)ENC_CH2_Settings_indices.IsLinear).DirectAsInt = rotativeIndex;
                    }
                }

                // Both panels share one spot below panel6. For example, panel6 at (10, 20) gives
                // (4, 167), and only the selected panel is made visible.
                System.Drawing.Point pos = this.panel6.Location;
                pos.Y += 147;
                pos.X -= 6;


                if (this.resolverRotative_radioButton.Checked)
                {                    
                    this.rotativeEncoder_channel2_panel.Location = pos;
                    this.rotativeEncoder_channel2_panel.Visible = true;
                    this.linearEncoder_channel2_panel.Visible = false;
                }
                else
                {
                    this.linearEncoder_channel2_panel.Location = pos;
                    this.linearEncoder_channel2_panel.Visible = true;
                    this.rotativeEncoder_channel2_panel.Visible = false;
                }

            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        #endregion


        /// <summary>
        /// The device and ParaSet are refreshed before the detection helper is initialised with
        /// them, and the message buffer is cleared first.
        /// </summary>
        private void encoderDetection_button_Click(object sender, EventArgs e)
        {
            GetParaSet();
            GetActualDevice();

            AutomaticFunctionMessageBuffer.Clear();
            x2testSignalFunctions.Init(null, device, this.ParaView.ParaSet, this.LinkObject);

            // The hourglass cursor is set only when detection starts. Otherwise the default cursor
            // is restored.
            if (x2testSignalFunctions.EncoderOffsetDetection())
            {
                byte[] bitMap = Vendor.DriveServiceTool.GeneralRessources.Files.hourglass;

                try
                {
                    // Creates the handle only once. A failure here is logged as a warning, and the
                    // cursor is left unchanged.
                    if (hCursor == IntPtr.Zero) hCursor = CreateIconFromResource(bitMap, (uint)bitMap.Length, false, (uint)0x30000);
                    //reate new Cursor using the handle
                    Cursor newCursor = new Cursor(hCursor);
                    this.Cursor = newCursor;
                    NewCursor(newCursor);
                }
                catch (Exception exc)
                {
                    BService.Instance.MessageCollection.AddWarning(exc);
                }
            }
            else
            {
                Cursor newCursor = Cursors.Default;
                this.Cursor = newCursor;
            }
        }

        #region button activation checker
        /// <summary>
        /// Computes button3.Enabled from the project and device online state, the menu locks, and
        /// three status bits. Any exception keeps the previous enabled state and logs a warning.
        /// </summary>
        private void CheckEncoderInitializationButtonEnabled()
        {
            try
            {
                this.GetParaSet();
                this.GetActualDevice();

                // read device status (from MPro200 paras via ParaSet)
                bool deviceReadyForSwitchOn = (this.ParaView.ParaSet.Parameter((uint)ParameterList.MPRO_DRVCOM_SystemState).SubParameter(0).DirectAsInt & 4) == 4;

                // For a null axis, both flags stay false and the button is disabled.
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                bool axisReadyForSwitchOn = false;
                bool axisEnabled = false;

                if (axis != null)
                {
                   uint controlWordParaId = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
                   long controlWord = this.ParaView.ParaSet.Parameter(controlWordParaId).SubParameter(0).DirectAsInt;

                   // Bit 4 means ready and bit 0 means enabled. For example, a control word of
                   // 0x10 gives ready and not enabled, which allows the button. A value of 0x11
                   // blocks it.
                   axisReadyForSwitchOn = ((1 << 4) & controlWord) != 0;
                   axisEnabled = (1 & controlWord) != 0;
                }

                // calculate button status
                this.button3.Enabled = BService.Instance.Project.Online
                                       && device.Online
                                       && !((IVirtualParaAxis)device).ControlMenuLocked
                                       && axis != null && !((IVirtualParaAxis)axis).ControlMenuLocked
                                       && !axisEnabled
                                       && deviceReadyForSwitchOn
                                       && axisReadyForSwitchOn;
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        /// <summary>
        /// Stops the timer for the duration of the check, so a slow parameter read cannot overlap
        /// the next tick. The check runs only when Stop returns true.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer != null && ActivateAllowedTimer.Stop())
            {
                try
                {
                    CheckEncoderInitializationButtonEnabled();
                }
                catch (Exception exc)
                {
                    BService.Instance.ShowException(exc, this);
                }
                finally
                {
                    // Re-checks the timer for null because Close may have run during the check.
                    if (ActivateAllowedTimer != null)
                    {
                        ActivateAllowedTimer.Start();
                    }
                }
            }
        }

        #endregion

        #region destructors

        /// <summary>
        /// Runs base.Close first, then releases the timer before shutting down the parameter view.
        /// </summary>
        public override void Close()
        {
            base.Close();

            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }

            // close and shutdown all function blocks
            if (ParaView != null)
            {
                ParaView.ShutDown();
            }
        }

        /// <summary>
        /// components owns the forms timer, so disposing it also disposes the checker timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region cursors hourglass

        /// <summary>
        /// Turns the raw hourglass bytes into the icon handle that the Cursor constructor takes.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr CreateIconFromResource(byte[] presbits, uint dwResSize, bool fIcon, uint dwVer);

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer fields. Both panels hold a text box bound to parameter 2868 sub 11, one panel
        /// for each encoder type.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel rotativeEncoder_channel2_panel;
        private System.Windows.Forms.Label label128;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox89;
        private System.Windows.Forms.Panel panel27;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox90;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label130;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox15;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label131;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox91;
        private System.Windows.Forms.Label label132;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox92;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        /// <summary>
        /// Drives timer_ActivateAllowedChecker_Tick through ActivateAllowedTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Panel linearEncoder_channel2_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox29;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label47;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox23;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox24;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// Holds the two radio buttons. Its location anchors the position of the encoder panels.
        /// </summary>
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton resolverLinear_radioButton;
        private System.Windows.Forms.RadioButton resolverRotative_radioButton;

        /// <summary>
        /// Binds each parameter box by IdPara and IdSubPara, and wires the button3 click, the timer
        /// tick and the click of both radio buttons to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResolverChannel2));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.rotativeEncoder_channel2_panel = new System.Windows.Forms.Panel();
            this.label128 = new System.Windows.Forms.Label();
            this.subParaFullTextBox89 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox90 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.subParaComboBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label131 = new System.Windows.Forms.Label();
            this.subParaFullTextBox91 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.subParaFullTextBox92 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.linearEncoder_channel2_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox29 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.subParaFullTextBox23 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox24 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.resolverLinear_radioButton = new System.Windows.Forms.RadioButton();
            this.resolverRotative_radioButton = new System.Windows.Forms.RadioButton();
            this.rotativeEncoder_channel2_panel.SuspendLayout();
            this.linearEncoder_channel2_panel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // rotativeEncoder_channel2_panel
            // 
            resources.ApplyResources(this.rotativeEncoder_channel2_panel, "rotativeEncoder_channel2_panel");
            this.rotativeEncoder_channel2_panel.Controls.Add(this.label128);
            this.rotativeEncoder_channel2_panel.Controls.Add(this.subParaFullTextBox89);
            this.rotativeEncoder_channel2_panel.Controls.Add(this.panel27);
            this.rotativeEncoder_channel2_panel.Controls.Add(this.subParaFullTextBox90);
            this.rotativeEncoder_channel2_panel.Controls.Add(this.label129);
            this.rotativeEncoder_channel2_panel.Controls.Add(this.label130);
            this.rotativeEncoder_channel2_panel.Name = "rotativeEncoder_channel2_panel";
            // 
            // label128
            // 
            resources.ApplyResources(this.label128, "label128");
            this.label128.Name = "label128";
            // 
            // subParaFullTextBox89
            // 
            resources.ApplyResources(this.subParaFullTextBox89, "subParaFullTextBox89");
            this.subParaFullTextBox89.AutoArrange = false;
            this.subParaFullTextBox89.F1Enable = true;
            this.subParaFullTextBox89.IdPara = "2868";
            this.subParaFullTextBox89.IdSubPara = "11";
            this.subParaFullTextBox89.IsAutoTestModeActive = false;
            this.subParaFullTextBox89.Name = "subParaFullTextBox89";
            this.subParaFullTextBox89.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox89.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox89.TextBox.AccessibleDescription");
            this.subParaFullTextBox89.TextBox.AccessibleName = resources.GetString("subParaFullTextBox89.TextBox.AccessibleName");
            this.subParaFullTextBox89.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox89.TextBox.Anchor")));
            this.subParaFullTextBox89.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox89.TextBox.BackgroundImage")));
            this.subParaFullTextBox89.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox89.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox89.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox89.TextBox.Dock")));
            this.subParaFullTextBox89.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox89.TextBox.Font")));
            this.subParaFullTextBox89.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox89.TextBox.ImeMode")));
            this.subParaFullTextBox89.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox89.TextBox.Location")));
            this.subParaFullTextBox89.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox89.TextBox.MaximumSize")));
            this.subParaFullTextBox89.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox89.TextBox.MaxLength")));
            this.subParaFullTextBox89.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox89.TextBox.Multiline")));
            this.subParaFullTextBox89.TextBox.Name = "textBox1";
            this.subParaFullTextBox89.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox89.TextBox.PasswordChar")));
            this.subParaFullTextBox89.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox89.TextBox.RightToLeft")));
            this.subParaFullTextBox89.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox89.TextBox.ScrollBars")));
            this.subParaFullTextBox89.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox89.TextBox.Size")));
            this.subParaFullTextBox89.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox89.TextBox.TabIndex")));
            this.subParaFullTextBox89.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox89.TextBox.TextAlign")));
            this.subParaFullTextBox89.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox89.TextBox.WordWrap")));
            this.subParaFullTextBox89.Timer_Enabled = false;
            this.subParaFullTextBox89.ToolTipEnable = true;
            // 
            // panel27
            // 
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Name = "panel27";
            // 
            // subParaFullTextBox90
            // 
            resources.ApplyResources(this.subParaFullTextBox90, "subParaFullTextBox90");
            this.subParaFullTextBox90.AutoArrange = false;
            this.subParaFullTextBox90.F1Enable = true;
            this.subParaFullTextBox90.IdPara = "2868";
            this.subParaFullTextBox90.IdSubPara = "12";
            this.subParaFullTextBox90.IsAutoTestModeActive = false;
            this.subParaFullTextBox90.Name = "subParaFullTextBox90";
            this.subParaFullTextBox90.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox90.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox90.TextBox.AccessibleDescription");
            this.subParaFullTextBox90.TextBox.AccessibleName = resources.GetString("subParaFullTextBox90.TextBox.AccessibleName");
            this.subParaFullTextBox90.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox90.TextBox.Anchor")));
            this.subParaFullTextBox90.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox90.TextBox.BackgroundImage")));
            this.subParaFullTextBox90.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox90.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox90.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox90.TextBox.Dock")));
            this.subParaFullTextBox90.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox90.TextBox.Font")));
            this.subParaFullTextBox90.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox90.TextBox.ImeMode")));
            this.subParaFullTextBox90.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox90.TextBox.Location")));
            this.subParaFullTextBox90.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox90.TextBox.MaximumSize")));
            this.subParaFullTextBox90.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox90.TextBox.MaxLength")));
            this.subParaFullTextBox90.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox90.TextBox.Multiline")));
            this.subParaFullTextBox90.TextBox.Name = "textBox1";
            this.subParaFullTextBox90.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox90.TextBox.PasswordChar")));
            this.subParaFullTextBox90.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox90.TextBox.RightToLeft")));
            this.subParaFullTextBox90.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox90.TextBox.ScrollBars")));
            this.subParaFullTextBox90.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox90.TextBox.Size")));
            this.subParaFullTextBox90.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox90.TextBox.TabIndex")));
            this.subParaFullTextBox90.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox90.TextBox.TextAlign")));
            this.subParaFullTextBox90.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox90.TextBox.WordWrap")));
            this.subParaFullTextBox90.Timer_Enabled = false;
            this.subParaFullTextBox90.ToolTipEnable = true;
            // 
            // label129
            // 
            resources.ApplyResources(this.label129, "label129");
            this.label129.Name = "label129";
            // 
            // label130
            // 
            resources.ApplyResources(this.label130, "label130");
            this.label130.Name = "label130";
            // 
            // subParaComboBox15
            // 
            resources.ApplyResources(this.subParaComboBox15, "subParaComboBox15");
            this.subParaComboBox15.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox15.ComboBox.AccessibleDescription");
            this.subParaComboBox15.ComboBox.AccessibleName = resources.GetString("subParaComboBox15.ComboBox.AccessibleName");
            this.subParaComboBox15.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox15.ComboBox.Anchor")));
            this.subParaComboBox15.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox15.ComboBox.BackgroundImage")));
            this.subParaComboBox15.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox15.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox15.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox15.ComboBox.Dock")));
            this.subParaComboBox15.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox15.ComboBox.FlatStyle")));
            this.subParaComboBox15.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox15.ComboBox.Font")));
            this.subParaComboBox15.ComboBox.FormattingEnabled = true;
            this.subParaComboBox15.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox15.ComboBox.ImeMode")));
            this.subParaComboBox15.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox15.ComboBox.IntegralHeight")));
            this.subParaComboBox15.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox15.ComboBox.Location")));
            this.subParaComboBox15.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox15.ComboBox.MaxDropDownItems")));
            this.subParaComboBox15.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox15.ComboBox.MaximumSize")));
            this.subParaComboBox15.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox15.ComboBox.MaxLength")));
            this.subParaComboBox15.ComboBox.Name = "comboBox1";
            this.subParaComboBox15.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox15.ComboBox.RightToLeft")));
            this.subParaComboBox15.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox15.ComboBox.Size")));
            this.subParaComboBox15.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox15.ComboBox.TabIndex")));
            this.subParaComboBox15.F1Enable = true;
            this.subParaComboBox15.IdPara = "2893";
            this.subParaComboBox15.IdSubPara = "0";
            this.subParaComboBox15.IsAutoTestModeActive = false;
            this.subParaComboBox15.Name = "subParaComboBox15";
            this.subParaComboBox15.ToolTipEnable = true;
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.BackColor = System.Drawing.SystemColors.Control;
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // label131
            // 
            resources.ApplyResources(this.label131, "label131");
            this.label131.AutoEllipsis = true;
            this.label131.Name = "label131";
            // 
            // subParaFullTextBox91
            // 
            resources.ApplyResources(this.subParaFullTextBox91, "subParaFullTextBox91");
            this.subParaFullTextBox91.F1Enable = true;
            this.subParaFullTextBox91.IdPara = "2966";
            this.subParaFullTextBox91.IdSubPara = "0";
            this.subParaFullTextBox91.IsAutoTestModeActive = false;
            this.subParaFullTextBox91.Name = "subParaFullTextBox91";
            this.subParaFullTextBox91.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox91.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox91.TextBox.AccessibleDescription");
            this.subParaFullTextBox91.TextBox.AccessibleName = resources.GetString("subParaFullTextBox91.TextBox.AccessibleName");
            this.subParaFullTextBox91.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox91.TextBox.Anchor")));
            this.subParaFullTextBox91.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox91.TextBox.BackgroundImage")));
            this.subParaFullTextBox91.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox91.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox91.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox91.TextBox.Dock")));
            this.subParaFullTextBox91.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox91.TextBox.Font")));
            this.subParaFullTextBox91.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox91.TextBox.ImeMode")));
            this.subParaFullTextBox91.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox91.TextBox.Location")));
            this.subParaFullTextBox91.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox91.TextBox.MaximumSize")));
            this.subParaFullTextBox91.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox91.TextBox.MaxLength")));
            this.subParaFullTextBox91.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox91.TextBox.Multiline")));
            this.subParaFullTextBox91.TextBox.Name = "textBox1";
            this.subParaFullTextBox91.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox91.TextBox.PasswordChar")));
            this.subParaFullTextBox91.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox91.TextBox.RightToLeft")));
            this.subParaFullTextBox91.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox91.TextBox.ScrollBars")));
            this.subParaFullTextBox91.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox91.TextBox.Size")));
            this.subParaFullTextBox91.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox91.TextBox.TabIndex")));
            this.subParaFullTextBox91.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox91.TextBox.TextAlign")));
            this.subParaFullTextBox91.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox91.TextBox.WordWrap")));
            this.subParaFullTextBox91.Timer_Enabled = false;
            this.subParaFullTextBox91.ToolTipEnable = true;
            // 
            // label132
            // 
            resources.ApplyResources(this.label132, "label132");
            this.label132.AutoEllipsis = true;
            this.label132.Name = "label132";
            // 
            // subParaFullTextBox92
            // 
            resources.ApplyResources(this.subParaFullTextBox92, "subParaFullTextBox92");
            this.subParaFullTextBox92.F1Enable = true;
            this.subParaFullTextBox92.IdPara = "2868";
            this.subParaFullTextBox92.IdSubPara = "6";
            this.subParaFullTextBox92.IsAutoTestModeActive = false;
            this.subParaFullTextBox92.Name = "subParaFullTextBox92";
            this.subParaFullTextBox92.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox92.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox92.TextBox.AccessibleDescription");
            this.subParaFullTextBox92.TextBox.AccessibleName = resources.GetString("subParaFullTextBox92.TextBox.AccessibleName");
            this.subParaFullTextBox92.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox92.TextBox.Anchor")));
            this.subParaFullTextBox92.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox92.TextBox.BackgroundImage")));
            this.subParaFullTextBox92.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox92.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox92.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox92.TextBox.Dock")));
            this.subParaFullTextBox92.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox92.TextBox.Font")));
            this.subParaFullTextBox92.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox92.TextBox.ImeMode")));
            this.subParaFullTextBox92.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox92.TextBox.Location")));
            this.subParaFullTextBox92.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox92.TextBox.MaximumSize")));
            this.subParaFullTextBox92.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox92.TextBox.MaxLength")));
            this.subParaFullTextBox92.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox92.TextBox.Multiline")));
            this.subParaFullTextBox92.TextBox.Name = "textBox1";
            this.subParaFullTextBox92.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox92.TextBox.PasswordChar")));
            this.subParaFullTextBox92.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox92.TextBox.RightToLeft")));
            this.subParaFullTextBox92.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox92.TextBox.ScrollBars")));
            this.subParaFullTextBox92.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox92.TextBox.Size")));
            this.subParaFullTextBox92.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox92.TextBox.TabIndex")));
            this.subParaFullTextBox92.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox92.TextBox.TextAlign")));
            this.subParaFullTextBox92.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox92.TextBox.WordWrap")));
            this.subParaFullTextBox92.Timer_Enabled = false;
            this.subParaFullTextBox92.ToolTipEnable = true;
            // 
            // label133
            // 
            resources.ApplyResources(this.label133, "label133");
            this.label133.AutoEllipsis = true;
            this.label133.Name = "label133";
            // 
            // label134
            // 
            resources.ApplyResources(this.label134, "label134");
            this.label134.Name = "label134";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // linearEncoder_channel2_panel
            // 
            resources.ApplyResources(this.linearEncoder_channel2_panel, "linearEncoder_channel2_panel");
            this.linearEncoder_channel2_panel.Controls.Add(this.subParaFullTextBox29);
            this.linearEncoder_channel2_panel.Controls.Add(this.label55);
            this.linearEncoder_channel2_panel.Controls.Add(this.label47);
            this.linearEncoder_channel2_panel.Controls.Add(this.subParaFullTextBox23);
            this.linearEncoder_channel2_panel.Controls.Add(this.subParaFullTextBox24);
            this.linearEncoder_channel2_panel.Controls.Add(this.label48);
            this.linearEncoder_channel2_panel.Controls.Add(this.label49);
            this.linearEncoder_channel2_panel.Name = "linearEncoder_channel2_panel";
            // 
            // subParaFullTextBox29
            // 
            resources.ApplyResources(this.subParaFullTextBox29, "subParaFullTextBox29");
            this.subParaFullTextBox29.AutoArrange = false;
            this.subParaFullTextBox29.F1Enable = true;
            this.subParaFullTextBox29.IdPara = "2868";
            this.subParaFullTextBox29.IdSubPara = "11";
            this.subParaFullTextBox29.IsAutoTestModeActive = false;
            this.subParaFullTextBox29.Name = "subParaFullTextBox29";
            this.subParaFullTextBox29.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox29.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox29.TextBox.AccessibleDescription");
            this.subParaFullTextBox29.TextBox.AccessibleName = resources.GetString("subParaFullTextBox29.TextBox.AccessibleName");
            this.subParaFullTextBox29.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox29.TextBox.Anchor")));
            this.subParaFullTextBox29.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox29.TextBox.BackgroundImage")));
            this.subParaFullTextBox29.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox29.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox29.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox29.TextBox.Dock")));
            this.subParaFullTextBox29.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox29.TextBox.Font")));
            this.subParaFullTextBox29.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox29.TextBox.ImeMode")));
            this.subParaFullTextBox29.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox29.TextBox.Location")));
            this.subParaFullTextBox29.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox29.TextBox.MaximumSize")));
            this.subParaFullTextBox29.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox29.TextBox.MaxLength")));
            this.subParaFullTextBox29.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox29.TextBox.Multiline")));
            this.subParaFullTextBox29.TextBox.Name = "textBox1";
            this.subParaFullTextBox29.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox29.TextBox.PasswordChar")));
            this.subParaFullTextBox29.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox29.TextBox.RightToLeft")));
            this.subParaFullTextBox29.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox29.TextBox.ScrollBars")));
            this.subParaFullTextBox29.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox29.TextBox.Size")));
            this.subParaFullTextBox29.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox29.TextBox.TabIndex")));
            this.subParaFullTextBox29.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox29.TextBox.TextAlign")));
            this.subParaFullTextBox29.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox29.TextBox.WordWrap")));
            this.subParaFullTextBox29.Timer_Enabled = false;
            this.subParaFullTextBox29.ToolTipEnable = true;
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // subParaFullTextBox23
            // 
            resources.ApplyResources(this.subParaFullTextBox23, "subParaFullTextBox23");
            this.subParaFullTextBox23.AutoArrange = false;
            this.subParaFullTextBox23.F1Enable = true;
            this.subParaFullTextBox23.IdPara = "2868";
            this.subParaFullTextBox23.IdSubPara = "14";
            this.subParaFullTextBox23.IsAutoTestModeActive = false;
            this.subParaFullTextBox23.Name = "subParaFullTextBox23";
            this.subParaFullTextBox23.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox23.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox23.TextBox.AccessibleDescription");
            this.subParaFullTextBox23.TextBox.AccessibleName = resources.GetString("subParaFullTextBox23.TextBox.AccessibleName");
            this.subParaFullTextBox23.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox23.TextBox.Anchor")));
            this.subParaFullTextBox23.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox23.TextBox.BackgroundImage")));
            this.subParaFullTextBox23.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox23.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox23.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox23.TextBox.Dock")));
            this.subParaFullTextBox23.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox23.TextBox.Font")));
            this.subParaFullTextBox23.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox23.TextBox.ImeMode")));
            this.subParaFullTextBox23.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox23.TextBox.Location")));
            this.subParaFullTextBox23.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox23.TextBox.MaximumSize")));
            this.subParaFullTextBox23.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox23.TextBox.MaxLength")));
            this.subParaFullTextBox23.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox23.TextBox.Multiline")));
            this.subParaFullTextBox23.TextBox.Name = "textBox1";
            this.subParaFullTextBox23.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox23.TextBox.PasswordChar")));
            this.subParaFullTextBox23.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox23.TextBox.RightToLeft")));
            this.subParaFullTextBox23.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox23.TextBox.ScrollBars")));
            this.subParaFullTextBox23.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox23.TextBox.Size")));
            this.subParaFullTextBox23.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox23.TextBox.TabIndex")));
            this.subParaFullTextBox23.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox23.TextBox.TextAlign")));
            this.subParaFullTextBox23.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox23.TextBox.WordWrap")));
            this.subParaFullTextBox23.Timer_Enabled = false;
            this.subParaFullTextBox23.ToolTipEnable = true;
            // 
            // subParaFullTextBox24
            // 
            resources.ApplyResources(this.subParaFullTextBox24, "subParaFullTextBox24");
            this.subParaFullTextBox24.AutoArrange = false;
            this.subParaFullTextBox24.F1Enable = true;
            this.subParaFullTextBox24.IdPara = "2868";
            this.subParaFullTextBox24.IdSubPara = "15";
            this.subParaFullTextBox24.IsAutoTestModeActive = false;
            this.subParaFullTextBox24.Name = "subParaFullTextBox24";
            this.subParaFullTextBox24.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox24.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox24.TextBox.AccessibleDescription");
            this.subParaFullTextBox24.TextBox.AccessibleName = resources.GetString("subParaFullTextBox24.TextBox.AccessibleName");
            this.subParaFullTextBox24.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox24.TextBox.Anchor")));
            this.subParaFullTextBox24.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox24.TextBox.BackgroundImage")));
            this.subParaFullTextBox24.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox24.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox24.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox24.TextBox.Dock")));
            this.subParaFullTextBox24.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox24.TextBox.Font")));
            this.subParaFullTextBox24.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox24.TextBox.ImeMode")));
            this.subParaFullTextBox24.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox24.TextBox.Location")));
            this.subParaFullTextBox24.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox24.TextBox.MaximumSize")));
            this.subParaFullTextBox24.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox24.TextBox.MaxLength")));
            this.subParaFullTextBox24.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox24.TextBox.Multiline")));
            this.subParaFullTextBox24.TextBox.Name = "textBox1";
            this.subParaFullTextBox24.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox24.TextBox.PasswordChar")));
            this.subParaFullTextBox24.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox24.TextBox.RightToLeft")));
            this.subParaFullTextBox24.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox24.TextBox.ScrollBars")));
            this.subParaFullTextBox24.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox24.TextBox.Size")));
            this.subParaFullTextBox24.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox24.TextBox.TabIndex")));
            this.subParaFullTextBox24.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox24.TextBox.TextAlign")));
            this.subParaFullTextBox24.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox24.TextBox.WordWrap")));
            this.subParaFullTextBox24.Timer_Enabled = false;
            this.subParaFullTextBox24.ToolTipEnable = true;
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.resolverLinear_radioButton);
            this.panel6.Controls.Add(this.resolverRotative_radioButton);
            this.panel6.Name = "panel6";
            // 
            // resolverLinear_radioButton
            // 
            resources.ApplyResources(this.resolverLinear_radioButton, "resolverLinear_radioButton");
            this.resolverLinear_radioButton.Name = "resolverLinear_radioButton";
            this.resolverLinear_radioButton.TabStop = true;
            this.resolverLinear_radioButton.UseVisualStyleBackColor = true;
            this.resolverLinear_radioButton.Click += new System.EventHandler(this.rotative_linear_channel2_radioButton_Click);
            // 
            // resolverRotative_radioButton
            // 
            resources.ApplyResources(this.resolverRotative_radioButton, "resolverRotative_radioButton");
            this.resolverRotative_radioButton.Name = "resolverRotative_radioButton";
            this.resolverRotative_radioButton.TabStop = true;
            this.resolverRotative_radioButton.UseVisualStyleBackColor = true;
            this.resolverRotative_radioButton.Click += new System.EventHandler(this.rotative_linear_channel2_radioButton_Click);
            // 
            // ResolverChannel2
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.linearEncoder_channel2_panel);
            this.Controls.Add(this.rotativeEncoder_channel2_panel);
            this.Controls.Add(this.subParaComboBox15);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label131);
            this.Controls.Add(this.subParaFullTextBox91);
            this.Controls.Add(this.label132);
            this.Controls.Add(this.subParaFullTextBox92);
            this.Controls.Add(this.label133);
            this.Controls.Add(this.label134);
            this.Controls.Add(this.paraView1);
            this.Name = "ResolverChannel2";
            this.rotativeEncoder_channel2_panel.ResumeLayout(false);
            this.linearEncoder_channel2_panel.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
