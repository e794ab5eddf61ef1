/*
 * Shows a read-only description page for a multi-axis drive device. Construction with a group
 * finds the device and its parameter set by searching backward from the linked object. It then
 * shows one panel per axis the device reports and fills labels with operating times, control and
 * operating modes, motor and encoder entries, supply-unit details and the connected device part.
 * Controls bound to fixed parameter numbers are set up in InitializeComponent. The hand-filled
 * labels are refreshed by a one-second timer that repeats most of the startup reads. Stopping the
 * parameter view drops that timer and ends the refresh cycle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.SOCKernel;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// Uses members of the SignedAppli base: LinkObject, ParaView, Guid, Description and the
    /// Designed* fields. init needs LinkObject to resolve the parameter set.
    /// </summary>
    public class SOCMX_DeviceDescription : SignedAppli
    {
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label axis1Time_label;
        private SubParaValueLabel subParaValueLabel33;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private SubParaValueLabel subParaValueLabel52;
        private System.Windows.Forms.Label label78;
        private SubParaValueLabel subParaValueLabel53;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private SubParaValueLabel subParaValueLabel55;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label96;
        private SubParaValueLabel subParaValueLabel60;
        private SubParaValueLabel subParaValueLabel61;
        private SubParaValueLabel subParaValueLabel62;
        private System.Windows.Forms.Label axis3Time_label;
        private System.Windows.Forms.Label axis2Time_label;
        private System.Windows.Forms.Label totalTime_label;
        private System.Windows.Forms.Label axis1ControlMode_label;
        private System.Windows.Forms.Label axis1EncoderTorque_label;
        private System.Windows.Forms.Label axis1Motor_label;
        private System.Windows.Forms.Label axis1OperationalMode_label;
        private System.Windows.Forms.Label axis3ControlMode_label;
        private System.Windows.Forms.Label axis3EncoderTorque_label;
        private System.Windows.Forms.Label axis3Motor_label;
        private System.Windows.Forms.Label axis3OperationalMode_label;
        private System.Windows.Forms.Label axis2ControlMode_label;
        private System.Windows.Forms.Label axis2EncoderTorque_label;
        private System.Windows.Forms.Label axis2Motor_label;
        private System.Windows.Forms.Label axis2OperationalMode_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label axis1EncoderPosition_label;
        private System.Windows.Forms.Label axis1EncoderSpeed_label;
        private System.Windows.Forms.Label axis2EncoderPosition_label;
        private System.Windows.Forms.Label axis2EncoderSpeed_label;
        private System.Windows.Forms.Label axis3EncoderPosition_label;
        private System.Windows.Forms.Label axis3EncoderSpeed_label;

        private System.Windows.Forms.Label label_SupplyUnitFirmware;
        private SubParaValueLabel subParaValueLabel_SupplyUnitFirmware;
        /// <summary>
        /// The three axis panels map to axis ids 0, 1 and 2. CheckAxisAvailability only ever makes
        /// them visible.
        /// </summary>
        private System.Windows.Forms.Panel axis1_panel;
        private System.Windows.Forms.Panel axis3_panel;
        private System.Windows.Forms.Panel axis2_panel;
        private SubParaValueLabel subParaValueLabel1;
        /// <summary>
        /// Hidden at the start of init. CheckSupplyUnit then decides its visibility on every pass.
        /// </summary>
        private System.Windows.Forms.Panel VSE_panel;
        private SubParaValueLabel subParaValueLabel3;
        private SubParaValueLabel subParaValueLabel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Receives one of two resource texts, chosen by the device's IsMasterDevice state in
        /// CheckDevicePart.
        /// </summary>
        private System.Windows.Forms.Label _DevicePart;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Set only by the group constructor, and stays null after the parameterless one. Every
        /// axis method casts it to IParaMultiAxisDevice and iterates its Axis collection.
        /// </summary>
        private IParaDevice device = null;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. It is set to null on view shutdown, and the tick
        /// handler treats null as the signal to stop refreshing.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        /// <summary>
        /// Owned by components, so Dispose releases it along with the container.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;

        /// <summary>
        /// Names for hardware-version option codes. Each trailing comment repeats the member name
        /// as text.
        /// </summary>
        public enum DV_HwVersion_Option_Revision_value : int
        {
            NO_OPTION = 0,                                // "NO_OPTION"
            UNKNOWN = 1,                                  // "UNKNOWN"
            SDC_SINCOS_ENC_V0 = 2,                        // "SDC_SINCOS_ENC_V0"
            SDC_SINCOS_V0 = 3,                            // "SDC_SINCOS_V0"
            SDC_RESOLVER_ENC_V0 = 4,                      // "SDC_RESOLVER_ENC_V0"
            SDC_RESOLVER_V0 = 5,                          // "SDC_RESOLVER_V0"
            SDC_SINCOS_ENC_V1 = 6,                        // "SDC_SINCOS_ENC_V1"
            SDC_SINCOS_V1 = 7,                            // "SDC_SINCOS_V1"
            SDC_RESOLVER_ENC_V1 = 8,                      // "SDC_RESOLVER_ENC_V1"
            SDC_RESOLVER_V1 = 9,                          // "SDC_RESOLVER_V1"
        }

        public enum DV_HwVersion_Revision_value : int
        {
            UNKNOWN = 0,                                  // "UNKNOWN"
            SD0_REV_0 = 1,                                // "SD0_REV_0"
            SD0_REV_1 = 2,                                // "SD0_REV_1"
            SD0_REV_2 = 3,                                // "SD0_REV_2"
            SD0_REV_3 = 4,                                // "SD0_REV_3"
            SDC_REV_0 = 5,                                // "SDC_REV_0"
        }
        /// <summary>
        /// Base parameter numbers. Per-axis entries are passed through IParaAxis.AxisParaID to
        /// reach the copy for a given axis. The literal 46 read in CalculateOperationalTime equals
        /// MON_OperationTime.
        /// </summary>
        public enum ParameterList : int
        {
            DV_HwVersion = 17,
            MON_OperationTime = 46,
            DV_SAFETY_FW_version_SR1 = 157,
            SUPPLY_Information = 702,
            SUPPLY_SlowPara = 704,
            ENC_CH1_Settings = 2848,
            CON_CfgCon = 2962,
            MOT_Para = 2964,
            ENC_CH_Set = 3057,
            MON_OperationEnTime = 3064,
            ModesOfOperationDisplay = 24673,
            TypeLabelDevice = 132640,
        }
        /// <summary>
        /// Sets the page metadata and builds the controls only. No device, parameter set or timer
        /// is wired here, because init is not called. InitializeComponent then overwrites
        /// Description, DesignedFor and Guid with its own values.
        /// </summary>
        public SOCMX_DeviceDescription()
        {
            this.Guid = new Guid("64cc2d70-aa42-49e5-b38c-27ea90f861ad");
            this.Description = "Device description SOCMX";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne CM";

            this.InitializeComponent();
        }
        /// <summary>
        /// The base constructor runs first. The device is resolved before init because every read
        /// in init walks its axes.
        /// </summary>
        public SOCMX_DeviceDescription(IDmObject group)
            : base(group)
        {
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            this.init();
        }

        /// <summary>
        /// args[0] names a child of the current project. An empty args array throws
        /// IndexOutOfRangeException before any page setup runs.
        /// </summary>
        public SOCMX_DeviceDescription(string[] args)
            : this((BService.Instance.Project as IDmObject).ChildAt(args[0]))
        {
        }
        /// <summary>
        /// The call order matters. Controls must exist before anything touches them. ParaView must
        /// be assigned before GetParaSet writes through it. All reads must use that parameter set.
        /// The timer starts last, so the first tick follows a fully filled page.
        /// </summary>
        private void init()
        {
            // Der InitializeComponent-Aufruf ist für den Windows Form-Designer erforderlich.
            this.InitializeComponent();

            paraView1.ParentControl = this;
            this.ParaView = paraView1;
            // Lets the page stop its own refresh timer when the parameter view shuts down.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            this.GetParaSet();
            // Starts hidden so the supply panel appears only when CheckSupplyUnit finds data.
            VSE_panel.Visible = false;

            this.CheckAxisAvailability();
            this.CalculateOperationalTime();
            this.RetrieveOperationalModes();
            this.CheckSupplyUnitFirmware();
            this.CheckSupplyUnit();
            this.CheckDevicePart();

            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Stopping and nulling the controller makes the next tick return at its null check. The
        /// tick's finally block also skips the restart.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Repeats the backward search from the constructor, but starts from LinkObject instead of
        /// the group argument.
        /// </summary>
        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }
        
        /// <summary>
        /// Axis ids 0, 1 and 2 each show a caption label, a time label and a detail panel. Any
        /// other id matches no case and is ignored.
        /// </summary>
        private void CheckAxisAvailability()
        {
            foreach (IParaAxis axis in (device as IParaMultiAxisDevice).Axis)
            {
                switch(axis.Id)
                {
                    case 0:
                        label96.Visible = true;
                        axis1Time_label.Visible = true;
                        axis1_panel.Visible = true;
                        break;
                    case 1:
                        label73.Visible = true;
                        axis2Time_label.Visible = true;
                        axis2_panel.Visible = true;
                        break;
                    case 2:
                        label69.Visible = true;
                        axis3Time_label.Visible = true;
                        axis3_panel.Visible = true;
                        break;
                }
            }
        }
        private void CalculateOperationalTime()
        {
            // The total operating time is read as whole seconds. For example, 90061 s becomes 1 d
            // 1 h 1 m 1 s. TimeSpan.Days is unbounded, while hours, minutes and seconds stay below
            // 24, 60 and 60. A value outside the Int32 range makes Convert.ToInt32 throw.
            TimeSpan time = TimeSpan.FromSeconds(Convert.ToInt32(ParaView.ParaSet.Parameter(46)[0].DirectAsInt));
            // This total line puts three spaces between units. The per-axis lines below use four.
            totalTime_label.Text = string.Format("{0} d   {1} h   {2} m   {3} s", time.Days, time.Hours, time.Minutes, time.Seconds);
            foreach (IParaAxis axis in (device as IParaMultiAxisDevice).Axis)
            {
                // Maps the base number to this axis's own operating-time parameter, so each axis
                // shows its own count.
                uint currentID = axis.AxisParaID((uint)ParameterList.MON_OperationEnTime);
                time = TimeSpan.FromSeconds(Convert.ToInt32(ParaView.ParaSet.Parameter(currentID)[0].DirectAsInt));
                switch (axis.Id)
                {
                        case 0:
                        axis1Time_label.Text = string.Format("{0} d    {1} h    {2} m    {3} s", time.Days, time.Hours, time.Minutes, time.Seconds);
                        break;
                        case 1:
                        axis2Time_label.Text = string.Format("{0} d    {1} h    {2} m    {3} s", time.Days, time.Hours, time.Minutes, time.Seconds);
                        break;
                        case 2:
                        axis3Time_label.Text = string.Format("{0} d    {1} h    {2} m    {3} s", time.Days, time.Hours, time.Minutes, time.Seconds);
                        break;
                }
            }
        }
        /// <summary>
        /// Reads six per-axis entries and writes them to the axis's panel. Sub-index 14 of MOT_Para
        /// fills the motor label. Sub-indices 0, 1 and 2 of ENC_CH_Set fill speed, position and
        /// torque. Each panel header becomes the axis's ToString() followed by a colon.
        /// </summary>
        private void RetrieveOperationalModes()
        {
            foreach (IParaAxis axis in (device as IParaMultiAxisDevice).Axis)
            {
                uint currentID = axis.AxisParaID((uint)ParameterList.CON_CfgCon);
                string tempControlMode = ParaView.ParaSet.Parameter(currentID)[0].DirectAsString;

                currentID = axis.AxisParaID((uint)ParameterList.ModesOfOperationDisplay);
                string tempOperationalMode = ParaView.ParaSet.Parameter(currentID)[0].DirectAsString;

                currentID = axis.AxisParaID((uint)ParameterList.MOT_Para);
                string tempMotor = ParaView.ParaSet.Parameter(currentID)[14].DirectAsString;

                currentID = axis.AxisParaID((uint)ParameterList.ENC_CH_Set);
                // The sub-indices are read as 2, 0, 1 and routed to torque, speed and position
                // respectively. Keep these pairings if the assignments below change.
                string tempEncoderTorque = ParaView.ParaSet.Parameter(currentID)[2].DirectAsString;
                string tempEncoderSpeed = ParaView.ParaSet.Parameter(currentID)[0].DirectAsString;
                string tempEncoderPosition = ParaView.ParaSet.Parameter(currentID)[1].DirectAsString;

                switch (axis.Id)
                {
                    case 0:
                        axis1ControlMode_label.Text = tempControlMode;
                        axis1OperationalMode_label.Text = tempOperationalMode;
                        axis1Motor_label.Text = tempMotor;
                        axis1EncoderTorque_label.Text = tempEncoderTorque;
                        axis1EncoderSpeed_label.Text = tempEncoderSpeed;
                        axis1EncoderPosition_label.Text = tempEncoderPosition;
                        label60.Text = axis.ToString() + ":";
                        break;
                    case 1:
                        axis2ControlMode_label.Text = tempControlMode;
                        axis2OperationalMode_label.Text = tempOperationalMode;
                        axis2Motor_label.Text = tempMotor;
                        axis2EncoderTorque_label.Text = tempEncoderTorque;
                        axis2EncoderSpeed_label.Text = tempEncoderSpeed;
                        axis2EncoderPosition_label.Text = tempEncoderPosition;
                        label55.Text = axis.ToString() + ":";
                        break;
                    case 2:
                        axis3ControlMode_label.Text = tempControlMode;
                        axis3OperationalMode_label.Text = tempOperationalMode;
                        axis3Motor_label.Text = tempMotor;
                        axis3EncoderTorque_label.Text = tempEncoderTorque;
                        axis3EncoderSpeed_label.Text = tempEncoderSpeed;
                        axis3EncoderPosition_label.Text = tempEncoderPosition;
                        label50.Text = axis.ToString() + ":";
                        break;
                }
            }
        }
        /// <summary>
        /// An empty string at sub-index 0 of SUPPLY_Information hides the firmware caption and
        /// value. Any other text shows them. This runs only from init, so the row is not
        /// re-evaluated on timer ticks.
        /// </summary>
        private void CheckSupplyUnitFirmware()
        {
            if (ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_Information)[0].DirectAsString=="")
            {
                label_SupplyUnitFirmware.Visible = false;
                subParaValueLabel_SupplyUnitFirmware.Visible = false;
            }
            else 
            { 
                label_SupplyUnitFirmware.Visible = true;
                subParaValueLabel_SupplyUnitFirmware.Visible = true; 
            }
        }
        /// <summary>
        /// Sub-indices 39 and 40 of SUPPLY_SlowPara are read. These are the same entries that
        /// subParaValueLabel2 and subParaValueLabel3 display inside VSE_panel. The panel is shown
        /// only when sub-index 39 is non-empty. Any exception from either read hides it instead of
        /// propagating.
        /// </summary>
        private void CheckSupplyUnit()
        {
            try
            {
                string temp1 = ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_SlowPara)[39].AsString;
                int temp2 = (int)ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_SlowPara)[40].AsInt;

                if (temp1 == "")
                {
                    VSE_panel.Visible = false;
                }
                else
                {
                    VSE_panel.Visible = true;
                }
            }
            catch(Exception ex)
            {
                string s = ex.Message;
                VSE_panel.Visible = false;
            }
        }
        /// <summary>
        /// Only an SOCMX device fills the device-part label. The label text depends on
        /// IsMasterDevice, read after Update_IsMasterDevice(true). Any other device adds an error
        /// to the message collection and leaves the label unchanged. That branch runs again on
        /// every timer tick.
        /// </summary>
        private void CheckDevicePart()
        {
            SOCMX tempDevice = device as SOCMX;
            if (tempDevice != null)
            {
                tempDevice.Update_IsMasterDevice(true);
                _DevicePart.Text = (tempDevice.IsMasterDevice) ? Resource1.SubsystemA_Text : Resource1.SubsystemB_Text;
            }
            else
                BService.Instance.MessageCollection.AddError(new Exception(string.Format("Device {0} is not suitable for mask \"Device description\" ({1})", device, this.Guid)));
        }

        // Update
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Null means the parameter view has shut down, so no refresh happens and no restart
            // follows.
            if (ActivateAllowedTimer == null)
                return;

            // The tick proceeds only when Stop reports true. Otherwise it returns without
            // restarting the controller. The controller stays stopped while the reads run, so the
            // next tick is scheduled only after this refresh ends.
            if (!ActivateAllowedTimer.Stop())
                return;

            try
            {
                // Axis visibility and the firmware row are not repeated here. They keep the state
                // set during init.
                this.CheckDevicePart();
                this.CalculateOperationalTime();
                this.RetrieveOperationalModes();
                this.CheckSupplyUnit();
            }
            catch (Exception ex)
            {
                // A failing read is reported through the service. Control still reaches finally,
                // so refreshing continues.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Re-checked because the shutdown handler may have cleared the controller before
                // this point. Restarting a cleared controller is skipped.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        /// <summary>
        /// The components container owns the refresh timer, so disposing it stops further ticks
        /// before base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Most sizes, positions and texts come from the form's resources. Each SubParaValueLabel
        /// is bound by string IdPara and IdSubPara values, and all use a Timer_ms of 3000. The
        /// refresh timer ticks every 1000 ms and is wired to the tick handler here. The page
        /// metadata assigned here replaces what the parameterless constructor set before calling
        /// this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOCMX_DeviceDescription));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.VSE_panel = new System.Windows.Forms.Panel();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();

            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.axis3_panel = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.axis3EncoderPosition_label = new System.Windows.Forms.Label();
            this.axis3OperationalMode_label = new System.Windows.Forms.Label();
            this.axis3EncoderSpeed_label = new System.Windows.Forms.Label();
            this.axis3Motor_label = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.axis3EncoderTorque_label = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.axis3ControlMode_label = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.axis2_panel = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.axis2OperationalMode_label = new System.Windows.Forms.Label();
            this.axis2EncoderPosition_label = new System.Windows.Forms.Label();
            this.axis2Motor_label = new System.Windows.Forms.Label();
            this.axis2EncoderSpeed_label = new System.Windows.Forms.Label();
            this.axis2EncoderTorque_label = new System.Windows.Forms.Label();
            this.axis2ControlMode_label = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.axis1_panel = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.axis1OperationalMode_label = new System.Windows.Forms.Label();
            this.axis1Motor_label = new System.Windows.Forms.Label();
            this.axis1EncoderPosition_label = new System.Windows.Forms.Label();
            this.axis1EncoderTorque_label = new System.Windows.Forms.Label();
            this.axis1EncoderSpeed_label = new System.Windows.Forms.Label();
            this.axis1ControlMode_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_SupplyUnitFirmware = new System.Windows.Forms.Label();
            this.subParaValueLabel_SupplyUnitFirmware = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.totalTime_label = new System.Windows.Forms.Label();
            this.axis3Time_label = new System.Windows.Forms.Label();
            this.axis2Time_label = new System.Windows.Forms.Label();
            this.axis1Time_label = new System.Windows.Forms.Label();
            this.subParaValueLabel33 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label69 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.subParaValueLabel52 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label78 = new System.Windows.Forms.Label();
            this.subParaValueLabel53 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.subParaValueLabel55 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this._DevicePart = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.subParaValueLabel60 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel61 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel62 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            this.VSE_panel.SuspendLayout();
            this.axis3_panel.SuspendLayout();
            this.axis2_panel.SuspendLayout();
            this.axis1_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.VSE_panel);
            this.panel2.Controls.Add(this.subParaValueLabel1);
            this.panel2.Controls.Add(this.axis3_panel);
            this.panel2.Controls.Add(this.axis2_panel);
            this.panel2.Controls.Add(this.axis1_panel);
            this.panel2.Controls.Add(this.label_SupplyUnitFirmware);
            this.panel2.Controls.Add(this.subParaValueLabel_SupplyUnitFirmware);
            this.panel2.Controls.Add(this.totalTime_label);
            this.panel2.Controls.Add(this.axis3Time_label);
            this.panel2.Controls.Add(this.axis2Time_label);
            this.panel2.Controls.Add(this.axis1Time_label);
            this.panel2.Controls.Add(this.subParaValueLabel33);
            this.panel2.Controls.Add(this.label69);
            this.panel2.Controls.Add(this.label73);
            this.panel2.Controls.Add(this.label74);
            this.panel2.Controls.Add(this.subParaValueLabel52);
            this.panel2.Controls.Add(this.label78);
            this.panel2.Controls.Add(this.subParaValueLabel53);
            this.panel2.Controls.Add(this.label79);
            this.panel2.Controls.Add(this.label80);
            this.panel2.Controls.Add(this.label81);
            this.panel2.Controls.Add(this.label82);
            this.panel2.Controls.Add(this.label84);
            this.panel2.Controls.Add(this.label85);
            this.panel2.Controls.Add(this.label86);
            this.panel2.Controls.Add(this.subParaValueLabel55);
            this.panel2.Controls.Add(this._DevicePart);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label87);
            this.panel2.Controls.Add(this.label89);
            this.panel2.Controls.Add(this.label91);
            this.panel2.Controls.Add(this.label94);
            this.panel2.Controls.Add(this.label96);
            this.panel2.Controls.Add(this.subParaValueLabel60);
            this.panel2.Controls.Add(this.subParaValueLabel61);
            this.panel2.Controls.Add(this.subParaValueLabel62);
            this.panel2.Name = "panel2";
            // 
            // VSE_panel
            // 
            this.VSE_panel.Controls.Add(this.subParaValueLabel3);
            this.VSE_panel.Controls.Add(this.subParaValueLabel2);
            this.VSE_panel.Controls.Add(this.label16);
            this.VSE_panel.Controls.Add(this.label14);
            this.VSE_panel.Controls.Add(this.label12);
            resources.ApplyResources(this.VSE_panel, "VSE_panel");
            this.VSE_panel.Name = "VSE_panel";
            // 
            // subParaValueLabel3
            // 
            this.subParaValueLabel3.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "704";
            this.subParaValueLabel3.IdSubPara = "40";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel3.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.Tag = "";
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel3.Timer_ms = 3000;
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // subParaValueLabel2
            // 
            this.subParaValueLabel2.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.IdPara = "704";
            this.subParaValueLabel2.IdSubPara = "39";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.Tag = "";
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel2.Timer_ms = 3000;
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaValueLabel1
            // 
            this.subParaValueLabel1.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "8";
            this.subParaValueLabel1.IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.Tag = "";
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel1.Timer_ms = 3000;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // axis3_panel
            // 
            this.axis3_panel.Controls.Add(this.label50);
            this.axis3_panel.Controls.Add(this.label54);
            this.axis3_panel.Controls.Add(this.label53);
            this.axis3_panel.Controls.Add(this.label52);
            this.axis3_panel.Controls.Add(this.label51);
            this.axis3_panel.Controls.Add(this.axis3EncoderPosition_label);
            this.axis3_panel.Controls.Add(this.axis3OperationalMode_label);
            this.axis3_panel.Controls.Add(this.axis3EncoderSpeed_label);
            this.axis3_panel.Controls.Add(this.axis3Motor_label);
            this.axis3_panel.Controls.Add(this.label7);
            this.axis3_panel.Controls.Add(this.axis3EncoderTorque_label);
            this.axis3_panel.Controls.Add(this.label8);
            this.axis3_panel.Controls.Add(this.axis3ControlMode_label);
            this.axis3_panel.Controls.Add(this.label9);
            resources.ApplyResources(this.axis3_panel, "axis3_panel");
            this.axis3_panel.Name = "axis3_panel";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // axis3EncoderPosition_label
            // 
            resources.ApplyResources(this.axis3EncoderPosition_label, "axis3EncoderPosition_label");
            this.axis3EncoderPosition_label.Name = "axis3EncoderPosition_label";
            // 
            // axis3OperationalMode_label
            // 
            resources.ApplyResources(this.axis3OperationalMode_label, "axis3OperationalMode_label");
            this.axis3OperationalMode_label.Name = "axis3OperationalMode_label";
            // 
            // axis3EncoderSpeed_label
            // 
            resources.ApplyResources(this.axis3EncoderSpeed_label, "axis3EncoderSpeed_label");
            this.axis3EncoderSpeed_label.Name = "axis3EncoderSpeed_label";
            // 
            // axis3Motor_label
            // 
            resources.ApplyResources(this.axis3Motor_label, "axis3Motor_label");
            this.axis3Motor_label.Name = "axis3Motor_label";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // axis3EncoderTorque_label
            // 
            resources.ApplyResources(this.axis3EncoderTorque_label, "axis3EncoderTorque_label");
            this.axis3EncoderTorque_label.Name = "axis3EncoderTorque_label";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // axis3ControlMode_label
            // 
            resources.ApplyResources(this.axis3ControlMode_label, "axis3ControlMode_label");
            this.axis3ControlMode_label.Name = "axis3ControlMode_label";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // axis2_panel
            // 
            this.axis2_panel.Controls.Add(this.label55);
            this.axis2_panel.Controls.Add(this.label59);
            this.axis2_panel.Controls.Add(this.label58);
            this.axis2_panel.Controls.Add(this.label57);
            this.axis2_panel.Controls.Add(this.label56);
            this.axis2_panel.Controls.Add(this.axis2OperationalMode_label);
            this.axis2_panel.Controls.Add(this.axis2EncoderPosition_label);
            this.axis2_panel.Controls.Add(this.axis2Motor_label);
            this.axis2_panel.Controls.Add(this.axis2EncoderSpeed_label);
            this.axis2_panel.Controls.Add(this.axis2EncoderTorque_label);
            this.axis2_panel.Controls.Add(this.axis2ControlMode_label);
            this.axis2_panel.Controls.Add(this.label6);
            this.axis2_panel.Controls.Add(this.label5);
            this.axis2_panel.Controls.Add(this.label4);
            resources.ApplyResources(this.axis2_panel, "axis2_panel");
            this.axis2_panel.Name = "axis2_panel";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // axis2OperationalMode_label
            // 
            resources.ApplyResources(this.axis2OperationalMode_label, "axis2OperationalMode_label");
            this.axis2OperationalMode_label.Name = "axis2OperationalMode_label";
            // 
            // axis2EncoderPosition_label
            // 
            resources.ApplyResources(this.axis2EncoderPosition_label, "axis2EncoderPosition_label");
            this.axis2EncoderPosition_label.Name = "axis2EncoderPosition_label";
            // 
            // axis2Motor_label
            // 
            resources.ApplyResources(this.axis2Motor_label, "axis2Motor_label");
            this.axis2Motor_label.Name = "axis2Motor_label";
            // 
            // axis2EncoderSpeed_label
            // 
            resources.ApplyResources(this.axis2EncoderSpeed_label, "axis2EncoderSpeed_label");
            this.axis2EncoderSpeed_label.Name = "axis2EncoderSpeed_label";
            // 
            // axis2EncoderTorque_label
            // 
            resources.ApplyResources(this.axis2EncoderTorque_label, "axis2EncoderTorque_label");
            this.axis2EncoderTorque_label.Name = "axis2EncoderTorque_label";
            // 
            // axis2ControlMode_label
            // 
            resources.ApplyResources(this.axis2ControlMode_label, "axis2ControlMode_label");
            this.axis2ControlMode_label.Name = "axis2ControlMode_label";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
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
            // axis1_panel
            // 
            this.axis1_panel.Controls.Add(this.label60);
            this.axis1_panel.Controls.Add(this.label65);
            this.axis1_panel.Controls.Add(this.label64);
            this.axis1_panel.Controls.Add(this.label63);
            this.axis1_panel.Controls.Add(this.label61);
            this.axis1_panel.Controls.Add(this.axis1OperationalMode_label);
            this.axis1_panel.Controls.Add(this.axis1Motor_label);
            this.axis1_panel.Controls.Add(this.axis1EncoderPosition_label);
            this.axis1_panel.Controls.Add(this.axis1EncoderTorque_label);
            this.axis1_panel.Controls.Add(this.axis1EncoderSpeed_label);
            this.axis1_panel.Controls.Add(this.axis1ControlMode_label);
            this.axis1_panel.Controls.Add(this.label1);
            this.axis1_panel.Controls.Add(this.label2);
            this.axis1_panel.Controls.Add(this.label3);
            resources.ApplyResources(this.axis1_panel, "axis1_panel");
            this.axis1_panel.Name = "axis1_panel";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // axis1OperationalMode_label
            // 
            resources.ApplyResources(this.axis1OperationalMode_label, "axis1OperationalMode_label");
            this.axis1OperationalMode_label.Name = "axis1OperationalMode_label";
            // 
            // axis1Motor_label
            // 
            resources.ApplyResources(this.axis1Motor_label, "axis1Motor_label");
            this.axis1Motor_label.Name = "axis1Motor_label";
            // 
            // axis1EncoderPosition_label
            // 
            resources.ApplyResources(this.axis1EncoderPosition_label, "axis1EncoderPosition_label");
            this.axis1EncoderPosition_label.Name = "axis1EncoderPosition_label";
            // 
            // axis1EncoderTorque_label
            // 
            resources.ApplyResources(this.axis1EncoderTorque_label, "axis1EncoderTorque_label");
            this.axis1EncoderTorque_label.Name = "axis1EncoderTorque_label";
            // 
            // axis1EncoderSpeed_label
            // 
            resources.ApplyResources(this.axis1EncoderSpeed_label, "axis1EncoderSpeed_label");
            this.axis1EncoderSpeed_label.Name = "axis1EncoderSpeed_label";
            // 
            // axis1ControlMode_label
            // 
            resources.ApplyResources(this.axis1ControlMode_label, "axis1ControlMode_label");
            this.axis1ControlMode_label.Name = "axis1ControlMode_label";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label_SupplyUnitFirmware
            // 
            resources.ApplyResources(this.label_SupplyUnitFirmware, "label_SupplyUnitFirmware");
            this.label_SupplyUnitFirmware.Name = "label_SupplyUnitFirmware";
            // 
            // subParaValueLabel_SupplyUnitFirmware
            // 
            this.subParaValueLabel_SupplyUnitFirmware.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel_SupplyUnitFirmware, "subParaValueLabel_SupplyUnitFirmware");
            this.subParaValueLabel_SupplyUnitFirmware.F1Enable = true;
            this.subParaValueLabel_SupplyUnitFirmware.IdPara = "702";
            this.subParaValueLabel_SupplyUnitFirmware.IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel_SupplyUnitFirmware)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel_SupplyUnitFirmware.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel_SupplyUnitFirmware)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel_SupplyUnitFirmware.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel_SupplyUnitFirmware)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel_SupplyUnitFirmware.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel_SupplyUnitFirmware)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel_SupplyUnitFirmware.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel_SupplyUnitFirmware)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel_SupplyUnitFirmware)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel_SupplyUnitFirmware.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel_SupplyUnitFirmware)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel_SupplyUnitFirmware.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel_SupplyUnitFirmware)).Label.Text = resources.GetString("subParaValueLabel_SupplyUnitFirmware.Label.Text");
            this.subParaValueLabel_SupplyUnitFirmware.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel_SupplyUnitFirmware.Name = "subParaValueLabel_SupplyUnitFirmware";
            this.subParaValueLabel_SupplyUnitFirmware.Tag = "";
            this.subParaValueLabel_SupplyUnitFirmware.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel_SupplyUnitFirmware.Timer_ms = 3000;
            this.subParaValueLabel_SupplyUnitFirmware.ToolTipEnable = true;
            // 
            // totalTime_label
            // 
            resources.ApplyResources(this.totalTime_label, "totalTime_label");
            this.totalTime_label.Name = "totalTime_label";
            // 
            // axis3Time_label
            // 
            resources.ApplyResources(this.axis3Time_label, "axis3Time_label");
            this.axis3Time_label.Name = "axis3Time_label";
            // 
            // axis2Time_label
            // 
            resources.ApplyResources(this.axis2Time_label, "axis2Time_label");
            this.axis2Time_label.Name = "axis2Time_label";
            // 
            // axis1Time_label
            // 
            resources.ApplyResources(this.axis1Time_label, "axis1Time_label");
            this.axis1Time_label.Name = "axis1Time_label";
            // 
            // subParaValueLabel33
            // 
            this.subParaValueLabel33.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel33, "subParaValueLabel33");
            this.subParaValueLabel33.F1Enable = true;
            this.subParaValueLabel33.IdPara = "17";
            this.subParaValueLabel33.IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel33)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel33.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel33)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel33.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel33)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel33.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel33)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel33.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel33)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel33)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel33.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel33)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel33.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel33)).Label.Text = resources.GetString("subParaValueLabel33.Label.Text");
            this.subParaValueLabel33.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel33.Name = "subParaValueLabel33";
            this.subParaValueLabel33.Tag = "";
            this.subParaValueLabel33.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel33.Timer_ms = 3000;
            this.subParaValueLabel33.ToolTipEnable = true;
            // 
            // label69
            // 
            this.label69.AutoEllipsis = true;
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // label73
            // 
            this.label73.AutoEllipsis = true;
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // subParaValueLabel52
            // 
            this.subParaValueLabel52.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel52, "subParaValueLabel52");
            this.subParaValueLabel52.F1Enable = true;
            this.subParaValueLabel52.IdPara = "542";
            this.subParaValueLabel52.IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel52)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel52.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel52)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel52.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel52)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel52.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel52)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel52.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel52)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel52)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel52.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel52)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel52.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel52)).Label.Text = resources.GetString("subParaValueLabel52.Label.Text");
            this.subParaValueLabel52.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel52.Name = "subParaValueLabel52";
            this.subParaValueLabel52.Tag = "";
            this.subParaValueLabel52.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel52.Timer_ms = 3000;
            this.subParaValueLabel52.ToolTipEnable = true;
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // subParaValueLabel53
            // 
            this.subParaValueLabel53.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel53, "subParaValueLabel53");
            this.subParaValueLabel53.F1Enable = true;
            this.subParaValueLabel53.IdPara = "21";
            this.subParaValueLabel53.IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel53)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel53.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel53)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel53.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel53)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel53.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel53)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel53.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel53)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel53)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel53.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel53)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel53.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel53)).Label.Text = resources.GetString("subParaValueLabel53.Label.Text");
            this.subParaValueLabel53.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel53.Name = "subParaValueLabel53";
            this.subParaValueLabel53.Tag = "";
            this.subParaValueLabel53.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel53.Timer_ms = 3000;
            this.subParaValueLabel53.ToolTipEnable = true;
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            // 
            // subParaValueLabel55
            // 
            this.subParaValueLabel55.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel55, "subParaValueLabel55");
            this.subParaValueLabel55.F1Enable = true;
            this.subParaValueLabel55.IdPara = "5";
            this.subParaValueLabel55.IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel55)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel55.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel55)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel55.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel55)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel55.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel55)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel55.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel55)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel55)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel55.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel55)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel55.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel55)).Label.Text = resources.GetString("subParaValueLabel55.Label.Text");
            this.subParaValueLabel55.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel55.Name = "subParaValueLabel55";
            this.subParaValueLabel55.Tag = "";
            this.subParaValueLabel55.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel55.Timer_ms = 3000;
            this.subParaValueLabel55.ToolTipEnable = true;
            // 
            // _DevicePart
            // 
            resources.ApplyResources(this._DevicePart, "_DevicePart");
            this._DevicePart.Name = "_DevicePart";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            // 
            // label91
            // 
            resources.ApplyResources(this.label91, "label91");
            this.label91.Name = "label91";
            // 
            // label94
            // 
            resources.ApplyResources(this.label94, "label94");
            this.label94.Name = "label94";
            // 
            // label96
            // 
            this.label96.AutoEllipsis = true;
            resources.ApplyResources(this.label96, "label96");
            this.label96.Name = "label96";
            // 
            // subParaValueLabel60
            // 
            this.subParaValueLabel60.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel60, "subParaValueLabel60");
            this.subParaValueLabel60.F1Enable = true;
            this.subParaValueLabel60.IdPara = "4";
            this.subParaValueLabel60.IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel60)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel60.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel60)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel60.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel60)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel60.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel60)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel60.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel60)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel60)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel60.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel60)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel60.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel60)).Label.Text = resources.GetString("subParaValueLabel60.Label.Text");
            this.subParaValueLabel60.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel60.Name = "subParaValueLabel60";
            this.subParaValueLabel60.Tag = "";
            this.subParaValueLabel60.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel60.Timer_ms = 3000;
            this.subParaValueLabel60.ToolTipEnable = true;
            // 
            // subParaValueLabel61
            // 
            this.subParaValueLabel61.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel61, "subParaValueLabel61");
            this.subParaValueLabel61.F1Enable = true;
            this.subParaValueLabel61.IdPara = "2";
            this.subParaValueLabel61.IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel61)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel61.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel61)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel61.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel61)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel61.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel61)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel61.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel61)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel61)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel61.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel61)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel61.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel61)).Label.Text = resources.GetString("subParaValueLabel61.Label.Text");
            this.subParaValueLabel61.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel61.Name = "subParaValueLabel61";
            this.subParaValueLabel61.Tag = "";
            this.subParaValueLabel61.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel61.Timer_ms = 3000;
            this.subParaValueLabel61.ToolTipEnable = true;
            // 
            // subParaValueLabel62
            // 
            this.subParaValueLabel62.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel62, "subParaValueLabel62");
            this.subParaValueLabel62.F1Enable = true;
            this.subParaValueLabel62.IdPara = "9";
            this.subParaValueLabel62.IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel62)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel62.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel62)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel62.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel62)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel62.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel62)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel62.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel62)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel62)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel62.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel62)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel62.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel62)).Label.Text = resources.GetString("subParaValueLabel62.Label.Text");
            this.subParaValueLabel62.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel62.Name = "subParaValueLabel62";
            this.subParaValueLabel62.Tag = "";
            this.subParaValueLabel62.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel62.Timer_ms = 3000;
            this.subParaValueLabel62.ToolTipEnable = true;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // SOCMX_DeviceDescription
            // 
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.paraView1);
            this.Description = "Device description";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "SOCMX";
            this.Guid = new System.Guid("64cc2d70-aa42-49e5-b38c-27ea90f861ad");
            this.Name = "SOCMX_DeviceDescription";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.VSE_panel.ResumeLayout(false);
            this.VSE_panel.PerformLayout();
            this.axis3_panel.ResumeLayout(false);
            this.axis2_panel.ResumeLayout(false);
            this.axis1_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
