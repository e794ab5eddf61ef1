/*
 * Provides a panel from which the user starts three drive tests on the linked axis: a motor phase
 * test, encoder offset detection and inertia detection. A one-second timer rechecks online state,
 * lock flags and drive status words, and enables or disables the three buttons from them. The
 * motor phase test writes axis parameters directly, then polls a state parameter through timer2
 * until the run settles. The other two tests are handed to an x2TestSignalFunctions instance,
 * whose success and fail events are subscribed anew for each run. Messages added to the global
 * collection while the panel lives are buffered and handed to the result dialog so it can save a
 * report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ControlLibrary_NameSpace;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SOC.VisuTools;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// Hosts the test buttons. Only the constructor that takes a group resolves the device and runs
    /// init. An instance made with the parameterless constructor therefore has no device, no
    /// parameter set, no check timer and no message subscription.
    /// </summary>
    public class x2AutomaticTest : SignedAppli
    {
        ///<summary>
        ///<para>MPRO_BRK_Lock</para>
        ///</summary>
        public enum MPRO_BRK_Lock_value
        {			
            /// <summary>
            /// Values of the brake lock parameter. The phase test writes Open before it starts, and
            /// afterwards writes back whatever raw value it read first, which need not be one of
            /// these members.
            /// </summary>
            Off = 0,
			Lock = 1,
			Open = 2,
		};
		
        ///<summary>
        ///<para>SCD_MotorIdent</para>
        ///</summary>
        public enum SCD_MotorIdent_value
        {			
            /// <summary>
            /// Command values for the identification parameter. They are written through
            /// DirectAsDouble: MOTPHASE starts the phase test and STOP is written by the abort
            /// callback.
            /// </summary>
            STOP = -1,
			IDLE = 0,
			CC_AT = 1,
			CC_BODE = 2,
			MEAS_LSD_RS = 3,
			MEAS_LSQ = 4,
			CALC_KE_AND_KM = 5,
			MEAS_SAT = 6,
			CC_CALC = 7,
			COMPLETE_IDENT = 8,
			CALC_CONTROL_STD = 9,
			JSum = 10,
			CALC_CCON = 11,
			CALC_SCON = 12,
			ENC_OFFSET = 13,
			U_NOM = 14,
			PARA_ASM = 15,
			MOTPHASE = 16,
		};

        ///<summary>
        ///<para>SCD_State</para>
        ///</summary>
        public enum SCD_State_value
        {			
            /// <summary>
            /// Status values polled by timer2_Tick. ERROR (-1) is also the result when no axis is
            /// found, because the polled state starts at -1.
            /// </summary>
            ERROR = -1,
			READY = 0,
			RUNNING = 1,
		};

        ///<summary>
        ///<para>Available parameters in this interface</para>
        ///</summary>
        public enum ParameterList : int
        {
            ///<summary>
            ///<para>MPRO_DRVCOM_SystemState</para>
            ///</summary>
            MPRO_DRVCOM_SystemState = 200,
            ///<summary>
            ///<para>MPRO_DRVCOM_ControlWord</para>
            ///</summary>
            MPRO_DRVCOM_ControlWord = 2251,
            ///<summary>
            ///<para>MPRO_BRK_Lock</para>
            ///</summary>
            MPRO_BRK_Lock = 2310,
            ///<summary>
            ///<para>SCD_MotorIdent</para>
            ///</summary>
            SCD_MotorIdent = 3068,
            ///<summary>
            ///<para>SCD_State</para>
            ///</summary>
            SCD_State = 3070,
        }
		
        /// <summary>
        /// Found by walking back from the group at construction. It is used for the online and lock
        /// checks and is passed to x2testSignalFunctions.Init.
        /// </summary>
        private Interfaces.IParaDevice device;

        /// <summary>
        /// Controller around timer_ActivateAllowedChecker. The shutdown handler sets it to null,
        /// after which ticks do nothing.
        /// </summary>
        private IFrame.ITimerController ActivateAllowedTimer;
        
        /// <summary>
        /// Holds every message added to the global collection while subscribed. It is cleared at
        /// the start of each test so the dialog's report covers only that run.
        /// </summary>
        private List<IMessage> AutomaticFunctionMessageBuffer = new List<Vendor.DriveServiceTool.Interfaces.IMessage>();
        /// <summary>
        /// Settle deadline used by timer2_Tick. It is set on the first ERROR or READY tick of a
        /// run.
        /// </summary>
        private DateTime timeoutValue = DateTime.Now;
        /// <summary> Time until the test must have been detected. </summary>
        int motorPhaseTestTimeOut = 3;
        /// <summary>
        /// Raw brake lock value read just before the phase test forces the brake open.
        /// RestoreBrakeCheckBox writes it back when the run ends.
        /// </summary>
        long brakeApplied = 0L;
        /// <summary>
        /// Set by the abort callback after STOP is written. It turns a READY outcome into a failure
        /// report and is cleared once that outcome is shown.
        /// </summary>
        private bool userAborted = false;
        /// <summary>
        /// Runner shared by the inertia and encoder offset tests. It is re-initialised on every
        /// click and disposed with the control.
        /// </summary>
        x2TestSignalFunctions x2testSignalFunctions = new x2TestSignalFunctions();
        /// <summary>
        /// Builds a cursor from raw resource bytes. The returned handle is kept in hCursor.
        /// </summary>
        [DllImport("user32.dll")]
		private static extern IntPtr CreateIconFromResource(byte[] presbits, uint dwResSize, [MarshalAs(UnmanagedType.Bool)] bool fIcon, uint dwVer);
		/// <summary>
		/// Created the first time any test start needs the custom cursor, then reused, so the bytes
		/// are converted only once.
		/// </summary>
		IntPtr hCursor;
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// False until the first ERROR or READY tick of a phase test run. That tick starts the
        /// deadline, later ticks compare against it, and a reported outcome sets the flag back to
        /// false.
        /// </summary>
        private bool firstTimerEvent = false;
        private Label label1;
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Button automaticIntertiaDetection_button;
        private Button detectEncoderOffset_button;
        private Button motorPhaseTest_Button;
        /// <summary>
        /// Polls the phase test state every 500 ms. Each tick stops it and restarts it only while
        /// still waiting, so ticks never overlap.
        /// </summary>
        private Timer timer2;
        private SubParaFullTextBox subParaFullTextBox2;
        private Label label6;
        private bool motorPhaseTestInProgress = false;
        #region Constructors
        /// <summary> Create an unlinked instance of x2AutomaticTest </summary>
        public x2AutomaticTest()
        {
            // Sets the metadata and builds the controls only. Nothing is linked to a device or
            // parameter set here.
            this.Guid = new System.Guid("e46fc467-1a71-4c19-a55e-1ac2dfbead33");
            this.Description = "Entry mask for automatic tests.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne CM";
            InitializeComponent();
        }

        /// <summary> Create a linked instance of x2AutomaticTest </summary>
        public x2AutomaticTest(IDmObject group)
            : base(group)
        {
            // Resolved before init so that the first button check already has a device.
            device = group.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as Interfaces.IParaDevice;
            init();
        }

        /// Startup initialisation
        public x2AutomaticTest(string[] args)
            : this(((IBaseService)BService.Instance).Project.ChildAt(args[0]))
        {
        }
		#endregion	
        /// <summary>
        /// Setting true disables all three buttons; setting false enables them again. The next
        /// one-second check may disable them again if the drive state does not allow a test.
        /// </summary>
        public bool MotorPhaseTestInProgress
        {
            set
            {
                motorPhaseTestInProgress = value;
                this.motorPhaseTest_Button.Enabled = !motorPhaseTestInProgress;
				this.detectEncoderOffset_button.Enabled = !motorPhaseTestInProgress;
				this.automaticIntertiaDetection_button.Enabled = !motorPhaseTestInProgress;
                // LockClose follows the flag: it is true for the whole phase test run and false
                // once the run ends.
                LockClose = motorPhaseTestInProgress;
            }
            get
            {
                return motorPhaseTestInProgress;
            }
        }

        #region Initialisation

		/// <summary> Initialisation of the mask. </summary>
        private void init()
        {
			// Order matters here. The controls must exist before paraView1 is wired, and ParaView
			// must be assigned before GetParaSet writes its ParaSet.
			InitializeComponent();
			paraView1.ParentControl = this;
			this.ParaView = paraView1;
            // The shutdown handler stops the check timer and removes the message subscription
            // added below.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            GetParaSet();
			// All three result labels show the neutral image until a test reports.
			label2.Image = GeneralRessources.Images.MinusGrey_32x32;
			label3.Image = GeneralRessources.Images.MinusGrey_32x32;
			label4.Image = GeneralRessources.Images.MinusGrey_32x32;
            (BService.Instance as IRegisterService).MessageCollection.MessageAdded += new Vendor.DriveServiceTool.Interfaces.MessageCollectionAddHandler(MessageCollection_MessagesAdded);
            // The timer starts last, so its first tick sees a fully set-up view.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Counterpart to init. Unsubscribing with a new delegate for the same method and target
        /// removes the earlier subscription, because delegates compare by target and method.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
            (BService.Instance as IRegisterService).MessageCollection.MessageAdded -= new Vendor.DriveServiceTool.Interfaces.MessageCollectionAddHandler(MessageCollection_MessagesAdded);
        }

		/// <summary> Get device of the linked object. </summary>
        private void GetActualDevice()
        {
            // Walks back from LinkObject the same way the constructor walks back from the group.
            this.device = this.LinkObject.SearchBackward(typeof(Interfaces.IParaDevice)) as Interfaces.IParaDevice;
        }

        /// <summary> Get actual parameter set. </summary>
        private void GetParaSet()
        {
            // Re-read before each check and each test, so the view uses the parameter set
            // currently found above the linked object. If none is found, ParaSet becomes null.
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaSet)) as Vendor.DriveServiceTool.Interfaces.IParaSet;
        }

        /// <summary>
        /// Work proceeds only when Stop() returns true. The timer then stays stopped while
        /// CheckButtonsEnabled runs.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer != null && ActivateAllowedTimer.Stop())
            {
                try
                {
                    CheckButtonsEnabled();
                }
                catch (Exception ex)
                {
                    ((IBaseService)BService.Instance).ShowException(ex, this);
                }
                finally
                {
                    // Checked again because the shutdown handler sets the field to null; in that
                    // case the timer is not restarted.
                    if (ActivateAllowedTimer != null)
                    {
                        ActivateAllowedTimer.Start();
                    }
                }
            }
        }
        /// <summary>
        /// Shows a note dialog with the green check and a save-report option. The buffered messages
        /// and the device settings documents folder are passed so the report can be saved there.
        /// </summary>
        private void ShowSuccessMessage(string message)
        {
            OKCancelGridDialog dlg = new OKCancelGridDialog(GeneralRessources.Text.Caption_Note, message, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, GeneralRessources.Text.SaveReport, true, Vendor.DriveServiceTool.GeneralRessources.Images.CheckGreen_32x32);
            string path = ((IBaseService)BService.Instance).Directories.DirDocuments_DeviceSettings;
            dlg.SetMessageBuffer(this.AutomaticFunctionMessageBuffer, path);
            dlg.ShowDialog(this.FindForm());
        }

        /// <summary>
        /// Same as ShowSuccessMessage, but with the caution caption and the red cross image.
        /// </summary>
        private void ShowFailMessage(string message)
        {
            OKCancelGridDialog dlg = new OKCancelGridDialog(GeneralRessources.Text.Caption_Caution, message, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, GeneralRessources.Text.SaveReport, true, Vendor.DriveServiceTool.GeneralRessources.Images.xRed_32x32);
            string path = ((IBaseService)BService.Instance).Directories.DirDocuments_DeviceSettings;
            dlg.SetMessageBuffer(this.AutomaticFunctionMessageBuffer, path);
            dlg.ShowDialog(this.FindForm());
        }
        /// <summary>
        /// Enables the three test buttons only when all of the following hold: project and device
        /// are online, neither device nor axis has its control menu locked, bit 0x04 of
        /// MPRO_DRVCOM_SystemState is set, bit 0x10 of the axis control word is set, and bit 0x01
        /// of the control word is clear, and no motor phase test is running. For example, a control
        /// word of 0x10 enables the buttons when no test is running,
        /// while 0x11 and 0x01 do not.
        /// </summary>
        private void CheckButtonsEnabled()
        {
            try
            {
                GetParaSet();
                // Masks with 4. For example, a state of 6 gives true and a state of 3 gives false.
                bool sysControl = (this.ParaView.ParaSet.Parameter((uint)ParameterList.MPRO_DRVCOM_SystemState)[0].DirectAsInt & 4) == 4;
            
                // The control word is per axis, so its axis-specific parameter ID is looked up
                // through the axis.
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaAxis)) as Vendor.DriveServiceTool.Interfaces.IParaAxis;
                bool OperationEnabled = false;
                bool QuickStop = false;
                if (axis != null)
                {
                    // AxisParaID maps the shared parameter number to this axis's own ID.
                    uint para_id = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
                    long value = this.ParaView.ParaSet.Parameter(para_id)[0].DirectAsInt;
                    // Value 0x11 sets both OperationEnabled and QuickStop, so the buttons stay
                    // disabled.
                    OperationEnabled = (16L & value) != 0;
                    QuickStop = (1L & value) != 0;
                }
                // Any exception while building this result, for example from a null parameter set,
                // is turned into a warning and leaves the buttons as they were.
                bool buttonEnable = (((IBaseService)BService.Instance).Project.Online && device.Online
                    && !((IVirtualParaAxis)device).ControlMenuLocked
                    && !((IVirtualParaAxis)axis).ControlMenuLocked
                    && !QuickStop && !motorPhaseTestInProgress) & OperationEnabled & sysControl;
                motorPhaseTest_Button.Enabled = buttonEnable;
                detectEncoderOffset_button.Enabled = buttonEnable;
                automaticIntertiaDetection_button.Enabled = buttonEnable;
                
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }
        /// <summary>
        /// Runs for every message added anywhere in the service while subscribed, not only for
        /// messages from these tests.
        /// </summary>
        private void MessageCollection_MessagesAdded(IMessage message)
        {
            this.AutomaticFunctionMessageBuffer.Add(message);
        }
		#endregion

        #region button
        private void motorPhaseTest_button_Click(object sender, EventArgs e)
        {
            // A global user level below 1 only shows an information box. No parameter is written.
            if (((IBaseService)BService.Instance).GlobalUserLevel < 1)
            {
                MessageBox.Show((BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_LevelToLow, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The test proceeds only when the security note is confirmed with OK.
                SecurityNote securityNote = new SecurityNote((BService.Instance as IRegisterService).MainForm);
                if (securityNote.ShowDialog() == DialogResult.OK)
                {
                    GetParaSet();
                    IParaAxis axis = this.LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaAxis)) as Vendor.DriveServiceTool.Interfaces.IParaAxis;
                    if (axis != null)
                    {
                        // Remembers the current brake setting before forcing the brake open, so
                        // RestoreBrakeCheckBox can put it back after the run.
                        uint para_id_brake = axis.AxisParaID((uint)ParameterList.MPRO_BRK_Lock);
                        brakeApplied = this.ParaView.ParaSet.Parameter(para_id_brake)[0].DirectAsInt;
                        //open brake
                        this.ParaView.ParaSet.Parameter(para_id_brake)[0].DirectAsInt = (long)MPRO_BRK_Lock_value.Open;
                    }
                    // start
                    if (axis != null)
                    {
                        // A failure while building the custom cursor is only logged as a warning
                        // and does not stop the test.
                        byte[] byteresource = Files.hourglass;
                        try
                        {
                            if (hCursor == IntPtr.Zero)
                                hCursor = CreateIconFromResource(byteresource, (uint)byteresource.Length, false, 0x00030000);
                            this.Cursor = new System.Windows.Forms.Cursor(hCursor);
                        }
                        catch (Exception ex)
                        {
                            ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
                        }

						// Cleared before the start command so the report holds only this run's
						// messages.
						AutomaticFunctionMessageBuffer.Clear();
                        // Writing MOTPHASE to the identification parameter starts the test on the
                        // drive.
                        this.ParaView.ParaSet.Parameter(axis.AxisParaID((uint)ParameterList.SCD_MotorIdent))[0].DirectAsDouble
						    = (double)SCD_MotorIdent_value.MOTPHASE;
                        // Locks the buttons and clears any earlier abort. timer2 then polls until
                        // timer2_Tick reports the outcome.
                        MotorPhaseTestInProgress = true;
                        userAborted = false;
                        this.timer2.Start();

                    }
                }
            }
        }

        /// <summary>
        /// Abort callback: writes STOP and marks the run as aborted. The polling ticks still decide
        /// when the run ends, and they report failure through userAborted.
        /// </summary>
        private void waitMotorPhaseTest_AfterUserAborted(IWaitMessage msg)
        {
            try
            {
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaAxis)) as Vendor.DriveServiceTool.Interfaces.IParaAxis;
                if (axis != null)
                {
                    this.ParaView.ParaSet.Parameter(axis.AxisParaID((uint)ParameterList.SCD_MotorIdent))[0].DirectAsDouble = (double)SCD_MotorIdent_value.STOP;
                    userAborted = true;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        #endregion
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped at once. Every branch that keeps waiting restarts it.
                if (timer2 != null) timer2.Stop();
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaAxis)) as Vendor.DriveServiceTool.Interfaces.IParaAxis;
                // With no axis the state stays -1 and is handled as ERROR.
                long state = -1;
                if (axis != null)
                {
                    uint para_id = axis.AxisParaID((uint)ParameterList.SCD_State);
                    state = this.ParaView.ParaSet.Parameter(para_id)[0].DirectAsInt;
                }
                // ERROR and READY both wait motorPhaseTestTimeOut seconds from their first tick
                // before acting. RUNNING only keeps polling. Any other value leaves the timer
                // stopped.
                switch (state)
                {
                    // <Case label="SCD_State_value.ERROR">
                    case (long)SCD_State_value.ERROR:
                        if (firstTimerEvent == false)
                        {
                            firstTimerEvent = true;
                            // Example: a first ERROR tick at t = 0 s sets the deadline to t + 3 s,
                            // and 500 ms ticks keep polling until one falls after it. The flag and
                            // deadline are shared with READY, so a run that moves from ERROR to
                            // READY keeps the deadline set here.
                            this.timeoutValue = DateTime.Now + new TimeSpan(0/*hours*/, 0/*minutes*/, this.motorPhaseTestTimeOut/*seconds*/);
    
                            if (this.timer2 != null)
                                this.timer2.Start();
                        }
                        else
                        {
                            // Acts only after the deadline passes with the state still ERROR. It
                            // then resets the cursor, unlocks the buttons, restores the brake,
                            // marks label2 failed and shows the fail dialog.
                            if (DateTime.Now > this.timeoutValue)
                            {
                                Cursor standardCursor = Cursors.Default;
                                this.Cursor = standardCursor;
                                MotorPhaseTestInProgress = false;
                                RestoreBrakeCheckBox();
                                this.label2.Image = GeneralRessources.Images.xRed_32x32;
                                ShowFailMessage(GeneralRessources.Text.MotorPhaseTestFailed2);
								// Cleared so the next run starts a fresh deadline.
								firstTimerEvent = false;
							}
                            else
                            {
                                if (this.timer2 != null) this.timer2.Start();
                            }
						}
						break;
					// </Case>
					// <Case label="SCD_State_value.READY">
                    case (long)SCD_State_value.READY:
                        if (firstTimerEvent == false)
                        {
                            firstTimerEvent = true;
                            this.timeoutValue = DateTime.Now + new TimeSpan(0/*hours*/, 0/*minutes*/, this.motorPhaseTestTimeOut/*seconds*/);
    
                            if (this.timer2 != null)
                                this.timer2.Start();
                        }
                        else
                        {
                            // Once the deadline passes with the state READY, the outcome depends
                            // only on userAborted: an aborted run reports failure, any other run
                            // reports success.
                            if (DateTime.Now > this.timeoutValue)
                            {
                                MotorPhaseTestInProgress = false;
                                RestoreBrakeCheckBox();
                                Cursor standardCursor = Cursors.Default;
                                this.Cursor = standardCursor;
                                if (userAborted)
                                {
                                    this.label2.Image = GeneralRessources.Images.xRed_32x32;
                                    ShowFailMessage(GeneralRessources.Text.MotorPhaseTestFailed2);
								}
								else
                                {
                                    this.label2.Image = GeneralRessources.Images.CheckGreen_32x32;
                                    ShowSuccessMessage(GeneralRessources.Text.MotorPhaseTestSuccessful);
								}
								// Both flags are cleared ready for the next run.
								userAborted = false;
                                firstTimerEvent = false;
							}
                            else
                            {
                                if (this.timer2 != null) this.timer2.Start();
                            }
						}
						break;
					// </Case>
					// <Case label="SCD_State_value.RUNNING">
                    case (long)SCD_State_value.RUNNING:
                        {
                            // The deadline is not checked while the state is RUNNING, so polling
                            // continues for as long as that state lasts.
                            if (this.timer2 != null) this.timer2.Start();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Writes back the raw value captured at test start. If no phase test has started since
        /// construction, that value is 0.
        /// </summary>
        private void RestoreBrakeCheckBox()
        {
            IParaAxis axis = this.LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaAxis)) as Vendor.DriveServiceTool.Interfaces.IParaAxis;
            if (axis != null)
            {
                uint para_id = axis.AxisParaID((uint)ParameterList.MPRO_BRK_Lock);
                this.ParaView.ParaSet.Parameter(para_id)[0].DirectAsInt = this.brakeApplied;
            }
        }

        #region XTest

        /// <summary> Call back for test success. </summary>
        /// <param name="obj">Caller.</param>
        /// <param name="ea">Event argument.</param>
        private void InertiaDetectionSuccessEvent(object obj, EventArgs ea)
        {
            // Resets the cursor, marks label4 with the check and shows the report dialog. It then
            // removes both handlers so the next run of either test can attach its own pair.
            Cursor standardCursor = Cursors.Default;
            this.Cursor = standardCursor;
            this.label4.Image = GeneralRessources.Images.CheckGreen_32x32;
            ShowSuccessMessage(GeneralRessources.Text.InertiaDetectionSuccess);
            x2testSignalFunctions.SuccessEvent -= InertiaDetectionSuccessEvent;
			x2testSignalFunctions.FailEvent -= InertiaDetectionFailEvent;
		}

		/// <summary> Call back for test fail. </summary>
        /// <param name="obj">Caller.</param>
        /// <param name="ea">Event argument.</param>
        private void InertiaDetectionFailEvent(object obj, EventArgs ea)
        {
            // Fail counterpart. It also removes both handlers, so whichever event fires first ends
            // the subscription.
            Cursor standardCursor = Cursors.Default;
            this.Cursor = standardCursor;
            this.label4.Image = GeneralRessources.Images.xRed_32x32;
            ShowFailMessage(GeneralRessources.Text.InertiaDetectionFailed);
            x2testSignalFunctions.SuccessEvent -= InertiaDetectionSuccessEvent;
			x2testSignalFunctions.FailEvent -= InertiaDetectionFailEvent;
		}

		/// <summary> Detect motor inertia button click. </summary>
        /// <param name="sender">Caller.</param>
        /// <param name="e">Event argument.</param>
        private void automaticIntertiaDetection_button_Click(object sender, EventArgs e)
        {
			// Init receives the current device, parameter set and linked object on every click. If
			// MotorInertiaTest returns false, no handlers are attached and only the cursor is
			// reset.
			GetParaSet();
			AutomaticFunctionMessageBuffer.Clear();
			x2testSignalFunctions.Init(null, device, this.ParaView.ParaSet, this.LinkObject);
			if (x2testSignalFunctions.MotorInertiaTest())
			{
				// Handlers are attached only after the start call returns true. Whichever of the
				// two runs removes both.
				x2testSignalFunctions.SuccessEvent += InertiaDetectionSuccessEvent;
				x2testSignalFunctions.FailEvent += InertiaDetectionFailEvent;
				byte[] byteresource = Files.hourglass;
				try
				{
					if (hCursor == IntPtr.Zero)
						hCursor = CreateIconFromResource(byteresource, (uint)byteresource.Length, false, 0x00030000);
					this.Cursor = new System.Windows.Forms.Cursor(hCursor);
				}
				catch (Exception ex)
				{
					((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
				}
			}
			else
			{
				Cursor standardCursor = Cursors.Default;
				this.Cursor = standardCursor;
			}
        }

        /// <summary> Call back for test success. </summary>
        /// <param name="obj">Caller.</param>
        /// <param name="ea">Event argument.</param>
        private void EncoderOffsetSuccessEvent(object obj, EventArgs ea)
        {
            // Same as the inertia success callback, but it marks label3 and removes the encoder
            // offset handlers.
            Cursor standardCursor = Cursors.Default;
            this.Cursor = standardCursor;
            this.label3.Image = GeneralRessources.Images.CheckGreen_32x32;
            ShowSuccessMessage(GeneralRessources.Text.EncoderOffsetSuccess);
            x2testSignalFunctions.SuccessEvent -= EncoderOffsetSuccessEvent;
			x2testSignalFunctions.FailEvent -= EncoderOffsetFailEvent;
		}

		/// <summary> Call back for test fail. </summary>
        /// <param name="obj">Caller.</param>
        /// <param name="ea">Event argument.</param>
        private void EncoderOffsetFailEvent(object obj, EventArgs ea)
        {
            Cursor standardCursor = Cursors.Default;
            this.Cursor = standardCursor;
            this.label3.Image = GeneralRessources.Images.xRed_32x32;
            ShowFailMessage(GeneralRessources.Text.EncoderOffsetFailed);
            x2testSignalFunctions.SuccessEvent -= EncoderOffsetSuccessEvent;
			x2testSignalFunctions.FailEvent -= EncoderOffsetFailEvent;
		}

		/// <summary> Execute Encoder offset detection </summary>
        /// <param name="sender">Caller.</param>
        /// <param name="e">Event argument.</param>
        private void detectEncoderOffset_button_Click(object sender, EventArgs e)
        {
			// Same sequence as the inertia click, but it uses EncoderOffsetDetection and the
			// label3 handlers.
			GetParaSet();
			AutomaticFunctionMessageBuffer.Clear();
			x2testSignalFunctions.Init(null, device, this.ParaView.ParaSet, this.LinkObject);
			if (x2testSignalFunctions.EncoderOffsetDetection())
			{
				x2testSignalFunctions.SuccessEvent += EncoderOffsetSuccessEvent;
				x2testSignalFunctions.FailEvent += EncoderOffsetFailEvent;
				byte[] byteresource = Files.hourglass;
				try
				{
					if (hCursor == IntPtr.Zero)
						hCursor = CreateIconFromResource(byteresource, (uint)byteresource.Length, false, 0x00030000);
					this.Cursor = new System.Windows.Forms.Cursor(hCursor);
				}
				catch (Exception ex)
				{
					((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
				}
			}
			else
			{
				Cursor standardCursor = Cursors.Default;
				this.Cursor = standardCursor;
			}
        }
		#endregion

		#region item builder generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the shared test runner only when disposing from code. components holds both
            // timers, so they are disposed with it.
            if (disposing)
            {
                x2testSignalFunctions.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Automatically generated constructor

        /// <summary>
        /// Required method for designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2AutomaticTest));
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.automaticIntertiaDetection_button = new System.Windows.Forms.Button();
            this.detectEncoderOffset_button = new System.Windows.Forms.Button();
            this.motorPhaseTest_Button = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // timer_ActivateAllowedChecker
            //
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            //
            // paraView1
            //
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            //
            // panel1
            //
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.automaticIntertiaDetection_button);
            this.panel1.Controls.Add(this.detectEncoderOffset_button);
            this.panel1.Controls.Add(this.motorPhaseTest_Button);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            //
            // subParaFullTextBox2
            //
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2992";
            this.subParaFullTextBox2.IdSubPara = "0";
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
            // label6
            //
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            //
            // subParaFullTextBox1
            //
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "2966";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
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
            // label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // automaticIntertiaDetection_button
            //
            this.automaticIntertiaDetection_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.automaticIntertiaDetection_button, "automaticIntertiaDetection_button");
            this.automaticIntertiaDetection_button.Name = "automaticIntertiaDetection_button";
            this.automaticIntertiaDetection_button.UseVisualStyleBackColor = false;
            this.automaticIntertiaDetection_button.Click += new System.EventHandler(this.automaticIntertiaDetection_button_Click);
            //
            // detectEncoderOffset_button
            //
            this.detectEncoderOffset_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.detectEncoderOffset_button, "detectEncoderOffset_button");
            this.detectEncoderOffset_button.Name = "detectEncoderOffset_button";
            this.detectEncoderOffset_button.UseVisualStyleBackColor = false;
            this.detectEncoderOffset_button.Click += new System.EventHandler(this.detectEncoderOffset_button_Click);
            //
            // motorPhaseTest_Button
            //
            this.motorPhaseTest_Button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.motorPhaseTest_Button, "motorPhaseTest_Button");
            this.motorPhaseTest_Button.Name = "motorPhaseTest_Button";
            this.motorPhaseTest_Button.UseVisualStyleBackColor = false;
            this.motorPhaseTest_Button.Click += new System.EventHandler(this.motorPhaseTest_button_Click);
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // timer2
            //
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            //
            // x2AutomaticTest
            //
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for automatic tests.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("e46fc467-1a71-4c19-a55e-1ac2dfbead33");
            this.Name = "x2AutomaticTest";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
		#endregion
    }
}
