/*
 * Provides a Windows Forms control with two encoder actions for the linked axis. One action runs
 * encoder offset detection and shows an hourglass cursor when it starts. The other action requests
 * loading of the electronic nameplate by writing two axis parameters. It then disables its button
 * and polls the init parameter on a timer until that parameter has reported READY or ERROR for a
 * short wait, and then raises SuccessEvent or FailEvent. A second timer checks the online, lock
 * and state bits once a second and enables the offset detection button from them. Init creates
 * both timers as ITimerController wrappers, and Close releases them.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vendor.DriveServiceTool.GeneralRessources;
using Cursor = System.Windows.Forms.Cursor;

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    public class EtherCat2 : BasicControl
    {
        #region Timer variables

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. Init starts it, every tick that gets past its Stop
        /// check restarts it in a finally block, and Close closes it and sets it to null.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Wraps timer_EncoderNamePlateChecker. Only the nameplate button starts it, and each tick
        /// stops it and then restarts it, or does not, depending on the init value it reads.
        /// </summary>
        private ITimerController encoderNamePlateTimer;

        [DllImport("user32.dll")]
        private static extern IntPtr CreateIconFromResource(byte[] presbits, uint dwResSize, bool fIcon, uint dwVer);

        /// <summary>
        /// Deadline that the first tick seeing READY or ERROR sets. Later ticks compare
        /// DateTime.Now against it before they report a result.
        /// </summary>
        private DateTime timeoutValue = DateTime.Now;
        /// <summary>
        /// True from the first tick that sees READY or ERROR until the tick that raises
        /// SuccessEvent or FailEvent, which resets it for the next request.
        /// </summary>
        private bool firstTimerEvent = false;
        /// <summary>
        /// Cursor handle built from the hourglass bytes and shared by both click handlers.
        /// IntPtr.Zero means it has not been created yet.
        /// </summary>
        private IntPtr hCursor;
        /// <summary>
        /// Seconds to wait after READY is first seen before reporting success. The ERROR path uses
        /// a fixed 2 instead.
        /// </summary>
        private int calculationTimeout = 2;
        #endregion

        /// <summary>
        /// Parameter numbers. ControlWord, Init and ENC_ENP_Action are mapped per axis through
        /// AxisParaID, while SystemState is passed to Parameter directly.
        /// </summary>
        public enum ParameterList
        {
            MPRO_DRVCOM_SystemState = 200,
            MPRO_DRVCOM_ControlWord = 2251,
            MPRO_DRVCOM_Init = 2257,
            ENC_ENP_Action = 2897,
        }

        /// <summary>
        /// Values of the init parameter. This control writes ERRQUIT and reacts to READY and ERROR,
        /// and any other value keeps the nameplate poll running.
        /// </summary>
        public enum MPRO_DRVCOM_Init_value
        {
            READY = 0,
            ERROR = 1,
            START = 2,
            PENDING = 3,
            FORCE = 4,
            ERRQUIT = 5
        }

        public enum ENC_ENP_Action_value
        {
            OFF = 0,
            ON = 1
        }

        #region Fields
        private IParaDevice device;
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Button loadNamePlate_button;
        private Label label61;
        private CallParaAppli_Button EtherCat2_callParaAppli_Button;
        private Button encoderOffsetDetection_EtherCat_button;
        private SubParaFullTextBox subParaFullTextBox9;
        private Label label60;
        private Timer timer_ActivateAllowedChecker;
        private Timer timer_EncoderNamePlateChecker; 
        #endregion

        public EtherCat2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ParaView must be assigned before its ParaSet is looked up. Init runs last so that the
        /// designer controls exist when the timers are wrapped.
        /// </summary>
        public EtherCat2(IDmObject _linkObject)
            : this()
        {
            this.paraView1.ParentControl = this;
            ParaView = paraView1;

            LinkObject = _linkObject;
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;

            Init();
        }

        private void Init()
        {
            // When this is null, Init returns with both timer controllers left null, which the
            // null checks in the tick handlers allow for.
            if (subParaFullTextBox9 == null)
            {
                return;
            }

            // Created here but not started. Only a nameplate request starts it.
            encoderNamePlateTimer = BService.Instance.GetTimerController(timer_EncoderNamePlateChecker, this);

            // start the timer for activating/deactivation of some controls
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Looked up again on each use, so the device always comes from the current LinkObject's
        /// ancestors.
        /// </summary>
        private void GetActualDevice()
        {
            // set device object as link object
            device = LinkObject.SearchBackward(typeof (IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        private void encoderDetection_button_Click(object sender, EventArgs e)
        {
            GetParaSet();
            GetActualDevice();

            AutomaticFunctionMessageBuffer.Clear();
            x2testSignalFunctions.Init(null, device, ParaView.ParaSet, LinkObject);
            // A true result sets the hourglass cursor, and a false result sets the default cursor.
            // Both results keep the button's current state.
            if (x2testSignalFunctions.EncoderOffsetDetection())
            {
                byte[] hourglass = Files.hourglass;
                try
                {
                    // The handle is created on the first click and kept in hCursor for later clicks.
                    if (hCursor == IntPtr.Zero) hCursor = CreateIconFromResource(hourglass, (uint)hourglass.Length, false, 0x00030000);
                    var myCursor = new Cursor(hCursor);
                    this.Cursor = myCursor;
                    this.NewCursor(myCursor);
                }
                catch (Exception ex)
                {
                    // A failure while building the cursor is only logged. By this point offset
                    // detection has already started.
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
            }
            else
            {
                var myCursor = Cursors.Default;
                this.Cursor = myCursor;
            }
        }

        private void loadElectronicNameplate_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetParaSet();

                //request electronic nameplate loading - encoder automatically detects activated EnDat functionality, and prepares the IDs for loading
                var axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                // Without an axis nothing is written, the button stays enabled and the poll timer
                // is not started.
                if (axis != null)
                {
                    AutomaticFunctionMessageBuffer.Clear();

                    uint encID = axis.AxisParaID((ushort)ParameterList.ENC_ENP_Action);
                    // The action flag is set to ON before ERRQUIT is written to the init
                    // parameter.
                    ParaView.ParaSet.Parameter(encID)[0].DirectAsInt = (int)ENC_ENP_Action_value.ON;

                    uint initID = axis.AxisParaID((ushort)ParameterList.MPRO_DRVCOM_Init);
                    ParaView.ParaSet.Parameter(initID)[0].DirectAsInt = (int)MPRO_DRVCOM_Init_value.ERRQUIT;

                    // The button is re-enabled only by the tick that raises SuccessEvent or
                    // FailEvent.
                    loadNamePlate_button.Enabled = false;
                    // The first check follows after the 1000 ms interval set in
                    // InitializeComponent.
                    encoderNamePlateTimer.Start();

                    byte[] hourglass = Files.hourglass;
                    try
                    {
                        if (hCursor == IntPtr.Zero) hCursor = CreateIconFromResource(hourglass, (uint)hourglass.Length, false, 0x00030000);
                        var myCursor = new Cursor(hCursor);
                        this.Cursor = myCursor;
                        this.NewCursor(myCursor);
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddWarning(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void CheckEncoderInitializationButtonEnabled()
        {
            try
            {
                GetParaSet();
                GetActualDevice();

                var systemState = ParaView.ParaSet.Parameter((ushort)ParameterList.MPRO_DRVCOM_SystemState)[0].DirectAsInt;
                // Only bit 2 matters here. For example, 6 (binary 110) gives true and 3 (binary
                // 011) gives false.
                var systemState_OK = (systemState & 0x4L) == 0x4L;

                var axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                bool controlWord = false;
                bool qSTOP_Active = false;
                if (axis != null)
                {
                    uint controlWordID = axis.AxisParaID((ushort)ParameterList.MPRO_DRVCOM_ControlWord);
                    long controlWordValue = ParaView.ParaSet.Parameter(controlWordID)[0].DirectAsInt;
                    // Bit 4 must be set and bit 0 must be clear. For example, 0x10 allows the
                    // button, while 0x11 blocks it because qSTOP_Active becomes true.
                    controlWord = (0x10 & controlWordValue) != 0;
                    qSTOP_Active = (0x1 & controlWordValue) != 0;
                }

                // When no axis is found, the button is disabled.
                bool encoderOffsetButtonEnabled = BService.Instance.Project.Online 
                    && device.Online 
                    && !device.ControlMenuLocked 
                    && axis != null
                    && !axis.ControlMenuLocked 
                    && !qSTOP_Active
                    && systemState_OK 
                    && controlWord
                    ;
                // If an exception occurs before this line, for example because device is null, the
                // button keeps its previous Enabled state.
                encoderOffsetDetection_EtherCat_button.Enabled = encoderOffsetButtonEnabled;

            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Drives the nameplate request. Each tick stops the timer, reads the axis init value and
        /// either restarts the timer or finishes. READY or ERROR has to be seen on at least two
        /// ticks, with the second one after the deadline. For example, READY seen at t=0 with
        /// calculationTimeout 2 sets the deadline to t=2s. The ticks near t=1s and t=2s normally
        /// restart the timer, and a later tick past the deadline raises SuccessEvent.
        /// </summary>
        private void encoderNamePlateTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (encoderNamePlateTimer != null)
                {
                    // The timer is stopped first so it cannot fire again during this check. Each
                    // path that must keep polling restarts it explicitly.
                    encoderNamePlateTimer.Stop();
                }

                var axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                // Without an axis the timer is not restarted and loadNamePlate_button is not
                // re-enabled.
                if (axis != null)
                {

                    uint id = axis.AxisParaID((ushort)ParameterList.MPRO_DRVCOM_Init);
                    long val = ParaView.ParaSet.Parameter(id)[0].DirectAsInt;

                    if (val == (int)MPRO_DRVCOM_Init_value.READY)
                    {
                        // The first READY only arms the deadline. Only a later tick can report
                        // success.
                        if (!firstTimerEvent)
                        {
                            //the next timer Event will be occured in (calculationTimeout)s
                            firstTimerEvent = true;
                            timeoutValue = DateTime.Now + new TimeSpan(0, 0, calculationTimeout);
                            if (encoderNamePlateTimer != null)
                            {
                                encoderNamePlateTimer.Start();
                            }
                            return;
                        }
                        else
                        {
                            //is the timeout reached
                            if (DateTime.Now > timeoutValue) //calc. is ever done
                            {
                                // Runs once the deadline has passed while the value still reads
                                // READY. The flag is reset so the next request starts fresh.
                                SuccessEvent(sender, new EventArgs());
                                loadNamePlate_button.Enabled = true;
                                firstTimerEvent = false;
                                return;
                            }
                            else //we have to wait more
                            {
                                if (encoderNamePlateTimer != null)
                                {
                                    encoderNamePlateTimer.Start();
                                }
                                return;
                            }
                        }
                    }
                    else if (val == (int)MPRO_DRVCOM_Init_value.ERROR)
                    {
                        // Uses the same two-stage wait as READY, with a fixed 2 second deadline.
                        if (!firstTimerEvent)
                        {
                            //the next timer Event will be occured in 2s
                            firstTimerEvent = true;
                            timeoutValue = DateTime.Now + new TimeSpan(0, 0, 2);
                            if (encoderNamePlateTimer != null)
                            {
                                encoderNamePlateTimer.Start();
                            }
                            return;
                        }
                        else
                        {
                            //is the timeout reached
                            if (DateTime.Now > timeoutValue) //calc. is ever done
                            {
                                // Runs once the deadline has passed while the value still reads
                                // ERROR. The button is re-enabled so the user can retry.
                                FailEvent(sender, new EventArgs());
                                loadNamePlate_button.Enabled = true;
                                firstTimerEvent = false;
                                return;
                            }
                            else //we have to wait more
                            {
                                if (encoderNamePlateTimer != null)
                                {
                                    encoderNamePlateTimer.Start();
                                }
                                return;
                            }
                        }
                    }
                    else
                    {
                        // start the timer for next check
                        if (encoderNamePlateTimer != null)
                        {
                            // START, PENDING, FORCE, ERRQUIT and any unlisted value keep polling.
                            // firstTimerEvent and the deadline stay as they were.
                            encoderNamePlateTimer.Start();
                        }
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception the timer is not restarted, so polling ends and the button
                // stays disabled.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Runs once a second and refreshes the enabled state of the offset detection button.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The check runs only when the controller exists and Stop returns true. Otherwise the
            // handler returns without restarting the timer.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            try
            {
                CheckEncoderInitializationButtonEnabled();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Restarting the timer in finally keeps the checks running after an exception. The
                // null check is needed because Close sets the field to null.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }


        #region Release Resources

        /// <summary>
        /// Calls base.Close first, then closes both timers and sets them to null so the tick
        /// handlers' null checks see them as gone, and then shuts down ParaView.
        /// </summary>
        public override void Close()
        {
            base.Close();
            
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }

            if (encoderNamePlateTimer != null)
            {
                encoderNamePlateTimer.Close();
                encoderNamePlateTimer = null;
            }

            if (ParaView != null)
            {
                ParaView.ShutDown();
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns both Timer instances, so disposing it disposes the timers as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the click and tick handlers. Both timers use a 1000 ms
        /// interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EtherCat2));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.loadNamePlate_button = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.EtherCat2_callParaAppli_Button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.encoderOffsetDetection_EtherCat_button = new System.Windows.Forms.Button();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_EncoderNamePlateChecker = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // loadNamePlate_button
            // 
            this.loadNamePlate_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.loadNamePlate_button, "loadNamePlate_button");
            this.loadNamePlate_button.Name = "loadNamePlate_button";
            this.loadNamePlate_button.UseVisualStyleBackColor = false;
            this.loadNamePlate_button.Click += new System.EventHandler(this.loadElectronicNameplate_button_Click);
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // EtherCat2_callParaAppli_Button
            // 
            this.EtherCat2_callParaAppli_Button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EtherCat2_callParaAppli_Button, "EtherCat2_callParaAppli_Button");
            this.EtherCat2_callParaAppli_Button.Guid = "2e97ea5c-41c7-4758-830b-fe5916d002fc";
            this.EtherCat2_callParaAppli_Button.Name = "EtherCat2_callParaAppli_Button";
            // 
            // encoderOffsetDetection_EtherCat_button
            // 
            this.encoderOffsetDetection_EtherCat_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderOffsetDetection_EtherCat_button, "encoderOffsetDetection_EtherCat_button");
            this.encoderOffsetDetection_EtherCat_button.Name = "encoderOffsetDetection_EtherCat_button";
            this.encoderOffsetDetection_EtherCat_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_EtherCat_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "2966";
            this.subParaFullTextBox9.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.IsAutoTestModeActive = false;
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // label60
            // 
            this.label60.AutoEllipsis = true;
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // timer_EncoderNamePlateChecker
            // 
            this.timer_EncoderNamePlateChecker.Interval = 1000;
            this.timer_EncoderNamePlateChecker.Tick += new System.EventHandler(this.encoderNamePlateTimer_Tick);
            // 
            // EtherCat2
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.loadNamePlate_button);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.EtherCat2_callParaAppli_Button);
            this.Controls.Add(this.encoderOffsetDetection_EtherCat_button);
            this.Controls.Add(this.subParaFullTextBox9);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.paraView1);
            this.Name = "EtherCat2";
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
