/*
 * Binds the resolver settings of encoder channel 1 to drive parameters, switches between a
 * rotative and a linear settings panel, and starts encoder offset detection. The constructor
 * taking a link object wires the para view and its parameter set, then Init reads the IsLinear
 * flag through the axis, sets the radio buttons and starts a timer controller. On a tick, once the
 * controller has been stopped, the handler decides from the system state and control word whether
 * the detection button is enabled, then starts the controller again. Close releases the timer
 * controller and shuts down the para view.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    /// <summary>
    /// Resolver Channel 1.
    /// </summary>
    public partial class ResolverChannel1 : BasicControl
    {
        #region Enums

        /// <summary>
        /// ENC_CH1_Settings and the control word are axis-relative numbers mapped through
        /// AxisParaID, while the system state is read by its plain number.
        /// </summary>
        public enum ParameterList : int
        {
            MPRO_DRVCOM_SystemState = 200,
            MPRO_DRVCOM_ControlWord = 2251,
            ENC_CH1_Settings = 2848,
        }

        /// <summary>
        /// Sub-indices of ENC_CH1_Settings; this class reads and writes only IsLinear.
        /// </summary>
        public enum ENC_CH1_Settings_indices : int
        {
            Select = 0,
            IsLinear = 1,
            AbsEncoder = 2
        }

        #endregion

        #region Fields

        /// <summary>
        /// Wraps the designer timer; it is null before Init and after Close, and the tick handler
        /// checks for that.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        private IParaDevice device;
        /// <summary>
        /// Cursor handle built once from the hourglass resource and reused on later clicks.
        /// </summary>
        private IntPtr hCursor;

        #endregion

        #region Constructor, destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public ResolverChannel1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="_linkObject">The link object.</param>
        public ResolverChannel1(IDmObject _linkObject)
            : this()
        {
            // ParaView and its parameter set must be assigned before Init, because Init reads
            // parameters through them.
            paraView1.ParentControl = this;
            ParaView = paraView1;
            LinkObject = _linkObject;
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;

            Init();
        }

        /// <summary>
        /// Initializes all controls.
        /// </summary>
        private void Init()
        {
            // If the designer controls are not there, the radio buttons are left unset and no
            // timer is started.
            if (subParaComboBox6 == null)
            {
                return;
            }

            InitRotativeLinearRadioButtons();

            // The designer sets the wrapped timer's interval to 1000 ms.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Gets the Actual Device.
        /// </summary>
        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Gets the Para Set.
        /// </summary>
        private void GetParaSet()
        {
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Initializes RotativeLinear Radio Buttons.
        /// </summary>
        private void InitRotativeLinearRadioButtons()
        {
            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            // Stays 0, meaning rotative, when no axis is found.
            long in_out = 0;

            if (axis != null)
            {
                UInt32 para_id = axis.AxisParaID((UInt32)ParameterList.ENC_CH1_Settings);
                in_out = ParaView.ParaSet.Parameter(para_id)[(UInt32)ENC_CH1_Settings_indices.IsLinear].DirectAsInt;
            }

            resolverLinear_radioButton.Checked = (in_out == 1) ? true : false;
            resolverRotative_radioButton.Checked = !resolverLinear_radioButton.Checked;
            // Reuses the click handler to place the matching panel; it writes IsLinear back only
            // if it differs. Example: a read value of 1 checks Linear, the handler computes 1,
            // which equals the old value, so nothing is written.
            resolverRotative_Linear_radioButton_Click(resolverRotative_radioButton, new EventArgs());
        }

        /// <summary>
        /// on click event function.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Event args.</param>
        private void resolverRotative_Linear_radioButton_Click(object sender, EventArgs e)
        {
            try
            {
                GetParaSet();

                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (axis != null)
                {
                    // Rotative maps to 0 and linear to 1, the same encoding the init code reads.
                    long new_in_out = resolverRotative_radioButton.Checked ? 0 : 1;
                    UInt32 para_id = axis.AxisParaID((UInt32)ParameterList.ENC_CH1_Settings);
                    long old_in_out = ParaView.ParaSet.Parameter(para_id)[(UInt32)ENC_CH1_Settings_indices.IsLinear].DirectAsInt;

                    // Writing only on change leaves the parameter untouched when the current
                    // choice is applied again.
                    if (new_in_out != old_in_out)
                    {
                        ParaView.ParaSet.Parameter(para_id)[(UInt32)ENC_CH1_Settings_indices.IsLinear].DirectAsInt = new_in_out;
                    }
                }

                // Both panels share one spot, 37 px below and 3 px left of label8. Example: label8
                // at (10,100) puts the panel at (7,137). Only one of the two panels is visible at
                // a time.
                Point point = label8.Location;
                point.Y += 37;   
                point.X -= 3;

                if (resolverRotative_radioButton.Checked)
                {
                    resolver_gear_panel.Location = point;
                    resolver_gear_panel.Visible = true;
                    resolverLinear_panel.Visible = false;
                }
                else
                {
                    resolverLinear_panel.Location = point;
                    resolverLinear_panel.Visible = true;
                    resolver_gear_panel.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Failures become warnings instead of propagating out of the click.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// on click event function.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Event args.</param>
        private void encoderDetection_button_Click(object sender, EventArgs e)
        {
            // Fetches the current parameter set and device and clears the message buffer before
            // the test-signal helper is initialized with them.
            GetParaSet();
            GetActualDevice();
            AutomaticFunctionMessageBuffer.Clear();
            
            x2testSignalFunctions.Init(null, device, ParaView.ParaSet, LinkObject);

            // When the helper reports that detection started, the hourglass cursor is shown and
            // passed on through NewCursor; otherwise the control goes back to the default cursor.
            if (x2testSignalFunctions.EncoderOffsetDetection())
            {
                byte[] files_cursor = Files.hourglass;

                try
                {
                    // The handle is created only while it is still zero, so later clicks reuse it.
                    if (hCursor == IntPtr.Zero) hCursor = CreateIconFromResource(files_cursor, (uint)files_cursor.Length, false, 0x00030000);
                    Cursor cursor = new Cursor(hCursor);
                    Cursor = cursor;
                    NewCursor(cursor);
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
            }
            else
            {
                Cursor cursor = Cursors.Default;
                Cursor = cursor;
            }
        }

        /// <summary>
        /// Win32 call that builds an icon or cursor from resource bytes; passing false for fIcon
        /// makes it a cursor.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr CreateIconFromResource(byte[] presbits, uint dwResSize, bool fIcon, uint dwVer);

        /// <summary>
        /// Checks endcoder intialization buttons.
        /// </summary>
        private void CheckEncoderInitializationButtonEnabled()
        {
            try
            {
                GetParaSet();
                GetActualDevice();

                // The button needs bit 2 (value 4) of the system state to be set.
                bool state_enable = (ParaView.ParaSet.Parameter((uint)ParameterList.MPRO_DRVCOM_SystemState)[0].DirectAsInt & 4L) == 4L;
                IParaAxis actualAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                bool detection_started_yet = false;
                bool error_state = false;

                if (actualAxis != null)
                {
                    UInt32 para_id = actualAxis.AxisParaID((UInt32)ParameterList.MPRO_DRVCOM_ControlWord);
                    long state = ParaView.ParaSet.Parameter(para_id)[0].DirectAsInt;

                    // Bit 4 (16) of the control word means detection has started, and bit 0 (1) is
                    // treated as an error. Example: state 17 sets both, so the button is disabled.
                    detection_started_yet = ((16L & state) != 0);
                    error_state = ((1L & state) != 0);
                }

                // Every condition must hold. If no device is found, this access throws, and the
                // catch below logs a warning and leaves Enabled as it was.
                encoderOffsetDetection_resolver_button.Enabled = BService.Instance.Project.Online && device.Online
                        && !device.ControlMenuLocked && actualAxis != null && !actualAxis.ControlMenuLocked
                        && !error_state && state_enable && detection_started_yet;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Called when [timer_ActivateAllowedChecker tick].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Goes on only when a controller exists and Stop returns true; otherwise the tick is
            // skipped without a restart.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
                CheckEncoderInitializationButtonEnabled();
            }
            catch (Exception exception)
            {
                BService.Instance.ShowException(exception, this);
            }
            finally
            {
                if (ActivateAllowedTimer != null)
                {
                    // Runs even after an exception so the periodic check keeps going, unless Close
                    // has already cleared the controller.
                    ActivateAllowedTimer.Start();
                }
            }
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public override void Close()
        {
            // Closes the base first, then closes the timer controller and sets it to null so any
            // later tick returns at once.
            base.Close();

            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
            if (ParaView != null)
            {
                ParaView.ShutDown();
            }
        }
        #endregion
    }
}
