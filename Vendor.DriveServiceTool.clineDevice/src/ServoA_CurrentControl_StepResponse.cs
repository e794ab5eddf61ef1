using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.DigitalScope;

//Current regulator parameter

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ServoA_CurrentControl_StepResponse
    {
        public enum ParameterList : int
        {
            SCGSY = 0x002A,    // SCGSY Test signal values
            SCGST = 0x002B,    // SCGST Test signal times
            DSMSZ = 0x003E,    // DSMSZ Message buffer size
            MSM = 0x0078,		// MSM Drive Operating Mode
            CLSEL = 0x0104,    // CLSEL Mode Selection
            RSSL1 = 0x0118,    // RSSL1 Status Word Signal Source 1
            RSSL2 = 0x0119,    // RSSL2 Status Word Signal Source 2
            RSIO = 0x011C,    // RSIO Status Signal I/O Source
            SADD1 = 0x0121,    // SADD1 Control Word Signal Source 1
            SADD2 = 0x0122,    // SADD2 Control Word Signal Source 2
            DSTS = 0x015E,    // DSTS Sampling time of the scope data
            STAT = 0x0193,    // Actual status of the drive
            BSTAT = 0x019A,    // BSTAT Actual bit field of drive device words
            MSMST = 0x0340,    // MSMST Drive Status Word

            MOMNM = 0x0354,     // MOMNM Nominal Motor Torque

        }

        public enum Statusbits : int
        {
            Sta_ReadyToSwitchOn = 0,
            Sta_SwitchedOn = 1,
            Sta_OperationEnabled = 2,
            Sta_Fault = 3,
            Sta_VoltageEnabled = 4,
            Sta_QuickStop = 5,
            Sta_SwitchOnDisabled = 6,
            Sta_Warning = 7,
            Sta_Off = 8,
            Sta_Remote = 9,
            Sta_TargetReached = 10,
            Sta_InternalLimitActiv = 11,
            Sta_OperationModeSpecific12 = 12,
            Sta_OperationModeSpecific13 = 13,
            Sta_MotorActiv = 14,
            Sta_BrakeActiv = 15,
        }

        public enum ZaltaRenState_options : int
        {
            DCS_Start = 0,
            DCS_NotReadyToSwitchOn = 1,
            DCS_SwitchOnDisabled = 2,
            DCS_ReadyToSwitchOn = 3,
            DCS_SwitchedOn = 4,
            DCS_OperationEnabled = 5,
            DCS_QuickStop = 6,
            DCS_FaultReactionActive = 7,
            DCS_Fault = 8,
            DCS_NumOfStates = 9
        }


        public enum MSMST_option : int
        {
            MSMST_READY = 0,   //Drive ready for user input
            MSMST_ACTIVE = 1,   //driver function is running
            MSMST_DONE = 2,   // driver function is finished
            MSMST_FAIL = 3    //error occured (the error information must be deleted before a new cline drive function can be activated
        };


        public enum RSSL1_options : int
        {
            RSSL1_RCON = 0,	// 0x0000: RCON Constant signal (1,0,or random value)
            RSSL1_RA0 = 1,	// 0x0001: RA0 Signal inputs for analog voltage
            RSSL1_RA1 = 2,	// 0x0002: RA1 Second signal inputs for analog voltage 
            RSSL1_RSIO = 3,	// 0x0003: RSIO Bit 0 = RSRAL,Bit 1 = RS485,Bit 2 = I/O 4-6
            RSSL1_RDIG = 4,	// 0x0004: RDIG Digital inputs, doesn't matter where it is implemented
            RSSL1_RCAN = 5,	// 0x0005: RCAN CAN PDS input (see signal list)
            RSSL1_RPLC = 6,	// 0x0006: RPLC Signal source via basic task or via function list
            RSSL1_RTAB = 7,	// 0x0007: RTAB Signal source via signal input assignment
            RSSL1_RFIX = 8,	// 0x0008: RFIX Fixed signal source (see signal list)
            RSSL1_RMIN = 9,	// 0x0009: RMIN Automatic assignment to bit 3,7 und 8
            RSSL1_RMAX = 10,	// 0x000A: RMAX Automatic assignment to bit 0,1,2,6,10,11,12
            RSSL1_ROPT = 11,	// 0x000B: ROPT Optional assignment to all bits of NCONT
            RSSL1_RPARA = 12,	// 0x000C: RPARA Assignment to all bits of drive status (STAT, BSTAT, RSSL1-RSSL3)
        }


        public enum RSSL2_options : int
        {
            RSSL2_RCON = 0,	// 0x0000: RCON Constant signal (1,0,or random value)
            RSSL2_RA0 = 1,	// 0x0001: RA0 Signal inputs for analog voltage
            RSSL2_RA1 = 2,	// 0x0002: RA1 Second signal inputs for analog voltage 
            RSSL2_RSIO = 3,	// 0x0003: RSIO Bit 0 = RSRAL,Bit 1 = RS485,Bit 2 = I/O 4-6
            RSSL2_RDIG = 4,	// 0x0004: RDIG Digital inputs, doesn't matter where it is implemented
            RSSL2_RCAN = 5,	// 0x0005: RCAN CAN PDS input (see signal list)
            RSSL2_RPLC = 6,	// 0x0006: RPLC Signal source via basic task or via function list
            RSSL2_RTAB = 7,	// 0x0007: RTAB Signal source via signal input assignment
            RSSL2_RFIX = 8,	// 0x0008: RFIX Fixed signal source (see signal list)
            RSSL2_RMIN = 9,	// 0x0009: RMIN Automatic assignment to bit 3,7 und 8
            RSSL2_RMAX = 10,	// 0x000A: RMAX Automatic assignment to bit 0,1,2,6,10,11,12
            RSSL2_ROPT = 11,	// 0x000B: ROPT Optional assignment to all bits of NCONT
            RSSL2_RPARA = 12,	// 0x000C: RPARA Assignment to all bits of drive status (STAT, BSTAT, RSSL1-RSSL3)
        }

        public enum SADD1_options : int
        {
            SADD1_RCON = 0,	// 0x0000: RCON Constant signal (1,0,or random value)
            SADD1_RA0 = 1,	// 0x0001: RA0 Signal inputs for analog voltage
            SADD1_RA1 = 2,	// 0x0002: RA1 Second signal inputs for analog voltage 
            SADD1_RSIO = 3,	// 0x0003: RSIO Bit 0 = RSRAL,Bit 1 = RS485,Bit 2 = I/O 4-6
            SADD1_RDIG = 4,	// 0x0004: RDIG Digital inputs, doesn't matter where it is implemented
            SADD1_RCAN = 5,	// 0x0005: RCAN CAN PDS input (see signal list)
            SADD1_RPLC = 6,	// 0x0006: RPLC Signal source via basic task or via function list
            SADD1_RTAB = 7,	// 0x0007: RTAB Signal source via signal input assignment
            SADD1_RFIX = 8,	// 0x0008: RFIX Fixed signal source (see signal list)
            SADD1_RMIN = 9,	// 0x0009: RMIN Automatic assignment to bit 3,7 und 8
            SADD1_RMAX = 10,	// 0x000A: RMAX Automatic assignment to bit 0,1,2,6,10,11,12
            SADD1_ROPT = 11,	// 0x000B: ROPT Optional assignment to all bits of NCONT
            SADD1_RPARA = 12,	// 0x000C: RPARA Assignment to all bits of drive status (STAT, BSTAT, RSSL1-RSSL3)
        }

        public enum SADD2_options : int
        {
            SADD2_RCON = 0,	// 0x0000: RCON Constant signal (1,0,or random value)
            SADD2_RA0 = 1,	// 0x0001: RA0 Signal inputs for analog voltage
            SADD2_RA1 = 2,	// 0x0002: RA1 Second signal inputs for analog voltage 
            SADD2_RSIO = 3,	// 0x0003: RSIO Bit 0 = RSRAL,Bit 1 = RS485,Bit 2 = I/O 4-6
            SADD2_RDIG = 4,	// 0x0004: RDIG Digital inputs, doesn't matter where it is implemented
            SADD2_RCAN = 5,	// 0x0005: RCAN CAN PDS input (see signal list)
            SADD2_RPLC = 6,	// 0x0006: RPLC Signal source via basic task or via function list
            SADD2_RTAB = 7,	// 0x0007: RTAB Signal source via signal input assignment
            SADD2_RFIX = 8,	// 0x0008: RFIX Fixed signal source (see signal list)
            SADD2_RMIN = 9,	// 0x0009: RMIN Automatic assignment to bit 3,7 und 8
            SADD2_RMAX = 10,	// 0x000A: RMAX Automatic assignment to bit 0,1,2,6,10,11,12
            SADD2_ROPT = 11,	// 0x000B: ROPT Optional assignment to all bits of NCONT
            SADD2_RPARA = 12,	// 0x000C: RPARA Assignment to all bits of drive status (STAT, BSTAT, RSSL1-RSSL3)
        }

        public enum MSM_option : int
        {
            OFF = 0,            	// Regelung ausgeschaltet
            TEST = 1,           	// Testsignal freigegeben bzw. freier Funktionseinsatz
            ICTRL = 2,	         	// Stromregler freigegeben und aktiv
            ITUNE = 3,	        	// Reglerinbetriebnahme aktiv (Strom- bzw. Stellgr. 1:1 aufgeschaltet)
            ECOFF = 4,	        	// Energiesparschaltung aktiv
            VCTRL = 5,           	// Stellgrößenregelung aktiv
            VB  = 6             	// Stellgrößenbeschränkung aktiv (zusätzlich zu VCTRL)
        };

        /// <summary>
        /// Hold the signal-source and mode-selection values from before the test, so they can be
        /// written back afterwards.
        /// </summary>
        double m_rssl1 = 0.0;
        double m_rssl2 = 0.0;
        double m_sadd1 = 0.0;
        double m_sadd2 = 0.0;
        double m_clsel = 0.0;
        double m_rsio = 0.0;

        public IDigitalScope scope = null;
        /// <summary>
        /// Message buffer size (DSMSZ) read before the test; it is written back after the scope
        /// run.
        /// </summary>
        long transientSize = 0;

        IParaDevice device = null;
        public IParaDevice Device
        {
            get { return device; }
            set { device = value; }
        }

        IParaSet paraSet = null;
        public IParaSet ParaSet
        {
            get { return paraSet; }
            set { paraSet = value; }
        }

        double dblLowStep = 0;
        public double LowStep
        {
            get { return dblLowStep; }
            set { dblLowStep = value; }
        }

        double dblHighStep = 0;
        public double HighStep
        {
            get { return dblHighStep; }
            set { dblHighStep = value; }
        }

        double dblTimeLowStep = 0;
        public double TimeLowStep
        {
            get { return dblTimeLowStep; }
            set { dblTimeLowStep = value; }
        }

        double dblTimeHighStep = 0;
        public double TimeHighStep
        {
            get { return dblTimeHighStep; }
            set { dblTimeHighStep = value; }
        }

        double samplingTime = 0.005;
        public double SamplingTime
        {
            get { return samplingTime; }
            set { samplingTime = value; }
        }

        bool operationFinished = false;
        /// <summary>
        /// OperationFinished
        /// </summary>
        public bool OperationFinished
        {
            get { return operationFinished; }
            set { operationFinished = value; }
        }

        bool operationSuccessful = false;
        public bool OperationSuccessful
        {
            get { return operationSuccessful; }
            set { operationSuccessful = value; }
        }

        double  dblRecordingTime = 0.005;
        public double RecordingTime
        {
            get { return dblRecordingTime; }
            set { dblRecordingTime = value; }
        }

        IWaitMessage wait;
   
        #region Constructors

        public ServoA_CurrentControl_StepResponse()
        {
            wait = BService.Instance.WaitMessage;
        }

        public ServoA_CurrentControl_StepResponse(IParaDevice device, IParaSet paraSet, IDigitalScope localScope)
            : this()
        {
            Device = device;
            ParaSet = paraSet;
            scope = localScope;
        }

        #endregion

        /// <summary>
        /// Runs the test in order: rights check, safety confirmation, save and clear sources, wait
        /// for drive ready, set up and run the scope, restore. Each step runs only if the one
        /// before succeeded; the restore runs whenever the sources were saved.
        /// </summary>
        public bool StepResponse_Start()
        {
            bool success = false;
            bool sizeRead = false;
            try
            {
                //Check userlevel
                success = CheckUserLevel();
                if (success)
                {
                    //Show SecurityDialog
                    success = ShowSecurityDialog();
                }

                IWaitMessage wMsg = BService.Instance.WaitMessage;
                bool paramsSaved = false;
                if (success)
                {
                    //Save old parameters
                    success = SaveControlParameter();
                    paramsSaved = success;
                }

                if (success)
                {
                    // Waiting drive to ready
                    wMsg.ShowMessage(Resource1.StepControl_WaitingDriveReady);
                    success = WaitForDriveReady(device, paraSet);
                }

                if (success)
                {
                    // Test signal is set, so Setvalue of PrimaryControl is turned on and will be injected
                    // to the Primary Control, therefor the enable must be set-> Operation Enable ist required

                    try
                    {
                        // A failure to register the scope view is shown to the user but does not
                        // stop the measurement.
                        IApplication app = new DigitalScopeTabsAppli(scope);
                        (BService.Instance as IRegisterService).RegisterHandler.Add((IDocument)app, scope.Icon, new string[2] { scope.IdRootPath, scope.Guid.ToString() });
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.ShowException(ex, this);
                    }

                    //6. Parameter for scope creation
                    scope.SaveScopeParameter();
                    // The message buffer size is captured before it is enlarged for the recording;
                    // the restore after the scope run and the finally block both write this value
                    // back.
                    transientSize = paraSet.Parameter((int)ParameterList.DSMSZ)[0].DirectAsInt;
                    sizeRead = true;
                    scope.DisableScopeChannels();
                    SelectScopeSignal(scope, 0, "usd.Soll", true);
                    SelectScopeSignal(scope, 1, "isd.Soll", false);
                    SelectScopeSignal(scope, 2, "isd.Ist", false);

                    SelectSamplingTime(scope, 0.0);
                    SelectRecordTime(scope, RecordingTime);
                    double triggerLevel = 0.0;
                    // The trigger fires halfway between the low and high step values. Example:
                    // LowStep 1.0 and HighStep 3.0 give a level of 2.0.
                    triggerLevel = LowStep + ((HighStep - LowStep) * 0.5);
                    // The trigger is on the same setpoint signal shown on channel 1, in single
                    // mode, so only one step edge is captured.
                    SelectTriggerSignal(scope, "isd.Soll", triggerLevel, DsTriggerModes.Single, 10);

                    double dblAT4 = paraSet.Parameter((int)ParameterList.DSTS)[0].DirectAsDouble;
                    // A zero sampling time from the drive would make the division below produce
                    // infinity, so 0.0000625 s is used in its place.
                    if (dblAT4 == 0) dblAT4 = 0.0000625; //[s]
                    // Buffer size is seven times the number of samples that fit in RecordingTime
                    // at the drive's scope sampling time. Example: 0.005 s / 0.0000625 s = 80
                    // samples, times 7 gives 560.
                    Int32 iTransientSize = (Int32)((RecordingTime / dblAT4) * 7);

                    double max = paraSet.Parameter((int)ParameterList.DSMSZ)[0].Max;
                    double min = paraSet.Parameter((int)ParameterList.DSMSZ)[0].Min;
                    // The size is raised to the parameter minimum here and capped at the parameter
                    // maximum in the write below, so DSMSZ is only ever written inside its own
                    // range.
                    if (iTransientSize < min)
                    {
                        iTransientSize = Convert.ToInt32(min);
                    }
                    paraSet.Parameter((int)ParameterList.DSMSZ)[0].DirectAsInt = Convert.ToInt32(Math.Min(max, iTransientSize));

                    IDsControl dsControl = device.SearchFirst(typeof(IDsControl)) as IDsControl;
                    // The scope is stopped before it is started so that a run still active from
                    // earlier does not block StartScope; the finally below stops it again on every
                    // path out.
                    dsControl.StopScope();
                    try
                    {
                        // Start application "scope" and the corresponding scope
                        success = dsControl.StartScope();
                        if (success)
                        {
                            //Waitmessage oeffnen
                            wMsg.ShowMessage(Resource1.StepControl_StartTestsignal);

                            // Short pause between starting the scope and writing the test signal,
                            // so the scope is already armed when the step begins.
                            BService.Instance.Sleep(200);

                            // The result of writing the test signal is kept, but the wait for the
                            // scope runs whether or not that write succeeded.
                            success = StartTestSignal();
                            bool waitStatus = true;

                            DateTime timeOut = DateTime.Now + new TimeSpan(0, 0, 30);
                            // Waiting to scope idle state
                            DsScopeStates state = dsControl.State;
                            // Polls the scope every 200 ms for up to 30 s until it returns to Idle
                            // after the single trigger; on timeout no data is read and the user
                            // sees a failure dialog.
                            while (state != DsScopeStates.Idle)
                            {
                                state = dsControl.State;
                                BService.Instance.Sleep(200);

                                if (timeOut < DateTime.Now)
                                {
                                    BService.Instance.MessageCollection.AddWarning("Timeout of scope occured", "-", "StepResponse_Start");
                                    waitStatus = false;
                                    break;
                                }
                            }
                            if (wMsg != null) wMsg.Close();
                            if (waitStatus)
                            {
                                dsControl.ReadScopeData();
                            }
                            else
                            {
                                OKCancelDialog dialog = new OKCancelDialog(Text.Caption_Note, Text.ActionNotSuccessfully, Text.OK, true, "", false, Images.xRed_32x32);
                                dialog.ShowDialog(BService.Instance as IRegisterService != null ? (BService.Instance as IRegisterService).MainForm : null);
                                dialog.Dispose();
                            }

                            timeOut = DateTime.Now + new TimeSpan(0, 0, 10);
                            // Waiting to scope idle State
                            state = dsControl.State;
                            // Second wait, up to 10 s, for the scope to be Idle again after the
                            // data is read; a timeout here only adds a warning and does not change
                            // the result.
                            while (state != DsScopeStates.Idle)
                            {
                                state = dsControl.State;
                                BService.Instance.Sleep(200);

                                if (timeOut < DateTime.Now)
                                {
                                    BService.Instance.MessageCollection.AddWarning("Timeout during reading scope data.", "-", "StepResponse_Start");
                                    waitStatus = false;
                                    break;
                                }
                            }
                        }
                    }
                    finally
                    {
                        dsControl.StopScope();
                    }

                    //7. Restore message buffer size (TransientSize)
                    paraSet.Parameter((int)ParameterList.DSMSZ)[0].DirectAsInt = transientSize;

                    //8. Parameter from scope restore
                    scope.RestoreScopeParameter();
                }

                if (wMsg != null) wMsg.Close();

                // The control parameters are restored whenever they were saved, even after a
                // later step failed.
                if (paramsSaved)
                {
                    //Clear testmode
                    success = RestoreControlParameter() && success;
                }

                // The result flags are set here and, after an exception, in the catch below.
                OperationSuccessful = success;
                OperationFinished = true;

                return success;

            }
            catch (Exception ex)
            {
                // Exceptions are logged as warnings and not rethrown, so the caller only sees the
                // returned flag.
                BService.Instance.MessageCollection.AddWarning(ex);
                success = false;
                OperationSuccessful = false;
                OperationFinished = true;

                return success;
            }
            finally
            {
                // The finally block writes transientSize back only once it was read in this run,
                // and always restores the scope.
                if (wait != null) wait.Close();

                //Restore scope settings
                if (sizeRead) paraSet.Parameter((int)ParameterList.DSMSZ)[0].DirectAsInt = transientSize;
                scope.RestoreScopeParameter();
            }
        }

        /// <summary>
        /// Reads STAT and BSTAT and decides whether the test may run. Only ReadyToSwitchOn, or
        /// SwitchedOn, OperationEnabled or QuickStop with neither motor-active nor brake-active bit
        /// set, return true.
        /// </summary>
        bool WaitForDriveReady(IParaDevice device, IParaSet paraSet)
        {
            bool bRepeat;
            bool bSuccess = false;
            do
            {
                bRepeat = false;
                long statusdrive = paraSet.Parameter((int)ParameterList.STAT)[0].DirectAsInt;
                long statusdriveicreated = paraSet.Parameter((int)ParameterList.BSTAT)[0].DirectAsInt;

                // A state value that matches no case ends the check with bSuccess false.
                switch (statusdrive)
                {
                    case (int)ZaltaRenState_options.DCS_ReadyToSwitchOn:
                        // Drive is ready to switch on
                        bRepeat = false;
                        bSuccess = true;
                        break;
                    case (int)ZaltaRenState_options.DCS_Start:
                    case (int)ZaltaRenState_options.DCS_NotReadyToSwitchOn:
                    case (int)ZaltaRenState_options.DCS_SwitchOnDisabled:
                        // Additional operations are only possibel in state DCS_ReadyToSwitchOn
                        // or higher
                        System.Windows.Forms.MessageBox.Show(Resource1.StepControl_SetEnpo);
                        bSuccess = false;
                        bRepeat = false;
                        break;
                    case (int)ZaltaRenState_options.DCS_SwitchedOn:
                    case (int)ZaltaRenState_options.DCS_OperationEnabled:
                    case (int)ZaltaRenState_options.DCS_QuickStop:
                        // Bits 14 and 15 of BSTAT are tested. If either is set, the message box is
                        // shown once and the check ends without success.
                        if ((statusdriveicreated & (1L << (int)ServoA_CurrentControl_StepResponse.Statusbits.Sta_MotorActiv)) != 0
                            || (statusdriveicreated & (1L << (int)ServoA_CurrentControl_StepResponse.Statusbits.Sta_BrakeActiv)) != 0)
                        {
                            // If the motor is operate (or the brake is active) injection of 
                            // test signals would have fatal hazards onto Drive and operator.
                            // StepControl is prohibited!
                            System.Windows.Forms.MessageBox.Show(Resource1.StepControl_DriveAlreadyActive);

                            bSuccess = false;
                        }
                        else
                        {
                            // Drive can be switched on without endangerment
                            bRepeat = false;
                            bSuccess = true;
                        }
                        break;
                    // Fault states end the check without success.
                    case (int)ZaltaRenState_options.DCS_FaultReactionActive:
                    case (int)ZaltaRenState_options.DCS_Fault:
                        bSuccess = false;
                        break;
                }
            }
            while (bRepeat);
            return bSuccess;
        }

        /// <summary>
        /// Writes a three-point profile: index 0 is 0, then LowStep for TimeLowStep, then HighStep
        /// for TimeHighStep. The mode is then set to ICTRL so the current controller acts on that
        /// setpoint.
        /// </summary>
        bool StartTestSignal()
        {
            bool success = false;
            try
            {
                paraSet.Parameter((int)ParameterList.SCGSY)[0].DirectAsDouble = 0;
                //Test signal 
                paraSet.Parameter((int)ParameterList.SCGSY)[1].DirectAsDouble = LowStep;
                paraSet.Parameter((int)ParameterList.SCGSY)[2].DirectAsDouble = HighStep;
                //Duration of low step
                paraSet.Parameter((int)ParameterList.SCGST)[0].DirectAsDouble = 0;
                paraSet.Parameter((int)ParameterList.SCGST)[1].DirectAsDouble = TimeLowStep;
                paraSet.Parameter((int)ParameterList.SCGST)[2].DirectAsDouble = TimeHighStep;
                //Current control enabled
                paraSet.Parameter((int)ParameterList.MSM)[0].DirectAsDouble = (int)MSM_option.ICTRL;
                success = true;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                success = false;
            }
            return success;

        }
        /// <summary>
        /// CheckUserLevel
        /// </summary>
        bool CheckUserLevel()
        {
            bool success = false;
            // Any user level below 1 is refused before the security dialog is shown.
            if (BService.Instance.GlobalUserLevel < 1u)
            {
                System.Windows.Forms.MessageBox.Show((BService.Instance as IRegisterService).MainForm, Resource1.StepControl_LevelToLow, Text.Caption_Note, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return success;
            }
            success = true;
            return success;
        }
        /// <summary>
        /// ShowSecurityDialog
        /// </summary>
        bool ShowSecurityDialog()
        {
            bool success = false;
            SecurityNote scNote = new SecurityNote((BService.Instance as IRegisterService).MainForm);
            // Any result other than OK, including closing the dialog, cancels the test.
            System.Windows.Forms.DialogResult result = scNote.ShowDialog();
            scNote.Dispose();
            if (result != System.Windows.Forms.DialogResult.OK)
            {
                success = false;
            }
            else
            {
                success = true;
            }
            return success;
        }
        /// <summary>
        /// SaveControlParameter
        /// </summary>
        bool SaveControlParameter()
        {
            bool success = false;
            try
            {
                // save the current dgchn settings
                m_rssl1 = paraSet.Parameter((int)ParameterList.RSSL1)[0].DirectAsDouble;
                m_rssl2 = paraSet.Parameter((int)ParameterList.RSSL2)[0].DirectAsDouble;
                m_sadd1 = paraSet.Parameter((int)ParameterList.SADD1)[0].DirectAsDouble;
                m_sadd2 = paraSet.Parameter((int)ParameterList.SADD2)[0].DirectAsDouble;
                m_rsio = paraSet.Parameter((int)ParameterList.RSIO)[0].DirectAsDouble;

                // Set a clear configuration 
                paraSet.Parameter((int)ParameterList.RSSL1)[0].DirectAsDouble = 0;
                paraSet.Parameter((int)ParameterList.RSSL2)[0].DirectAsDouble = 0;
                paraSet.Parameter((int)ParameterList.SADD1)[0].DirectAsDouble = 0;
                paraSet.Parameter((int)ParameterList.SADD2)[0].DirectAsDouble = 0;
                paraSet.Parameter((int)ParameterList.RSIO)[0].DirectAsDouble = 0;

                // save mode selection
                m_clsel = paraSet.Parameter((int)ParameterList.CLSEL)[0].DirectAsDouble;

                success = true;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                success = false;
                return success;
            }
            return success;
        }
        /// <summary>
        /// RestoreControlParameter
        /// </summary>
        bool RestoreControlParameter()
        {
            bool success = false;
            try
            {
                paraSet.Parameter((int)ParameterList.RSSL1)[0].DirectAsDouble = m_rssl1;
                paraSet.Parameter((int)ParameterList.RSSL2)[0].DirectAsDouble = m_rssl2;
                paraSet.Parameter((int)ParameterList.SADD1)[0].DirectAsDouble = m_sadd1;
                paraSet.Parameter((int)ParameterList.SADD2)[0].DirectAsDouble = m_sadd2;
                paraSet.Parameter((int)ParameterList.RSIO)[0].DirectAsDouble = m_rsio;
                paraSet.Parameter((int)ParameterList.CLSEL)[0].DirectAsDouble = m_clsel;

                success = true;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Uses the first signal whose name matches exactly. When there is no match the channel is
        /// left unchanged and false is returned.
        /// </summary>
        public bool SelectScopeSignal(IDigitalScope scope, int iChannel, string strSignal, bool bRightAxis)
        {
            bool success = false;
            foreach (ISignal sig in scope.Signals.Array)
            {
                if (sig.Name == strSignal)
                {
                    scope.Channels[iChannel].Signal = sig;
                    scope.Channels[iChannel].On = true;
                    scope.Channels[iChannel].RightAxis = bRightAxis;
                    success = true;
                    break;
                }
            }
            return success;
        }

        /// <summary>
        /// Always returns false, even after the time is set, so its result says nothing about
        /// success.
        /// </summary>
        public bool SelectRecordTime(IDigitalScope scope, double dblTime)
        {
            bool success = false;
            scope.Time.RecordingTime = dblTime;
            return success;
        }

        /// <summary>
        /// Also updates the SamplingTime property. The start routine passes 0.0 here.
        /// </summary>
        public bool SelectSamplingTime(IDigitalScope scope, double dblTime)
        {
            bool success = false;
            SamplingTime = dblTime;
            scope.Time.SamplingTime = Convert.ToDouble(dblTime);
            return success;
        }

        /// <summary>
        /// The trigger is set only when a signal with this exact name exists; otherwise the trigger
        /// settings stay as they were.
        /// </summary>
        public bool SelectTriggerSignal(IDigitalScope scope, string strSignal, double dblLevel, DsTriggerModes mode, double preTrigger)
        {
            bool success = false;
            foreach (ISignal sig in scope.Signals.Array)
            {
                if (sig.Name == strSignal)
                {
                    scope.Trigger.Signal = sig;
                    scope.Trigger.Level = dblLevel;
                    scope.Trigger.Mode = mode;
                    scope.Trigger.PreTrigger = preTrigger;
                    success = true;
                    break;
                }
            }
            return success;
        }
    }
}
