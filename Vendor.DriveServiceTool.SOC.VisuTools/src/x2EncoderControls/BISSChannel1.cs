/*
 * Shows the settings of one encoder channel and keeps them in step with the drive. The
 * Linear/Rotative radio buttons write the IsLinear sub-index of the axis-mapped channel parameter
 * and show either the gear or the linear panel. A timer, started in Init, re-checks drive state
 * once per second and enables or disables the offset-detection button. That button runs the offset
 * detection through x2testSignalFunctions and switches the cursor. Close must run before disposal
 * so the timer controller is released and later ticks do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.DigitalScope;

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    public partial class BISSChannel1 : BasicControl
    {

        /// <summary>
        /// Base parameter IDs. Axis-specific ones are passed through IParaAxis.AxisParaID before
        /// use.
        /// </summary>
        public enum ParameterList : int
        {
            MPRO_DRVCOM_SystemState = 200,
            MPRO_DRVCOM_ControlWord = 2251,
            ENC_CH1_Settings = 2848
        }

        /// <summary>
        /// Sub-indices within the ENC_CH1_Settings parameter.
        /// </summary>
        public enum ENC_CH1_Settings_indices : int
        {
            Select = 0,
            IsLinear = 1,
            AbsEncoder = 2
        }

        #region Konstruktoren

        public BISSChannel1()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parameter set is resolved here before Init, because Init reads the channel mode from
        /// it at once.
        /// </summary>
        public BISSChannel1(IDmObject _linkObject)
            : this()
        {

            this.paraView1.ParentControl = this;
            this.ParaView = this.paraView1;

            LinkObject = _linkObject;
            this.ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
            Init();
        }

        #endregion

        #region Init

        void Init()
        {
            // This returns early when the designer controls have not been built, so the timer is
            // never started in that case.
            if (subParaFullTextBox100 == null) return;
            InitRotativeLinearRadioButtons();
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        #endregion

        #region GetActualDevice

        void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        #endregion

        #region GetParaSet

        void GetParaSet()
        {
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        #endregion

        #region Init_RotativeLinearRadiobuttons

        void InitRotativeLinearRadioButtons()
        {
            IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            long value = 0;
            // With no axis found, value stays 0, so the control falls back to rotative mode.
            if (paraAxis != null)
            {
                // ask now if this channel is linear or rotative
                uint index = paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
                value = ParaView.ParaSet.Parameter(index)[(uint)ENC_CH1_Settings_indices.IsLinear].DirectAsInt;
            }

            this.bissLinear_radioButton.Checked = value == 1;
            this.bissRotative_radioButton.Checked = !this.bissLinear_radioButton.Checked;
            // The handler is called directly so the panel layout matches the mode just read. The
            // value it writes equals the one read, so no parameter write happens here.
            this.bissRotative_Linear_radioButton_Click(this.bissRotative_radioButton, new EventArgs());
        }

        #endregion

        #region bissRotative_Linear_radioButton_Click

        /// <summary>
        /// This handler runs for both radio buttons and for initialisation. It writes 0 for
        /// rotative or 1 for linear, but only when the drive value differs, so a redundant write is
        /// avoided.
        /// </summary>
        private void bissRotative_Linear_radioButton_Click(object sender, EventArgs e)
        {
            try
            {
                GetParaSet();
                // anpassen der axisSettings
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                // Write the channel mode

                if (paraAxis != null)
                {
                    long value = this.bissRotative_radioButton.Checked ? 0 : 1;
                    uint index = paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
                    long currentValue = ParaView.ParaSet.Parameter(index)[(uint)ENC_CH1_Settings_indices.IsLinear].DirectAsInt;
                    if (value != currentValue)
                    {
                        ParaView.ParaSet.Parameter(index)[(uint)ENC_CH1_Settings_indices.IsLinear].DirectAsInt = value;
                    }
                }

                {
                    Point loc = this.panel32.Location;
                    // The visible panel goes 133 pixels below the radio-button group. Gear and
                    // linear panels share that spot, and only one is shown at a time.
                    loc.Y += 133;
                    if (this.bissRotative_radioButton.Checked)
                    {
                        this.bissGear_panel.Location = loc;
                        this.bissGear_panel.Visible = true;
                        this.bissLinear_panel.Visible = false;
                    }
                    else
                    {
                        this.bissLinear_panel.Location = loc;
                        this.bissLinear_panel.Visible = true;
                        this.bissGear_panel.Visible = false;
                    }
                }

            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }

        }

        #endregion

        #region encoderDetection_Click

        /// <summary>
        /// The offset detection runs with the current device and parameter set. An hourglass cursor
        /// is shown only when EncoderOffsetDetection returns true; otherwise the default cursor is
        /// restored.
        /// </summary>
        private void encoderDetection_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetParaSet();
                GetActualDevice();

                this.AutomaticFunctionMessageBuffer.Clear();
                x2testSignalFunctions.Init(null, device, this.ParaView.ParaSet, LinkObject);
                if (x2testSignalFunctions.EncoderOffsetDetection())
                {

                    byte[] cs = Files.hourglass;
                    try
                    {
                        // The cursor handle is built from the embedded resource only once and kept
                        // in hCursor for later clicks.
                        if (this.hCursor == IntPtr.Zero) this.hCursor = CreateIconFromResource(cs, (uint)cs.Length, false, 0x00030000);
                        Cursor outCursor = new Cursor(this.hCursor);
                        this.Cursor = outCursor;
                        this.NewCursor(outCursor);
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddWarning(ex);
                    }


                }
                else
                {
                    Cursor outCursor = Cursors.Default;

                    this.Cursor = outCursor;
                }

            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        #endregion

        #region CheckEncoderInitializationButtonEnabled

        /// <summary>
        /// The button is enabled only when every check passes: system state has bit 2 set, the axis
        /// control word has bit 4 (0x010) set and bit 0 (0x001) clear, the project and device are
        /// online, and neither the device nor the axis control menu is locked. For example, a
        /// control word of 0x011 disables the button, while 0x010 allows it.
        /// </summary>
        private void CheckEncoderInitializationButtonEnabled()
        {
            try
            {
                GetParaSet();
                GetActualDevice();

                // System state is read by its raw ID, not through AxisParaID.
                long value = ParaView.ParaSet.Parameter((uint)ParameterList.MPRO_DRVCOM_SystemState)[0].DirectAsInt;
                bool condition1 = (value & 4) == 4;


                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                bool condition2 = false;
                bool condition3 = false;
                if (paraAxis != null)
                {

                    uint index = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
                    long value2 = ParaView.ParaSet.Parameter(index)[0].DirectAsInt;

                    condition2 = (0x010 & value2) != 0;
                    condition3 = (0x001 & value2) != 0;
                }

                // If device is null, dereferencing it throws. The catch logs a warning and leaves
                // the button's enabled state unchanged.
                bool condition4 = BService.Instance.Project.Online && device.Online
                    && device.ControlMenuLocked == false && paraAxis != null && paraAxis.ControlMenuLocked == false
                    && condition3 == false;

                bool enable = condition4 && condition1 && condition2;

                this.encoderOffsetDetection_biss_button.Enabled = enable;
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        #endregion

        #region TimerHandling

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the check runs so ticks cannot overlap. If there is no
            // controller, or Stop fails, the tick is skipped and the timer is not restarted.
            if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false) return;

            try
            {
                CheckEncoderInitializationButtonEnabled();
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
            finally
            {
                // The null check matters because Close may have cleared the controller during the
                // check. In that case the timer stays stopped.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        #endregion

        #region Close

        /// <summary>
        /// The timer controller is closed and set to null, so any tick still queued returns at its
        /// first line.
        /// </summary>
        public override void Close()
        {

            base.Close();

            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Close();
                this.ActivateAllowedTimer = null;
            }

            if (this.ParaView != null)
            {
                this.ParaView.ShutDown();
            }

        }

        #endregion

        [DllImport("user32.dll")]
        static extern IntPtr CreateIconFromResource(byte[] presbits, uint dwResSize, bool fIcon, uint dwVer);

        /// <summary>
        /// Set by GetActualDevice, which runs before each button click and each timer check.
        /// </summary>
        IParaDevice device = null;
        IntPtr hCursor = IntPtr.Zero;

        #region ControlDisposing

        /// <summary>
        /// Disposing components also disposes the designer's timer, which was created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer-Variablen

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. It is created in Init and released in Close.
        /// </summary>
        IFrame.ITimerController ActivateAllowedTimer = null;

        #endregion
    }
}
