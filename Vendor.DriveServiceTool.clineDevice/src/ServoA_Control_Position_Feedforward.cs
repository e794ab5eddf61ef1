/*
 * Builds the feedforward entry mask for a device and keeps a periodic check running while it is
 * open. The group constructor runs init. init lays out the designer controls, attaches the
 * ParaView to the base class, finds the owning parameter device and its first parameter set, then
 * starts a controller wrapped around a 1000 ms WinForms timer. Each tick stops that controller and
 * restarts it at the end, so the tick body runs while the timer is halted. When the ParaView shuts
 * down, the controller is stopped and cleared, and later ticks then return at once.
 */
namespace Vendor.DriveServiceTool.clineDevice
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Applications;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.GeneralRessources;
    using Vendor.DriveServiceTool.KernelTools;

    public partial class ServoA_Control_Position_Feedforward : SignedAppli
    {
        /// <summary>
        /// Parameter device, found by searching backward from LinkObject; null if no match is
        /// found.
        /// </summary>
        private IParaDevice device = null;
        /// <summary>
        /// First parameter set under device, filled by GetParaSet once device has been resolved.
        /// </summary>
        private IParaSet paraSet = null;
        /// <summary>
        /// Controller around timer_ActivateAllowedChecker. It is null before init and after the
        /// ParaView shuts down, and both Tick and the shutdown handler check for that.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        private Label label20;
        private Label label14;
        private Label label13;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label4;
        private Label label1;
        private GraphicFrame graphicFrame2;
        private Label label3;
        private GraphicFrame graphicFrame3;
        private CallParaAppli_Button callParaAppli_Button1;
        private Label label23;
        private Label label22;
        private Label label21;
        private GraphicArrow graphicArrow25;
        private SubParaFullTextBox subParaFullTextBox8;
        private GraphicFrame graphicFrame21;
        private GraphicArrow graphicArrow24;
        private Label label5;
        private GraphicArrow graphicArrow13;
        private GraphicArrow graphicArrow23;
        private GraphicArrow graphicArrow22;
        private GraphicFrame graphicFrame9;
        private GraphicArrow graphicArrow20;
        private GraphicFrame graphicFrame10;
        private GraphicFrame graphicFrame20;
        private GraphicArrow graphicArrow21;
        private GraphicArrow graphicArrow4;
        private GraphicArrow graphicArrow19;
        private GraphicArrow graphicArrow5;
        private GraphicArrow graphicArrow18;
        private GraphicArrow graphicArrow6;
        private GraphicFrame graphicFrame18;
        private GraphicArrow graphicArrow17;
        private GraphicArrow graphicArrow7;
        private Label label19;
        private GraphicArrow graphicArrow8;
        private CallParaAppli_Button callParaAppli_Button2;
        private GraphicArrow graphicArrow16;
        private GraphicArrow graphicArrow15;
        private SubParaFullTextBox subParaFullTextBox10;
        private GraphicFrame graphicFrame16;
        private Label label12;
        private GraphicArrow graphicArrow14;
        private Label label18;
        private GraphicArrow graphicArrow10;
        private GraphicArrow graphicArrow9;
        private SubParaFullTextBox subParaFullTextBox16;
        private SubParaFullTextBox subParaFullTextBox14;
        private Label label16;
        private GraphicFrame graphicFrame6;
        private GraphicFrame graphicFrame11;
        private GraphicFrame graphicFrame13;
        private GraphicFrame graphicFrame15;
        private GraphicFrame graphicFrame17;
        private GraphicFrame graphicFrame1;
        //################################################################################################### 
        public ServoA_Control_Position_Feedforward()
        {
            // This constructor sets the identity values and builds the controls but never runs
            // init, so device, paraSet and the timer controller stay null.
            this.Guid = new System.Guid("c64ea554-123f-404c-bee4-9c63790b8f24");
            this.Description = "Position an dFeedforward controller entry mask for ServoA.";
            DesignedBy = "John Sample";
            DesignedFor = "ServoA";
            InitializeComponent();
        }
        //################################################################################################### 
        public ServoA_Control_Position_Feedforward(IDmObject group)
            : base(group)
        {
            // Unlike the parameterless constructor, this path runs init, which builds the
            // controls, resolves the device and starts the timer.
            init();
        }
        //################################################################################################### 
        public ServoA_Control_Position_Feedforward(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        { }
        //################################################################################################### 
        private void init()
        {
            InitializeComponent();

            // Hands the designer-created view to the base class property before the shutdown
            // handler is hooked.
            ParaView = paraView1;
            paraView1.ParentControl = this;
            // Without this handler the timer controller would keep running after the view shuts
            // down.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // get actual device of the multiview
            GetActualDevice();
            // get parameter set of actual device
            GetParaSet();

            // The timer starts only after the device and parameter set have been looked up.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }
        //###################################################################################################
        void paraView1_AfterShutDown(IParaView view)
        {
            // The null check keeps a repeated shutdown from calling Stop twice. Clearing the field
            // also makes Tick return early and stops its finally block from restarting the
            // controller.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }
        //###################################################################################################
        private void GetActualDevice()
        {
            // Because of the as-cast, device is null rather than throwing when the search finds no
            // IParaDevice.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        //###################################################################################################
        private void GetParaSet()
        {
            // Needs device set by GetActualDevice first. If device is null, this call throws a
            // NullReferenceException.
            paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }
        //################################################################################################## 

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Fires every 1000 ms, as set in InitializeComponent. Work continues only when a
            // controller exists and its Stop call returns true; otherwise the tick ends without a
            // restart.
            if ((ActivateAllowedTimer == null) || (ActivateAllowedTimer.Stop() == false))
            {
                return;
            }
            try
            {
            }
            finally
            {
                // The restart sits in finally so it happens even if the try body throws. The null
                // check keeps a controller cleared by shutdown during the tick from being started
                // again.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

    }
    //################################################################################################## 
}
