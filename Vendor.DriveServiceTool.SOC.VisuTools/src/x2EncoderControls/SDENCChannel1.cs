/*
 * A WinForms page that lets the user switch an axis between rotative and linear mode, shows the
 * text-box group that matches that mode, and starts encoder offset detection. The constructor
 * links the control to a data-model object. The parameter set, axis and device are all found by
 * searching backward from that object. Init mirrors sub-index 1 of parameter 2848 into the radio
 * buttons and starts a polling timer. Each tick decides whether the detection button is enabled,
 * using online and lock flags and bits of parameters 200 and 2251. Close stops the timer and shuts
 * down the parameter view.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    public class SDENCChannel1 : BasicControl
    {
        #region Data Enum

            /// <summary>
            /// Base parameter IDs. Only ENC_CH1_Settings and MPRO_DRVCOM_ControlWord are mapped
            /// through AxisParaID before use; MPRO_DRVCOM_SystemState is read at its plain ID.
            /// </summary>
            public enum ParameterList
        {
                MPRO_DRVCOM_SystemState = 200,
                MPRO_DRVCOM_ControlWord = 2251,
                ENC_CH1_Settings = 2848
        }

        /// <summary>
        /// Sub-indices within parameter 2848. Only IsLinear is read or written in this class.
        /// </summary>
        public enum ENC_CH1_Settings_indices
        {
            Select = 0,
            IsLinear = 1,
            AbsEncoder = 2
        }
        #endregion

        #region con/destructor

        /// <summary>
        /// Win32 import used to turn the raw hourglass resource bytes into a cursor handle for the
        /// detection button.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr CreateIconFromResource(byte[] presbits,
                                         uint dwResSize,
                                         bool fIcon,
                                         uint dwVer);

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. It is set to null in Close, and the tick handler
        /// checks for null both before and after its work.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Refreshed by GetActualDevice before each use; it is null when no IParaDevice is found up
        /// the link chain.
        /// </summary>
        private IParaDevice device;
        /*=========================================================
          |                         Singel - Controls             |
          ========================================================*/
        IntPtr hCursor;

        #region Control Items
 
        #region Encoder Offset / Initialisation

        private ParaView paraView1;
        private System.ComponentModel.IContainer components;
        private Button encoderOffsetDetection_sd_button;
        #endregion

        /// <summary>
        /// Holds the text boxes bound to sub-indices 11, 14 and 15 of parameter 2848; it is visible
        /// only in linear mode.
        /// </summary>
        private Panel sdLinear_panel;
        private SubParaFullTextBox subParaFullTextBox39;
        private Label label74;
        private Label label75;
        private SubParaFullTextBox subParaFullTextBox40;
        private SubParaFullTextBox subParaFullTextBox41;
        private Label label76;
        private Label label77;
        /// <summary>
        /// Holds the text boxes bound to sub-indices 4, 5, 11 and 12 of parameter 2848; it is
        /// visible only in rotative mode.
        /// </summary>
        private Panel sdGear_panel;
        private SubParaFullTextBox subParaFullTextBox77;
        private Label label78;
        private Label label114;
        private SubParaFullTextBox subParaFullTextBox42;
        private SubParaFullTextBox subParaFullTextBox78;
        private Panel panel17;
        private Label label115;
        private SubParaFullTextBox subParaFullTextBox43;
        private Label label79;
        private Label label80;
        /// <summary>
        /// Holds both radio buttons; the visible settings panel is placed relative to this panel's
        /// location.
        /// </summary>
        private Panel panel18;
        private RadioButton sdLinear_radioButton;
        private RadioButton sdRotative_radioButton;
        /// <summary>
        /// Bound to parameter 2966, sub-index 0. Init uses its null state as the signal that the
        /// designer controls exist.
        /// </summary>
        private SubParaFullTextBox subParaFullTextBox44;
        private Label label81;
        /// <summary>
        /// The designer gives this timer a 1000 ms interval; it is driven through
        /// ActivateAllowedTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        #endregion


        public SDENCChannel1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the ParaView and its ParaSet must be set before Init, because
        /// InitRotativeLinearRadioButtons reads ParaView.ParaSet without refreshing it first.
        /// </summary>
        public SDENCChannel1(IDmObject _linkObject)
            : this()
        {
            this.paraView1.ParentControl = this;
            this.ParaView = this.paraView1;
            this.LinkObject = _linkObject;
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;

            Init();
        }
        #endregion

        #region control events
        #region Initialisation
        /*===================================================================
         |       IIIIIII      N      N     I      TTTTT     I               |
         |          I         N N    N     I        I       I               |
         |          I         N  N   N     I        I       I               |
         |          I         N   N  N     I        I       I               |
         |          I         N    N N     I        I       I               |
         |       IIIIIII      N      N     I        I       IIIIIIIII       |
         ===================================================================*/
        
        private void Init()
        {
            // If the designer controls are missing, return before any parameter access, so neither
            // the radio buttons nor the timer are set up.
            if (subParaFullTextBox44 == null)
            {
                return;
            }

            InitRotativeLinearRadioButtons();

            // The controller is started only here, so the button check never runs when the guard
            // above returns early.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }


        #endregion

        #region RotativeLinearRadioButton

        /// <summary>
        /// Reads the stored IsLinear flag and sets the radio buttons to match. It then runs the
        /// click handler so the parameter and the panel layout follow the buttons.
        /// </summary>
        private void InitRotativeLinearRadioButtons()
        {
            var curAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            // Defaults to 0, so with no axis the page shows rotative mode.
            long StoredValue = 0;
            if (curAxis != null)
            {
                uint curSelectIndex = curAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);

                StoredValue = ParaView.ParaSet.Parameter(curSelectIndex)[(uint)ENC_CH1_Settings_indices.IsLinear].DirectAsInt;
            }
            // Only a stored value of exactly 1 selects linear; any other value, such as 2, selects
            // rotative.
            sdLinear_radioButton.Checked = (StoredValue == 1);
            sdRotative_radioButton.Checked = !sdLinear_radioButton.Checked;
            // The handler ignores its sender. If the stored value was 2, it writes 0 back here; if
            // the stored value already matches, nothing is written.
            sdRotative_Linear_radioButton_Click(sdRotative_radioButton, new EventArgs());
       }

        /// <summary>
        /// Shared by both radio buttons. It writes IsLinear from the current selection, then shows
        /// one settings panel and hides the other.
        /// </summary>
        private void sdRotative_Linear_radioButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Refreshes the parameter set before the read and the write below.
                GetParaSet();
                var curAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (curAxis != null)
                {
                    //linear = 1 rotarive = 0
                    long curSelectValue = sdRotative_radioButton.Checked ? 0 : 1;

                    uint curSelectIndex = curAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);

                    long curSelectStoredValue = ParaView.ParaSet.Parameter(curSelectIndex)[(uint)ENC_CH1_Settings_indices.IsLinear].DirectAsInt;

                    // Writes only when the value differs, so selecting the same mode again sends
                    // nothing.
                    if (curSelectValue != curSelectStoredValue)
                    {
                        ParaView.ParaSet.Parameter(curSelectIndex)[(uint)ENC_CH1_Settings_indices.IsLinear].DirectAsInt = curSelectValue;
                    }
                }

                // Both panels use the same slot, 38 pixels below the radio-button panel. For
                // example, if panel18 is at (10, 20), the visible panel moves to (10, 58).
                Point curLocation = panel18.Location;
                curLocation.Y += 38;
                if (sdRotative_radioButton.Checked)
                {
                    sdGear_panel.Location = curLocation;
                    sdGear_panel.Visible = true;
                    sdLinear_panel.Visible = false;
                }
                else
                {
                    sdLinear_panel.Location = curLocation;
                    sdLinear_panel.Visible = true;
                    sdGear_panel.Visible = false;
                }
            }
            catch (Exception myException)
            {
                // Any failure, including a missing parameter set, is logged as a warning and
                // leaves the panels unchanged.
                BService.Instance.MessageCollection.AddWarning(myException);
            }
        }

        #endregion

        #region Encoder Detection Channel1

        /// <summary>
        /// Starts encoder offset detection with a freshly fetched parameter set and device. It
        /// shows an hourglass cursor only if EncoderOffsetDetection reports success.
        /// </summary>
        private void encoderDetection_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetParaSet();
                GetActualDevice();

                // The message buffer is cleared before the automatic function starts.
                AutomaticFunctionMessageBuffer.Clear();

                // The device and parameter set passed here are the ones fetched on the two lines
                // above.
                x2testSignalFunctions.Init(null, device, ParaView.ParaSet, LinkObject);
                if (x2testSignalFunctions.EncoderOffsetDetection())
                {
                    byte[] cursor_resource = Files.hourglass;
                    try
                    {
                        // Per the Win32 API, false requests a cursor rather than an icon, and
                        // 0x00030000 is the required format version; the handle is created only
                        // once.
                        if (hCursor == IntPtr.Zero) hCursor = CreateIconFromResource(cursor_resource, (uint)cursor_resource.Length, false, 0x00030000);
                        Cursor curCursor = new Cursor(hCursor);
                        this.Cursor = curCursor;
                        NewCursor(curCursor);
                    }
                    catch (Exception myException)
                    {
                        BService.Instance.MessageCollection.AddWarning(myException);
                    }
                }
                else
                {
                    // On failure the cursor goes back to the default.
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception myException)
            {
                BService.Instance.MessageCollection.AddWarning(myException);
            }
        }

        /// <summary>
        /// Enables the detection button only while all the conditions below hold. Any exception,
        /// such as a null device while the project is online, is logged and leaves the button's
        /// Enabled state unchanged.
        /// </summary>
        private void CheckEncoderInitializationButtonEnabled()
        {
            try
            {
                GetParaSet();
                GetActualDevice();

                // Tests bit value 4 of parameter 200, sub-index 0. For example, 6 & 4 = 4 gives
                // true, and 3 & 4 = 0 gives false.
                bool curOperationEnabled = (ParaView.ParaSet.Parameter((uint)ParameterList.MPRO_DRVCOM_SystemState)[0].DirectAsInt & 4) == 4;
                IParaAxis curAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                bool curCtrlWordRequestSystemRepresentation = false;
                bool curCtrlWordRequestDS402Representation = false;
                if (curAxis != null)
                {
                    // Unlike the system state, the control word is read at the axis-mapped ID.
                    uint AxisParaIndex = curAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
                    long curAxisDSControlWord = ParaView.ParaSet.Parameter(AxisParaIndex)[0].DirectAsInt;
                    // For example, a control word of 0x10 sets this flag and not the DS402 one,
                    // which allows the button; 0x11 sets both, which blocks it.
                    curCtrlWordRequestSystemRepresentation = ((curAxisDSControlWord & 0x10) != 0);

                    curCtrlWordRequestDS402Representation = ((curAxisDSControlWord & 1) != 0);
                }

                // All seven conditions must hold for the button to be enabled; with no axis the
                // button is disabled.
                bool result = (BService.Instance.Project.Online == true) &&
                              (device.Online == true) &&
                              (device.ControlMenuLocked == false) &&
                              (curAxis != null) && (curAxis.ControlMenuLocked == false) &&
                              !curCtrlWordRequestDS402Representation &&
                              (curOperationEnabled == true) &&
                              (curCtrlWordRequestSystemRepresentation == true);

                encoderOffsetDetection_sd_button.Enabled = result;

            }
            catch (Exception myException)
            {
                BService.Instance.MessageCollection.AddWarning(myException);
            }
        }

        #endregion

        #region timer
        /*=======================================================================================
         |     IIIIIII     M       M     EEEEEEEE     RRRRRRR      ><          ><         ><    |
         |        I        MX     XM     E            R     R       XX          XX        X   |
         |        I        M XX XX  M     E            R     R        XX          XX      X    |
         |        I        M  XXX   M     EEEEEEEE     RRRRRRR          XXXXXXXXXXXXXXXX      |
         |        I        M   X    M     E            R    R               XX               |
         |        I        M        M     E            R     R              XX               |
         |     IIIIIII     M        M     EEEEEEEE     R      R             XX               |
         =======================================================================================*/
        // PAGES       :   Timer for CheckActiveEncoderButton
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // If the controller is gone, or Stop returns false, the tick does nothing and this
            // handler does not restart the controller.
            if (ActivateAllowedTimer == null ||
                !ActivateAllowedTimer.Stop())
            {
                return;
            }
            try
            {
                // The controller is stopped while the check runs, so a slow check does not overlap
                // the next tick.
                CheckEncoderInitializationButtonEnabled();
            }
            catch (Exception myException)
            {
                BService.Instance.ShowException(myException, this);
            }
            finally
            {
                // Restarts the controller only if Close has not cleared it during the check.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }
        #endregion

        #endregion
        #region Close/Dispose
        /*============================================
         |      ClOOO      SSSSS     EEEEEEE    !!!   |
         |    CO     OC     S        E          !!!   |
         |   CO       OC     SSS     E          !!!   |
         |   CO       OC       SSS   EEEEEEE    !!!   |
         |   CO       OC        SSS  E                |
         |    CO     OC         S    E          !    |
         |      CLOOO      SSSSSS     EEEEEEE    !    |
         ============================================*/
        public override void Close()
        {
            // The base class closes first. Nulling the controller afterwards makes any later tick
            // return at its first check.
            base.Close();

            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
            if (ParaView != null)
            {
                ParaView.ShutDown();
            }
        }
        #endregion
        #region Windows-Designer
        /*============================================
         |    DDDDD       EEEEEEE     SSSSS     !!!   |
         |    D     D     E          S          !!!   |
         |    D      D    E           SSS       !!!   |
         |    D      D    EEEEEEE       SSS     !!!   |
         |    D      D    E                SSS        |
         |    D     D     E                 S     !    |
         |    DDDDD        EEEEEEE     SSSSSS     !    |
         ============================================*/
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The container also owns timer_ActivateAllowedChecker, because the designer creates
            // that timer with components.
            if( disposing && components != null )
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SDENCChannel1));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.encoderOffsetDetection_sd_button = new System.Windows.Forms.Button();
            this.sdLinear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox39 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.subParaFullTextBox40 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox41 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.sdGear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox77 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.subParaFullTextBox42 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox78 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label115 = new System.Windows.Forms.Label();
            this.subParaFullTextBox43 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.sdLinear_radioButton = new System.Windows.Forms.RadioButton();
            this.sdRotative_radioButton = new System.Windows.Forms.RadioButton();
            this.subParaFullTextBox44 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.sdLinear_panel.SuspendLayout();
            this.sdGear_panel.SuspendLayout();
            this.panel18.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // encoderOffsetDetection_sd_button
            // 
            this.encoderOffsetDetection_sd_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderOffsetDetection_sd_button, "encoderOffsetDetection_sd_button");
            this.encoderOffsetDetection_sd_button.Name = "encoderOffsetDetection_sd_button";
            this.encoderOffsetDetection_sd_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_sd_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // sdLinear_panel
            // 
            this.sdLinear_panel.Controls.Add(this.subParaFullTextBox39);
            this.sdLinear_panel.Controls.Add(this.label74);
            this.sdLinear_panel.Controls.Add(this.label75);
            this.sdLinear_panel.Controls.Add(this.subParaFullTextBox40);
            this.sdLinear_panel.Controls.Add(this.subParaFullTextBox41);
            this.sdLinear_panel.Controls.Add(this.label76);
            this.sdLinear_panel.Controls.Add(this.label77);
            resources.ApplyResources(this.sdLinear_panel, "sdLinear_panel");
            this.sdLinear_panel.Name = "sdLinear_panel";
            // 
            // subParaFullTextBox39
            // 
            this.subParaFullTextBox39.AutoArrange = false;
            this.subParaFullTextBox39.F1Enable = true;
            this.subParaFullTextBox39.IdPara = "2848";
            this.subParaFullTextBox39.IdSubPara = "11";
            this.subParaFullTextBox39.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox39, "subParaFullTextBox39");
            this.subParaFullTextBox39.Name = "subParaFullTextBox39";
            this.subParaFullTextBox39.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox39.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox39.TextBox.Dock")));
            this.subParaFullTextBox39.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox39.TextBox.Location")));
            this.subParaFullTextBox39.TextBox.Name = "textBox1";
            this.subParaFullTextBox39.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox39.TextBox.Size")));
            this.subParaFullTextBox39.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox39.TextBox.TabIndex")));
            this.subParaFullTextBox39.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox39.TextBox.TextAlign")));
            this.subParaFullTextBox39.Timer_Enabled = false;
            this.subParaFullTextBox39.ToolTipEnable = true;
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            // 
            // subParaFullTextBox40
            // 
            this.subParaFullTextBox40.AutoArrange = false;
            this.subParaFullTextBox40.F1Enable = true;
            this.subParaFullTextBox40.IdPara = "2848";
            this.subParaFullTextBox40.IdSubPara = "14";
            this.subParaFullTextBox40.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox40, "subParaFullTextBox40");
            this.subParaFullTextBox40.Name = "subParaFullTextBox40";
            this.subParaFullTextBox40.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox40.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox40.TextBox.Dock")));
            this.subParaFullTextBox40.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox40.TextBox.Location")));
            this.subParaFullTextBox40.TextBox.Name = "textBox1";
            this.subParaFullTextBox40.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox40.TextBox.Size")));
            this.subParaFullTextBox40.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox40.TextBox.TabIndex")));
            this.subParaFullTextBox40.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox40.TextBox.TextAlign")));
            this.subParaFullTextBox40.Timer_Enabled = false;
            this.subParaFullTextBox40.ToolTipEnable = true;
            // 
            // subParaFullTextBox41
            // 
            this.subParaFullTextBox41.AutoArrange = false;
            this.subParaFullTextBox41.F1Enable = true;
            this.subParaFullTextBox41.IdPara = "2848";
            this.subParaFullTextBox41.IdSubPara = "15";
            this.subParaFullTextBox41.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox41, "subParaFullTextBox41");
            this.subParaFullTextBox41.Name = "subParaFullTextBox41";
            this.subParaFullTextBox41.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox41.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox41.TextBox.Dock")));
            this.subParaFullTextBox41.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox41.TextBox.Location")));
            this.subParaFullTextBox41.TextBox.Name = "textBox1";
            this.subParaFullTextBox41.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox41.TextBox.Size")));
            this.subParaFullTextBox41.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox41.TextBox.TabIndex")));
            this.subParaFullTextBox41.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox41.TextBox.TextAlign")));
            this.subParaFullTextBox41.Timer_Enabled = false;
            this.subParaFullTextBox41.ToolTipEnable = true;
            // 
            // label76
            // 
            resources.ApplyResources(this.label76, "label76");
            this.label76.Name = "label76";
            // 
            // label77
            // 
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            // 
            // sdGear_panel
            // 
            this.sdGear_panel.Controls.Add(this.subParaFullTextBox77);
            this.sdGear_panel.Controls.Add(this.label78);
            this.sdGear_panel.Controls.Add(this.label114);
            this.sdGear_panel.Controls.Add(this.subParaFullTextBox42);
            this.sdGear_panel.Controls.Add(this.subParaFullTextBox78);
            this.sdGear_panel.Controls.Add(this.panel17);
            this.sdGear_panel.Controls.Add(this.label115);
            this.sdGear_panel.Controls.Add(this.subParaFullTextBox43);
            this.sdGear_panel.Controls.Add(this.label79);
            this.sdGear_panel.Controls.Add(this.label80);
            resources.ApplyResources(this.sdGear_panel, "sdGear_panel");
            this.sdGear_panel.Name = "sdGear_panel";
            // 
            // subParaFullTextBox77
            // 
            this.subParaFullTextBox77.AutoArrange = false;
            this.subParaFullTextBox77.F1Enable = true;
            this.subParaFullTextBox77.IdPara = "2848";
            this.subParaFullTextBox77.IdSubPara = "4";
            this.subParaFullTextBox77.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox77, "subParaFullTextBox77");
            this.subParaFullTextBox77.Name = "subParaFullTextBox77";
            this.subParaFullTextBox77.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox77.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox77.TextBox.Dock")));
            this.subParaFullTextBox77.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox77.TextBox.Location")));
            this.subParaFullTextBox77.TextBox.Name = "textBox1";
            this.subParaFullTextBox77.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox77.TextBox.Size")));
            this.subParaFullTextBox77.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox77.TextBox.TabIndex")));
            this.subParaFullTextBox77.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox77.TextBox.TextAlign")));
            this.subParaFullTextBox77.Timer_Enabled = false;
            this.subParaFullTextBox77.ToolTipEnable = true;
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // label114
            // 
            resources.ApplyResources(this.label114, "label114");
            this.label114.Name = "label114";
            // 
            // subParaFullTextBox42
            // 
            this.subParaFullTextBox42.AutoArrange = false;
            this.subParaFullTextBox42.F1Enable = true;
            this.subParaFullTextBox42.IdPara = "2848";
            this.subParaFullTextBox42.IdSubPara = "11";
            this.subParaFullTextBox42.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox42, "subParaFullTextBox42");
            this.subParaFullTextBox42.Name = "subParaFullTextBox42";
            this.subParaFullTextBox42.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox42.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox42.TextBox.Dock")));
            this.subParaFullTextBox42.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox42.TextBox.Location")));
            this.subParaFullTextBox42.TextBox.Name = "textBox1";
            this.subParaFullTextBox42.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox42.TextBox.Size")));
            this.subParaFullTextBox42.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox42.TextBox.TabIndex")));
            this.subParaFullTextBox42.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox42.TextBox.TextAlign")));
            this.subParaFullTextBox42.Timer_Enabled = false;
            this.subParaFullTextBox42.ToolTipEnable = true;
            // 
            // subParaFullTextBox78
            // 
            this.subParaFullTextBox78.AutoArrange = false;
            this.subParaFullTextBox78.F1Enable = true;
            this.subParaFullTextBox78.IdPara = "2848";
            this.subParaFullTextBox78.IdSubPara = "5";
            this.subParaFullTextBox78.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox78, "subParaFullTextBox78");
            this.subParaFullTextBox78.Name = "subParaFullTextBox78";
            this.subParaFullTextBox78.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox78.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox78.TextBox.Dock")));
            this.subParaFullTextBox78.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox78.TextBox.Location")));
            this.subParaFullTextBox78.TextBox.Name = "textBox1";
            this.subParaFullTextBox78.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox78.TextBox.Size")));
            this.subParaFullTextBox78.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox78.TextBox.TabIndex")));
            this.subParaFullTextBox78.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox78.TextBox.TextAlign")));
            this.subParaFullTextBox78.Timer_Enabled = false;
            this.subParaFullTextBox78.ToolTipEnable = true;
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // label115
            // 
            resources.ApplyResources(this.label115, "label115");
            this.label115.Name = "label115";
            // 
            // subParaFullTextBox43
            // 
            this.subParaFullTextBox43.AutoArrange = false;
            this.subParaFullTextBox43.F1Enable = true;
            this.subParaFullTextBox43.IdPara = "2848";
            this.subParaFullTextBox43.IdSubPara = "12";
            this.subParaFullTextBox43.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox43, "subParaFullTextBox43");
            this.subParaFullTextBox43.Name = "subParaFullTextBox43";
            this.subParaFullTextBox43.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox43.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox43.TextBox.Dock")));
            this.subParaFullTextBox43.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox43.TextBox.Location")));
            this.subParaFullTextBox43.TextBox.Name = "textBox1";
            this.subParaFullTextBox43.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox43.TextBox.Size")));
            this.subParaFullTextBox43.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox43.TextBox.TabIndex")));
            this.subParaFullTextBox43.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox43.TextBox.TextAlign")));
            this.subParaFullTextBox43.Timer_Enabled = false;
            this.subParaFullTextBox43.ToolTipEnable = true;
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.sdLinear_radioButton);
            this.panel18.Controls.Add(this.sdRotative_radioButton);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // sdLinear_radioButton
            // 
            resources.ApplyResources(this.sdLinear_radioButton, "sdLinear_radioButton");
            this.sdLinear_radioButton.Name = "sdLinear_radioButton";
            this.sdLinear_radioButton.TabStop = true;
            this.sdLinear_radioButton.UseVisualStyleBackColor = true;
            this.sdLinear_radioButton.Click += new System.EventHandler(this.sdRotative_Linear_radioButton_Click);
            // 
            // sdRotative_radioButton
            // 
            resources.ApplyResources(this.sdRotative_radioButton, "sdRotative_radioButton");
            this.sdRotative_radioButton.Name = "sdRotative_radioButton";
            this.sdRotative_radioButton.TabStop = true;
            this.sdRotative_radioButton.UseVisualStyleBackColor = true;
            this.sdRotative_radioButton.Click += new System.EventHandler(this.sdRotative_Linear_radioButton_Click);
            // 
            // subParaFullTextBox44
            // 
            this.subParaFullTextBox44.F1Enable = true;
            this.subParaFullTextBox44.IdPara = "2966";
            this.subParaFullTextBox44.IdSubPara = "0";
            this.subParaFullTextBox44.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox44, "subParaFullTextBox44");
            this.subParaFullTextBox44.Name = "subParaFullTextBox44";
            this.subParaFullTextBox44.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox44.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox44.TextBox.Dock")));
            this.subParaFullTextBox44.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox44.TextBox.Location")));
            this.subParaFullTextBox44.TextBox.Name = "textBox1";
            this.subParaFullTextBox44.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox44.TextBox.Size")));
            this.subParaFullTextBox44.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox44.TextBox.TabIndex")));
            this.subParaFullTextBox44.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox44.TextBox.TextAlign")));
            this.subParaFullTextBox44.Timer_Enabled = false;
            this.subParaFullTextBox44.ToolTipEnable = true;
            // 
            // label81
            // 
            this.label81.AutoEllipsis = true;
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // SDENCChannel1
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.encoderOffsetDetection_sd_button);
            this.Controls.Add(this.sdLinear_panel);
            this.Controls.Add(this.sdGear_panel);
            this.Controls.Add(this.panel18);
            this.Controls.Add(this.subParaFullTextBox44);
            this.Controls.Add(this.label81);
            this.Controls.Add(this.paraView1);
            this.Name = "SDENCChannel1";
            this.sdLinear_panel.ResumeLayout(false);
            this.sdGear_panel.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
