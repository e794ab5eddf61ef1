/*
 * Shows live parameter values and units for a device in a panel, with a one-second polling timer.
 * The string and group constructors both reach init, which builds the designer controls and
 * registers paraView1 as this view's ParaView. It then finds the device above LinkObject and the
 * first parameter set below that device, and starts the timer through a timer controller. The
 * view's shutdown event stops the timer and clears it. The parameterless constructor only sets the
 * descriptive properties and builds the controls, with no device lookup and no timer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Applications;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.LO.Visualization
{
    public partial class Positionen : Vendor.DriveServiceTool.ParaApplications.SingedSimpleAppli
    {
        /// <summary>
        /// Found by GetActualDevice; GetParaSet searches below it.
        /// </summary>
        private IParaDevice device = null;
        private IParaSet paraSet = null;

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. It is null before init and after shutdown, and the
        /// tick handler checks for that null.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        public Positionen()
        {
            //
            // Required for Windows Form Designer support
            //
            this.Description = "Maske zur Darstellung der Positionswerte";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "Musterprojekt";
            this.Guid = new Guid("30f09b91-ad38-4d21-8e51-662a8f37dfdd");
            this.InitializeComponent();
        }

        public Positionen(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] must be present; it names the child of the current project that becomes the
        /// group.
        /// </summary>
        public Positionen(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            // This handler is the only place that stops the timer for good.
            paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            // Must run after GetActualDevice, because it reads the device field that call sets.
            GetParaSet();

            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            // Ticks every 1000 ms, as set in InitializeComponent.
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(Vendor.DriveServiceTool.IFrame.IParaView view)
        {
            if(ActivateAllowedTimer != null) 
            {
                ActivateAllowedTimer.Stop();
                // Clearing the field stops a tick that is still running from restarting the timer
                // in its finally block.
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // The as-cast yields null when the found object is not an IParaDevice.
            device = LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as Vendor.DriveServiceTool.Interfaces.IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(Vendor.DriveServiceTool.Interfaces.IParaSet)) as Vendor.DriveServiceTool.Interfaces.IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Pauses the timer while the tick runs, and returns without restarting it if the
            // controller is gone or Stop returns false.
            if(ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
                return;

            try
            {
            }
            finally
            {
                // The field is checked again because shutdown may have cleared it during the tick.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        #region Verschiedenes


        private void subParaValueLabel1_Load(object sender, EventArgs e)
        {
            
        }

        private void subParaUnitLabel1_Load(object sender, EventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void subParaFullLabel1_Load(object sender, EventArgs e)
        {

        }



        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void subParaValueLabel2_Load(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void subParaUnitLabel4_Load(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void subParaValueLabel4_Load(object sender, EventArgs e)
        {

        }

        private void subParaValueLabel3_Load(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void subParaValueLabel5_Load(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void flowLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }


        #endregion
 
    }
}
