/*
 * Shows five bits of the device parameter FOINV (0x101) as five checkboxes and writes each change
 * back to the device. init builds the controls, binds the ParaView, finds the device by searching
 * backward from LinkObject, then finds the first parameter set inside that device. It then loads
 * the checkbox states while initialize is true, so the shared CheckedChanged handler does not
 * write during loading. A timer controller is started last, and the view's shutdown stops it and
 * drops it. Read and write errors are reported as warnings rather than thrown.
 */
namespace Vendor.DriveServiceTool.clineDevice
{
    using System;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.Applications;
    using Vendor.DriveServiceTool.Controls;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Tools;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;

    public partial class ZENROVEX_DigitalOutputs : SignedAppli
    {
        public enum ParameterList
        {
            FOINV = 0x101,
        }
        private IParaDevice device;
        private IParaSet paraSet;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker, which ticks every 1000 ms. It is set to null on
        /// shutdown, so the tick handler then neither stops nor restarts it.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        private bool initialize = false;    // during screen init this flag is set

        /// <summary>
        /// Sets the screen metadata and builds the controls without linking a device, so no
        /// parameter is read.
        /// </summary>
        public ZENROVEX_DigitalOutputs()
        {
            this.Guid = new Guid("87da2bb6-8d5b-49f4-aae1-841df8cecd70");
            this.Description = "Digital Outputs for ZENROVEX.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ZENROVEX";

            this.InitializeComponent();
        }

        public ZENROVEX_DigitalOutputs(IDmObject group) : base(group)
        {
            this.init();
        }

        /// <summary>
        /// Resolves args[0] as a child of the current project and passes it to the group
        /// constructor.
        /// </summary>
        public ZENROVEX_DigitalOutputs(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }


        private void init()
        {
            this.InitializeComponent();

            // set the value equal to the ParaView
            this.ParaView = this.paraView1;
            paraView1.ParentControl = (this);

            paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);

            // The device must be found before the parameter set, because GetParaSet searches
            // inside it.
            this.GetActualDevice();

            this.GetParaSet();

            // during this phase of initialisation, we don't send anything back to the hardware
            initialize = true;

            // Setting Checked raises CheckedChanged; the initialize flag makes the handler return
            // without writing.
            CheckLowActive();

            // now here is all set ...
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

            initialize = false;
        }


        private void paraView1_AfterShutDown(IParaView view)
        {
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Maps bits 0x1, 0x2, 0x4, 0x200 and 0x400 onto checkBox1 to checkBox5. For example, a
        /// value of 0x0205 checks boxes 1, 3 and 4.
        /// </summary>
        private void CheckLowActive()
        {
            try
            {
                long val = this.paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt;

                this.checkBox1.Checked = (val & 0x1) == 0x1;
                this.checkBox2.Checked = (val & 0x2) == 0x2;
                this.checkBox3.Checked = (val & 0x4) == 0x4;
                this.checkBox4.Checked = (val & 0x200) == 0x200;
                this.checkBox5.Checked = (val & 0x400) == 0x400;
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        /// <summary>
        /// Shared by all five checkboxes. It rereads the current parameter value so that bits it
        /// does not own are kept.
        /// </summary>
        private void invert_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // was the call coming during init (and updating the checkbox states)?
                if (this.initialize)
                {
                    // yes, then simply abort
                    return;
                }

                // The mask clears bits 0-2 and 9-10, and every bit above 15. For example, 0x0E05
                // becomes 0x0800; with boxes 2 and 5 checked, calc is 0x402 and the value written
                // is 0x0C02.
                long val = this.paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt;

                // template to separate the relevant data
                val &= 0xF9F8;

                // derive our data we post back
                long calc = (this.checkBox1.Checked ? 1 : 0) |
                    (this.checkBox2.Checked ? 2 : 0) |
                    (this.checkBox3.Checked ? 4 : 0) |
                    (this.checkBox4.Checked ? 0x200 : 0) |
                    (this.checkBox5.Checked ? 0x400 : 0);

                // the value we want to post back
                val |= calc;

                // let's here (and only here) send this value to the instrument ... :-)
                this.paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt = val;

            }
            catch (Exception w)
            {
                BService.Instance.MessageCollection.AddWarning(w);
            }
        }

        /// <summary>
        /// Stops the timer for the duration of the tick and returns early if the controller is gone
        /// or Stop returns false.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            try
            {
            }
            finally
            {
                // Restarts only if shutdown has not cleared the controller during the tick.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

    }
}
