/*
 * Builds a page of navigation buttons, one for each belsaBexParaGroup child of the group it is
 * opened with, headed by that group's TextId. The group-taking constructor runs
 * InitializeComponent, then Init, which hooks ParaView shutdown, looks up the device and its first
 * parameter set, places the buttons in panel1 and starts a one-second checker timer through
 * BService's timer controller. Shutdown stops and clears that controller, and the Tick handler
 * checks it before each run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class DynamicOverview : SignedAppli
    {
        /// <summary>
        /// Found by walking backward from LinkObject; stays null when no IParaDevice turns up.
        /// </summary>
        private IParaDevice _device;
        private IParaSet _paraSet;
        /// <summary>
        /// Set in Init and cleared to null on ParaView shutdown; the Tick handler's null checks
        /// rely on that.
        /// </summary>
        private Vendor.DriveServiceTool.IFrame.ITimerController _activateAllowedTimer;
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Label labelContent;

        /// <summary>
        /// Builds only the controls; no group, device lookup, buttons or timer, so the fields stay
        /// null.
        /// </summary>
        public DynamicOverview()
        {
            InitializeComponent();
        }

        public DynamicOverview(IDmObject group)
            : base(group)
        {
            InitializeComponent();

            Init();

            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// args must hold at least one element: args[0] goes to Project.ChildAt and the result
        /// becomes the group, so an empty array throws before any control exists.
        /// </summary>
        public DynamicOverview(string[] args)
            : this(((IBaseService)BService.Instance).Project.ChildAt(args[0]))
        {
        }

        private void Init()
        {
            ParaView = paraView1;
            paraView1.ParentControl = this;

            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Order matters: GetParaSet searches the device that GetActualDevice stores.
            GetActualDevice();
            GetParaSet();

            Point startPoint = new Point(13, 60);
            int posLeft = 0;
            int posTop = 0;
            int itemPosition = 0;

            // set label content
            labelContent.Text = Group.TextId ;

            // Only belsaBexParaGroup children get a button, and they are counted only when one is
            // placed, so other children leave no hole in the grid.
            foreach (IDmObject d in Group.Childs)
            {
                // button for each group
                if (d is belsaBexParaGroup)
                {
                    // create nav button
                    belsaBexParaGroup belsabex = (belsaBexParaGroup)d;
                    CallParaAppli_OwnDrawButton b = new CallParaAppli_OwnDrawButton();
                    b.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Span;
                    b.BorderWidth = 8;
                    b.ButtonColor = Color.AliceBlue;
                    b.FocusColor = Color.Empty;
                    b.Font = null;
                    b.GlowingColor = Color.Cyan;
                    b.LightEdgeColor = Color.White;
                    b.ShadowColor = Color.DarkGray;
                    b.ShadowEdgeColor = Color.Black;
                    b.Guid = belsabex.Guid.ToString();
                    b.Text = belsabex.TextId;
                    b.Width = 170;
                    b.Height = 68;
                    b.ButtonImage = belsabex.Icon;
                    b.TextPosition = new Point(10, 10);
                    b.ImagePosition = new Point(130, (5*3));
                    // Buttons are 170 wide on a 180 step and 68 high on an 88 step, leaving 10 and
                    // 20 pixel gaps. The first four land at x 13, 193, 373 and 553 on y 60; after
                    // the fourth, itemPosition is 4, so the fifth starts a new row at (13, 148).
                    b.Location = new Point(startPoint.X + posLeft, startPoint.Y + posTop);
                    panel1.Controls.Add(b);

                    itemPosition++;

                    posLeft = posLeft+180;
                    if (itemPosition % 4 == 0)
                    {
                        posLeft = 0;
                        posTop = posTop + 88;
                    }

                }

                // Runs for every child, group or not, so each child's name goes to the console.
                Console.WriteLine(d.Name);
            }

            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                // Nulling the field keeps the Tick handler's finally block from restarting the
                // controller.
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            _device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // If GetActualDevice found no device, _device is null and this call throws
            // NullReferenceException.
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // Goes on only when the controller exists and its Stop reports true; otherwise the
            // tick ends with no restart.
            if ((_activateAllowedTimer == null) || (_activateAllowedTimer.Stop() != true))
            {
                return;
            }

            try
            {

            }
            finally
            {
                if (_activateAllowedTimer != null)
                {
                    _activateAllowedTimer.Start();
                }
            }
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // imageList1 and the timer were created with this container, so both are disposed
                // here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both top-level controls are moved to child index 0 at the end; panel1 goes last, so it
        /// ends in front of paraView1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynamicOverview));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.labelContent = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelContent);
            this.panel1.Name = "panel1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // labelContent
            // 
            resources.ApplyResources(this.labelContent, "labelContent");
            this.labelContent.Name = "labelContent";
            // 
            // DynamicOverview
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "TEMPLATE";
            this.DesignedBy = "Jordan Sample";
            this.DesignedFor = "DaldaZo";
            this.Guid = new System.Guid("8939b456-f405-43cf-a958-ffeb74659080");
            this.Name = "DynamicOverview";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion

    }

}
