using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class CDBOL_Control_openLoop : SignedAppli
    {
        /// <summary>Enum ParameterList.</summary>
        public enum ParameterList
        {
            /// <summary>MOPNM</summary>
            MOPNM = 154,

            /// <summary>MOJNM</summary>
            MOJNM = 160,

            /// <summary>CFCON</summary>
            CFCON = 300,

            /// <summary>TCTS</summary>
            TCTS = 350,

            /// <summary>PCG</summary>
            PCG = 473,

            /// <summary>PCTS</summary>
            PCTS = 474,

            /// <summary>SCG</summary>
            SCG = 810,

            /// <summary>SCTLG</summary>
            SCTLG = 812,

            /// <summary>SCTS</summary>
            SCTS = 815,

            /// <summary>SCJ</summary>
            SCJ = 817,

            /// <summary>ECTF</summary>
            ECTF = 818,

            /// <summary>MONPP</summary>
            MONPP = 844
        }
        /// <summary>Enum ControlModeList.</summary>
        public enum ControlModeList
        {
            /// <summary>VFCON</summary>
            VFCON = 0,
            /// <summary>TCON</summary>
            TCON = 1,
            /// <summary>SCON</summary>
            SCON = 2,
            /// <summary>PCON</summary>
            PCON = 3,
            /// <summary>ICON</summary>
            ICON = 4,
        }
        /// <summary>
        /// Initializes a new instance of the CDBOL_Control_openLoop
        /// Constructor may be invoked by Directory service browser.
        /// </summary>
        public CDBOL_Control_openLoop()
        {
            Guid = new Guid("f5edb54c-deae-4abf-a7b6-1fe51845efa6");
            Description = "Open loop control mask for CDB open loop.";
            DesignedBy = "Alex Example";
            DesignedFor = "CDB open loop";

            InitializeComponent();
        }
        /// <summary>
        /// Initializes a new instance of the CDBOL_Control_openLoop
        /// Constructor used by OEM-Loader.
        /// </summary>
        /// <param name="group">Parent object of this application instance.</param>
        public CDBOL_Control_openLoop(IDmObject group) 
            : base(group)
        {
            init();
        }
        /// <summary>
        /// Initializes a new instance of the CDBOL_Control_openLoop
        /// Constructor used by OEM-Loader, OEM-Interface.
        /// </summary>
        /// <param name="args">Services instance GUID.</param>
        public CDBOL_Control_openLoop(string[] args) 
            : this (BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #region Fields

        IParaDevice device;
        IParaSet paraSet;

        private ITimerController ActivateAllowedTimer;
        #endregion

        #region internal Methods
        private void init() // initialization called only by constructor with parameter
        {
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            GetActualDevice();
            GetParaSet();

            // use BService.Instance.GetTimerController() only for the first timer
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

        }
        /// <summary>
        /// stops and disposes a ITimerController for the view specific events
        /// </summary>
        /// <param name="view"></param>
        void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Object for communication with the selected device.
        /// </summary>
        void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null
                || !ActivateAllowedTimer.Stop())
                return;

            try
            {


            }
            finally
            {
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        #endregion



        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CDBOL_Control_openLoop));
            paraView1 = new ParaView();
            panel1 = new Panel();
            vfcon_panel = new Panel();
            callParaAppli_Button19 = new CallParaAppli_Button();
            label21 = new Label();
            graphicFrame26 = new GraphicFrame();
            graphicArrow36 = new GraphicArrow();
            graphicArrow35 = new GraphicArrow();
            graphicArrow34 = new GraphicArrow();
            graphicArrow33 = new GraphicArrow();
            graphicArrow32 = new GraphicArrow();
            callParaAppli_Button16 = new CallParaAppli_Button();
            label44 = new Label();
            callParaAppli_Button17 = new CallParaAppli_Button();
            label45 = new Label();
            callParaAppli_Button18 = new CallParaAppli_Button();
            label46 = new Label();
            graphicFrame23 = new GraphicFrame();
            graphicFrame24 = new GraphicFrame();
            graphicFrame25 = new GraphicFrame();
            graphicArrow21 = new GraphicArrow();
            callParaAppli_Button14 = new CallParaAppli_Button();
            label42 = new Label();
            callParaAppli_Button15 = new CallParaAppli_Button();
            label43 = new Label();
            graphicFrame17 = new GraphicFrame();
            graphicFrame18 = new GraphicFrame();
            graphicArrow7 = new GraphicArrow();
            callParaAppli_Button9 = new CallParaAppli_Button();
            label37 = new Label();
            graphicFrame10 = new GraphicFrame();
            graphicArrow17 = new GraphicArrow();
            graphicArrow18 = new GraphicArrow();
            graphicArrow20 = new GraphicArrow();
            callParaAppli_Button10 = new CallParaAppli_Button();
            label38 = new Label();
            callParaAppli_Button11 = new CallParaAppli_Button();
            label39 = new Label();
            callParaAppli_Button12 = new CallParaAppli_Button();
            label40 = new Label();
            callParaAppli_Button13 = new CallParaAppli_Button();
            label41 = new Label();
            graphicFrame11 = new GraphicFrame();
            graphicFrame12 = new GraphicFrame();
            graphicFrame15 = new GraphicFrame();
            graphicFrame16 = new GraphicFrame();
            graphicArrow6 = new GraphicArrow();
            callParaAppli_Button8 = new CallParaAppli_Button();
            label32 = new Label();
            graphicFrame9 = new GraphicFrame();
            label36 = new Label();
            label35 = new Label();
            label34 = new Label();
            graphicArrow52 = new GraphicArrow();
            graphicArrow53 = new GraphicArrow();
            graphicArrow54 = new GraphicArrow();
            callParaAppli_Button20 = new CallParaAppli_Button();
            label22 = new Label();
            callParaAppli_Button21 = new CallParaAppli_Button();
            label29 = new Label();
            callParaAppli_Button22 = new CallParaAppli_Button();
            label31 = new Label();
            callParaAppli_Button23 = new CallParaAppli_Button();
            label33 = new Label();
            graphicFrame19 = new GraphicFrame();
            graphicFrame20 = new GraphicFrame();
            graphicFrame21 = new GraphicFrame();
            graphicFrame22 = new GraphicFrame();
            timer_ActivateAllowedChecker = new Timer(components);
            panel1.SuspendLayout();
            vfcon_panel.SuspendLayout();
            SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(paraView1, "paraView1");
            paraView1.BackColor = Color.Red;
            paraView1.LinkObject = null;
            paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.Controls.Add(vfcon_panel);
            panel1.Name = "panel1";
            // 
            // vfcon_panel
            // 
            resources.ApplyResources(vfcon_panel, "vfcon_panel");
            vfcon_panel.Controls.Add(callParaAppli_Button19);
            vfcon_panel.Controls.Add(label21);
            vfcon_panel.Controls.Add(graphicFrame26);
            vfcon_panel.Controls.Add(graphicArrow36);
            vfcon_panel.Controls.Add(graphicArrow35);
            vfcon_panel.Controls.Add(graphicArrow34);
            vfcon_panel.Controls.Add(graphicArrow33);
            vfcon_panel.Controls.Add(graphicArrow32);
            vfcon_panel.Controls.Add(callParaAppli_Button16);
            vfcon_panel.Controls.Add(label44);
            vfcon_panel.Controls.Add(callParaAppli_Button17);
            vfcon_panel.Controls.Add(label45);
            vfcon_panel.Controls.Add(callParaAppli_Button18);
            vfcon_panel.Controls.Add(label46);
            vfcon_panel.Controls.Add(graphicFrame23);
            vfcon_panel.Controls.Add(graphicFrame24);
            vfcon_panel.Controls.Add(graphicFrame25);
            vfcon_panel.Controls.Add(graphicArrow21);
            vfcon_panel.Controls.Add(callParaAppli_Button14);
            vfcon_panel.Controls.Add(label42);
            vfcon_panel.Controls.Add(callParaAppli_Button15);
            vfcon_panel.Controls.Add(label43);
            vfcon_panel.Controls.Add(graphicFrame17);
            vfcon_panel.Controls.Add(graphicFrame18);
            vfcon_panel.Controls.Add(graphicArrow7);
            vfcon_panel.Controls.Add(callParaAppli_Button9);
            vfcon_panel.Controls.Add(label37);
            vfcon_panel.Controls.Add(graphicFrame10);
            vfcon_panel.Controls.Add(graphicArrow17);
            vfcon_panel.Controls.Add(graphicArrow18);
            vfcon_panel.Controls.Add(graphicArrow20);
            vfcon_panel.Controls.Add(callParaAppli_Button10);
            vfcon_panel.Controls.Add(label38);
            vfcon_panel.Controls.Add(callParaAppli_Button11);
            vfcon_panel.Controls.Add(label39);
            vfcon_panel.Controls.Add(callParaAppli_Button12);
            vfcon_panel.Controls.Add(label40);
            vfcon_panel.Controls.Add(callParaAppli_Button13);
            vfcon_panel.Controls.Add(label41);
            vfcon_panel.Controls.Add(graphicFrame11);
            vfcon_panel.Controls.Add(graphicFrame12);
            vfcon_panel.Controls.Add(graphicFrame15);
            vfcon_panel.Controls.Add(graphicFrame16);
            vfcon_panel.Controls.Add(graphicArrow6);
            vfcon_panel.Controls.Add(callParaAppli_Button8);
            vfcon_panel.Controls.Add(label32);
            vfcon_panel.Controls.Add(graphicFrame9);
            vfcon_panel.Controls.Add(label36);
            vfcon_panel.Controls.Add(label35);
            vfcon_panel.Controls.Add(label34);
            vfcon_panel.Controls.Add(graphicArrow52);
            vfcon_panel.Controls.Add(graphicArrow53);
            vfcon_panel.Controls.Add(graphicArrow54);
            vfcon_panel.Controls.Add(callParaAppli_Button20);
            vfcon_panel.Controls.Add(label22);
            vfcon_panel.Controls.Add(callParaAppli_Button21);
            vfcon_panel.Controls.Add(label29);
            vfcon_panel.Controls.Add(callParaAppli_Button22);
            vfcon_panel.Controls.Add(label31);
            vfcon_panel.Controls.Add(callParaAppli_Button23);
            vfcon_panel.Controls.Add(label33);
            vfcon_panel.Controls.Add(graphicFrame19);
            vfcon_panel.Controls.Add(graphicFrame20);
            vfcon_panel.Controls.Add(graphicFrame21);
            vfcon_panel.Controls.Add(graphicFrame22);
            vfcon_panel.Name = "vfcon_panel";
            // 
            // callParaAppli_Button19
            // 
            resources.ApplyResources(callParaAppli_Button19, "callParaAppli_Button19");
            callParaAppli_Button19.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button19.Guid = "5e147b8c-1dc5-4571-ba67-d5278ecff111";
            callParaAppli_Button19.Name = "callParaAppli_Button19";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.BackColor = System.Drawing.Color.LightGray;
            label21.Name = "label21";
            // 
            // graphicFrame26
            // 
            resources.ApplyResources(graphicFrame26, "graphicFrame26");
            graphicFrame26.BackColor = System.Drawing.Color.LightGray;
            graphicFrame26.FrameColor = System.Drawing.Color.Black;
            graphicFrame26.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame26.FrameText = "";
            graphicFrame26.Name = "graphicFrame26";
            graphicFrame26.ShowCross = false;
            graphicFrame26.TabStop = false;
            // 
            // graphicArrow36
            // 
            resources.ApplyResources(graphicArrow36, "graphicArrow36");
            graphicArrow36.ArrowColor = System.Drawing.Color.Black;
            graphicArrow36.ArrowHeadLength = 10;
            graphicArrow36.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Filled;
            graphicArrow36.ArrowHeadWidth = 9;
            graphicArrow36.ArrowLabel = null;
            graphicArrow36.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up;
            graphicArrow36.ArrowStyle = GraphicArrow.ArrowStyleEnum.Single_Arrow;
            graphicArrow36.ArrowWidth = 1;
            graphicArrow36.BackColor = System.Drawing.Color.Transparent;
            graphicArrow36.Image = ((Bitmap)(resources.GetObject("graphicArrow36.Image")));
            graphicArrow36.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow36.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow36.Name = "graphicArrow36";
            graphicArrow36.Signals = new ISignal[0];
            // 
            // graphicArrow35
            // 
            resources.ApplyResources(graphicArrow35, "graphicArrow35");
            graphicArrow35.ArrowColor = System.Drawing.Color.Black;
            graphicArrow35.ArrowHeadLength = 10;
            graphicArrow35.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Filled;
            graphicArrow35.ArrowHeadWidth = 9;
            graphicArrow35.ArrowLabel = null;
            graphicArrow35.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.DownLeft;
            graphicArrow35.ArrowStyle = GraphicArrow.ArrowStyleEnum.Single_Arrow;
            graphicArrow35.ArrowWidth = 1;
            graphicArrow35.BackColor = System.Drawing.Color.Transparent;
            graphicArrow35.Image = ((Bitmap)(resources.GetObject("graphicArrow35.Image")));
            graphicArrow35.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow35.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow35.Name = "graphicArrow35";
            graphicArrow35.Signals = new ISignal[0];
            graphicArrow35.TabStop = false;
            // 
            // graphicArrow34
            // 
            resources.ApplyResources(graphicArrow34, "graphicArrow34");
            graphicArrow34.ArrowColor = System.Drawing.Color.Black;
            graphicArrow34.ArrowHeadLength = 10;
            graphicArrow34.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Filled;
            graphicArrow34.ArrowHeadWidth = 9;
            graphicArrow34.ArrowLabel = null;
            graphicArrow34.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up;
            graphicArrow34.ArrowStyle = GraphicArrow.ArrowStyleEnum.Single_Arrow;
            graphicArrow34.ArrowWidth = 1;
            graphicArrow34.BackColor = System.Drawing.Color.Transparent;
            graphicArrow34.Image = ((Bitmap)(resources.GetObject("graphicArrow34.Image")));
            graphicArrow34.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow34.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow34.Name = "graphicArrow34";
            graphicArrow34.Signals = new ISignal[0];
            // 
            // graphicArrow33
            // 
            resources.ApplyResources(graphicArrow33, "graphicArrow33");
            graphicArrow33.ArrowColor = System.Drawing.Color.Black;
            graphicArrow33.ArrowHeadLength = 10;
            graphicArrow33.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.FlatHead;
            graphicArrow33.ArrowHeadWidth = 9;
            graphicArrow33.ArrowLabel = null;
            graphicArrow33.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.DownLeft;
            graphicArrow33.ArrowStyle = GraphicArrow.ArrowStyleEnum.Single_Arrow;
            graphicArrow33.ArrowWidth = 1;
            graphicArrow33.BackColor = System.Drawing.Color.Transparent;
            graphicArrow33.Image = ((Bitmap)(resources.GetObject("graphicArrow33.Image")));
            graphicArrow33.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow33.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow33.Name = "graphicArrow33";
            graphicArrow33.Signals = new ISignal[0];
            graphicArrow33.TabStop = false;
            // 
            // graphicArrow32
            // 
            resources.ApplyResources(graphicArrow32, "graphicArrow32");
            graphicArrow32.ArrowColor = System.Drawing.Color.Black;
            graphicArrow32.ArrowHeadLength = 10;
            graphicArrow32.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.NoHead;
            graphicArrow32.ArrowHeadWidth = 9;
            graphicArrow32.ArrowLabel = null;
            graphicArrow32.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.DownLeft;
            graphicArrow32.ArrowStyle = GraphicArrow.ArrowStyleEnum.Single_Arrow;
            graphicArrow32.ArrowWidth = 1;
            graphicArrow32.BackColor = System.Drawing.Color.Transparent;
            graphicArrow32.Image = ((Bitmap)(resources.GetObject("graphicArrow32.Image")));
            graphicArrow32.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow32.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow32.Name = "graphicArrow32";
            graphicArrow32.Signals = new ISignal[0];
            graphicArrow32.TabStop = false;
            // 
            // callParaAppli_Button16
            // 
            resources.ApplyResources(callParaAppli_Button16, "callParaAppli_Button16");
            callParaAppli_Button16.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button16.Guid = "ca9bef75-694a-4ced-824c-383b20167779";
            callParaAppli_Button16.Name = "callParaAppli_Button16";
            // 
            // label44
            // 
            resources.ApplyResources(label44, "label44");
            label44.BackColor = System.Drawing.Color.LightGray;
            label44.Name = "label44";
            // 
            // callParaAppli_Button17
            // 
            resources.ApplyResources(callParaAppli_Button17, "callParaAppli_Button17");
            callParaAppli_Button17.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button17.Guid = "d68a7045-66af-41e5-90c2-b894a899be5c";
            callParaAppli_Button17.Name = "callParaAppli_Button17";
            // 
            // label45
            // 
            resources.ApplyResources(label45, "label45");
            label45.BackColor = System.Drawing.Color.LightGray;
            label45.Name = "label45";
            // 
            // callParaAppli_Button18
            // 
            resources.ApplyResources(callParaAppli_Button18, "callParaAppli_Button18");
            callParaAppli_Button18.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button18.Guid = "b20c282f-ba5c-4e28-92d2-a482ed14b63c";
            callParaAppli_Button18.Name = "callParaAppli_Button18";
            // 
            // label46
            // 
            resources.ApplyResources(label46, "label46");
            label46.BackColor = System.Drawing.Color.LightGray;
            label46.Name = "label46";
            // 
            // graphicFrame23
            // 
            resources.ApplyResources(graphicFrame23, "graphicFrame23");
            graphicFrame23.BackColor = System.Drawing.Color.LightGray;
            graphicFrame23.FrameColor = System.Drawing.Color.Black;
            graphicFrame23.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame23.FrameText = "";
            graphicFrame23.Name = "graphicFrame23";
            graphicFrame23.ShowCross = false;
            graphicFrame23.TabStop = false;
            // 
            // graphicFrame24
            // 
            resources.ApplyResources(graphicFrame24, "graphicFrame24");
            graphicFrame24.BackColor = System.Drawing.Color.LightGray;
            graphicFrame24.FrameColor = System.Drawing.Color.Black;
            graphicFrame24.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame24.FrameText = "";
            graphicFrame24.Name = "graphicFrame24";
            graphicFrame24.ShowCross = false;
            graphicFrame24.TabStop = false;
            // 
            // graphicFrame25
            // 
            resources.ApplyResources(graphicFrame25, "graphicFrame25");
            graphicFrame25.BackColor = System.Drawing.Color.LightGray;
            graphicFrame25.FrameColor = System.Drawing.Color.Black;
            graphicFrame25.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame25.FrameText = "";
            graphicFrame25.Name = "graphicFrame25";
            graphicFrame25.ShowCross = false;
            graphicFrame25.TabStop = false;
            // 
            // graphicArrow21
            // 
            resources.ApplyResources(graphicArrow21, "graphicArrow21");
            graphicArrow21.ArrowColor = System.Drawing.Color.Black;
            graphicArrow21.ArrowHeadLength = 10;
            graphicArrow21.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.FlatHead;
            graphicArrow21.ArrowHeadWidth = 9;
            graphicArrow21.ArrowLabel = null;
            graphicArrow21.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up;
            graphicArrow21.ArrowStyle = GraphicArrow.ArrowStyleEnum.Single_Arrow;
            graphicArrow21.ArrowWidth = 1;
            graphicArrow21.BackColor = System.Drawing.Color.Transparent;
            graphicArrow21.Image = ((Bitmap)(resources.GetObject("graphicArrow21.Image")));
            graphicArrow21.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow21.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow21.Name = "graphicArrow21";
            graphicArrow21.Signals = new ISignal[0];
            // 
            // callParaAppli_Button14
            // 
            resources.ApplyResources(callParaAppli_Button14, "callParaAppli_Button14");
            callParaAppli_Button14.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button14.Guid = "224d6e52-fe44-4cf5-a08a-7b7409e843af";
            callParaAppli_Button14.Name = "callParaAppli_Button14";
            // 
            // label42
            // 
            resources.ApplyResources(label42, "label42");
            label42.BackColor = System.Drawing.Color.LightGray;
            label42.Name = "label42";
            // 
            // callParaAppli_Button15
            // 
            resources.ApplyResources(callParaAppli_Button15, "callParaAppli_Button15");
            callParaAppli_Button15.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button15.Guid = "9b471627-c6d9-41d6-af50-214b54e781f5";
            callParaAppli_Button15.Name = "callParaAppli_Button15";
            // 
            // label43
            // 
            resources.ApplyResources(label43, "label43");
            label43.BackColor = System.Drawing.Color.LightGray;
            label43.Name = "label43";
            // 
            // graphicFrame17
            // 
            resources.ApplyResources(graphicFrame17, "graphicFrame17");
            graphicFrame17.BackColor = System.Drawing.Color.LightGray;
            graphicFrame17.FrameColor = System.Drawing.Color.Black;
            graphicFrame17.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame17.FrameText = "";
            graphicFrame17.Name = "graphicFrame17";
            graphicFrame17.ShowCross = false;
            graphicFrame17.TabStop = false;
            // 
            // graphicFrame18
            // 
            resources.ApplyResources(graphicFrame18, "graphicFrame18");
            graphicFrame18.BackColor = System.Drawing.Color.LightGray;
            graphicFrame18.FrameColor = System.Drawing.Color.Black;
            graphicFrame18.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame18.FrameText = "";
            graphicFrame18.Name = "graphicFrame18";
            graphicFrame18.ShowCross = false;
            graphicFrame18.TabStop = false;
            // 
            // graphicArrow7
            // 
            resources.ApplyResources(graphicArrow7, "graphicArrow7");
            graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            graphicArrow7.ArrowHeadLength = 10;
            graphicArrow7.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.FlatHead;
            graphicArrow7.ArrowHeadWidth = 9;
            graphicArrow7.ArrowLabel = null;
            graphicArrow7.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up;
            graphicArrow7.ArrowStyle = GraphicArrow.ArrowStyleEnum.Single_Arrow;
            graphicArrow7.ArrowWidth = 1;
            graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            graphicArrow7.Image = ((Bitmap)(resources.GetObject("graphicArrow7.Image")));
            graphicArrow7.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow7.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow7.Name = "graphicArrow7";
            graphicArrow7.Signals = new ISignal[0];
            // 
            // callParaAppli_Button9
            // 
            resources.ApplyResources(callParaAppli_Button9, "callParaAppli_Button9");
            callParaAppli_Button9.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button9.Guid = "8ee5d7fa-e90c-4816-b9e7-8843d3035f6b";
            callParaAppli_Button9.Name = "callParaAppli_Button9";
            // 
            // label37
            // 
            resources.ApplyResources(label37, "label37");
            label37.BackColor = System.Drawing.Color.LightGray;
            label37.Name = "label37";
            // 
            // graphicFrame10
            // 
            resources.ApplyResources(graphicFrame10, "graphicFrame10");
            graphicFrame10.BackColor = System.Drawing.Color.LightGray;
            graphicFrame10.FrameColor = System.Drawing.Color.Black;
            graphicFrame10.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame10.FrameText = "";
            graphicFrame10.Name = "graphicFrame10";
            graphicFrame10.ShowCross = false;
            graphicFrame10.TabStop = false;
            // 
            // graphicArrow17
            // 
            resources.ApplyResources(graphicArrow17, "graphicArrow17");
            graphicArrow17.ArrowColor = System.Drawing.Color.Black;
            graphicArrow17.ArrowHeadLength = 10;
            graphicArrow17.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.FlatHead;
            graphicArrow17.ArrowHeadWidth = 9;
            graphicArrow17.ArrowLabel = null;
            graphicArrow17.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up;
            graphicArrow17.ArrowStyle = GraphicArrow.ArrowStyleEnum.Single_Arrow;
            graphicArrow17.ArrowWidth = 1;
            graphicArrow17.BackColor = System.Drawing.Color.Transparent;
            graphicArrow17.Image = ((Bitmap)(resources.GetObject("graphicArrow17.Image")));
            graphicArrow17.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow17.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow17.Name = "graphicArrow17";
            graphicArrow17.Signals = new ISignal[0];
            // 
            // graphicArrow18
            // 
            resources.ApplyResources(graphicArrow18, "graphicArrow18");
            graphicArrow18.ArrowColor = System.Drawing.Color.Black;
            graphicArrow18.ArrowHeadLength = 10;
            graphicArrow18.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.FlatHead;
            graphicArrow18.ArrowHeadWidth = 9;
            graphicArrow18.ArrowLabel = null;
            graphicArrow18.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up;
            graphicArrow18.ArrowStyle = GraphicArrow.ArrowStyleEnum.Single_Arrow;
            graphicArrow18.ArrowWidth = 1;
            graphicArrow18.BackColor = System.Drawing.Color.Transparent;
            graphicArrow18.Image = ((Bitmap)(resources.GetObject("graphicArrow18.Image")));
            graphicArrow18.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow18.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow18.Name = "graphicArrow18";
            graphicArrow18.Signals = new ISignal[0];
            // 
            // graphicArrow20
            // 
            resources.ApplyResources(graphicArrow20, "graphicArrow20");
            graphicArrow20.ArrowColor = System.Drawing.Color.Black;
            graphicArrow20.ArrowHeadLength = 10;
            graphicArrow20.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.FlatHead;
            graphicArrow20.ArrowHeadWidth = 9;
            graphicArrow20.ArrowLabel = null;
            graphicArrow20.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up;
            graphicArrow20.ArrowStyle = GraphicArrow.ArrowStyleEnum.Single_Arrow;
            graphicArrow20.ArrowWidth = 1;
            graphicArrow20.BackColor = System.Drawing.Color.Transparent;
            graphicArrow20.Image = ((Bitmap)(resources.GetObject("graphicArrow20.Image")));
            graphicArrow20.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow20.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow20.Name = "graphicArrow20";
            graphicArrow20.Signals = new ISignal[0];
            // 
            // callParaAppli_Button10
            // 
            resources.ApplyResources(callParaAppli_Button10, "callParaAppli_Button10");
            callParaAppli_Button10.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button10.Guid = "6143220f-3b07-4d39-8c13-f0f30e2eabfb";
            callParaAppli_Button10.Name = "callParaAppli_Button10";
            // 
            // label38
            // 
            resources.ApplyResources(label38, "label38");
            label38.BackColor = System.Drawing.Color.LightGray;
            label38.Name = "label38";
            // 
            // callParaAppli_Button11
            // 
            resources.ApplyResources(callParaAppli_Button11, "callParaAppli_Button11");
            callParaAppli_Button11.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button11.Guid = "a83d76c9-c9e5-4ed1-a4f8-db7fa800e13c";
            callParaAppli_Button11.Name = "callParaAppli_Button11";
            // 
            // label39
            // 
            resources.ApplyResources(label39, "label39");
            label39.BackColor = System.Drawing.Color.LightGray;
            label39.Name = "label39";
            // 
            // callParaAppli_Button12
            // 
            resources.ApplyResources(callParaAppli_Button12, "callParaAppli_Button12");
            callParaAppli_Button12.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button12.Guid = "7bd6420e-54b6-4cf3-8ef1-997b51385258";
            callParaAppli_Button12.Name = "callParaAppli_Button12";
            // 
            // label40
            // 
            resources.ApplyResources(label40, "label40");
            label40.BackColor = System.Drawing.Color.LightGray;
            label40.Name = "label40";
            // 
            // callParaAppli_Button13
            // 
            resources.ApplyResources(callParaAppli_Button13, "callParaAppli_Button13");
            callParaAppli_Button13.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button13.Guid = "0dce0776-6eac-4f4d-a1b5-b95242e61924";
            callParaAppli_Button13.Name = "callParaAppli_Button13";
            // 
            // label41
            // 
            resources.ApplyResources(label41, "label41");
            label41.BackColor = System.Drawing.Color.LightGray;
            label41.Name = "label41";
            // 
            // graphicFrame11
            // 
            resources.ApplyResources(graphicFrame11, "graphicFrame11");
            graphicFrame11.BackColor = System.Drawing.Color.LightGray;
            graphicFrame11.FrameColor = System.Drawing.Color.Black;
            graphicFrame11.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame11.FrameText = "";
            graphicFrame11.Name = "graphicFrame11";
            graphicFrame11.ShowCross = false;
            graphicFrame11.TabStop = false;
            // 
            // graphicFrame12
            // 
            resources.ApplyResources(graphicFrame12, "graphicFrame12");
            graphicFrame12.BackColor = System.Drawing.Color.LightGray;
            graphicFrame12.FrameColor = System.Drawing.Color.Black;
            graphicFrame12.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame12.FrameText = "";
            graphicFrame12.Name = "graphicFrame12";
            graphicFrame12.ShowCross = false;
            graphicFrame12.TabStop = false;
            // 
            // graphicFrame15
            // 
            resources.ApplyResources(graphicFrame15, "graphicFrame15");
            graphicFrame15.BackColor = System.Drawing.Color.LightGray;
            graphicFrame15.FrameColor = System.Drawing.Color.Black;
            graphicFrame15.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame15.FrameText = "";
            graphicFrame15.Name = "graphicFrame15";
            graphicFrame15.ShowCross = false;
            graphicFrame15.TabStop = false;
            // 
            // graphicFrame16
            // 
            resources.ApplyResources(graphicFrame16, "graphicFrame16");
            graphicFrame16.BackColor = System.Drawing.Color.LightGray;
            graphicFrame16.FrameColor = System.Drawing.Color.Black;
            graphicFrame16.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame16.FrameText = "";
            graphicFrame16.Name = "graphicFrame16";
            graphicFrame16.ShowCross = false;
            graphicFrame16.TabStop = false;
            // 
            // graphicArrow6
            // 
            resources.ApplyResources(graphicArrow6, "graphicArrow6");
            graphicArrow6.ArrowColor = System.Drawing.Color.Black;
            graphicArrow6.ArrowHeadLength = 10;
            graphicArrow6.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.FlatHead;
            graphicArrow6.ArrowHeadWidth = 9;
            graphicArrow6.ArrowLabel = null;
            graphicArrow6.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up;
            graphicArrow6.ArrowStyle = GraphicArrow.ArrowStyleEnum.Single_Arrow;
            graphicArrow6.ArrowWidth = 1;
            graphicArrow6.BackColor = System.Drawing.Color.Transparent;
            graphicArrow6.Image = ((Bitmap)(resources.GetObject("graphicArrow6.Image")));
            graphicArrow6.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow6.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow6.Name = "graphicArrow6";
            graphicArrow6.Signals = new ISignal[0];
            // 
            // callParaAppli_Button8
            // 
            resources.ApplyResources(callParaAppli_Button8, "callParaAppli_Button8");
            callParaAppli_Button8.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button8.Guid = "0b8ea849-367b-4d61-96fe-0b64f19bdf1c";
            callParaAppli_Button8.Name = "callParaAppli_Button8";
            // 
            // label32
            // 
            resources.ApplyResources(label32, "label32");
            label32.BackColor = System.Drawing.Color.LightGray;
            label32.Name = "label32";
            // 
            // graphicFrame9
            // 
            resources.ApplyResources(graphicFrame9, "graphicFrame9");
            graphicFrame9.BackColor = System.Drawing.Color.LightGray;
            graphicFrame9.FrameColor = System.Drawing.Color.Black;
            graphicFrame9.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame9.FrameText = "";
            graphicFrame9.Name = "graphicFrame9";
            graphicFrame9.ShowCross = false;
            graphicFrame9.TabStop = false;
            // 
            // label36
            // 
            resources.ApplyResources(label36, "label36");
            label36.Name = "label36";
            // 
            // label35
            // 
            resources.ApplyResources(label35, "label35");
            label35.Name = "label35";
            // 
            // label34
            // 
            resources.ApplyResources(label34, "label34");
            label34.Name = "label34";
            // 
            // graphicArrow52
            // 
            resources.ApplyResources(graphicArrow52, "graphicArrow52");
            graphicArrow52.ArrowColor = System.Drawing.Color.Black;
            graphicArrow52.ArrowHeadLength = 10;
            graphicArrow52.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.FlatHead;
            graphicArrow52.ArrowHeadWidth = 9;
            graphicArrow52.ArrowLabel = null;
            graphicArrow52.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up;
            graphicArrow52.ArrowStyle = GraphicArrow.ArrowStyleEnum.Single_Arrow;
            graphicArrow52.ArrowWidth = 1;
            graphicArrow52.BackColor = System.Drawing.Color.Transparent;
            graphicArrow52.Image = ((Bitmap)(resources.GetObject("graphicArrow52.Image")));
            graphicArrow52.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow52.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow52.Name = "graphicArrow52";
            graphicArrow52.Signals = new ISignal[0];
            // 
            // graphicArrow53
            // 
            resources.ApplyResources(graphicArrow53, "graphicArrow53");
            graphicArrow53.ArrowColor = System.Drawing.Color.Black;
            graphicArrow53.ArrowHeadLength = 10;
            graphicArrow53.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.FlatHead;
            graphicArrow53.ArrowHeadWidth = 9;
            graphicArrow53.ArrowLabel = null;
            graphicArrow53.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up;
            graphicArrow53.ArrowStyle = GraphicArrow.ArrowStyleEnum.Single_Arrow;
            graphicArrow53.ArrowWidth = 1;
            graphicArrow53.BackColor = System.Drawing.Color.Transparent;
            graphicArrow53.Image = ((Bitmap)(resources.GetObject("graphicArrow53.Image")));
            graphicArrow53.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow53.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow53.Name = "graphicArrow53";
            graphicArrow53.Signals = new ISignal[0];
            // 
            // graphicArrow54
            // 
            resources.ApplyResources(graphicArrow54, "graphicArrow54");
            graphicArrow54.ArrowColor = System.Drawing.Color.Black;
            graphicArrow54.ArrowHeadLength = 10;
            graphicArrow54.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.FlatHead;
            graphicArrow54.ArrowHeadWidth = 9;
            graphicArrow54.ArrowLabel = null;
            graphicArrow54.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up;
            graphicArrow54.ArrowStyle = GraphicArrow.ArrowStyleEnum.Single_Arrow;
            graphicArrow54.ArrowWidth = 1;
            graphicArrow54.BackColor = System.Drawing.Color.Transparent;
            graphicArrow54.Image = ((Bitmap)(resources.GetObject("graphicArrow54.Image")));
            graphicArrow54.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow54.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            graphicArrow54.Name = "graphicArrow54";
            graphicArrow54.Signals = new ISignal[0];
            // 
            // callParaAppli_Button20
            // 
            resources.ApplyResources(callParaAppli_Button20, "callParaAppli_Button20");
            callParaAppli_Button20.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button20.Guid = "739c0498-97d2-4480-aafc-7af34084498e";
            callParaAppli_Button20.Name = "callParaAppli_Button20";
            // 
            // label22
            // 
            resources.ApplyResources(label22, "label22");
            label22.BackColor = System.Drawing.Color.LightGray;
            label22.Name = "label22";
            // 
            // callParaAppli_Button21
            // 
            resources.ApplyResources(callParaAppli_Button21, "callParaAppli_Button21");
            callParaAppli_Button21.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button21.Guid = "d57d3111-659a-4a15-81c6-3d68495d875f";
            callParaAppli_Button21.Name = "callParaAppli_Button21";
            // 
            // label29
            // 
            resources.ApplyResources(label29, "label29");
            label29.BackColor = System.Drawing.Color.LightGray;
            label29.Name = "label29";
            // 
            // callParaAppli_Button22
            // 
            resources.ApplyResources(callParaAppli_Button22, "callParaAppli_Button22");
            callParaAppli_Button22.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button22.Guid = "dcb59d0e-ab5f-412f-bb79-6caadb6e40cf";
            callParaAppli_Button22.Name = "callParaAppli_Button22";
            // 
            // label31
            // 
            resources.ApplyResources(label31, "label31");
            label31.BackColor = System.Drawing.Color.LightGray;
            label31.Name = "label31";
            // 
            // callParaAppli_Button23
            // 
            resources.ApplyResources(callParaAppli_Button23, "callParaAppli_Button23");
            callParaAppli_Button23.BackColor = System.Drawing.SystemColors.Control;
            callParaAppli_Button23.Guid = "53140fff-45b5-40d4-aaa0-1f6516071f34";
            callParaAppli_Button23.Name = "callParaAppli_Button23";
            // 
            // label33
            // 
            resources.ApplyResources(label33, "label33");
            label33.BackColor = System.Drawing.Color.LightGray;
            label33.Name = "label33";
            // 
            // graphicFrame19
            // 
            resources.ApplyResources(graphicFrame19, "graphicFrame19");
            graphicFrame19.BackColor = System.Drawing.Color.LightGray;
            graphicFrame19.FrameColor = System.Drawing.Color.Black;
            graphicFrame19.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame19.FrameText = "";
            graphicFrame19.Name = "graphicFrame19";
            graphicFrame19.ShowCross = false;
            graphicFrame19.TabStop = false;
            // 
            // graphicFrame20
            // 
            resources.ApplyResources(graphicFrame20, "graphicFrame20");
            graphicFrame20.BackColor = System.Drawing.Color.LightGray;
            graphicFrame20.FrameColor = System.Drawing.Color.Black;
            graphicFrame20.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame20.FrameText = "";
            graphicFrame20.Name = "graphicFrame20";
            graphicFrame20.ShowCross = false;
            graphicFrame20.TabStop = false;
            // 
            // graphicFrame21
            // 
            resources.ApplyResources(graphicFrame21, "graphicFrame21");
            graphicFrame21.BackColor = System.Drawing.Color.LightGray;
            graphicFrame21.FrameColor = System.Drawing.Color.Black;
            graphicFrame21.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame21.FrameText = "";
            graphicFrame21.Name = "graphicFrame21";
            graphicFrame21.ShowCross = false;
            graphicFrame21.TabStop = false;
            // 
            // graphicFrame22
            // 
            resources.ApplyResources(graphicFrame22, "graphicFrame22");
            graphicFrame22.BackColor = System.Drawing.Color.LightGray;
            graphicFrame22.FrameColor = System.Drawing.Color.Black;
            graphicFrame22.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            graphicFrame22.FrameText = "";
            graphicFrame22.Name = "graphicFrame22";
            graphicFrame22.ShowCross = false;
            graphicFrame22.TabStop = false;
            // 
            // timer_ActivateAllowedChecker
            // 
            timer_ActivateAllowedChecker.Interval = 1000;
            timer_ActivateAllowedChecker.Tick += timer_ActivateAllowedChecker_Tick;
            // 
            // CDBOL_Control_openLoop
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(panel1);
            Controls.Add(paraView1);
            Description = "Open loop control mask for CDB open loop.";
            DesignedBy = "Alex Example";
            DesignedFor = "CDB open loop";
            Guid = new Guid("f5edb54c-deae-4abf-a7b6-1fe51845efa6");
            Name = "CDBOL_Control_openLoop";
            Controls.SetChildIndex(paraView1, 0);
            Controls.SetChildIndex(panel1, 0);
            panel1.ResumeLayout(false);
            vfcon_panel.ResumeLayout(false);
            ResumeLayout(false);
        }

        private IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private Panel vfcon_panel;
        private CallParaAppli_Button callParaAppli_Button19;
        private Label label21;
        private GraphicFrame graphicFrame26;
        private GraphicArrow graphicArrow36;
        private GraphicArrow graphicArrow35;
        private GraphicArrow graphicArrow34;
        private GraphicArrow graphicArrow33;
        private GraphicArrow graphicArrow32;
        private CallParaAppli_Button callParaAppli_Button16;
        private Label label44;
        private CallParaAppli_Button callParaAppli_Button17;
        private Label label45;
        private CallParaAppli_Button callParaAppli_Button18;
        private Label label46;
        private GraphicFrame graphicFrame23;
        private GraphicFrame graphicFrame24;
        private GraphicFrame graphicFrame25;
        private GraphicArrow graphicArrow21;
        private CallParaAppli_Button callParaAppli_Button14;
        private Label label42;
        private CallParaAppli_Button callParaAppli_Button15;
        private Label label43;
        private GraphicFrame graphicFrame17;
        private GraphicFrame graphicFrame18;
        private GraphicArrow graphicArrow7;
        private CallParaAppli_Button callParaAppli_Button9;
        private Label label37;
        private GraphicFrame graphicFrame10;
        private GraphicArrow graphicArrow17;
        private GraphicArrow graphicArrow18;
        private GraphicArrow graphicArrow20;
        private CallParaAppli_Button callParaAppli_Button10;
        private Label label38;
        private CallParaAppli_Button callParaAppli_Button11;
        private Label label39;
        private CallParaAppli_Button callParaAppli_Button12;
        private Label label40;
        private CallParaAppli_Button callParaAppli_Button13;
        private Label label41;
        private GraphicFrame graphicFrame11;
        private GraphicFrame graphicFrame12;
        private GraphicFrame graphicFrame15;
        private GraphicFrame graphicFrame16;
        private GraphicArrow graphicArrow6;
        private CallParaAppli_Button callParaAppli_Button8;
        private Label label32;
        private GraphicFrame graphicFrame9;
        private Label label36;
        private Label label35;
        private Label label34;
        private GraphicArrow graphicArrow52;
        private GraphicArrow graphicArrow53;
        private GraphicArrow graphicArrow54;
        private CallParaAppli_Button callParaAppli_Button20;
        private Label label22;
        private CallParaAppli_Button callParaAppli_Button21;
        private Label label29;
        private CallParaAppli_Button callParaAppli_Button22;
        private Label label31;
        private CallParaAppli_Button callParaAppli_Button23;
        private Label label33;
        private GraphicFrame graphicFrame19;
        private GraphicFrame graphicFrame20;
        private GraphicFrame graphicFrame21;
        private GraphicFrame graphicFrame22;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        #endregion

    }
}
