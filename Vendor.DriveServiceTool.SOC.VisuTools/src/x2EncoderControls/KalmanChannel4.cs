/*
 * Provides the channel 4 Kalman encoder page of the drive service tool as a WinForms control bound
 * to one axis's parameters. Radio buttons and command buttons write values into axis parameters
 * found through the link object's parameter tree, and text boxes and labels show the subparameters
 * of parameter 2886. A one-second timer re-reads the signal-injection mode and the motor type and
 * linearity. The motor type decides which of three call-application buttons is shown. Init wires
 * the test-signal result events and starts the timer, and Close undoes both; they must be called
 * in that order.
 */
namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.GeneralRessources;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaControlLibrary;

    public class KalmanChannel4 : BasicControl
    {
        /// <summary>
        /// Base parameter numbers; each is passed through IParaAxis.AxisParaID to get the number of
        /// that parameter for the current axis before it is read or written.
        /// </summary>
        public enum ParameterList
        {
            MPRO_DRVCOM_ControlWord = 2251,
            MPRO_DRVCOM_Init = 2257,

            ENC_CH4_Settings = 2884,
            ENC_CH4_SignalInjection = 2886,

            ENC_ENP_Action = 2897,
            ENC_CH4_Kalman_Ctrl = 2900,

            MOT_Type = 2964,
            MOT_IsLinear = 2990,
        }

        /// <summary>
        /// Command codes written into subindex 0 of ENC_CH4_Kalman_Ctrl; the four command buttons
        /// write Init, CalcQR, SetSigInj and SetSigInjFF, and Ready is never written here.
        /// </summary>
        public enum ENC_CH4_Kalman_Ctrl_value
        {
            Ready = 0,
            Init = 1,
            CalcQR = 2,
            SetSigInj = 3,
            SetSigInjFF = 4,
        }

        public enum ENC_ENP_Action_value
        {
            OFF = 0,
            ON = 1,
        }

        /// <summary>
        /// Signal-injection modes stored in subindex 0 of ENC_CH4_SignalInjection, mapped one to
        /// one onto the off, controlled and managed radio buttons.
        /// </summary>
        public enum ENC_CH4_SignalInjection_Switch_value
        {
            OFF = 0,
            ON = 1,
            CTRL = 2,
        }

        /// <summary>
        /// Subindex positions inside ENC_CH4_Settings; this control only reads and writes IsLinear.
        /// </summary>
        public enum ENC_CH4_Settings_indices
        {
            Select = 0,
            IsLinear = 1,
            AbsEncoder = 2,
        }

        public enum MPRO_DRVCOM_Init_value
        {
            READY = 0,
            ERROR = 1,
            START = 2,
            PENDING = 3,
            FORCE = 4,
            ERRQUIT = 5
        }

        /// <summary>
        /// Motor types read from MOT_Type; only PSM and ASM lead to one of the call-application
        /// buttons being shown.
        /// </summary>
        public enum MOT_Type_value
        {
            OFF = 0,
            PSM = 1,
            ASM = 2,
            GSM = 3,
        }

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; it is set to null in Close so that a tick already
        /// running does not restart it.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Source of the SuccessEvent and FailEvent notifications that open the result dialogs.
        /// </summary>
        private x2TestSignalFunctions x2testSignalFunctions = new x2TestSignalFunctions();
        private IParaDevice device;
        /// <summary>
        /// Last MOT_Type and MOT_IsLinear values seen by kalmanCheckMotorType; both start at 0, so
        /// a first reading of 0/0 counts as unchanged.
        /// </summary>
        private long motorTypeOld;      // motoreinstellung ge_nder
        private long motorLinearOld;    //lineareinstellungge_ndert
        private System.ComponentModel.IContainer components = null;
        private ParaView paraView1;
        private CallParaAppli_Button options_button;
        private CallParaAppli_Button linearCallAppli_button;
        private CallParaAppli_Button ASCallAppli_button;
        private CallParaAppli_Button PSCallAppli_button;
        private SubParaFullTextBox subParaFullTextBox61;
        private SubParaFullTextBox subParaFullTextBox58;
        private SubParaFullTextBox subParaFullTextBox59;
        private SubParaFullTextBox subParaFullTextBox57;
        private SubParaFullTextBox subParaFullTextBox56;
        private SubParaFullTextBox subParaFullTextBox55;
        private SubParaFullTextBox subParaFullTextBox62;
        private Panel panel20;
        private Panel panel19;
        private Panel panel16;
        private SubParaIntroductionLabel subParaIntroductionLabel17;
        private SubParaIntroductionLabel subParaIntroductionLabel16;
        private SubParaIntroductionLabel subParaIntroductionLabel15;
        private SubParaIntroductionLabel subParaIntroductionLabel14;
        private SubParaIntroductionLabel subParaIntroductionLabel13;
        private SubParaIntroductionLabel subParaIntroductionLabel12;
        private SubParaIntroductionLabel subParaIntroductionLabel11;
        private Panel panel13;
        private RadioButton managed_radioButton;
        private RadioButton controlled_radioButton;
        private RadioButton off_radioButton;
        private Label label86;
        private Button managed_button;
        private Button controlled_button;
        private Button initializing_button;
        private Button noiseParameter_button;
        private Label label85;
        private Label label84;
        private Label label83;
        private Label label82;
        private Panel panel11;
        private RadioButton kalmanLinear_radioButton;
        private RadioButton kalmanRotative_radioButton;
        /// <summary>
        /// Fires every 1000 ms (set in InitializeComponent) and drives the periodic refresh.
        /// </summary>
        private Timer timer_ActivateAllowedChecker;

        public KalmanChannel4()
        {
            // Must run first so that paraView1 and every other control exist before the linking
            // constructor body touches them.
            this.InitializeComponent();
        }

        public KalmanChannel4(IDmObject _linkObject)
            : this()
        {
            // ParaView has to be assigned before the ParaSet lookup below and before Init, because
            // both go through the ParaView property.
            this.paraView1.ParentControl = this;
            base.ParaView = this.paraView1;

            base.LinkObject = _linkObject;

            ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;

            Init();
        }

        #region Programm Control Methode   
        private void Init()
        {
            // Skips all setup, including the event wiring and the timer start, when this text box
            // was not created.
            if (this.subParaFullTextBox62 == null)
            {
                return;
            }
            try
            {
                this.InitRotativeLinearRadioButtons();
                this.InitSignalInjectionRadioButtons();
            }
            catch (Exception exception)
            {
                // A failure while reading the radio-button state is only logged as a warning, so
                // the rest of Init still runs.
                BService.Instance.MessageCollection.AddWarning(exception);
            }

            // All three call-application buttons start hidden; kalmanCheckMotorType shows at most
            // one of them once it sees a motor type that differs from the stored one.
            this.PSCallAppli_button.Visible = false;
            this.ASCallAppli_button.Visible = false;
            this.linearCallAppli_button.Visible = false;

            // These subscriptions are removed again in Close.
            this.x2testSignalFunctions.SuccessEvent += this.SuccessEvent;
            this.x2testSignalFunctions.FailEvent += this.FailEvent;

            //Timer
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            // From here on the timer tick polls the drive once a second.
            this.ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// _eine neue, aktuelle verknüpfung die Dgrammbaum wird erstellt
        /// </summary>
        private void GetActualDevice()
        {
            // Finds the nearest IParaDevice above the link object in the tree and stores it in
            // device, or null if there is none.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// parameterwerte im parameter fenster wird angezeigt
        /// </summary>
        private void GetParaSet()
        {
            // Resolves the parameter set again from the link object; the handlers call this first
            // so they work on the set that is current at that moment.
            ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Sets the rotative/linear radio pair from subindex IsLinear of ENC_CH4_Settings. Only the
        /// value 1 selects linear, and every other value, or a missing axis, selects rotative. It
        /// then calls the click handler, which writes the value back only if the stored one
        /// differs.
        /// </summary>
        private void InitRotativeLinearRadioButtons()
        {
            IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            long kaln_SchleimType = 0;

            // Wenn es einen Parameter-Baum gibt, werden die variable bestimmt
            if (axis != null)
            {
                // Parameter-Nummer wird dem Index zugewiesen
                uint temp_ParaNr = axis.AxisParaID((int)ParameterList.ENC_CH4_Settings);
                //Der dezimale Wert des Parameters wird ausgelesen

                kaln_SchleimType = ParaView.ParaSet.Parameter(temp_ParaNr)[(uint)ENC_CH4_Settings_indices.IsLinear].DirectAsInt;
            }

            // Schliemtype 1
            this.kalmanLinear_radioButton.Checked = (kaln_SchleimType == 1);

            // Schliemtype 0
            this.kalmanRotative_radioButton.Checked = !this.kalmanLinear_radioButton.Checked;

            this.kalmanRotative_Linear_radioButton_Click(this.kalmanRotative_radioButton, new EventArgs());
        }

        /// <summary>
        /// Selects the signal-injection radio button that matches the stored mode. Assigning
        /// Checked in code does not raise Click, so this does not write the value back through
        /// testSignalOff_Controlled_Managed_radioButton_Click. With no axis the buttons are left
        /// unchanged.
        /// </summary>
        private void InitSignalInjectionRadioButtons()
        {
            IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            long kaln_SignalInjection = 0;

            // Wenn es einen Parameter-Baum gibt, werden die variable bestimmt
            if (axis != null)
            {
                // Parameter-Nummer wird dem Index zugewiesen
                uint temp_ParaNr = axis.AxisParaID((int)ParameterList.ENC_CH4_SignalInjection);
                //Der dezimale Wert des Parameters wird ausgelesen
                kaln_SignalInjection = ParaView.ParaSet.Parameter(temp_ParaNr)[0].DirectAsInt;

                // 0 selects off, 1 selects controlled and 2 selects managed; any other stored
                // value also selects off.
                switch (kaln_SignalInjection)
                {
                    case (int)ENC_CH4_SignalInjection_Switch_value.OFF:
                        this.off_radioButton.Checked = true;
                        break;
                    case (int)ENC_CH4_SignalInjection_Switch_value.ON:
                        this.controlled_radioButton.Checked = true;
                        break;
                    case (int)ENC_CH4_SignalInjection_Switch_value.CTRL:
                        this.managed_radioButton.Checked = true;
                        break;
                    default:
                        this.off_radioButton.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the motor type and linearity and shows the matching call-application button,
        /// placing it relative to subParaFullTextBox61. Any exception becomes a warning, and then
        /// the stored old values are not updated.
        /// </summary>
        private void kalmanCheckMotorType()
        {
            try
            {
                this.GetParaSet();
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                // Wenn es einen Parameter-Baum gibt, werden die variable bestimmt
                if (axis != null)
                {
                    // Parameter-Nummer wird dem Index zugewiesen
                    uint motorType_ParaNr = axis.AxisParaID((int)ParameterList.MOT_Type);

                    //Der dezimale Wert des Parameters wird ausgelesen
                    long motorType = ParaView.ParaSet.Parameter(motorType_ParaNr)[0].AsInt;

                    uint motorLinear_ParaNr = axis.AxisParaID((int)ParameterList.MOT_IsLinear);

                    //Der dezimale Wert des Parameters wird ausgelesen
                    long motorLinear = ParaView.ParaSet.Parameter(motorLinear_ParaNr)[0].AsInt;

                    // Example: if subParaFullTextBox61 is at (400, 100), the offsets below put the
                    // button at (127, 174).
                    Point temp_point = this.subParaFullTextBox61.Location;

                    //001 PSM: Standart
                    temp_point.Y = temp_point.Y + 74;
                    temp_point.X = temp_point.X - 273;


                    // The buttons are moved and their visibility changed only when one of the two
                    // values differs from the last tick; on an unchanged tick the buttons are left
                    // as they are.
                    if ((motorType != this.motorTypeOld) ||
                        (motorLinear != this.motorLinearOld))
                    {
                        // motorLinear is compared with MOT_Type_value.OFF, which is 0, so this
                        // branch means PSM and not linear.
                        if (motorType == ((int)MOT_Type_value.PSM) && (motorLinear == (int)MOT_Type_value.OFF)) //001 Permanently ExcIted Synchronous Machine (PSM)
                        {
                            this.PSCallAppli_button.Location = temp_point;
                            this.PSCallAppli_button.Visible = true;

                            // 002 ASM: Asynchronous machine                            
                            this.ASCallAppli_button.Visible = false;
                            this.linearCallAppli_button.Visible = false;
                        }
                        else if (motorType == (int)MOT_Type_value.PSM && motorLinear == 1)  //003 Linear
                        {
                            this.PSCallAppli_button.Visible = false;
                            this.ASCallAppli_button.Visible = false;

                            this.linearCallAppli_button.Location = temp_point;
                            this.linearCallAppli_button.Visible = true;
                        }
                        else if (motorType == (int)MOT_Type_value.ASM && motorLinear == (int)MOT_Type_value.OFF)
                        {
                            this.PSCallAppli_button.Visible = false;

                            this.ASCallAppli_button.Location = temp_point;
                            this.ASCallAppli_button.Visible = true;

                            this.linearCallAppli_button.Visible = false;
                        }
                        else
                        {
                            this.PSCallAppli_button.Visible = false;
                            this.ASCallAppli_button.Visible = false;
                            this.linearCallAppli_button.Visible = false;
                        }
                    }

                    // The values are stored even when they did not change, so the next tick
                    // compares against the latest reading.
                    this.motorTypeOld = motorType;
                    this.motorLinearOld = motorLinear;
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
        }

        #endregion

        #region Control Event Handler

        /// <summary>
        /// Writes 0 for rotative or 1 for linear into subindex IsLinear of ENC_CH4_Settings. Both
        /// radio buttons use this handler, and InitRotativeLinearRadioButtons also calls it
        /// directly.
        /// </summary>
        private void kalmanRotative_Linear_radioButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetParaSet();
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                // Wenn es einen Parameter-Baum gibt, werden die variable bestimmt
                if (axis != null)
                {
                    long isLinear = (this.kalmanRotative_radioButton.Checked) ? 0 : 1;

                    // Parameter-Nummer wird dem Index zugewiesen
                    uint temp_ParaNr = axis.AxisParaID((int)ParameterList.ENC_CH4_Settings);
                    //Der dezimale Wert des Parameters wird ausgelesen
                    long isLinear_tmp = ParaView.ParaSet.Parameter(temp_ParaNr)[(uint)ENC_CH4_Settings_indices.IsLinear].DirectAsInt;

                    // The write is skipped when the drive already holds the value, so a click on
                    // the button that is already selected sends nothing.
                    if (isLinear != isLinear_tmp)
                    {
                        ParaView.ParaSet.Parameter(temp_ParaNr)[(uint)ENC_CH4_Settings_indices.IsLinear].DirectAsInt = isLinear;
                    }
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
        }

        /// <summary>
        /// Each of the four command buttons follows the same pattern: refresh the parameter set,
        /// find the axis, and write one ENC_CH4_Kalman_Ctrl code into subindex 0. This one writes
        /// CalcQR (2).
        /// </summary>
        private void noiseParameter_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetParaSet();
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                // Wenn es einen Parameter-Baum gibt, werden die variable bestimmt
                if (axis != null)
                {
                    // Parameter-Nummer wird dem Index zugewiesen
                    uint temp_ParaNr = axis.AxisParaID((int)ParameterList.ENC_CH4_Kalman_Ctrl);
                    ParaView.ParaSet.Parameter(temp_ParaNr)[0].DirectAsInt = (int)ENC_CH4_Kalman_Ctrl_value.CalcQR;
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }

        }

        /// <summary>
        /// Writes the Init command code (1) into ENC_CH4_Kalman_Ctrl.
        /// </summary>
        private void initializing_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetParaSet();
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                // Wenn es einen Parameter-Baum gibt, werden die variable bestimmt
                if (axis != null)
                {
                    // Parameter-Nummer wird dem Index zugewiesen
                    uint temp_ParaNr = axis.AxisParaID((int)ParameterList.ENC_CH4_Kalman_Ctrl);
                    ParaView.ParaSet.Parameter(temp_ParaNr)[0].DirectAsInt = (int)ENC_CH4_Kalman_Ctrl_value.Init;
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
        }

        /// <summary>
        /// Writes the SetSigInj command code (3) into ENC_CH4_Kalman_Ctrl.
        /// </summary>
        private void controlled_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetParaSet();
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                // Wenn es einen Parameter-Baum gibt, werden die variable bestimmt
                if (axis != null)
                {
                    // Parameter-Nummer wird dem Index zugewiesen
                    uint temp_ParaNr = axis.AxisParaID((int)ParameterList.ENC_CH4_Kalman_Ctrl);
                    ParaView.ParaSet.Parameter(temp_ParaNr)[0].DirectAsInt = (int)ENC_CH4_Kalman_Ctrl_value.SetSigInj;
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
        }

        /// <summary>
        /// Writes the SetSigInjFF command code (4) into ENC_CH4_Kalman_Ctrl.
        /// </summary>
        private void managed_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetParaSet();
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                // Wenn es einen Parameter-Baum gibt, werden die variable bestimmt
                if (axis != null)
                {
                    // Parameter-Nummer wird dem Index zugewiesen
                    uint temp_ParaNr = axis.AxisParaID((int)ParameterList.ENC_CH4_Kalman_Ctrl);
                    ParaView.ParaSet.Parameter(temp_ParaNr)[0].DirectAsInt = (int)ENC_CH4_Kalman_Ctrl_value.SetSigInjFF;
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
        }

        /// <summary>
        /// Shared Click handler of the three signal-injection radio buttons; it writes the mode of
        /// whichever button is checked.
        /// </summary>
        private void testSignalOff_Controlled_Managed_radioButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetParaSet();
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                // Wenn es einen Parameter-Baum gibt, werden die variable bestimmt
                if (axis != null)
                {
                    // Parameter-Nummer wird dem Index zugewiesen
                    uint temp_ParaNr = axis.AxisParaID((int)ParameterList.ENC_CH4_SignalInjection);
                    // If no radio button is checked, mode 0 (OFF) is written.
                    long signal_injection_mode = 0;
                    if (this.off_radioButton.Checked)
                    {
                        signal_injection_mode = (int)ENC_CH4_SignalInjection_Switch_value.OFF;
                    }
                    else if (this.controlled_radioButton.Checked)
                    {
                        signal_injection_mode = (int)ENC_CH4_SignalInjection_Switch_value.ON;
                    }
                    else if (this.managed_radioButton.Checked)
                    {
                        signal_injection_mode = (int)ENC_CH4_SignalInjection_Switch_value.CTRL;
                    }

                    ParaView.ParaSet.Parameter(temp_ParaNr)[0].DirectAsInt = signal_injection_mode;
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
        }

        #endregion

        #region Test Event Handler

        /// <summary>
        /// Shows a modal confirmation dialog owned by the form that contains this control and
        /// disposes it once the dialog closes.
        /// </summary>
        private void SuccessEvent(object obj, EventArgs ea)
        {
            OKCancelDialog okDialog = new OKCancelDialog(
                GeneralRessources.Text.Caption_Note, GeneralRessources.Text.ActionSuccessfully, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.CheckGreen_32x32);
            okDialog.ShowDialog(this.FindForm());
            okDialog.Dispose();
        }

        /// <summary>
        /// Same as SuccessEvent, but with the caution caption, the failure text and the red icon.
        /// </summary>
        private void FailEvent(object obj, EventArgs ea)
        {
            OKCancelDialog okDialog = new OKCancelDialog(
                GeneralRessources.Text.Caption_Caution, GeneralRessources.Text.ActionNotSuccessfully, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.xRed_32x32);
            okDialog.ShowDialog(this.FindForm());
            okDialog.Dispose();
        }

        #endregion

        /// <summary>
        /// Stops the timer controller while the refresh runs and starts it again in finally, so
        /// ticks cannot overlap. If the controller is null, or Stop returns false, the tick returns
        /// without refreshing or restarting it.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(Object sender, EventArgs e)
        {
            if ((this.ActivateAllowedTimer == null) || (this.ActivateAllowedTimer.Stop() == false))
            {
                return;
            }

            try
            {
                this.InitSignalInjectionRadioButtons();
                this.kalmanCheckMotorType();
            }
            catch (Exception exception)
            {
                // Unlike the other handlers, a failure here is shown to the user instead of only
                // being logged as a warning.
                BService.Instance.ShowException(exception, this);
            }
            finally
            {
                // Close may have cleared the controller while this tick ran; in that case the
                // timer stays stopped.
                if (this.ActivateAllowedTimer != null)
                {
                    this.ActivateAllowedTimer.Start();
                }
            }
        }

        /// <summary>
        /// Stops polling first, then shuts down the parameter view, then detaches the result
        /// handlers that Init attached.
        /// </summary>
        public override void Close()
        {
            if (ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Close();
                this.ActivateAllowedTimer = null;
            }

            if (null != this.ParaView)
            {
                this.ParaView.ShutDown();
            }
            this.x2testSignalFunctions.SuccessEvent -= this.SuccessEvent;
            this.x2testSignalFunctions.FailEvent -= this.FailEvent;
        }

        /// <summary>
        /// Disposes the designer container, which also owns the form timer, before the base class
        /// disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the designer-built layout. The text boxes and introduction labels are bound to
        /// parameter 2886 subindexes 1 to 7. The radio buttons and command buttons are wired
        /// through Click, and the timer interval is set to 1000 ms. Layout values come from the
        /// resource file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(KalmanChannel4));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.options_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.linearCallAppli_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.ASCallAppli_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.PSCallAppli_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaFullTextBox61 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox58 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox59 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox57 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox56 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox55 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox62 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.subParaIntroductionLabel17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.managed_radioButton = new System.Windows.Forms.RadioButton();
            this.controlled_radioButton = new System.Windows.Forms.RadioButton();
            this.off_radioButton = new System.Windows.Forms.RadioButton();
            this.label86 = new System.Windows.Forms.Label();
            this.managed_button = new System.Windows.Forms.Button();
            this.controlled_button = new System.Windows.Forms.Button();
            this.initializing_button = new System.Windows.Forms.Button();
            this.noiseParameter_button = new System.Windows.Forms.Button();
            this.label85 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.kalmanLinear_radioButton = new System.Windows.Forms.RadioButton();
            this.kalmanRotative_radioButton = new System.Windows.Forms.RadioButton();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel13.SuspendLayout();
            this.panel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // options_button
            // 
            this.options_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.options_button, "options_button");
            this.options_button.Guid = "a314d7dc-0c3d-4393-a6d9-949de3305f90";
            this.options_button.Name = "options_button";
            // 
            // linearCallAppli_button
            // 
            this.linearCallAppli_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.linearCallAppli_button, "linearCallAppli_button");
            this.linearCallAppli_button.Guid = "d8c4123b-542e-4712-ba4c-8ef87c6c9604";
            this.linearCallAppli_button.Name = "linearCallAppli_button";
            // 
            // ASCallAppli_button
            // 
            this.ASCallAppli_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ASCallAppli_button, "ASCallAppli_button");
            this.ASCallAppli_button.Guid = "89a31c13-06f3-4b02-9437-12addb92c7cc";
            this.ASCallAppli_button.Name = "ASCallAppli_button";
            // 
            // PSCallAppli_button
            // 
            this.PSCallAppli_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.PSCallAppli_button, "PSCallAppli_button");
            this.PSCallAppli_button.Guid = "93b22966-3894-4463-aab3-133da2bcc312";
            this.PSCallAppli_button.Name = "PSCallAppli_button";
            // 
            // subParaFullTextBox61
            // 
            this.subParaFullTextBox61.AutoArrange = false;
            this.subParaFullTextBox61.F1Enable = true;
            this.subParaFullTextBox61.IdPara = "2886";
            this.subParaFullTextBox61.IdSubPara = "6";
            this.subParaFullTextBox61.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox61, "subParaFullTextBox61");
            this.subParaFullTextBox61.Name = "subParaFullTextBox61";
            this.subParaFullTextBox61.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox61.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox61.TextBox.Dock")));
            this.subParaFullTextBox61.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox61.TextBox.Location")));
            this.subParaFullTextBox61.TextBox.Name = "textBox1";
            this.subParaFullTextBox61.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox61.TextBox.Size")));
            this.subParaFullTextBox61.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox61.TextBox.TabIndex")));
            this.subParaFullTextBox61.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox61.TextBox.TextAlign")));
            this.subParaFullTextBox61.Timer_Enabled = false;
            this.subParaFullTextBox61.ToolTipEnable = true;
            // 
            // subParaFullTextBox58
            // 
            this.subParaFullTextBox58.AutoArrange = false;
            this.subParaFullTextBox58.F1Enable = true;
            this.subParaFullTextBox58.IdPara = "2886";
            this.subParaFullTextBox58.IdSubPara = "5";
            this.subParaFullTextBox58.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox58, "subParaFullTextBox58");
            this.subParaFullTextBox58.Name = "subParaFullTextBox58";
            this.subParaFullTextBox58.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox58.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox58.TextBox.Dock")));
            this.subParaFullTextBox58.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox58.TextBox.Location")));
            this.subParaFullTextBox58.TextBox.Name = "textBox1";
            this.subParaFullTextBox58.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox58.TextBox.Size")));
            this.subParaFullTextBox58.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox58.TextBox.TabIndex")));
            this.subParaFullTextBox58.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox58.TextBox.TextAlign")));
            this.subParaFullTextBox58.Timer_Enabled = false;
            this.subParaFullTextBox58.ToolTipEnable = true;
            // 
            // subParaFullTextBox59
            // 
            this.subParaFullTextBox59.AutoArrange = false;
            this.subParaFullTextBox59.F1Enable = true;
            this.subParaFullTextBox59.IdPara = "2886";
            this.subParaFullTextBox59.IdSubPara = "4";
            this.subParaFullTextBox59.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox59, "subParaFullTextBox59");
            this.subParaFullTextBox59.Name = "subParaFullTextBox59";
            this.subParaFullTextBox59.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox59.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox59.TextBox.Dock")));
            this.subParaFullTextBox59.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox59.TextBox.Location")));
            this.subParaFullTextBox59.TextBox.Name = "textBox1";
            this.subParaFullTextBox59.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox59.TextBox.Size")));
            this.subParaFullTextBox59.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox59.TextBox.TabIndex")));
            this.subParaFullTextBox59.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox59.TextBox.TextAlign")));
            this.subParaFullTextBox59.Timer_Enabled = false;
            this.subParaFullTextBox59.ToolTipEnable = true;
            // 
            // subParaFullTextBox57
            // 
            this.subParaFullTextBox57.AutoArrange = false;
            this.subParaFullTextBox57.F1Enable = true;
            this.subParaFullTextBox57.IdPara = "2886";
            this.subParaFullTextBox57.IdSubPara = "3";
            this.subParaFullTextBox57.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox57, "subParaFullTextBox57");
            this.subParaFullTextBox57.Name = "subParaFullTextBox57";
            this.subParaFullTextBox57.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox57.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox57.TextBox.Dock")));
            this.subParaFullTextBox57.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox57.TextBox.Location")));
            this.subParaFullTextBox57.TextBox.Name = "textBox1";
            this.subParaFullTextBox57.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox57.TextBox.Size")));
            this.subParaFullTextBox57.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox57.TextBox.TabIndex")));
            this.subParaFullTextBox57.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox57.TextBox.TextAlign")));
            this.subParaFullTextBox57.Timer_Enabled = false;
            this.subParaFullTextBox57.ToolTipEnable = true;
            // 
            // subParaFullTextBox56
            // 
            this.subParaFullTextBox56.AutoArrange = false;
            this.subParaFullTextBox56.F1Enable = true;
            this.subParaFullTextBox56.IdPara = "2886";
            this.subParaFullTextBox56.IdSubPara = "7";
            this.subParaFullTextBox56.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox56, "subParaFullTextBox56");
            this.subParaFullTextBox56.Name = "subParaFullTextBox56";
            this.subParaFullTextBox56.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox56.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox56.TextBox.Dock")));
            this.subParaFullTextBox56.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox56.TextBox.Location")));
            this.subParaFullTextBox56.TextBox.Name = "textBox1";
            this.subParaFullTextBox56.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox56.TextBox.Size")));
            this.subParaFullTextBox56.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox56.TextBox.TabIndex")));
            this.subParaFullTextBox56.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox56.TextBox.TextAlign")));
            this.subParaFullTextBox56.Timer_Enabled = false;
            this.subParaFullTextBox56.ToolTipEnable = true;
            // 
            // subParaFullTextBox55
            // 
            this.subParaFullTextBox55.AutoArrange = false;
            this.subParaFullTextBox55.F1Enable = true;
            this.subParaFullTextBox55.IdPara = "2886";
            this.subParaFullTextBox55.IdSubPara = "2";
            this.subParaFullTextBox55.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox55, "subParaFullTextBox55");
            this.subParaFullTextBox55.Name = "subParaFullTextBox55";
            this.subParaFullTextBox55.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox55.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox55.TextBox.Dock")));
            this.subParaFullTextBox55.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox55.TextBox.Location")));
            this.subParaFullTextBox55.TextBox.Name = "textBox1";
            this.subParaFullTextBox55.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox55.TextBox.Size")));
            this.subParaFullTextBox55.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox55.TextBox.TabIndex")));
            this.subParaFullTextBox55.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox55.TextBox.TextAlign")));
            this.subParaFullTextBox55.Timer_Enabled = false;
            this.subParaFullTextBox55.ToolTipEnable = true;
            // 
            // subParaFullTextBox62
            // 
            this.subParaFullTextBox62.AutoArrange = false;
            this.subParaFullTextBox62.F1Enable = true;
            this.subParaFullTextBox62.IdPara = "2886";
            this.subParaFullTextBox62.IdSubPara = "1";
            this.subParaFullTextBox62.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox62, "subParaFullTextBox62");
            this.subParaFullTextBox62.Name = "subParaFullTextBox62";
            this.subParaFullTextBox62.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox62.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox62.TextBox.Dock")));
            this.subParaFullTextBox62.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox62.TextBox.Location")));
            this.subParaFullTextBox62.TextBox.Name = "textBox1";
            this.subParaFullTextBox62.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox62.TextBox.Size")));
            this.subParaFullTextBox62.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox62.TextBox.TabIndex")));
            this.subParaFullTextBox62.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox62.TextBox.TextAlign")));
            this.subParaFullTextBox62.Timer_Enabled = false;
            this.subParaFullTextBox62.ToolTipEnable = true;
            // 
            // panel20
            // 
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // panel19
            // 
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // panel16
            // 
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // subParaIntroductionLabel17
            // 
            this.subParaIntroductionLabel17.AutoEllipsis = true;
            this.subParaIntroductionLabel17.F1Enable = true;
            this.subParaIntroductionLabel17.IdPara = "2886";
            this.subParaIntroductionLabel17.IdSubPara = "6";
            this.subParaIntroductionLabel17.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel17.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel17.Label.Dock")));
            this.subParaIntroductionLabel17.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel17.Label.ImeMode")));
            this.subParaIntroductionLabel17.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel17.Label.Location")));
            this.subParaIntroductionLabel17.Label.Name = "label1";
            this.subParaIntroductionLabel17.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel17.Label.Size")));
            this.subParaIntroductionLabel17.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel17.Label.TabIndex")));
            this.subParaIntroductionLabel17.Label.Text = resources.GetString("subParaIntroductionLabel17.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel17, "subParaIntroductionLabel17");
            this.subParaIntroductionLabel17.Name = "subParaIntroductionLabel17";
            this.subParaIntroductionLabel17.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel17.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel16
            // 
            this.subParaIntroductionLabel16.AutoEllipsis = true;
            this.subParaIntroductionLabel16.F1Enable = true;
            this.subParaIntroductionLabel16.IdPara = "2886";
            this.subParaIntroductionLabel16.IdSubPara = "5";
            this.subParaIntroductionLabel16.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel16.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel16.Label.Dock")));
            this.subParaIntroductionLabel16.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel16.Label.ImeMode")));
            this.subParaIntroductionLabel16.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel16.Label.Location")));
            this.subParaIntroductionLabel16.Label.Name = "label1";
            this.subParaIntroductionLabel16.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel16.Label.Size")));
            this.subParaIntroductionLabel16.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel16.Label.TabIndex")));
            this.subParaIntroductionLabel16.Label.Text = resources.GetString("subParaIntroductionLabel16.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel16, "subParaIntroductionLabel16");
            this.subParaIntroductionLabel16.Name = "subParaIntroductionLabel16";
            this.subParaIntroductionLabel16.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel16.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel15
            // 
            this.subParaIntroductionLabel15.AutoEllipsis = true;
            this.subParaIntroductionLabel15.F1Enable = true;
            this.subParaIntroductionLabel15.IdPara = "2886";
            this.subParaIntroductionLabel15.IdSubPara = "4";
            this.subParaIntroductionLabel15.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel15.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel15.Label.Dock")));
            this.subParaIntroductionLabel15.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel15.Label.ImeMode")));
            this.subParaIntroductionLabel15.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel15.Label.Location")));
            this.subParaIntroductionLabel15.Label.Name = "label1";
            this.subParaIntroductionLabel15.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel15.Label.Size")));
            this.subParaIntroductionLabel15.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel15.Label.TabIndex")));
            this.subParaIntroductionLabel15.Label.Text = resources.GetString("subParaIntroductionLabel15.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel15, "subParaIntroductionLabel15");
            this.subParaIntroductionLabel15.Name = "subParaIntroductionLabel15";
            this.subParaIntroductionLabel15.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel15.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel14
            // 
            this.subParaIntroductionLabel14.AutoEllipsis = true;
            this.subParaIntroductionLabel14.F1Enable = true;
            this.subParaIntroductionLabel14.IdPara = "2886";
            this.subParaIntroductionLabel14.IdSubPara = "3";
            this.subParaIntroductionLabel14.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel14.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel14.Label.Dock")));
            this.subParaIntroductionLabel14.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel14.Label.ImeMode")));
            this.subParaIntroductionLabel14.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel14.Label.Location")));
            this.subParaIntroductionLabel14.Label.Name = "label1";
            this.subParaIntroductionLabel14.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel14.Label.Size")));
            this.subParaIntroductionLabel14.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel14.Label.TabIndex")));
            this.subParaIntroductionLabel14.Label.Text = resources.GetString("subParaIntroductionLabel14.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel14, "subParaIntroductionLabel14");
            this.subParaIntroductionLabel14.Name = "subParaIntroductionLabel14";
            this.subParaIntroductionLabel14.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel14.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel13
            // 
            this.subParaIntroductionLabel13.AutoEllipsis = true;
            this.subParaIntroductionLabel13.F1Enable = true;
            this.subParaIntroductionLabel13.IdPara = "2886";
            this.subParaIntroductionLabel13.IdSubPara = "7";
            this.subParaIntroductionLabel13.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel13.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel13.Label.Dock")));
            this.subParaIntroductionLabel13.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel13.Label.ImeMode")));
            this.subParaIntroductionLabel13.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel13.Label.Location")));
            this.subParaIntroductionLabel13.Label.Name = "label1";
            this.subParaIntroductionLabel13.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel13.Label.Size")));
            this.subParaIntroductionLabel13.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel13.Label.TabIndex")));
            this.subParaIntroductionLabel13.Label.Text = resources.GetString("subParaIntroductionLabel13.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel13, "subParaIntroductionLabel13");
            this.subParaIntroductionLabel13.Name = "subParaIntroductionLabel13";
            this.subParaIntroductionLabel13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel13.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel12
            // 
            this.subParaIntroductionLabel12.AutoEllipsis = true;
            this.subParaIntroductionLabel12.F1Enable = true;
            this.subParaIntroductionLabel12.IdPara = "2886";
            this.subParaIntroductionLabel12.IdSubPara = "2";
            this.subParaIntroductionLabel12.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel12.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel12.Label.Dock")));
            this.subParaIntroductionLabel12.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel12.Label.ImeMode")));
            this.subParaIntroductionLabel12.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel12.Label.Location")));
            this.subParaIntroductionLabel12.Label.Name = "label1";
            this.subParaIntroductionLabel12.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel12.Label.Size")));
            this.subParaIntroductionLabel12.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel12.Label.TabIndex")));
            this.subParaIntroductionLabel12.Label.Text = resources.GetString("subParaIntroductionLabel12.Label.Text");
            this.subParaIntroductionLabel12.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel12.Label.TextAlign")));
            resources.ApplyResources(this.subParaIntroductionLabel12, "subParaIntroductionLabel12");
            this.subParaIntroductionLabel12.Name = "subParaIntroductionLabel12";
            this.subParaIntroductionLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaIntroductionLabel12.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel11
            // 
            this.subParaIntroductionLabel11.AutoEllipsis = true;
            this.subParaIntroductionLabel11.F1Enable = true;
            this.subParaIntroductionLabel11.IdPara = "2886";
            this.subParaIntroductionLabel11.IdSubPara = "1";
            this.subParaIntroductionLabel11.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel11.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel11.Label.Dock")));
            this.subParaIntroductionLabel11.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel11.Label.ImeMode")));
            this.subParaIntroductionLabel11.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel11.Label.Location")));
            this.subParaIntroductionLabel11.Label.Name = "label1";
            this.subParaIntroductionLabel11.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel11.Label.Size")));
            this.subParaIntroductionLabel11.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel11.Label.TabIndex")));
            this.subParaIntroductionLabel11.Label.Text = resources.GetString("subParaIntroductionLabel11.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel11, "subParaIntroductionLabel11");
            this.subParaIntroductionLabel11.Name = "subParaIntroductionLabel11";
            this.subParaIntroductionLabel11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel11.ToolTipEnable = true;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.managed_radioButton);
            this.panel13.Controls.Add(this.controlled_radioButton);
            this.panel13.Controls.Add(this.off_radioButton);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // managed_radioButton
            // 
            resources.ApplyResources(this.managed_radioButton, "managed_radioButton");
            this.managed_radioButton.Name = "managed_radioButton";
            this.managed_radioButton.TabStop = true;
            this.managed_radioButton.UseVisualStyleBackColor = true;
            this.managed_radioButton.Click += new System.EventHandler(this.testSignalOff_Controlled_Managed_radioButton_Click);
            // 
            // controlled_radioButton
            // 
            resources.ApplyResources(this.controlled_radioButton, "controlled_radioButton");
            this.controlled_radioButton.Name = "controlled_radioButton";
            this.controlled_radioButton.TabStop = true;
            this.controlled_radioButton.UseVisualStyleBackColor = true;
            this.controlled_radioButton.Click += new System.EventHandler(this.testSignalOff_Controlled_Managed_radioButton_Click);
            // 
            // off_radioButton
            // 
            resources.ApplyResources(this.off_radioButton, "off_radioButton");
            this.off_radioButton.Name = "off_radioButton";
            this.off_radioButton.TabStop = true;
            this.off_radioButton.UseVisualStyleBackColor = true;
            this.off_radioButton.Click += new System.EventHandler(this.testSignalOff_Controlled_Managed_radioButton_Click);
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            // 
            // managed_button
            // 
            this.managed_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.managed_button, "managed_button");
            this.managed_button.Name = "managed_button";
            this.managed_button.UseVisualStyleBackColor = false;
            this.managed_button.Click += new System.EventHandler(this.managed_button_Click);
            // 
            // controlled_button
            // 
            this.controlled_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.controlled_button, "controlled_button");
            this.controlled_button.Name = "controlled_button";
            this.controlled_button.UseVisualStyleBackColor = false;
            this.controlled_button.Click += new System.EventHandler(this.controlled_button_Click);
            // 
            // initializing_button
            // 
            this.initializing_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.initializing_button, "initializing_button");
            this.initializing_button.Name = "initializing_button";
            this.initializing_button.UseVisualStyleBackColor = false;
            this.initializing_button.Click += new System.EventHandler(this.initializing_button_Click);
            // 
            // noiseParameter_button
            // 
            this.noiseParameter_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.noiseParameter_button, "noiseParameter_button");
            this.noiseParameter_button.Name = "noiseParameter_button";
            this.noiseParameter_button.UseVisualStyleBackColor = false;
            this.noiseParameter_button.Click += new System.EventHandler(this.noiseParameter_button_Click);
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.kalmanLinear_radioButton);
            this.panel11.Controls.Add(this.kalmanRotative_radioButton);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // kalmanLinear_radioButton
            // 
            resources.ApplyResources(this.kalmanLinear_radioButton, "kalmanLinear_radioButton");
            this.kalmanLinear_radioButton.Name = "kalmanLinear_radioButton";
            this.kalmanLinear_radioButton.TabStop = true;
            this.kalmanLinear_radioButton.UseVisualStyleBackColor = true;
            this.kalmanLinear_radioButton.Click += new System.EventHandler(this.kalmanRotative_Linear_radioButton_Click);
            // 
            // kalmanRotative_radioButton
            // 
            resources.ApplyResources(this.kalmanRotative_radioButton, "kalmanRotative_radioButton");
            this.kalmanRotative_radioButton.Name = "kalmanRotative_radioButton";
            this.kalmanRotative_radioButton.TabStop = true;
            this.kalmanRotative_radioButton.UseVisualStyleBackColor = true;
            this.kalmanRotative_radioButton.Click += new System.EventHandler(this.kalmanRotative_Linear_radioButton_Click);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // KalmanChannel4
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.options_button);
            this.Controls.Add(this.linearCallAppli_button);
            this.Controls.Add(this.ASCallAppli_button);
            this.Controls.Add(this.PSCallAppli_button);
            this.Controls.Add(this.subParaFullTextBox61);
            this.Controls.Add(this.subParaFullTextBox58);
            this.Controls.Add(this.subParaFullTextBox59);
            this.Controls.Add(this.subParaFullTextBox57);
            this.Controls.Add(this.subParaFullTextBox56);
            this.Controls.Add(this.subParaFullTextBox55);
            this.Controls.Add(this.subParaFullTextBox62);
            this.Controls.Add(this.panel20);
            this.Controls.Add(this.panel19);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.subParaIntroductionLabel17);
            this.Controls.Add(this.subParaIntroductionLabel16);
            this.Controls.Add(this.subParaIntroductionLabel15);
            this.Controls.Add(this.subParaIntroductionLabel14);
            this.Controls.Add(this.subParaIntroductionLabel13);
            this.Controls.Add(this.subParaIntroductionLabel12);
            this.Controls.Add(this.subParaIntroductionLabel11);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.label86);
            this.Controls.Add(this.managed_button);
            this.Controls.Add(this.controlled_button);
            this.Controls.Add(this.initializing_button);
            this.Controls.Add(this.noiseParameter_button);
            this.Controls.Add(this.label85);
            this.Controls.Add(this.label84);
            this.Controls.Add(this.label83);
            this.Controls.Add(this.label82);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.paraView1);
            this.Name = "KalmanChannel4";
            this.panel13.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
