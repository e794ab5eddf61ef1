/*
 * Builds a Windows Forms mask for the speed-controller settings: a diagram of frames and arrows
 * tied to drive signal ids, plus text and combo boxes bound to parameter ids such as 1254. The
 * group constructor finds the device's parameter set and then calls Init. Init builds the
 * controls, hands paraView1 to the base class, points the three navigation buttons at other masks
 * and starts a checker timer that ticks every 3000 ms. When the para view shuts down, the timer
 * controller is closed and cleared. Each tick stops the timer and restarts it in a finally block.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using BService = Vendor.DriveServiceTool.Abstracts.BService;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class AT_Control_Speed : SignedAppli
    {
        public enum ParameterList
        {

            /// <summary>
            /// Matches IdPara "1254" on both combo boxes in InitializeComponent.
            /// </summary>
            ConScalcSel = 1254,
        }

        public enum ConScalcSelSubPara
        {
  
            /// <summary>
            /// Sub-parameter 0 is bound to subParaComboBox2, and sub-parameter 1
            /// (SelFeedbackMethod) to subParaComboBox1.
            /// </summary>
            SelObserveMethod = 0,
            SelFeedbackMethod = 1,
        }

        public enum SelObserveMethodValue
        {
            Filter = 0,
            Obs1 = 1,
            Obsacc = 2,
            Obs2 = 3,
        }

        public enum SelFeedbackMethodValue
        {
            Obs = 0,
            Filter = 1,
            NotDefined = 2,
        }
        
        #region private

        /// <summary>
        /// Static, so it is shared by every instance; each group constructor that finds a device
        /// overwrites it, and one that finds none leaves the last value in place.
        /// </summary>
        static private IParaSet _paraSet;

        private Timer timer_ActivateAllowedChecker;

        private ITimerController _activateAllowedTimer;

        #endregion

        #region Constuctor

        /// <summary>
        /// Sets descriptive metadata only and never calls Init, so no controls or timer exist on an
        /// instance built this way.
        /// </summary>
        public AT_Control_Speed()
            : base()
        {
            this.Guid = new Guid("F1541374-067F-4b97-85B1-4EFA6636E092");
            this.Description = "Speed controller settings mask.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "SmartEnergy";
        }

        public AT_Control_Speed(IDmObject group)
            : base(group)
        {
            IParaDevice device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            // SearchBackward walks from the group to its device, and SearchFirst looks below the
            // device for the parameter set.
            if (device != null) _paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;

            this.Init();
        }

        /// <summary>
        /// args[0] names a child of the current project; that child becomes the group passed to the
        /// constructor above.
        /// </summary>
        public AT_Control_Speed(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #endregion

        private void Init()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because paraView1 is still null until that call
            // creates it.
            this.ParaView = this.paraView1;

            this.paraView1.ParentControl = this;

            this.CanExtendedParaView = false;
            // These assignments replace the literal Guid strings that InitializeComponent gave the
            // three buttons.
            this.callParaAppli_ButtonAdvSpeed.Guid = Vendor.DriveServiceTool.SE.ZalleZa.SmartEnergyRessources.GroupUniqueIdentification.At_Control_SpeedObserver_StateSpace;
            this.callParaAppli_ButtonSpeed.Guid = Vendor.DriveServiceTool.SE.ZalleZa.SmartEnergyRessources.GroupUniqueIdentification.At_Control_Speed;
            this.callParaAppli_ButtonTorque.Guid = Vendor.DriveServiceTool.SE.ZalleZa.SmartEnergyRessources.GroupUniqueIdentification.At_Control_Torque;

            // Wraps the designer timer, set to a 3000 ms interval, in a controller tied to this
            // control; the tick handler and the shutdown handler use only this controller.
            _activateAllowedTimer = Vendor.DriveServiceTool.Abstracts.BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

        /// <summary>
        /// Clearing the field after Close makes any later tick return at once, and keeps the
        /// finally block from restarting a closed timer.
        /// </summary>
        private void paraView1_AfterShutDown( IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Close();
                _activateAllowedTimer = null;
            }
        }

        #region Events

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Returns without restarting when the controller is gone or Stop returns false.
            if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
                
            }
            finally
            {
                // Checked again because the controller can be closed and cleared while the tick is
                // running.
                if (_activateAllowedTimer != null) _activateAllowedTimer.Start();
            }
        }

        #endregion

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void graphicFrame2_Load(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code

        /// <summary>
        /// Owns the checker timer created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private GraphicFrame graphicFrame14;
        private GraphicFrame graphicFrame2;
        private GraphicArrow graphicArrow11;
        private GraphicFrame graphicFrame6;
        private GraphicArrow graphicArrow9;
        private GraphicFrame graphicFrame5;
        private GraphicArrow graphicArrow6;
        private GraphicArrow graphicArrow16;
        private GraphicFrame graphicFrame4;
        private GraphicArrow graphicArrow5;
        private GraphicFrame graphicFrame8;
        private GraphicArrow graphicArrow17;
        private GraphicArrow graphicArrow18;
        private GraphicArrow graphicArrow19;
        private Label label4;
        private SubParaFullTextBox subParaFullTextBox6;
        private SubParaFullTextBox subParaFullTextBox15;
        private SubParaFullTextBox subParaFullTextBox8;
        private Label label17;
        private Label label5;
        private GraphicArrow graphicArrow21;
        private GraphicArrow graphicArrow22;
        private SubParaFullTextBox subParaFullTextBox9;
        private Label label6;
        private CallParaAppli_Button callParaAppli_ButtonSpeed;
        private GraphicFrame graphicFrame1;
        private SubParaComboBox subParaComboBox1;
        private CallParaAppli_Button callParaAppli_ButtonTorque;
        private Label label3;
        private CallParaAppli_Button callParaAppli_ButtonAdvSpeed;
        private SubParaComboBox subParaComboBox2;
        private Label label1;
        private Label label2;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Panel panel1;
        private GraphicArrow graphicArrow2;
        private Label label11;
        private SubParaFullTextBox subParaFullTextBox5;
        private GraphicFrame graphicFrame9;
        private Label label13;
        private Label label12;
        private GraphicArrow graphicArrow1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds every control except paraView1 to panel1, then adds panel1 and paraView1 to the
        /// mask and sets both to child index 0, leaving panel1 in front.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AT_Control_Speed));
            GraphicArrow.ID id1 = new GraphicArrow.ID();
            GraphicArrow.ID id2 = new GraphicArrow.ID();
            GraphicArrow.ID id3 = new GraphicArrow.ID();
            GraphicArrow.ID id4 = new GraphicArrow.ID();
            GraphicArrow.ID id5 = new GraphicArrow.ID();
            GraphicArrow.ID id6 = new GraphicArrow.ID();
            GraphicArrow.ID id7 = new GraphicArrow.ID();
            GraphicArrow.ID id8 = new GraphicArrow.ID();
            GraphicArrow.ID id9 = new GraphicArrow.ID();
            GraphicArrow.ID id10 = new GraphicArrow.ID();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.graphicFrame14 = new GraphicFrame();
            this.graphicFrame2 = new GraphicFrame();
            this.graphicArrow11 = new GraphicArrow();
            this.graphicFrame6 = new GraphicFrame();
            this.graphicArrow9 = new GraphicArrow();
            this.graphicFrame5 = new GraphicFrame();
            this.graphicArrow6 = new GraphicArrow();
            this.graphicArrow16 = new GraphicArrow();
            this.graphicFrame4 = new GraphicFrame();
            this.graphicArrow5 = new GraphicArrow();
            this.graphicFrame8 = new GraphicFrame();
            this.graphicArrow17 = new GraphicArrow();
            this.graphicArrow18 = new GraphicArrow();
            this.graphicArrow19 = new GraphicArrow();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new SubParaFullTextBox();
            this.subParaFullTextBox15 = new SubParaFullTextBox();
            this.subParaFullTextBox8 = new SubParaFullTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.graphicArrow21 = new GraphicArrow();
            this.graphicArrow22 = new GraphicArrow();
            this.subParaFullTextBox9 = new SubParaFullTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.callParaAppli_ButtonSpeed = new CallParaAppli_Button();
            this.graphicFrame1 = new GraphicFrame();
            this.subParaComboBox1 = new SubParaComboBox();
            this.callParaAppli_ButtonTorque = new CallParaAppli_Button();
            this.label3 = new System.Windows.Forms.Label();
            this.callParaAppli_ButtonAdvSpeed = new CallParaAppli_Button();
            this.subParaComboBox2 = new SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.graphicArrow1 = new GraphicArrow();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new SubParaFullTextBox();
            this.graphicFrame9 = new GraphicFrame();
            this.graphicArrow2 = new GraphicArrow();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            this.paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 3000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // graphicFrame14
            // 
            resources.ApplyResources(this.graphicFrame14, "graphicFrame14");
            this.graphicFrame14.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame14.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame14.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame14.FrameText = "";
            this.graphicFrame14.Name = "graphicFrame14";
            this.graphicFrame14.ShowCross = false;
            this.graphicFrame14.TabStop = false;
            // 
            // graphicFrame2
            // 
            resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
            this.graphicFrame2.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame2.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame2.FrameText = "";
            this.graphicFrame2.Name = "graphicFrame2";
            this.graphicFrame2.ShowCross = false;
            this.graphicFrame2.TabStop = false;
            this.graphicFrame2.Load += new System.EventHandler(this.graphicFrame2_Load);
            // 
            // graphicArrow11
            // 
            resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
            this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow11.ArrowHeadLength = 10;
            this.graphicArrow11.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow11.ArrowHeadWidth = 9;
            this.graphicArrow11.ArrowLabel = null;
            this.graphicArrow11.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow11.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow11.ArrowWidth = 1;
            this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
            this.graphicArrow11.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow11.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow11.Name = "graphicArrow11";
            this.graphicArrow11.Signals = new ISignal[0];
            this.graphicArrow11.TabStop = false;
            // 
            // graphicFrame6
            // 
            resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
            this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame6.FrameStyle = GraphicFrame.FrameStyleEnum.Dashed;
            this.graphicFrame6.FrameText = "";
            this.graphicFrame6.Name = "graphicFrame6";
            this.graphicFrame6.ShowCross = false;
            this.graphicFrame6.TabStop = false;
            // 
            // graphicArrow9
            // 
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow9.ArrowHeadLength = 10;
            this.graphicArrow9.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow9.ArrowHeadWidth = 9;
            this.graphicArrow9.ArrowLabel = null;
            this.graphicArrow9.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow9.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow9.ArrowWidth = 1;
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow9.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow9.Name = "graphicArrow9";
            this.graphicArrow9.Signals = new ISignal[0];
            this.graphicArrow9.TabStop = false;
            // 
            // graphicFrame5
            // 
            resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
            this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame5.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame5.FrameText = "";
            this.graphicFrame5.Name = "graphicFrame5";
            this.graphicFrame5.ShowCross = true;
            this.graphicFrame5.TabStop = false;
            // 
            // graphicArrow6
            // 
            resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
            this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow6.ArrowHeadLength = 10;
            this.graphicArrow6.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow6.ArrowHeadWidth = 9;
            this.graphicArrow6.ArrowLabel = null;
            this.graphicArrow6.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow6.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow6.ArrowWidth = 1;
            this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
            this.graphicArrow6.ImageAlignment = GraphicArrow.ImageAlignments.Start;
            this.graphicArrow6.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow6.Name = "graphicArrow6";
            id1.Id = 1343u;
            id1.SubId = 0u;
            this.graphicArrow6.ParameterSignalList = new GraphicArrow.ID[] { id1 };
            this.graphicArrow6.Signals = new ISignal[0];
            this.graphicArrow6.TabStop = false;
            // 
            // graphicArrow16
            // 
            resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
            this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow16.ArrowHeadLength = 10;
            this.graphicArrow16.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow16.ArrowHeadWidth = 9;
            this.graphicArrow16.ArrowLabel = "isqref";
            this.graphicArrow16.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow16.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow16.ArrowWidth = 1;
            this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
            this.graphicArrow16.ImageAlignment = GraphicArrow.ImageAlignments.Start;
            this.graphicArrow16.LabelAlignment = GraphicArrow.ImageAlignments.End;
            this.graphicArrow16.Name = "graphicArrow16";
            id2.Id = 4732u;
            id2.SubId = 0u;
            this.graphicArrow16.NativeSignalList = new GraphicArrow.ID[] { id2 };
            this.graphicArrow16.ParameterSignalList = new GraphicArrow.ID[0];
            this.graphicArrow16.Signals = new ISignal[0];
            this.graphicArrow16.TabStop = false;
            // 
            // graphicFrame4
            // 
            resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
            this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame4.FrameStyle = GraphicFrame.FrameStyleEnum.Dashed;
            this.graphicFrame4.FrameText = "";
            this.graphicFrame4.Name = "graphicFrame4";
            this.graphicFrame4.ShowCross = false;
            this.graphicFrame4.TabStop = false;
            // 
            // graphicArrow5
            // 
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = "nref";
            this.graphicArrow5.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow5.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow5.ArrowWidth = 1;
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = GraphicArrow.ImageAlignments.Start;
            this.graphicArrow5.ImagePadding = 5;
            this.graphicArrow5.LabelAlignment = GraphicArrow.ImageAlignments.End;
            this.graphicArrow5.LabelPadding = 5;
            this.graphicArrow5.Name = "graphicArrow5";
            id3.Id = 4749u;
            id3.SubId = 0u;
            this.graphicArrow5.NativeSignalList = new GraphicArrow.ID[] { id3 };
            id4.Id = 1342u;
            id4.SubId = 0u;
            this.graphicArrow5.ParameterSignalList = new GraphicArrow.ID[] { id4 };
            this.graphicArrow5.Signals = new ISignal[0];
            this.graphicArrow5.TabStop = false;
            // 
            // graphicFrame8
            // 
            resources.ApplyResources(this.graphicFrame8, "graphicFrame8");
            this.graphicFrame8.FrameColor = System.Drawing.Color.DarkGray;
            this.graphicFrame8.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame8.FrameText = "";
            this.graphicFrame8.Name = "graphicFrame8";
            this.graphicFrame8.ShowCross = false;
            this.graphicFrame8.TabStop = false;
            // 
            // graphicArrow17
            // 
            resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
            this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow17.ArrowHeadLength = 10;
            this.graphicArrow17.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Dot;
            this.graphicArrow17.ArrowHeadWidth = 9;
            this.graphicArrow17.ArrowLabel = null;
            this.graphicArrow17.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow17.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow17.ArrowWidth = 1;
            this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
            this.graphicArrow17.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow17.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow17.Name = "graphicArrow17";
            this.graphicArrow17.Signals = new ISignal[0];
            this.graphicArrow17.TabStop = false;
            // 
            // graphicArrow18
            // 
            resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
            this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow18.ArrowHeadLength = 10;
            this.graphicArrow18.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow18.ArrowHeadWidth = 9;
            this.graphicArrow18.ArrowLabel = null;
            this.graphicArrow18.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow18.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow18.ArrowWidth = 1;
            this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
            this.graphicArrow18.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow18.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow18.Name = "graphicArrow18";
            this.graphicArrow18.Signals = new ISignal[0];
            this.graphicArrow18.TabStop = false;
            // 
            // graphicArrow19
            // 
            resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
            this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow19.ArrowHeadLength = 10;
            this.graphicArrow19.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow19.ArrowHeadWidth = 9;
            this.graphicArrow19.ArrowLabel = null;
            this.graphicArrow19.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow19.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow19.ArrowWidth = 1;
            this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
            this.graphicArrow19.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow19.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow19.Name = "graphicArrow19";
            this.graphicArrow19.Signals = new ISignal[0];
            this.graphicArrow19.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.LightGray;
            this.label4.Name = "label4";
            // 
            // subParaFullTextBox6
            // 
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "1222";
            this.subParaFullTextBox6.IdSubPara = "0";
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox6.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox6.TextBox.AccessibleDescription");
            this.subParaFullTextBox6.TextBox.AccessibleName = resources.GetString("subParaFullTextBox6.TextBox.AccessibleName");
            this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
            this.subParaFullTextBox6.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImage")));
            this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox6.TextBox.Font")));
            this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox6.TextBox.Margin")));
            this.subParaFullTextBox6.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.MaximumSize")));
            this.subParaFullTextBox6.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.MaxLength")));
            this.subParaFullTextBox6.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.Multiline")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox6.TextBox.PasswordChar")));
            this.subParaFullTextBox6.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox6.TextBox.RightToLeft")));
            this.subParaFullTextBox6.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox6.TextBox.ScrollBars")));
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.WordWrap")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // subParaFullTextBox15
            // 
            resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
            this.subParaFullTextBox15.AutoArrange = false;
            this.subParaFullTextBox15.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox15.F1Enable = true;
            this.subParaFullTextBox15.IdPara = "1255";
            this.subParaFullTextBox15.IdSubPara = "0";
            this.subParaFullTextBox15.Name = "subParaFullTextBox15";
            this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox15.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox15.TextBox.AccessibleDescription");
            this.subParaFullTextBox15.TextBox.AccessibleName = resources.GetString("subParaFullTextBox15.TextBox.AccessibleName");
            this.subParaFullTextBox15.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox15.TextBox.Anchor")));
            this.subParaFullTextBox15.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox15.TextBox.BackgroundImage")));
            this.subParaFullTextBox15.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox15.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
            this.subParaFullTextBox15.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox15.TextBox.Font")));
            this.subParaFullTextBox15.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox15.TextBox.ImeMode")));
            this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
            this.subParaFullTextBox15.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox15.TextBox.Margin")));
            this.subParaFullTextBox15.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.MaximumSize")));
            this.subParaFullTextBox15.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.MaxLength")));
            this.subParaFullTextBox15.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox15.TextBox.Multiline")));
            this.subParaFullTextBox15.TextBox.Name = "textBox1";
            this.subParaFullTextBox15.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox15.TextBox.PasswordChar")));
            this.subParaFullTextBox15.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox15.TextBox.RightToLeft")));
            this.subParaFullTextBox15.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox15.TextBox.ScrollBars")));
            this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
            this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
            this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
            this.subParaFullTextBox15.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox15.TextBox.WordWrap")));
            this.subParaFullTextBox15.Timer_Enabled = false;
            this.subParaFullTextBox15.ToolTipEnable = true;
            // 
            // subParaFullTextBox8
            // 
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "1221";
            this.subParaFullTextBox8.IdSubPara = "0";
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox8.TextBox.AccessibleDescription");
            this.subParaFullTextBox8.TextBox.AccessibleName = resources.GetString("subParaFullTextBox8.TextBox.AccessibleName");
            this.subParaFullTextBox8.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox8.TextBox.Anchor")));
            this.subParaFullTextBox8.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImage")));
            this.subParaFullTextBox8.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox8.TextBox.Font")));
            this.subParaFullTextBox8.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox8.TextBox.ImeMode")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox8.TextBox.Margin")));
            this.subParaFullTextBox8.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.MaximumSize")));
            this.subParaFullTextBox8.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.MaxLength")));
            this.subParaFullTextBox8.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.Multiline")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox8.TextBox.PasswordChar")));
            this.subParaFullTextBox8.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox8.TextBox.RightToLeft")));
            this.subParaFullTextBox8.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox8.TextBox.ScrollBars")));
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.WordWrap")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.LightGray;
            this.label17.Name = "label17";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.LightGray;
            this.label5.Name = "label5";
            // 
            // graphicArrow21
            // 
            resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
            this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow21.ArrowHeadLength = 10;
            this.graphicArrow21.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Dot;
            this.graphicArrow21.ArrowHeadWidth = 9;
            this.graphicArrow21.ArrowLabel = null;
            this.graphicArrow21.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow21.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow21.ArrowWidth = 1;
            this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
            this.graphicArrow21.ImageAlignment = GraphicArrow.ImageAlignments.End;
            this.graphicArrow21.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow21.Name = "graphicArrow21";
            id5.Id = 4802u;
            id5.SubId = 0u;
            id6.Id = 4811u;
            id6.SubId = 0u;
            id7.Id = 4821u;
            id7.SubId = 0u;
            this.graphicArrow21.NativeSignalList = new GraphicArrow.ID[] { id5, id6, id7 };
            this.graphicArrow21.Signals = new ISignal[0];
            this.graphicArrow21.TabStop = false;
            // 
            // graphicArrow22
            // 
            resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
            this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow22.ArrowHeadLength = 10;
            this.graphicArrow22.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow22.ArrowHeadWidth = 9;
            this.graphicArrow22.ArrowLabel = null;
            this.graphicArrow22.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow22.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow22.ArrowWidth = 1;
            this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
            this.graphicArrow22.ImageAlignment = GraphicArrow.ImageAlignments.End;
            this.graphicArrow22.LabelAlignment = GraphicArrow.ImageAlignments.Start;
            this.graphicArrow22.LabelPadding = 5;
            this.graphicArrow22.Name = "graphicArrow22";
            id8.Id = 4803u;
            id8.SubId = 0u;
            id9.Id = 4812u;
            id9.SubId = 0u;
            id10.Id = 4822u;
            id10.SubId = 0u;
            this.graphicArrow22.NativeSignalList = new GraphicArrow.ID[] { id8, id9, id10 };
            this.graphicArrow22.ParameterSignalList = new GraphicArrow.ID[0];
            this.graphicArrow22.Signals = new ISignal[0];
            this.graphicArrow22.TabStop = false;
            // 
            // subParaFullTextBox9
            // 
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "1220";
            this.subParaFullTextBox9.IdSubPara = "0";
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox9.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox9.TextBox.AccessibleDescription");
            this.subParaFullTextBox9.TextBox.AccessibleName = resources.GetString("subParaFullTextBox9.TextBox.AccessibleName");
            this.subParaFullTextBox9.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox9.TextBox.Anchor")));
            this.subParaFullTextBox9.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox9.TextBox.BackgroundImage")));
            this.subParaFullTextBox9.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox9.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox9.TextBox.Font")));
            this.subParaFullTextBox9.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox9.TextBox.ImeMode")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox9.TextBox.Margin")));
            this.subParaFullTextBox9.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.MaximumSize")));
            this.subParaFullTextBox9.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.MaxLength")));
            this.subParaFullTextBox9.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox9.TextBox.Multiline")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox9.TextBox.PasswordChar")));
            this.subParaFullTextBox9.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox9.TextBox.RightToLeft")));
            this.subParaFullTextBox9.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox9.TextBox.ScrollBars")));
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox9.TextBox.WordWrap")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Name = "label6";
            // 
            // callParaAppli_ButtonSpeed
            // 
            resources.ApplyResources(this.callParaAppli_ButtonSpeed, "callParaAppli_ButtonSpeed");
            this.callParaAppli_ButtonSpeed.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_ButtonSpeed.Guid = "0dd774ba-6752-48b9-adf7-35e9a80a0b3b";
            this.callParaAppli_ButtonSpeed.Name = "callParaAppli_ButtonSpeed";
            // 
            // graphicFrame1
            // 
            resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
            this.graphicFrame1.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame1.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame1.FrameText = "";
            this.graphicFrame1.Name = "graphicFrame1";
            this.graphicFrame1.ShowCross = false;
            this.graphicFrame1.TabStop = false;
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
            this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
            this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
            this.subParaComboBox1.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage")));
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
            this.subParaComboBox1.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox1.ComboBox.Font")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
            this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaComboBox1.ComboBox.Margin")));
            this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
            this.subParaComboBox1.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.MaximumSize")));
            this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "1254";
            this.subParaComboBox1.IdSubPara = "1";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.Timer_ms = 5000;
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // callParaAppli_ButtonTorque
            // 
            resources.ApplyResources(this.callParaAppli_ButtonTorque, "callParaAppli_ButtonTorque");
            this.callParaAppli_ButtonTorque.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_ButtonTorque.Guid = "76555367-daa4-4c0c-8c02-b9e03cf0524c";
            this.callParaAppli_ButtonTorque.Name = "callParaAppli_ButtonTorque";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.LightGray;
            this.label3.Name = "label3";
            // 
            // callParaAppli_ButtonAdvSpeed
            // 
            resources.ApplyResources(this.callParaAppli_ButtonAdvSpeed, "callParaAppli_ButtonAdvSpeed");
            this.callParaAppli_ButtonAdvSpeed.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_ButtonAdvSpeed.Guid = "9e9a23fd-7d5d-47a9-8343-37d30be9e2f5";
            this.callParaAppli_ButtonAdvSpeed.Name = "callParaAppli_ButtonAdvSpeed";
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox2.ComboBox.AccessibleDescription");
            this.subParaComboBox2.ComboBox.AccessibleName = resources.GetString("subParaComboBox2.ComboBox.AccessibleName");
            this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
            this.subParaComboBox2.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImage")));
            this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
            this.subParaComboBox2.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox2.ComboBox.Font")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
            this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaComboBox2.ComboBox.Margin")));
            this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
            this.subParaComboBox2.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.MaximumSize")));
            this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "1254";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.Timer_ms = 5000;
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.LightGray;
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.LightGray;
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.LightGray;
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.LightGray;
            this.label10.Name = "label10";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.graphicArrow1);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.graphicFrame9);
            this.panel1.Controls.Add(this.graphicArrow2);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.callParaAppli_ButtonAdvSpeed);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.callParaAppli_ButtonTorque);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.graphicFrame1);
            this.panel1.Controls.Add(this.callParaAppli_ButtonSpeed);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaFullTextBox9);
            this.panel1.Controls.Add(this.graphicArrow22);
            this.panel1.Controls.Add(this.graphicArrow21);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.subParaFullTextBox8);
            this.panel1.Controls.Add(this.subParaFullTextBox15);
            this.panel1.Controls.Add(this.subParaFullTextBox6);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.graphicArrow19);
            this.panel1.Controls.Add(this.graphicArrow18);
            this.panel1.Controls.Add(this.graphicArrow17);
            this.panel1.Controls.Add(this.graphicFrame8);
            this.panel1.Controls.Add(this.graphicArrow5);
            this.panel1.Controls.Add(this.graphicFrame4);
            this.panel1.Controls.Add(this.graphicArrow16);
            this.panel1.Controls.Add(this.graphicArrow6);
            this.panel1.Controls.Add(this.graphicFrame5);
            this.panel1.Controls.Add(this.graphicArrow9);
            this.panel1.Controls.Add(this.graphicFrame6);
            this.panel1.Controls.Add(this.graphicArrow11);
            this.panel1.Controls.Add(this.graphicFrame2);
            this.panel1.Controls.Add(this.graphicFrame14);
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // graphicArrow1
            // 
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow1.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow1.ArrowWidth = 1;
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow1.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new ISignal[0];
            this.graphicArrow1.TabStop = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.LightGray;
            this.label11.Name = "label11";
            // 
            // subParaFullTextBox5
            // 
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "1410";
            this.subParaFullTextBox5.IdSubPara = "0";
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox5.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox5.TextBox.AccessibleDescription");
            this.subParaFullTextBox5.TextBox.AccessibleName = resources.GetString("subParaFullTextBox5.TextBox.AccessibleName");
            this.subParaFullTextBox5.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox5.TextBox.Anchor")));
            this.subParaFullTextBox5.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImage")));
            this.subParaFullTextBox5.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox5.TextBox.Font")));
            this.subParaFullTextBox5.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox5.TextBox.ImeMode")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox5.TextBox.Margin")));
            this.subParaFullTextBox5.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.MaximumSize")));
            this.subParaFullTextBox5.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.MaxLength")));
            this.subParaFullTextBox5.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.Multiline")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox5.TextBox.PasswordChar")));
            this.subParaFullTextBox5.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox5.TextBox.RightToLeft")));
            this.subParaFullTextBox5.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox5.TextBox.ScrollBars")));
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.WordWrap")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.Timer_ms = 500;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // graphicFrame9
            // 
            resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
            this.graphicFrame9.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame9.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame9.FrameText = "";
            this.graphicFrame9.Name = "graphicFrame9";
            this.graphicFrame9.ShowCross = false;
            this.graphicFrame9.TabStop = false;
            // 
            // graphicArrow2
            // 
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Dot;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow2.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow2.ArrowWidth = 1;
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow2.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.Signals = new ISignal[0];
            this.graphicArrow2.TabStop = false;
            // 
            // AT_Control_Speed
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Speed controller settings mask.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new Guid("f1541374-067f-4b97-85b1-4efa6636e092");
            this.Name = "AT_Control_Speed";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    } 
}
