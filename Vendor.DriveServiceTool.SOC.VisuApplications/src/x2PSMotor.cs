/*
 * Lets the user enter PS motor data, choose which of two alternative inputs the drive uses, and
 * start a two-stage drive-side calculation of control settings. Two mode bits in subindex 1 of
 * SCD_MotorIdent track the radio-button choices: bit 0 for the frequency/pole-pair pair and bit 1
 * for the torque/power pair. Button3 writes a calculation command to subindex 0, then timers poll
 * SCD_State until the drive reports ready, error or timeout. A one-second timer keeps button3
 * enabled only while the drive is online and lockable, and every added message is buffered for the
 * result dialog.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Ressources;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SOC.VisuTools;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class x2PSMotor : SignedAppli
    {
        #region Constants

        /// <summary>ParameterList contains the parameter-id's needed by the application</summary>
        public enum ParameterList
        {
            /// <summary>
            /// Subindex 0 is read as a bit field in CheckButtonsEnabled: bit 0 and bit 4 decide
            /// whether the calculation button may be used.
            /// </summary>
            MPRO_DRVCOM_ControlWord = 2251,

            /// <summary>  Calculation of P-Motors  </summary>
            SCD_MotorIdent = 3068,

            /// <summary>  State of P-Motor-Ident  </summary>
            SCD_State = 3070
        }

        /// <summary>SCD_MotorIdent_value contains the values setting in ${SCD_MotorIdent}</summary>
        public enum SCD_MotorIdent_value
        {
            /// <summary>  Calculation of Ke and Km of new motor data set  </summary>
            CALC_KE_AND_KM = 5,

            /// <summary>
            /// Written to SCD_MotorIdent subindex 0 as the second stage, after the Ke/Km stage has
            /// reported READY.
            /// </summary>
            CALC_CONTROL_STD = 9
        }

        /// <summary>SCD_State_value contains the values displayed in ${SCD_State}</summary>
        public enum SCD_State_value
        {
            /// <summary>  Error  </summary>
            ERROR = -1,

            /// <summary>  Ready  </summary>
            READY = 0,

            /// <summary>  Running  </summary>
            RUNNING = 1
        }
        #endregion

        //saves warning Messages automatic functions
        private List<IMessage> AutomaticFunctionMessageBuffer = new List<IMessage>();
        /// <summary>
        /// Controller over timer_ActivateAllowedChecker (1000 ms). Each tick stops it, refreshes
        /// button3 and restarts it, so ticks never overlap.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Controller over timer_MotorCalculationChecker (500 ms). It polls the Ke/Km stage and is
        /// restarted by hand on each tick that must keep polling.
        /// </summary>
        private ITimerController motorCalculationTimer;
        /// <summary>
        /// Controller over the 500 ms timer that polls the control-standard stage. Only
        /// motorCalculationTimer_Tick starts it.
        /// </summary>
        private ITimerController calculationControlStandardTimer;

        private IParaDevice device;
        /// <summary>
        /// True only while Init preselects the radio buttons. The CheckedChanged handlers then
        /// update the UI but skip writing the mode bits back to the drive.
        /// </summary>
        private bool doInitialize;
        /// <summary>
        /// Deadline for the current READY or ERROR wait. It is set when the state is first seen and
        /// compared on later ticks.
        /// </summary>
        private DateTime timeoutValue = DateTime.Now;
        /// <summary>
        /// Seconds a READY or ERROR state must persist before the pollers act on it. At 500 ms per
        /// tick that is about four more ticks after the first sighting.
        /// </summary>
        private int calculationTimeout = 2; //Sekunden
        /// <summary>
        /// Native cursor handle, created from the embedded resource on the first calculation start
        /// and reused afterwards.
        /// </summary>
        private IntPtr hCursor;
        /// <summary>
        /// Shared by both pollers. False means the next READY or ERROR sighting starts the timeout
        /// window, and true means a window is already running. It is reset to false whenever a
        /// stage finishes or the next stage begins.
        /// </summary>
        private bool firstTimerEvent;

        #region Constructors

        /// <summary>
        /// The parameterless path only builds the controls. Without Init no timers or message
        /// handler are set up, and device stays null.
        /// </summary>
        public x2PSMotor() : base()
        {
            InitializeComponent();
        }

        /// <param name="group">A defined parameter group.</param>
        public x2PSMotor(IDmObject group) : base(group)
        {
            // device holen
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;

            // The device is searched before building the controls, because CheckButtonsEnabled
            // later reads device.Online and device.ControlMenuLocked.
            InitializeComponent();

            // ParaContols setups
            paraView1.ParentControl = this; //覧ndert Parent-Controls von Binde-mit-Parameter-Texten
            // Hands the view to the base application so every parameter control in it is bound.
            // GetParaSet and all ParaView.ParaSet accesses depend on this.
            ParaView = paraView1; // Applikationsview setzt Bindung zu allen Parameter-Controls
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            Init();
        }

        /// <param name="args">A null-terminated string array of arguments.</param>
        public x2PSMotor(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #endregion


        #region DefaultMethods

        /// <summary>
        /// Order matters here. The parameter set must be resolved before the preselection reads
        /// SCD_MotorIdent, and the timer controllers exist only after this runs.
        /// </summary>
        private void Init()
        {
            try
            {
                GetParaSet();

                // When the controls are missing, Init stops here, leaving every timer controller
                // null and no message handler registered.
                if (radioButton4 == null)
                {
                    return; // app wird ohne Grundger舩 benutzt (nur bei der Schnellsicht w繹lich...)
                }

                // Setting Checked raises CheckedChanged, and the preselect methods also call the
                // handlers directly. The flag keeps those calls from writing the value just read
                // back to the drive.
                doInitialize = true;
                PreselectPolePair_Frequency();
                PreselectTorque_Power();
                doInitialize = false;

                // register event for import/export changes in set menu object
                (BService.Instance as IRegisterService).MessageCollection.MessageAdded += MessageCollection_MessagesAdded;

                // Only the availability checker starts here. The two calculation pollers stay idle
                // until button3_Click and motorCalculationTimer_Tick start them.
                motorCalculationTimer = BService.Instance.GetTimerController(timer_MotorCalculationChecker, this);
                calculationControlStandardTimer = BService.Instance.GetTimerController(timer_CalculationControlStandardChecker, this);
                ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
                ActivateAllowedTimer.Start();
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary overwrite="true">
        /// This method is used for clean-up actions before the application will be closed.
        /// </summary>
        /// <param name="view">The root view object</param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Each controller is closed and then set to null. A second call skips it, and any tick
            // already queued sees null and does not restart it.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }

            // Timer stoppen
            if (motorCalculationTimer != null)
            {
                motorCalculationTimer.Close();
                motorCalculationTimer = null;
            }

            if (calculationControlStandardTimer != null)
            {
                calculationControlStandardTimer.Close();
                calculationControlStandardTimer = null;
            }

            // unregister import/export changes
            (BService.Instance as IRegisterService).MessageCollection.MessageAdded -= MessageCollection_MessagesAdded;
        }

        private void GetParaSet()
        {
            // Called again at the start of most handlers, so each one works on the parameter set
            // currently reached from LinkObject.
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Shows the same rated torque/power help text as TorquePower_button_Click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show(FindForm(), Resource1.RatedTorquePowerText, Resource1.RatedTorquePowerCaption, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show(FindForm(), Resource1.RatedFrequencyPolePairsText, Resource1.RatedFrequencyPolePairsCaption, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show(FindForm(), Resource1.MotorTotalInertiaText, Resource1.MotorTotalInertiaCaption, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show(FindForm(), Resource1.MotorInductanceText, Resource1.MotorInductanceCaption, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        #endregion

        /// <summary>
        /// Win32 call that builds an icon or cursor handle from raw resource bytes. With fIcon
        /// false it builds a cursor, which button3_Click wraps in a Cursor object.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "CreateIconFromResource")]
        static extern IntPtr CreateIconFromResource(byte[] presbits, uint dwResSize, bool fIcon, uint dwVer);

        /// <summary>
        /// Attached to button1's Click in the designer. It only shows help text and does not touch
        /// any parameter.
        /// </summary>
        private void TorquePower_button_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show(FindForm(), Resource1.RatedTorquePowerText, Resource1.RatedTorquePowerCaption, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        #region Call of functions


        /// <summary>
        /// Returns true only when the warning dialog, owned by the main form, closes with OK.
        /// Cancel or closing the dialog aborts the calculation start.
        /// </summary>
        private bool WarningDialog()
        {
            using (ParameterMightChangeWarning dlg = new ParameterMightChangeWarning())
            {
                if (dlg.ShowDialog((BService.Instance as IRegisterService).MainForm) != DialogResult.OK)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the mode bits from subindex 1 of SCD_MotorIdent. Without an axis the value stays
        /// 0, which selects radioButton4.
        /// </summary>
        private void PreselectPolePair_Frequency()
        {
            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

            uint value = 0;
            if (axis != null)
            {
                value = Convert.ToUInt32(ParaView.ParaSet.Parameter(axis.AxisParaID((uint)x2PSMotor.ParameterList.SCD_MotorIdent))[1].DirectAsInt);
            }

            // Bit 0 set selects radioButton3. For example, value 3 gives 3 & 1 = 1, so
            // radioButton3 is checked and bit 1 is left for PreselectTorque_Power to interpret.
            if ((value & 1) == 1)
            {
                radioButton3.Checked = true;
                RadioButtonCheckedChanged_FequencyPolePairs(radioButton3, new EventArgs());
            }
            else
            {
                radioButton4.Checked = true;
                RadioButtonCheckedChanged_FequencyPolePairs(radioButton4, new EventArgs());
            }
        }

        private void PreselectTorque_Power()
        {
            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

            uint value = 0;
            if (axis != null)
            {
                value = Convert.ToUInt32(ParaView.ParaSet.Parameter(axis.AxisParaID((uint)x2PSMotor.ParameterList.SCD_MotorIdent))[1].DirectAsInt);
            }

            // Bit 1 set selects power. For example, value 1 gives 1 & 2 = 0, so torque is
            // selected.
            if ((value & 2) == 2)
            {
                PSPower_radioButton.Checked = true;
                RadioButtonCheckedChanged_TorquePower(PSPower_radioButton, new EventArgs());
            }
            else
            {
                PSTorque_radioButton.Checked = true;
                RadioButtonCheckedChanged_TorquePower(PSTorque_radioButton, new EventArgs());
            }
        }

        /// <summary>
        /// Runs for both buttons of the pair, for checking and for unchecking. Only a call for a
        /// button that is now checked changes anything, so the unchecked partner's event falls
        /// through to a write of the unchanged value.
        /// </summary>
        private void RadioButtonCheckedChanged_FequencyPolePairs(object obj, EventArgs ea)
        {
            try
            {
                GetParaSet();

                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                uint value = 0;
                if (axis != null)
                {
                    value = Convert.ToUInt32(ParaView.ParaSet.Parameter(axis.AxisParaID((uint)x2PSMotor.ParameterList.SCD_MotorIdent))[1].DirectAsInt);
                }

                RadioButton rb = (RadioButton)obj;
                // Enables the input for the chosen mode and disables the other, so only one of
                // subParaFullTextBox12 and subParaFullTextBox11 can be edited at a time.
                if (rb == radioButton3 && radioButton3.Checked)
                {
                    radioButton4.Checked = false;
                    label19.Enabled = true;
                    subParaFullTextBox12.Enabled = true;
                    label18.Enabled = false;
                    subParaFullTextBox11.Enabled = false;
                    // Sets bit 0 and keeps the others. For example, 2 | 1 = 3.
                    value |= 1;
                }
                else if (rb == radioButton4 && radioButton4.Checked)
                {
                    radioButton3.Checked = false;
                    label19.Enabled = false;
                    subParaFullTextBox12.Enabled = false;
                    label18.Enabled = true;
                    subParaFullTextBox11.Enabled = true;
                    // Mask 254 clears bit 0 and keeps bits 1 to 7. For example, 3 & 254 = 2.
                    value &= 254;
                }

                // With no axis found, the write below throws. The exception is turned into a
                // warning and no bit changes.
                if (!doInitialize)
                    ParaView.ParaSet.Parameter(axis.AxisParaID((uint)x2PSMotor.ParameterList.SCD_MotorIdent))[1].DirectAsInt = value;
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        private void RadioButtonCheckedChanged_TorquePower(object obj, EventArgs ea)
        {
            try
            {
                GetParaSet();

                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                uint value = 0;
                if (axis != null)
                {
                    value = Convert.ToUInt32(ParaView.ParaSet.Parameter(axis.AxisParaID((uint)x2PSMotor.ParameterList.SCD_MotorIdent))[1].DirectAsInt);
                }

                RadioButton rb = (RadioButton)obj;
                if (rb == PSTorque_radioButton && PSTorque_radioButton.Checked)
                {
                    PSPower_radioButton.Checked = false;
                    label37.Enabled = true;
                    subParaFullTextBox20.Enabled = true;
                    label30.Enabled = false;
                    subParaFullTextBox29.Enabled = false;
                    // Mask 253 clears bit 1 and keeps bit 0 and bits 2 to 7. For example, 3 & 253
                    // = 1.
                    value &= 253;
                }
                else if (rb == PSPower_radioButton && PSPower_radioButton.Checked)
                {
                    PSTorque_radioButton.Checked = false;
                    label37.Enabled = false;
                    subParaFullTextBox20.Enabled = false;
                    label30.Enabled = true;
                    subParaFullTextBox29.Enabled = true;
                    // Sets bit 1. For example, 1 | 2 = 3.
                    value |= 2;
                }

                if (!doInitialize)
                    ParaView.ParaSet.Parameter(axis.AxisParaID((uint)x2PSMotor.ParameterList.SCD_MotorIdent))[1].DirectAsInt = value;
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        //checks if Buttons could gets activated (online, no Share menu, ...)
        private void CheckButtonsEnabled()
        {
            // Runs once a second from the availability timer. Its result overwrites whatever
            // CheckMotorInertia last set on button3.
            try
            {


                GetParaSet();

                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                bool controlMenuLocked = false;
                bool tunnelOpen = false;
                if (axis != null)
                {
                    uint paraIDControlWord = axis.AxisParaID((uint)x2PSMotor.ParameterList.MPRO_DRVCOM_ControlWord);
                    long controlWordValue = ParaView.ParaSet.Parameter(paraIDControlWord)[0].DirectAsInt;
                    // Bit 4 must be set for the button to be enabled. For example, a control word
                    // of 16 (bit 4 only) gives controlMenuLocked true and tunnelOpen false.
                    controlMenuLocked = ((controlWordValue & (1 << 4)) != 0) ? true : false;  // control menu locked by service
                    tunnelOpen = ((controlWordValue & (1 << 0)) != 0) ? true : false;         // diagnostic channel locked by communication devices
                }
                // Every condition must hold. For example, control word 17 sets bit 0 as well, so
                // tunnelOpen is true and the button is disabled even with both devices online.
                bool shareMode = BService.Instance.Project.Online &&
                                 device.Online &&
                                 !device.ControlMenuLocked &&
                                 axis != null && !axis.ControlMenuLocked &&
                                 !tunnelOpen &&
                                 controlMenuLocked;

                // Only button3, the calculation start, is gated. The help buttons stay usable.
                button3.Enabled = shareMode;
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // A false result from Stop is taken to mean this tick should be ignored. The method
            // then returns without restarting the timer.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
                CheckButtonsEnabled();
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
            finally
            {
                // Restarts even after a failed check, unless shutdown has already nulled the
                // controller.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        #endregion


        private void subParaFullTextBox7_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            CheckMotorInertia();
        }

        private void subParaFullTextBox4_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            CheckMotorInertia();
        }

        /// <summary>
        /// Compares motor inertia (subParaFullTextBox4) with total inertia (subParaFullTextBox7),
        /// both parsed from the text currently shown.
        /// </summary>
        private void CheckMotorInertia()
        {
            try
            {
                double motorInertia = BSubParaFloat.StringToDouble(subParaFullTextBox4.TextBox.Text);
                double totalInertia = BSubParaFloat.StringToDouble(subParaFullTextBox7.TextBox.Text);

                // A total of 0 skips the check. Otherwise, for example, motor 0.5 and total 0.3
                // disables button3 and shows the caution, while motor 0.3 and total 0.5 enables
                // it.
                if (totalInertia != 0 && motorInertia > totalInertia)
                {
                    button3.Enabled = false;
                    MessageBox.Show(FindForm(), Resource1.MotorInertiaCheck, GeneralRessources.Text.Caption_Caution, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    button3.Enabled = true;
                }

            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        /// <summary>
        /// Collects every message the service adds while this application is registered.
        /// button3_Click empties it, so a result dialog lists only messages added since the
        /// calculation started.
        /// </summary>
        private void MessageCollection_MessagesAdded(IMessage message)
        {
            // add this message to a buffer collection
            AutomaticFunctionMessageBuffer.Add(message);
        }

        /// <summary>
        /// Calculation sequence: confirm, show the busy cursor, clear the message buffer and
        /// timeout state, write the Ke/Km command, and start polling. Without an axis nothing
        /// happens.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (WarningDialog())
            {
                GetParaSet();

                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                {
                    byte[] arraycursor = Files.hourglass;
                    try
                    {
                        // The handle is created only once. If cursor creation fails, a warning is
                        // logged and the calculation still starts.
                        if (hCursor == IntPtr.Zero)
                            hCursor = CreateIconFromResource(arraycursor, (uint)arraycursor.Length, false, 0x00030000);
                        Cursor = new Cursor(hCursor);
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddWarning(ex);
                    }
                    // Resetting firstTimerEvent makes sure the first READY or ERROR sighting opens
                    // a fresh timeout window.
                    AutomaticFunctionMessageBuffer.Clear();
                    firstTimerEvent = false;

                    // The drive starts the first stage when this command value reaches subindex 0.
                    // Its progress is then read from SCD_State.
                    ParaView.ParaSet.Parameter(axis.AxisParaID((uint)ParameterList.SCD_MotorIdent))[0].DirectAsInt = (long)SCD_MotorIdent_value.CALC_KE_AND_KM;

                    // this starts the calculation process
                    motorCalculationTimer.Start();
                }
            }
        }

        /// <summary>
        /// Shows the buffered messages in a dialog whose report button can save them under the
        /// device-settings documents folder.
        /// </summary>
        private void ShowSuccessMessage(string message)
        {
            OKCancelGridDialog dialog = new OKCancelGridDialog(GeneralRessources.Text.Caption_Note, message, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false,
                                                                GeneralRessources.Text.SaveReport, true, Images.CheckGreen_32x32);
            string path = BService.Instance.Directories.DirDocuments_DeviceSettings;

            dialog.SetMessageBuffer(AutomaticFunctionMessageBuffer, path);
            dialog.ShowDialog(this.FindForm());
            dialog.Dispose();
        }

        private void ShowFailMessage(string message)
        {
            using (OKCancelGridDialog dialog = new OKCancelGridDialog(GeneralRessources.Text.Caption_Caution, message, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false,
                                                                GeneralRessources.Text.SaveReport, true, Images.xRed_32x32))
            {
                string path = BService.Instance.Directories.DirDocuments_DeviceSettings;

                dialog.SetMessageBuffer(AutomaticFunctionMessageBuffer, path);
                dialog.ShowDialog(this.FindForm());
            }
        }

        /// <summary>
        /// Stops first and restarts only on branches that must keep polling, so a branch that does
        /// not restart ends the first stage's polling.
        /// </summary>
        private void motorCalculationTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (motorCalculationTimer != null)
                    motorCalculationTimer.Stop();

                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (axis != null)
                {
                    uint indexStateView = axis.AxisParaID((uint)ParameterList.SCD_State);
                    long calculationState = 1;

                    // The value 1 set just above is always replaced by this read.
                    calculationState = ParaView.ParaSet.Parameter(indexStateView)[0].DirectAsInt;

                    // Error
                    if (calculationState == (long)SCD_State_value.ERROR)
                    {
                        // The first ERROR sighting only opens the window. A failure is reported
                        // only if ERROR is still seen after the two seconds have passed.
                        if (!firstTimerEvent)
                        {
                            firstTimerEvent = true;
                            timeoutValue = DateTime.Now + new TimeSpan(0, 0, calculationTimeout);
                            if (motorCalculationTimer != null)
                                motorCalculationTimer.Start();
                        }
                        else
                        {
                            // For example, a window opened at t = 0 s fails on the first tick
                            // after t = 2 s. If the state changes to READY before then,
                            // firstTimerEvent stays true, so the READY branch reuses this same
                            // deadline.
                            if (DateTime.Now > timeoutValue)
                            {
                                Cursor oldCursor = Cursors.Default;
                                Cursor = oldCursor;

                                // failed
                                ShowFailMessage(GeneralRessources.Text.CalculationNotSuccessful);

                                firstTimerEvent = false;
                            }
                            else
                            {
                                if (motorCalculationTimer != null)
                                    motorCalculationTimer.Start();
                            }
                        }
                    }

                    // Ready
                    else if (calculationState == (long)SCD_State_value.READY)
                    {
                        if (!firstTimerEvent)
                        {
                            firstTimerEvent = true;
                            timeoutValue = DateTime.Now + new TimeSpan(0, 0, calculationTimeout);
                            if (motorCalculationTimer != null)
                                motorCalculationTimer.Start();
                        }
                        else
                        {
                            // After READY has lasted past the deadline, the second-stage command
                            // is written, the shared flag is reset and polling moves to the
                            // control-standard timer. This timer is not restarted.
                            if (DateTime.Now > timeoutValue)
                            {
                                // Kalkulation Control Standard
                                ParaView.ParaSet.Parameter(axis.AxisParaID((uint)ParameterList.SCD_MotorIdent))[0].DirectAsInt = (long)SCD_MotorIdent_value.CALC_CONTROL_STD;

                                firstTimerEvent = false;
                                calculationControlStandardTimer.Start();
                            }
                            else
                            {
                                if (motorCalculationTimer != null)
                                    motorCalculationTimer.Start();
                            }
                        }
                    }

                    // Running
                    else if (calculationState == (long)SCD_State_value.RUNNING)
                    {
                        // RUNNING keeps polling with no deadline. A state value other than -1, 0
                        // or 1 restarts neither timer, which ends the polling.
                        if (motorCalculationTimer != null)
                            motorCalculationTimer.Start();
                    }
                }
            }
            catch (Exception eee)
            {
                BService.Instance.MessageCollection.AddWarning(eee);
            }
        }

        /// <summary>
        /// Polls the second stage with the same stop, read and restart pattern and the same
        /// two-second persistence rule. It ends either in the fail dialog or in the success dialog.
        /// </summary>
        private void timer_CalculationControlStandardChecker_Tick(object sender, EventArgs e)
        {
            try
            {
                if (calculationControlStandardTimer != null)
                    calculationControlStandardTimer.Stop();

                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (axis != null)
                {
                    uint indexStateView = axis.AxisParaID((uint)ParameterList.SCD_State);
                    long calculationState = 1;

                    calculationState = ParaView.ParaSet.Parameter(indexStateView)[0].DirectAsInt;

                    // Error
                    if (calculationState == (long)SCD_State_value.ERROR)
                    {
                        if (!firstTimerEvent)
                        {
                            firstTimerEvent = true;
                            timeoutValue = DateTime.Now + new TimeSpan(0, 0, calculationTimeout);
                            if (calculationControlStandardTimer != null)
                                calculationControlStandardTimer.Start();
                        }
                        else
                        {
                            if (DateTime.Now > timeoutValue)
                            {
                                Cursor oldCursor = Cursors.Default;
                                Cursor = oldCursor;

                                // failed
                                ShowFailMessage(GeneralRessources.Text.CalculationNotSuccessful);

                                firstTimerEvent = false;
                            }
                            else
                            {
                                if (calculationControlStandardTimer != null)
                                    calculationControlStandardTimer.Start();
                            }
                        }
                    }

                    // Ready
                    else if (calculationState == (long)SCD_State_value.READY)
                    {
                        if (!firstTimerEvent)
                        {
                            firstTimerEvent = true;
                            timeoutValue = DateTime.Now + new TimeSpan(0, 0, calculationTimeout);
                            if (calculationControlStandardTimer != null)
                                calculationControlStandardTimer.Start();
                        }
                        else
                        {
                            // READY must be seen on a later tick after the deadline before success
                            // is reported. The cursor is set back to the default before the dialog
                            // appears.
                            if (DateTime.Now > timeoutValue)
                            {
                                Cursor oldCursor = Cursors.Default;
                                Cursor = oldCursor;

                                // success
                                ShowSuccessMessage(GeneralRessources.Text.CalculationSuccessful);

                                firstTimerEvent = false;
                            }
                            else
                            {
                                if (calculationControlStandardTimer != null)
                                    calculationControlStandardTimer.Start();
                            }
                        }
                    }

                    // Running
                    else if (calculationState == (long)SCD_State_value.RUNNING)
                    {
                        // Keeps polling while the drive reports RUNNING, with no time limit.
                        if (calculationControlStandardTimer != null)
                            calculationControlStandardTimer.Start();
                    }
                }
            }
            catch (Exception eee)
            {
                BService.Instance.MessageCollection.AddWarning(eee);
            }
        }
    }
}
