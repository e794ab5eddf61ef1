/*
 * A parameter entry mask for the ServoC device: a signed application that hosts a ParaView and a
 * panel of six application buttons, and runs a 1000 ms check timer. The designer constructor only
 * sets metadata and builds the controls. The group constructor also runs init, which builds the
 * controls, hands the ParaView to the base class, finds the device and its ParaSet, and then
 * starts a timer controller. When the ParaView shuts down, the controller is stopped and cleared,
 * and the tick handler treats that null as its signal to do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using IFrame = Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary.Implements;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary.Basics;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications.Miscellaneous;
using Vendor.DriveServiceTool.AFrame.Tools;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ServoC_IO : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {

        /// <summary>
        /// key of actual device
        /// </summary>
        IParaDevice device;

        /// <summary>
        /// variable for access to application's ParaSet
        /// </summary>
        IParaSet paraSet;

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker and is created in init; it is null before init and
        /// after ParaView shutdown, and the tick handler checks for both cases.
        /// </summary>
        IFrame.ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Default constructor, will be used for designer 
        /// </summary>
        public ServoC_IO()
        {
            Guid = new Guid("c16412f3-1782-4ee2-b2cc-50758616ec0c");
            Description = "Entry mask IO for ServoC";
            DesignedBy = "John Doe";
            DesignedFor = "ServoC";
            InitializeComponent();
        }

        /// <summary>
        /// Constructor, which will be used from TAT for instanziation
        /// </summary>
        /// <param name="group"></param>
        public ServoC_IO(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// constructor, which is used to open Appli from message-string
        /// </summary>
        /// <param name="args">actually, only a pathName is supported</param>
        public ServoC_IO(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// fully initialize the application
        /// </summary>
        private void init()
        {
            // Has to come first, because paraView1 only exists after this call and the lines below
            // use it.
            InitializeComponent();

            //!!! NEVER MISS TO PREPARE PARAVIEW
            // save reference to ParaView, if your Appli is inherited from 'SignedAppli
            ParaView = paraView1;
            // provide access to this Appli from within the ParaView (IP)
            paraView1.ParentControl = this;
            // needed to remove Timer if applicaiton has been closed (IP)
            paraView1.AfterShutDown += new IFrame.IParaViewHandler(paraView1_AfterShutDown);

            //!!! NEVER MISS TO GET SYSTEM-HANDLE
            GetActualDevice();
            // GetParaSet dereferences device, so it must run after GetActualDevice; if no
            // IParaDevice was found, device is null and this call throws.
            GetParaSet();

            // Registers the designer timer with this form as owner; from Start on,
            // timer_ActivateAllowedChecker_Tick receives the ticks every 1000 ms.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

        }

        /// <summary>
        /// needed to remove Timer if applicaiton has been closed (IP)
        /// </summary>
        void paraView1_AfterShutDown(IFrame.IParaView view)
        {
            // The guard makes a second shutdown harmless, since the controller has already been
            // cleared.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                // Clearing the field makes any later tick return at its first check.
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// here we get actual device, relevant for access to parameters
        /// for further information see DOK_TAT_Development
        /// </summary>
        void GetActualDevice()
        {
            // Walks backward from LinkObject to the nearest IParaDevice; the as-cast leaves device
            // null if nothing of that type is found.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// here we get actual paraSet, relevant for  access to parameters from other areas than "ustreuersatz"
        /// for further information see DOK_TAT_Development
        /// </summary>
        void GetParaSet()
        {
            // Takes the first IParaSet below the device, or null if there is none.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// will be called evey 1000 milliseconds
        /// </summary>
        void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // A tick that arrives after shutdown exits here.
            if (ActivateAllowedTimer == null)
                return;

            // The body runs only when Stop reports true, and the controller stays stopped while it
            // runs.
            if (ActivateAllowedTimer.Stop())
            {
                try
                {
                }
                finally
                {
                    // Checked again because shutdown may clear the field while the body runs;
                    // finally restarts the timer even if the body throws.
                    if (ActivateAllowedTimer != null)
                    {
                        ActivateAllowedTimer.Start();
                    }
                }
            }

        }


        #region Component Designer generated code



        /// <summary>
        /// Disposing components also frees the timer, because InitializeComponent created it inside
        /// that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the six buttons inside panel1, attaches the 1000 ms Tick handler, and applies
        /// layout and text from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
           this.components = new System.ComponentModel.Container();
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor.DriveServiceTool.clineDevice.ServoC_IO));
           this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
           this.panel1 = new System.Windows.Forms.Panel();
           this.callParaAppli_OwnDrawButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
           this.callParaAppli_OwnDrawButton6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
           this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
           this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
           this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
           this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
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
           this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton7);
           this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton6);
           this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
           this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
           this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton2);
           this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
           this.panel1.Font = null;
           this.panel1.Name = "panel1";
           // 
           // callParaAppli_OwnDrawButton7
           // 
           this.callParaAppli_OwnDrawButton7.AccessibleDescription = null;
           this.callParaAppli_OwnDrawButton7.AccessibleName = null;
           resources.ApplyResources(this.callParaAppli_OwnDrawButton7, "callParaAppli_OwnDrawButton7");
           this.callParaAppli_OwnDrawButton7.BackgroundImage = null;
           this.callParaAppli_OwnDrawButton7.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.outset;
           this.callParaAppli_OwnDrawButton7.BorderWidth = 8;
           this.callParaAppli_OwnDrawButton7.ButtonColor = System.Drawing.Color.Silver;
           this.callParaAppli_OwnDrawButton7.ButtonImage = null;
           this.callParaAppli_OwnDrawButton7.FocusColor = System.Drawing.Color.Empty;
           this.callParaAppli_OwnDrawButton7.Font = null;
           this.callParaAppli_OwnDrawButton7.GlowingColor = System.Drawing.Color.Aqua;
           this.callParaAppli_OwnDrawButton7.Guid = "6fe40f6c-e15d-44a2-beea-261c1576f3a5";
           this.callParaAppli_OwnDrawButton7.ImagePosition = new System.Drawing.Point(0, 0);
           this.callParaAppli_OwnDrawButton7.LightEdgeColor = System.Drawing.Color.White;
           this.callParaAppli_OwnDrawButton7.Name = "callParaAppli_OwnDrawButton7";
           this.callParaAppli_OwnDrawButton7.ShadowColor = System.Drawing.Color.DarkGray;
           this.callParaAppli_OwnDrawButton7.ShadowEdgeColor = System.Drawing.Color.Black;
           this.callParaAppli_OwnDrawButton7.TextPosition = new System.Drawing.Point(10, 10);
           // 
           // callParaAppli_OwnDrawButton6
           // 
           this.callParaAppli_OwnDrawButton6.AccessibleDescription = null;
           this.callParaAppli_OwnDrawButton6.AccessibleName = null;
           resources.ApplyResources(this.callParaAppli_OwnDrawButton6, "callParaAppli_OwnDrawButton6");
           this.callParaAppli_OwnDrawButton6.BackgroundImage = null;
           this.callParaAppli_OwnDrawButton6.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.outset;
           this.callParaAppli_OwnDrawButton6.BorderWidth = 8;
           this.callParaAppli_OwnDrawButton6.ButtonColor = System.Drawing.Color.Silver;
           this.callParaAppli_OwnDrawButton6.ButtonImage = null;
           this.callParaAppli_OwnDrawButton6.FocusColor = System.Drawing.Color.Empty;
           this.callParaAppli_OwnDrawButton6.Font = null;
           this.callParaAppli_OwnDrawButton6.GlowingColor = System.Drawing.Color.Aqua;
           this.callParaAppli_OwnDrawButton6.Guid = "b18eb4f5-da6e-40a8-a673-6947c0299c24";
           this.callParaAppli_OwnDrawButton6.ImagePosition = new System.Drawing.Point(0, 0);
           this.callParaAppli_OwnDrawButton6.LightEdgeColor = System.Drawing.Color.White;
           this.callParaAppli_OwnDrawButton6.Name = "callParaAppli_OwnDrawButton6";
           this.callParaAppli_OwnDrawButton6.ShadowColor = System.Drawing.Color.DarkGray;
           this.callParaAppli_OwnDrawButton6.ShadowEdgeColor = System.Drawing.Color.Black;
           this.callParaAppli_OwnDrawButton6.TextPosition = new System.Drawing.Point(10, 10);
           // 
           // callParaAppli_OwnDrawButton3
           // 
           this.callParaAppli_OwnDrawButton3.AccessibleDescription = null;
           this.callParaAppli_OwnDrawButton3.AccessibleName = null;
           resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
           this.callParaAppli_OwnDrawButton3.BackgroundImage = null;
           this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.outset;
           this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
           this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
           this.callParaAppli_OwnDrawButton3.ButtonImage = null;
           this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
           this.callParaAppli_OwnDrawButton3.Font = null;
           this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
           this.callParaAppli_OwnDrawButton3.Guid = "a460192b-6137-4466-97dc-dc65a7c81839";
           this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
           this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
           this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
           this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
           this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
           this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(10, 10);
           // 
           // callParaAppli_OwnDrawButton4
           // 
           this.callParaAppli_OwnDrawButton4.AccessibleDescription = null;
           this.callParaAppli_OwnDrawButton4.AccessibleName = null;
           resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
           this.callParaAppli_OwnDrawButton4.BackgroundImage = null;
           this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.outset;
           this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
           this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
           this.callParaAppli_OwnDrawButton4.ButtonImage = null;
           this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
           this.callParaAppli_OwnDrawButton4.Font = null;
           this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Aqua;
           this.callParaAppli_OwnDrawButton4.Guid = "a2475c33-19bf-4ccf-862a-20ec725bf307";
           this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
           this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
           this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
           this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
           this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
           this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(10, 10);
           // 
           // callParaAppli_OwnDrawButton2
           // 
           this.callParaAppli_OwnDrawButton2.AccessibleDescription = null;
           this.callParaAppli_OwnDrawButton2.AccessibleName = null;
           resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
           this.callParaAppli_OwnDrawButton2.BackgroundImage = null;
           this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.outset;
           this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
           this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.Silver;
           this.callParaAppli_OwnDrawButton2.ButtonImage = null;
           this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Empty;
           this.callParaAppli_OwnDrawButton2.Font = null;
           this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.Aqua;
           this.callParaAppli_OwnDrawButton2.Guid = "73009898-48dc-420d-84f6-e16979525d9f";
           this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(0, 0);
           this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
           this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
           this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
           this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
           this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
           // 
           // callParaAppli_OwnDrawButton1
           // 
           this.callParaAppli_OwnDrawButton1.AccessibleDescription = null;
           this.callParaAppli_OwnDrawButton1.AccessibleName = null;
           resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
           this.callParaAppli_OwnDrawButton1.BackgroundImage = null;
           this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.outset;
           this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
           this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
           this.callParaAppli_OwnDrawButton1.ButtonImage = null;
           this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
           this.callParaAppli_OwnDrawButton1.Font = null;
           this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
           this.callParaAppli_OwnDrawButton1.Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
           this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
           this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
           this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
           this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
           this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
           this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
           // 
           // timer_ActivateAllowedChecker
           // 
           this.timer_ActivateAllowedChecker.Interval = 1000;
           this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
           // 
           // ServoC_IO
           // 
           this.AccessibleDescription = null;
           this.AccessibleName = null;
           resources.ApplyResources(this, "$this");
           this.BackgroundImage = null;
           this.Controls.Add(this.panel1);
           this.Controls.Add(this.paraView1);
           this.Description = "Entry mask IO for ServoC";
           this.DesignedBy = "John Doe";
           this.DesignedFor = "ServoC";
           this.Font = null;
           this.Guid = new System.Guid("c16412f3-1782-4ee2-b2cc-50758616ec0c");
           this.Name = "ServoC_IO";
           this.Controls.SetChildIndex(this.paraView1, 0);
           this.Controls.SetChildIndex(this.panel1, 0);
           this.panel1.ResumeLayout(false);
           this.ResumeLayout(false);

        }
        /// <summary>
        /// These fields are assigned only in InitializeComponent, so they are null until one of the
        /// constructors has called it.
        /// </summary>
        private ParaView paraView1;
        private Panel panel1;
        private IContainer components;
        private Timer timer_ActivateAllowedChecker;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton7;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton6;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;

        #endregion




    }
}
