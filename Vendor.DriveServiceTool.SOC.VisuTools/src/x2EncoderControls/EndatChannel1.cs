/*
 * Shows encoder channel settings for a drive axis and switches between a rotary and a linear
 * settings panel. The choice is written to the IsLinear sub-index of the axis's ENC_CH1_Settings
 * parameter. The linking constructor finds the parameter set from the link object, and Init then
 * loads the stored setting into the radio buttons and starts a one-second timer. Each tick reads
 * the system state and control word again and enables the offset detection button only when the
 * project, device and axis allow it. Clicking that button passes the device and parameter set to
 * x2testSignalFunctions and starts detection. Close stops the timer before it shuts down the
 * parameter view.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Core = Vendor.DriveServiceTool;
using PCLib = Vendor.DriveServiceTool.ParaControlLibrary;
using PCBas = Vendor.DriveServiceTool.ParaControlBasics;
using System.Runtime.InteropServices;
using Vendor.DriveServiceTool.Interfaces;

#endregion

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls {
    #region EndatChannel1
    ///<summary>EndatChannel1 description</summary>
    public class EndatChannel1 : BasicControl {
        #region Enums

        /// <summary>
        /// Each position is used as a sub-index of ENC_CH1_Settings: Select = 0, IsLinear = 1,
        /// AbsEncoder = 2. Reordering changes which sub-parameter is read and written.
        /// </summary>
        public enum ENC_CH1_Settings_indices { Select, IsLinear, AbsEncoder }

        /// <summary>
        /// These are base parameter numbers. ENC_CH1_Settings and the control word are passed
        /// through AxisParaID before use.
        /// </summary>
        public enum ParameterList : int {
            MPRO_DRVCOM_SystemState = 200,
            MPRO_DRVCOM_ControlWord = 2251,
            /// <summary>
            /// The designer text boxes bind to this same number as the string "2848", each with its
            /// own IdSubPara.
            /// </summary>
            ENC_CH1_Settings = 2848,
        }

        #endregion

        #region Variablen

        #region DriveControlSuite (timer, methods)
        private PCLib.ParaView paraView1;
        /// <summary>
        /// This field is null until Init runs and is set back to null by Close. The tick handler
        /// uses that null to tell that the control has been closed.
        /// </summary>
        private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;
        /// <summary>
        /// This field is refreshed by GetActualDevice before each use. It is null when no
        /// IParaDevice lies behind the link object.
        /// </summary>
        private Core.Interfaces.IParaDevice device;
        /// <summary>
        /// The handle starts as IntPtr.Zero. It is created on the first detection click that starts
        /// and is reused on later clicks. If creation fails and returns zero, the next click tries
        /// again.
        /// </summary>
        IntPtr hCursor = new IntPtr();
        #endregion

        /// <summary>
        /// This container owns timer_ActivateAllowedChecker, which InitializeComponent creates with
        /// it, so Dispose releases the timer through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button encoderOffsetDetection_endat_button;
        private System.Windows.Forms.Panel endatLinear_panel;
        private System.Windows.Forms.Panel endatGear_panel;
        /// <summary>
        /// Both this box and subParaFullTextBox2 show sub-index 11, one in the linear panel and one
        /// in the gear panel. Whichever panel is visible therefore shows that value.
        /// </summary>
        private PCLib.SubParaFullTextBox subParaFullTextBox33;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label31;
        private PCLib.SubParaFullTextBox subParaFullTextBox16;
        private PCLib.SubParaFullTextBox subParaFullTextBox17;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label6;
        private PCLib.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Panel panel12;
        private PCLib.SubParaFullTextBox subParaFullTextBox15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton endatLinear_radioButton;
        private System.Windows.Forms.RadioButton endatRotative_radioButton;
        private PCLib.SubParaFullTextBox subParaFullTextBox18;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// The interval is 1000 ms. The timer is started and stopped only through
        /// ActivateAllowedTimer, never directly.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;

        #endregion

        #region private methods

        /// <summary>
        /// Win32 returns a null handle on failure. The caller keeps that zero in hCursor, so a
        /// later click retries.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "CreateIconFromResource")]
        private static extern IntPtr CreateIconFromResource(byte[] presbits, uint dwResSize, bool fIcon, uint dwVer);

        #endregion

        #region Construktion

        /// <summary>
        /// This constructor sets neither ParaView nor LinkObject and does not call Init. No timer
        /// runs and the radio buttons are not loaded from the drive.
        /// </summary>
        public EndatChannel1() {
            InitializeComponent();
        }
        /// <summary>
        /// LinkObject and ParaView must be set before Init(), which searches from LinkObject and
        /// reads ParaView.ParaSet. The `as` cast leaves ParaSet null when no parameter set is
        /// found.
        /// </summary>
        public EndatChannel1(Core.Interfaces.IDmObject _linkObject) : this() {
            this.paraView1.ParentControl = this;
            this.ParaView = this.paraView1;

            this.LinkObject = _linkObject;
            this.ParaView.ParaSet = LinkObject.SearchBackward(typeof(Core.Interfaces.IParaSet)) as Core.Interfaces.IParaSet;

            Init();
        }

        /// <summary>
        /// InitializeComponent creates subParaFullTextBox18, so after this() the guard passes. When
        /// the guard fails, both the radio setup and the timer start are skipped.
        /// </summary>
        private void Init() {
            if( subParaFullTextBox18 == null ) { return; }
            InitRotativeLinearRadioButtons();

            // Start timer for automatic activation of initialisation button
            ActivateAllowedTimer = Vendor.DriveServiceTool.Abstracts.BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

        }

        private void GetActualDevice() {
            device = LinkObject.SearchBackward(typeof(Core.Interfaces.IParaDevice)) as Core.Interfaces.IParaDevice;
        }

        private void GetParaSet() {
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(Core.Interfaces.IParaSet)) as Core.Interfaces.IParaSet;
        }

        /// <summary>
        /// This method runs outside any try block. If an axis is found but ParaView.ParaSet is
        /// null, the cast member access throws out of Init and so out of the constructor.
        /// </summary>
        private void InitRotativeLinearRadioButtons() {
            IParaAxis axis = LinkObject.SearchBackward(typeof(Core.Interfaces.IParaAxis)) as Core.Interfaces.IParaAxis;
            long encoderSetting = 0;
            if (axis != null) {
                uint id_encoder = axis.AxisParaID((uint)EndatChannel1.ParameterList.ENC_CH1_Settings);
                encoderSetting = ((Core.Interfaces.IParaGroup)ParaView.ParaSet).Parameter(id_encoder)[(uint)EndatChannel1.ENC_CH1_Settings_indices.IsLinear].DirectAsInt;
            }

            // Only the value 1 counts as linear. Any other value, and the default 0 when no axis
            // is found, shows the rotary panel.
            endatLinear_radioButton.Checked = encoderSetting == 1;
            endatRotative_radioButton.Checked = !endatLinear_radioButton.Checked;
            // Calling the handler directly places and shows the matching panel at startup. The
            // value just read from the drive equals the radio state, so normally nothing is
            // written back.
            endatRotative_Linear_radioButton_Click(endatRotative_radioButton, new EventArgs());
        }

        /// <summary>
        /// The designer wires this handler to the Click event of both radio buttons. It reads the
        /// radio state rather than the sender. If the parameter read or write throws, the catch
        /// logs a warning and the panel move below is skipped.
        /// </summary>
        private void endatRotative_Linear_radioButton_Click(object sender, EventArgs e) {
            
            try {
                // The parameter set is looked up again on every click instead of relying on the
                // one found in the constructor.
                GetParaSet();

                // Without an axis nothing is written, but the panels below still switch to match
                // the radio buttons.
                IParaAxis axis = LinkObject.SearchBackward(typeof(Core.Interfaces.IParaAxis)) as IParaAxis;

                if (axis != null) {
                    // Rotary is written as 0 and linear as 1, matching the read in
                    // InitRotativeLinearRadioButtons.
                    long settingToBe = endatRotative_radioButton.Checked == true ? (long)0 : (long)1;
                    uint id_encoderSettings = axis.AxisParaID((uint)EndatChannel1.ParameterList.ENC_CH1_Settings);
                    long encoderSetting = ParaView.ParaSet.Parameter(id_encoderSettings)[(uint)EndatChannel1.ENC_CH1_Settings_indices.IsLinear].DirectAsInt;
                    // Writing only on change keeps a repeated click on the same button from
                    // sending the value again.
                    if (settingToBe != encoderSetting) {
                        ((Core.Interfaces.IParaGroup)ParaView.ParaSet).Parameter(id_encoderSettings)[(uint)EndatChannel1.ENC_CH1_Settings_indices.IsLinear].DirectAsInt = settingToBe;
                    }
                }

                // Move panel depending on "rotative" or "linear" selection
                Point pointOfSubPara = panel6.Location;
                // Both panels share one spot 38 px below panel6's top, and only one is visible.
                // For example, panel6 at Y = 20 puts the chosen panel at Y = 58.
                pointOfSubPara.Y += 38;

                if (endatRotative_radioButton.Checked)
                {
                    endatGear_panel.Location = pointOfSubPara;
                    endatGear_panel.Visible = true;
                    endatLinear_panel.Visible = false;
                }
                else
                {
                    endatLinear_panel.Location = pointOfSubPara;
                    endatLinear_panel.Visible = true;
                    endatGear_panel.Visible = false;
                }

            }
            catch (Exception ex) {
                ((IBaseService)Core.Abstracts.BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// The parameter set and device are looked up again first, so that
        /// x2testSignalFunctions.Init receives the current objects. Init must run before
        /// EncoderOffsetDetection.
        /// </summary>
        private void encoderDetection_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetParaSet();
                GetActualDevice();

                // clear cache from AutomaticFunctionMessageBuffer
                AutomaticFunctionMessageBuffer.Clear();
                
                // fill basic indices
                x2testSignalFunctions.Init(null, device, ParaView.ParaSet, LinkObject);

                // The hourglass cursor is set only when detection reports that it started.
                // Otherwise the default cursor is restored.
                if (x2testSignalFunctions.EncoderOffsetDetection())
                {
                    byte[] cursorBytes = Vendor.DriveServiceTool.GeneralRessources.Files.hourglass;
                    try
                    {
                        // fIcon false asks for a cursor. 0x00030000 is the resource format version
                        // the Win32 call expects.
                        if (hCursor == IntPtr.Zero) hCursor = CreateIconFromResource(cursorBytes, (uint)cursorBytes.Length, false, 0x00030000);
                        // Each click that starts detection builds a new Cursor object from the one
                        // cached handle. The cursor is applied to this control and also passed to
                        // the base class.
                        Cursor image = new Cursor(hCursor);
                        this.Cursor = image;
                        base.NewCursor(image);
                    }
                    catch (Exception ex)
                    {
                        ((IBaseService)Core.Abstracts.BService.Instance).MessageCollection.AddWarning(ex);
                    }
                }
                else
                {
                    // This path sets only this control's cursor and does not call base.NewCursor.
                    Cursor cur = Cursors.Default;
                    this.Cursor = cur;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)Core.Abstracts.BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

        #endregion

        #region Methods to activate the buttons
        /// <summary>
        /// The button's Enabled state is written only at the end. Any exception on the way, such as
        /// a null parameter set, leaves it as it was.
        /// </summary>
        private void CheckEncoderInitializationButtonEnabled() {
            // enables the button if project and device are online, both control menus are unlocked, bit 2 of the system state is set, bit 4 of the control word is set and bit 0 of the control word is clear
            try {
                GetParaSet();
                GetActualDevice();
                // The system state is read by its plain number, while the control word goes
                // through AxisParaID.
                long readOut = ParaView.ParaSet.Parameter((uint)EndatChannel1.ParameterList.MPRO_DRVCOM_SystemState)[0].DirectAsInt;
                // Example: system state 0x0006 has bit 2 set, so modeOk is true. A system state of
                // 0x0003 gives false.
                bool modeOk = (readOut & 0x0004) == 0x0004;
                IParaAxis axis = LinkObject.SearchBackward(typeof(Core.Interfaces.IParaAxis)) as IParaAxis;
                bool maySet = false;
                bool bit3_controlword_SV = false;
                // Without an axis, maySet stays false, and the && below makes the result false
                // before device or project are read.
                if (axis != null) {
                    uint id_controlword = axis.AxisParaID((uint)EndatChannel1.ParameterList.MPRO_DRVCOM_ControlWord);
                    long controlword = ParaView.ParaSet.Parameter(id_controlword)[0].DirectAsInt;
                    // Example: control word 0x0010 passes both tests. 0x0011 is blocked by bit 0,
                    // and 0x0001 fails here.
                    maySet = (0x0010 & (controlword)) != 0;
                    bit3_controlword_SV = (0x1 & (controlword)) != 0;
                }
                // Inside the parentheses the conditions use && up to the control-menu checks and
                // then non-short-circuit &. If the project is online but device is null, reading
                // Online throws and the catch keeps the previous Enabled state.
                bool button_is_activated = axis != null && (((IDmObject)((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).Project).Online
                                                        && ((IDmObject)device).Online && !((IVirtualParaAxis)device).ControlMenuLocked
                                                        && !((IVirtualParaAxis)axis).ControlMenuLocked && !bit3_controlword_SV & modeOk & maySet);
                encoderOffsetDetection_endat_button.Enabled = button_is_activated;
            }
            catch (Exception ex) {
                ((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Worked run: the tick fires and Stop succeeds. The check then reads the drive, and the
        /// finally block starts the timer again, so the next check comes about 1000 ms after this
        /// one ends, not after it began.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e) {
            // The check runs only when Stop() reports success. The timer stays stopped while the
            // drive is read and is restarted in finally, so a slow read cannot overlap the next
            // tick. A null timer means Close() has already run, and the tick returns without
            // restarting.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) { return; }
            // CheckEncoderInitializationButtonEnabled catches its own exceptions as warnings. This
            // outer catch reports with ShowException whatever still escapes.
            try {
                CheckEncoderInitializationButtonEnabled();
            } catch (Exception ex) {
                ((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).ShowException(ex, this);
            }
            finally {
                // Close() nulls the field, so it is tested again before restarting.
                if (ActivateAllowedTimer != null) { ActivateAllowedTimer.Start(); }
            }
        }

        #endregion

        #region public methods
        /// <summary>
        /// The base class is closed first. Then the timer is closed and cleared, and the parameter
        /// view is shut down last. ParaView is null when the parameterless constructor was used,
        /// hence the check.
        /// </summary>
        public override void Close() {
            base.Close();
            if (ActivateAllowedTimer != null) {
                // Nulling the field makes any pending tick return at once.
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
            if (ParaView != null) { ParaView.ShutDown(); }
        }
        #endregion

        #region Code generated by Windows Forms Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only managed components are released here, and only when disposing is true. The
            // finalizer path goes straight to the base class.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EndatChannel1));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.endatLinear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox33 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.endatGear_panel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.endatLinear_radioButton = new System.Windows.Forms.RadioButton();
            this.endatRotative_radioButton = new System.Windows.Forms.RadioButton();
            this.encoderOffsetDetection_endat_button = new System.Windows.Forms.Button();
            this.subParaFullTextBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.endatLinear_panel.SuspendLayout();
            this.endatGear_panel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // endatLinear_panel
            // 
            this.endatLinear_panel.Controls.Add(this.subParaFullTextBox33);
            this.endatLinear_panel.Controls.Add(this.label59);
            this.endatLinear_panel.Controls.Add(this.label31);
            this.endatLinear_panel.Controls.Add(this.subParaFullTextBox16);
            this.endatLinear_panel.Controls.Add(this.subParaFullTextBox17);
            this.endatLinear_panel.Controls.Add(this.label32);
            this.endatLinear_panel.Controls.Add(this.label33);
            resources.ApplyResources(this.endatLinear_panel, "endatLinear_panel");
            this.endatLinear_panel.Name = "endatLinear_panel";
            // 
            // subParaFullTextBox33
            // 
            this.subParaFullTextBox33.AutoArrange = false;
            this.subParaFullTextBox33.F1Enable = true;
            this.subParaFullTextBox33.IdPara = "2848";
            this.subParaFullTextBox33.IdSubPara = "11";
            this.subParaFullTextBox33.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox33, "subParaFullTextBox33");
            this.subParaFullTextBox33.Name = "subParaFullTextBox33";
            this.subParaFullTextBox33.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox33.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox33.TextBox.Dock")));
            this.subParaFullTextBox33.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox33.TextBox.Location")));
            this.subParaFullTextBox33.TextBox.Name = "textBox1";
            this.subParaFullTextBox33.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox33.TextBox.Size")));
            this.subParaFullTextBox33.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox33.TextBox.TabIndex")));
            this.subParaFullTextBox33.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox33.TextBox.TextAlign")));
            this.subParaFullTextBox33.Timer_Enabled = false;
            this.subParaFullTextBox33.ToolTipEnable = true;
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // subParaFullTextBox16
            // 
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "2848";
            this.subParaFullTextBox16.IdSubPara = "14";
            this.subParaFullTextBox16.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
            this.subParaFullTextBox16.TextBox.Name = "textBox1";
            this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
            this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
            this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
            this.subParaFullTextBox16.Timer_Enabled = false;
            this.subParaFullTextBox16.ToolTipEnable = true;
            // 
            // subParaFullTextBox17
            // 
            this.subParaFullTextBox17.AutoArrange = false;
            this.subParaFullTextBox17.F1Enable = true;
            this.subParaFullTextBox17.IdPara = "2848";
            this.subParaFullTextBox17.IdSubPara = "15";
            this.subParaFullTextBox17.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox17, "subParaFullTextBox17");
            this.subParaFullTextBox17.Name = "subParaFullTextBox17";
            this.subParaFullTextBox17.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox17.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox17.TextBox.Dock")));
            this.subParaFullTextBox17.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox17.TextBox.Location")));
            this.subParaFullTextBox17.TextBox.Name = "textBox1";
            this.subParaFullTextBox17.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.Size")));
            this.subParaFullTextBox17.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.TabIndex")));
            this.subParaFullTextBox17.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox17.TextBox.TextAlign")));
            this.subParaFullTextBox17.Timer_Enabled = false;
            this.subParaFullTextBox17.ToolTipEnable = true;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // endatGear_panel
            // 
            this.endatGear_panel.Controls.Add(this.label6);
            this.endatGear_panel.Controls.Add(this.subParaFullTextBox2);
            this.endatGear_panel.Controls.Add(this.panel12);
            this.endatGear_panel.Controls.Add(this.subParaFullTextBox15);
            this.endatGear_panel.Controls.Add(this.label10);
            this.endatGear_panel.Controls.Add(this.label14);
            resources.ApplyResources(this.endatGear_panel, "endatGear_panel");
            this.endatGear_panel.Name = "endatGear_panel";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2848";
            this.subParaFullTextBox2.IdSubPara = "11";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // subParaFullTextBox15
            // 
            this.subParaFullTextBox15.AutoArrange = false;
            this.subParaFullTextBox15.F1Enable = true;
            this.subParaFullTextBox15.IdPara = "2848";
            this.subParaFullTextBox15.IdSubPara = "12";
            this.subParaFullTextBox15.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
            this.subParaFullTextBox15.Name = "subParaFullTextBox15";
            this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
            this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
            this.subParaFullTextBox15.TextBox.Name = "textBox1";
            this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
            this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
            this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
            this.subParaFullTextBox15.Timer_Enabled = false;
            this.subParaFullTextBox15.ToolTipEnable = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.endatLinear_radioButton);
            this.panel6.Controls.Add(this.endatRotative_radioButton);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // endatLinear_radioButton
            // 
            resources.ApplyResources(this.endatLinear_radioButton, "endatLinear_radioButton");
            this.endatLinear_radioButton.Name = "endatLinear_radioButton";
            this.endatLinear_radioButton.TabStop = true;
            this.endatLinear_radioButton.UseVisualStyleBackColor = true;
            this.endatLinear_radioButton.Click += new System.EventHandler(this.endatRotative_Linear_radioButton_Click);
            // 
            // endatRotative_radioButton
            // 
            resources.ApplyResources(this.endatRotative_radioButton, "endatRotative_radioButton");
            this.endatRotative_radioButton.Name = "endatRotative_radioButton";
            this.endatRotative_radioButton.TabStop = true;
            this.endatRotative_radioButton.UseVisualStyleBackColor = true;
            this.endatRotative_radioButton.Click += new System.EventHandler(this.endatRotative_Linear_radioButton_Click);
            // 
            // encoderOffsetDetection_endat_button
            // 
            this.encoderOffsetDetection_endat_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderOffsetDetection_endat_button, "encoderOffsetDetection_endat_button");
            this.encoderOffsetDetection_endat_button.Name = "encoderOffsetDetection_endat_button";
            this.encoderOffsetDetection_endat_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_endat_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // subParaFullTextBox18
            // 
            this.subParaFullTextBox18.F1Enable = true;
            this.subParaFullTextBox18.IdPara = "2966";
            this.subParaFullTextBox18.IdSubPara = "0";
            this.subParaFullTextBox18.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox18, "subParaFullTextBox18");
            this.subParaFullTextBox18.Name = "subParaFullTextBox18";
            this.subParaFullTextBox18.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox18.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox18.TextBox.Dock")));
            this.subParaFullTextBox18.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox18.TextBox.Location")));
            this.subParaFullTextBox18.TextBox.Name = "textBox1";
            this.subParaFullTextBox18.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.Size")));
            this.subParaFullTextBox18.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.TabIndex")));
            this.subParaFullTextBox18.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox18.TextBox.TextAlign")));
            this.subParaFullTextBox18.Timer_Enabled = false;
            this.subParaFullTextBox18.ToolTipEnable = true;
            // 
            // label34
            // 
            this.label34.AutoEllipsis = true;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // EndatChannel1
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.encoderOffsetDetection_endat_button);
            this.Controls.Add(this.endatLinear_panel);
            this.Controls.Add(this.endatGear_panel);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.subParaFullTextBox18);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.paraView1);
            this.Name = "EndatChannel1";
            this.endatLinear_panel.ResumeLayout(false);
            this.endatGear_panel.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
    }
    #endregion

}
