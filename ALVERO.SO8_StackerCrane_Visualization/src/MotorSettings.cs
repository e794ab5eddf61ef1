using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    /// <summary>
    /// Stacker Crane - Motor settings mask.
    /// </summary>
    /// <see cref="SignedAppli"/>
    public partial class MotorSettings : SignedAppli
    {
        #region begin: constants

        /// <summary>
        /// Overview of all motor types
        /// </summary>
        public enum MOT_Type_value : int
        {
            /// <summary>
            /// These values are the raw values of drive parameter 450 (MOT_Type), so they must not
            /// be renumbered.
            /// </summary>
            OFF = 0,  //  disabled motor for safety operation
            PSM = 1,  //  Permanent Synchron Motor
            ASM = 2,  //  Asynchron Motor
            DC = 3,  //   DC motor
            RM = 4,   //  Reluktanz Motor
            not_supported = 5, // For all other motor types
            PSM_2PH = 6,
            ASM_SFC = 7,
        }
        /// <summary>
        /// Additional information about motor type for linear motors.
        /// It's valid for all motor types.
        /// </summary>
        public enum MOT_IsLinMot_value : int
        {
            /// <summary>
            /// These are the raw values of drive parameter 490 (MOT_IsLinMot).
            /// </summary>
            ROT = 0,  //  rotatory motor
            LIN = 1   //  linear motor
        }

        #endregion

        #region begin: members

        /// <summary>
        /// The timer is null before init and after shutdown. Every use checks for that.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        private IParaDevice device;

        private IParaSet paraSet;

        /// <summary>
        /// This holds the last motor type shown, or -1 before anything has been shown.
        /// </summary>
        private int oldMotorType;

        private int oldMotorMovement;

        #endregion

        /// <summary>
        /// List of all parameter which are used by this visualization program.
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>
            /// Type of motor
            /// </summary>
            MOT_Type = 450,
            /// <summary>
            /// additional information about motor type for linear motors
            /// </summary>
            MOT_IsLinMot = 490,
        }
        #region begin: constructors

        /// <summary>
        /// Constructor of the class
        /// </summary>
        public MotorSettings()
        {
            // This constructor only builds the controls. It has no device link, and it starts no
            // timer.
            Guid        = new Guid("de390da0-83ae-431d-bdf0-632eb0b60c99");
            Description = "Motor settings mask.";
            DesignedBy  = "Sample Designer";
            DesignedFor = "ServoOne";

            // The Guid must stay equal to the one set in the designer file, since both identify
            // this mask.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor of the class with the passed parent object
        /// </summary>
        /// <param name="group">Present parent object</param>
        public MotorSettings(IDmObject group)
            : base(group) { this.init(); }

        /// <summary>
        /// Constructor of the class with the passed arguments.
        /// </summary>
        /// <param name="args">Guid of the present linking device</param>
        public MotorSettings(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #endregion

        #region begin: private methods

        /// <summary>
        /// Evaluate function from delegate.
        /// This function is called before the view close method.
        /// </summary>
        /// <param name="view">Interface with the reference to the View component, in which the delegate function is implemented.</param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // This handler can be attached more than once, because the designer and init() both
            // subscribe it. The null check makes any repeated call do nothing.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Initialization component
        /// </summary>
        private void init()
        {
            InitializeComponent();

            this.ParaView = paraView1;

            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);

            // Must run before GetParaSet, which searches below the device. If no device is found,
            // the next call throws.
            this.GetActualDevice();
            this.GetParaSet();

            // -1 matches no motor type or movement value. This forces the first call below to set
            // the button and picture, even when the drive reports 0.
            this.oldMotorType = -1;
            this.oldMotorMovement = -1;
            this.MotorSettings_SetMotorDataButtonGUID();

            // Get the needed timer controller for checking only parameter from the device.
            // Device action has to be disabled first.
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);

            // Activate the timer
            this.ActivateAllowedTimer.Start();
        }

        private void GetActualDevice()
        {
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            this.paraSet = this.device.SearchFirst( typeof(IParaSet) ) as IParaSet;
        }

        private void MotorSettings_SetMotorDataButtonGUID()
        {
            // The is-check is false only when the button field is null.
            if (! (this.callParaAppli_Button1 is CallParaAppli_Button))
            {
                return;
            }

            try
            {
                // Subindex 0 of each parameter holds the value. A missing parameter throws and is
                // handled by the catch below.
                int motorType  = Convert.ToInt32(this.paraSet.Parameter((uint)ParameterList.MOT_Type)[0].DirectAsInt);
                int motorIsLin = Convert.ToInt32(this.paraSet.Parameter((uint)ParameterList.MOT_IsLinMot)[0].DirectAsInt);

                // The button and picture change only when a value has changed. The timer calls
                // this every second, so the controls are not reset on each tick.
                if (this.oldMotorType != motorType || this.oldMotorMovement != motorIsLin)
                {

                    // Only rotary PSM, linear PSM and rotary ASM have a settings screen. Every
                    // other combination, including linear ASM, disables the button.
                    if (motorType == (int)MOT_Type_value.PSM
                        && (motorIsLin == (int)MOT_IsLinMot_value.ROT))
                    {
                        this.callParaAppli_Button1.Guid = GroupUniqueIdentification.ControlSettingsPSMotor;
                        this.callParaAppli_Button1.Enabled = true;
                        this.panel3.BackgroundImage = Resource1.MotorSynchron_black_64x64;
                    }
                    else if (motorType == (int)MOT_Type_value.PSM
                        && (motorIsLin == (int)MOT_IsLinMot_value.LIN))
                    {
                        this.callParaAppli_Button1.Guid = GroupUniqueIdentification.ControlSettingsPSLinearMotor;
                        this.callParaAppli_Button1.Enabled = true;
                        this.panel3.BackgroundImage = Resource1.MotorLinear_black_64x64;
                    }
                    else if (motorType == (int)MOT_Type_value.ASM
                        && (motorIsLin == (int)MOT_IsLinMot_value.ROT))
                    {
                        this.callParaAppli_Button1.Guid = GroupUniqueIdentification.ControlSettingsASMotor;
                        this.callParaAppli_Button1.Enabled = true;
                        this.panel3.BackgroundImage = Resource1.MotorAsynchron_black_64x64;
                    }
                    else
                    {
                        // The button keeps its previous Guid here, but it cannot be used while
                        // disabled.
                        this.callParaAppli_Button1.Enabled = false;
                        this.panel3.BackgroundImage = Resource1.motor_none_64x64;
                    }

                }

                // These are stored only after both reads succeed. After a failed read they are
                // reset to -1, so the next successful tick sets the button and picture again.
                this.oldMotorType = motorType;
                this.oldMotorMovement = motorIsLin;
            }
            catch (Exception exc)
            {
                // Logging the exception into log file.
                BService.Instance.MessageCollection.AddWarning(exc);
                // no motor type
                this.callParaAppli_Button1.Guid = null;
                // The picture is left unchanged here. Only the button is cleared.
                this.callParaAppli_Button1.Enabled = false;
                this.oldMotorType = -1;
                this.oldMotorMovement = -1;
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // load motor data from csv files

                using (Form_DataSetSelector selector = new Form_DataSetSelector())
                {
                    // Only files named SO_<name>_motdata.csv are offered. The dialog shows just the
                    // part between these prefix and suffix strings.
                    selector._FileExtension = "csv";
                    selector._HideFileNameStart = "SO_";
                    selector._HideFileNameEnd = "_motdata";
                    // The motor data folder is looked up per drive, by the Id of the device above this
                    // mask.
                    selector._Directories = BService.Instance.Directories.DirStackerCraneMotorData((this.LinkObject.SearchBackward<IParaDevice>()).Id);
                    selector.DataType = Form_DataSetSelector.DataSetDataType.SO_MOTOR_DATA;
                    selector.Scan();

                    //open dialog
                    if (selector.ShowDialog(this.FindForm()) != DialogResult.OK)
                    {
                        // Cancelling the dialog leaves the drive unchanged.
                        return;
                    }

                    // The loader must know the target drive before LoadMotorData runs.
                    this.motorDataLoader1.AnyDriveObject = this.LinkObject;
                    this.motorDataLoader1.LoadMotorData(selector._SelectedDataSet);
                }
            }
            catch (Exception exception)
            {
                // Errors from scanning, the dialog or loading are shown to the user, not just
                // logged.
                BService.Instance.ShowException(exception, this);
            }

        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (this.ActivateAllowedTimer == null)
            {
                return;
            }

            // Stop() returning false means the timer was already stopped, so this tick is dropped.
            // Stopping before the work keeps a slow read from overlapping the next tick.
            if (! this.ActivateAllowedTimer.Stop())
            {
                // Don't handle timer event, if it was already stopped.
                return;
            }

            try
            {
                // Read errors are already caught and logged inside this call. This catch handles
                // anything that escapes it, and the restart below still runs.
                this.MotorSettings_SetMotorDataButtonGUID();
            }
            catch (Exception exception)
            {
                BService.Instance.ShowException( exception, this);
            }
            finally
            {


                // Restart only while the timer still exists. Shutdown closes it and sets it to
                // null, and a tick that runs after that must not start it again.
                if (this.ActivateAllowedTimer != null)
                {
                    this.ActivateAllowedTimer.Start();
                }
            }
        }
    }
}
