/*
 * Keeps the drive's FOINV and OPTN1 parameters in step with the external-outputs dialog. After the
 * controls are built, the linked device and its parameter set are found, and the IO panel and the
 * four invert check boxes are loaded from them. Ticking a box writes the matching bit back to
 * FOINV. A timer is started at load and dropped again when the parameter view shuts down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.clineDevice {
    /// <summary>
    /// External outputs - Dialog
    /// </summary>
    public partial class CDx_ExternalOutputs : SignedAppli {
        /// <summary>Parameter-List</summary>
        public enum ParameterList {
            /// <summary>
            /// Both values are used as uint keys for paraSet.Parameter, and element [0] of the
            /// result is read as an integer.
            /// </summary>
            FOINV = 0x101,
            OPTN1 = 0x243,
        }
        /// <summary>Value/Bits OPTN1</summary>
        public enum OPTN1_value {
            /// <summary>
            /// These are bit flags tested with &amp; against the OPTN1 value, not compared as whole
            /// values.
            /// </summary>
            NONE = 0x00,
            IO1 = 0x01,
            PROFI = 0x02,
        }

        private IParaDevice device = null;
        private IParaSet paraSet = null;
        /// <summary>
        /// Null before init and again after shutdown; the tick handler checks for null before using
        /// it.
        /// </summary>
        private ITimerController ActivateAllowedTimer = null;

        /// <summary>
        /// True while the check boxes are being loaded, so their CheckedChanged events do not write
        /// FOINV back.
        /// </summary>
        private bool initialize = false;

        /// <summary>
        /// Builds the controls without linking a device, finding a parameter set or starting the
        /// timer.
        /// </summary>
        public CDx_ExternalOutputs() {
            this.Guid = new System.Guid("0bea913f-68ee-4735-a105-b8b5a5758e36");
            this.Description = "Entry mask for external outputs.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CDx";
            this.InitializeComponent();
        }

        public CDx_ExternalOutputs(IDmObject group)
            : base(group) {
            this.init();
        }

        /// <summary>
        /// args[0] is the key used to look up the project child that becomes the linked group.
        /// </summary>
        public CDx_ExternalOutputs(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0])) {
        }

        private void init() {
            InitializeComponent();

            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
            this.paraView1.AfterShutDown += paraView1_AfterShutDown;

            // The device must be found before the parameter set, because the set is searched
            // beneath it.
            this.GetActualDevice();
            this.GetParaSet();

            initialize = true;

            this.CheckExternalIOModule();
            // Setting Checked here raises invert_CheckedChanged, which returns at once while
            // initialize is true.
            this.CheckLowActive();

            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();

            initialize = false;
        }

        private void paraView1_AfterShutDown(IParaView view) {
            if (this.ActivateAllowedTimer != null) {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }

        //Ermitteln des aktuellen Geräts
        private void GetActualDevice() {
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// The first IParaSet found under the device is the one all reads and writes go through.
        /// </summary>
        private void GetParaSet() {
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void CheckExternalIOModule() {
            try {
                if (this.externalModule_panel == null) {
                    return;
                }

                // This is a bit test, so the panel is enabled whenever the IO1 bit is set in
                // OPTN1, whatever other options are installed. If the read
                // throws, the panel keeps its current state.
                if ((this.paraSet.Parameter((uint)ParameterList.OPTN1)[0].DirectAsInt & (long)OPTN1_value.IO1) == (long)OPTN1_value.IO1) {
                    //IO-Module is installed
                    this.externalModule_panel.Enabled = true;
                }
                else {
                    //no IO Module is installed
                    this.externalModule_panel.Enabled = false;
                }
            }
            catch (Exception ex) {
                // The failure is added to the message collection as a warning and is not rethrown.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void CheckLowActive() {
            try {
                long FOINV = this.paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt;
                // Bits 0x08, 0x10, 0x20 and 0x40 map to checkBox1 to checkBox4.
                this.checkBox1.Checked = ((FOINV & 0x08) == 0x08) ? true : false;
                this.checkBox2.Checked = ((FOINV & 0x10) == 0x10) ? true : false;
                this.checkBox3.Checked = ((FOINV & 0x20) == 0x20) ? true : false;
                this.checkBox4.Checked = ((FOINV & 0x40) == 0x40) ? true : false;
            }
            catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void invert_CheckedChanged(object sender, EventArgs e) {
            try {
                if (this.initialize == true) {
                    return;
                }

                // The whole register is rebuilt from all four boxes, not only the one that
                // changed. For example, 0x0123 & 0xFF87 gives 0x0103, and with boxes 1 and 3
                // ticked (0x28) the value written is 0x012B.
                long reg = this.paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt;

                //Maske für die Bits, die verändert werden sollen
                reg &= 0xFF87;
                //vorbelegen der neuen Bits
                long bits = ((this.checkBox1.Checked) ? 0x08 : 0x00) | ((this.checkBox2.Checked) ? 0x10 : 0x00) | ((this.checkBox3.Checked) ? 0x20 : 0x00) | ((this.checkBox4.Checked) ? 0x40 : 0x00);
                reg |= bits;
                this.paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt = reg;

            }
            catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e) {
            // Stop() is called first so the timer does not fire again while a tick is handled. If
            // it returns false, the tick ends without restarting the timer.
            if (this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop()) {
                return;
            }
            try {

            }
            finally {
                // The timer is restarted only if shutdown has not cleared it in the meantime.
                if (this.ActivateAllowedTimer != null) {
                    this.ActivateAllowedTimer.Start();
                }
            }
        }
    }
}
