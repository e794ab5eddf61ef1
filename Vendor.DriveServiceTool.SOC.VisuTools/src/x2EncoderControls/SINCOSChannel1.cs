/*
 * Configures the first encoder channel of a drive axis as a WinForms control, binding its fields
 * to a parameter set found by searching backward from the linked tree object. The constructor
 * taking a link object wires the ParaView and ParaSet, then Init hooks the encoder-selection combo
 * box, copies the linear flag of parameter 2848 into the radio buttons, and starts a one-second
 * timer that recomputes which action buttons are enabled. Radio clicks write the flag back and
 * move panels, and every layout change ends in the selection handler, which shows the panels for
 * the chosen index. The nameplate button writes two parameters and starts a second timer that
 * polls the Init parameter until a result holds past a deadline. Close detaches the handler and
 * closes both timers and the ParaView.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
	/// <summary>
	/// Summary description for SINCOSChannel1.
	/// </summary>
	public class SINCOSChannel1 : BasicControl {

        /// <summary>
        /// Timer controller wrapping timer_ActivateAllowedChecker. It is created and started in
        /// Init and closed and nulled in Close, so its tick handler checks for null before every
        /// use.
        /// </summary>
        private IFrame.ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Filled only by GetActualDevice. CheckEncoderInitializationButtonEnabled and the offset
        /// detection click read it, and both refresh it first.
        /// </summary>
        IParaDevice device;

        /// <summary>
        /// Parameter list
        /// </summary>
        public enum ParameterList {
            /// <summary>
            /// Init command.
            /// </summary>
            MPRO_DRVCOM_Init = 2257,
            /// <summary>
            /// State machine dependent status word.
            /// </summary>
            MPRO_DRVCOM_SystemState = 200,
            /// <summary>
            /// Read per axis. Bit 0x0010 allows the offset detection button, and bit 0x0001
            /// disables both action buttons.
            /// </summary>
            MPRO_DRVCOM_ControlWord = 2251,

            /// <summary>
            /// The same number the designer sets as IdPara on most child controls. The code always
            /// turns it into an axis-specific ID with AxisParaID before reading or writing it.
            /// </summary>
            ENC_CH1_Settings = 2848,
            /// <summary>
            /// Written to ON at index 0 when the nameplate button is clicked. OFF is never written
            /// here.
            /// </summary>
            ENC_ENP_Action = 2897
        }

        /// <summary>
        /// MPRO_DRVCOM_Init options
        /// </summary>
        public enum MPRO_DRVCOM_Init_value{
            /// <summary>
            /// READY and ERROR are the two values the nameplate timer waits for, and ERRQUIT is the
            /// value written to start the read.
            /// </summary>
            READY = 0,
            ERROR = 1,
            START = 2,
            PENDING = 3,
            FORCE = 4,
            ERRQUIT = 5
        }

        /// <summary>
        /// ENC_CH1_Settings
        /// </summary>
        public enum ENC_CH1_Settings_indices{
            /// <summary>
            /// Only IsLinear (1) is used as a real subindex. All three values also appear in the
            /// selection switch as "+1", giving case labels 1, 2 and 3.
            /// </summary>
            Select = 0,
            IsLinear = 1,
            AbsEncoder = 2
        }

        /// <summary>
        /// ENC_ENP_Action options
        /// </summary>
        public enum ENC_ENP_Action_value{
            OFF = 0,
            ON = 1
        }

        /// <summary>
        /// Behaves as a one-shot timer: each tick stops it, and only the branches still waiting
        /// start it again.
        /// </summary>
        private ITimerController encoderNamePlateTimer;
        /// <summary>
        /// Set by the radio handler: true for rotative, false for linear. The selection handler
        /// reads it to decide whether cases 2 and 3 show multiturn_panel.
        /// </summary>
        private bool multiturnPanelAvailable = false;
        /// <summary>
        /// Cursor handle created once from Files.hourglass and reused by both action buttons on
        /// later clicks.
        /// </summary>
        private IntPtr hCursor;
        /// <summary>
        /// Stays true from a nameplate click until the poll ends or throws. While it is true, the
        /// periodic check keeps the nameplate button disabled even when all other conditions hold.
        /// </summary>
        private bool nameplateReadPending = false;

		/// <summary>
		/// Only builds the designer controls. No ParaView, LinkObject or timers are set up, and
		/// Init is not run.
		/// </summary>
		public SINCOSChannel1()
		{
			InitializeComponent();
		}

		//public constructor with parameter ... especial for ALVERO handle...
		//the usercontroll constructor cannot be used ... because here no constructor without parameter could be used
		public SINCOSChannel1(IDmObject _linkObject):this() 
		{
			//set ParaView for teh controll ... is alway the same....
			this.paraView1.ParentControl=this;
			// ParaView must be set before the ParaSet assignment below, and LinkObject before the
			// backward search. Init then depends on both.
			this.ParaView=this.paraView1;
			//fill in the DriveServiceTool handle (IDmObject) data... by the property from the BasicControll base class ...
			this.LinkObject = _linkObject;
			//search the ParaSet via the DriveServiceTool tree
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
			//call an internal ALVERO Handling procedure.
			Init();
		}


		/// <summary>
		/// standard handler procedure.
		/// </summary>
		private void Init() {
            // Returns before the handler is hooked or any timer controller is created, so both
            // timer fields stay null.
            if (this.subParaComboBoxCallback4 == null) {
                return;
            }
            // Subscribes first, then calls the handler once by hand so panel visibility matches
            // the current selection before the user changes anything.
            this.subParaComboBoxCallback4.SelectedIndexChangedEvent += new EventHandler(SubParaComboBoxCallback4_SelectedIndexChanged);
            SubParaComboBoxCallback4_SelectedIndexChanged(this.subParaComboBoxCallback4, new EventArgs());

            // Obtained here but not started. Only the nameplate click starts it.
            this.encoderNamePlateTimer = BService.Instance.GetTimerController(this.timer_EncoderNamePlateChecker, this);
            // Runs after the selection handler is hooked. It ends up calling that handler again,
            // now with multiturnPanelAvailable set.
            InitRotativeLinearRadioButtons();
            // Started at once and re-armed at the end of every tick, so the enable check repeats
            // for the life of the control.
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();

        }

        /// <summary>
        /// Get the actual device from the tree.
        /// </summary>
        private void GetActualDevice() {
            // The `as` cast leaves device null when no IParaDevice is found above the link object.
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // Called at the start of each click handler so writes go to the ParaSet found at that
            // moment.
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }
     
        private void InitRotativeLinearRadioButtons()
        {
            // If no axis is found, move_type stays 0 and the control comes up in rotative mode.
            IParaAxis pAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            long move_type = 0;
            if (pAxis != null)
            {
                uint paraID = pAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
                // Reads subindex IsLinear (1). A value of 1 checks linear; 0, 2 or any other value
                // checks rotative.
                move_type = this.ParaView.ParaSet.Parameter(paraID)[(uint)ENC_CH1_Settings_indices.IsLinear].DirectAsInt;
            }
            this.linear_radioButton.Checked = (move_type == 1);
            this.rotative_radioButton.Checked = !this.linear_radioButton.Checked;
            // Calls the click handler directly so layout and parameter sync also happen at
            // startup. For a stored value of 0 or 1 the handler finds no difference and writes
            // nothing; any other value is overwritten with 0.
            this.rotative_linear_radioButton_Click(this.rotative_radioButton, new EventArgs());
        }

        // function for the handling of the GUI as soon as the axis type was changed.
        private void rotative_linear_radioButton_Click(object sender, EventArgs e)
        {
            // Any failure in the read, write or layout steps is logged as a warning and does not
            // propagate; the steps after the failing one are skipped.
            try
            {
                this.GetParaSet();

                IParaAxis pAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if ( pAxis != null )
                {
                    // Rotative maps to 0 and linear to 1, the encoding
                    // InitRotativeLinearRadioButtons reads back.
                    long move_type = ((this.rotative_radioButton.Checked) ? (long)0 : (long)1);
                    uint paraID = pAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
                    long x1sincostype = this.ParaView.ParaSet.Parameter(paraID)[(uint)ENC_CH1_Settings_indices.IsLinear].DirectAsInt;
                    // Writes only when the value differs, which avoids a parameter write on every
                    // click.
                    if (move_type != x1sincostype) {
                        this.ParaView.ParaSet.Parameter(paraID)[(uint)ENC_CH1_Settings_indices.IsLinear].DirectAsInt = move_type;
                    }
                }
                // Fixed offset from label22; for example, label22 at (20, 100) gives (483, 96).
                // gear_panel and linearEncoder_panel share this spot, and only one of them is
                // shown at a time.
                Point multiturn_point = label22.Location; multiturn_point.X += 463; multiturn_point.Y -= 4;
                if (this.rotative_radioButton.Checked)
                {                    
                    this.gear_panel.Location = multiturn_point;
                    this.gear_panel.Visible = true;
                    this.linearEncoder_panel.Visible = false;
                    this.lineCount_panel.Visible = true;
                    // Must be set before the selection handler runs, because that handler reads it
                    // to show or hide multiturn_panel.
                    multiturnPanelAvailable = true;             
                    SubParaComboBoxCallback4_SelectedIndexChanged(this.subParaComboBoxCallback4, new EventArgs());
                }
                else
                {
                    // Linear mode: the linear panel takes the shared spot, line count is hidden,
                    // and multiturn is switched off for the selection handler below.
                    this.linearEncoder_panel.Location = multiturn_point;
                    this.linearEncoder_panel.Visible = true;
                    this.gear_panel.Visible = false;
                    this.lineCount_panel.Visible = false;
                    multiturnPanelAvailable = false;                    
                    SubParaComboBoxCallback4_SelectedIndexChanged(this.subParaComboBoxCallback4, new EventArgs());
                }
            }
            catch (Exception writeEx)
            {
                BService.Instance.MessageCollection.AddWarning(writeEx);
            }
        }

        // function for the handling of the GUI as soon as the encoder selection is changed.
        private void SubParaComboBoxCallback4_SelectedIndexChanged(object obj, EventArgs ea)
        {
            try
            {
                // If obj is not a SubParaComboBoxCallback, the `as` cast gives null, the property
                // access throws, and the catch below logs it.
                int selectedIndex = (obj as ParaControlLibrary.SubParaComboBoxCallback).SelectedIndex;
                // Both anchors derive from lineCount_panel. For a panel at (10, 200), the buttons
                // go to (360, 210) and the SSI or multiturn panel to (10, 312).
                Point position = this.lineCount_panel.Location;
                position.X = position.X + 350;
                position.Y = position.Y + 10;
                Point multiturn_button = this.lineCount_panel.Location;
                multiturn_button.Y += 112;
                switch (selectedIndex)
                {
                    // Index 0 shows only callParaAppli_Button2 and hides every other optional
                    // control.
                    case 0:
                        this.callParaAppli_Button2.Location = position;
                        this.callParaAppli_Button2.Visible = true;
                        this.encoderOffsetDetection_sincos_button.Visible = false;
                        this.loadElectronicNameplate_button.Visible = false;
                        this.SinCosSSI_panel.Visible = false;
                        this.multiturn_panel.Visible = false;
                        break;
                    // Index 1 shows the SSI panel under the line-count anchor along with the
                    // offset detection button.
                    case (int)ENC_CH1_Settings_indices.Select+1:
                        this.SinCosSSI_panel.Location = multiturn_button;
                        this.SinCosSSI_panel.Visible = true;
                        this.encoderOffsetDetection_sincos_button.Location = position;
                        this.encoderOffsetDetection_sincos_button.Visible = true;
                        this.callParaAppli_Button2.Visible = false;
                        this.loadElectronicNameplate_button.Visible = false;
                        this.multiturn_panel.Visible = false;
                        break;
                    // Index 2 shows the offset detection button, plus multiturn_panel only in
                    // rotative mode.
                    case (int)ENC_CH1_Settings_indices.IsLinear + 1:
                        this.encoderOffsetDetection_sincos_button.Location = position;
                        this.encoderOffsetDetection_sincos_button.Visible = true;
                        this.callParaAppli_Button2.Visible = false;
                        this.loadElectronicNameplate_button.Visible = false;
                        this.SinCosSSI_panel.Visible = false;
                        this.SinCosSSI_panel.Visible = false;
                        if (multiturnPanelAvailable)
                        {
                            this.multiturn_panel.Location = multiturn_button;
                            this.multiturn_panel.Visible = true;
                        }
                        else
                        {
                            this.multiturn_panel.Visible = false;
                        }
                        break;
                    // Index 3 is like index 2 but also shows the nameplate button. This is the
                    // only case that makes that button visible.
                    case (int)ENC_CH1_Settings_indices.AbsEncoder + 1:
                        this.encoderOffsetDetection_sincos_button.Location = position;
                        this.encoderOffsetDetection_sincos_button.Visible = true;
                        this.callParaAppli_Button2.Visible = false;
                        this.loadElectronicNameplate_button.Visible = true;
                        this.SinCosSSI_panel.Visible = false;

                        if (multiturnPanelAvailable)
                        {
                            this.multiturn_panel.Location = multiturn_button;
                            this.multiturn_panel.Visible = true;
                        }
                        else
                        {
                            this.multiturn_panel.Visible = false;
                        }
                        break;
                    // Any other index shows only the offset detection button.
                    default:
                        this.encoderOffsetDetection_sincos_button.Location = position;
                        this.encoderOffsetDetection_sincos_button.Visible = true;
                        this.callParaAppli_Button2.Visible = false;
                        this.loadElectronicNameplate_button.Visible = false;
                        this.SinCosSSI_panel.Visible = false;
                        this.multiturn_panel.Visible = false;
                        break;
                }                    
            }
            catch (Exception writeEx)
            {
                BService.Instance.MessageCollection.AddWarning(writeEx);
            }
        }

        // electronic nameplate transceiver function.
        private void loadElectronicNameplate_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetParaSet();

                IParaAxis pAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if ( pAxis != null )
                {
                    // Clears the shared message buffer before the new request, so later messages
                    // belong to this run.
                    AutomaticFunctionMessageBuffer.Clear();
                    uint paraIDEnp = pAxis.AxisParaID((uint)ParameterList.ENC_ENP_Action);
                    // ENC_ENP_Action is set to ON before Init receives ERRQUIT; both use
                    // axis-specific IDs at index 0.
                    this.ParaView.ParaSet.Parameter(paraIDEnp)[0].DirectAsInt = (int)ENC_ENP_Action_value.ON;
                    uint paraID = pAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    this.ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt = (int)MPRO_DRVCOM_Init_value.ERRQUIT;
                    // Disabling the button, setting the pending flag and starting the poll
                    // together block a second request until the timer reports a result.
                    this.loadElectronicNameplate_button.Enabled = false;
                    this.nameplateReadPending = true;
                    this.encoderNamePlateTimer.Start();

                    byte[] dw = Files.hourglass;
                    try
                    {
                        // Builds the handle through user32 CreateIconFromResource, with fIcon
                        // false for a cursor and the version value named in the declaration. It is
                        // created only while the cached handle is still zero.
                        if (this.hCursor == IntPtr.Zero) this.hCursor = CreateIconFromResource(dw, (uint) dw.Length, false, (0x00030000));                        
                        Cursor c = new Cursor(hCursor);
                        this.Cursor = c;
                        this.NewCursor(c);                          
                    }
                    catch (Exception cursorError)
                    {
                        // A cursor failure is logged on its own, so the parameter writes and the
                        // poll already started go on.
                        BService.Instance.MessageCollection.AddWarning(cursorError);
                    }
                }
            }
            catch (Exception initError)
            {
                BService.Instance.MessageCollection.AddWarning(initError);
            }
        }

        // encoder detection and configuration function
        private void encoderDetection_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Refreshes ParaSet and device before both are passed to
                // x2testSignalFunctions.Init together with the link object.
                this.GetParaSet();
                this.GetActualDevice();

                AutomaticFunctionMessageBuffer.Clear();

                x2testSignalFunctions.Init(null, device, this.ParaView.ParaSet, this.LinkObject);

                // A true result shows the hourglass; false restores the default cursor on this
                // control only.
                if (x2testSignalFunctions.EncoderOffsetDetection()) {
                    byte[] dw = Files.hourglass;
                    try {
                        if (this.hCursor == IntPtr.Zero) this.hCursor = CreateIconFromResource(dw, (uint) dw.Length, false, (0x00030000));                     
                        Cursor c = new Cursor(hCursor);
                        this.Cursor = c;
                        this.NewCursor(c);
                    } catch (Exception cursorError) {
                        BService.Instance.MessageCollection.AddWarning(cursorError);
                    }
                } else {
                    Cursor c = Cursors.Default;
                    this.Cursor = c;
                }
            }
            catch (Exception cursorError)
            {
                BService.Instance.MessageCollection.AddWarning(cursorError);
            }
        }

        /// <summary>
        /// Checks the button enable status.
        /// </summary>
        private void CheckEncoderInitializationButtonEnabled()
        {
            try
            {
                this.GetParaSet();
                this.GetActualDevice();

                // Uses the raw parameter ID, without AxisParaID, and requires bit 0x04. For
                // example, 0x06 gives true and 0x03 gives false.
                bool enablerequestparaAvailable = (this.ParaView.ParaSet.Parameter((uint)ParameterList.MPRO_DRVCOM_SystemState)[0].DirectAsInt & 0x04) == 0x04;
                IParaAxis pAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                bool enableoperationPossible = false;
                bool enableEnpPossible = false;
                if ( pAxis != null )
                {
                    uint contrParaId = pAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
                    // For example, ctrl 0x0010 allows the offset button and leaves
                    // enableEnpPossible false; ctrl 0x0011 sets enableEnpPossible, which then
                    // disables both buttons.
                    long ctrl = this.ParaView.ParaSet.Parameter(contrParaId)[0].DirectAsInt;
                    enableoperationPossible = (ctrl & 0x0010) != 0;
                    enableEnpPossible = (ctrl & 0x0001) != 0;
                }
                // Every condition must hold. Short-circuit evaluation checks pAxis for null before
                // reading pAxis.ControlMenuLocked.
                bool enableActivate = BService.Instance.Project.Online && device.Online && !device.ControlMenuLocked && pAxis != null && !pAxis.ControlMenuLocked && !enableEnpPossible &&
                    enablerequestparaAvailable;
                // The offset detection button also needs control word bit 0x0010; the nameplate
                // button instead needs no read pending.
                bool enableAutophasingBtn = enableActivate && enableoperationPossible;
                this.encoderOffsetDetection_sincos_button.Enabled = enableAutophasingBtn;
                this.loadElectronicNameplate_button.Enabled = enableActivate && !this.nameplateReadPending;
            }
            catch (Exception readEx) {
                BService.Instance.MessageCollection.AddWarning(readEx);
            }
        }

        /// <summary>
        /// Encoder initialization checker event.
        /// </summary>
        private void encoderNamePlateTimer_Tick(object sender, EventArgs e)
        {
            // Stops the timer at the start of each tick. Only branches that still wait start it
            // again, so ending a branch without Start ends the poll.
            try {
                if (this.encoderNamePlateTimer != null) {
                    this.encoderNamePlateTimer.Stop();
                }
                IParaAxis pAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (pAxis != null) {
                    uint paraID = pAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    long initRes = this.ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt;
                    // On the first READY tick a deadline calculationTimeout seconds (2) ahead is
                    // set. With the 1000 ms interval, success is reported on the first tick later
                    // than that, roughly the third tick after READY appears.
                    if (initRes == (int)MPRO_DRVCOM_Init_value.READY) {
                        if (!firstTimerEvent) {
                            firstTimerEvent = true;
                            timeoutValue = System.DateTime.Now + new TimeSpan(0,0, calculationTimeout);
                            if (this.encoderNamePlateTimer != null) {
                                this.encoderNamePlateTimer.Start();
                            }
                        } else if (System.DateTime.Now > timeoutValue) {
                            // Reports success, clears the pending flag, re-enables the button and
                            // resets firstTimerEvent for the next request. The timer is not
                            // restarted.
                            SuccessEvent(sender, new EventArgs());
                            this.nameplateReadPending = false;
                            this.loadElectronicNameplate_button.Enabled = true;
                            firstTimerEvent = false;
                        } else {
                            if (this.encoderNamePlateTimer != null) {
                                this.encoderNamePlateTimer.Start();
                            }
                        }
                    } else if (initRes == (int)MPRO_DRVCOM_Init_value.ERROR) {
                        if (!firstTimerEvent) {
                            firstTimerEvent = true;
                            timeoutValue = System.DateTime.Now + new TimeSpan(0,0, 2);
                            if (this.encoderNamePlateTimer != null) {
                                this.encoderNamePlateTimer.Start();
                            }
                        } else if (System.DateTime.Now > timeoutValue) {
                            FailEvent(sender, new EventArgs());
                            this.nameplateReadPending = false;
                            this.loadElectronicNameplate_button.Enabled = true;
                            firstTimerEvent = false;
                        } else {
                            if (this.encoderNamePlateTimer != null) {
                                this.encoderNamePlateTimer.Start();
                            }
                        }
                    } else {
                        // START, PENDING, FORCE, ERRQUIT or any other value keeps polling with no
                        // deadline.
                        if (this.encoderNamePlateTimer != null) {
                            this.encoderNamePlateTimer.Start();
                        }
                    }
                }
            } catch (Exception readEx) {
                // After an exception the timer is not restarted, so polling ends. Clearing the
                // pending flag lets the periodic check enable the button again.
                BService.Instance.MessageCollection.AddWarning(readEx);
                this.nameplateReadPending = false;
            }
        }

        /// <summary>
        /// Handles the Tick event of the timer_ActivateAllowedChecker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e) {
            // Proceeds only when the controller exists and Stop returns true; otherwise it returns
            // without restarting the timer.
            if (this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop()) {
                return;
            }
            try {
                CheckEncoderInitializationButtonEnabled();
            } catch (Exception ex) {
                BService.Instance.ShowException(ex, this);
            } finally {
                // Restarts in finally, so the check repeats each interval even after an exception.
                if (this.ActivateAllowedTimer != null) {
                    this.ActivateAllowedTimer.Start();
                }
            }
        }

        /// <summary>
        /// Close all resources, event handlers and so on.
        /// </summary>
        public override void Close() {
            // Removing with a new delegate works because delegates compare equal by target and
            // method.
            this.subParaComboBoxCallback4.SelectedIndexChangedEvent -= new EventHandler(SubParaComboBoxCallback4_SelectedIndexChanged);
            // Closing and nulling the timer fields makes the null checks in the tick handlers skip
            // any later restart.
            if (this.encoderNamePlateTimer != null) {
                this.encoderNamePlateTimer.Close();
                this.encoderNamePlateTimer = null;
            }
            if (this.ActivateAllowedTimer != null) {
                this.ActivateAllowedTimer.Close();
                this.ActivateAllowedTimer = null;
            }

            if (this.ParaView != null) {
                this.ParaView.ShutDown();
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container owns the two designer timers.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Deadline set on the first READY or ERROR tick and compared on each later tick.
        /// </summary>
        private DateTime timeoutValue = DateTime.Now;
        /// <summary>
        /// Seconds to wait after READY before reporting success. The ERROR branch uses a literal 2
        /// instead.
        /// </summary>
        private int calculationTimeout = 2;
        /// <summary>
        /// Native call used to build the hourglass cursor handle from a resource byte array.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr CreateIconFromResource(
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)]
                byte[] presbits,  // icon/cursor bits
            uint dwResSize,       // size of *presbits
            [MarshalAs(UnmanagedType.Bool)]
                bool fIcon,       // icon or cursor
            uint dwVer            // version (use 0x00030000)
        );

		#region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SINCOSChannel1));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.SinCosSSI_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox36 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox66 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox67 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox68 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label95 = new System.Windows.Forms.Label();
            this.subParaComboBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label96 = new System.Windows.Forms.Label();
            this.subParaComboBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label97 = new System.Windows.Forms.Label();
            this.subParaComboBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.loadElectronicNameplate_button = new System.Windows.Forms.Button();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.lineCount_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox32 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.encoderOffsetDetection_sincos_button = new System.Windows.Forms.Button();
            this.subParaComboBoxCallback4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxCallback();
            this.linearEncoder_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.gear_panel = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.linear_radioButton = new System.Windows.Forms.RadioButton();
            this.rotative_radioButton = new System.Windows.Forms.RadioButton();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label24 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.timer_EncoderNamePlateChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.multiturn_panel = new System.Windows.Forms.Panel();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SinCosSSI_panel.SuspendLayout();
            this.lineCount_panel.SuspendLayout();
            this.linearEncoder_panel.SuspendLayout();
            this.gear_panel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.multiturn_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // SinCosSSI_panel
            // 
            resources.ApplyResources(this.SinCosSSI_panel, "SinCosSSI_panel");
            this.SinCosSSI_panel.Controls.Add(this.subParaFullTextBox36);
            this.SinCosSSI_panel.Controls.Add(this.subParaFullTextBox66);
            this.SinCosSSI_panel.Controls.Add(this.subParaFullTextBox67);
            this.SinCosSSI_panel.Controls.Add(this.subParaFullTextBox68);
            this.SinCosSSI_panel.Controls.Add(this.label91);
            this.SinCosSSI_panel.Controls.Add(this.label92);
            this.SinCosSSI_panel.Controls.Add(this.label93);
            this.SinCosSSI_panel.Controls.Add(this.label94);
            this.SinCosSSI_panel.Controls.Add(this.subParaComboBox11);
            this.SinCosSSI_panel.Controls.Add(this.label95);
            this.SinCosSSI_panel.Controls.Add(this.subParaComboBox12);
            this.SinCosSSI_panel.Controls.Add(this.label96);
            this.SinCosSSI_panel.Controls.Add(this.subParaComboBox13);
            this.SinCosSSI_panel.Controls.Add(this.label97);
            this.SinCosSSI_panel.Controls.Add(this.subParaComboBox14);
            this.SinCosSSI_panel.Controls.Add(this.label98);
            this.SinCosSSI_panel.Controls.Add(this.label99);
            this.SinCosSSI_panel.Controls.Add(this.label100);
            this.SinCosSSI_panel.Controls.Add(this.subParaTextBox3);
            this.SinCosSSI_panel.Controls.Add(this.label101);
            this.SinCosSSI_panel.Controls.Add(this.subParaTextBox4);
            this.SinCosSSI_panel.Controls.Add(this.label102);
            this.SinCosSSI_panel.Name = "SinCosSSI_panel";
            // 
            // subParaFullTextBox36
            // 
            resources.ApplyResources(this.subParaFullTextBox36, "subParaFullTextBox36");
            this.subParaFullTextBox36.AutoArrange = false;
            this.subParaFullTextBox36.F1Enable = true;
            this.subParaFullTextBox36.IdPara = "2848";
            this.subParaFullTextBox36.IdSubPara = "25";
            this.subParaFullTextBox36.IsAutoTestModeActive = false;
            this.subParaFullTextBox36.Name = "subParaFullTextBox36";
            this.subParaFullTextBox36.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox36.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox36.TextBox.AccessibleDescription");
            this.subParaFullTextBox36.TextBox.AccessibleName = resources.GetString("subParaFullTextBox36.TextBox.AccessibleName");
            this.subParaFullTextBox36.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox36.TextBox.Anchor")));
            this.subParaFullTextBox36.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox36.TextBox.BackgroundImage")));
            this.subParaFullTextBox36.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox36.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox36.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox36.TextBox.Dock")));
            this.subParaFullTextBox36.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox36.TextBox.Font")));
            this.subParaFullTextBox36.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox36.TextBox.ImeMode")));
            this.subParaFullTextBox36.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox36.TextBox.Location")));
            this.subParaFullTextBox36.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox36.TextBox.MaximumSize")));
            this.subParaFullTextBox36.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox36.TextBox.MaxLength")));
            this.subParaFullTextBox36.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox36.TextBox.Multiline")));
            this.subParaFullTextBox36.TextBox.Name = "textBox1";
            this.subParaFullTextBox36.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox36.TextBox.PasswordChar")));
            this.subParaFullTextBox36.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox36.TextBox.RightToLeft")));
            this.subParaFullTextBox36.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox36.TextBox.ScrollBars")));
            this.subParaFullTextBox36.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox36.TextBox.Size")));
            this.subParaFullTextBox36.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox36.TextBox.TabIndex")));
            this.subParaFullTextBox36.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox36.TextBox.TextAlign")));
            this.subParaFullTextBox36.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox36.TextBox.WordWrap")));
            this.subParaFullTextBox36.Timer_Enabled = false;
            this.subParaFullTextBox36.ToolTipEnable = true;
            // 
            // subParaFullTextBox66
            // 
            resources.ApplyResources(this.subParaFullTextBox66, "subParaFullTextBox66");
            this.subParaFullTextBox66.AutoArrange = false;
            this.subParaFullTextBox66.F1Enable = true;
            this.subParaFullTextBox66.IdPara = "2848";
            this.subParaFullTextBox66.IdSubPara = "24";
            this.subParaFullTextBox66.IsAutoTestModeActive = false;
            this.subParaFullTextBox66.Name = "subParaFullTextBox66";
            this.subParaFullTextBox66.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox66.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox66.TextBox.AccessibleDescription");
            this.subParaFullTextBox66.TextBox.AccessibleName = resources.GetString("subParaFullTextBox66.TextBox.AccessibleName");
            this.subParaFullTextBox66.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox66.TextBox.Anchor")));
            this.subParaFullTextBox66.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox66.TextBox.BackgroundImage")));
            this.subParaFullTextBox66.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox66.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox66.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox66.TextBox.Dock")));
            this.subParaFullTextBox66.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox66.TextBox.Font")));
            this.subParaFullTextBox66.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox66.TextBox.ImeMode")));
            this.subParaFullTextBox66.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox66.TextBox.Location")));
            this.subParaFullTextBox66.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox66.TextBox.MaximumSize")));
            this.subParaFullTextBox66.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox66.TextBox.MaxLength")));
            this.subParaFullTextBox66.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox66.TextBox.Multiline")));
            this.subParaFullTextBox66.TextBox.Name = "textBox1";
            this.subParaFullTextBox66.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox66.TextBox.PasswordChar")));
            this.subParaFullTextBox66.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox66.TextBox.RightToLeft")));
            this.subParaFullTextBox66.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox66.TextBox.ScrollBars")));
            this.subParaFullTextBox66.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox66.TextBox.Size")));
            this.subParaFullTextBox66.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox66.TextBox.TabIndex")));
            this.subParaFullTextBox66.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox66.TextBox.TextAlign")));
            this.subParaFullTextBox66.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox66.TextBox.WordWrap")));
            this.subParaFullTextBox66.Timer_Enabled = false;
            this.subParaFullTextBox66.ToolTipEnable = true;
            // 
            // subParaFullTextBox67
            // 
            resources.ApplyResources(this.subParaFullTextBox67, "subParaFullTextBox67");
            this.subParaFullTextBox67.AutoArrange = false;
            this.subParaFullTextBox67.F1Enable = true;
            this.subParaFullTextBox67.IdPara = "2848";
            this.subParaFullTextBox67.IdSubPara = "23";
            this.subParaFullTextBox67.IsAutoTestModeActive = false;
            this.subParaFullTextBox67.Name = "subParaFullTextBox67";
            this.subParaFullTextBox67.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox67.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox67.TextBox.AccessibleDescription");
            this.subParaFullTextBox67.TextBox.AccessibleName = resources.GetString("subParaFullTextBox67.TextBox.AccessibleName");
            this.subParaFullTextBox67.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox67.TextBox.Anchor")));
            this.subParaFullTextBox67.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox67.TextBox.BackgroundImage")));
            this.subParaFullTextBox67.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox67.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox67.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox67.TextBox.Dock")));
            this.subParaFullTextBox67.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox67.TextBox.Font")));
            this.subParaFullTextBox67.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox67.TextBox.ImeMode")));
            this.subParaFullTextBox67.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox67.TextBox.Location")));
            this.subParaFullTextBox67.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox67.TextBox.MaximumSize")));
            this.subParaFullTextBox67.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox67.TextBox.MaxLength")));
            this.subParaFullTextBox67.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox67.TextBox.Multiline")));
            this.subParaFullTextBox67.TextBox.Name = "textBox1";
            this.subParaFullTextBox67.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox67.TextBox.PasswordChar")));
            this.subParaFullTextBox67.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox67.TextBox.RightToLeft")));
            this.subParaFullTextBox67.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox67.TextBox.ScrollBars")));
            this.subParaFullTextBox67.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox67.TextBox.Size")));
            this.subParaFullTextBox67.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox67.TextBox.TabIndex")));
            this.subParaFullTextBox67.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox67.TextBox.TextAlign")));
            this.subParaFullTextBox67.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox67.TextBox.WordWrap")));
            this.subParaFullTextBox67.Timer_Enabled = false;
            this.subParaFullTextBox67.ToolTipEnable = true;
            // 
            // subParaFullTextBox68
            // 
            resources.ApplyResources(this.subParaFullTextBox68, "subParaFullTextBox68");
            this.subParaFullTextBox68.AutoArrange = false;
            this.subParaFullTextBox68.F1Enable = true;
            this.subParaFullTextBox68.IdPara = "2848";
            this.subParaFullTextBox68.IdSubPara = "22";
            this.subParaFullTextBox68.IsAutoTestModeActive = false;
            this.subParaFullTextBox68.Name = "subParaFullTextBox68";
            this.subParaFullTextBox68.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox68.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox68.TextBox.AccessibleDescription");
            this.subParaFullTextBox68.TextBox.AccessibleName = resources.GetString("subParaFullTextBox68.TextBox.AccessibleName");
            this.subParaFullTextBox68.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox68.TextBox.Anchor")));
            this.subParaFullTextBox68.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox68.TextBox.BackgroundImage")));
            this.subParaFullTextBox68.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox68.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox68.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox68.TextBox.Dock")));
            this.subParaFullTextBox68.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox68.TextBox.Font")));
            this.subParaFullTextBox68.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox68.TextBox.ImeMode")));
            this.subParaFullTextBox68.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox68.TextBox.Location")));
            this.subParaFullTextBox68.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox68.TextBox.MaximumSize")));
            this.subParaFullTextBox68.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox68.TextBox.MaxLength")));
            this.subParaFullTextBox68.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox68.TextBox.Multiline")));
            this.subParaFullTextBox68.TextBox.Name = "textBox1";
            this.subParaFullTextBox68.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox68.TextBox.PasswordChar")));
            this.subParaFullTextBox68.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox68.TextBox.RightToLeft")));
            this.subParaFullTextBox68.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox68.TextBox.ScrollBars")));
            this.subParaFullTextBox68.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox68.TextBox.Size")));
            this.subParaFullTextBox68.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox68.TextBox.TabIndex")));
            this.subParaFullTextBox68.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox68.TextBox.TextAlign")));
            this.subParaFullTextBox68.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox68.TextBox.WordWrap")));
            this.subParaFullTextBox68.Timer_Enabled = false;
            this.subParaFullTextBox68.ToolTipEnable = true;
            // 
            // label91
            // 
            resources.ApplyResources(this.label91, "label91");
            this.label91.AutoEllipsis = true;
            this.label91.Name = "label91";
            // 
            // label92
            // 
            resources.ApplyResources(this.label92, "label92");
            this.label92.AutoEllipsis = true;
            this.label92.Name = "label92";
            // 
            // label93
            // 
            resources.ApplyResources(this.label93, "label93");
            this.label93.AutoEllipsis = true;
            this.label93.Name = "label93";
            // 
            // label94
            // 
            resources.ApplyResources(this.label94, "label94");
            this.label94.AutoEllipsis = true;
            this.label94.Name = "label94";
            // 
            // subParaComboBox11
            // 
            resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
            // 
            // 
            // 
            this.subParaComboBox11.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox11.ComboBox.AccessibleDescription");
            this.subParaComboBox11.ComboBox.AccessibleName = resources.GetString("subParaComboBox11.ComboBox.AccessibleName");
            this.subParaComboBox11.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox11.ComboBox.Anchor")));
            this.subParaComboBox11.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox11.ComboBox.BackgroundImage")));
            this.subParaComboBox11.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox11.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
            this.subParaComboBox11.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox11.ComboBox.FlatStyle")));
            this.subParaComboBox11.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox11.ComboBox.Font")));
            this.subParaComboBox11.ComboBox.FormattingEnabled = true;
            this.subParaComboBox11.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox11.ComboBox.ImeMode")));
            this.subParaComboBox11.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox11.ComboBox.IntegralHeight")));
            this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
            this.subParaComboBox11.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox11.ComboBox.MaxDropDownItems")));
            this.subParaComboBox11.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.MaximumSize")));
            this.subParaComboBox11.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox11.ComboBox.MaxLength")));
            this.subParaComboBox11.ComboBox.Name = "comboBox1";
            this.subParaComboBox11.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox11.ComboBox.RightToLeft")));
            this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
            this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
            this.subParaComboBox11.F1Enable = true;
            this.subParaComboBox11.IdPara = "2848";
            this.subParaComboBox11.IdSubPara = "21";
            this.subParaComboBox11.IsAutoTestModeActive = false;
            this.subParaComboBox11.Name = "subParaComboBox11";
            this.subParaComboBox11.ToolTipEnable = true;
            // 
            // label95
            // 
            resources.ApplyResources(this.label95, "label95");
            this.label95.AutoEllipsis = true;
            this.label95.Name = "label95";
            // 
            // subParaComboBox12
            // 
            resources.ApplyResources(this.subParaComboBox12, "subParaComboBox12");
            // 
            // 
            // 
            this.subParaComboBox12.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox12.ComboBox.AccessibleDescription");
            this.subParaComboBox12.ComboBox.AccessibleName = resources.GetString("subParaComboBox12.ComboBox.AccessibleName");
            this.subParaComboBox12.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox12.ComboBox.Anchor")));
            this.subParaComboBox12.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox12.ComboBox.BackgroundImage")));
            this.subParaComboBox12.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox12.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox12.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox12.ComboBox.Dock")));
            this.subParaComboBox12.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox12.ComboBox.FlatStyle")));
            this.subParaComboBox12.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox12.ComboBox.Font")));
            this.subParaComboBox12.ComboBox.FormattingEnabled = true;
            this.subParaComboBox12.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox12.ComboBox.ImeMode")));
            this.subParaComboBox12.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox12.ComboBox.IntegralHeight")));
            this.subParaComboBox12.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox12.ComboBox.Location")));
            this.subParaComboBox12.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox12.ComboBox.MaxDropDownItems")));
            this.subParaComboBox12.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox12.ComboBox.MaximumSize")));
            this.subParaComboBox12.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox12.ComboBox.MaxLength")));
            this.subParaComboBox12.ComboBox.Name = "comboBox1";
            this.subParaComboBox12.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox12.ComboBox.RightToLeft")));
            this.subParaComboBox12.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox12.ComboBox.Size")));
            this.subParaComboBox12.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox12.ComboBox.TabIndex")));
            this.subParaComboBox12.F1Enable = true;
            this.subParaComboBox12.IdPara = "2848";
            this.subParaComboBox12.IdSubPara = "20";
            this.subParaComboBox12.IsAutoTestModeActive = false;
            this.subParaComboBox12.Name = "subParaComboBox12";
            this.subParaComboBox12.ToolTipEnable = true;
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, "label96");
            this.label96.AutoEllipsis = true;
            this.label96.Name = "label96";
            // 
            // subParaComboBox13
            // 
            resources.ApplyResources(this.subParaComboBox13, "subParaComboBox13");
            // 
            // 
            // 
            this.subParaComboBox13.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox13.ComboBox.AccessibleDescription");
            this.subParaComboBox13.ComboBox.AccessibleName = resources.GetString("subParaComboBox13.ComboBox.AccessibleName");
            this.subParaComboBox13.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox13.ComboBox.Anchor")));
            this.subParaComboBox13.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox13.ComboBox.BackgroundImage")));
            this.subParaComboBox13.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox13.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox13.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox13.ComboBox.Dock")));
            this.subParaComboBox13.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox13.ComboBox.FlatStyle")));
            this.subParaComboBox13.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox13.ComboBox.Font")));
            this.subParaComboBox13.ComboBox.FormattingEnabled = true;
            this.subParaComboBox13.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox13.ComboBox.ImeMode")));
            this.subParaComboBox13.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox13.ComboBox.IntegralHeight")));
            this.subParaComboBox13.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox13.ComboBox.Location")));
            this.subParaComboBox13.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox13.ComboBox.MaxDropDownItems")));
            this.subParaComboBox13.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox13.ComboBox.MaximumSize")));
            this.subParaComboBox13.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox13.ComboBox.MaxLength")));
            this.subParaComboBox13.ComboBox.Name = "comboBox1";
            this.subParaComboBox13.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox13.ComboBox.RightToLeft")));
            this.subParaComboBox13.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox13.ComboBox.Size")));
            this.subParaComboBox13.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox13.ComboBox.TabIndex")));
            this.subParaComboBox13.F1Enable = true;
            this.subParaComboBox13.IdPara = "2848";
            this.subParaComboBox13.IdSubPara = "19";
            this.subParaComboBox13.IsAutoTestModeActive = false;
            this.subParaComboBox13.Name = "subParaComboBox13";
            this.subParaComboBox13.ToolTipEnable = true;
            // 
            // label97
            // 
            resources.ApplyResources(this.label97, "label97");
            this.label97.AutoEllipsis = true;
            this.label97.Name = "label97";
            // 
            // subParaComboBox14
            // 
            resources.ApplyResources(this.subParaComboBox14, "subParaComboBox14");
            // 
            // 
            // 
            this.subParaComboBox14.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox14.ComboBox.AccessibleDescription");
            this.subParaComboBox14.ComboBox.AccessibleName = resources.GetString("subParaComboBox14.ComboBox.AccessibleName");
            this.subParaComboBox14.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox14.ComboBox.Anchor")));
            this.subParaComboBox14.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox14.ComboBox.BackgroundImage")));
            this.subParaComboBox14.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox14.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox14.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox14.ComboBox.Dock")));
            this.subParaComboBox14.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox14.ComboBox.FlatStyle")));
            this.subParaComboBox14.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox14.ComboBox.Font")));
            this.subParaComboBox14.ComboBox.FormattingEnabled = true;
            this.subParaComboBox14.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox14.ComboBox.ImeMode")));
            this.subParaComboBox14.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox14.ComboBox.IntegralHeight")));
            this.subParaComboBox14.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox14.ComboBox.Location")));
            this.subParaComboBox14.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox14.ComboBox.MaxDropDownItems")));
            this.subParaComboBox14.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox14.ComboBox.MaximumSize")));
            this.subParaComboBox14.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox14.ComboBox.MaxLength")));
            this.subParaComboBox14.ComboBox.Name = "comboBox1";
            this.subParaComboBox14.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox14.ComboBox.RightToLeft")));
            this.subParaComboBox14.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox14.ComboBox.Size")));
            this.subParaComboBox14.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox14.ComboBox.TabIndex")));
            this.subParaComboBox14.F1Enable = true;
            this.subParaComboBox14.IdPara = "2848";
            this.subParaComboBox14.IdSubPara = "18";
            this.subParaComboBox14.IsAutoTestModeActive = false;
            this.subParaComboBox14.Name = "subParaComboBox14";
            this.subParaComboBox14.ToolTipEnable = true;
            // 
            // label98
            // 
            resources.ApplyResources(this.label98, "label98");
            this.label98.AutoEllipsis = true;
            this.label98.Name = "label98";
            // 
            // label99
            // 
            resources.ApplyResources(this.label99, "label99");
            this.label99.Name = "label99";
            // 
            // label100
            // 
            resources.ApplyResources(this.label100, "label100");
            this.label100.AutoEllipsis = true;
            this.label100.Name = "label100";
            // 
            // subParaTextBox3
            // 
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "2848";
            this.subParaTextBox3.IdSubPara = "5";
            this.subParaTextBox3.IsAutoTestModeActive = false;
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // label101
            // 
            resources.ApplyResources(this.label101, "label101");
            this.label101.AutoEllipsis = true;
            this.label101.Name = "label101";
            // 
            // subParaTextBox4
            // 
            resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
            this.subParaTextBox4.F1Enable = true;
            this.subParaTextBox4.IdPara = "2848";
            this.subParaTextBox4.IdSubPara = "4";
            this.subParaTextBox4.IsAutoTestModeActive = false;
            this.subParaTextBox4.Name = "subParaTextBox4";
            this.subParaTextBox4.ToolTipEnable = true;
            // 
            // label102
            // 
            resources.ApplyResources(this.label102, "label102");
            this.label102.AutoEllipsis = true;
            this.label102.Name = "label102";
            // 
            // loadElectronicNameplate_button
            // 
            resources.ApplyResources(this.loadElectronicNameplate_button, "loadElectronicNameplate_button");
            this.loadElectronicNameplate_button.BackColor = System.Drawing.SystemColors.Control;
            this.loadElectronicNameplate_button.Name = "loadElectronicNameplate_button";
            this.loadElectronicNameplate_button.UseVisualStyleBackColor = false;
            this.loadElectronicNameplate_button.Click += new System.EventHandler(this.loadElectronicNameplate_button_Click);
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            // 
            // 
            // 
            this.subParaComboBox3.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox3.ComboBox.AccessibleDescription");
            this.subParaComboBox3.ComboBox.AccessibleName = resources.GetString("subParaComboBox3.ComboBox.AccessibleName");
            this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
            this.subParaComboBox3.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImage")));
            this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
            this.subParaComboBox3.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox3.ComboBox.Font")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
            this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
            this.subParaComboBox3.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.MaximumSize")));
            this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "2892";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // lineCount_panel
            // 
            resources.ApplyResources(this.lineCount_panel, "lineCount_panel");
            this.lineCount_panel.Controls.Add(this.subParaFullTextBox32);
            this.lineCount_panel.Controls.Add(this.label58);
            this.lineCount_panel.Name = "lineCount_panel";
            // 
            // subParaFullTextBox32
            // 
            resources.ApplyResources(this.subParaFullTextBox32, "subParaFullTextBox32");
            this.subParaFullTextBox32.F1Enable = true;
            this.subParaFullTextBox32.IdPara = "2848";
            this.subParaFullTextBox32.IdSubPara = "6";
            this.subParaFullTextBox32.IsAutoTestModeActive = false;
            this.subParaFullTextBox32.Name = "subParaFullTextBox32";
            this.subParaFullTextBox32.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox32.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox32.TextBox.AccessibleDescription");
            this.subParaFullTextBox32.TextBox.AccessibleName = resources.GetString("subParaFullTextBox32.TextBox.AccessibleName");
            this.subParaFullTextBox32.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox32.TextBox.Anchor")));
            this.subParaFullTextBox32.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox32.TextBox.BackgroundImage")));
            this.subParaFullTextBox32.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox32.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox32.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox32.TextBox.Dock")));
            this.subParaFullTextBox32.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox32.TextBox.Font")));
            this.subParaFullTextBox32.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox32.TextBox.ImeMode")));
            this.subParaFullTextBox32.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox32.TextBox.Location")));
            this.subParaFullTextBox32.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox32.TextBox.MaximumSize")));
            this.subParaFullTextBox32.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox32.TextBox.MaxLength")));
            this.subParaFullTextBox32.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox32.TextBox.Multiline")));
            this.subParaFullTextBox32.TextBox.Name = "textBox1";
            this.subParaFullTextBox32.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox32.TextBox.PasswordChar")));
            this.subParaFullTextBox32.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox32.TextBox.RightToLeft")));
            this.subParaFullTextBox32.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox32.TextBox.ScrollBars")));
            this.subParaFullTextBox32.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox32.TextBox.Size")));
            this.subParaFullTextBox32.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox32.TextBox.TabIndex")));
            this.subParaFullTextBox32.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox32.TextBox.TextAlign")));
            this.subParaFullTextBox32.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox32.TextBox.WordWrap")));
            this.subParaFullTextBox32.Timer_Enabled = false;
            this.subParaFullTextBox32.ToolTipEnable = true;
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.AutoEllipsis = true;
            this.label58.Name = "label58";
            // 
            // encoderOffsetDetection_sincos_button
            // 
            resources.ApplyResources(this.encoderOffsetDetection_sincos_button, "encoderOffsetDetection_sincos_button");
            this.encoderOffsetDetection_sincos_button.BackColor = System.Drawing.SystemColors.Control;
            this.encoderOffsetDetection_sincos_button.Name = "encoderOffsetDetection_sincos_button";
            this.encoderOffsetDetection_sincos_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_sincos_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // subParaComboBoxCallback4
            // 
            resources.ApplyResources(this.subParaComboBoxCallback4, "subParaComboBoxCallback4");
            // 
            // 
            // 
            this.subParaComboBoxCallback4.ComboBox.AccessibleDescription = resources.GetString("subParaComboBoxCallback4.ComboBox.AccessibleDescription");
            this.subParaComboBoxCallback4.ComboBox.AccessibleName = resources.GetString("subParaComboBoxCallback4.ComboBox.AccessibleName");
            this.subParaComboBoxCallback4.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBoxCallback4.ComboBox.Anchor")));
            this.subParaComboBoxCallback4.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBoxCallback4.ComboBox.BackgroundImage")));
            this.subParaComboBoxCallback4.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBoxCallback4.ComboBox.BackgroundImageLayout")));
            this.subParaComboBoxCallback4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxCallback4.ComboBox.Dock")));
            this.subParaComboBoxCallback4.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBoxCallback4.ComboBox.FlatStyle")));
            this.subParaComboBoxCallback4.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBoxCallback4.ComboBox.Font")));
            this.subParaComboBoxCallback4.ComboBox.FormattingEnabled = true;
            this.subParaComboBoxCallback4.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBoxCallback4.ComboBox.ImeMode")));
            this.subParaComboBoxCallback4.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBoxCallback4.ComboBox.IntegralHeight")));
            this.subParaComboBoxCallback4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxCallback4.ComboBox.Location")));
            this.subParaComboBoxCallback4.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBoxCallback4.ComboBox.MaxDropDownItems")));
            this.subParaComboBoxCallback4.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxCallback4.ComboBox.MaximumSize")));
            this.subParaComboBoxCallback4.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBoxCallback4.ComboBox.MaxLength")));
            this.subParaComboBoxCallback4.ComboBox.Name = "comboBox1";
            this.subParaComboBoxCallback4.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBoxCallback4.ComboBox.RightToLeft")));
            this.subParaComboBoxCallback4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxCallback4.ComboBox.Size")));
            this.subParaComboBoxCallback4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxCallback4.ComboBox.TabIndex")));
            this.subParaComboBoxCallback4.F1Enable = true;
            this.subParaComboBoxCallback4.IdPara = "2848";
            this.subParaComboBoxCallback4.IdSubPara = "2";
            this.subParaComboBoxCallback4.IsAutoTestModeActive = false;
            this.subParaComboBoxCallback4.Name = "subParaComboBoxCallback4";
            this.subParaComboBoxCallback4.SelectedIndex = 0;
            this.subParaComboBoxCallback4.ToolTipEnable = true;
            // 
            // linearEncoder_panel
            // 
            resources.ApplyResources(this.linearEncoder_panel, "linearEncoder_panel");
            this.linearEncoder_panel.Controls.Add(this.subParaFullTextBox8);
            this.linearEncoder_panel.Controls.Add(this.label21);
            this.linearEncoder_panel.Controls.Add(this.label25);
            this.linearEncoder_panel.Controls.Add(this.subParaFullTextBox11);
            this.linearEncoder_panel.Controls.Add(this.subParaFullTextBox12);
            this.linearEncoder_panel.Controls.Add(this.label26);
            this.linearEncoder_panel.Controls.Add(this.label27);
            this.linearEncoder_panel.Name = "linearEncoder_panel";
            // 
            // subParaFullTextBox8
            // 
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "2848";
            this.subParaFullTextBox8.IdSubPara = "11";
            this.subParaFullTextBox8.IsAutoTestModeActive = false;
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox8.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox8.TextBox.AccessibleDescription");
            this.subParaFullTextBox8.TextBox.AccessibleName = resources.GetString("subParaFullTextBox8.TextBox.AccessibleName");
            this.subParaFullTextBox8.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox8.TextBox.Anchor")));
            this.subParaFullTextBox8.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImage")));
            this.subParaFullTextBox8.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox8.TextBox.Font")));
            this.subParaFullTextBox8.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox8.TextBox.ImeMode")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.MaximumSize")));
            this.subParaFullTextBox8.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.MaxLength")));
            this.subParaFullTextBox8.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.Multiline")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox8.TextBox.PasswordChar")));
            this.subParaFullTextBox8.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox8.TextBox.RightToLeft")));
            this.subParaFullTextBox8.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox8.TextBox.ScrollBars")));
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.WordWrap")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // subParaFullTextBox11
            // 
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "2848";
            this.subParaFullTextBox11.IdSubPara = "14";
            this.subParaFullTextBox11.IsAutoTestModeActive = false;
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox11.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox11.TextBox.AccessibleDescription");
            this.subParaFullTextBox11.TextBox.AccessibleName = resources.GetString("subParaFullTextBox11.TextBox.AccessibleName");
            this.subParaFullTextBox11.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox11.TextBox.Anchor")));
            this.subParaFullTextBox11.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox11.TextBox.BackgroundImage")));
            this.subParaFullTextBox11.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox11.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox11.TextBox.Font")));
            this.subParaFullTextBox11.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox11.TextBox.ImeMode")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.MaximumSize")));
            this.subParaFullTextBox11.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.MaxLength")));
            this.subParaFullTextBox11.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox11.TextBox.Multiline")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox11.TextBox.PasswordChar")));
            this.subParaFullTextBox11.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox11.TextBox.RightToLeft")));
            this.subParaFullTextBox11.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox11.TextBox.ScrollBars")));
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox11.TextBox.WordWrap")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // subParaFullTextBox12
            // 
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.AutoArrange = false;
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "2848";
            this.subParaFullTextBox12.IdSubPara = "15";
            this.subParaFullTextBox12.IsAutoTestModeActive = false;
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox12.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox12.TextBox.AccessibleDescription");
            this.subParaFullTextBox12.TextBox.AccessibleName = resources.GetString("subParaFullTextBox12.TextBox.AccessibleName");
            this.subParaFullTextBox12.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox12.TextBox.Anchor")));
            this.subParaFullTextBox12.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox12.TextBox.BackgroundImage")));
            this.subParaFullTextBox12.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox12.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox12.TextBox.Font")));
            this.subParaFullTextBox12.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox12.TextBox.ImeMode")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.MaximumSize")));
            this.subParaFullTextBox12.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.MaxLength")));
            this.subParaFullTextBox12.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox12.TextBox.Multiline")));
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox12.TextBox.PasswordChar")));
            this.subParaFullTextBox12.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox12.TextBox.RightToLeft")));
            this.subParaFullTextBox12.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox12.TextBox.ScrollBars")));
            this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
            this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
            this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
            this.subParaFullTextBox12.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox12.TextBox.WordWrap")));
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // gear_panel
            // 
            resources.ApplyResources(this.gear_panel, "gear_panel");
            this.gear_panel.Controls.Add(this.label19);
            this.gear_panel.Controls.Add(this.subParaFullTextBox6);
            this.gear_panel.Controls.Add(this.panel3);
            this.gear_panel.Controls.Add(this.subParaFullTextBox5);
            this.gear_panel.Controls.Add(this.label18);
            this.gear_panel.Controls.Add(this.label7);
            this.gear_panel.Name = "gear_panel";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // subParaFullTextBox6
            // 
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "2848";
            this.subParaFullTextBox6.IdSubPara = "11";
            this.subParaFullTextBox6.IsAutoTestModeActive = false;
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox6.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox6.TextBox.AccessibleDescription");
            this.subParaFullTextBox6.TextBox.AccessibleName = resources.GetString("subParaFullTextBox6.TextBox.AccessibleName");
            this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
            this.subParaFullTextBox6.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImage")));
            this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox6.TextBox.Font")));
            this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.MaximumSize")));
            this.subParaFullTextBox6.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.MaxLength")));
            this.subParaFullTextBox6.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.Multiline")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox6.TextBox.PasswordChar")));
            this.subParaFullTextBox6.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox6.TextBox.RightToLeft")));
            this.subParaFullTextBox6.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox6.TextBox.ScrollBars")));
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.WordWrap")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Name = "panel3";
            // 
            // subParaFullTextBox5
            // 
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "2848";
            this.subParaFullTextBox5.IdSubPara = "12";
            this.subParaFullTextBox5.IsAutoTestModeActive = false;
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox5.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox5.TextBox.AccessibleDescription");
            this.subParaFullTextBox5.TextBox.AccessibleName = resources.GetString("subParaFullTextBox5.TextBox.AccessibleName");
            this.subParaFullTextBox5.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox5.TextBox.Anchor")));
            this.subParaFullTextBox5.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImage")));
            this.subParaFullTextBox5.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox5.TextBox.Font")));
            this.subParaFullTextBox5.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox5.TextBox.ImeMode")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.MaximumSize")));
            this.subParaFullTextBox5.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.MaxLength")));
            this.subParaFullTextBox5.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.Multiline")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox5.TextBox.PasswordChar")));
            this.subParaFullTextBox5.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox5.TextBox.RightToLeft")));
            this.subParaFullTextBox5.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox5.TextBox.ScrollBars")));
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.WordWrap")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.linear_radioButton);
            this.panel4.Controls.Add(this.rotative_radioButton);
            this.panel4.Name = "panel4";
            // 
            // linear_radioButton
            // 
            resources.ApplyResources(this.linear_radioButton, "linear_radioButton");
            this.linear_radioButton.Name = "linear_radioButton";
            this.linear_radioButton.TabStop = true;
            this.linear_radioButton.UseVisualStyleBackColor = true;
            this.linear_radioButton.Click += new System.EventHandler(this.rotative_linear_radioButton_Click);
            // 
            // rotative_radioButton
            // 
            resources.ApplyResources(this.rotative_radioButton, "rotative_radioButton");
            this.rotative_radioButton.Name = "rotative_radioButton";
            this.rotative_radioButton.TabStop = true;
            this.rotative_radioButton.UseVisualStyleBackColor = true;
            this.rotative_radioButton.Click += new System.EventHandler(this.rotative_linear_radioButton_Click);
            // 
            // callParaAppli_Button2
            // 
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button2.Guid = "483c8e05-3d32-453c-93b2-6b0936d78583";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.AutoEllipsis = true;
            this.label24.Name = "label24";
            // 
            // subParaFullTextBox7
            // 
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "2966";
            this.subParaFullTextBox7.IdSubPara = "0";
            this.subParaFullTextBox7.IsAutoTestModeActive = false;
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox7.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox7.TextBox.AccessibleDescription");
            this.subParaFullTextBox7.TextBox.AccessibleName = resources.GetString("subParaFullTextBox7.TextBox.AccessibleName");
            this.subParaFullTextBox7.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox7.TextBox.Anchor")));
            this.subParaFullTextBox7.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImage")));
            this.subParaFullTextBox7.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox7.TextBox.Font")));
            this.subParaFullTextBox7.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox7.TextBox.ImeMode")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.MaximumSize")));
            this.subParaFullTextBox7.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.MaxLength")));
            this.subParaFullTextBox7.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.Multiline")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox7.TextBox.PasswordChar")));
            this.subParaFullTextBox7.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox7.TextBox.RightToLeft")));
            this.subParaFullTextBox7.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox7.TextBox.ScrollBars")));
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.WordWrap")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.AutoEllipsis = true;
            this.label20.Name = "label20";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // timer_EncoderNamePlateChecker
            // 
            this.timer_EncoderNamePlateChecker.Interval = 1000;
            this.timer_EncoderNamePlateChecker.Tick += new System.EventHandler(this.encoderNamePlateTimer_Tick);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // multiturn_panel
            // 
            resources.ApplyResources(this.multiturn_panel, "multiturn_panel");
            this.multiturn_panel.Controls.Add(this.subParaValueLabel1);
            this.multiturn_panel.Controls.Add(this.label1);
            this.multiturn_panel.Controls.Add(this.subParaValueLabel2);
            this.multiturn_panel.Controls.Add(this.label3);
            this.multiturn_panel.Controls.Add(this.label2);
            this.multiturn_panel.Name = "multiturn_panel";
            // 
            // subParaValueLabel1
            // 
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "2848";
            this.subParaValueLabel1.IdSubPara = "5";
            // 
            // 
            // 
            this.subParaValueLabel1.Label.AccessibleDescription = resources.GetString("subParaValueLabel1.Label.AccessibleDescription");
            this.subParaValueLabel1.Label.AccessibleName = resources.GetString("subParaValueLabel1.Label.AccessibleName");
            this.subParaValueLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel1.Label.Anchor")));
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
            this.subParaValueLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel1.Label.BackgroundImageLayout")));
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel1.Label.Font")));
            this.subParaValueLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.ImageAlign")));
            this.subParaValueLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.ImageIndex")));
            this.subParaValueLabel1.Label.ImageKey = resources.GetString("subParaValueLabel1.Label.ImageKey");
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.MaximumSize")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel1.Label.RightToLeft")));
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.TabStop = false;
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.AutoEllipsis = true;
            this.label1.Name = "label1";
            // 
            // subParaValueLabel2
            // 
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.IdPara = "2848";
            this.subParaValueLabel2.IdSubPara = "4";
            // 
            // 
            // 
            this.subParaValueLabel2.Label.AccessibleDescription = resources.GetString("subParaValueLabel2.Label.AccessibleDescription");
            this.subParaValueLabel2.Label.AccessibleName = resources.GetString("subParaValueLabel2.Label.AccessibleName");
            this.subParaValueLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel2.Label.Anchor")));
            this.subParaValueLabel2.Label.AutoEllipsis = true;
            this.subParaValueLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
            this.subParaValueLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel2.Label.BackgroundImageLayout")));
            this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            this.subParaValueLabel2.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel2.Label.Font")));
            this.subParaValueLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.ImageAlign")));
            this.subParaValueLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.ImageIndex")));
            this.subParaValueLabel2.Label.ImageKey = resources.GetString("subParaValueLabel2.Label.ImageKey");
            this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            this.subParaValueLabel2.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.MaximumSize")));
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel2.Label.RightToLeft")));
            this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            this.subParaValueLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.TextAlign")));
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.TabStop = false;
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.AutoEllipsis = true;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.AutoEllipsis = true;
            this.label2.Name = "label2";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.multiturn_panel);
            this.Controls.Add(this.SinCosSSI_panel);
            this.Controls.Add(this.loadElectronicNameplate_button);
            this.Controls.Add(this.subParaComboBox3);
            this.Controls.Add(this.lineCount_panel);
            this.Controls.Add(this.encoderOffsetDetection_sincos_button);
            this.Controls.Add(this.subParaComboBoxCallback4);
            this.Controls.Add(this.linearEncoder_panel);
            this.Controls.Add(this.gear_panel);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.callParaAppli_Button2);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.subParaFullTextBox7);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.paraView1);
            this.Name = "SINCOSChannel1";
            this.SinCosSSI_panel.ResumeLayout(false);
            this.SinCosSSI_panel.PerformLayout();
            this.lineCount_panel.ResumeLayout(false);
            this.linearEncoder_panel.ResumeLayout(false);
            this.gear_panel.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.multiturn_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        /// <summary>
        /// False until the first READY or ERROR tick of the current poll; both branches share it
        /// and reset it when they report.
        /// </summary>
        private bool firstTimerEvent = false;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Becomes this.ParaView in the link-object constructor.
        /// </summary>
        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel SinCosSSI_panel;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox36;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox66;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox67;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox68;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private ParaControlLibrary.SubParaComboBox subParaComboBox11;
        private System.Windows.Forms.Label label95;
        private ParaControlLibrary.SubParaComboBox subParaComboBox12;
        private System.Windows.Forms.Label label96;
        private ParaControlLibrary.SubParaComboBox subParaComboBox13;
        private System.Windows.Forms.Label label97;
        private ParaControlLibrary.SubParaComboBox subParaComboBox14;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private System.Windows.Forms.Label label101;
        private ParaControlLibrary.SubParaTextBox subParaTextBox4;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Button loadElectronicNameplate_button;
        private ParaControlLibrary.SubParaComboBox subParaComboBox3;
        /// <summary>
        /// Its location anchors the action buttons and the SSI and multiturn panels in the
        /// selection handler.
        /// </summary>
        private System.Windows.Forms.Panel lineCount_panel;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox32;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Button encoderOffsetDetection_sincos_button;
        private ParaControlLibrary.SubParaComboBoxCallback subParaComboBoxCallback4;
        private System.Windows.Forms.Panel linearEncoder_panel;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel gear_panel;
        private System.Windows.Forms.Label label19;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private System.Windows.Forms.Panel panel3;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton linear_radioButton;
        private System.Windows.Forms.RadioButton rotative_radioButton;
        private ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
        private System.Windows.Forms.Label label24;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// 1000 ms interval; drives encoderNamePlateTimer_Tick through encoderNamePlateTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_EncoderNamePlateChecker;
        /// <summary>
        /// 1000 ms interval; drives the periodic button-enable check.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        /// <summary>
        /// Visible only in rotative mode with selection index 2 or 3.
        /// </summary>
        private System.Windows.Forms.Panel multiturn_panel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
    }
}
