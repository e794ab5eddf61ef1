/*
 * Shows the state of one axis in a bordered panel. Setting Axis, directly or through the
 * constructor, runs Init. Init binds paraView1, finds the parameter set by searching backward from
 * the axis, resets the brake display to grey and "activated", and hands timer1 over to a timer
 * controller. On each tick the controller is stopped, the axis and error state are refreshed, the
 * status text, the quit-error button and the brake LED are updated, and the controller is started
 * again. Close ends the polling by closing the controller and dropping it.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SOC.VisuTools.Properties;

using GeneralRessources = Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.SOC.VisuTools
{
    public partial class x2SingleAxisStateControl : UserControl
    {
        /// <summary>
        /// Parameter numbers that are turned into axis-specific IDs with axis.AxisParaID before
        /// they are read from the parameter set.
        /// </summary>
        public enum ParameterList : int
        {
            MPRO_BRK_Lock = 2310,
            MPRO_BRK_Status = 2313,
            MPRO_OUTPUT_FS_MOTBRK = 2318,
            MPRO_INPUT_StatusWord = 2332,
            MPRO_INPUT_ControlWord = 2333,
        }

        public enum MPRO_BRK_Lock_value : int
        {
            Off = 0,
            Lock = 1,
            Open = 2,
        }

        /// <summary>
        /// Modes read from MPRO_OUTPUT_FS_MOTBRK; CheckBrakeLED switches on these numeric values,
        /// so the values and the switch cases must stay in step.
        /// </summary>
        public enum MPRO_OUTPUT_FS_MOTBRK_value : int
        {
            NONE = 0,
            INT = 1,
            EXT = 2,
            FEEDB = 3,
            INT_FEEDB = 4,
            SDC = 5
        }

        IParaView ParaView;
        /// <summary>
        /// The last brake state shown; the LED and label are rewritten only when a newly computed
        /// state differs from it. Init resets it to false to match the grey LED it sets.
        /// </summary>
        bool brakeOpenOld;

        public x2SingleAxisStateControl()
        {
            InitializeComponent();
        }

        public x2SingleAxisStateControl(IParaAxis axis)
            : this()
        {
            Axis = axis;
            Init();
        }

        IParaAxis axis;
        public IParaAxis Axis
        {
            get { return axis; }
            set
            {
                axis = value;

                // A null axis is only stored; the icon and Init are skipped, so the control stays
                // unbound until a non-null axis is given.
                if (value == null) return;
                _icon.Image = value.Icon40;
                Init();
            }
        }

        void Init()
        {
            try
            {
                paraView1.ParentControl = this;
                ParaView = paraView1;

                brakeOpenOld = false;

                brakeLed_panel.BackgroundImage = Vendor.DriveServiceTool.GeneralRessources.Images.Led_grey_16x16;
                brakeLED_label.Text = Resource1.BrakeActivated_TEXT;

                GetParaSet();
                // timer1 is disabled and wrapped by the controller, which the tick handler then
                // stops and restarts.
                timer1.Enabled = false;
                Timer = BService.Instance.GetTimerController(timer1, this);
                Timer.Enabled = true;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        void GetParaSet()
        {
            // If no IParaSet is found, ParaSet becomes null, and the later brake reads then throw
            // into the catch block of CheckBrakeLED.
            ParaView.ParaSet = Axis.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        ITimerController Timer;
        string axisName
        {
            get
            {
                // Name shown on the error LED: the alias when it is not empty, otherwise TextId.
                if (Axis != null && !Axis.Alias.Equals(""))
                    return Axis.Alias;
                else
                    return Axis.TextId;
            }
        }

        private void CheckBrakeLED()
        {
            try
            {
                bool value = false;
                // Integer value of the first element of the axis's brake-output mode parameter;
                // for example, a value of 1 selects the INT case.
                long IndMode = Convert.ToInt32(ParaView.ParaSet.Parameter(axis.AxisParaID((uint)ParameterList.MPRO_OUTPUT_FS_MOTBRK))[0].DirectAsInt);
                switch (IndMode)
                {
                    case (int)MPRO_OUTPUT_FS_MOTBRK_value.NONE:

                        break;
                    case (int)MPRO_OUTPUT_FS_MOTBRK_value.INT:
                        uint BrkStatusId = axis.AxisParaID((uint)ParameterList.MPRO_BRK_Status);
                        // Tests bit 0x0400 of the brake status: 0x0C00 masks to 0x0400 and shows
                        // the brake as released, while 0x0800 masks to 0 and leaves it shown as
                        // activated.
                        if ((Convert.ToInt32(ParaView.ParaSet.Parameter(BrkStatusId)[0].DirectAsInt) & 0x0400) == 0x0400)
                        {
                            value = true; 
                        }
                        break;
                    case (int)MPRO_OUTPUT_FS_MOTBRK_value.EXT:
                        // This case tests bit 0x0080 of the MPRO_INPUT_StatusWord parameter.
                        uint ControlWordID = axis.AxisParaID((uint)ParameterList.MPRO_INPUT_StatusWord);
                        long ControlWord = Convert.ToInt32(ParaView.ParaSet.Parameter(ControlWordID)[0].DirectAsInt);
                        if ((ControlWord & 0x0080) == 0x0080)
                        {
                            value = true; 
                        }
                        break;
                    case (int)MPRO_OUTPUT_FS_MOTBRK_value.FEEDB:
                        // This case tests bit 0x0080 of the MPRO_INPUT_ControlWord parameter.
                        uint feedbackWordID = axis.AxisParaID((uint)ParameterList.MPRO_INPUT_ControlWord);
                        long feedbackWord = Convert.ToInt32(ParaView.ParaSet.Parameter(feedbackWordID)[0].DirectAsInt);
                        if ((feedbackWord & 0x0080) == 0x0080)
                        {
                            value = true; 
                        }
                        break;
                    case (int)MPRO_OUTPUT_FS_MOTBRK_value.INT_FEEDB:                        
                        BrkStatusId = axis.AxisParaID((uint)ParameterList.MPRO_BRK_Status);
                        long BrkStatus = Convert.ToInt32(ParaView.ParaSet.Parameter(BrkStatusId)[0].DirectAsInt);
                        feedbackWordID = axis.AxisParaID((uint)ParameterList.MPRO_INPUT_ControlWord);
                        feedbackWord = Convert.ToInt32(ParaView.ParaSet.Parameter(feedbackWordID)[0].DirectAsInt);
                        // Both checks must pass: bit 0x0400 of the status and bit 0x0080 of the
                        // control word parameter.
                        if ((BrkStatus & 0x0400) == 0x0400 &&  (feedbackWord & 0x0080) == 0x0080)
                        {
                            value = true;
                        }
                        break;
                    case (int)MPRO_OUTPUT_FS_MOTBRK_value.SDC:
                        BrkStatusId = axis.AxisParaID((uint)ParameterList.MPRO_BRK_Status);
                        if ((Convert.ToInt32(ParaView.ParaSet.Parameter(BrkStatusId)[0].DirectAsInt) & 0x0400) == 0x0400)
                        {
                            value = true;
                        }
                        break;
                    // NONE and unknown modes leave value false, which shows the brake as
                    // activated.
                    default:
                        break;
                }               

                if (value != brakeOpenOld)
                {
                    brakeLed_panel.BackgroundImage = value ? Vendor.DriveServiceTool.GeneralRessources.Images.Led_green_16x16 : Vendor.DriveServiceTool.GeneralRessources.Images.Led_grey_16x16;
                    brakeLED_label.Text = value ? Resource1.BrakeReleased_TEXT : Resource1.BrakeActivated_TEXT;
                    brakeOpenOld = value;
                }
            }
            catch (Exception ex)
            {
                // A failed read becomes a warning rather than a dialog, so a missing parameter
                // does not raise a dialog on every tick.
                BService.Instance.MessageCollection.AddWarning(ex);
            }

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The tick runs only if Timer.Stop() returns true. This return comes before the try
            // block, so the restart in finally does not happen in these cases.
            if (Axis == null || Timer == null || !Timer.Stop()) return;
            try
            {
                Axis.AxisState_UpdateAnyTime();
                Axis.ErrorState_UpdateAnyTime();

                string status = Axis.AxisState_Cached;

                _ErrorState.State = Axis.ErrorState_Cached;

                // When an error is active, the current error is refreshed and its description is
                // added after " :" in the status text.
                if (_ErrorState.State)
                {
                    Axis.ActualError_UpdateAnyTime();
                    status += " :" + Axis.ActualError_Cached.Description;
                }

                _ErrorState.Text = axisName;
                _SystemStatusText.Text = status;

                // The quit button is enabled only while an error is active and the axis is online.
                _QuitErrorButton.Enabled = Axis.ErrorState_Cached && Axis.Online;

                CheckBrakeLED();

            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // The controller restarts even after an exception; the null check skips the
                // restart once Close has cleared Timer.
                if (Timer != null) Timer.Start();
            }
        }

        /// <summary>
        /// Stops polling for good: the controller is closed and cleared, so any later tick returns
        /// at once.
        /// </summary>
        public void Close()
        {
            if (Timer != null)
            {
                Timer.Close();
                Timer = null;
            }
        }

        private void _QuitErrorButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the axis error through the ErrorState setter; any failure is shown with
                // this control as owner.
                Axis.ErrorState = false;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
    }
}
