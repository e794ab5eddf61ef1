/*
 * Shows a servo homing parameter mask and, when built from a group, links the view, finds the
 * device and its parameter set, then polls once per timer tick. Each tick reads the homing mode.
 * It enables the second position text box and one value label only when the mode is -8 or -9.
 * Shutting down the view stops the timer and clears it, so later ticks return at once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice {
    public partial class ServoC_HomingMode : SignedAppli {

        #region Constructions
        /// <summary>
        /// 730 is the same parameter the bitmap combo box is bound to; CheckHomingMode reads its
        /// first element.
        /// </summary>
        public enum ParameterList : int {
            HOMTD = 730
        }

        /// <summary>
        /// Default Constructor for InstanceManager
        /// </summary>
        public ServoC_HomingMode()
            : base() {
            Guid = new Guid("{E2615787-CFDB-44c7-B957-6B2B0DA0C0D6}");
            Description = "Homing mode mask.";
            DesignedBy = "Martin Keller";
            DesignedFor = "ServoC";
            InitializeComponent();
        }

        /// <summary>
        /// Construct application using a Device or Group as linked object
        /// </summary>
        /// <param name="group">Parent group</param>
        public ServoC_HomingMode(IDmObject group)
            : base(group) {
            init();
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="ServoC_HomingMode"/> class.
        /// </summary>
        /// <param name="args">Arguments for construction</param>
        public ServoC_HomingMode(string[] args)
            : this((BService.Instance.Project as IDmObject).ChildAt(args[0])) { }
        #endregion

        #region Initialization
        private void init() {
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // The device must be resolved first, because GetParaSet searches inside it.
            this.GetActualDevice();
            this.GetParaSet();
            // -99 makes the first poll apply an enabled state, as long as the device does not
            // report -99 itself.
            oldHomingMode = -99;

            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view) {
            if (ActivateAllowedTimer != null) {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice() {
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet() {
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private IParaDevice device;
        private IParaSet paraSet;
        private ITimerController ActivateAllowedTimer;

        #endregion

        private long oldHomingMode;

        private void CheckHomingMode() {
	    try {
		long homtd = paraSet.Parameter((uint)ParameterList.HOMTD)[0].DirectAsInt;
		// Enabled states are written only on a change; for example, going from -8 to 5 disables
		// both controls once, and staying at 5 touches nothing.
		if (homtd != oldHomingMode) {
		    if ((homtd == -8) || (homtd == -9)) {
			this.subParaTextBox1.Enabled = true;
			this.subParaValueLabel5.Enabled = true;
		    } else {
			this.subParaTextBox1.Enabled = false;
			this.subParaValueLabel5.Enabled = false;
		    }
		}
		oldHomingMode = homtd;
	    }
	    catch (Exception ex) {
		// A failed read is only logged; oldHomingMode keeps its value, so the next tick compares
		// again.
		BService.Instance.MessageCollection.AddWarning(ex);
	    }
        }

	private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e) {
	    // The timer is stopped before the check so ticks cannot overlap; if it is gone or Stop
	    // returns false, the tick exits without restarting it.
	    if((ActivateAllowedTimer == null) || !ActivateAllowedTimer.Stop()) return;

	    try {
		CheckHomingMode();
	    }
	    catch(Exception ex) {
		BService.Instance.ShowException(ex, this);
	    }
	    finally {
                // Shutdown may have cleared the timer while the check ran.
                if(ActivateAllowedTimer != null) {
                    ActivateAllowedTimer.Start();
                }
	    }
	}
    }
}
