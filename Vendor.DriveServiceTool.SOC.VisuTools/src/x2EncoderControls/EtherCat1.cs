/*
 * Drives two service actions on one drive axis from a WinForms panel: encoder offset detection and
 * loading the electronic nameplate. A once-per-second timer re-evaluates drive and axis parameters
 * to enable or disable the offset-detection button. The nameplate button writes two axis
 * parameters and starts a second timer that polls the init parameter until it settles on READY or
 * ERROR long enough to raise SuccessEvent or FailEvent. Parameter set, device and axis are looked
 * up again from LinkObject on each use.
 */
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.PComCmdLib.x2testSignal;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralRessources;

using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    public partial class EtherCat1 : BasicControl
    {
        /// <summary>
        /// Timer wrappers obtained in Init; Close nulls them, and the tick handlers skip restarting
        /// a timer once its field is null.
        /// </summary>
        ITimerController ActivateAllowedTimer;
        ITimerController encoderNamePlateTimer;
        IParaDevice device;

        /// <summary>
        /// Deadline for the nameplate poll, set when the init parameter first reads READY or ERROR.
        /// </summary>
        DateTime timeoutValue = DateTime.Now;
        /// <summary>
        /// Settling time in seconds added to the current time to form timeoutValue.
        /// </summary>
        int calculationTimeout = 2;
        /// <summary>
        /// Shared by the READY and ERROR branches of the nameplate poll; true once a deadline has
        /// been set, reset after an event is raised.
        /// </summary>
        bool firstTimerEvent = false;

        #region enum
        /// <summary>
        /// Axis-relative parameter numbers; all but SystemState are mapped through AxisParaID
        /// before being read or written.
        /// </summary>
        public enum ParameterList
        {
            MPRO_DRVCOM_SystemState = 200,
            MPRO_DRVCOM_ControlWord = 2251,
            MPRO_DRVCOM_Init = 2257,
            ENC_ENP_Action = 2897,
        }

        /// <summary>
        /// Values written to or read from the MPRO_DRVCOM_Init parameter; the poll treats READY and
        /// ERROR as final and keeps waiting on any other value.
        /// </summary>
        public enum MPRO_DRVCOM_Init_value
        {
            READY = 0,
            ERROR = 1,
            START = 2,
            PENDING = 3,
            FORCE = 4,
            ERRQUIT = 5
        };

        public enum ENC_ENP_Action_value
        {
            OFF = 0,
            ON = 1,
        };
        #endregion

        #region Cursor
        /// <summary>
        /// Handle of the hourglass cursor, created on first use and then reused by both buttons.
        /// </summary>
        nint hCursor = 0;

        [DllImport("user32.dll", EntryPoint = "CreateIconFromResource")]
        static extern nint CreateIconFromResource(byte[] presbits, uint dwResSize, bool fIcon, uint dwVer);
        #endregion

        #region Constructors
        /// <summary>
        /// Used by the designer; without a LinkObject no timers are created.
        /// </summary>
        public EtherCat1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ParaView and LinkObject must be set before the ParaSet lookup and Init, which search
        /// backward from LinkObject.
        /// </summary>
        public EtherCat1(IDmObject _linkObject)
            : this()
        {
            paraView1.ParentControl = this;
            this.ParaView = paraView1 as IParaView;
            this.LinkObject = _linkObject;
            paraView1.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;

            // Starts only the activation checker; the nameplate timer waits until the load button
            // is clicked.
            Init();
        }
        #endregion

        #region Initialization
        private void Init()
        {
            // Guards against being called before InitializeComponent has created the controls.
            if (this.subParaFullTextBox9 == null) { return; }

            encoderNamePlateTimer = BService.Instance.GetTimerController(this.timer_EncoderNamePlateChecker, this);

            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void GetActualDevice()
        {
            // Yields null when no IParaDevice is found; CheckEncoderInitializationButtonEnabled
            // then throws on device.Online, which its catch turns into a warning.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraView1.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }
        #endregion

        private void encoderDetection_button_Click(object sender, EventArgs e)
        {
            GetParaSet();
            GetActualDevice();

            // Clears earlier messages so only output from this run is collected.
            AutomaticFunctionMessageBuffer.Clear();

            // Binds the test-signal functions to the freshly looked-up device and parameter set
            // before starting detection.
            x2testSignalFunctions.Init(null, device, paraView1.ParaSet, this.LinkObject);
            if (x2testSignalFunctions.EncoderOffsetDetection())
            {
                // Cursor
                byte[] ba = Files.hourglass;
                try
                {
                    // The icon is built only when no handle exists yet, so repeated clicks reuse
                    // one handle.
                    if (hCursor == 0) { hCursor = CreateIconFromResource(ba, (uint)ba.Length, false, 0x00030000); }
                    Cursor cursor = new Cursor(hCursor);

                    this.Cursor = cursor;
                    this.NewCursor(cursor);

                }
                catch (Exception exc)
                {
                    BService.Instance.MessageCollection.AddWarning(exc);
                }
            }
            else
            {
                // Detection did not start, so the default cursor is restored instead of the
                // hourglass.
                Cursor cursor = Cursors.Default;
                this.Cursor = cursor;
                return;
            }
        }

        private void loadElectronicNameplate_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetParaSet();
                IParaAxis axisPara = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                // Without an axis nothing is written and the button stays enabled.
                if (axisPara != null)
                {
                    AutomaticFunctionMessageBuffer.Clear();

                    uint id = axisPara.AxisParaID((int)ParameterList.ENC_ENP_Action);
                    // The action flag is written before the init command, and both go through the
                    // axis mapping of their parameter numbers.
                    paraView1.ParaSet.Parameter(id)[0].DirectAsInt = (long)ENC_ENP_Action_value.ON;

                    uint idInit = axisPara.AxisParaID((int)ParameterList.MPRO_DRVCOM_Init);
                    paraView1.ParaSet.Parameter(idInit)[0].DirectAsInt = (long)MPRO_DRVCOM_Init_value.ERRQUIT;

                    // Disabled until the poll in encoderNamePlateTimer_Tick raises SuccessEvent or
                    // FailEvent and re-enables it.
                    loadNamePlate_button.Enabled = false;
                    encoderNamePlateTimer.Start();


                    // Cursor
                    byte[] ba = Files.hourglass;
                    try
                    {
                        if (hCursor == 0) { hCursor = CreateIconFromResource(ba, (uint)ba.Length, false, 0x00030000); }
                        Cursor cursor = new Cursor(hCursor);

                        this.Cursor = cursor;
                        this.NewCursor(cursor);

                    }
                    catch (Exception exc)
                    {
                        BService.Instance.MessageCollection.AddWarning(exc);
                    }


                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }


        private void CheckEncoderInitializationButtonEnabled()
        {
            try
            {
                GetParaSet();
                GetActualDevice();

                // SystemState is read by its plain number, not mapped through AxisParaID; bit
                // value 4 sets control.
                bool control = ((paraView1.ParaSet.Parameter((int)ParameterList.MPRO_DRVCOM_SystemState)[0].DirectAsInt & 4L) == 4L);
                IParaAxis axisPara = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                bool cable = false;
                bool encNamePlate = false;
                if (axisPara != null)
                {


                    uint idControl = axisPara.AxisParaID((int)ParameterList.MPRO_DRVCOM_ControlWord);
                    long controlWord = paraView1.ParaSet.Parameter(idControl)[0].DirectAsInt;
                    // In the control word, bit value 16 sets cable and bit value 1 sets
                    // encNamePlate; for example 17 gives cable true and encNamePlate true, which
                    // keeps the button disabled.
                    cable = ((controlWord & 16L) != 0);
                    encNamePlate = ((controlWord & 1L) != 0);

                }

                // Every condition must hold: project and device online, device and axis menus
                // unlocked, an axis found, nameplate bit clear, system-state bit set and cable bit
                // set.
                bool enableButton = (BService.Instance.Project.Online) &&
                                     (device.Online) &&
                                     (!device.ControlMenuLocked) &&
                                     (axisPara != null) && (!axisPara.ControlMenuLocked) &&
                                     (!encNamePlate) &&
                                     control &&
                                     cable; 


                encoderOffsetDetection_EtherCat_button.Enabled = enableButton;
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }


        private void encoderNamePlateTimer_Tick(object sender, EventArgs e)
        {

            try
            {
                if (this.encoderNamePlateTimer != null)
                {
                    // The timer is stopped on entry; each path restarts it except the two that
                    // raise an event, so those end polling.
                    encoderNamePlateTimer.Stop();
                }
                IParaAxis axisPara = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (axisPara != null)
                {
                    uint idInit = axisPara.AxisParaID((int)ParameterList.MPRO_DRVCOM_Init);
                    long initResult = paraView1.ParaSet.Parameter(idInit)[0].DirectAsInt;


                    // Example with a 1000 ms interval: READY first seen at t0 sets the deadline
                    // t0+2s and restarts; ticks continue until one arrives strictly after the
                    // deadline, usually the third, which raises SuccessEvent.
                    if (initResult == (long)MPRO_DRVCOM_Init_value.READY)
                    {
                        if (!firstTimerEvent)
                        {
                            firstTimerEvent = true;
                            timeoutValue = DateTime.Now + new TimeSpan(0, 0, calculationTimeout);

                            if (this.encoderNamePlateTimer != null)
                            {
                                encoderNamePlateTimer.Start();
                            }
                        }
                        else if (DateTime.Now > timeoutValue)
                        {
                            // Timeout overrun
                            SuccessEvent(sender, new EventArgs());
                            loadNamePlate_button.Enabled = true;
                            firstTimerEvent = false;
                        }
                        else
                        {
                            if (this.encoderNamePlateTimer != null)
                            {
                                encoderNamePlateTimer.Start();
                            }
                        }
                    }
                    else if (initResult == (long)MPRO_DRVCOM_Init_value.ERROR)
                    {
                        // no ENP found
                        if (!firstTimerEvent)
                        {
                            firstTimerEvent = true;
                            timeoutValue = DateTime.Now + new TimeSpan(0, 0, calculationTimeout);

                            if (this.encoderNamePlateTimer != null)
                            {
                                encoderNamePlateTimer.Start();
                            }
                        }
                        else if (DateTime.Now > timeoutValue)
                        {
                            // Timeout overrun
                            FailEvent(sender, new EventArgs());
                            loadNamePlate_button.Enabled = true;
                            firstTimerEvent = false;
                        }
                        else
                        {
                            if (this.encoderNamePlateTimer != null)
                            {
                                encoderNamePlateTimer.Start();
                            }
                        }

                    }
                    else
                    {
                        // Any other init value keeps polling without touching the deadline.
                        if (this.encoderNamePlateTimer != null)
                        {
                            encoderNamePlateTimer.Start();
                        }

                    }

                }
                else if (this.encoderNamePlateTimer != null)
                {
                    encoderNamePlateTimer.Start();
                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
                // Polling resumes after a failed read so one error does not stop the wait.
                if (this.encoderNamePlateTimer != null)
                {
                    encoderNamePlateTimer.Start();
                }
            }
        }

        
        #region timer_ActivateAllowedChecker_Tick
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Proceeds only when Stop reports true, so a stopped or closed timer does no work;
            // finally restarts it even when the check throws.
            if (this.ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) { return; }
            try { CheckEncoderInitializationButtonEnabled(); }
            catch (Exception exc) { BService.Instance.ShowException(exc, this); }
            finally { if (this.ActivateAllowedTimer != null) { ActivateAllowedTimer.Start(); } }
        }
        #endregion

        #region Release resources
        /// <summary>
        /// Timers are closed and nulled after base.Close so pending tick handlers find null and do
        /// not restart them; the ParaView is shut down last.
        /// </summary>
        public override void Close()
        {
            base.Close();

            if (this.ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
            if (this.encoderNamePlateTimer != null)
            {
                encoderNamePlateTimer.Close();
                encoderNamePlateTimer = null;
            }

            if (this.ParaView != null) { ParaView.ShutDown(); }
        }
        #endregion
    }


}
