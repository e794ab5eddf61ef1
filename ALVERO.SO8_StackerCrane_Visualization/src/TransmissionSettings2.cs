using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    /// <summary>
    /// Enthällt alle Events und Methoden zur Durchführung der Übersetzungseinstellungen
    /// </summary>
    public partial class TransmissionSettings2 : SignedAppli
    {
        /// <summary>
        /// Timer zur Überwachung der System Bereitschaft und zur Prüfung ob der Soll
        /// Modus (Manual Mode) aktiviert werden darf.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Timer zur Störungsüberwachung während der Messung. Aktualisiert die 
        /// Auswahl der Prüfbits der Fehlerregister.
        /// </summary>
        private ITimerController Timer;

        /// <summary>
        /// Timer zur Anzeige der Meldings-Labes nach Bestätigen eines Buttons
        /// </summary>
        private ITimerController ShowMessageTimer;

        /// <summary>
        /// Liste der Parameter deren Wert zu Beginn der Einstellungen gespeichert
        /// und am Ende der Einstellungen wieder hergestellt wird.
        /// </summary>
        public static UInt32[] BackupParameter = 
            new UInt32[]
            {
                (uint)ParameterList.CON_Cfcon,
                (uint)ParameterList.MPRO_CTRL_SEL,
                (uint)ParameterList.MPRO_REF_SEL,
                (uint)ParameterList.CON_REF_Mode
            };

        /// <summary>
        /// Liste der Parameter-Indizies die für die Übersetzungseinstellung
        /// Verwendung finden.
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// MPRO_DRVCOM_ActState
            /// </summary>
            MPRO_DRVCOM_ActState = 150,
            /// <summary>
            /// MPRO_CTRL_SEL
            /// </summary>
            MPRO_CTRL_SEL = 159,
            /// <summary>
            /// MPRO_REF_SEL
            /// </summary>
            MPRO_REF_SEL = 165,
            /// <summary>
            /// MPRO_PARA_CTRL
            /// </summary>
            MPRO_PARA_CTRL = 229,
            /// <summary>
            /// MPRO_PARA_WatchDog
            /// </summary>
            MPRO_PARA_WatchDog = 237,
            /// <summary>
            /// MPRO_FG_UsrActPos
            /// </summary>
            MPRO_FG_UsrActPos = 276,
            /// <summary>
            /// MPRO_FG_ActualSpeedFac
            /// </summary>
            MPRO_FG_ActualSpeedFac = 297,
            /// <summary>
            /// CON_Cfcon
            /// </summary>
            CON_Cfcon = 300,
            /// <summary>
            /// CON_REF_Mode
            /// </summary>
            CON_REF_Mode = 301,
            /// <summary>
            /// ENC_CH1_ActVal
            /// </summary>
            ENC_CH1_ActVal = 500,
            /// <summary>
            /// ENC_CH2_ActVal
            /// </summary>
            ENC_CH2_ActVal = 501,
            /// <summary>
            /// ENC_CH3_ActVal
            /// </summary>
            ENC_CH3_ActVal = 502,
            /// <summary>
            /// ENC_CH3_Num - Zählerstandeinstellung nur bei Rotativen
            /// </summary>
            ENC_CH3_Num = 514,
            /// <summary>
            /// ENC_CH3_Denom  - Nennerstandeinstellung nur bei Rotativen
            /// </summary>
            ENC_CH3_Denom = 515,
            /// <summary>
            /// ENC_MCon
            /// </summary>
            ENC_MCon = 520,
            /// <summary>
            /// ENC_PCon
            /// </summary>
            ENC_PCon = 522,
            /// <summary>
            /// ENC_CH3_MultiT
            /// </summary>
            ENC_CH3_MultiT = 573,
            /// <summary>
            /// ENC_CH3_SingleT
            /// </summary>
            ENC_CH3_SingleT = 574,
            /// <summary>
            /// ENC_CH3_DigitalResolution
            /// </summary>
            ENC_CH3_DigitalResolution = 583,
            MPRO_402_Polarity = 2236,
            MPRO_402_PosNotInd = 2246,
            MPRO_402_PosDimInd = 2247,
            MPRO_402_GearRation = 2254,
            MPRO_402_FeedConstant = 2255
        }

        /// <summary>
        /// List of Operation modes (Binary nr. offset 07)
        /// </summary>
        public enum MPRO_PARA_CTRL_OpertationModes
        {
            /// <summary>
            /// no Operation mode selected
            /// </summary>
            None = 0,
            /// <summary>
            /// standard operation mode
            /// </summary>
            Standard = 1,
            /// <summary>
            /// homing mode
            /// </summary>
            Homing = 2,
            /// <summary>
            /// jog mode
            /// </summary>
            Jog = 3,
            /// <summary>
            /// reverse mode
            /// </summary>
            Reverse = 4
        }

        /// <summary>
        /// List of Control control modes -> PARA_CTRL
        /// </summary>
        public enum MPRO_PARA_CTRL_Bits
        {
            /// <summary>
            /// 7 = EnableDrive
            /// </summary>
            EnableDrive = 7,
            /// <summary>
            /// 8 = QuickStop
            /// </summary>
            QuickStop = 8,
            /// <summary>
            /// 9 = Halt
            /// </summary>
            Halt = 9,
            /// <summary>
            /// 10 = StartMovement
            /// </summary>
            StartMovement = 10,
            /// <summary>
            /// 11 = StopMovement
            /// </summary>
            StopMovement = 11,
            /// <summary>
            /// 13 = PositiveJog
            /// </summary>
            PositiveJog = 13,
            /// <summary>
            /// 14 = NegativeJog
            /// </summary>
            NegativeJog = 14,
            /// <summary>
            /// 15 = QuickJog
            /// </summary>
            QuickJog = 15,
            /// <summary>
            /// 16 = StartHomingProcedure
            /// </summary>
            StartHomingProcedure = 16,
            /// <summary>
            /// 17 = ROI_relative
            /// </summary>
            ROI_relative = 17,
            /// <summary>
            /// 18 = ROI_relativeAtActualPosition
            /// </summary>
            ROI_relativeAtActualPosition = 18,
            /// <summary>
            /// 19 = ROI_speedMode
            /// </summary>
            ROI_speedMode = 19,
        }

        /// <summary>
        /// Auswahl der Kontrollmodussignale des MPRO_PARA_WatchDog_Value Parameters
        /// </summary>
        public enum MPRO_PARA_WatchDog_Modes
        {
            /// <summary>
            /// -1=Off
            /// </summary>
            Off = -1
        }

        /// <summary>
        /// Decides where the reference value is coming from
        /// </summary>
        public enum MPRO_REF_SEL_Modes
        {
            /// <summary>
            /// 0 = Off
            /// </summary>
            Off = 0,
            /// <summary>
            /// 1 = ANA0
            /// </summary>
            ANA0 = 1,
            /// <summary>
            /// 2 = ANA1
            /// </summary>
            ANA1 = 2,
            /// <summary>
            /// 3 = TAB
            /// </summary>
            TAB = 3,
            /// <summary>
            /// 5 = PLC
            /// </summary>
            PLC = 5,
            /// <summary>
            /// 6 = PARA
            /// </summary>
            PARA = 6,
            /// <summary>
            /// 7 = DS402
            /// </summary>
            DS402 = 7,
            /// <summary>
            /// 8 = Sercos
            /// </summary>
            Sercos = 8,
            /// <summary>
            /// 9 = ProfiBus
            /// </summary>
            ProfiBus = 9
        };

        /// <summary>
        /// Selectes the controll mode
        /// </summary>
        public enum MPRO_CTRL_SEL_Modes
        {
            /// <summary>
            /// 0 = Off
            /// </summary>
            Off = 0,
            /// <summary>
            /// 1 = Terminal
            /// </summary>
            Terminal = 1,
            /// <summary>
            /// 2 = PARA
            /// </summary>
            PARA = 2,
            /// <summary>
            /// 4 = PLC
            /// </summary>
            PLC = 4,
            /// <summary>
            /// 5 = DS402
            /// </summary>
            DS402 = 5,
            /// <summary>
            /// 6 = Sercos
            /// </summary>
            Sercos = 6,
            /// <summary>
            /// 7 = ProfiBus
            /// </summary>
            ProfiBus = 7
        }

        /// <summary>
        /// Selectes type of controller
        /// </summary>
        private enum ControlModes
        {
            /// <summary>
            /// 0 - open loop velocity controller, VFCON
            /// </summary>
            VFCON=0,
            /// <summary>
            /// 1 - closed loop torque controller, TCON
            /// </summary>
            TCON,
            /// <summary>
            /// 2 - closed loop speed controller, SCON
            /// </summary>
            SCON,
            /// <summary>
            /// 3- closed loop position controller, PCON
            /// </summary>
            PCON
        }

        /// <summary>
        ///  Selectes which reference value is used
        /// </summary>
        private enum CON_REF_Modes
        {
            /// <summary>
            /// 0 - velocity resp. position values are computed by a profile generator
            /// </summary>
            UseProfileGenerator,
            /// <summary>
            /// 1  - reference input is directly connected to the control loop. Profile generator is disabled.
            /// </summary>
            DirectToControlLoop
        };

        /// <summary>
        /// Selectes encoder channel 3 value
        /// </summary>
        public enum ENC_XCon_value
        {
            /// <summary>
            /// no encoder
            /// </summary>
            OFF=0,
            /// <summary>
            /// Encoder channel 1
            /// </summary>
            CH1,
            /// <summary>
            /// Encoder channel 2
            /// </summary>
            CH2,
            /// <summary>
            /// Encoder channel 3
            /// </summary>
            CH3,
            /// <summary>
            /// Encoder channel 4
            /// </summary>
            CH4,
        }

        /// <summary>
        /// Auswahl der möglichen Positionsanzeigen
        /// </summary>
        public enum MPRO_402_PosDimInd_value : int
        {
            /// <summary>
            /// 0 = User
            /// </summary>
            User = 0,
            /// <summary>
            /// 1 = m
            /// </summary>
            m = 1,
            /// <summary>
            /// 2 = deg
            /// </summary>
            deg = 2,
            /// <summary>
            /// 3 = rev
            /// </summary>
            rev = 3,
            /// <summary>
            /// 4 = inc
            /// </summary>
            inc = 4,
        }

        private TestSignalFunctions testSignalFunctions = new TestSignalFunctions();

        /// <summary>
        /// Zuletzt berechnete Genauigkeit
        /// </summary>
        private double _ActualPrecision;
        /// <summary>
        /// Actual calculated precision
        /// </summary>
        public double ActualPrecision
        {
            get { return _ActualPrecision; }
            set { _ActualPrecision = value; }
        }

        /// <summary>
        /// Ausgabe der 1. Motorposition auf den Display 
        /// </summary>
        private double _pos1Motor;
        /// <summary>
        /// Motor Position read during manual mode start procedere
        /// </summary>
        public double Pos1Motor
        {
            get { return _pos1Motor; }
            set { _pos1Motor = value; }
        }
        /// <summary>
        /// Ausgabe der 2. Motorposition auf den Display 
        /// </summary>
        private double _pos2Motor;
        /// <summary>
        /// Motor Position read during manual mode stop procedere
        /// </summary>
        public double Pos2Motor
        {
            get { return _pos2Motor; }
            set { _pos2Motor = value; }
        }

        /// <summary>
        ///  Laser Position read during manual mode start procedere
        /// </summary>
        private double _pos1Laser;
        /// <summary>
        ///  Laser Position read during manual mode start procedere
        /// </summary>
        public double Pos1Laser
        {
            get { return _pos1Laser; }
            set { _pos1Laser = value; }
        }
        /// <summary>
        /// Laser Position read during manual mode stop procedere
        /// </summary>
        private double _pos2Laser;
        /// <summary>
        /// Laser Position read during manual mode stop procedere
        /// </summary>
        public double Pos2Laser
        {
            get { return _pos2Laser; }
            set { _pos2Laser = value; }
        }

        /// <summary>
        /// User Position read during manual mode start procedere
        /// </summary>
        private double _pos1User;
        /// <summary>
        /// User Position read during manual mode start procedere
        /// </summary>
        public double Pos1User
        {
            get { return _pos1User; }
            set { _pos1User = value; }
        }
        /// <summary>
        /// User Position read during manual mode stop procedere
        /// </summary>
        private double _pos2User;
        /// <summary>
        /// User Position read during manual mode stop procedere
        /// </summary>
        public double Pos2User
        {
            get { return _pos2User; }
            set { _pos2User = value; }
        }

        public const double FracError = 0.001;

        private TransmissionCalc tc;
        /// <summary>
        /// Property returns status of manual mode. True, if manual mode is running
        /// </summary>
        private bool manualModeStarted
        {
            get
            {
                return _manualModeStarted;
            }
            set
            {
                // The start and stop buttons always have opposite enabled states.
                start_button.Enabled = !value;
                stop_button.Enabled = value;
                ((IVirtualParaAxis)(((IDmObject)ParaSet).SearchBackward(typeof(IParaDevice)) as IParaDevice)).ControlMenuLocked = value;
                (((IDmObject)ParaSet).SearchBackward(typeof(IParaDevice)) as IParaDevice).ParaSetLocked = value;
                _manualModeStarted = value;
                control_panel.Enabled = value;
                // Encoder buttons are disabled while jogging, so encoder settings cannot change
                // during a measurement.
                encoderButtons_panel.Enabled = !control_panel.Enabled;

            }

        }
        private bool _manualModeStarted = false;

        private IParaDevice device;
        private IParaSet paraSet;

        private bool hasUnitFactorParameter;

        private IWaitMessage wait = BService.Instance.WaitMessage;

        private int OPERATION_ENABLE_TIMEOUT = 10000; // 10 sec
        private int OPERATION_ENABLE_SLEEP = 300; // 0.3 sec
        private int SLEEP_TIME = 1000;

        #region Speichervariable für Einstellungen

        /// <summary>
        /// Sigle backup variable in case of actual settings storage every time 
        /// changed-enable-prom setup
        /// </summary>
        private string[] storeValues;


        #endregion
        /// <summary>
        /// Counter to supervise enabling and disableing of the ParameterChange
        /// detection
        /// </summary>
        private int callCount;

        #region Constructors

        /// <summary>
        /// c'tor of the TransmissionSettings2
        /// </summary>
        public TransmissionSettings2()
        {
            Guid = new Guid("8ba14a39-eb00-47ff-9b27-9730e00b2282");
            Description = "Transmission settings mask with manual mode functionality.";
            base.DesignedBy = "Alex Sample";
            base.DesignedFor = "ServoOne";
            InitializeComponent();
            

        }

        /// <summary>
        /// c'tor of the TransmissionSettings2, when it is instantiated by ParaAppli
        /// </summary>
        /// <param name="group"></param>
        public TransmissionSettings2(IDmObject group)
            : base(group)
        {
            // Resolves the owning device and its first parameter set. The device field set here is
            // what the handlers below use for logging and the start-button check.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            paraSet = ((IDmObject)device).SearchFirst(typeof(IParaSet)) as IParaSet;
            init();
        }

        /// <summary>
        /// cleanup all activity when closing the view steering panel (dispose of all timers used)
        /// </summary>
        /// <param name="view">parameter view containing the view steering panel</param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // The activate checker and the message timer are closed here. The watchdog timer is
            // closed by StopManualMode.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
            if (ShowMessageTimer != null)
            {
                ShowMessageTimer.Close();
                ShowMessageTimer = null;
            }
        }

        /// <summary>
        /// c'tor of the TransmissionSettings2, when it is instantiated directly with an argument
        /// string. The parameter is the drive id.
        /// </summary>
        /// <param name="args"></param>
        public TransmissionSettings2(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion
        #region Finalizer

        ~TransmissionSettings2()
        {

        }
        #endregion

        #region Methods

        /// <summary>
        /// Init after the drive is online. The constructor of the control
        /// may be called before the drive is connected.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;

            // set startup settings
            radioButton4.Checked = true; // manual mode is off
            // The setter is bypassed here so no device locks are touched at start-up.
            // manualModeStarted is false, so the jog panel starts disabled.
            control_panel.Enabled = manualModeStarted; // empty maual mode control panel

            // check if settings are simple
            CheckReverseMode();

            // instanciate calculation class
            if (tc == null)
            {
                tc = new TransmissionCalc(paraSet);
            }

            // get all values
            if (!GetAllValues())
            {
                // If the values cannot be read, neither the precision display nor the activate
                // checker is started.
                return;
            }


            // show precision and update message accordingly
            ActualPrecision = 0;
            ShowPrecision();

            // start timer for checking
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

            // timer for hiding the message1 label
            ShowMessageTimer = BService.Instance.GetTimerController(timer_ShowMessage, this);

        }

        /// <summary>
        /// Stoppt den Handbetrieb bevor das Dokument geschlossen wird.
        /// </summary>
        private void TransmissionSettings2_BeforeDocumentClosed(IDocument document)
        {
            try
            {
                // close open timers if up
                StopManualMode();
            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
            }

        }


        /// <summary>
        /// Starts the manual mode and reads the start positions. Shows a message
        /// if the manual mode could not be started.
        /// </summary>
        private void start_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (StartManualMode())
                {
                    // save actual position values for motor and laser

                    ActualPrecision = 0; // delete the show Precision
                    // Start positions are captured only after the drive reports the expected
                    // state. A failed start shows a dialog instead.
                    GetPosValues();
                }

                else
                {
                    // inform user that manual mode has not been started
                    OKCancelDialog message = new OKCancelDialog(global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, "Manual mode not started!", global::Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, "", false, false, Images.Achtung_32x32);
                    message.ShowDialog((IWin32Window)this.FindForm());
                }
                
            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
            }

        }

        /// <summary>
        /// Manual mode can be started by method.
        /// </summary>
        private bool StartManualMode()
        {
            bool retValue = false;
            IWaitMessage waitMsg = BService.Instance.WaitMessage; 
            try
            {
    
                // check if unit factor parameter is set
                try
                {
                    // An Id of 0 counts as missing, like an exception. If it is missing, the user
                    // must confirm with Yes to continue; No aborts the start.
                    hasUnitFactorParameter = ((IDmObject)ParaSet.Parameter((uint)ParameterList.MPRO_FG_ActualSpeedFac)).Id != 0;
                    if (!hasUnitFactorParameter)
                        throw new InvalidOperationException();
                }
                catch (Exception)
                {
                    DialogResult result = MessageBox.Show((IWin32Window)(BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_NoFactorPara, global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.No)
                    {
                        return retValue;
                    }
                }

                IParaDevice device = (((IDmObject)ParaSet).SearchBackward(typeof(IParaDevice)) as IParaDevice);

                // A second start while manual mode runs returns false without touching the drive.
                if (manualModeStarted)
                    return retValue;

                // Check security level
                if (BService.Instance.GlobalUserLevel < 1)
                {
                    MessageBox.Show((IWin32Window)(BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_LevelToLow, global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return retValue;
                }

                /// Check if device active
                device.DeviceActive_UpdateAnyTime();
                // Refuses if another control menu holds the lock or the device already reports
                // itself active.
                if (device.ControlMenuLocked || device.DeviceActive_Cached)
                {
                    MessageBox.Show((IWin32Window)(BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_ControlLocked, global::Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return retValue;
                }

                /// Check manual mode password
                if (device.IsControlMenuProtected())
                {
                    ManualModePasswordPrompt promt = new ManualModePasswordPrompt(device);
                    if (promt.ShowDialog((IWin32Window)(BService.Instance as IRegisterService).MainForm) == DialogResult.Cancel)
                        return retValue;
                }

                /// Show security note
                SecurityNote securityNote = new SecurityNote((IWin32Window)(BService.Instance as IRegisterService).MainForm);
                // Any answer other than OK aborts. Nothing has been written to the drive yet at
                // this point.
                if (securityNote.ShowDialog() != DialogResult.OK)
                    return retValue;

                /// Store actual settings
                StoreActualSetting();
                if (storeValues == null)
                    return retValue;

                /// Activate manual mode
                vaxis_ActivateManualMode();
                if (activateManualModeFailed)
                {
                    RestorePreviousSetting();
                    return retValue;
                }
                // The setter locks the device control menu and parameter set, swaps the start/stop
                // buttons, enables the jog panel and disables the encoder buttons.
                manualModeStarted = true;

                /// Setup watch dog timer - be sur hat well be stopped in case of failure
                Timer = BService.Instance.GetTimerController(WatchDog_Trigger, this);
                Timer.Enabled = true;
                Timer.Start();

                // start redraw timer for the message manager
                this.paraView1.EnableTimer();


                /// Select standard drive mode, this wil switch the control word 
                /// prepared below (PARA_CTRL b 7) on.
                /// Drive mode need to be switched before switching on!
                vaxis_Set_Mode(MPRO_PARA_CTRL_OpertationModes.Jog);

                /// Prepare control word to switch on
                /// Set "Drive enable"  
                long ctrlWord = ParaSet.Parameter((uint)ParameterList.MPRO_PARA_CTRL)[0].DirectAsInt;
                // 0x80 is bit 7 (EnableDrive in MPRO_PARA_CTRL_Bits). OR-ing keeps the
                // operation-mode bits that vaxis_Set_Mode has just written.
                ctrlWord = ctrlWord | (long)0x80;
                ParaSet.Parameter((uint)ParameterList.MPRO_PARA_CTRL)[0].DirectAsInt = ctrlWord;

                waitMsg.ShowMessage(Resource1.OperationEnabledWaitMessage);
                // Gives the drive one second to take over the new control word before polling
                // starts.
                BService.Instance.Sleep(SLEEP_TIME);
                TimeOutSpan enableTimer = new TimeOutSpan(OPERATION_ENABLE_TIMEOUT);
                // Polls every 300 ms for up to 10 s until the drive state parameter reads 5. If
                // the timeout expires, retValue stays false, but manual mode and the watchdog
                // timer stay active.
                while (!enableTimer.Elapsed)
                {
                    // check operation enable registration
                    // wait for drive recognizing the new setting
                    BService.Instance.Sleep(OPERATION_ENABLE_SLEEP);
                    if (Convert.ToInt32(paraSet.Parameter((uint)ParameterList.MPRO_DRVCOM_ActState)[0].DirectAsDouble) == 5)
                    {
                        retValue = true;	// got operation enabled flag
                        break;
                    }

                }
                return retValue;
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
                return retValue;
            }
            finally
            {
                // The wait message is closed on every exit path, including early returns and
                // exceptions.
                if (waitMsg != null)
                {
                    waitMsg.Close();
                }
            }
        }

        /// <summary>
        /// Method saves all actual settings.
        /// </summary>
        private void StoreActualSetting()
        {
            try
            {
                // storeValues is indexed in step with BackupParameter. Both must keep the same
                // order and length for the restore.
                storeValues = new string[BackupParameter.Length];
                for (uint idx = 0; idx < BackupParameter.Length; idx++)
                {
                    storeValues[idx] = ParaSet.Parameter(BackupParameter[idx])[0].DirectAsString;
                }
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
                // If a backup value cannot be read, the register is closed. StartManualMode then
                // stops before activating manual mode.
                storeValues = null;
                CloseRegister();
            }
        }

        bool activateManualModeFailed;

        /// <summary>
        /// Method sets all settings for motor running into manual mode.
        /// </summary>
        private void vaxis_ActivateManualMode()
        {
            // Detection stays off while the tool writes, so its own writes are not reported as
            // user changes. The finally block always rebalances the counter.
            ParameterChangesDetectionDisable();

            try
            {
                activateManualModeFailed = false;
                BService.Instance.MessageCollection.AddLog("Activating manual mode", device);

                // Select reference input for drive positioning into PARA = 6
                ParaSet.Parameter((uint)ParameterList.MPRO_REF_SEL)[0].DirectAsDouble =
                    (double)MPRO_REF_SEL_Modes.PARA;
                // Select drive controllsignal source PARA = 2
                ParaSet.Parameter((uint)ParameterList.MPRO_CTRL_SEL)[0].DirectAsDouble =
                    (double)MPRO_CTRL_SEL_Modes.PARA;
                // Control parameter setting - standard operation mode, drive not enabled
                ParaSet.Parameter((uint)ParameterList.MPRO_PARA_CTRL)[0].DirectAsDouble = 1;
            }
            catch (Exception exp)
            {
                // On failure the device locks are released again, so the menu is not left locked.
                BService.Instance.ShowException(exp, this);
                activateManualModeFailed = true;
                device.ControlMenuLocked = false;
                device.ParaSetLocked = false;

            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        /// <summary>
        /// switch drive to operation modes
        /// </summary>
        /// <param name="mode">operation mode</param>
        private void vaxis_Set_Mode(MPRO_PARA_CTRL_OpertationModes mode)
        {
            ParameterChangesDetectionDisable();

            try
            {
                // read actual control values
                uint ctrlWord = Convert.ToUInt32(ParaSet.Parameter((uint)ParameterList.MPRO_PARA_CTRL)[0].AsDouble);

                // change operation bit
                ctrlWord = ctrlWord & (uint)0xFFFFFFC0;
                ctrlWord = ctrlWord | (uint)mode;

                ParaSet.Parameter((uint)ParameterList.MPRO_PARA_CTRL)[0].DirectAsDouble = ctrlWord;

                // stacker crane special
                #region Special dgt
                if (mode == MPRO_PARA_CTRL_OpertationModes.Standard)
                {
                    // Only applies in Standard mode, and only when CON_Cfcon reads 1 (TCON in
                    // ControlModes). It then forces CON_REF_Mode to 0, the profile generator.
                    if (((IParaGroup)device[0]).Parameter((uint)ParameterList.CON_Cfcon)[0].DirectAsDouble == Convert.ToDouble(1))
                    {
                        ((IParaGroup)device[0]).Parameter((uint)ParameterList.CON_REF_Mode)[0].DirectAsDouble = (double)0;
                    }
                }
                #endregion

            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        /// <summary>
        ///  Get the start values of motor encoder, Laser and User
        /// </summary>
        private bool GetPosValues()
        {
            bool retValue = false;

            try
            {
                // Without the calculation object no start positions are taken, and false is
                // returned.
                if (tc == null)
                {
                    return retValue;
                }

                double fraction = 0;
                double revolutions = 0;

                // motor position from the encoder channel used as motor encoder
                long motorEncoder = paraSet.Parameter((uint)ParameterList.ENC_MCon)[0].DirectAsInt;
                if (motorEncoder == (long)ENC_XCon_value.CH1)
                {
                    // Subindex 0 holds the position within one revolution, scaled to 2^32, and
                    // subindex 1 holds whole revolutions. Example: 2^31 in subindex 0 and 12 in
                    // subindex 1 give 12.5 revolutions.
                    fraction = paraSet.Parameter((uint)ParameterList.ENC_CH1_ActVal)[0].DirectAsDouble / System.Math.Pow(2, 32);
                    revolutions = paraSet.Parameter((uint)ParameterList.ENC_CH1_ActVal)[1].DirectAsDouble;
                    tc.Pos1Motor = revolutions + fraction;
                }
                else if (motorEncoder == (long)ENC_XCon_value.CH2)
                {
                    fraction = paraSet.Parameter((uint)ParameterList.ENC_CH2_ActVal)[0].DirectAsDouble / System.Math.Pow(2, 32);
                    revolutions = paraSet.Parameter((uint)ParameterList.ENC_CH2_ActVal)[1].DirectAsDouble;
                    tc.Pos1Motor = revolutions + fraction;
                }
                else
                {
                    BService.Instance.MessageCollection.AddWarning("cannot start mesaurement - wrong encoder settings", device);
                }

                // laser position from encoder channel 3
                fraction = paraSet.Parameter((uint)ParameterList.ENC_CH3_ActVal)[0].DirectAsDouble / System.Math.Pow(2, 32);
                revolutions = paraSet.Parameter((uint)ParameterList.ENC_CH3_ActVal)[1].DirectAsDouble;
                tc.Pos1Laser = revolutions + fraction;

                // The user position is truncated to int before it is stored.
                tc.Pos1User = (int)paraSet.Parameter((uint)ParameterList.MPRO_FG_UsrActPos)[0].DirectAsInt;

                BService.Instance.MessageCollection.AddInformation(
                    String.Format("Pos1Motor: {0}  -  Pos1Laser: {1}  -  Pos1User: {2}", tc.Pos1Motor, tc.Pos1Laser, tc.Pos1User), "", "");

                retValue = true;
            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
            }
            return retValue;
        }

        /// <summary>
        ///  Get the actual values of motor encoder, Laser and User and calculate the precision
        /// </summary>
        private void CheckPositionValues()
        {
            try
            {
                if (manualModeStarted)
                {
                    double fraction = 0;
                    double revolutions = 0;

                    // motor position from the encoder channel used as motor encoder
                    long motorEncoder = paraSet.Parameter((uint)ParameterList.ENC_MCon)[0].DirectAsInt;
                    if (motorEncoder == (long)ENC_XCon_value.CH1)
                    {
                        fraction = paraSet.Parameter((uint)ParameterList.ENC_CH1_ActVal)[0].DirectAsDouble / System.Math.Pow(2, 32);
                        revolutions = paraSet.Parameter((uint)ParameterList.ENC_CH1_ActVal)[1].DirectAsDouble;
                        tc.Pos2Motor = revolutions + fraction;
                    }
                    else if (motorEncoder == (long)ENC_XCon_value.CH2)
                    {
                        fraction = paraSet.Parameter((uint)ParameterList.ENC_CH2_ActVal)[0].DirectAsDouble / System.Math.Pow(2, 32);
                        revolutions = paraSet.Parameter((uint)ParameterList.ENC_CH2_ActVal)[1].DirectAsDouble;
                        tc.Pos2Motor = revolutions + fraction;
                    }
                    else
                    {
                        BService.Instance.MessageCollection.AddWarning("cannot start mesaurement - wrong encoder settings", device);
                    }

                    // laser position from encoder channel 3
                    fraction = paraSet.Parameter((uint)ParameterList.ENC_CH3_ActVal)[0].DirectAsDouble / System.Math.Pow(2, 32);
                    revolutions = paraSet.Parameter((uint)ParameterList.ENC_CH3_ActVal)[1].DirectAsDouble;
                    tc.Pos2Laser = revolutions + fraction;

                    tc.Pos2User = (int)paraSet.Parameter((uint)ParameterList.MPRO_FG_UsrActPos)[0].DirectAsInt;

                    // calculate precision
                    ActualPrecision = tc.GetPrecision();
                }
            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
            }

        }

        /// <summary>
        /// Check and display state of reverse checkboxes
        /// </summary>
        private void CheckReverseMode()
        {
            try
            {
                long revModeValue = paraSet.Parameter((uint)ParameterList.MPRO_402_Polarity)[0].AsInt;

                // Bit 7 of MPRO_402_Polarity is reverse in positioning and bit 6 is reverse in
                // speed.
                bool ReverseInPositioning = (revModeValue & (Convert.ToInt64(1) << 7)) == (Convert.ToInt64(1) << 7);
                bool ReverseInSpeed = (revModeValue & (Convert.ToInt64(1) << 6)) == (Convert.ToInt64(1) << 6);

                if (ReverseInPositioning)
                {
                    positionReverse_checkBox.Checked = true;
                }
                else
                {
                    positionReverse_checkBox.Checked = false;
                }
                if (ReverseInSpeed)
                {
                    speedReverse_checkBox.Checked = true;
                }
                else
                {
                    speedReverse_checkBox.Checked = false;
                }
            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
            }
        }

        /// <summary>
        /// Display the last calculated precision value
        /// </summary>
        private void ShowPrecision()
        {
            try
            {
                // Shown with three decimals. Example: 87.5 is displayed as "87.500%".
                precision_label.Text = String.Format("{0:N3}%", this.ActualPrecision);
            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
            }

        }

        /// <summary>
        /// stop manual mode and recover all registers
        /// </summary>
        private void stop_button_Click(object sender, EventArgs e)
        {
            
            // Reads the end positions and recomputes the precision from the start and end values.
            CheckPositionValues(); // check the position values
            StopManualMode(); // stop manual mode and restore the previous settings

            BService.Instance.MessageCollection.AddInformation(String.Format("Pos2Motor: {0}  -  Pos2Laser: {1}  -  Pos2User: {2}", tc.Pos2Motor, tc.Pos2Laser, tc.Pos2User), "", "");

        }

        /// <summary>
        /// Method stops manual mode and recovers old values.
        /// </summary>
        private void StopManualMode()
        {
            // Safe to call repeatedly. Does nothing unless manual mode was started, which makes
            // the document-close handler harmless.
            if (!manualModeStarted)
                return;

            BService.Instance.MessageCollection.AddLog("Stopping manual mode", device);
            try
            {
                // turn off watchdog timer - well be restared if maual mode activated again
                if (Timer != null)
                {
                    Timer.Close();
                    Timer = null;
                }

                // Drehzahl auf Null setzen
                stopDrive();

                // drive executive control switch off
                long ctrlWord = ParaSet.Parameter((uint)ParameterList.MPRO_PARA_CTRL)[0].DirectAsInt;
                // Clears only bit 7 (EnableDrive) and keeps the other bits of whatever stopDrive
                // left.
                ctrlWord = ctrlWord & (~(long)0x80);
                ParaSet.Parameter((uint)ParameterList.MPRO_PARA_CTRL)[0].DirectAsInt = ctrlWord;

                // stop redraw timer for the message manager
                this.paraView1.DisableTimer();

            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }

            ParameterChangesDetectionDisable();
            
            try
            {
                // disable watch dog timer now        
                ParaSet.Parameter((uint)ParameterList.MPRO_PARA_WatchDog)[0].DirectAsDouble = -1; // disable watchdog timer

                if (manualModeStarted)
                {
                    // RestorePreviousSetting
                    RestorePreviousSetting();
                }

            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }

            finally
            {
                ParameterChangesDetectionEnable();
            }

            // Cleared last, after the restore. The setter also unlocks the device and re-enables
            // the start and encoder buttons.
            manualModeStarted = false;
        }

        //Drehzahl der Achse auf null setzen
        private void stopDrive()
        {
            ParameterChangesDetectionDisable();

            try
            {
                // switch control to null
                // first check if PARA_CTRL b07 is set
                ISubPara subpara = ParaSet.Parameter((uint)ParameterList.MPRO_PARA_CTRL)[0];
                // Writes only when the parameter is online, so an offline drive is skipped without
                // an exception.
                if (((IDmObject)subpara).Online)
                {
                    UInt32 ctrlWord = Convert.ToUInt32(subpara.DirectAsUnsigned);
                    if (IsBit(ctrlWord, 7))
                    {
                        // if so, set stop movement bit
                        SetBit(ref ctrlWord, 11);
                        subpara.DirectAsDouble = ctrlWord;
                    }
                    // Writing 0 clears every control bit, including bit 7 and the operation-mode
                    // bits.
                    subpara.DirectAsDouble = 0; //reset ctrlWord (includes reset of b07 - operation enable)
                }
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        /// <summary>
        /// Restores all previously saved settings.
        /// </summary>
        private void RestorePreviousSetting()
        {
            ParameterChangesDetectionDisable();

            try
            {
                // Values are written back as strings in BackupParameter order, matching
                // StoreActualSetting.
                for (UInt32 idx = 0; idx < BackupParameter.Length; idx++)
                {
                    ParaSet.Parameter(BackupParameter[idx])[0].DirectAsString = storeValues[idx];
                }
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        /// <summary>
        ///  change the polarity of the distance parameter
        /// </summary>
        private void positionReverse_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //position checkbox
                if (positionReverse_checkBox.Checked == true)
                {
                    long revModeValue = paraSet.Parameter((uint)ParameterList.MPRO_402_Polarity)[0].DirectAsInt;

                    // Read-modify-write so that only bit 7 changes. Bit 6 and all other polarity
                    // bits keep their values.
                    revModeValue = revModeValue | ((Convert.ToInt64(1) << 7));
                    paraSet.Parameter((uint)ParameterList.MPRO_402_Polarity)[0].DirectAsInt = revModeValue;
                }
                else
                {
                    long revModeValue = paraSet.Parameter((uint)ParameterList.MPRO_402_Polarity)[0].DirectAsInt;
                    revModeValue = revModeValue & ~(Convert.ToInt64(1) << 7);
                    paraSet.Parameter((uint)ParameterList.MPRO_402_Polarity)[0].DirectAsInt = revModeValue;
                }
            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
            }
        }

        /// <summary>
        /// change the polarity of the speed parameter
        /// </summary>
        private void speedReverse_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // speed checkbox
                if (speedReverse_checkBox.Checked == true)
                {
                    long revModeValue = paraSet.Parameter((uint)ParameterList.MPRO_402_Polarity)[0].DirectAsInt;

                    // Same read-modify-write for bit 6 only.
                    revModeValue = revModeValue | ((Convert.ToInt64(1) << 6));
                    paraSet.Parameter((uint)ParameterList.MPRO_402_Polarity)[0].DirectAsInt = revModeValue;
                }
                else
                {
                    long revModeValue = paraSet.Parameter((uint)ParameterList.MPRO_402_Polarity)[0].DirectAsInt;
                    revModeValue = revModeValue & ~(Convert.ToInt64(1) << 6);
                    paraSet.Parameter((uint)ParameterList.MPRO_402_Polarity)[0].DirectAsInt = revModeValue;
                }
            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
            }
        }

        private void motorEncoder_button_Click(object sender, EventArgs e)
        {
            try
            {
                ActualPrecision = 0; // delete the shown previous result
                // Copying the motor-encoder channel into ENC_PCon makes both equal.
                // CheckMotorEncoder then labels the motor encoder as in use.
                paraSet.Parameter((uint)ParameterList.ENC_PCon)[0].DirectAsInt = paraSet.Parameter((uint)ParameterList.ENC_MCon)[0].DirectAsInt;
            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
            }
        }

        /// <summary>
        /// shows the actually used encoder
        /// </summary>
        private void CheckMotorEncoder()
        {
            try
            {
                long dimP_encoder = paraSet.Parameter((uint)ParameterList.ENC_PCon)[0].DirectAsInt;
                long PosDim_encoder = paraSet.Parameter((uint)ParameterList.ENC_MCon)[0].DirectAsInt;

                // Equal channels mean the motor encoder also serves as position encoder. Any
                // difference is shown as the position encoder.
                usedEncoder_label.Text = dimP_encoder == PosDim_encoder ? Resource1.TransmissionSettings_MotorEncoder : Resource1.TransmissionSettings_PositionEncoder;
            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
            }
        }

        /// <summary>
        /// Config Laser (ch3) als externer Encoder festlegen
        /// Pass manual position encoder settings to factor group encoder settings
        /// and setting position encoder dimension to position encoder.
        /// Use after factor translation unit/revolution has been completed
        /// </summary>
        private void positionEncoder_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Result codes are cast to ERR and used as an index into tc.ErrorTab, so the table
                // order must match ERR.
                ERR err = (ERR)tc.GetPosEnc(); // check and set position encoder
                if (err == ERR.NO_ERROR)
                {
                    BService.Instance.MessageCollection.AddInformation(tc.ErrorTab[(int)err], "Transmission settings 2  -  Set position encoder", device);
                }
                else
                {
                    BService.Instance.MessageCollection.AddError(tc.ErrorTab[(int)err], "Transmission settings 2  -  Set position encoder", device);
                    //display message on Display for a while
                    message1_label.Text = tc.ErrorTab[(int)err];
                    message1_label.Visible = true;
                    ShowMessageTimer.Start();
                }
                // 3 is ENC_XCon_value.CH3, the laser channel. It is written whether or not
                // GetPosEnc reported an error.
                paraSet.Parameter((uint)ParameterList.ENC_PCon)[0].DirectAsInt = 3;
            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
                BService.Instance.ShowException(exp, this);
            }
        }

        /// <summary>
        /// Recursive helper for ToFrac that approximates val by iNum/iDen. Returns false if the
        /// recursion depth limit is hit first. MaxInt is passed through but not checked here;
        /// ToFrac checks the range afterwards.
        /// </summary>
        private static bool ToFracHlp(double val, out uint iNum, out uint iDen, uint MaxInt, uint depth)
        {
            double rVal = System.Math.Round(val);
            double diff = System.Math.Abs(val - rVal);

            // Treats val as an integer only if the gap to the nearest whole number is below both
            // 0.1 % of val and 0.001 absolute. For values below 1 the relative bound is the
            // tighter one, so 0.5 is never rounded to a whole number here.
            if ((diff < FracError * val) && (diff < FracError))
            {
                // no fraction if "val" is close to an integer
                iNum = (uint)System.Math.Round(val); iDen = 1; return true;
            }
            else
                if (depth < 5)
                {
                    // Continued-fraction step: the reciprocal of the remainder gives the next
                    // denominator. Example: val = 2.5 rounds to 2 (Math.Round rounds halves to
                    // even), diff = 0.5, 1/0.5 = 2. The inner call returns 2/1, so iNum =
                    // round(2.5 * 2) = 5 and iDen = 2, giving 5/2.
                    diff = 1.0 / diff;

                    uint rNom, rDenom;
                    // Only the inner numerator is used, as the outer denominator. The inner
                    // denominator is discarded and the outer numerator is rebuilt from val.
                    bool valid = ToFracHlp(diff, out rNom, out rDenom, MaxInt, depth + 1);
                    iNum = (uint)System.Math.Round(val * rNom);
                    iDen = rNom;
                    return valid;
                }

            // Reached when five levels (depths 0 to 4) did not settle on an integer. Returns 1/1
            // flagged invalid, so ToFrac switches to its approximation branch.
            iNum = 1;
            iDen = 1;
            return false;
        }

        /// <summary>
        /// Recursive solution for transformation from floating point
        /// to integers. There's no straight forward solution to this
        /// problem.
        /// </summary>
        internal static ERR ToFrac(double val, out uint iNum, out uint iDen, uint MaxInt)
        {
            // Check border conditions
            if (val > 0.25 * MaxInt) 
            { 
                // Values above a quarter of MaxInt are rejected. This leaves headroom so the
                // numerator still fits once a denominator above 1 is applied.
                iNum = 1; 
                iDen = 1; 
                return TransmissionSettings2.ERR.GEAR_RANGE; 
            }
            else if(val<0)
            {
                // A negative ratio cannot be stored in the unsigned outputs, so it gets its own
                // error code.
                iNum = 1; 
                iDen = 1; 
                return TransmissionSettings2.ERR.GEAR_NEGATIVE; 

            }
            else if (val < 4.0 / MaxInt) 
            { 
                // Values below 4/MaxInt are rejected. With a denominator capped at MaxInt, the
                // numerator would otherwise round to 3 or less and lose precision.
                iNum = 1; 
                iDen = 1; 
                return TransmissionSettings2.ERR.GEAR_RANGE; 
            }

            // Apply algorithm
            if (!ToFracHlp(val, out iNum, out iDen, MaxInt, 0) || (iNum > MaxInt) || (iDen > MaxInt))
            {
                // If we weren't able to find a valid rational solution (doesn't fit into 32 bit int)
                // we create one that is approximately valid

                double tmp = System.Math.Min(MaxInt, (double)MaxInt / val);
                tmp = System.Math.Floor(tmp);

                iDen = (uint)tmp;
                iNum = (uint)System.Math.Round(val * tmp);
            }

            // A rough fallback fraction still counts as NO_ERROR. Only the range and sign checks
            // above produce errors.
            return TransmissionSettings2.ERR.NO_ERROR;
        }

        /// <summary>
        /// calculates the Transmission factor and show it in the Labes and Display
        /// </summary>
        private void correctTransmission_button_Click(object sender, EventArgs e)
        {
            string message = "";
            try
            {
                // check if 80% precision reached
                if (ActualPrecision < 80.0)
                {
                    message = Resource1.TransmissionSetting_80PercentRequired;
                    return;
                }

                // The error code is kept and reported only after the user confirms the popup.
                // Cancel discards it without a message in the collection.
                ERR err = (ERR)tc.GetTransmission(false); //  Calculates Transmission

                CalculatedNormalization popup = new CalculatedNormalization();
                popup.HeaderText = Resource1.CalculatedNormalization;
                uint numerator = 0;
                uint denominator = 0;
                tc.GetTransmissionValues(ref numerator, ref denominator);
                popup.Numerator = numerator;
                popup.NumeratorUnit = paraSet.Parameter((uint)ParameterList.MPRO_402_FeedConstant)[0].Unit;
                popup.Denominator = denominator;
                popup.DenominatorUnit = paraSet.Parameter((uint)ParameterList.MPRO_402_FeedConstant)[1].Unit;
              
                if (popup.ShowDialog((IWin32Window)(BService.Instance as IRegisterService).MainForm) == DialogResult.OK)
                {
                    // Written only on OK. The popup shows the numerator and denominator with the
                    // units of MPRO_402_FeedConstant subindex 0 and 1.
                    tc.WriteTransmissionValues(); //  writes the transmission in the device

                    if (err == ERR.NO_ERROR)
                    {
                        BService.Instance.MessageCollection.AddInformation(tc.ErrorTab[(int)err], "Transmission settings 2  -  correct Transmission (1)", device);
                    }
                    else
                    {
                        BService.Instance.MessageCollection.AddError(tc.ErrorTab[(int)err], "Transmission settings 2  -  correct Transmission (1)", device);
                        message += tc.ErrorTab[(int)err] + "\n";
                    }
                    // After the transmission is written, the position encoder is set as well. Its
                    // result is reported separately as step (2).
                    err = (ERR)tc.GetPosEnc(); //  check and set position encoder
                    if (err == ERR.NO_ERROR)
                    {
                        BService.Instance.MessageCollection.AddInformation(tc.ErrorTab[(int)err], "Transmission settings 2  -  correct Transmission (2)", device);
                    }
                    else
                    {
                        BService.Instance.MessageCollection.AddError(tc.ErrorTab[(int)err], "Transmission settings 2  -  correct Transmission (2)", device);
                        message += tc.ErrorTab[(int)err] + "\n";
                    }

                }

            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
                message += exp.Message + "\n";
            }
            finally
            {
                //display the error bits on Display for a while
                if (message == "")
                    message = global::Vendor.DriveServiceTool.SO8.VisuStackerCrane.Resource1.ERR_NoError;
                message1_label.Text = message;
                message1_label.Visible = true;
                if (ShowMessageTimer != null)
                    ShowMessageTimer.Start();
            }
        }

        /// <summary>
        /// Ändert das Vorzeichen des Zählers von Encoder Kanal 3 (Laser)
        /// </summary>
        private void invertPosition_button_Click(object sender, EventArgs e)
        {
            try
            {
                long PosDim_encoder = paraSet.Parameter((uint)ParameterList.ENC_CH3_Num)[0].DirectAsInt;
                // Negating the channel 3 numerator reverses the laser count direction. A second
                // press restores the original sign.
                PosDim_encoder = PosDim_encoder * (-1);

                paraSet.Parameter((uint)ParameterList.ENC_CH3_Num)[0].DirectAsInt = PosDim_encoder;

            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
            }
        }

        /// <summary>
        /// Zeigt die Invertierung des Position Encoders im Label an
        /// </summary>
        private void CheckPositionEncoderInvertion()
        {
            try
            {
                long PosDim_encoder = paraSet.Parameter((uint)ParameterList.ENC_CH3_Num)[0].DirectAsInt;
                // A negative numerator is the only condition for showing the inversion label.
                if (PosDim_encoder < 0) invert_label.Visible = true;
                else invert_label.Visible = false;

            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
            }
        }

        /// <summary>
        /// Checks gear sheet unit
        /// Einerseits geht es um die Prüfung im Inbetriebnahme-Assisten
        /// Andererseits kann dies eine zusätzliche Sicherheitsmaßnahme darstellen und auch hier eingesetzt werden.
        /// </summary>
        private bool CheckPositionDimension()
        {
            // first check gear sheet unit (0 = User, 1 = m, 2 = deg, 3 = rev, 4 = inc)
            bool retValue = false;

            try
            {
                // 1 is MPRO_402_PosDimInd_value.m. Any other unit, or a read error, gives false.
                if (paraSet.Parameter((uint)ParameterList.MPRO_402_PosDimInd)[0].DirectAsInt == 1) // "m"
                {
                    retValue = true;
                }

                return retValue;
            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
            }
            return retValue;
        }

        /// <summary>
        /// Convenience function to acquire several transmission, pos encoder and PARA values
        /// The values are stored via Properties and can be accessed later.
        /// </summary>
        private bool GetAllValues()
        {
            // Returns false if tc is missing or reading fails. The failure is logged as a warning.
            bool retValue = false;

            try
            {
                if (tc == null)
                {
                    return retValue;
                }

                // gather missing details
                tc.GetAllValues();

                retValue = true;

            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning("Failure in reading stacker crane parameters", exp.Message, device);
            }
            return retValue;

        }

        /// <summary>
        /// Check if bit is set
        /// </summary>
        /// <param name="value">value to test</param>
        /// <param name="bitPos">bit position [0...31]</param>
        /// <returns>true if bit is set</returns>
        private bool IsBit(UInt32 value, int bitPos)
        {
            // bitPos must be within 0 to 31. C# masks the shift count to five bits, so 32 would
            // test bit 0.
            return ((value & (Convert.ToUInt32(1) << bitPos)) == 0 ? false : true);
        }

        /// <summary>
        /// Set bit
        /// </summary>
        /// <param name="value">value to modify</param>
        /// <param name="bitPos">bit position [0...31]</param>
        private void SetBit(ref UInt32 value, int bitPos)
        {
            // Same 0 to 31 range as IsBit. Only the caller's copy is changed, nothing is written
            // to the drive.
            value = value | ((UInt32)((UInt32)1 << bitPos));
            return;
        }

        /// <summary>
        /// Wrapper for the ALVERO command. Supervises enabling and disabling of the
        /// ParameterChange detection.
        /// </summary>
        protected void ParameterChangesDetectionDisable()
        {
            try
            {
                // Counted before the disable, so a failed one still pairs with its Enable. Nested
                // calls keep detection off until the outermost matching Enable.
                callCount++;
                (((IDmObject)this.ParaSet).SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
        }

        /// <summary>
        /// Wrapper for the ALVERO command. Supervises enabling and disabling of the
        /// ParameterChange detection.
        /// </summary>
        protected void ParameterChangesDetectionEnable()
        {
            // Re-enables only when the count drops to zero or below. Every Disable must be paired
            // with exactly one Enable, and the callers do this in finally blocks.
            callCount--;

            if (callCount <= 0)
            {
                (((IDmObject)this.ParaSet).SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
            }
        }

        /// <summary>
        /// Trigger method to reenable soft wire watchdog.
        /// </summary>
        private void WatchDog_Trigger_Tick(object sender, EventArgs e)
        {
            // leave time if application is closing e.g. done due to some fault of the drive
            if (BService.Instance.HaltTimers)
                return;

            ParameterChangesDetectionDisable();

            try
            {
                ParaSet.Parameter((uint)ParameterList.MPRO_PARA_WatchDog)[0].DirectAsDouble =
                    (double)(5*WatchDog_Trigger.Interval);
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        /// <summary>
        /// Checks if the drive is ready to switch on and enables according button
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null)
                return;

            // Stopping the timer during the handler prevents overlapping ticks. If Stop fails, the
            // tick is skipped. The finally block restarts the timer only while it is still set.
            if (!ActivateAllowedTimer.Stop())
                return;

            // should not crash the ALVERO if some command running up to this point fails
            try
            {
                // The start button needs user level 1 or higher, an online device, no foreign menu
                // lock and the control menu allowed.
                start_button.Enabled =
                    BService.Instance.GlobalUserLevel >= 1 &&
                    device.Online &&
                    !device.ControlMenuLocked &&
                    device.ControlMenuAllowed;

                // refresh device state if the drive is not ready to switch on
                SO8Kernel.ServoOne so1 = (device as SO8Kernel.ServoOne);

                if ((so1 != null) && !so1.Is_readyToSwitchOn_orSwitchedOn)
                {
                    // reset MPRO_PARA_CTRL - 'disable operation' bit if not in operation enabled
                    ISubPara subpara = ParaSet.Parameter((uint)ParameterList.MPRO_PARA_CTRL)[0];
                    // If the drive is neither ready to switch on nor switched on, a control word
                    // with bit 7 still set is cleared to 0. This keeps a stale enable from
                    // lingering.
                    UInt32 ctrlWord = Convert.ToUInt32(subpara.AsUnsigned);
                    if (IsBit(ctrlWord, 7))
                    {
                        subpara.DirectAsUnsigned = 0; //reset ctrlWord (includes reset of b07 - operation enable)
                    }
                    device.DeviceState_UpdateAnyTime();
                }
                // These refreshes run every second, so the checkboxes and labels follow changes
                // made to the drive from elsewhere.
                CheckReverseMode(); // check if polarity settings has been changed
                CheckPositionValues(); // check new position status
                CheckMotorEncoder(); // show actual encode value
                CheckPositionEncoderInvertion(); // show encoder inversion
                ShowPrecision();     // refresh the precision info to actual setting
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
            finally
            {
                if (this.ActivateAllowedTimer != null)
                {
                    this.ActivateAllowedTimer.Start();
                }
            }

        }

        /// <summary>
        /// Timer event handler. Handles closure of the error message information
        /// label.
        /// </summary>
        private void timer_ShowMessage_Tick(object sender, EventArgs e)
        {
            if (ShowMessageTimer != null)
            {
                // Hides the message only when the timer could be stopped, so the label stays
                // visible for one 3000 ms interval.
                if (ShowMessageTimer.Stop())
                {
                    // hide 3 seconds notification
                    try
                    {
                        message1_label.Visible = false;
                    }
                    catch (Exception exp)
                    {
                        BService.Instance.ShowException(exp, this);
                    }
                }
            }
        }
        #endregion
    }
}
