/*
 * Lets the user load an encoder's electronic nameplate into the drive through the linked axis's
 * parameters, and reports the result. A check timer, driven through a timer controller,
 * re-evaluates on every tick whether loading is allowed, based on project and device online state,
 * menu locks and the axis control word. Clicking the button writes the action and init parameters
 * and starts a one-second poll of the init parameter, which ends in a success or failure dialog.
 * Only the group constructor, called directly or through the string-argument one, runs init and
 * wires both timers; the paraView1 shutdown handler stops them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.SOCKernel;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.SOCTools;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	public class x2Encoder_ElectronicNameplate : SignedAppli
	{
        /// <summary>
        /// Parameter numbers shared by every axis; AxisParaID maps each one to the ID of the same
        /// parameter on a given axis before it is read or written.
        /// </summary>
        public enum ParameterList : int
        {
            MPRO_DRVCOM_ControlWord =        2251,
            MPRO_DRVCOM_Init        =        2257,
            ENC_ENP_Action          =        2897,
        }
        /// <summary>
        /// States of the init parameter: the click writes ERRQUIT to start a load, and the poll
        /// ends only on READY or ERROR, treating every other value as still running.
        /// </summary>
        public enum MPRO_DRVCOM_Init_value
        {
            READY      = 0,
            ERROR      = 1,
            START      = 2,
            PENDING    = 3,
            FORCE      = 4,
            ERRQUIT    = 5,
        }
        public enum ENC_ENP_Action_value
        {
            OFF        = 0,
            ON         = 1,
        }

        #region Fields
        IParaDevice device;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; it is set to null on shutdown, and the tick handler
        /// checks for that before doing anything.
        /// </summary>
        ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Created in init rather than in InitializeComponent and added to components, so Dispose
        /// releases it; it polls the init parameter once a second while a load runs.
        /// </summary>
        private System.Windows.Forms.Timer encoderNamePlateTimer;
        #endregion

        /// <summary>
        /// Skips init, so encoderNamePlateTimer stays null, the check timer is never started and
        /// the button is never re-evaluated.
        /// </summary>
        public x2Encoder_ElectronicNameplate()
		{
            this.Guid = new Guid("d44a907a-1ea6-45e1-ba20-eb1128622768");
            this.Description = "Electronic name plate mask for encoder.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne CM";
            InitializeComponent();
		}

        public x2Encoder_ElectronicNameplate(IDmObject group)
            : base(group)
        {
            this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();
        }

        public x2Encoder_ElectronicNameplate(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
		    InitializeComponent();

		    paraView1.ParentControl = this;
		    this.ParaView = paraView1;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            GetParaSet();

            // Starts disabled; only a click that finds an axis starts it.
            this.encoderNamePlateTimer = new System.Windows.Forms.Timer(this.components);
            this.encoderNamePlateTimer.Interval = 1000;
            this.encoderNamePlateTimer.Enabled = false;
            this.encoderNamePlateTimer.Tick += new EventHandler(this.encoderNamePlateTimer_Tick);

            // Started last, after device and ParaSet are looked up, since every check tick reads
            // both.
            this.ActivateAllowedTimer = Vendor.DriveServiceTool.Abstracts.BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
		    this.ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (this.ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }

            if (encoderNamePlateTimer != null)
            {
                // Stopped and the handler detached, so it no longer ticks after shutdown.
                encoderNamePlateTimer.Stop();
                encoderNamePlateTimer.Tick -= new EventHandler(this.encoderNamePlateTimer_Tick);
            }
        }

        private void GetActualDevice()
        {
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        private void loadElectronicNameplate_button_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Re-reads ParaSet from LinkObject so the writes go to the set found now, not the
                // one found in init.
                this.GetParaSet();

                IParaAxis Axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                // With no axis above LinkObject the click does nothing: nothing is written and the
                // button stays enabled.
                if (Axis != null)
                {
                    uint encActionID = Axis.AxisParaID((uint)x2Encoder_ElectronicNameplate.ParameterList.ENC_ENP_Action);
                    // The action is switched on before the init parameter is written; if either
                    // write throws, the catch reports a warning and the button stays enabled with
                    // no poll started.
                    this.ParaView.ParaSet.Parameter(encActionID)[0].DirectAsInt = (long)x2Encoder_ElectronicNameplate.ENC_ENP_Action_value.ON;    // activate
                    uint InitID = Axis.AxisParaID((uint)x2Encoder_ElectronicNameplate.ParameterList.MPRO_DRVCOM_Init);
                    this.ParaView.ParaSet.Parameter(InitID)[0].DirectAsInt = (long)x2Encoder_ElectronicNameplate.MPRO_DRVCOM_Init_value.ERRQUIT; // execute
                    // Disabled before polling starts; the check timer also keeps it disabled while
                    // encoderNamePlateTimer is enabled.
                    this.loadElectronicNameplate_button.Enabled = false;
                    this.encoderNamePlateTimer.Start();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void encoderNamePlateTimer_Tick(object sender, System.EventArgs e)
        {
            try
            {
                if (this.encoderNamePlateTimer != null)
                {
                    // Stopped first so that a slow read or a modal dialog below cannot bring
                    // another tick while this one runs; as a result, an exception here ends the
                    // poll.
                    this.encoderNamePlateTimer.Stop();
                }
                IParaAxis Axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                // If no axis is found, the timer stays stopped and the poll ends without a dialog.
                if (Axis != null)
                {
                    uint InitID = Axis.AxisParaID((uint)x2Encoder_ElectronicNameplate.ParameterList.MPRO_DRVCOM_Init);
                    long initValue = this.ParaView.ParaSet.Parameter(InitID)[0].DirectAsInt;
                    // Example: a read of 3 (PENDING) falls through to the last branch and restarts
                    // the timer for another check one second later; a read of 0 or 1 leaves it
                    // stopped.
                    if (initValue == (long)x2Encoder_ElectronicNameplate.MPRO_DRVCOM_Init_value.READY)
                    {
                        this.SuccessEvent(sender, new EventArgs());
                        this.loadElectronicNameplate_button.Enabled = true;
                    }
                    else if (initValue == (long)x2Encoder_ElectronicNameplate.MPRO_DRVCOM_Init_value.ERROR)
                    {
                        this.FailEvent(sender, new EventArgs());
                        this.loadElectronicNameplate_button.Enabled = true;
                    }
                    else if (this.encoderNamePlateTimer != null)
                    {
                        this.encoderNamePlateTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void SuccessEvent(object obj, EventArgs ea)
		{
            OKCancelDialog dlg = new OKCancelDialog(GeneralRessources.Text.Caption_Note, Resource1.LoadNameplateSuccess,
                                                    GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false,
                                                    (System.Drawing.Image)Images.CheckGreen_32x32);
            // Shown modally over the containing form and disposed once closed; FailEvent does the
            // same with the caution caption and failure text.
            dlg.ShowDialog(this.FindForm());
            dlg.Dispose();
		}

        private void FailEvent(object obj, EventArgs ea)
        {
            OKCancelDialog dlg = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, Resource1.LoadNameplateFailed,
                                                    GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false,
                                                    (System.Drawing.Image)Images.xRed_32x32);
            dlg.ShowDialog(this.FindForm());
            dlg.Dispose();
        }

        private void CheckButtonsEnabled()
        {
            try
            {
                this.GetParaSet();
                IParaAxis Axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                bool powerOff = false;
                bool enableSignal = false;
                if (Axis != null)
                {
                    uint controlWordID = Axis.AxisParaID((uint)x2Encoder_ElectronicNameplate.ParameterList.MPRO_DRVCOM_ControlWord);
                    long controlWord = this.ParaView.ParaSet.Parameter(controlWordID)[0].DirectAsInt;
                    // Bit 4 (value 16) sets powerOff and bit 0 (value 1) sets enableSignal; for
                    // example, a control word of 16 passes this part of the test, while 17 or 0
                    // fails it.
                    powerOff = ((16L & controlWord) != 0);
                    enableSignal = ((1L & controlWord) != 0);
                }
                // With no axis, or while a load is still being polled, loading is not allowed.
                bool activateAllowed = BService.Instance.Project.Online          &&
                                        this.device.Online                       &&
                                        !((IVirtualParaAxis)this.device).ControlMenuLocked  &&
                                        Axis != null                             &&
                                        !((IVirtualParaAxis)Axis).ControlMenuLocked         &&
                                        !enableSignal                            &&
                                        powerOff                                 &&
                                        !this.encoderNamePlateTimer.Enabled;
                // The casts to IVirtualParaAxis throw if device or the axis is not one; that, like
                // a null device, lands in the catch and leaves the button as it was. Otherwise
                // this is written on every tick, so once the poll timer is off it overrides what
                // the click and poll handlers set.
                this.loadElectronicNameplate_button.Enabled = activateAllowed;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // Proceeds only when the controller still exists and its Stop reports true, so no
            // check runs after shutdown.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }
            try
            {
                CheckButtonsEnabled();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Restarts even when the check threw; the null test skips the restart once
                // shutdown has cleared the controller.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // When init has run, components holds both timers, so this disposes them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Button loadElectronicNameplate_button;

		/// <summary>
		/// The check timer gets its interval and Tick handler here but is not enabled; init starts
		/// it through the timer controller. The button's Click handler is also wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Encoder_ElectronicNameplate));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
            this.loadElectronicNameplate_button = new System.Windows.Forms.Button();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
			this.SuspendLayout();
		    // 
		    // paraView1
		    // 
            this.paraView1.AccessibleDescription = null;
            this.paraView1.AccessibleName = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.BackgroundImage = null;
            this.paraView1.Font = null;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
		    // 
		    // panel1
		    // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.loadElectronicNameplate_button);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // loadElectronicNameplate_button
            // 
            this.loadElectronicNameplate_button.AccessibleDescription = null;
            this.loadElectronicNameplate_button.AccessibleName = null;
            resources.ApplyResources(this.loadElectronicNameplate_button, "loadElectronicNameplate_button");
            this.loadElectronicNameplate_button.BackColor = System.Drawing.SystemColors.Control;
            this.loadElectronicNameplate_button.BackgroundImage = null;
            this.loadElectronicNameplate_button.Font = null;
            this.loadElectronicNameplate_button.Name = "loadElectronicNameplate_button";
            this.loadElectronicNameplate_button.UseVisualStyleBackColor = false;
            this.loadElectronicNameplate_button.Click += new System.EventHandler(this.loadElectronicNameplate_button_Click);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // x2Encoder_ElectronicNameplate
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Electronic name plate mask for encoder.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne CM";
            this.Font = null;
            this.Guid = new System.Guid("d44a907a-1ea6-45e1-ba20-eb1128622768");
            this.Name = "x2Encoder_ElectronicNameplate";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		#endregion
	}
}
