/*
 * Keeps the encoder offset detection button enabled only while the drive state allows it, and runs
 * the electronic nameplate load by writing drive parameters and then polling for the result. Init
 * starts a one-second check whose tick stops its timer, reevaluates the button through
 * CheckEncoderInitializationButtonEnabled and restarts the timer in finally. The nameplate click
 * writes ENC_ENP_Action and MPRO_DRVCOM_Init, disables its own button and starts a second timer.
 * That timer's tick watches MPRO_DRVCOM_Init through a short waiting window held in
 * firstTimerEvent and timeoutValue, then raises SuccessEvent or FailEvent and re-enables the
 * button. Close must run to release both timer controllers.
 */
namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    using System;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.Abstracts;
    using System.Runtime.InteropServices;
    using Vendor.DriveServiceTool.GeneralRessources;

    public partial class EtherCat3 : BasicControl
    {
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; set to null by Close so that no later tick restarts
        /// it.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Wraps timer_EncoderNamePlateChecker; it only runs after a nameplate load has been
        /// started.
        /// </summary>
        private ITimerController encoderNamePlateTimer;
        IParaDevice device;
        /// <summary>
        /// True from the first tick that sees READY or ERROR until SuccessEvent or FailEvent is
        /// raised; both branches share it.
        /// </summary>
        bool firstTimerEvent = false;
        DateTime timeoutValue = DateTime.Now;
        /// <summary>
        /// Window length in seconds for the READY branch; the ERROR branch uses a literal 2
        /// instead.
        /// </summary>
        int calculationTimeout = 2;
        /// <summary>
        /// Cursor handle built once from the hourglass bytes and reused by both buttons.
        /// </summary>
        IntPtr hCursor;

        /// <summary>
        /// Builds a cursor (fIcon false) from raw resource bytes; the version argument passed is
        /// 0x00030000.
        /// </summary>
        [DllImport("user32.dll")] 
        static extern IntPtr CreateIconFromResource(byte[] presbits, uint dwResSize, bool fIcon, uint dwVer); 


        /// <summary>
        /// Only builds the designer controls; timers and ParaSet are wired only by the constructor
        /// that takes a link object.
        /// </summary>
        public EtherCat3()
        {
            InitializeComponent();
        }

        public enum ENC_ENP_Action_value
        {
            OFF = 0,
            ON = 1
        }

        public enum MPRO_DRVCOM_Init_value
        {
            READY = 0,
            ERROR,
            START,
            PENDING,
            FORCE,
            ERRQUIT
        }
        /// <summary>
        /// Base parameter numbers; the axis-related ones are mapped through AxisParaID, while
        /// MPRO_DRVCOM_SystemState is read with its raw number.
        /// </summary>
        public enum ParameterList
        {
            MPRO_DRVCOM_SystemState = 200,
            MPRO_DRVCOM_ControlWord = 2251,
            MPRO_DRVCOM_Init = 2257,
            ENC_ENP_Action = 2897
        }

        /// <summary>
        /// ParaView must be assigned before its ParaSet is set, and Init runs last because the
        /// timer it starts reads LinkObject.
        /// </summary>
        public EtherCat3(IDmObject _linkObject) : this()
        {
            this.paraView1.ParentControl = this;
            this.ParaView = this.paraView1;
            this.LinkObject = _linkObject;
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
            this.Init();
        }

        private void Init()
        {
            // Without designer controls nothing is wired, leaving both timer fields null.
            if (this.subParaFullTextBox9 == null)
                return;

            // The nameplate timer is wrapped here but started only by the load button.
            this.encoderNamePlateTimer = BService.Instance.GetTimerController(timer_EncoderNamePlateChecker, this);

            this.ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();
        }

        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Refreshes ParaSet and device before each run so the detection works on the current link,
        /// then shows an hourglass cursor only when EncoderOffsetDetection returns true.
        /// </summary>
        private void encoderDetection_button_Click(object sender, EventArgs e)
        {
            GetParaSet();
            GetActualDevice();

            AutomaticFunctionMessageBuffer.Clear();
            x2testSignalFunctions.Init(null, this.device, this.ParaView.ParaSet, this.LinkObject);
            if (x2testSignalFunctions.EncoderOffsetDetection())
            {
               
                byte[] iconBytes = Files.hourglass; 
                
                try
                {
                    // The cursor is created on first use only; any failure goes to the warning
                    // list instead of aborting the click.
                    if (hCursor == IntPtr.Zero) hCursor =  CreateIconFromResource(iconBytes, (uint)iconBytes.Length, false, 0x00030000); 
                    Cursor oldCursor = new Cursor(hCursor);
                    this.Cursor = oldCursor;
                    this.NewCursor(oldCursor);
                }
                catch(Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
            }
            else
            {
                Cursor oldCursor = System.Windows.Forms.Cursors.Default;
                this.Cursor = oldCursor;
            }
        }

        /// <summary>
        /// Does nothing when no axis is found above the link object; any exception becomes a
        /// warning.
        /// </summary>
        private void loadElectronicNameplate_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetParaSet();
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (axis != null)
                {
                    AutomaticFunctionMessageBuffer.Clear();
                    // ENC_ENP_Action is set to ON before MPRO_DRVCOM_Init is set to ERRQUIT; the
                    // tick then watches MPRO_DRVCOM_Init for READY or ERROR.
                    uint paraID = axis.AxisParaID((uint)ParameterList.ENC_ENP_Action);
                    this.ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt = (long)ENC_ENP_Action_value.ON;
                    paraID = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    this.ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt = (long)MPRO_DRVCOM_Init_value.ERRQUIT;
                    // Stays disabled until the nameplate tick raises SuccessEvent or FailEvent.
                    this.loadNamePlate_button.Enabled = false;
                    this.encoderNamePlateTimer.Start();
                    
                    byte[] iconBytes = Files.hourglass; 

                    try
                    {
                        if (hCursor == IntPtr.Zero) hCursor =  CreateIconFromResource(iconBytes, (uint)iconBytes.Length, false, 0x00030000); 
                        Cursor oldCursor = new Cursor(hCursor);
                        this.Cursor = oldCursor;
                        this.NewCursor(oldCursor);
                    }
                    catch(Exception ex)
                    {
                        BService.Instance.MessageCollection.AddWarning(ex);
                    }
                }
            }
            catch(Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Enables detection only when project, device and axis are all usable. Example:
        /// SystemState 4 gives connected; control word 16 gives drqpOn with no error reset, but 17
        /// also sets errorReset and disables the button.
        /// </summary>
        private void CheckEncoderInitializationButtonEnabled()
        {
            try
            {
                bool connected;
                bool initialized = false;
                this.GetParaSet();
                this.GetActualDevice();
                // Bit with value 4 of the system state marks the connection.
                connected = (this.ParaView.ParaSet.Parameter((uint)ParameterList.MPRO_DRVCOM_SystemState)[0].DirectAsInt & 4) == 4;
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                bool drqpOn = false;
                bool errorReset = false;
                if (axis != null)
                {
                    uint paraID = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
                    long controlWordValue = this.ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt;
                    // Bit value 16 is read as drqpOn and bit value 1 as an error reset request.
                    drqpOn = (controlWordValue & 16) != 0; 
                    errorReset = (controlWordValue & 1) != 0;
                }
                // If device is null here the access throws and ends up as a warning, leaving the
                // button state unchanged.
                initialized = axis != null && BService.Instance.Project.Online && this.device.Online && !device.ControlMenuLocked && !axis.ControlMenuLocked && !errorReset && connected && drqpOn;
                this.encoderOffsetDetection_EtherCat_button.Enabled = initialized;
            }
            catch(Exception exep)
            {
                BService.Instance.MessageCollection.AddWarning(exep);
            }

        }

        /// <summary>
        /// Stops the timer on entry and restarts it on every path that keeps waiting; when no axis
        /// is found or an event is raised, polling ends.
        /// </summary>
        private void encoderNamePlateTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.encoderNamePlateTimer != null)
                    this.encoderNamePlateTimer.Stop();

                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (axis != null)
                {
                    uint paraID = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    long result = this.ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt;

                    // READY and ERROR must be seen on a first tick and again on a tick after the
                    // deadline before an event is raised.
                    if (result == (long)(MPRO_DRVCOM_Init_value.READY))
                    {
                        if (!this.firstTimerEvent)
                        {
                            this.firstTimerEvent = true;
                            // With calculationTimeout 2, a first READY at 10:00:00 sets the
                            // deadline 10:00:02, so with one-second ticks the event fires no
                            // sooner than the tick after that.
                            this.timeoutValue = DateTime.Now + new TimeSpan(0, 0, this.calculationTimeout);
                            if (this.encoderNamePlateTimer != null)
                                this.encoderNamePlateTimer.Start();
                        }
                        else if (DateTime.Now > this.timeoutValue)
                        {
                            this.SuccessEvent(sender, new EventArgs());
                            this.loadNamePlate_button.Enabled = true;
                            // Reset so the next nameplate load opens a fresh window.
                            this.firstTimerEvent = false;
                        }
                        else
                        {
                            if (this.encoderNamePlateTimer != null)
                                this.encoderNamePlateTimer.Start();
                        }
                    }
                    else if (result == (long)(MPRO_DRVCOM_Init_value.ERROR))
                    {
                        if (!this.firstTimerEvent)
                        {
                            this.firstTimerEvent = true;
                            this.timeoutValue = DateTime.Now + new TimeSpan(0, 0, 2);
                            if (this.encoderNamePlateTimer != null)
                                this.encoderNamePlateTimer.Start();
                        }
                        else if (DateTime.Now > this.timeoutValue)
                        {
                            this.FailEvent(sender, new EventArgs());
                            this.loadNamePlate_button.Enabled = true;
                            this.firstTimerEvent = false;
                        }
                        else
                        {
                            if (this.encoderNamePlateTimer != null)
                                this.encoderNamePlateTimer.Start();
                        }
                    }
                    else
                    {
                        // START, PENDING, FORCE, ERRQUIT or any other value keeps polling without
                        // touching the window.
                        if (this.encoderNamePlateTimer != null)
                            this.encoderNamePlateTimer.Start();
                    }
                }
            }
            catch(Exception ex)
            {
                // A failed read is reported and polling continues.
                BService.Instance.MessageCollection.AddWarning(ex);
                if (this.encoderNamePlateTimer != null)
                    this.encoderNamePlateTimer.Start();
            }
        }

        /// <summary>
        /// Proceeds only when Stop reports true; the finally block restarts the timer even after an
        /// exception or the early return inside try.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop())
                return;
            
            try      
            {        

                this.CheckEncoderInitializationButtonEnabled();      

                return;      
            }      
            catch (Exception exp)      
            {        
                BService.Instance.ShowException(exp, this);        
                return;      
            }      
            finally      
            {        
                if (this.ActivateAllowedTimer != null)          
                    this.ActivateAllowedTimer.Start();      
            }
        }

        /// <summary>
        /// Timers are closed and nulled after base.Close so that their ticks' null checks skip any
        /// restart; ParaView is shut down last.
        /// </summary>
        public override void Close()
        {
            base.Close();

            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Close();
                this.ActivateAllowedTimer = null;
            }          
            
            if (this.encoderNamePlateTimer != null)
            {
                this.encoderNamePlateTimer.Close();
                this.encoderNamePlateTimer = null;
            }

            if (this.ParaView != null)
            {
                this.ParaView.ShutDown();
            }
        }
    }
}
